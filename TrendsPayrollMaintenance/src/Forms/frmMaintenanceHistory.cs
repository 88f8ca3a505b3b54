/*
 * Shows the payroll maintenance history for a chosen fiscal year in a grid, optionally limited to
 * a date range, and lets the user narrow rows to the selected row's employee or description, print
 * the grid, or delete an entry. On load the fiscal years are bound first, then the grid, because
 * LoadGrid parses the combo's text. Changing the fiscal year, the date checkbox or an active date
 * picker calls LoadGrid again. That rebinds the grid and runs FormatGrid, which clears both filter
 * checkboxes. The loaded flag keeps combo changes made during setup from triggering reloads.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPayrollMaintenance.Forms
{
    public partial class FrmMaintenanceHistory : Form
    {
        #region Properties

        /// <summary>
        /// Holds the original control sizes that CommonFormRoutines records and later scales
        /// against when resizing.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Baseline bounds for resizing, built in Load from the current location and the fixed
        /// 1204x516 size.
        /// </summary>
        Rectangle originalFormSize;
        /// <summary>
        /// Stays false until Load has bound the fiscal years and the grid. Binding the combo's
        /// DataSource and SelectedIndex in LoadFiscalYears fires SelectedIndexChanged, and this
        /// flag makes those early events do nothing.
        /// </summary>
        private bool loaded = false;

        private IBusinessLogic BusinessLogic { get; }

        /// <summary>
        /// Gets the data access object.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Set by GetSystemSettings to the last model returned; it stays null if the lookup returns
        /// no rows.
        /// </summary>
        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel SystemSettings { get; set; }

        #endregion

        #region Constructor, Events, & Methods Loading and Exiting
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmMaintenanceHistory"/> class.
        /// </summary>
        /// <param name="businessLogic">The business logic.</param>
        public FrmMaintenanceHistory(IBusinessLogic businessLogic)
        {

            // Logger and DataAccess are taken from businessLogic before InitializeComponent, so a
            // null businessLogic throws before any control exists.
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();

            TopMost = false;
            // Subscribing to the global ThemeChanged event keeps this form's theme in step with
            // later changes, and the direct call applies the current theme now.
            TrendsGlobals.GlobalVars.ThemeChanged += new TrendsGlobals.GlobalVars.ThemeChangedEventHandler(setTheme);
            setTheme();
        }

        private void FrmMaintenanceHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // The same 1204x516 size is used again for originalFormSize below, so the two must
                // be kept equal.
                Size = new System.Drawing.Size(1204, 516);
                GetSystemSettings();
                // Must run before the date lines below, which int.Parse cboFY.Text; if no fiscal
                // year was loaded, that parse throws and the catch shows the message.
                LoadControls();

                originalFormSize = new Rectangle(Location.X, Location.Y, 1204, 516);

                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // The returned task is discarded, so this resize runs on without being awaited.
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

                // Enable optimized resizing
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => { ResizeCustom(); });
                // The delete button is shown only when the global user ID equals 32.
                btnDelete.Visible = TrendsGlobals.GlobalVars.UserID == 32;
                loaded = true;
                // Builds today's month and day in the calendar year that
                // GetFiscalYearCalendarYearGivenMonthAndFY gives for the current month and
                // selected FY, at 00:00:00.001, and parses it with the current culture. For 15
                // March and year Y the text is "03-15-Y 00:00:00.001". On 29 February with a
                // non-leap Y the parse throws and the catch reports it. Date selection is
                // unchecked at this point, so ValueChanged does not reload the grid.
                dtpFromTab1.Value = DateTime.Parse(DateTime.Parse(DateTime.Now.ToString()).ToString($"MM-dd-{GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTime.Now.Month, int.Parse(cboFY.Text))}" + " 00:00:00.001"));
                // Same day as the From value but at 23:59:59.499, so the default range covers that
                // one day.
                dtpToTab1.Value = DateTime.Parse(DateTime.Parse(DateTime.Now.ToString()).ToString($"MM-dd-{GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTime.Now.Month, int.Parse(cboFY.Text))}" + " 23:59:59.499"));
                
            }
            catch (Exception error)
            {
                Logger.Here().Error(error.Message);
                MessageBox.Show("An issue occurred loading payroll maintenance history, please try again. Error Message: " + error.Message);
            }


        }
        private void LoadControls()
        {
            LoadFiscalYears();
            LoadGrid();
        }

        #endregion

        #region Methods

        private void LoadGrid()
        {
            try
            {

                using (CYBELIO.Trends.Data.BLL.PayrollBLL payrollBll = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                {
                    // With date selection on, the range is passed as one string of two quoted
                    // values joined by "and", formatted to the minute. For example, 00:00:00.001
                    // and 23:59:59.499 on 3 March become "'03-03-YYYY 00:00' and '03-03-YYYY
                    // 23:59'". With date selection off, an empty string is passed. Replacing the
                    // DataSource discards any row hiding done by the filters.
                    flxHistory.DataSource = payrollBll.GetPayrollMaintenanceHistory(int.Parse(cboFY.Text), cbDateSelectionTab1.Checked ? "'" + DateTime.Parse(dtpFromTab1.Value.ToString()).ToString("MM-dd-yyyy HH:mm") + "' and '" + DateTime.Parse(dtpToTab1.Value.ToString()).ToString("MM-dd-yyyy HH:mm") + "'" : "");
                }
                // Formatting has to follow every rebind because binding creates the columns again.
                FormatGrid();
            }
            catch (Exception error)
            {
                Logger.Here().Error(error.Message);
                MessageBox.Show("An issue occurred loading change order info, please try again. Error Message: " + error.Message);
            }
        }

        private void FormatGrid()
        {
            try
            {

                // These eleven captions are applied in order to columns 1 through 11.
                string tempDescr = "Employee|Description|Date Applied|Debit Amount|Credit Amount|Taxable Salary|Fica Salary|Medicare Salary|Added By|Date Added|EIN";                
                int i = 1;

                // Unchecking these fires their CheckedChanged handlers, which show all rows again,
                // so the filters match the freshly bound data.
                chkFilter.Checked = false;
                chkFilterDescription.Checked = false;

                // Assumes at least nine columns; a smaller result set throws here and is caught
                // below.
                flxHistory.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxHistory.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
                flxHistory.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
                flxHistory.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
                flxHistory.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
                flxHistory.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
                flxHistory.Cols[7].TextAlign = TextAlignEnum.CenterCenter;
                flxHistory.Cols[8].TextAlign = TextAlignEnum.CenterCenter;


                flxHistory.AutoSizeCols();
                Application.DoEvents();
                foreach (Column col in flxHistory.Cols)
                {
                    // Column 0 and every column past 11 are hidden, leaving only the captioned
                    // columns.
                    if (col.Index > 11 || col.Index == 0)
                    {
                        flxHistory.Cols[col.Index].Visible = false;
                    }

                    // Every column except 8 is made read-only; column 8 keeps whatever editing
                    // setting it already had.
                    if (col.Index != 8)
                    {
                        flxHistory.Cols[col.Index].AllowEditing = false;
                    }
                }
                // i runs from 1 to 11, so the grid needs at least 12 columns or the indexer
                // throws.
                foreach (string s in tempDescr.Split('|'))
                {
                    flxHistory.Cols[i].Caption = s;
                    i += 1;
                }
                Application.DoEvents();
            }
            catch (Exception error)
            {
                Logger.Here().Error(error.Message);
                MessageBox.Show("An issue occurred loading payroll maintenance info, please try again. Error Message: " + error.Message);
            }

        }

        private void LoadFiscalYears()
        {
            try
            {
                using (CYBELIO.Trends.Data.BLL.PayrollBLL payrollBll = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                {
                    // DisplayMember makes cboFY.Text the fiscal-year value that the other methods
                    // int.Parse.
                    cboFY.DataSource = payrollBll.GetAllPayrollFisyrModel();
                    cboFY.DisplayMember = "pyfy_fisyr";
                    cboFY.ValueMember = "pyfy_autoinc_key";
                }
                // An empty list makes this throw. The error is only logged, so the combo stays
                // empty and later parses of cboFY.Text fail.
                cboFY.SelectedIndex = 0;
            }
            catch (Exception error)
            {
                Logger.Here().Error(error.Message);
            }
        }

        private void GetSystemSettings()
        {
            using (CYBELIO.Trends.Data.BLL.GeneralLookupsBLL GeneralLookupsBLL = new CYBELIO.Trends.Data.BLL.GeneralLookupsBLL(Logger, DataAccess))
            {
                // The loop keeps only the last model returned.
                IEnumerable<CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel> SystemSettingsModel = GeneralLookupsBLL.GetSystemSettings();
                foreach (CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel model in SystemSettingsModel)
                    SystemSettings = model;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int top = flxHistory.Selection.TopRow;
            // Rows below Rows.Fixed are header rows, so a selection starting there counts as no
            // selection.
            if (top < flxHistory.Rows.Fixed)
            {
                MessageBox.Show("No Line has been selected, please try again.");
                return;
            }
            try
            {
                Row rowEntry = flxHistory.Rows[top];

                if (MessageBox.Show("Are you sure you want to delete this payroll maintenance entry?", "Payroll Maintenance", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                using (CYBELIO.Trends.Data.BLL.PayrollBLL payrollBll = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                {
                    // The key comes from the PHTR_autoinc_Key column of the top selected row. The
                    // reload after it removes the deleted row and resets both filters.
                    payrollBll.DeletePayrollMaintenanceEntry(int.Parse(rowEntry["PHTR_autoinc_Key"].ToString()));
                }
                LoadGrid();
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        #endregion

        #region Print Routines

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string employeeName = "";
            // The employee name goes into the print titles only while the employee filter is on;
            // otherwise the titles start with an empty name.
            if (chkFilter.Checked)
            {
                int top = flxHistory.Selection.TopRow;
                if (top > -1)
                {
                    employeeName = flxHistory.Rows[top]["EmployeeName"].ToString();
                }
            }
            // The cloud branch prints without the page setup dialog, while the local branch adds
            // ShowPageSetupDialog; both fit to page width and pass today's short date as the
            // footer.
            if (modSettings.IsOnCloud)
            {
                flxHistory.PrintGrid("Payroll Maintenance Activity " + employeeName, PrintGridFlags.FitToPageWidth, "" + employeeName + " Payroll Maintenance Activity for FY " + cboFY.Text, System.DateTime.Now.ToShortDateString());
            }
            else
            {
                flxHistory.PrintGrid("Payroll Maintenance Activity " + employeeName, PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPageSetupDialog, "" + employeeName + " Payroll Maintenance Activity for FY " + cboFY.Text, System.DateTime.Now.ToShortDateString());
            }
            
        }


        #endregion

        #region Resizing & Date Selection

        private void ResizeCustom()
        {
            // Runs as the resize callback, so each resize reformats the grid and also clears both
            // filter checkboxes.
            FormatGrid();
        }


        private void cbDateSelectionTab1_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = cbDateSelectionTab1.Checked;
            dtpFromTab1.Enabled = enabled;
            dtpToTab1.Enabled = enabled;
            // Reloads whether the box was checked or unchecked, so unchecking drops the date range
            // from the query.
            LoadGrid();
        }



        private void dtpFromTab1_ValueChanged(object sender, EventArgs e)
        {
            // Picker changes reload only while the range is in use.
            if (cbDateSelectionTab1.Checked)
            {
                LoadGrid();
            }
        }

        private void dtpToTab1_ValueChanged(object sender, EventArgs e)
        {
            if (cbDateSelectionTab1.Checked)
            {
                LoadGrid();
            }
        }

        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loaded)
            {
                // The grid reloads before the dates are reset. If date selection is on, each date
                // assignment that changes a value reloads again, giving up to three loads.
                LoadGrid();
                dtpFromTab1.Value = DateTime.Parse(DateTime.Parse(DateTime.Now.ToString()).ToString($"MM-dd-{GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTime.Now.Month, int.Parse(cboFY.Text))}" + " 00:00:00.001"));
                dtpToTab1.Value = DateTime.Parse(DateTime.Parse(DateTime.Now.ToString()).ToString($"MM-dd-{GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTime.Now.Month, int.Parse(cboFY.Text))}" + " 23:59:59.499"));
            }
            
        }

        #endregion

        private void setTheme()
        {
            try
            {
                // A failure to apply the theme is only logged.
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception error)
            {
                Logger.Here().Error(error.Message);
            }
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            FilterByEmployee();
        }

        private void chkFilterDescription_CheckedChanged(object sender, EventArgs e)
        {
            FilterByDescr();
        }

        private void FilterByEmployee()
        {
            int top = flxHistory.Selection.TopRow;
            // Unchecking the description filter first runs FilterByDescr, which shows every row,
            // before this filter hides rows.
            if (chkFilter.Checked)
                chkFilterDescription.Checked = false;
            try
            {
                if (chkFilter.Checked)
                {
                    if (top > -1)
                    {
                        Row line = flxHistory.Rows[top];
                        foreach (Row c in flxHistory.Rows)
                        {
                            // Row 0 is skipped so the header stays visible, and every other row is
                            // shown only if its EmployeeName matches the selected row's.
                            if (c.Index != 0)
                            {
                                c.Visible = c["EmployeeName"].ToString() == line["EmployeeName"].ToString() ? true : false;
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show("No Line has been selected, please try again.");
                    }
                }
                else
                {
                    foreach (Row c in flxHistory.Rows)
                    {
                        c.Visible = true;
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        private void FilterByDescr()
        {
            int top = flxHistory.Selection.TopRow;
            // Mirrors FilterByEmployee: unchecking the employee filter first makes all rows
            // visible before filtering.
            if (chkFilterDescription.Checked)
                chkFilter.Checked = false;
            try
            {
                if (chkFilterDescription.Checked)
                {
                    if (top > -1)
                    {
                        Row line = flxHistory.Rows[top];
                        foreach (Row c in flxHistory.Rows)
                        {
                            if (c.Index != 0)
                            {
                                // Rows are matched on PayeeDescription text against the top
                                // selected row, with row 0 left unchanged.
                                c.Visible = c["PayeeDescription"].ToString() == line["PayeeDescription"].ToString() ? true : false;
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show("No Line has been selected, please try again.");
                    }
                }
                else
                {
                    foreach (Row c in flxHistory.Rows)
                    {
                        c.Visible = true;
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
