/*
 * Shows one fiscal year's budget codes in a C1FlexGrid and lets the user browse, search, edit,
 * zero, sort and export them, with the selected row's totals in the side panel. Load reads the
 * system settings, fills the year combo and applies menu rights. Choosing a year, including the
 * one taken from the settings, runs the main path: level combos, sort strings, FillScreen's
 * rebuild of the grid from BudgetBLL.Fill, background loads of the dimension lists used for cell
 * tooltips, and a background recalculation. Selecting a row copies its values into the side
 * controls, and EditSaveRoutine switches between browse and edit mode and writes changes to both
 * the grid row and the database. Many handlers address grid columns by fixed position, so
 * FillScreen's projected field order and those column numbers must change together.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Utils;
using TrendsBudget.Classes;
using TrendsBudget.forms;

namespace TrendsBudget.forms
{
    internal partial class MainForm : Form
    {

        /// <summary>
        /// Stores the business-logic object and takes its logger and data access from it; every BLL
        /// the form creates later is built from these two. ShowAlways lets the grid's cell tooltips
        /// appear even while the form is not the active window.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            TopMost = false;
            ToolTip1.ShowAlways = true;

        }

        #region ' Private Globals '
        /// <summary>
        /// Number of characters typed into the search box, passed by reference to the shared grid
        /// search routine. It is static, so all MainForm instances share one count. Clicking the
        /// search box or the grid, or finishing a save, resets it to zero so the next key starts a
        /// fresh search.
        /// </summary>
        static int CharacterCount = 0;
        /// <summary>
        /// Original sizes of the form's controls, captured on load and used by the resize routines
        /// to scale them.
        /// </summary>
        private readonly List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// ARGB values for Color.FromArgb; the alternate value becomes the back colour of the
        /// dimension columns in MakeBudgetedDimsColumnsVisible.
        /// </summary>
        private const int BudgetUsedColorCode = -16711936, BudgetUsedAltColorCode = -16717824;
        /// <summary>
        /// Reference bounds for the resize routines, set in MainForm_Load.
        /// </summary>
        private Rectangle originalFormSize;

        /// <summary>
        /// Sort expressions written with database column names such as DMV4_Number. BuildSortQuery
        /// rebuilds them for each selected year, and FillScreen rewrites them into grid column
        /// names. Because they are static, all open instances share them.
        /// </summary>
        static string SortFuncObj, SortObjFunc, SortSubjFull, SortFullBudgCode, SortSiteFull;

        /// <summary>
        /// Highest Fund value in the current grid data, as text. FillScreen recomputes it on every
        /// load, and the print menu passes it to the listing report; "11" is only the value before
        /// the first fill.
        /// </summary>
        private string MaxFund = "11";

        /// <summary>
        /// Flag values cast to the C1 enums: the first goes to the caption Subtotal call, the
        /// second to the sum Subtotal calls, and the third to SaveExcel.
        /// </summary>
        private const AggregateFlags SubtotalCaptionFlags = (AggregateFlags)8;
        private const AggregateFlags SubtotalSumFlags = (AggregateFlags)32;
        private const FileFlags ExcelExportFlags = (FileFlags)65;

        #endregion

        #region ' Startup Routines '
        /// <summary>
        /// The order of calls matters. GetSystemSettings must run before FillYearCombo, because
        /// SetComboYearFromSystemSettings reads SystemSettings.SYSI_fisyr, and selecting that year
        /// fires cboFY_SelectedIndexChanged, which fills the grid. BudgetAccess then applies menu
        /// and button rights.
        /// </summary>
        public void MainForm_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            GetSystemSettings();
            FillYearCombo();
            BudgetAccess();
            // Adds the amount box's formatter and key filter, plus one shared sort handler for the
            // four sort items, alongside the handlers the designer attached.
            HookupEvents();
            // 1052 by 680, at the form's current position, is the fixed reference against which
            // the resize routines scale the form and the controls recorded in l_ControlList.
            originalFormSize = new Rectangle(Location.X, Location.Y, 1052, 680);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // After each optimized resize, ResizeCustom reapplies FillScreen's column sizing to
            // the grid.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) =>
            {

                ResizeCustom();

            });

            // Subscribes first and then applies the current theme once, so the form starts in the
            // active theme and follows later theme changes.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();

            // Focus starts in the search box, which also takes Up, Down and Enter for grid
            // navigation and editing.
            txtSearch.Focus();
        }

        /// <summary>
        /// Called once, from MainForm_Load. txtBudgetAmount already has the designer's
        /// txtBudgetAmount_Leave handler. When the box loses focus, the balance is therefore
        /// recalculated from the raw text first, and TextBoxDecimal_Leave reformats the text
        /// second.
        /// </summary>
        private void HookupEvents()
        {
            // Leave events

            this.txtBudgetAmount.Leave += TextBoxDecimal_Leave;

            // Key events

            this.txtBudgetAmount.KeyPress += Currency_KeyPress;

            // Menu events

            this.mnuFullCode.Click += MenuCodeSort;
            // All four sort items share MenuCodeSort, which picks the sort from the item's text.
            this.mnuFuncObj.Click += MenuCodeSort;
            this.mnuObjFunc.Click += MenuCodeSort;
            this.mnuSiteFull.Click += MenuCodeSort;
        }

        /// <summary>
        /// Runs BudgetBLL.UpdateNonDescriptions for the selected year. cboFY_SelectedIndexChanged
        /// calls it before FillScreen, so the grid loads after the update. Failures are logged and
        /// the year change carries on.
        /// </summary>
        private void UpdateNonDescriptionBudgets()
        {
            try
            {
                // Every BudgetBLL in the form is built from cboFY.Text, the displayed text of the
                // year list, parsed as an integer. Text that is not a plain number throws here and
                // is caught below.
                using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    bll.UpdateNonDescriptions(int.Parse(cboFY.Text));
                }
            }
            catch (Exception exc)
            {
                Logger.Here().Error(exc, "Error updating non description budgets.");
            }
        }

        /// <summary>
        /// Binds both level combos to BudgetBLL's code lists, with Code as both display and value.
        /// This lets gridBudget_SelChange select a row's levels by setting SelectedValue to the
        /// code text, and lets EditSaveRoutine read them back through Text. Errors are only logged.
        /// </summary>
        private void FillLevels()
        {
            try
            {
                cboPrimary.Items.Clear();
                cboSecondary.Items.Clear();

                using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    cboPrimary.DataSource = bll.PrimaryFill();
                    cboPrimary.DisplayMember = "Code";
                    cboPrimary.ValueMember = "Code";

                    cboSecondary.DataSource = bll.SecondaryFill();
                    cboSecondary.DisplayMember = "Code";
                    cboSecondary.ValueMember = "Code";
                }

            }
            catch (Exception exc)
            {
                Logger.Here().Error(exc, "Error filling primary/secondary level combos.");
            }
        }

        /// <summary>
        /// Handler for AdjustBudgetForm.RefreshNeeded. It rebuilds the grid in full-code order with
        /// the current negative-balance setting, whatever sort the user had chosen, and ignores any
        /// exception.
        /// </summary>
        public void RefreshScreen(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Rebuilds the grid from BudgetBLL.Fill for the selected year. sort uses database column
        /// names and is translated to grid names; negative limits the view to rows with Balance
        /// below zero; a non-zero lastIndex is reselected at the end. Column visibility, formats,
        /// widths and the grand-total row are all reapplied on each call, after the new DataSource
        /// is assigned.
        /// </summary>
        private void FillScreen(string sort, bool negative = false, int lastIndex = 0)
        {
            // SelChange is detached for the data load and reattached just before the DataSource
            // assignment, so only selection changes from the binding onward reach
            // gridBudget_SelChange.
            gridBudget.SelChange -= gridBudget_SelChange;
            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    // The numeric references in this class assume the projected field order maps
                    // to grid columns after row-header column 0. Description is 1, Year to Site
                    // are 2–10, Primary and Secondary are 11–12, and Budget, Requisitions,
                    // Encumberances, Expenses and Balance are 13–17. BudgetShared is 18, FullCode
                    // 19 and BudgKey 20. Adding or moving a field shifts every one of these.
                    var dataTable = bll.Fill().Select(
                                    o => new
                                    {
                                        Description = o.BUDG_descr,
                                        Year = o.DMV1_number,
                                        Fund = o.DMV2_number,
                                        Proj = o.DMV3_number,
                                        Func = o.DMV4_number,
                                        Obj = o.DMV5_number,
                                        Prog = o.DMV6_number,
                                        Subj = o.DMV7_number,
                                        Job = o.DMV8_number,
                                        Site = o.DMV9_number,
                                        Primary = o.PMLV_code,
                                        Secondary = o.SCLV_code,
                                        Budget = o.BUDG_amount,
                                        Requisitions = o.BUDG_reqamt,
                                        Encumberances = o.BUDG_encamt,
                                        Expenses = o.BUDG_waramt,
                                        Balance = o.BudgetBalance,
                                        BudgetShared = o.Shared,
                                        FullCode = o.BudgetCode,
                                        BudgKey = o.Id
                                    })
                            .ToDataTable();


                    // needed to manipulate color in Dim columns - (max of Fund)
                    MaxFund = dataTable.Compute("max([Fund])", string.Empty).ToString();
                    //


                    if (sort != null)
                    {
                        // The text is lower-cased first, so each Replace has only one spelling to
                        // match. For example, "DMV4_Number, DMV5_Number, DMV1_Number" becomes
                        // "dmv4_number, dmv5_number, dmv1_number" and then "Func, Obj, Year".
                        sort = sort.ToLower().Replace("dmv1_number", "Year");
                        sort = sort.Replace("dmv2_number", "Fund");
                        sort = sort.Replace("dmv3_number", "Proj");
                        sort = sort.Replace("dmv4_number", "Func");
                        sort = sort.Replace("dmv5_number", "Obj");
                        sort = sort.Replace("dmv6_number", "Prog");
                        sort = sort.Replace("dmv7_number", "Subj");
                        sort = sort.Replace("dmv8_number", "Job");
                        sort = sort.Replace("dmv9_number", "Site");
                        dataTable.DefaultView.Sort = sort;

                    }

                    if (negative)
                    {
                        // Balance is the projected BudgetBalance. With the box checked, only rows
                        // below zero are bound, and the grand total covers only those rows.
                        dataTable.DefaultView.RowFilter = "Balance < 0";
                    }

                    gridBudget.SelChange += gridBudget_SelChange;
                    gridBudget.DataSource = dataTable;

                    // Every column except the row header and Description is hidden first.
                    // MakeBudgetedDimsColumnsVisible then shows only the dimension columns the
                    // year budgets. Primary, Secondary and the amount columns stay hidden but
                    // still hold the values gridBudget_SelChange reads.
                    foreach (Column column in gridBudget.Cols)
                    {
                        if (column.Index != 1 && column.Index != 0)
                        {
                            gridBudget.Cols[column.Index].Visible = false;
                        }

                        // Columns 2–10 are the nine dimension columns. They are centred, bold and
                        // mergeable, so the Merge setting can join equal neighbouring values.
                        if (column.Index >= 2 && column.Index < 11)
                        {
                            column.TextAlign = TextAlignEnum.CenterCenter;
                            column.StyleNew.Font = new Font(column.Style.Font, FontStyle.Bold);
                            column.AllowMerging = true;
                        }
                    }

                    MakeBudgetedDimsColumnsVisible();

                    // The two AutoSizeCols calls size the columns, the second covering columns 2
                    // through 17, and the star width gives Description the remaining width.
                    // ResizeCustom repeats these same steps after a resize.
                    gridBudget.AutoSizeCols(15);
                    gridBudget.AutoSizeCols(2, 17, 15);
                    gridBudget.Cols[1].StarWidth = "1*";

                    // Typing the amount columns 13–17 as nullable decimal with format N shows them
                    // with thousands separators and lets the Subtotal calls below sum them.
                    gridBudget.Cols[13].DataType = typeof(Decimal?);
                    gridBudget.Cols[14].DataType = typeof(Decimal?);
                    gridBudget.Cols[15].DataType = typeof(Decimal?);
                    gridBudget.Cols[16].DataType = typeof(Decimal?);
                    gridBudget.Cols[17].DataType = typeof(Decimal?);

                    gridBudget.Cols[13].Format = "N";
                    gridBudget.Cols[14].Format = "N";
                    gridBudget.Cols[15].Format = "N";
                    gridBudget.Cols[16].Format = "N";
                    gridBudget.Cols[17].Format = "N";

                    // The row-header column, where gridBudget_SelChange draws the selection arrow,
                    // gets a thirtieth of the grid width; at the designed width of 856 that is 28
                    // pixels.
                    gridBudget.Cols[0].Width = gridBudget.Width / 30; // Add Col Width Dynamics.

                    // Subtotal0 is the style of the grand-total row. It borrows the fixed-row look
                    // and uses a font two points smaller than the grid's, right alignment and
                    // format N.
                    CellStyle gridBudget_Header4 = gridBudget.Styles[CellStyleEnum.Subtotal0];
                    gridBudget_Header4.MergeWith(gridBudget.Styles.Fixed);
                    gridBudget_Header4.Font = new Font(gridBudget.Font.FontFamily, gridBudget.Font.Size - 2, FontStyle.Bold);
                    gridBudget_Header4.Border.Direction = BorderDirEnum.Horizontal;
                    gridBudget_Header4.TextAlign = TextAlignEnum.RightCenter;
                    gridBudget_Header4.DataType = typeof(Decimal?);
                    gridBudget_Header4.Format = "N";
                    gridBudget_Header4.BackColor = gridBudget.Styles.Fixed.BackColor;
                    gridBudget_Header4.Margins = new Margins(0, 0, 1, 1);

                    // Clear removes earlier total rows, then one grand-total row is built: the
                    // caption "Budget Total:" in Description and sums of columns 13–17. With the
                    // designer's SubtotalPosition of BelowData, this row is the grid's last, which
                    // is why other handlers skip Rows.Count - 1 as well as header row 0.
                    gridBudget.Tree.Column = -1;
                    gridBudget.Subtotal(AggregateEnum.Clear);
                    gridBudget.Subtotal(AggregateEnum.None, -1, 2, 2, 1, "Budget Total:", SubtotalCaptionFlags);
                    gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 13, null, SubtotalSumFlags);
                    gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 14, null, SubtotalSumFlags);
                    gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 15, null, SubtotalSumFlags);
                    gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 16, null, SubtotalSumFlags);
                    gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 17, null, SubtotalSumFlags);

                    // Reselects the row the caller passed, such as the saved row after a
                    // negative-balance reload. An index that the new rows no longer reach throws
                    // and is ignored, leaving the binding's selection in place.
                    try
                    {
                        if (lastIndex != 0)
                        {
                            gridBudget.Select(lastIndex, 0);
                        }

                    }
                    catch (Exception)
                    {

                    }
                    // Processes pending window messages, such as painting, before the method
                    // returns.
                    Application.DoEvents();

                }
                catch (Exception exc)
                {
                    // Errors from loading or formatting are logged by message only, and the grid
                    // keeps whatever state it had reached.
                    Logger.Here().Error(exc.Message);
                }
            }
        }

        #endregion

        #region ' Current System Settings Related '

        // Current System 
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }


        /// <summary>
        /// Last row returned by GetSystemSettings. It supplies the default fiscal year and the
        /// system name used in export file names, and it is passed to the level editor and the
        /// listing report.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }
        /// <summary>
        /// Lookup lists for dimensions 2–9, loaded in the background by the FillDimension methods
        /// on each year change and read by AddToolTip. Until a load finishes, a list may be null or
        /// may still hold the previous year's entries.
        /// </summary>
        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }

        #endregion

        #region ' Routines '

        /// <summary>
        /// Applies the global theme through the theme controller. It gives the menu strip a
        /// renderer built from white for a dark theme or black otherwise, together with the form's
        /// back colour, and sets the strip to that back colour. GlobalVars.ThemeChanged raises it
        /// again; failures go to the console only.
        /// </summary>
        private void setTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;

                // Finds the menu strip by its Name, "menuBar", so renaming the control changes
                // what is found here.
                var ts = ToolStripManager.FindToolStrip("menuBar");

                if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
                {
                    ts.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                }
                else
                {
                    ts.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                }

                this.menuBar.BackColor = this.BackColor;
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }

        }

        /// <summary>
        /// DimBudgeted maps a dimension number to whether the year budgets it; dimension n sits in
        /// grid column n + 1, so dimension 2 (Fund) is column 3. Every listed dimension column gets
        /// the alternate colour, whether it is shown or hidden.
        /// </summary>
        private void MakeBudgetedDimsColumnsVisible()
        {
            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                foreach (var kvp in bll.DimBudgeted)
                {
                    gridBudget.Cols[kvp.Key + 1].Visible = kvp.Value ? true : false;
                    gridBudget.Cols[kvp.Key + 1].Style.BackColor = Color.FromArgb(BudgetUsedAltColorCode);
                }
            }
        }

        /// <summary>
        /// Exports the bound grid to an .xlsx file in the documents folder, named from the fiscal
        /// year text and the system name. It then rebuilds the grid, which drops the temporary
        /// filter and restores the normal column visibility.
        /// </summary>
        private void ExportGridXlsx()
        {
            string FileName = "Budget Export FY" + cboFY.Text + " " + SystemSettings.SYSI_name + ".xlsx";
            var docs = modSettings.GetDocsFolder();
            string SaveName = Path.Combine(docs.DocPath, FileName);

            // Ask the user whether budget codes without balances should be left out of the export.
            if (MessageBox.Show("Exclude Budget Items With no Appropriated/Encumbered/Expense balances?", "Budget Export",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DataView view = ((DataTable)gridBudget.DataSource).DefaultView;
                // Keeps rows with a positive requisition, expense or encumbrance amount, plus rows
                // whose Description is literally 'Description'. A row with only a budget amount is
                // dropped. An existing negative-balance filter is kept by joining the two with
                // "and".
                string balanceFilter = "(Requisitions > 0 or Expenses > 0 or Encumberances > 0 or Description = 'Description')";
                view.RowFilter = string.IsNullOrEmpty(view.RowFilter) ? balanceFilter : view.RowFilter + " and " + balanceFilter;
            }
            // unhide columns so they export properly
            foreach (Column column in gridBudget.Cols)
            {
                // Shows columns 1–17. Columns 18 and up keep the visibility they already had, and
                // MakeBudgetedDimsColumnsVisible then re-hides unbudgeted dimensions.
                if (column.Index < 18 && column.Index != 0)
                {
                    gridBudget.Cols[column.Index].Visible = true;
                }
            }

            // Re-hides unbudgeted dimensions after the blanket unhide, so the sheet has
            // Description, the budgeted dimensions, both levels and the five amount columns.
            MakeBudgetedDimsColumnsVisible();
            gridBudget.SaveExcel(SaveName, "Budget FY" + cboFY.Text, ExcelExportFlags);
            FillScreen(SortFullBudgCode, chkNegativeBal.Checked); // Fixes Hide Columns and removes the filter applied.
            // In the cloud setup, the file is also copied into the web-download folder, replacing
            // any earlier copy. Otherwise the documents folder is opened through Process.Start.
            if (modSettings.IsOnCloud)
            {
                var docsweb = modSettings.GetDocsFolder(modSettings.ExportFileType.WebDownload);
                System.IO.File.Copy(SaveName, System.IO.Path.Combine(docsweb.DocPath, FileName), true);
                MessageBox.Show("Your file has been saved to your browser.", "Budget Export");
            }
            else
            {
                MessageBox.Show("Your file has been saved to your default trends save path with the name: " + FileName + ", we will now open a folder to the file.", "Budget Export");
                System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
            }
        }



        /// <summary>
        /// The change handler is detached while the DataSource is bound, because binding selects
        /// the first year and would otherwise load that year before the settings year is chosen.
        /// SetComboYearFromSystemSettings reattaches it.
        /// </summary>
        private void FillYearCombo()
        {
            cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFY.DataSource = bll.GetYearList();
                cboFY.DisplayMember = "Text";
                cboFY.ValueMember = "ACTR_year";
                SetComboYearFromSystemSettings();
            }

        }


        /// <summary>
        /// Reattaches the change handler, then finds the year whose ACTR_year text equals
        /// SYSI_fisyr. Setting -1 before i forces a change even when i is already selected: if
        /// binding left index 0 selected and the settings year is also at 0, assigning 0 alone
        /// would raise nothing. The -1 step raises the handler with empty text, which returns at
        /// once. If no year matches, nothing is loaded until the user picks one.
        /// </summary>
        private void SetComboYearFromSystemSettings()
        {
            cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
            if (SystemSettings.SYSI_fisyr != "")
            {
                for (int i = 0; i <= cboFY.Items.Count - 1; i++)
                {
                    if (SystemSettings.SYSI_fisyr == ((YearListModel)cboFY.Items[i]).ACTR_year.ToString())
                    {
                        cboFY.SelectedIndex = -1;
                        cboFY.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the last row the lookup returns; if it returns none, SystemSettings stays null.
        /// </summary>
        private void GetSystemSettings()
        {
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var item in bll.GetSystemSettings())
                {
                    SystemSettings = item;
                }
            }
        }

        /// <summary>
        /// Sets editing rights from a menu-access level. User ID 32 gets 10 directly; group members
        /// get their group's level and other users their own, both read with the arguments 6, 7,
        /// 18. Below 6, the transfer and wizard items are hidden and Edit and Add Levels are
        /// disabled. At 6 or more they are enabled, and the Audit button, which the designer hides,
        /// is shown.
        /// </summary>
        private void BudgetAccess()
        {
            int ma = 0;
            if (TrendsGlobals.GlobalVars.UserID == 32)
            {
                ma = 10;
            }
            else if (TrendsGlobals.GlobalVars.UserGrpID > 0)
            {
                using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    ma = bll.GetGroupMenuAccess(6, 7, 18);
                }
            }
            else
            {
                using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    ma = bll.GetMenuAccess(6, 7, 18);
                }
            }

            if (ma < 6)
            {
                mnuAdjustBudget.Enabled = false;
                mnuAdjustBudget.Visible = false;
                btnEdit.Enabled = false;
                btnAddCode.Enabled = false;
                mnuBudgWizard.Visible = false;
            }
            else
            {
                mnuAdjustBudget.Visible = true;
                mnuAdjustBudget.Enabled = true;
                btnEdit.Enabled = true;
                btnAddCode.Enabled = true;
                mnuBudgWizard.Visible = true;
                btnAudit.Visible = true;
            }


        }

        /// <summary>
        /// Builds the sort expressions for a year. The full-code order comes from the BLL. The
        /// second BLL string, prefixed with ", " when not empty, is appended to the
        /// function/object, object/function and subject orders, while the site order lists all nine
        /// dimensions. For example, with "DMV6_Number" SortFuncObj becomes "DMV4_Number,
        /// DMV5_Number, DMV1_Number, DMV2_Number, DMV3_Number , DMV6_Number".
        /// </summary>
        private void BuildSortQuery(string year)
        {
            string rtn2;
            rtn2 = "";
            SortFullBudgCode = "";
            var bll = new BudgetBLL(Logger, DataAccess, int.Parse(year));
            SortFullBudgCode = bll.BudgetSortSQLFromDictionary();
            rtn2 = bll.BudgetSortSQLFromDictionaryGreatThanDim5();
            rtn2 = rtn2 == "" ? "" : ", " + rtn2;
            SortFuncObj = "DMV4_Number, DMV5_Number, DMV1_Number, DMV2_Number, DMV3_Number " + rtn2;
            SortObjFunc = "DMV5_Number, DMV4_Number, DMV1_Number, DMV2_Number, DMV3_Number " + rtn2;
            SortSiteFull = "DMV9_Number, dmv1_number, dmv2_number, dmv3_number, dmv4_number, Dmv5_number, dmv6_number, dmv7_number, dmv8_number";
            SortSubjFull = "DMV7_Number, Dmv2_number, dmv3_number, dmv4_number, dmv5_number " + rtn2;
        }

        /// <summary>
        /// enabled = true is browse mode: grid, search, year and sort are usable, description and
        /// amount are read-only, and the level combos and Locked Code are disabled. false is edit
        /// mode, the reverse. Add Levels and Audit come on only where BudgetAccess left Edit on.
        /// </summary>
        private void editMode(bool enabled)
        {
            gridBudget.Enabled = enabled;
            chkNegativeBal.Enabled = enabled;
            btnAddCode.Enabled = enabled && btnEdit.Enabled;
            btnAudit.Enabled = enabled && btnEdit.Enabled;
            txtBudgetDescription.ReadOnly = enabled ? true : false;
            txtBudgetAmount.ReadOnly = enabled ? true : false;
            mnuSort.Enabled = enabled;
            txtSearch.Enabled = enabled;
            cboFY.Enabled = enabled;

            // Locked Code and both level combos can be changed only in edit mode; the designer
            // also starts them disabled.
            chkSharedBudg.Enabled = !enabled ? true : false;
            cboPrimary.Enabled = !enabled ? true : false;
            cboSecondary.Enabled = !enabled ? true : false;

        }

        /// <summary>
        /// Two-step handler keyed on the Edit button's caption. "&amp;Edit" switches to edit mode
        /// and relabels the buttons Save and Cancel; "&amp;Save" writes the selected row. The
        /// captions are the state, so changing their text breaks this toggle and btnExit_Click's
        /// Cancel test.
        /// </summary>
        private void EditSaveRoutine()
        {
            if (btnEdit.Text == "&Edit")
            {
                editMode(false);
                btnExit.Text = "&Cancel";
                btnEdit.Text = "&Save";

                // Focus goes to the amount when the code already has a description, and otherwise
                // to the description so it is filled in first.
                if (txtBudgetDescription.TextLength != 0)
                {
                    txtBudgetAmount.Focus();
                }
                else
                {
                    txtBudgetDescription.Focus();
                }
            }
            else
            {
                try
                {
                    int rowPosition = 0;
                    // Saves against the top row of the current selection, whose BudgKey is the
                    // record key.
                    rowPosition = gridBudget.Selection.TopRow;
                    Row row = gridBudget.Rows[rowPosition];
                    int BudgKey = int.Parse(row["BudgKey"].ToString());
                    // NumberStyles.Number accepts a sign, a decimal point and thousands separators
                    // but not '$'. Text such as "$0.00" throws here, and the catch below reports
                    // it.
                    decimal tBudgetAmount = decimal.Parse(txtBudgetAmount.Text, System.Globalization.NumberStyles.Number);
                    string tBudgetDescription = txtBudgetDescription.Text.ToUpper().Trim();
                    int tBudgetShared = (chkSharedBudg.Checked == true) ? 1 : 0;
                    string primary = cboPrimary.Text;
                    string secondary = cboSecondary.Text;
                    // Change against the row's stored Budget. For example, entering 750.00 over
                    // 1,000.00 gives -250.00, which decides the audit entry below.
                    decimal budgetchange = tBudgetAmount - decimal.Parse(row["Budget"].ToString());

                    // These returns happen inside the try, so the form stays in edit mode with
                    // Save and Cancel for the user to correct the entry.
                    if (tBudgetDescription == "")
                    {
                        MessageBox.Show("Please enter a budget description before saving.");
                        return;
                    }

                    if (BudgKey == 0)
                    {
                        MessageBox.Show("Cannot save information, please close screen and try again.");
                        return;
                    }


                    using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))

                    {
                        // The description is written to the database first, then the grid row is
                        // updated to the values being saved.
                        bll.EditBudgetDescription(BudgKey, tBudgetDescription);
                        // update grid
                        row["Description"] = tBudgetDescription;
                        row["Budget"] = tBudgetAmount;
                        row["Primary"] = primary;
                        row["Secondary"] = secondary;
                        row["BudgetShared"] = tBudgetShared == 1;

                        // Only amount changes are audited, with the current time as an OLE
                        // Automation date. A decrease records this code as the from key and 0 as
                        // the to key, and an increase the reverse. Amount_Moved is the absolute
                        // change, so the -250.00 example is logged as 250.00 moved from this code.
                        if (budgetchange != 0)
                        {
                            DateTime dt;
                            dt = System.DateTime.Now;
                            double dblText;
                            dblText = dt.ToOADate();
                            BudgetAuditModel audit = new BudgetAuditModel
                            {
                                budg_audit_fisyr = int.Parse(cboFY.Text),
                                Moved_Date = dblText,
                                Moved_In = 5,
                                Frm_Actr_Autoinc_Key = budgetchange < 0 ? int.Parse(row["BudgKey"].ToString()) : 0,
                                To_Actr_Autoinc_Key = budgetchange < 0 ? 0 : int.Parse(row["BudgKey"].ToString()),
                                Pass_Autoinc_key = TrendsGlobals.GlobalVars.UserID,
                                Amount_Moved = Math.Abs(budgetchange)
                            };
                            bll.AddBudgetAuditEntry(audit);
                        }
                        // Balance is the budget minus requisitions, encumbrances and expenses:
                        // 5,000.00 - (200.00 + 1,300.00 + 500.00) = 3,000.00. The result is shown
                        // in the balance box and also stored back into the row.
                        txtBudgetBalance.Text = string.Format("{0:N}", Convert.ToDecimal(tBudgetAmount - (decimal.Parse(row["Requisitions"].ToString()) +
                                                              decimal.Parse(row["Encumberances"].ToString()) +
                                                              decimal.Parse(row["Expenses"].ToString()))));
                        row["Balance"] = Convert.ToDecimal(tBudgetAmount - (decimal.Parse(row["Requisitions"].ToString()) +
                                                           decimal.Parse(row["Encumberances"].ToString()) +
                                                          decimal.Parse(row["Expenses"].ToString())));

                        // update database
                        bll.EditBudgetAmount(BudgKey, tBudgetAmount);
                        bll.EditBudgetPrimaryLevel(BudgKey, primary);
                        bll.EditBudgetSecondaryLevel(BudgKey, secondary);
                        bll.EditBudgetShared(BudgKey, tBudgetShared);

                        if (chkNegativeBal.Checked) // If Show Negative Balances is checked refresh the screen to remove positve balances in grid.
                        {
                            // Passing rowPosition reselects the same index after the reload. The
                            // saved row may have left the negative-balance view, so a different
                            // row can end up there.
                            FillScreen(SortFullBudgCode, chkNegativeBal.Checked, rowPosition);
                        }
                    }
                }
                catch (Exception exc)
                {
                    Logger.Here().Error(exc, "Error Saving budget information.");
                    MessageBox.Show("Error Saving budget information: " + exc.Message);
                }
                // Reached after a save or a caught error. Returns to browse mode, restores the
                // captions, selects the search text, and resets CharacterCount so the next key
                // starts a fresh search.
                editMode(true);
                btnEdit.Text = "&Edit";
                btnExit.Text = "E&xit";
                txtSearch.Focus();
                txtSearch.SelectionStart = 0;
                txtSearch.SelectionLength = txtSearch.TextLength;
                CharacterCount = 0;
            }
        }

        /// <summary>
        /// Opens the audit viewer without waiting for it; DoEvents lets pending messages run before
        /// the handler returns.
        /// </summary>
        private void btnAudit_Click(System.Object sender, System.EventArgs e)
        {
            var fBudgetAudit = new BudgetAuditForm(BusinessLogic);
            fBudgetAudit.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the level editor for the selected year, without waiting for it. The level combos
        /// here are refilled only on the next year change.
        /// </summary>
        private void btnAddCode_Click(System.Object sender, System.EventArgs e)
        {
            var frmSlvl = new Forms.PrimarySecondaryEditForm(BusinessLogic, int.Parse(cboFY.Text), SystemSettings);
            frmSlvl.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// While editing, the caption is "&amp;Cancel", and the edit is dropped by returning to
        /// browse mode without writing anything. The text boxes keep the edited values until the
        /// next row selection.
        /// </summary>
        private void btnExit_Click(System.Object sender, System.EventArgs e)
        {
            if (btnExit.Text == "&Cancel")
            {
                editMode(true);
                btnEdit.Text = "&Edit";
                btnExit.Text = "E&xit";
                txtSearch.Focus();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Edit mode disables the search box, so this focus call takes effect only when the routine
        /// ends in browse mode, as after a save.
        /// </summary>
        private void btnEdit_Click(System.Object sender, System.EventArgs e)
        {
            EditSaveRoutine();
            txtSearch.Focus();
        }

        /// <summary>
        /// Opens the budget wizard for the displayed year text without waiting; this grid is not
        /// reloaded when the wizard closes.
        /// </summary>
        private void mnuBudgWizard_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            var fBudget = new EditBudgetForm(BusinessLogic,cboFY.Text);
            fBudget.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Requires access to all account codes. A selected row below the header supplies Fund and
        /// Proj to preselect the transfer form; otherwise both are 0. The form's RefreshNeeded
        /// event reloads this grid in full-code order.
        /// </summary>
        private void mnuAdjustBudget_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (!GlobalVars.HasAllFunds)
            {
                MessageBox.Show("You Must Have Access To All Account Codes To Use Adjust Budget Amounts", "Trends Budget Adjust");
                return;
            }
            int rowPosition = 0;
            int proj, fund;
            AdjustBudgetForm frm;
            rowPosition = gridBudget.Selection.TopRow;
            if (rowPosition != 0 && rowPosition > 0)
            {

                Row row = gridBudget.Rows[rowPosition];
                fund = int.Parse(row["Fund"].ToString());
                proj = int.Parse(row["Proj"].ToString());
                frm = new AdjustBudgetForm(BusinessLogic,int.Parse(cboFY.Text), proj, fund);
            }
            else
            {
                frm = new AdjustBudgetForm(BusinessLogic,int.Parse(cboFY.Text), 0, 0);
            }            
            frm.Show();
            frm.RefreshNeeded += RefreshScreen;
        }

        private void mnuExportGrid_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ExportGridXlsx();
        }

        private void mnuPrintGrid_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            var frmPrint = new Classes.BudgetListingReport(BusinessLogic, SystemSettings, cboFY.Text, MaxFund, chkNegativeBal.Checked);
            frmPrint.RenderReport();
        }

        /// <summary>
        /// Picks the sort from the clicked item's text, which ToolStripItem.ToString returns. Each
        /// case must therefore match a menu caption exactly, and an unmatched caption does nothing.
        /// </summary>
        private void MenuCodeSort( System.Object eventSender, System.EventArgs eventArgs)
        {
            string asEvent = eventSender.ToString();
            switch (asEvent)
            {
                case ("Sort By Full Budget Code"):
                    FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
                    break;
                case ("Sort By Function Object"):
                    FillScreen(SortFuncObj, chkNegativeBal.Checked);
                    break;
                case ("Sort By Object Function"):
                    FillScreen(SortObjFunc, chkNegativeBal.Checked);
                    break;
                case ("Sort By Site"):
                    FillScreen(SortSiteFull, chkNegativeBal.Checked);
                    break;

            }
        }
           

        /// <summary>
        /// Each zeroing command first requires the confirmation phrase, then zeroes its set of
        /// budgets for the year through BudgetBLL and reloads the grid in full-code order with the
        /// current negative-balance setting.
        /// </summary>
        private void mnuZeroNonFederalBudget_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (ZeroBudgetCheck() == false)
            {
                MessageBox.Show("The wrong phrase was entered or you hit cancel, zeroing item budgets has been cancelled.", "Budget Information");
                return;
            }

            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                bll.ZeroBudgetNonFederal( int.Parse(cboFY.Text));
                FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
            }
        }

        /// <summary>
        /// Same confirmation and reload, zeroing through BudgetBLL.ZeroBudget for the whole year.
        /// </summary>
        private void mnuZeroAll_Click(object sender, EventArgs e)
        {
            if (ZeroBudgetCheck() == false)
            {
                MessageBox.Show("The wrong phrase was entered or you hit cancel, zeroing item budgets has been cancelled.", "Budget Information");
                return;
            }

            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                bll.ZeroBudget(int.Parse(cboFY.Text));
                FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
            }
        }

        /// <summary>
        /// Zeroes only the codes currently displayed. Rows hidden by a grid column filter have
        /// IsVisible false, and rows outside the negative-balance view are not bound at all. Header
        /// row 0, the grand-total row and subtotal nodes are skipped, and an empty key list is
        /// still passed to the BLL.
        /// </summary>
        private void mnuZeroSelected_Click(object sender, EventArgs e)
        {

            if (ZeroBudgetCheck() == false)
            {
                MessageBox.Show("The wrong phrase was entered or you hit cancel, zeroing item budgets has been cancelled.", "Budget Information");
                return;
            }

            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                List<int> keys = new List<int>();
                foreach (Row row in gridBudget.Rows)
                {
                    if (row.IsVisible && row.Index != 0 && row.Index != gridBudget.Rows.Count - 1 && !row.IsNode)
                    {
                        keys.Add(int.Parse(row["BudgKey"].ToString()));
                    }
                }

                bll.ZeroBudgetSelected(keys);
                FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
            }
        }

        /// <summary>
        /// Same confirmation and reload, zeroing through BudgetBLL.ZeroBudgetFederal.
        /// </summary>
        private void mnuZeroFederalBudget_Click(object sender, EventArgs e)
        {
            if (ZeroBudgetCheck() == false)
            {
                MessageBox.Show("The wrong phrase was entered or you hit cancel, zeroing item budgets has been cancelled.", "Budget Information");
                return;
            }

            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                bll.ZeroBudgetFederal(int.Parse(cboFY.Text));
                FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
            }
        }

        /// <summary>
        /// Shows an input box and returns true only when the reply equals "i wish to zero these
        /// items" ignoring case, so "I Wish To Zero These Items" passes. A null reply from Cancel,
        /// any other text, or an exception returns false.
        /// </summary>
        private bool ZeroBudgetCheck()
        {
            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    string txtPass = "i wish to zero these items";
                    InputBox fP = new InputBox("Please enter the phrase 'I wish to zero these items' , or hit cancel to cancel this action.", "Budget Information");
                    fP.ShowDialog();
                    if (fP.Response != null)
                    {
                        if (txtPass.ToLower().ToLower() == fP.Response.ToLower())
                        {
                            return true;
                        }
                    }
                    return false;

                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                
            }

            return false;
        }

        /// <summary>
        /// Reapplies FillScreen's column sizing after a resize. The Task.Run work immediately calls
        /// back through Invoke, so the sizing runs on the UI thread, and layout resumes once it has
        /// finished.
        /// </summary>
        private async void ResizeCustom()
        {
            gridBudget.SuspendLayout();
            await Task.Run(() =>
            {
                gridBudget.Invoke(new Action(() =>
                {
                    gridBudget.AutoSizeCols(15);
                    gridBudget.AutoSizeCols(2, 17, 15);
                    gridBudget.Cols[1].StarWidth = "1*";
                    gridBudget.Cols[0].Width = gridBudget.Width / 30; // Add Col Width Dynamics.
                }));
            });
            gridBudget.ResumeLayout();
        }

        #endregion
        #region ' Currency Assists '
        /// <summary>
        /// Formats the amount box when focus leaves it. Empty text becomes 0.00, and "1234.5"
        /// becomes "1,234.50" in a culture with comma grouping. Anything that does not parse,
        /// including text with a '$' sign, is replaced by 0.00.
        /// </summary>
        private static void TextBoxDecimal_Leave(object sender, System.EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = $"{decimal.Parse((sender as TextBox).Text, System.Globalization.NumberStyles.Number):N}";
            }
            catch (Exception)
            {
                (sender as TextBox).Text = $"{Convert.ToDecimal("0"):N}"; // Replace zero text placement
            }
        }

        /// <summary>
        /// Limits amount keystrokes to control keys, digits, '.', '-', ',' and '$', with at most
        /// one '.' and one '$' and no '-' after a '$'. "-$5" can be typed but "$-5" cannot. Pasted
        /// text is not filtered here.
        /// </summary>
        private void Currency_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-') && (e.KeyChar != ',') && (e.KeyChar != '$'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            // only allow one currency symbol
            if (e.KeyChar == '$' && (sender as TextBox).Text.IndexOf('$') > -1)
            {
                e.Handled = true;
            }

            // no dash once a currency symbol has been entered
            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('$') > -1)
            {
                e.Handled = true;
            }

        }
        #endregion

        /// <summary>
        /// Tooltips for dimension cells: columns 2–10 map to dimensions 1–9 (dim = col - 1), and
        /// only rows from the first data row up to row 10 get one. The previous tooltip is removed
        /// first, so moving outside that range shows none.
        /// </summary>
        private void gridBudget_MouseEnterCell(object sender, RowColEventArgs e)
        {
            ToolTip1.RemoveAll();
            if (e.Col < 2 || e.Col > 10)
            {
                return;
            }

            if ((e.Row >= gridBudget.Rows.Fixed) && e.Row < 11)
            {
                string txt;
                int row = e.Row;
                int col = e.Col;
                int dim = col - 1;
                string number = (string)gridBudget.GetData(row, col);

                if (string.IsNullOrEmpty(number))
                {
                    return;
                }

                txt = AddToolTip(dim, number);

                ToolTip1.SetToolTip(gridBudget, txt);

            }
        }

        /// <summary>
        /// Runs before TextBoxDecimal_Leave, so it parses the raw typed amount. The balance is
        /// recalculated only when the box already shows a balance other than "0.00" or empty. Text
        /// that fails to parse, such as the "$0.00" defaults, leaves the balance as it is.
        /// </summary>
        private void txtBudgetAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBudgetBalance.Text != "0.00" && this.txtBudgetBalance.Text != "")
                {
                    this.txtBudgetBalance.Text = $"{(decimal.Parse(this.txtBudgetAmount.Text, NumberStyles.Number) - (decimal.Parse(this.txtReqTotal.Text, NumberStyles.Number) + decimal.Parse(this.txtEncumbTotal.Text, NumberStyles.Number) + decimal.Parse(this.txtExpenseTotal.Text, NumberStyles.Number))):N}";
                }


            }
            catch (Exception)
            {
                // do nothing.
            }
        }

        /// <summary>
        /// Main reload path for a year. Levels, sort strings and the non-description update come
        /// before FillScreen, which sorts by SortFullBudgCode and whose row selection sets the
        /// level combos. The eight dimension loads start without being awaited, so early tooltips
        /// may be empty. The single-year recalculation then runs on a worker thread; the grid was
        /// filled before it and is not reloaded after it.
        /// </summary>
        private async void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                string year = this.cboFY.Text;
                // Empty text comes from the -1 step in SetComboYearFromSystemSettings.
                if (year == "")
                {
                    return;
                }

                FillLevels();
                BuildSortQuery(cboFY.Text);
                UpdateNonDescriptionBudgets();
                FillScreen(SortFullBudgCode, chkNegativeBal.Checked, 0);
                FillDimension2Async();
                FillDimension3Async();
                FillDimension4Async();
                FillDimension5Async();
                FillDimension6Async();
                FillDimension7Async();
                FillDimension8Async();
                FillDimension9Async();
                // The GeneralLookupsBLL stays open until the recalculation finishes, because the
                // using block closes only after the await.
                await Task.Run(() =>
                {
                    bll.RecalculateBudgetSingleYear(year);
                });
            }

        }
        /// <summary>
        /// Runs on each grid selection change. It clears the arrow image from column 0 on all rows
        /// except the header and the total row, then draws it on the selected data row only. That
        /// row's amounts, locked flag, description and levels are copied into the side controls.
        /// Header, total and subtotal node rows copy nothing.
        /// </summary>
        private void gridBudget_SelChange(object sender, EventArgs e)
        {
            try
            {
                int rowPosition = 0;
                rowPosition = gridBudget.Selection.TopRow;
                foreach (Row row in gridBudget.Rows)
                {
                    if (row.Index != 0 && row.Index != gridBudget.Rows.Count - 1)
                    {
                        gridBudget.SetCellImage(row.Index, 0, null);
                    }
                }

                if (rowPosition > 0 && rowPosition < gridBudget.Rows.Count - 1 && !gridBudget.Rows[rowPosition].IsNode)
                {
                    CellStyle fromStyle = gridBudget.Styles.Add("From");
                    fromStyle.Display = DisplayEnum.ImageOnly;
                    fromStyle.ImageAlign = ImageAlignEnum.Scale;
                    gridBudget.SetCellStyle(rowPosition, 0, fromStyle);
                    gridBudget.SetCellImage(rowPosition, 0, pbGridArrowHolder.Image);

                    Row row = gridBudget.Rows[rowPosition];
                    if (row["Budget"] == null)
                        return;

                    this.txtBudgetAmount.Text = string.Format("{0:N}", Convert.ToDecimal(row["Budget"].ToString()));
                    this.txtReqTotal.Text = string.Format("{0:N}", Convert.ToDecimal(row["Requisitions"].ToString()));
                    this.txtExpenseTotal.Text = string.Format("{0:N}", Convert.ToDecimal(row["Expenses"].ToString()));
                    this.txtEncumbTotal.Text = string.Format("{0:N}", Convert.ToDecimal(row["Encumberances"].ToString()));
                    this.txtBudgetBalance.Text = string.Format("{0:N}", Convert.ToDecimal(row["Balance"].ToString()));
                    this.chkSharedBudg.Checked = (bool)row["BudgetShared"];
                    this.txtBudgetDescription.Text = row["Description"].ToString();
                    this.cboPrimary.SelectedValue = row["Primary"].ToString();
                    this.cboSecondary.SelectedValue = row["Secondary"].ToString();
                    // The search box echoes the row in the form the user searched with. Empty or
                    // all-digit text such as "1234" shows FullCode; anything else, such as
                    // "SUPPLIES", shows the Description.
                    this.txtSearch.Text = txtSearch.Text == "" ? row["FullCode"].ToString() : Regex.IsMatch(txtSearch.Text, @"^\d+$") ? row["FullCode"].ToString() : row["Description"].ToString();
                    this.txtSearch.Focus();
                }
            }
            catch (Exception)
            {
                // Any failure, such as an amount text Convert.ToDecimal cannot read, resets the
                // side controls to their starting values.
                this.txtBudgetAmount.Text = "$0.00";
                this.txtReqTotal.Text = "$0.00";
                this.txtExpenseTotal.Text = "$0.00";
                this.txtEncumbTotal.Text = "$0.00";
                this.txtBudgetBalance.Text = "$0.00";
                this.chkSharedBudg.Checked = false;
                this.txtBudgetDescription.Text = "";
                this.txtSearch.Text = "";
                this.cboPrimary.SelectedValue = "??";
                this.cboSecondary.SelectedValue = "??";
                // do nothing on error.                
            }
        }

        /// <summary>
        /// The reload uses full-code order, so any sort chosen from the menu is dropped.
        /// </summary>
        private void chkNegativeBal_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
        }
        /// <summary>
        /// Each key goes to the shared grid search, with column numbers 1 and 19 (Description and
        /// FullCode in FillScreen's layout) and the running CharacterCount. Handled stops the text
        /// box from adding the character itself.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                CommonFormRoutines.SearchSelectGrid(ref gridBudget, ref txtSearch, 1, 19, ref CharacterCount, e.KeyChar, false);  // fixed keypress, combined with search excel grid 2/2/16
                e.Handled = true;
            }
            catch (Exception)
            {
                // do nothing.
            }
        }

        /// <summary>
        /// Selecting all the text on click means the next key replaces it, and CharacterCount is
        /// reset to match.
        /// </summary>
        private void txtSearch_Click(object sender, EventArgs e)
        {
            txtSearch.SelectionStart = 0;
            txtSearch.SelectionLength = txtSearch.TextLength; // Set selection on "Click".
            CharacterCount = 0;
        }

        /// <summary>
        /// A click in the grid also restarts the search character count.
        /// </summary>
        private void gridBudget_MouseClick(object sender, MouseEventArgs e)
        {
            CharacterCount = 0;
        }

        /// <summary>
        /// Up and Down move the grid selection one row from the current top row while focus stays
        /// in the search box; any exception from a move past either end is ignored.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            int rowPosition = gridBudget.Selection.TopRow;
            if (e.KeyCode == Keys.Return && btnEdit.Enabled)
            {
                // Enter in the search box goes straight into edit mode, or saves when already
                // editing, where the access level leaves Edit on.
                EditSaveRoutine();
            }
            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    CellRange cell = gridBudget.GetCellRange(rowPosition + 1, 0);
                    gridBudget.Select(cell);
                }
                catch
                {
                    return;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    CellRange cell = gridBudget.GetCellRange(rowPosition - 1, 0);
                    gridBudget.Select(cell);
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Enter in the description moves to the amount. Enter there clicks Edit, which saves in
        /// edit mode, so the keyboard path is Enter in search, then description, then amount.
        /// </summary>
        private void txtBudgetDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBudgetAmount.Focus();
            }
        }

        private void txtBudgetAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEdit.PerformClick();
            }
        }

        /// <summary>
        /// Selecting the whole amount on entry lets a typed value replace it.
        /// </summary>
        private void txtBudgetAmount_Enter(object sender, EventArgs e)
        {
            txtBudgetAmount.SelectAll();
        }

        /// <summary>
        /// Loads dimension 2's list on a worker thread and assigns it back on the UI thread after
        /// the await; the DimensionBLL is disposed only once the await completes. Being async void,
        /// callers cannot wait for it, and errors are logged by message. The seven methods below do
        /// the same for dimensions 3 to 9.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
            {
                try
                {
                    this.LstDimension2 = await Task.Run(() =>
                    {
                        return bll.Fill(2).ToList();
                    });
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
                    this.LstDimension3 = await Task.Run(() =>
                    {
                        return bll.Fill(3).ToList();
                    });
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
                    this.LstDimension4 = await Task.Run(() =>
                    {
                        return bll.Fill(4).ToList();
                    });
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
                    this.LstDimension5 = await Task.Run(() =>
                    {
                        return bll.Fill(5).ToList();
                    });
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
                    this.LstDimension6 = await Task.Run(() =>
                    {
                        return bll.Fill(6).ToList();
                    });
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
                    this.LstDimension7 = await Task.Run(() =>
                    {
                        return bll.Fill(7).ToList();
                    });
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
                    this.LstDimension8 = await Task.Run(() =>
                    {
                        return bll.Fill(8).ToList();
                    });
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
                    this.LstDimension9 = await Task.Run(() =>
                    {
                        return bll.Fill(9).ToList();
                    });
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds tooltip text for a dimension cell. Dimension 1 returns "FY-" plus the year. For
        /// 2–9, the first list entry whose Number contains the cell text wins, so "10" also matches
        /// "110" or "105" and list order decides.
        /// </summary>
        private string AddToolTip(int dimension, string number)
        {
            List<DimensionModel> lst = new List<DimensionModel>();
            string description = "";
            string type = "";
            try
            {
                switch (dimension)
                {
                    case 1:
                        return $"FY-{int.Parse(this.cboFY.Text)}";
                    case 2:
                        lst = LstDimension2.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 3:
                        lst = LstDimension3.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 4:
                        lst = LstDimension4.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 5:
                        lst = LstDimension5.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 6:
                        lst = LstDimension6.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 7:
                        lst = LstDimension7.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 8:
                        lst = LstDimension8.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 9:
                        lst = LstDimension9.Where(s => s.Number.Contains(number)).ToList();
                        break;
                }


                var d = lst.FirstOrDefault();
                if (d == null)
                {
                    return "Not Found";
                }

                // Type "E" with description " SUPPLIES " gives "[E] SUPPLIES". A blank type
                // becomes "N", and a blank description gives "Not Available". A list that is still
                // null throws, and the catch returns an empty string.
                description = d.Description.Trim();
                type = d.Type.Trim();
                if (string.IsNullOrEmpty(description))
                {
                    description = "Not Available";
                }
                else
                {
                    if (string.IsNullOrEmpty(type))
                    {
                        type = "N";
                    }
                    description = "[" + type + "] " + description;
                }
            }
            catch (Exception )
            {
                return "";
            }
            
            return description;

            
        }

        /// <summary>
        /// Free merging joins equal neighbouring cells in columns with AllowMerging set, which
        /// FillScreen gives to dimension columns 2–10; Don't Merge turns merging off for the whole
        /// grid.
        /// </summary>
        private void ddMerge_Click(object sender, EventArgs e)
        {
            gridBudget.AllowMerging = AllowMergingEnum.Free;
        }

        private void ddNoMerge_Click(object sender, EventArgs e)
        {
            gridBudget.AllowMerging = AllowMergingEnum.None;
        }

        /// <summary>
        /// Reloads in full-code order with the current negative-balance setting, ignoring errors.
        /// </summary>
        private void ddRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                FillScreen(SortFullBudgCode, chkNegativeBal.Checked);
            }
            catch (Exception)
            {
                // do nothing.
            }
        }

        /// <summary>
        /// After a column filter, the grand total is rebuilt. This time only the five sums are
        /// recreated, without the "Budget Total:" caption.
        /// </summary>
        private void gridBudget_AfterFilter(object sender, EventArgs e)
        {
            try
            {
                gridBudget.Subtotal(AggregateEnum.Clear);
                gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 13, null, SubtotalSumFlags);
                gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 14, null, SubtotalSumFlags);
                gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 15, null, SubtotalSumFlags);
                gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 16, null, SubtotalSumFlags);
                gridBudget.Subtotal(AggregateEnum.Sum, -1, 2, 2, 17, null, SubtotalSumFlags);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Calls from another thread are re-run on the UI thread first. Values of 2 or less, or 28
        /// or more, are reset to 10, which raises this handler again with 10; for example, 30
        /// becomes 10. The grid font and every cell style then get the new size, each style keeping
        /// its own family and style.
        /// </summary>
        private void udGridText_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        udGridText_ValueChanged(sender, e);
                    }));
                    return;
                }
                if (udGridText.Value <= 2 || udGridText.Value >= 28)
                {
                    udGridText.Value = 10;
                }

                gridBudget.Font = new Font(gridBudget.Font.FontFamily, float.Parse(udGridText.Value.ToString()), FontStyle.Regular);

                foreach (CellStyle style in gridBudget.Styles)
                {
                    style.Font = new Font(style.Font.FontFamily, gridBudget.Font.Size, style.Font.Style);
                }

            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Changes the grid's font family to the picker's value, keeping the current size. Each
        /// cell style gets the new family with its own size and style, so the bold dimension
        /// columns stay bold.
        /// </summary>
        private void c1Font_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        c1Font_ValueChanged(sender, e);
                    }));
                    return;
                }

                gridBudget.Font = new Font(((C1FontPicker)sender).Value.ToString(), gridBudget.Font.Size, FontStyle.Regular);

                foreach (CellStyle style in gridBudget.Styles)
                {
                    style.Font = new Font(gridBudget.Font.FontFamily, style.Font.Size, style.Font.Style);
                }

            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Opens the forecasting form without waiting, passing the shared business-logic object.
        /// </summary>
        private void budgetForecastingbetaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            var bf = new Forms.frmBudgetForecasting(BusinessLogic);
            bf.Show();
            
        }
    }

}
