/*
 * Lists vendors whose most recent general-ledger use is at least a chosen number of months ago,
 * lets the user tick some of them, and marks the ticked vendors archived in vend_info. On load,
 * GetAPEncumbrances runs the query with the month count from txtFrom, binds the result to the
 * grid, lets FormatImportGrid turn column 0 into a checkbox column, and refreshes the status-strip
 * counts through UpdateGridSelectFigures. Double-clicks and the header checkbox change ticks and
 * then recount. The archive button updates every ticked vendor and reloads the grid, so archived
 * vendors drop out. The static CharacterCount is shared with CommonFormRoutines.SearchSelectGrid
 * for type-to-search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using Serilog;
using Serilog.Context;
using Serilog.Core;
using C1.Win.C1FlexGrid;
using System.Drawing.Text;
using System.IO.Ports;
using System.Linq;


namespace TrendsRollover.Forms
{
    public partial class VendorCleanupForm : Form
    {
        #region Class-level references to BusinessLogic and DataAccess interfaces

        /// <summary>
        /// All four are set once in the constructor. Logger and DataAccess are read from the
        /// business-logic object, so a null businessLogic fails there with a
        /// NullReferenceException.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private int Year { get; }
        #endregion

        #region Variable Declarations and Properties
        /// <summary>
        /// Static, so every open VendorCleanupForm shares it. It is passed by ref to
        /// SearchSelectGrid and set back to 0 whenever the search box or the grid is clicked.
        /// </summary>
        private static int CharacterCount = 0;

        #endregion

        #region Class Constructors

        public VendorCleanupForm(IBusinessLogic businessLogic, int year)
        {
            BusinessLogic = businessLogic;//Sets the internal Interface reference to the passed one
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Year = year;
            InitializeComponent();


            this.TopMost = false;

            //Add theme methods
            GlobalVars.ThemeChanged += setTheme;

            // Called once here so the current theme applies at once. Later changes arrive through
            // the ThemeChanged subscription above.
            setTheme();
        }
        #endregion

        #region Form Events

        private void VendorCleanupForm_Load(object sender, EventArgs e)
        {
            try
            {
                Text += $" {Year}";//Sets the title to reflect the current year for rollover

                //Load in the current outstanding balances
                GetAPEncumbrances();

                //Attaches events to objects
                txtFrom.Leave += TextBoxDecimalCurrency_Leave;
                // Keystrokes are limited to digits, and the Leave handler enforces the 12-month
                // minimum, so the text passed as @months is normally a whole number of at least
                // 12.
                txtFrom.KeyPress += Decimal_KeyPress;

                txtFrom.Click += TextBoxClickSelect;
            }
            catch (Exception exc)
            {
                Logger.Here().Error(exc.Message);
                MessageBox.Show("An issue occurred loading this screen, please try again. Error Message: " + exc.Message);
            }
        }

        /// <summary>
        /// Reloads the grid from the database using the month threshold in txtFrom. The filter
        /// buttons and the archive button all call this, so it must leave layout, cursor and grid
        /// updating restored on both success and error.
        /// </summary>
        private void GetAPEncumbrances()
        {
            SuspendLayout();//The Suspend/Resume LayOut methods Suspend/Resume rendering of the control
            Cursor = Cursors.WaitCursor;

            // Get the data view
            string sql = @"with GLEntries
                    as (select distinct
                            vend_id_num as Code,
                            datediff(month, gltr_date, getdate()) as monthsPassed
                        from genl_trans,
                             acct_trans a
                        where genl_Trans.gltr_acct_key = a.ACTR_autoinc_key
                              and VEND_ID_num <> 0
                       )
                    select a.VEND_name,
                           min(monthspassed) as monthspassed,
                           a.VEND_id_num
                    from vend_info a,
                         glentries
                    where glentries.code = a.VEND_id_num and a.vend_archived <> 1 and a.ORIG_code <> 'PR'
                    group by vend_name,
                             VEND_id_num
                    having min(monthspassed) >= @months
                    order by vend_name";

            // The CTE pairs each non-zero vendor id with the months elapsed since each of its
            // ledger transactions. The outer query keeps the smallest value, which is the most
            // recent use, and drops archived vendors and those with ORIG_code 'PR'. With entries 3
            // and 20 months old the minimum is 3, so that vendor is hidden at a threshold of 12.
            // Vendors with no ledger entries at all never match the join and are not listed.
            flxPO.Visible = true;
            flxPO.BeginUpdate();

            //Try obtaining and loading the data to the grid
            try
            {
                // The parameter is passed as a name/value pair. The month text goes in as a
                // string, not spliced into the SQL.
                var dataTable = DataAccess.GetDataTable(sql, new string[] { "@months", txtFrom.Text }, 600);
                flxPO.DataSource = dataTable;
                FormatImportGrid();
                // Rows.Count includes header row 0, so a count above 1 means at least one vendor.
                // Clearing Row to -1 first makes setting it to 1 a real change to the first
                // vendor.
                flxPO.Row = -1;
                if (flxPO.Rows.Count > 1)
                {
                    flxPO.Row = 1;
                }

                // EndUpdate must come before the counts are taken, and the error path below also
                // calls it.
                flxPO.EndUpdate();

                UpdateGridSelectFigures();
                ResumeLayout();
                Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                flxPO.EndUpdate();
                ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show(exc.Message);//Display error message if selection could not be made
            }
        }

        /// <summary>
        /// Column 0 is the grid's single fixed column; it becomes the tick column. Data columns 1
        /// to 3 hold the bound name, months and vendor id. Every data column is hidden and
        /// read-only first, then only name and months are shown, so the vendor id stays hidden but
        /// can still be read.
        /// </summary>
        private void FormatImportGrid()
        {
            CellStyle noimg = flxPO.Styles.Normal;
            CellStyle imgStyle = flxPO.Styles.Add("Image");
            imgStyle.ImageAlign = ImageAlignEnum.CenterCenter;
            imgStyle.TextAlign = TextAlignEnum.CenterCenter;

            for (int t = 1; t < flxPO.Cols.Count; t++)
            {
                flxPO.Cols[t].Visible = false;

                //Protect all columns from being edited
                flxPO.Cols[t].AllowEditing = false;
            }

            //Enable certain columns
            flxPO.Cols[0].AllowEditing = true;

            flxPO.Cols[1].Visible = true;
            flxPO.Cols[2].Visible = true;

            // Typing column 0 as bool makes its cells checkboxes. The check placed in header cell
            // (0,0) is the select-all box that flxPO_AfterEdit watches.
            flxPO.Cols[0].DataType = typeof(bool);

            flxPO.SetCellCheck(0, 0, CheckEnum.Unchecked);

            flxPO.SetCellStyle(0, 0, flxPO.Styles["Image"]);

            //Size the columns
            flxPO.Cols[0].Width = (int)(flxPO.Width * 0.042);
            // Column 0 gets about 4.2% of the grid width (1013 * 0.042 = 42 pixels). The star
            // width lets the name column take the space left over.
            flxPO.Cols[1].StarWidth = "1*";
            flxPO.AutoSizeCol(2);

            //Sets the header info
            flxPO.SetData(0, 0, " ");
            // These set header captions only. Later code still reads cells through the bound field
            // names vend_name and vend_id_num.
            flxPO.SetData(0, 1, "Vendor Name");
            flxPO.SetData(0, 2, "Months Since Last Use");
            flxPO.SetData(0, 3, "vendid");

            flxPO.Cols[1].TextAlign = TextAlignEnum.LeftCenter;

            flxPO.Cols[2].TextAlign = TextAlignEnum.CenterCenter;

            flxPO.AutoSizeCol(2);
        }

        /// <summary>
        /// Counts ticked and unticked vendor rows, skipping header row 0, and writes both totals to
        /// the status strip. With 5 vendors and 2 ticked it shows "Selected to be archived: 2" and
        /// "Not Selected: 3". On any error both labels fall back to text without numbers.
        /// </summary>
        private void UpdateGridSelectFigures()
        {
            int intNotSelected = 0;
            int intSelected = 0;
            try
            {
                for (int i = 1; i < flxPO.Rows.Count; i++)
                {
                    if (flxPO.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        intSelected += 1;
                    }
                    else
                    {
                        intNotSelected += 1;
                    }
                }

                ssLabelSel.Text = string.Format("Selected to be archived: {0}", intSelected);
                ssLabelNotSel.Text = string.Format("Not Selected: {0}", intNotSelected);
            }
            catch (Exception)
            {
                ssLabelSel.Text = "Selected to be archived:";
                ssLabelNotSel.Text = "Not Selected: ";
            }
        }
        #endregion

        #region Themes
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                var isDark = GlobalVars.ThemeDarkLight == "Dark";
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }
        #endregion

        #region General Controls

        //Moves the grid selection as the arrow keys are pressed
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the top row of the selection is used. Moving past the first or last row can
            // make GetCellRange throw, and the empty catch blocks leave the selection where it
            // was.
            int RowNum = flxPO.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
            }
            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    CellRange c = flxPO.GetCellRange(RowNum + 1/*Next row*/, 0);
                    flxPO.Select(c);
                }
                catch
                {

                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    CellRange c = flxPO.GetCellRange(RowNum - 1/*Previous row*/, 0);
                    flxPO.Select(c);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Each of these handlers reloads the grid with the current month threshold.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetAPEncumbrances();
        }

        private void chkBlankets_CheckedChanged(object sender, EventArgs e)
        {
            // After reloading, clicking Reset Filter sets the threshold back to 12 and reloads a
            // second time.
            GetAPEncumbrances();//Search for the balances like the selection
            btnResetFilter.PerformClick();
        }

        private void chkNonBlankets_CheckedChanged(object sender, EventArgs e)
        {
            GetAPEncumbrances();//Search for the balances like the selection
            btnResetFilter.PerformClick();
        }

        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character and the search box are handed to SearchSelectGrid. Marking the key
            // handled stops the text box from also inserting it.
            CommonFormRoutines.SearchSelectGrid(ref flxPO, ref txtEmployeeSearch, 1, 1, ref CharacterCount, e.KeyChar);
            //Blocks keypress Event because it is being handled by the above method
            e.Handled = true;
        }

        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            //Highlights all text in the textbox when clicked
            txtEmployeeSearch.SelectionStart = 0;
            txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }

        private void flxPO_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        private void flxPO_RowColChange(object sender, EventArgs e)
        {
            int row = flxPO.Selection.TopRow;
            // Row 0 is the header and a negative row means nothing is selected, so neither has a
            // vendor name to copy.
            if (row < 1)
                return;

            try
            {
                Row R = flxPO.Rows[row];
                if (txtEmployeeSearch.Text == "")
                {
                    txtEmployeeSearch.Text = R["vend_name"].ToString();
                }
                else
                {
                    txtEmployeeSearch.Text = R["vend_name"].ToString();
                }
                // Focus goes back to the search box so the arrow-key and typing handlers keep
                // driving the grid.
                txtEmployeeSearch.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toggles the tick on the top selected vendor row, leaving the header box alone because
        /// the row must be above 0, then recounts.
        /// </summary>
        private void flxPO_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int intSelRow = flxPO.Selection.TopRow;
                if (intSelRow > 0)
                {
                    flxPO.SetCellCheck(intSelRow, 0, flxPO.GetCellCheck(intSelRow, 0) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked);
                }
                UpdateGridSelectFigures();
            }
            catch (Exception exc)
            {
                Logger.Here().Error(exc.Message);
            }
        }

        //Used to check or uncheck all boxes when the top one is changed
        private void flxPO_AfterEdit(object sender, RowColEventArgs e)
        {
            // Every edit is counted here. Only a change to the header checkbox at row 0, column 0
            // goes on to copy its state to every row, after which the totals are counted again.
            UpdateGridSelectFigures();
            if (e.Col != 0)
                return;
            if (e.Row != 0)
                return;
            if (flxPO.GetCellCheck(e.Row, e.Col) == CheckEnum.Checked)
            {
                for (int r = 0; r < flxPO.Rows.Count; r++)
                {
                    flxPO.SetCellCheck(r, 0, CheckEnum.Checked);
                }
            }

            if (flxPO.GetCellCheck(e.Row, e.Col) == CheckEnum.Unchecked)
            {
                for (int r = 0; r < flxPO.Rows.Count; r++)
                {
                    flxPO.SetCellCheck(r, 0, CheckEnum.Unchecked);
                }
            }
            UpdateGridSelectFigures();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            GetAPEncumbrances();//Set filter
        }

        /// <summary>
        /// 12 matches the designer's starting text and the minimum kept by
        /// TextBoxDecimalCurrency_Leave.
        /// </summary>
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            //Reset the filter to its default and reload
            txtFrom.Text = "12";
            GetAPEncumbrances();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            //Gather all selected vendors and set them to archived
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Answering No returns before any vendor is touched.
                var confirm = MessageBox.Show("This will archive all selected vendors, once done this cannot be undone. Are you sure you would like to continue?", "Cleanup Vendors", MessageBoxButtons.YesNo);
                if (confirm == DialogResult.No) { return; }

                try
                {
                    // Each vendor is updated by its own command; a failure stops the loop, but
                    // rows already updated stay archived and the error is reported instead.
                    foreach (Row row in flxPO.Rows)
                    {
                        // Index 0 is the header row, whose checkbox is only the select-all
                        // control.
                        if (row.Index != 0)
                        {
                            if (flxPO.GetCellCheck(row.Index, 0) == CheckEnum.Checked)
                            {
                                string Tquery = "update vend_info set vend_archived = 1 where vend_id_num = @key";
                                // The vendor id is read from the hidden bound column of the same
                                // row and sent as the @key parameter.
                                DataAccess.ExecuteCommand(Tquery, new string[] { "@key", flxPO.Rows[row.Index]["vend_id_num"].ToString() }, 600);
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    // The cursor is restored before the error is rethrown to the outer catch,
                    // which logs it and shows the message.
                    throw;
                }

                // Reloading re-runs the query, which skips vend_archived = 1, so the vendors just
                // archived disappear from the grid.
                GetAPEncumbrances();
                MessageBox.Show("All selected vendors have been archived.", "Cleanup Vendors");
            }
            catch (Exception exc)
            {
                Logger.Here().Error(exc.Message);
                MessageBox.Show("An issue occurred archiving vendors, please try again. Error Message: " + exc.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Normalises the month box when it loses focus. Empty text becomes 0, and any value below
        /// 12 is raised to 12. For example, "05" parses to 5 and becomes "12", while "24" stays
        /// "24". Text that int.Parse rejects, such as pasted letters, also ends up as "12".
        /// </summary>
        private void TextBoxDecimalCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = ((sender as TextBox).Text == "") ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = int.Parse((sender as TextBox).Text).ToString();

                if (int.Parse((sender as TextBox).Text) < 12)
                {
                    (sender as TextBox).Text = "12";
                }
            }
            catch (Exception)
            {
                (sender as TextBox).Text = "12";
            }

        }

        /// <summary>
        /// Lets through only digits and control characters such as Backspace; every other key is
        /// marked handled and never reaches the box.
        /// </summary>
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Function blocks the characters that can be typed to decimal characters only
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selects the whole text on click so a new value replaces the old one.
        /// </summary>
        private void TextBoxClickSelect(object sender, EventArgs e)
        {
            (sender as TextBox).SelectionStart = 0;
            (sender as TextBox).SelectionLength = (sender as TextBox).TextLength;
        }


        private void gridOptions_Click(object sender, EventArgs e)
        {
            GetAPEncumbrances();
        }
        #endregion
    }
}
