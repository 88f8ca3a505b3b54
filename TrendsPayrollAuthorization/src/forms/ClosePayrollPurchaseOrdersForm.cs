/*
 * Lets a user close purchase-order lines for chosen employees in one payroll year. On load, the
 * year's whole PO list is fetched once into ListOfPurchaseOrders. That table then feeds the
 * times-paid choices, the per-employee grid and the closing loop. The checked employee list is
 * reloaded from the business layer whenever the filter checkbox, group or times-paid choice
 * changes, and each reload checks every employee. Checking or unchecking raises ItemCheck, which
 * keeps the status strip counts and the Close button in step. Closing walks the checked employees,
 * builds the same row filter the grid uses, and calls the close operation once per matching row.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class ClosePayrollPurchaseOrdersForm : Form
    {
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private PayrollYearListModel Year { get; }        
        private DataTable ListOfPurchaseOrders { get; set; }
        private List<PayrollGroupModel> Groups { get; set; }


        /// <summary>
        /// Logger and DataAccess come from the business logic passed in, so the PayrollBLL
        /// instances created later share them.
        /// </summary>
        public ClosePayrollPurchaseOrdersForm(IBusinessLogic businessLogic, PayrollYearListModel year, List<PayrollGroupModel> groups)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Groups = groups;
            Year = year;
            InitializeComponent();
            TopMost = false;
            // Subscribing to the global event lets a theme change made elsewhere restyle this form
            // while it is open; the direct call applies the current theme at once.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += new CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChangedEventHandler(this.setTheme);
            this.setTheme();

        }

        /// <summary>
        /// Order matters: LoadTimesPaid reads ListOfPurchaseOrders, so the PO table must be loaded
        /// first. LoadEmployees(0) starts with no group filter. Setting the combo data sources
        /// raises their SelectedIndexChanged handlers, but those do nothing while the filter
        /// checkbox is unchecked.
        /// </summary>
        private void ClosePayrollPurchaseOrdersForm_Load(object sender, EventArgs e)
        {
            try
            {                
                // The designer title ends in "Year  ", so appending the year completes the
                // caption.
                this.Text = this.Text + Year.PayrollYear.ToString();
                LoadPurchaseOrdersRS();
                LoadEmployees(0);
                LoadTimesPaid();
                cboGroups.DataSource = Groups;
                cboGroups.DisplayMember = "ToString";

            }
            catch (Exception ex)
            {
                // A load error is logged and shown, and the form stays open with whatever loaded.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading this screen, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds "All" followed by the distinct TimesPaid values in ascending order. For example,
        /// rows with 3, 1, 3 and 2 give "All", "1", "2", "3". If the PO table is null or a value is
        /// not an integer, the exception is logged and the combo is left unbound.
        /// </summary>
        private void LoadTimesPaid()
        {
            try
            {
                List<string> TimesPaidString = new List<string>();
                List<int> TimesPaid = new List<int>();

                TimesPaidString.Add("All");

                foreach (DataRow dr in ListOfPurchaseOrders.Rows)
                {
                    if (!TimesPaid.Contains(int.Parse(dr["TimesPaid"].ToString())))
                    {
                        TimesPaid.Add(int.Parse(dr["TimesPaid"].ToString()));
                    }
                }

                TimesPaid.Sort();

                foreach(int i in TimesPaid)
                {
                    TimesPaidString.Add(i.ToString());
                }

                cboTimesPaid.DataSource = TimesPaidString;
                // Pumps pending window messages so the rebound combo is processed before load
                // continues.
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Shows one employee's PO rows, narrowed by group and times paid only while filtering is
        /// on.
        /// </summary>
        private void LoadGrid(int employeeKey)
        {
            try
            {
                string filter = "";

                if (chkFilterSelection.Checked)
                {
                    PayrollGroupModel pm = (PayrollGroupModel)cboGroups.SelectedItem;

                    if (cboTimesPaid.Text != "All")
                    {
                        // Values are inserted unquoted, so the columns compare as numbers. For
                        // example, employee 17, group key 4 and times "2" give "EmployeeKey = 17
                        // and PayGroup = 4 and TimesPaid = 2".
                        filter = string.Format("EmployeeKey = {0} and PayGroup = {1} and TimesPaid = {2}", employeeKey, pm.PayrollKey, cboTimesPaid.Text);
                    }
                    else
                    {
                        filter = string.Format("EmployeeKey = {0} and PayGroup = {1}", employeeKey, pm.PayrollKey);
                    }
                }
                else
                {
                    filter = string.Format("EmployeeKey = {0}", employeeKey);
                }

                // Only rows whose state is Unchanged are shown, sorted by PO.
                DataView dataView = new DataView(ListOfPurchaseOrders, filter, "PO", DataViewRowState.Unchanged);

                flxLines.DataSource = dataView;
                // Column 0 is the grid's fixed column, hidden by the designer ColumnInfo. Data
                // therefore starts at column 1: column 1 is auto-sized, column 2 takes the
                // remaining width, and every later column is hidden below.
                flxLines.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
                flxLines.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                flxLines.Cols[2].StarWidth = "1*";
                flxLines.AutoSizeCol(1);
                foreach (Column c in flxLines.Cols)
                {
                    if (c.Index > 2)
                    {
                        c.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// A PayrollGroup of 0 means no group filter. A nonzero group uses the times-paid text to
        /// choose between all pay counts and one count.
        /// </summary>
        private void LoadEmployees(int PayrollGroup)
        {
            try
            {
                flxLines.DataSource = null;
                // One row is kept for the header after the grid is unbound.
                flxLines.Rows.Count = 1;
                if ((PayrollGroup != 0) && (cboTimesPaid.Text == "All"))
                {
                    using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
                    {
                        clbEmployees.DataSource = payrollBLL.GetPayrolllEmployeeListByYearNoZero(Year.PayrollYear, PayrollGroup);
                        ChangeCheckedStatusCLB(true);
                    }
                }
                else
                {
                    if ((PayrollGroup != 0) && (cboTimesPaid.Text != "All"))
                    {
                        using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
                        {
                            // An empty times-paid text is not "All", so int.Parse throws here; the
                            // error is caught and logged, and the previous list stays.
                            clbEmployees.DataSource = payrollBLL.GetPayrolllEmployeeListByYearNoZero(Year.PayrollYear, PayrollGroup, int.Parse(cboTimesPaid.Text));
                            ChangeCheckedStatusCLB(true);
                        }
                    }
                    else
                    {
                        using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
                        {
                            clbEmployees.DataSource = payrollBLL.GetPayrolllEmployeeListByYearNoZero(Year.PayrollYear);
                            ChangeCheckedStatusCLB(true);
                        }
                    }
                }
                // Each branch has already checked all items, so this repeats it after whichever
                // branch ran.
                ChangeCheckedStatusCLB(true);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Leaves ListOfPurchaseOrders null on failure. Later readers then throw, and their errors
        /// are caught and logged.
        /// </summary>
        private void LoadPurchaseOrdersRS()
        {
            try
            {                
                using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
                {
                    ListOfPurchaseOrders = payrollBLL.GetClosePOListForFiscalYear(Year.PayrollYear);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// SetItemChecked raises ItemCheck for each item, which updates the status counts and the
        /// Close button.
        /// </summary>
        private void ChangeCheckedStatusCLB(bool Checked)
        {
            try
            {
                for (int i = 0; i < clbEmployees.Items.Count; i++)
                {
                    clbEmployees.SetItemChecked(i, Checked);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Flips each item, so a list with 3 of 5 checked ends with the other 2 checked.
        /// </summary>
        private void ReverseCheckedStatusCLB()
        {
            try
            {
                for (int i = 0; i < clbEmployees.Items.Count; i++)
                {
                    clbEmployees.SetItemChecked(i, !clbEmployees.GetItemChecked(i));
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies the global theme name into the theme controller. Errors are written to the
        /// console rather than the logger.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
                bool themeDark = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark";
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The group and times-paid combos are usable only while filtering, and toggling reloads
        /// the employee list with or without the group.
        /// </summary>
        private void chkFilterSelection_CheckedChanged(object sender, EventArgs e)
        {
            cboGroups.Enabled = chkFilterSelection.Checked;
            cboTimesPaid.Enabled = chkFilterSelection.Checked;
            if (chkFilterSelection.Checked)
            {
                PayrollGroupModel pm = (PayrollGroupModel)cboGroups.SelectedItem;
                LoadEmployees(pm.PayrollKey);           
            }
            else
            {
                LoadEmployees(0);
            }
        }

        /// <summary>
        /// Group changes reload employees only while filtering is on.
        /// </summary>
        private void cboGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkFilterSelection.Checked)
            {
                PayrollGroupModel pm = (PayrollGroupModel)cboGroups.SelectedItem;
                LoadEmployees(pm.PayrollKey);
            }
        }

        /// <summary>
        /// A times-paid change also reloads through the group, since LoadEmployees reads the combo
        /// text itself.
        /// </summary>
        private void cboTimesPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkFilterSelection.Checked)
            {
                PayrollGroupModel pm = (PayrollGroupModel)cboGroups.SelectedItem;
                LoadEmployees(pm.PayrollKey);
            }
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so CheckedItems still holds the old count and
        /// is adjusted by one. For example, with 10 items and 4 checked, checking one gives 5
        /// selected and 5 not selected. Any new state other than Checked counts as unchecking.
        /// </summary>
        private void clbEmployees_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int checkedItems = clbEmployees.CheckedItems.Count;

            checkedItems += (e.NewValue == CheckState.Checked) ? 1 : -1; //+1 if item being checked, -1 if item being unchecked
            int unchecked1 = clbEmployees.Items.Count - checkedItems;
            // Closing needs at least one checked employee.
            btnClose.Enabled = (checkedItems > 0);
            ssLabelNotSel.Text = string.Format("Not Selected {0}", unchecked1);
            ssLabelSel.Text = string.Format("Selected to be closed {0}", checkedItems);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            ChangeCheckedStatusCLB(true);
        }

        private void btnReverseSelection_Click(object sender, EventArgs e)
        {
            ReverseCheckedStatusCLB();
        }

        /// <summary>
        /// With no ValueMember set, SelectedValue is the item itself; no selection yields null and
        /// nothing loads.
        /// </summary>
        private void clbEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            PayrollEmployeeModel pm = clbEmployees.SelectedValue as PayrollEmployeeModel;
            if (pm == null)
            {
                return;
            }
            LoadGrid(pm.EmployeeKey);
        }

        /// <summary>
        /// Asks for confirmation, then closes every matching PO row for each checked employee. It
        /// uses the same filter rules as LoadGrid, so it closes what the grid shows for that
        /// employee.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int count = 1;
                // totalCount is fixed before the loop and used for the progress text.
                int totalCount = clbEmployees.CheckedItems.Count;


                if (MessageBox.Show("This will close all selected payroll encumbrance for the fiscal year, once done this cannot be undone. Are you sure you would like to continue?", "Close Payroll Purchase Orders", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                try
                {
                    using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
                    {
                        foreach (PayrollEmployeeModel pm in clbEmployees.CheckedItems)
                        {
                            string filter = "";

                            if (chkFilterSelection.Checked)
                            {
                                PayrollGroupModel pgm = (PayrollGroupModel)cboGroups.SelectedItem;

                                if (cboTimesPaid.Text != "All")
                                {
                                    filter = string.Format("EmployeeKey = {0} and PayGroup = {1} and TimesPaid = {2}", pm.EmployeeKey, pgm.PayrollKey, cboTimesPaid.Text);
                                }
                                else
                                {
                                    filter = string.Format("EmployeeKey = {0} and PayGroup = {1}", pm.EmployeeKey, pgm.PayrollKey);
                                }
                            }
                            else
                            {
                                filter = string.Format("EmployeeKey = {0}", pm.EmployeeKey);
                            }

                            // Select runs against the in-memory table loaded at startup, not a
                            // fresh query.
                            DataRow[] drArray = ListOfPurchaseOrders.Select(filter);
                            // The employee is shown through its own text. For example, the third
                            // of 12 reads "3 out of 12 employees"; DoEvents lets the label repaint
                            // during the long loop.
                            lblCloseInfo.Text = string.Format("Closing {0} PO's, {1} out of {2} employees.", pm, count, totalCount);
                            Application.DoEvents();
                            foreach (DataRow dr in drArray)
                            {
                                if (int.Parse(dr["EmployeeKey"].ToString()) == pm.EmployeeKey)
                                {
                                    // Each row is closed by a separate call using its PO, fund and
                                    // line type, with the last two arguments fixed for every row.
                                    payrollBLL.ClosePayrollPONoProofList(int.Parse(dr["PO"].ToString()), pm.EmployeeKey, int.Parse(dr["Fund"].ToString()), Year.PayrollYear, dr["LineType"].ToString(), 0, false);
                                }
                            }
                            // count advances once per employee, not per PO row.
                            count += 1;
                        }
                    }
                    // The cursor is reset on both paths. The rethrow reaches the outer catch,
                    // which logs and reports the error; nothing here undoes rows already closed.
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    throw;
                }

                MessageBox.Show("All purchase orders have been closed.", "Payroll Authorization");
                // The progress label is cleared only after the success message is dismissed.
                lblCloseInfo.Text = "";
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred closing purchase orders, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Closes the form; nothing on it is saved.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
