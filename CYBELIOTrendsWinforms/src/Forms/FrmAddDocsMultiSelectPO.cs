/*
 * Shows a caller-supplied purchase-order table in a grid with a checkbox column. The user ticks
 * rows by hand or with Select All and Reverse. Pressing Finish raises POSelectionFinished with the
 * ticked rows' column-1 values, then closes the form. On load the grid is bound and formatted
 * first, then rows whose docsexist field is "1" are bolded. Keystrokes in the search box go to
 * CommonFormRoutines.SearchSelectGrid through the shared CharacterCount, and moving the grid
 * selection writes the row's PO number or vendor name back into the box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Winforms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Trends.Winforms.Forms
{
    public partial class FrmAddDocsMultiSelectPO : Form
    {
        #region Events

        /// <summary>
        /// Raised once per Finish click, before the form closes. If nothing subscribes, the
        /// selection is simply discarded.
        /// </summary>
        public event EventHandler<POSelectionEventArgs> POSelectionFinished;

        public class POSelectionEventArgs : EventArgs
        {
            private readonly List<string> _selectedPurchaseOrders;

            public POSelectionEventArgs(List<string> selectedPurchaseOrders)
            {
                _selectedPurchaseOrders = selectedPurchaseOrders;
            }

            public List<string> SelectedPurchaseOrders => _selectedPurchaseOrders;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Used both as the grid's data source and as the source for the docsexist/appo_autoinc_key
        /// scan when bolding rows.
        /// </summary>
        private DataTable PurchaseOrders { get; }
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        #endregion

        /// <summary>
        /// Static, so every instance of this form shares one count. It is passed by ref to
        /// SearchSelectGrid and reset to 0 when the search box or the grid is clicked.
        /// </summary>
        private static int CharacterCount;

        public FrmAddDocsMultiSelectPO(IBusinessLogic businessLogic, int fund, int fiscalYear, DataTable RS)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Fund = fund;
            FiscalYear = fiscalYear;
            PurchaseOrders = RS;

            InitializeComponent();
            // The direct SetTheme call applies the current theme now; the subscription reapplies
            // it whenever the global theme changes.
            TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
        }
        #region Private Properties

        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel SystemInfoProp { get; set; }
        private int FiscalYear { get; set; }
        private int Fund { get; set; }


        #endregion
        #region Form/Control Events

        private void FrmAddDocsMultiSelectPO_Load(object sender, EventArgs e)
        {
            try
            {
                TopMost = false;

                FillControls();

                CenterToScreen();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred loading the add documentation screen, please try again. \r\n\r\n" + ex.Message);
            }
        }

        private void FillControls()
        {
            // Formatting must run first, because bolding walks the grid rows, which exist only
            // once FormatGrid has bound the table.
            FormatGrid();

            BoldPORowsWithExistingDocs();
        }

        private void FormatGrid()
        {
            try
            {

                flxList.DataSource = PurchaseOrders;

                flxList.Cols[0].Visible = true;
                // Typing column 0 as bool makes it the checkbox column whose cells the selection
                // methods read and write.
                flxList.Cols[0].DataType = typeof(bool);
                flxList.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                flxList.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                flxList.Cols[1].AllowEditing = false;

                flxList.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                flxList.Cols[2].AllowEditing = false;

                // The third argument adds extra space to the autosized width: 5 for the checkbox
                // column and 15 for column 1, while column 2's star width takes whatever is left.
                flxList.AutoSizeCols(0, 0, 5);
                flxList.AutoSizeCols(1, 1, 15);

                flxList.Cols[2].StarWidth = "1*";

                Application.DoEvents();

                // The loop makes every column read-only and hides those past index 2, so
                // re-enabling editing on column 0 must come after it.
                foreach (C1.Win.C1FlexGrid.Column col in flxList.Cols)
                {
                    if (col.Index > 2)
                    {
                        flxList.Cols[col.Index].Visible = false;
                    }
                    flxList.Cols[col.Index].AllowEditing = false;
                }

                flxList.Cols[0].AllowEditing = true;

                txtEmployeeSearch.Focus();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(@"An issue occurred loading purchase order screen, please try again. Error Message: " + ex.Message);
            }
        }

        private void btnReverseSelection_Click(object sender, EventArgs e)
        {
            ReverseCheckedStatusCLB();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            ChangeCheckedStatusCLB(true);
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            RaiseSelected();

            Close();

            Application.DoEvents();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Set checkbox in grid for all rows
        /// </summary>
        private void ChangeCheckedStatusCLB(bool Checked)
        {
            try
            {
                // Writes 1 or 0 into column 0 of every row in the grid.
                foreach (C1.Win.C1FlexGrid.Row row in flxList.Rows)
                    row[0] = Checked == true ? 1 : 0;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Toggle checkbox in grid for all rows
        /// </summary>
        private void ReverseCheckedStatusCLB()
        {
            try
            {
                foreach (C1.Win.C1FlexGrid.Row row in flxList.Rows)
                {
                    // A cell that was never set is null and counts as unticked, so it becomes ticked.
                    row[0] = row[0]?.ToString() == @"True" ? 0 : 1;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

        }

        private List<string> SelectedPurchaseOrders()
        {
            List<string> selectedPOs = new List<string>();
            // A row counts only when its column-0 cell is non-null and its text is exactly "True".
            // For example, ticks on rows 2 and 5 yield a two-item list in row order. No ticks
            // yield an empty list, which is still raised.
            foreach (C1.Win.C1FlexGrid.Row row in flxList.Rows)
            {
                if (row[0] != null)
                {
                    if (row[0].ToString() == @"True")
                    {
                        selectedPOs.Add(row[1].ToString());
                    }
                }
            }
            return selectedPOs;
        }

        private void RaiseSelected()
        {
            try
            {
                // Copying the delegate first means a handler removed between the null check and
                // the call cannot cause a null invocation.
                var handler = POSelectionFinished;
                handler?.Invoke(this, new POSelectionEventArgs(SelectedPurchaseOrders()));
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void BoldPORowsWithExistingDocs()
        {
            try
            {
                // The PurchaseOrdersBLL instance is only created and disposed; the lookup itself
                // reads the in-memory table.
                using (new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // Field<int> requires appo_autoinc_key to hold a non-null int. Any exception
                    // here skips all bolding because of the empty catch below.
                    List<int> existingDocsPO = PurchaseOrders.AsEnumerable().Where(row => row.Field<string>("docsexist") == @"1").Select(row => row.Field<int>("appo_autoinc_key")).Distinct().ToList();

                    foreach (C1.Win.C1FlexGrid.Row row in flxList.Rows)
                    {
                        // Every row gets an explicit bold or regular font, so running this again
                        // clears old bolding. A row whose key text does not parse throws and
                        // leaves the remaining rows unchanged.
                        row.StyleNew.Font = existingDocsPO.Contains(int.Parse(row[@"APPO_autoinc_key"].ToString())) ? new Font(row.StyleNew.Font, FontStyle.Bold) : new Font(row.StyleNew.Font, FontStyle.Regular);
                    }
                }
            }
            catch
            {
                //We don't care. Bolding rows is not important
            }
        }

        private void SetTheme()
        {
            try { c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName; }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }
        #endregion

        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectionStart = 0;
            txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }

        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {

            // Down and Up move the grid selection one row from its current top row while focus
            // stays in the box. Out-of-range rows throw and are swallowed; Return does nothing.
            int TopRow = flxList.Selection.TopRow;

            if (e.KeyCode == Keys.Return)
            {
            }
            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    C1.Win.C1FlexGrid.CellRange Range = flxList.GetCellRange(TopRow + 1, 0);
                    flxList.Select(Range);
                }
                catch
                {
                    /* Last row */
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    C1.Win.C1FlexGrid.CellRange Range = flxList.GetCellRange(TopRow - 1, 0);
                    flxList.Select(Range);
                }
                catch
                {
                    /* First row */
                }
            }

        }

        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the box from inserting the character itself, so its text
            // changes only through SearchSelectGrid or the RowColChange handler below.
            CommonFormRoutines.SearchSelectGrid(ref flxList, ref txtEmployeeSearch, 2, 1, ref CharacterCount, e.KeyChar);
            e.Handled = true;
        }

        private void flxList_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        private void flxList_RowColChange(object sender, EventArgs e)
        {
            int TopRow = flxList.Selection.TopRow;
            // A top row of -1 means nothing is selected.
            if (TopRow == -1) { return; }

            try
            {
                C1.Win.C1FlexGrid.Row selectedRow = flxList.Rows[TopRow];
                if (selectedRow[@"appo_encnum"] != null)
                {
                    // Text made only of digits is taken as a PO search, so appo_encnum is shown;
                    // anything else, including empty text, shows Vend_Name. For example, "1042"
                    // gets the row's encnum, while typed letters get its vendor name. Lookup
                    // failures, such as a missing column, are swallowed.
                    txtEmployeeSearch.Text = Regex.IsMatch(txtEmployeeSearch.Text, @"^\d+$") ? selectedRow[@"appo_encnum"].ToString() : selectedRow[@"Vend_Name"].ToString();
                }
            }
            catch
            {
            }
        }
    }
}
