/*
 * Shows the budget audit log for one fiscal year in a read-only grid, with an optional filter by
 * employee name. On load it reads the system settings, fills the year list and preselects the
 * configured year, then builds the grid and collects the distinct employee names from it. Changing
 * the year reloads the grid and rebuilds the name list. Ticking the filter box or picking a name
 * reloads the grid with a row filter on that name.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Dapper;
using CYBELIO.Utils;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
namespace TrendsBudget.forms
{
    internal partial class BudgetAuditForm : Form
    {
        #region Properties
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Rectangle originalFormSize;
        private ILogger Logger { get; }
        /// <summary>
        /// Filled with each control's original bounds by GetOriginalSizeControls in Load, then
        /// handed to both resize routines so they can scale from those values.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Stays null if the settings query returns no rows, and SetComboYearFromSystemSettings
        /// would then throw when it reads the fiscal year.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }

        #endregion

        #region Form Events

        public BudgetAuditForm(IBusinessLogic businessLogic)
        {
            //Set Business Logic
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            InitializeComponent();
            this.TopMost = false;

            // Subscribed so that a later theme change reaches this open form, and then applied
            // once for the current theme.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();

        }
        private void BudgetAuditForm_Load(object sender, EventArgs e)
        {
            // Must run before FillYearCombo, because the year preselection reads SystemSettings.
            GetSystemSettings();

            FillYearCombo();
            FillScreen();
            // Reads the table FillScreen just bound. If FillScreen failed before binding, the cast
            // yields null and the resulting exception is caught inside LoadEmployeesCombo.
            LoadEmployeesCombo((DataTable)gridAudit.DataSource);

            // The width and height are fixed numbers, not taken from the designer's client size,
            // and are the reference size for scaling.
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1012, 659);

            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // The returned task is not awaited, and IsCompleted is only read and discarded, so
            // Load carries on while the shrink runs.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(
                form: this,
                originalSize: originalFormSize,
                ListControlItems: l_ControlList
            ).IsCompleted;

            // Enable resizing after form is loaded
            CommonFormRoutines.EnableOptimizedResize(
                form: this,
                originalSize: originalFormSize,
                ListControlItems: l_ControlList,
                customResizeAction: form => ResizeCustom()
            );
        }


        private void FillScreen(string employeeName = "")
        {
            try
            {
                //init business logic layer
                using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, Int32.Parse(cboFY.Text)))
                {
                    //fill audit grid
                    DataTable dataTable = bll.BudgetAuditFillYear()
                        .Select(o => new
                        {
                            AccountNumberCode = o.CodeToFrom,
                            Action = o.Action,
                            Amount = o.FormattedAmount,
                            DateMoved = o.DateMoved,
                            MovedWhere = o.MovedWhere,
                            Employee = o.EmployeeName
                        }).ToDataTable();


                    //apply filter if employeeName is not empty
                    if (employeeName != "")
                    {
                        // Single quotes are doubled so the name stays one literal, for example A'B
                        // becomes 'A''B'. The filter sits on DefaultView, which is what a bound
                        // DataTable shows, so only matching rows appear.
                        dataTable.DefaultView.RowFilter = $"Employee = '{employeeName.Replace("'", "''")}'";
                    }

                    gridAudit.DataSource = dataTable;
                    // Column 0 is hidden by the designer's ColumnInfo, so columns 1 to 6 are the
                    // six projected fields, and each then gets an equal star share of the width.
                    gridAudit.AutoSizeCols(1, 6, 0);
                    gridAudit.Cols[1].StarWidth = "1*";
                    gridAudit.Cols[2].StarWidth = "1*";
                    gridAudit.Cols[3].StarWidth = "1*";
                    gridAudit.Cols[4].StarWidth = "1*";
                    gridAudit.Cols[5].StarWidth = "1*";
                    gridAudit.Cols[6].StarWidth = "1*";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion

        #region Methods
        private void FillYearCombo()
        {
            // Unhooked so that setting DataSource does not trigger a grid load.
            // SetComboYearFromSystemSettings hooks it back on before it selects the year.
            cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                //init combo box
                cboFY.DataSource = bll.GetYearList();
                cboFY.DisplayMember = "Text";
                cboFY.ValueMember = "ACTR_year";

                //set default value
                SetComboYearFromSystemSettings();
            }
        }
        private void SetComboYearFromSystemSettings()
        {
            cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
            //set selected year
            if (SystemSettings.SYSI_fisyr != "")
            {
                // Compares the stored year as text with each item's year. The first match is
                // selected, which fires the now-hooked handler and loads the grid. With no match,
                // the selection is left as the binding set it.
                for (int i = 0; i <= cboFY.Items.Count - 1; i++)
                {
                    if (SystemSettings.SYSI_fisyr == ((YearListModel)cboFY.Items[i]).ACTR_year.ToString())
                    {
                        cboFY.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
        private void GetSystemSettings()
        {
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Only the last returned record is kept.
                foreach (SystemInfoModel tmp in bll.GetSystemSettings())
                    SystemSettings = tmp;
            }
        }
        
        private void LoadEmployeesCombo(DataTable budgetAudit)
        {
            try
            {
                cboEmployees.Items.Clear();
                // Walks the table's Rows, not its filtered view, so the list holds every distinct
                // non-empty name for the year whatever filter is active.
                foreach (DataRow row in budgetAudit.Rows)
                {
                    if (row["Employee"].ToString() != "" && !cboEmployees.Items.Contains(row["Employee"].ToString()))
                    {
                        cboEmployees.Items.Add(row["Employee"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Event Handlers
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // On cloud the grid prints without the preview dialog; otherwise the preview is shown
            // first.
            if (modSettings.IsOnCloud)
            {
                gridAudit.PrintGrid($"Budget Audit {cboFY.Text}", C1.Win.C1FlexGrid.PrintGridFlags.FitToPageWidth);
            }
            else
            {
                gridAudit.PrintGrid($"Budget Audit {cboFY.Text}", C1.Win.C1FlexGrid.PrintGridFlags.FitToPageWidth | C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            }
        }
        private void ResizeCustom() { }
        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Loads the new year unfiltered and rebuilds the name list from it, even if the
                // filter box is still ticked.
                FillScreen();

                var dataTable = (DataTable)gridAudit.DataSource;
                LoadEmployeesCombo(dataTable);
            }
        }
        private void chkEmployeeNameFilter_CheckedChanged(object sender, EventArgs e)
        {
            cboEmployees.Enabled = chkEmployeeNameFilter.Checked;

            if (cboEmployees.Enabled)
            {
                // If no name has been chosen yet the text is empty, and FillScreen then applies no
                // filter.
                FillScreen(cboEmployees.Text);
            }
            else
            {
                FillScreen();
            }
        }
        private void cboEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillScreen(cboEmployees.Text);
        }
        #endregion
     

    }
}
