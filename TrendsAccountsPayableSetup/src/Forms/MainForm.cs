/*
 * Shows the account codes for one fiscal year and fund in a grid, and lets a user with enough menu
 * access add, edit or remove codes and open the bank, dimension and report screens. The
 * constructor sets AccessLevel from stored user and group ids. Load sizes and themes the form,
 * then LoadControls runs in a fixed order: system settings, the year combo (whose change handler
 * reloads the dimension caches and the grid and recalculates budgets), the fund combo, the grid,
 * and the grid-option hooks. LoadGrid turns the checked option items into a filter, binds the
 * resulting table and formats it. Changing the grid row refreshes the search box and the budget
 * balance label, and child forms call back through RefreshScreen and RefreshFunds.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Row = C1.Win.C1FlexGrid.Row;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsAccountsPayableSetup.Forms
{
    public partial class MainForm : Form
    {
        // color used to highlight grid.
        private const int BudgetUsedColorCode = -16711936;

        // for keyboard search
        private static int CharacterCount;

        /// <summary>
        /// Starts at "11" and is overwritten by each LoadGrid with the largest dmv2_number in the
        /// loaded table. On an empty table Compute returns DBNull, which turns it into an empty
        /// string.
        /// </summary>
        private string MaxFund = "11";

        // for the resizing the form.
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Holds the form's position and its 953 x 659 design size. The resize helpers use it as
        /// the baseline that the control positions in l_ControlList are scaled from.
        /// </summary>
        private Rectangle originalFormSize;

        /// <summary>
        /// Reads the user and group ids before the form is shown so that FillUser can set
        /// AccessLevel, and the read-only title, ahead of Load. Convert.ToInt32 throws if a stored
        /// setting is not numeric; the default "0" gives 0.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            GroupScreenId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            FillUser();

            TopMost = false;
        }

        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        private SystemInfoModel SystemSettings { get; set; }

        /// <summary>
        /// Cached lists for dimensions 2 through 9. Each year change refills them through its own
        /// FillDimensionNAsync, and AddToolTip reads them; until a fill completes the list keeps
        /// its previous value, which is null on first load.
        /// </summary>
        private List<DimensionModel> LstDimension2 { get; set; }

        private List<DimensionModel> LstDimension3 { get; set; }

        private List<DimensionModel> LstDimension4 { get; set; }

        private List<DimensionModel> LstDimension5 { get; set; }

        private List<DimensionModel> LstDimension6 { get; set; }

        private List<DimensionModel> LstDimension7 { get; set; }

        private List<DimensionModel> LstDimension8 { get; set; }

        private List<DimensionModel> LstDimension9 { get; set; }

        /// <summary>
        /// Set by FillUser and left at 0 when no matching menu entry exists. SetControlReadonly
        /// enables editing only at 6 or higher, so levels 0 through 5 all leave the edit buttons
        /// disabled.
        /// </summary>
        private int AccessLevel { get; set; }

        /// <summary>
        /// Parses the year combo's text, so it throws FormatException while no year is selected.
        /// For that reason cboFY must be filled before anything that reads this.
        /// </summary>
        private int FiscalYear
        {
            get { return int.Parse(cboFY.Text); }
        }

        /// <summary>
        /// Falls back to fund 11 when nothing is selected, which is the same fund FillFundCombo
        /// tries to preselect. This also covers the first grid load, which runs before the fund
        /// combo is filled.
        /// </summary>
        private int Fund
        {
            get { return cboFund.SelectedValue == null ? 11 : int.Parse(cboFund.SelectedValue.ToString()); }
        }

        private int GroupScreenId { get; set; }

        private int PassId { get; set; }

        /// <summary>
        /// Each read runs a fresh data query for the top selected row, so callers that read it
        /// several times make several queries. Row 0 is the header and returns null, and so does
        /// any exception, such as a missing or non-numeric hidden Id column.
        /// </summary>
        private AccountsModel SelectedAccount
        {
            get
            {
                var index = flxCode.Selection.TopRow;
                try
                {
                    if (index > 0)
                    {
                        var dataRow = flxCode.Rows[index];
                        // The Id cell comes from the bound table even though FormatGrid hides it;
                        // the full model is then loaded for the current fiscal year.
                        if (index > 0 && dataRow["Id"] != null)
                        {
                            using (var bll = new AccountsBLL(Logger, DataAccess))
                            {
                                return bll.GetAccountSingleModel(FiscalYear, int.Parse(dataRow["Id"].ToString()));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    return null;
                }

                return null;
            }
        }

        /// <summary>
        /// Any exception thrown during setup, including one from the data loads in LoadControls,
        /// stops the rest of Load and is only reported in a message box.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                Size = new Size(953, 659);
                TopMost = false;
                CenterToScreen();
                // The rectangle is taken after CenterToScreen, so the baseline location is the
                // centered one.
                originalFormSize = new Rectangle(Location.X, Location.Y, 953, 659);
                // save the original sizes and locations of the parent form and all the controls.
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // resize the form if the screen resolution is smaller.
                var x = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                // After each resize the grid is reformatted through ResizeCustom, so the
                // description column's star width and the auto-sized dimension columns fit the new
                // width.
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => { ResizeCustom(); });
                // Subscribing here makes later global theme switches repaint this form's context
                // menus as well.
                TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
                setTheme();
                LoadControls();
                // This must run after LoadControls, because AccessLevel is applied to controls
                // that the load leaves in place.
                SetControlReadonly();
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred loading accounts payable setup, please try again. \r\n Error Message:" + ex.Message);
            }
        }

        /// <summary>
        /// The order matters. SystemSettings must exist before the year combo can select the
        /// configured year, and FiscalYear must be set before the fund list can be requested for
        /// it. Option hooks come after the first LoadGrid, so the designer's default check states
        /// do not cause extra reloads.
        /// </summary>
        private void LoadControls()
        {
            GetSystemSettings();
            FillYearCombo();
            FillFundCombo();
            LoadGrid();
            HookupControlEvents();
            ForceGridSelection();
        }

        /// <summary>
        /// Every omit item reloads the grid when its check state changes. Items marked CheckOnClick
        /// flip their state on each click, so every click triggers one LoadGrid.
        /// </summary>
        private void HookupControlEvents()
        {
            omit100ObjectCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
            omit200ObjectCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
            omitAccountsPayableCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
            omitAll0CodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
            omitAppropriatedOnlyCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
            omitClearingAccountCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
        }

        #region Methods

        private void FillFundCombo()
        {
            var index = 0;
            // The handler is detached while the data source is rebound, so the grid is not
            // reloaded on every intermediate selection. It is reattached at the end.
            cboFund.SelectedIndexChanged -= new System.EventHandler(cboFund_SelectedIndexChanged);

            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // The fund list is requested for the selected fiscal year.
                cboFund.DataSource = bll.GetFundList(DimensionType.Group1, FiscalYear);

                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
            }

            // Prefers the fund numbered "11". If no such item exists, the index stays at -1 and
            // the Fund property falls back to 11 anyway.
            cboFund.SelectedIndex = -1;
            foreach (FundListModel item in cboFund.Items)
            {
                if (item.ACID_id_number == "11")
                {
                    cboFund.SelectedIndex = index;
                    break;
                }

                index++;
            }

            cboFund.SelectedIndexChanged += new System.EventHandler(cboFund_SelectedIndexChanged);
        }

        /// <summary>
        /// The change handler is detached during binding; SetComboYearFromSystemSettings reattaches
        /// it and then makes the selection that fires it.
        /// </summary>
        private void FillYearCombo()
        {
            cboFY.SelectedIndexChanged -= new System.EventHandler(cboFY_SelectedIndexChanged);
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFY.DataSource = bll.GetYearList();

                cboFY.DisplayMember = "Text";
                cboFY.ValueMember = "ACTR_year";

                SetComboYearFromSystemSettings();
            }
        }

        /// <summary>
        /// The handler is reattached before searching, so selecting the matching year runs
        /// cboFY_SelectedIndexChanged. A null SystemSettings throws here, and an empty year or a
        /// year not in the list leaves the combo as binding left it, without a reload.
        /// </summary>
        private void SetComboYearFromSystemSettings()
        {
            cboFY.SelectedIndexChanged += new EventHandler(cboFY_SelectedIndexChanged);

            if (SystemSettings.SYSI_fisyr != "")
            {
                for (var x = 0; x <= cboFY.Items.Count - 1; x++)
                {
                    if (SystemSettings.SYSI_fisyr == ((YearListModel)cboFY.Items[x]).ACTR_year.ToString())
                    {
                        // Going through -1 first raises a change event even when binding already
                        // left x selected. The -1 step sees an empty Text, and the handler ignores
                        // it.
                        cboFY.SelectedIndex = -1;
                        cboFY.SelectedIndex = x;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// If the query returns several rows the last one wins; if it returns none, SystemSettings
        /// stays null.
        /// </summary>
        private void GetSystemSettings()
        {
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var info in bll.GetSystemSettings())
                {
                    SystemSettings = info;
                }
            }
        }

        /// <summary>
        /// Called by FrmNewCode after an add or edit. The fund is captured before refilling because
        /// FillFundCombo resets the selection to fund 11. Restoring it by value can already reload
        /// the grid through the fund handler, and the explicit LoadGrid then reloads it again
        /// before the new or edited row is searched for.
        /// </summary>
        private void RefreshScreen(object eventSender, EventArgs eventArgs)
        {
            try
            {
                var e = (FrmNewCode.CodeSelectedArgs)eventArgs;
                var fundScrn = (FundListModel)cboFund.SelectedItem;

                FillFundCombo();

                cboFund.SelectedValue = fundScrn.ACID_id_number;

                LoadGrid();
                foreach (Row row in flxCode.Rows)
                {
                    // Row 0 is the header row, so it is skipped. The first row whose hidden Id
                    // equals the account key from the event args is selected, which then raises
                    // RowColChange.
                    if (row.Index > 0 && int.Parse(row["Id"].ToString()) == e.AccountKey)
                    {
                        flxCode.Select(row.Index, 1);
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called from the dimension setup screen so that funds added or renamed there appear in
        /// the combo. Errors are ignored.
        /// </summary>
        private void RefreshFunds(object eventSender, EventArgs eventArgs)
        {
            try
            {
                FillFundCombo();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the grid tooltip for a dimension number. Dimension 1 returns the year text, for
        /// example "FY-" followed by the year, and dimensions 2 through 9 use the cached lists. The
        /// result is "[type] description", with type "N" when it is blank, for example "[N]
        /// General". It returns "Not Found" when nothing matches, "Not Available" when the
        /// description is blank, and an empty string on any exception, such as a cache that is
        /// still null.
        /// </summary>
        private string AddToolTip(int dimension, string number)
        {
            var dimList = new List<DimensionModel>();
            var dimDescription = "";
            var dimType = "";

            try
            {
                switch (dimension)
                {
                    case 1: // Fiscal Year
                        return $"FY-{int.Parse(cboFY.Text)}";

                    case 2: // Fund
                        // Contains is a substring test, so for number "12" an entry numbered "112"
                        // also matches. The first match in list order is the one used, and the
                        // same holds for cases 3 through 9.
                        dimList = LstDimension2.Where(s => s.Number.Contains(number)).ToList();
                        break;

                    case 3: // Project
                        dimList = LstDimension3.Where(s => s.Number.Contains(number)).ToList();
                        break;

                    case 4: // Function
                        dimList = LstDimension4.Where(s => s.Number.Contains(number)).ToList();
                        break;

                    case 5: // Object
                        dimList = LstDimension5.Where(s => s.Number.Contains(number)).ToList();
                        break;

                    case 6: // Program
                        dimList = LstDimension6.Where(s => s.Number.Contains(number)).ToList();
                        break;

                    case 7: // Subject
                        dimList = LstDimension7.Where(s => s.Number.Contains(number)).ToList();
                        break;

                    case 8: // Job
                        dimList = LstDimension8.Where(s => s.Number.Contains(number)).ToList();
                        break;

                    case 9: // Site
                        dimList = LstDimension9.Where(s => s.Number.Contains(number)).ToList();
                        break;
                }

                var dim = dimList.FirstOrDefault();

                if (dim == null)
                {
                    return "Not Found";
                }

                dimDescription = dim.Description.Trim();
                dimType = dim.Type.Trim();

                if (string.IsNullOrEmpty(dimDescription))
                {
                    dimDescription = "Not Available";
                }
                else
                {
                    if (string.IsNullOrEmpty(dimType))
                    {
                        dimType = "N";
                    }

                    dimDescription = "[" + dimType + "] " + dimDescription;
                }
            }
            catch (Exception)
            {
                return "";
            }

            return dimDescription;
        }

        /// <summary>
        /// Sets AccessLevel from menu access rows. PassId 32 gets level 6 directly. A positive
        /// group id is looked up through group menu access, and group id 0 through the user's own
        /// access. A negative group id matches neither branch, so the level stays 0.
        /// </summary>
        private void FillUser()
        {
            if (PassId == 32)
            {
                AccessLevel = 6;
                return;
            }

            if (GroupScreenId > 0)
            {
                using (var bll = new UsersBLL(Logger, DataAccess))
                {
                    var groupMenus = bll.FillGroupMenuAccess(GroupScreenId);
                    foreach (var model in groupMenus)
                    {
                        // Only the entry with these three menu keys decides the level; the first
                        // match ends the scan.
                        if (model.GPMN_tmnu_autoinckey is 6 && model.GPMN_mmnu_autoinckey is 7 && model.GPMN_bmnu_autoinckey is 15)
                        {
                            AccessLevel = model.GPMN_access;
                            break;
                        }
                    }
                }
            }

            if (GroupScreenId == 0)
            {
                using (var bll = new UsersBLL(Logger, DataAccess))
                {
                    var users = bll.FillUserMenuAccess(PassId);
                    foreach (var user in users)
                    {
                        if (user.MNAC_tmnu_autoinckey is 6 && user.MNAC_mmnu_autoinckey is 7 && user.MNAC_bmnu_autoinckey is 15)
                        {
                            AccessLevel = user.MNAC_access;
                            break;
                        }
                    }
                }
            }

            // Level 3 changes only the title. The controls are disabled by SetControlReadonly for
            // every level below 6.
            if (AccessLevel == 3)
            {
                //readonly
                Text = "Accounts Payable Setup - Read Only Mode";
            }
        }

        /// <summary>
        /// Selecting row 2 and then row 1 makes row 1 a real selection change, so RowColChange
        /// fires and fills the search box and the budget label even if row 1 was already selected.
        /// SetLine only acts when the grid has more than three rows, so with one or two data rows
        /// nothing is selected here.
        /// </summary>
        private void ForceGridSelection()
        {
            if (flxCode.Rows.Count > 1)
            {
                SetLine(2);
                SetLine(1);
            }
        }

        /// <summary>
        /// Each dimension flagged as budgeted for the year gets its column tinted. Dimension k maps
        /// to column k + 1, matching the tooltip mapping, so key 5 colors column 6 (OBJ).
        /// </summary>
        private void ColorBudgetedDimsColumns()
        {
            using (var bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                foreach (var kvp in bll.DimBudgeted)
                {
                    if (kvp.Value)
                    {
                        flxCode.Cols[kvp.Key + 1].Style.BackColor = Color.FromArgb(BudgetUsedColorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Requires more than three rows, which is the header plus at least three data rows, and a
        /// positive index. It selects columns 0 through 5 of the row, and any exception is
        /// swallowed.
        /// </summary>
        private void SetLine(int Index)
        {
            try
            {
                if (flxCode.Rows.Count > 3 && Index != 0 && Index > 0)
                {
                    var rg = new CellRange
                    {
                        r1 = Index,
                        r2 = Index,
                        c1 = 0,
                        c2 = 5
                    };
                    flxCode.Select(rg);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs for the newly selected year before the grid is loaded, so the grid shows the result
        /// of the update. Failures are only logged.
        /// </summary>
        private void UpdateNonDescriptionAccounts()
        {
            try
            {
                using (var bll = new AccountsBLL(Logger, DataAccess))
                {
                    bll.UpdateNonDescriptions(FiscalYear);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error updating non description accounts.");
            }
        }

        private void SetControlReadonly()
        {
            btnAdd.Enabled = AccessLevel >= 6;
            btnEdit.Enabled = AccessLevel >= 6;
            btnRemove.Enabled = AccessLevel >= 6;
            btnBankInfo.Enabled = AccessLevel >= 6;
            btnDimensions.Enabled = AccessLevel >= 6;
            btnCodeCleanup.Enabled = AccessLevel >= 6;
            chkInherit.Enabled = AccessLevel >= 6;
        }

        /// <summary>
        /// The three context menus are looked up by name through ToolStripManager. Menu text is
        /// white on the dark theme and black otherwise, over the form's background color. A
        /// failure, including a menu that is not found, is written to the console and leaves the
        /// renderers unchanged.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
                ToolStrip printCombobox = ToolStripManager.FindToolStrip("ctxPrint");
                ToolStrip optionsCombobox = ToolStripManager.FindToolStrip("ctxMenuOptions");
                ToolStrip codeRep = ToolStripManager.FindToolStrip("ctxCodeReports");
                if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
                {
                    printCombobox.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.White, BackColor);
                    optionsCombobox.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.White, BackColor);
                    codeRep.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.White, BackColor);
                }
                else
                {
                    printCombobox.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.Black, BackColor);
                    optionsCombobox.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.Black, BackColor);
                    codeRep.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.Black, BackColor);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Reloads the grid for the current year and fund using the checked omit options. A nonzero
        /// lastIndex reselects that row after binding, which btnRemove uses to keep the position.
        /// Layout is suspended during the rebind, and the finally block resumes it and pumps
        /// pending messages so the grid repaints even after an error.
        /// </summary>
        private void LoadGrid(int lastIndex = 0)
        {
            using (var bll = new AccountsBLL(Logger, DataAccess))
            {
                try
                {
                    flxCode.SuspendLayout();
                    // Each fragment starts with AND, and the concatenation is passed unchanged to
                    // FillAccounts; no option checked means an empty filter.
                    var filter = "";

                    if (omitClearingAccountCodesToolStripMenuItem.Checked)
                    {
                        // This is a like pattern without wildcards, so only names equal to the
                        // text are excluded.
                        filter += " and ACTR_acct_name not like 'Clearing Account' ";
                    }

                    if (omitAppropriatedOnlyCodesToolStripMenuItem.Checked)
                    {
                        filter += "  and ACTR_acct_name not like '**%' ";
                    }

                    // Keeps a row if any of dimensions 3 through 9 is nonzero. A row whose
                    // dimensions 3 through 9 are all "0" is dropped.
                    if (omitAll0CodesToolStripMenuItem.Checked)
                    {
                        filter += " and (Cast(DMV3_number as Integer) > 0 OR Cast(DMV4_number as Integer) > 0 OR Cast(DMV5_number as Integer) > 0 OR Cast(DMV6_number as Integer) > 0 OR Cast(DMV7_number as Integer) > 0 OR Cast(DMV8_number as Integer) > 0 OR Cast(DMV9_number as Integer) > 0) ";
                    }

                    if (omit100ObjectCodesToolStripMenuItem.Checked)
                    {
                        // Drops object numbers 100 through 199; for example, 150 is removed and
                        // 250 is kept. The 200 option below works the same way for 200 through
                        // 299.
                        filter += "  AND (Cast(DMV5_number as Integer) < 100 OR Cast(DMV5_number as Integer) > 199) ";
                    }

                    if (omit200ObjectCodesToolStripMenuItem.Checked)
                    {
                        filter += "  AND (Cast(DMV5_number as Integer) < 200 OR Cast(DMV5_number as Integer) > 299) ";
                    }

                    if (omitAccountsPayableCodesToolStripMenuItem.Checked)
                    {
                        // Keeps only object numbers 100 through 299. With this and both omit-100
                        // and omit-200 checked, no row can pass the filter.
                        filter += " AND Cast(DMV5_number as Integer) > 99 AND Cast(DMV5_number as Integer) < 300 ";
                    }

                    var dt = CYBELIO.Utils.Extensions.ToDataTable(bll.FillAccounts(FiscalYear, Fund, filter));
                    MaxFund = dt.Compute("max([dmv2_number])", string.Empty).ToString();
                    // The count shown is the DataTable row count, which has no header row to
                    // subtract. The "##,###" format
                    // turns 1234 into "1,234", and zero into an empty string, which is why the
                    // no-results branch below sets the text explicitly.
                    lblRowCount.Text = @"Accounts Listed: " + decimal.Parse(dt.Rows.Count.ToString()).ToString("##,###");
                    flxCode.DataSource = dt;
                    FormatGrid();
                    try
                    {
                        if (lastIndex != 0)
                        {
                            flxCode.Select(lastIndex, 0);
                        }

                        // A row count of 1 means only the header row is present.
                        if (flxCode.Rows.Count == 1)
                        {
                            // reset the text and amount to default when when we don't have any results.
                            txtSearch.Text = "";
                            lblBudgetBalance.Text = "";
                            lblRowCount.Text = @"Accounts Listed: 0";
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
                finally
                {
                    flxCode.ResumeLayout();
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Hides column 0 and every column past 10, then assigns the ten captions by position to
        /// columns 1 through 10. This relies on the column order of the table returned by
        /// FillAccounts. Description is left aligned and takes the remaining width, and columns 2
        /// through 10 are auto-sized before the budget coloring runs.
        /// </summary>
        private void FormatGrid()
        {
            try
            {
                const string columnCaptions = "Description|FY|FND|PRJ|FUNC|OBJ|PRG|SUBJ|JOB|SITE";
                var colNo = 1;

                foreach (Column col in flxCode.Cols)
                {
                    if (col.Index == 0 || col.Index > 10)
                    {
                        flxCode.Cols[col.Index].Visible = false;
                    }
                }

                foreach (var thisCaption in columnCaptions.Split('|'))
                {
                    flxCode.Cols[colNo].Caption = thisCaption;
                    flxCode.Cols[colNo].TextAlign = TextAlignEnum.CenterCenter;
                    colNo++;
                }

                flxCode.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxCode.Cols[1].StarWidth = "1*";
                flxCode.AutoSizeCols(2, 10);
                ColorBudgetedDimsColumns();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading accounts payable setup info, please try again. Error Message: " + ex.Message);
            }
        }

        #endregion Methods

        #region ControlEvents

        /// <summary>
        /// Rebuilds the tooltip on every cell entry. Column c maps to dimension c - 1, so column 2
        /// (FY) is dimension 1 and column 10 (SITE) is dimension 9. Header rows and empty cells
        /// leave no tooltip.
        /// </summary>
        private void flxCode_MouseEnterCell(object sender, RowColEventArgs e)
        {
            toolTip1.RemoveAll();
            if (!(e.Col >= 2 && e.Col <= 10))
            { // 1 through 9 allowed.  Col 0 is hidden yet first. 10 is counter for last
                return;
            }

            if (e.Row >= flxCode.Rows.Fixed)
            {
                string dimension;

                var thisRow = e.Row;
                var thisCol = e.Col;
                var thisDim = thisCol - 1;
                var thisNumber = (string)flxCode.GetData(thisRow, thisCol);

                if (string.IsNullOrEmpty(thisNumber))
                {
                    return;
                }

                dimension = AddToolTip(thisDim, thisNumber);

                toolTip1.SetToolTip(flxCode, dimension);
            }
        }

        /// <summary>
        /// Runs on every selection change. An empty or all-digit search text is replaced with the
        /// account number, and any other text with the description, so the search box keeps the
        /// mode the user is typing in. The text is then selected so the next keypress replaces it.
        /// </summary>
        private void flxCode_RowColChange(object sender, EventArgs e)
        {
            try
            {
                if (SelectedAccount != null)
                {
                    if (txtSearch.Text == "")
                    {
                        txtSearch.Text = SelectedAccount.Account;
                    }
                    else if (Regex.IsMatch(txtSearch.Text, @"^\d+$"))
                    {
                        txtSearch.Text = SelectedAccount.Account;
                    }
                    else
                    {
                        txtSearch.Text = SelectedAccount.Description;
                    }
                    using (var bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
                    {
                        // The balance is formatted with "n2", for example 1234.5 becomes
                        // "1,234.50" under a culture that uses commas for thousands. Any failure,
                        // such as a missing budget row, is swallowed and leaves the label
                        // unchanged.
                        lblBudgetBalance.Text = "Budget Balance: " + bll.FillSingle(SelectedAccount.BudgetId).BudgetBalance.ToString("n2");
                    }
                }

                txtSearch.SelectAll();
                txtSearch.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the shared keyboard-search counter, so the next typed character starts a new
        /// search.
        /// </summary>
        private void flxCode_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
            ForceGridSelection();
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            txtSearch.SelectionStart = 0;
            txtSearch.SelectionLength = txtSearch.TextLength;
            CharacterCount = 0;
        }

        /// <summary>
        /// The arrow keys move the grid selection one row from the top selected row while focus
        /// stays in the search box. Any exception from stepping past either end is swallowed.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            var topRow = flxCode.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                // nothing for now.
            }
            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    var range = flxCode.GetCellRange(topRow + 1, 0);
                    flxCode.Select(range);
                    CharacterCount = 0;
                }
                catch
                {
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    var range = flxCode.GetCellRange(topRow - 1, 0);
                    flxCode.Select(range);
                    CharacterCount = 0;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The TextBox does not insert the character itself because Handled is set, so any change
        /// to the text comes from SearchSelectGrid. That routine also updates the static
        /// CharacterCount by reference.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFormRoutines.SearchSelectGrid(ref flxCode, ref txtSearch, 1, 16, ref CharacterCount, e.KeyChar);
            e.Handled = true;
        }

        /// <summary>
        /// An empty year comes from the -1 step in SetComboYearFromSystemSettings and is ignored.
        /// The eight dimension fills start without being awaited, and the grid loads at once. The
        /// budget recalculation then runs on a thread-pool thread, and the bll instance stays alive
        /// until it finishes because the await is inside the using block. ForceGridSelection runs
        /// afterwards, so the budget label is read after the recalculation.
        /// </summary>
        private async void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var year = cboFY.Text;
                if (year == "")
                {
                    return;
                }

                UpdateNonDescriptionAccounts();
                FillDimension2Async();
                FillDimension3Async();
                FillDimension4Async();
                FillDimension5Async();
                FillDimension6Async();
                FillDimension7Async();
                FillDimension8Async();
                FillDimension9Async();
                LoadGrid();
                await Task.Run(() => { bll.RecalculateBudgetSingleYear(year); });
            }
            ForceGridSelection();
        }

        private void ResizeCustom()
        {
            FormatGrid();
        }

        #region Fill Dimensions

        /// <summary>
        /// Loads dimension 2 for the current year on a thread-pool thread and assigns the list when
        /// it completes. Errors are logged and leave the previous list in place. Methods 3 through
        /// 9 follow the same pattern for their own dimension.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension2 = await Task.Run(() => bll.Fill(2, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension3Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension4Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension5Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension6Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension7Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension8Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension9Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        #endregion Fill Dimensions

        #endregion ControlEvents

        #region MenuEvents

        /// <summary>
        /// Argument 0 comes from the all-codes menu item, while the bad-codes item below passes 1;
        /// both report on the selected fiscal year.
        /// </summary>
        private void printAllCodeListingFiscalYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var rpt = new Classes.APOCASReport(BusinessLogic, SystemSettings, FiscalYear, 0);
            rpt.RenderReport();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var rpt = new Classes.APOCASReport(BusinessLogic, SystemSettings, FiscalYear, 1);
            rpt.RenderReport();
        }

        /// <summary>
        /// The footer count subtracts the header row. When the app runs on the cloud, the print
        /// dialog flag is left off.
        /// </summary>
        private void printGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (flxCode.Rows.Count == 1)
            {
                MessageBox.Show(@"No information to print, please try again.", @"Accounts Payable Setup");
                return;
            }

            if (modSettings.IsOnCloud)
            {
                flxCode.PrintGrid($@"Account Listing {FiscalYear} {cboFund.Text}", PrintGridFlags.FitToPageWidth,
                    $@"Account Listing {FiscalYear} {cboFund.Text} {DateTime.Now.ToShortDateString()}",
                    $"(Number of accounts: {flxCode.Rows.Count - 1})");
            }
            else
            {
                flxCode.PrintGrid($@"Account Listing {FiscalYear} {cboFund.Text}", PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPrintDialog,
                    $@"Account Listing {FiscalYear} {cboFund.Text} {DateTime.Now.ToShortDateString()}",
                    $"(Number of accounts: {flxCode.Rows.Count - 1})");
            }
        }

        private void saveGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (flxCode.Rows.Count == 1)
                {
                    MessageBox.Show(@"No information to save, please try again.", @"Accounts Payable Setup");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                var docPath = modSettings.GetDocsFolder().DocPath;
                // The date part is written in year, day, month order. A file with the same name is
                // deleted first so the export starts fresh.
                var filename = $@"Account Listing {FiscalYear} {cboFund.Text}_{DateTime.Now:yyyyddMM}.xlsx";
                var filepath = Path.Combine(docPath, filename);
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

                flxCode.SaveExcel(filepath, $@"Account Listing {FiscalYear}", FileFlags.OpenXml | FileFlags.IncludeFixedCells);

                if (modSettings.IsOnCloud)
                {
                    // On the cloud the file is also copied, overwriting any earlier copy, into the
                    // browser download folder; otherwise the documents folder is opened in the
                    // shell.
                    File.Copy(filepath, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.BrowserDownloadFolder).DocPath, filename), true);
                    MessageBox.Show($@"Your file {filename} has been saved to your browser.", @"Accounts Payable Setup");
                }
                else
                {
                    MessageBox.Show($@"Your file {filename} has been saved to your default trends path, we will now open a folder to the file.", @"Accounts Payable Setup");
                    Process.Start(docPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"An error occurred producing your export. " + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void gridOptions_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        #endregion MenuEvents

        #region ButtonEvents

        private void btnBankInfo_Click(object sender, EventArgs e)
        {
            try
            {
                var screen = new FrmBankInfo(BusinessLogic, SystemSettings);
                screen.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading bank information screen, please try again. \r\n Error Message: " + ex.Message, "AP Setup");
            }
        }

        private void btnDimensions_Click(object sender, EventArgs e)
        {
            try
            {
                var frmDimensionSetup1 = new FrmDimensionSetup(BusinessLogic, SystemSettings, FiscalYear);
                frmDimensionSetup1.Show();
                // The callback is attached after Show; through RefreshFunds it refills the fund
                // combo when the dimension screen raises it.
                frmDimensionSetup1.Refreshparent += RefreshFunds;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading bank information screen, please try again. \r\n Error Message: " + ex.Message, "AP Setup");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // With the inherit box checked, the current row's account pre-fills the add
                // screen; SelectedAccount may still be null when no row is selected.
                var screen = new FrmNewCode(BusinessLogic, SystemSettings, Fund, FiscalYear, chkInherit.Checked ? SelectedAccount : null);
                screen.Show();
                screen.CodeAdded += RefreshScreen;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error adding code, please try again. \r\n Error Message: " + ex.Message, "AP Setup");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var screen = new FrmNewCode(BusinessLogic, SystemSettings, Fund, FiscalYear, SelectedAccount, true);
                screen.Show();
                screen.CodeAdded += RefreshScreen;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error editing code, please try again. \r\n Error Message: " + ex.Message, "AP Setup");
            }
        }

        /// <summary>
        /// Deletion follows a fixed order. First, blocking reasons stop it outright. Next, a
        /// warning about the last account in a budget group asks for confirmation and, if accepted,
        /// records an audit entry. Otherwise a plain confirmation is asked, so the user confirms
        /// exactly once. Each read of SelectedAccount queries the data layer again.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                using (var bll = new AccountsBLL(Logger, DataAccess))
                {
                    var canDelete = bll.CheckIfWeCanDeleteAccount(FiscalYear, SelectedAccount.Id);
                    if (canDelete != "")
                    {
                        MessageBox.Show("We cannot delete this account for the following reason(s): \r\n \r\n" + canDelete, "AP Setup");
                        return;
                    }

                    decimal moveAmount = 0;
                    var budgetDeleted = bll.CheckforLastAccountInBudgetGroup(FiscalYear, SelectedAccount.BudgetId, ref moveAmount);
                    if (budgetDeleted != "" && MessageBox.Show(budgetDeleted + "\r\nContinue with deleting?", @"AP Setup", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    if (budgetDeleted != "")
                    {
                        using (var budgetBll = new BudgetBLL(Logger, DataAccess, FiscalYear))
                        {
                            // The amount is stored negated, so a moveAmount of 500 is logged as
                            // -500. Both account keys are 0, the time is an OLE Automation date,
                            // and the entry is written before the account itself is deleted.
                            var audit = new BudgetAuditModel
                            {
                                Pass_Autoinc_key = TrendsGlobals.GlobalVars.UserID,
                                Frm_Actr_Autoinc_Key = 0,
                                To_Actr_Autoinc_Key = 0,
                                Amount_Moved = -1 * moveAmount,
                                Moved_Date = DateTime.Now.ToOADate(),
                                Moved_In = (int)BudgetAuditModel.MoveType.Deleting,
                                budg_audit_fisyr = FiscalYear
                            };
                            budgetBll.AddBudgetAuditEntry(audit);
                        }
                    }

                    if (budgetDeleted == "" &&
                        MessageBox.Show("Are you sure you want to delete the selected account?", "AP Setup", MessageBoxButtons.YesNo) ==
                        DialogResult.No)
                    {
                        return;
                    }

                    bll.DeleteAccount(FiscalYear, SelectedAccount.Id);
                    bll.DeleteBudgetAccountsNotAssociatedToAccountsTable(); // just for an extra level of insurance.

                    // Moves the selection up one row and then reloads at that row. For example,
                    // deleting row 5 selects row 4 and LoadGrid(4) reselects it. With three or
                    // fewer rows SetLine does nothing, and the old row index is reused.
                    SetLine(flxCode.Selection.TopRow - 1);
                    LoadGrid(flxCode.Selection.TopRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Removing code, please try again. \r\n Error Message: " + ex.Message, "AP Setup");
            }
        }

        /// <summary>
        /// Opens the options menu at the button's lower-left corner, converted to screen
        /// coordinates; the print and report buttons below do the same for their own menus.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            var btnSender = (Button)sender;
            var ptLowerLeft = new Point(0, btnSender.Height);
            ptLowerLeft = btnSender.PointToScreen(ptLowerLeft);
            ctxMenuOptions.Show(ptLowerLeft);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var btnSender = (Button)sender;
            var ptLowerLeft = new Point(0, btnSender.Height);
            ptLowerLeft = btnSender.PointToScreen(ptLowerLeft);
            ctxPrint.Show(ptLowerLeft);
        }

        private void btnCodeReport_Click(object sender, EventArgs e)
        {
            var btnSender = (Button)sender;
            var ptLowerLeft = new Point(0, btnSender.Height);
            ptLowerLeft = btnSender.PointToScreen(ptLowerLeft);
            ctxCodeReports.Show(ptLowerLeft);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion ButtonEvents
    }
}
