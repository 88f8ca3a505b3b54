/*
 * Lets a user pick a fiscal year and fund, browse that fund's purchase orders in the left grid,
 * and attach, download, tag or remove the supporting documents shown in the right grid. Load fills
 * settings, the year combo and the fund combo while the static Loading flag holds back the combo
 * change handlers. It then binds the PO list, preselects a passed PO, shows storage used and bolds
 * POs that have documents. Selecting a list row, by mouse or through the search box, calls SetPO,
 * which rebinds and formats the detail grid. The options menu builds audit packages: each clears a
 * temp folder, fills it with exported PDFs (and, for all but the fund-wide zip, stored documents),
 * zips it, copies the zip to the cloud download folder or the local documentation folder, and on
 * success deletes the temp folder and zip.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using AsyncDialog;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static CYBELIO.Trends.Data.modSettings;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Trends.Winforms.Forms
{
    public partial class FrmAddDocsPO : AsyncBaseDialog
    {
        #region Properties

        /// <summary>
        /// Whether payroll purchase orders are included. It starts from the constructor argument,
        /// is forced true for user id 32, and is replaced by mnuPR.Checked in Filters_Click. Every
        /// PO list query in this form receives it.
        /// </summary>
        private bool ShowPayroll { get; set; }

        /// <summary>
        /// Whether AP purchase orders are included; set the same way as ShowPayroll but from mnuAP.
        /// When both flags are false at load, the form shows a message and closes.
        /// </summary>
        private bool ShowAP { get; set; }
        /// <summary>
        /// Mirrors mnuBlankets.Checked; written only in Filters_Click.
        /// </summary>
        private bool ShowBlankets { get; set; }
        /// <summary>
        /// Supplied to the constructor; Logger and DataAccess are taken from it, and it is handed
        /// on to PrintDocs and to the multi-select PO form.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }

        /// <summary>
        /// Handed to every BLL and DAL object built here; each of those is created in a using block
        /// for a single operation and disposed right after.
        /// </summary>
        private IDataAccess DataAccess { get; }
        /// <summary>
        /// Target of the Here().Error calls in FormatGrid, SetPO, AddProjectCodeData and the
        /// multi-select event handler.
        /// </summary>
        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// Holds the last item returned by GetSystemSettings and is passed to each PrintDocs
        /// instance; it stays null if that call returns no items.
        /// </summary>
        private SystemInfoModel SystemInfoProp { get; set; }
        /// <summary>
        /// Key of a PO to preselect after the list loads; SetPassedPO ignores values of zero or
        /// less.
        /// </summary>
        private int PassedPOKey { get; set; }

        /// <summary>
        /// Used only to choose the initial year in FillYearCombo; it is not updated when the user
        /// changes the year, so later reads go to cboFisyr.
        /// </summary>
        private int FiscalYear { get; set; }
        /// <summary>
        /// Used only to choose the initial fund in FillFundCombo. The package methods declare a
        /// local named Fund that hides this property inside them.
        /// </summary>
        private int Fund { get; set; }
        /// <summary>
        /// Current user id copied from the globals at load; FillFundCombo needs it above zero to
        /// load the per-user fund list.
        /// </summary>
        private int PassId { get; set; }
        /// <summary>
        /// Copied from GlobalVars.HasAllFunds at load; when true, FillFundCombo loads the full
        /// activity fund list.
        /// </summary>
        private bool AccessAllFunds { get; set; }

        private int AccessLevel { get; set; }

        private int GroupId { get; set; }

        /// <summary>
        /// Copied from the globals at load; a value above zero makes FillFundCombo load the group's
        /// funds instead of the user's.
        /// </summary>
        private int GroupAccountId { get; set; }

        /// <summary>
        /// Key of the PO in the list grid's top selected row, read fresh on every access, so it
        /// follows the current selection.
        /// </summary>
        private int SelectedPOKey
        {
            get
            {
                // TopRow is -1 when nothing is selected; that case and any other negative row give
                // 0, which btnAdd_Click treats as no PO.
                int row = flxList.Selection.TopRow;
                if (row == -1)
                {
                    return 0;
                }
                if (row > -1)
                {
                    // Parses the bound appo_autoinc_key cell; a missing or non-numeric value
                    // throws FormatException to the caller.
                    return int.Parse(flxList.Rows[row]["appo_autoinc_key"].ToString());
                }
                return 0;
            }
        }

        /// <summary>
        /// PO number of the top selected list row, or 0 when nothing is selected; used in dialog
        /// titles, folder names and document save calls.
        /// </summary>
        private int SelectedPONum
        {
            get
            {
                int row = flxList.Selection.TopRow;
                if (row == -1)
                {
                    return 0;
                }
                if (row > -1)
                {
                    // Parsed as int, so leading zeros are lost: a cell of "01234" yields 1234, and
                    // later ToString calls give "1234".
                    return int.Parse(flxList.Rows[row]["appo_encnum"].ToString());
                }
                return 0;
            }
        }

        #endregion Properties

        /// <summary>
        /// Baseline rectangle, set in Load to the form's location and the 1113 by 570 size, that
        /// the resize routines scale from.
        /// </summary>
        private System.Drawing.Rectangle originalFormSize;

        /// <summary>
        /// Running count of typed characters shared with CommonFormRoutines.SearchSelectGrid by
        /// ref; clicks on the list or search box reset it to zero.
        /// </summary>
        private static int CharacterCount;
        /// <summary>
        /// True while Load fills the combos, so their SelectedIndexChanged handlers skip reloading
        /// the grid; it is static, so it belongs to the class rather than one form instance.
        /// </summary>
        private static bool Loading;

        /// <summary>
        /// Filled by GetOriginalSizeControls with each control's original geometry and read by the
        /// resize routines.
        /// </summary>
        private readonly List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Builds the form for one PO context. poKey, fund and fiscalYear only seed the initial
        /// selections, while ShowAP and ShowPR decide which PO categories the user may see and
        /// which filter menu items exist.
        /// </summary>
        public FrmAddDocsPO(IBusinessLogic businessLogic, int poKey, int fund, int fiscalYear, bool ShowAP, bool ShowPR)
        {
            // Must run first: the menu items and theme controller used below are created here.
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Fund = fund;
            PassedPOKey = poKey;
            FiscalYear = fiscalYear;
            this.ShowAP = ShowAP;
            ShowPayroll = ShowPR;
            // User id 32 always gets both AP and payroll, whatever was passed in.
            if (TrendsGlobals.GlobalVars.UserID == 32)
            {
                this.ShowAP = true;
                ShowPayroll = true;
            }
            // A hidden category is also unchecked, so Filters_Click, which rereads every item's
            // Checked state, keeps it switched off.
            if (!this.ShowAP)
            {
                mnuAP.Visible = false;
                mnuAP.Checked = false;
            }

            if (!ShowPayroll)
            {
                mnuPR.Visible = false;
                mnuPR.Checked = false;
            }
            // Reapplies the theme whenever the global theme changes, and once now so the form
            // opens themed.
            TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
        }

        #region Form Events

        /// <summary>
        /// Stops at once when neither category is visible; otherwise it fills every control, sets
        /// up resizing and centres the form, with any failure shown in a message box and the cursor
        /// restored in finally.
        /// </summary>
        private void FrmAddDocs_Load(object sender, EventArgs e)
        {
            try
            {
                if (!ShowAP && !ShowPayroll)
                {
                    MessageBox.Show("This user doesn't have access to AP or Payroll, this screen will exit now.", "Supporting Documentation");
                    this.Close();
                    return;
                }
                // Set before the combos are bound, since binding and selecting raise
                // SelectedIndexChanged; FillControls loads the grid itself once both combos are
                // set.
                Loading = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Enter in either combo is turned into a Tab by ComboBox_KeyUp, moving focus on.
                cboFisyr.KeyUp += ComboBox_KeyUp;
                cboFund.KeyUp += ComboBox_KeyUp;
                // Sizes the form to the original size for resizing purposes
                this.TopMost = false;
                // The size is fixed before the original control geometry is captured, so every
                // later resize scales from 1113 by 570.
                this.Size = new Size(1113, 570);
                this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1113, 570);
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // The returned task is kept in a local and not awaited, so loading continues while
                // the shrink-to-monitor step runs.
                var Unused = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                // Access values are copied here, before FillControls, because FillFundCombo
                // chooses its data source from them.
                AccessAllFunds = TrendsGlobals.GlobalVars.HasAllFunds;
                GroupId = TrendsGlobals.GlobalVars.UserGrpID;
                GroupAccountId = TrendsGlobals.GlobalVars.GrpAcctKey;
                PassId = TrendsGlobals.GlobalVars.UserID;
                FillControls();
                this.CenterToScreen();
                // Registers scaling from the recorded baseline; ResizeCustom is the extra callback
                // and does nothing.
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => { ResizeCustom(); });
                Loading = false;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the form stays open in whatever state the
                // load reached.
                MessageBox.Show("An error occurred loading the add documentation screen, please try again. \r\n\r\n" + ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The order matters: system settings come first for later printing, the year combo before
        /// the fund combo, and the list grid must be loaded before a passed PO can be selected or
        /// rows bolded.
        /// </summary>
        private void FillControls()
        {
            // Load Main controls
            FillSystemSettings();
            FillYearCombo();

            FillFundCombo();
            // No fund source matched the user's access, or the source returned nothing, so there
            // is nothing to list.
            if (cboFund.Items.Count == 0)
            {
                MessageBox.Show("No funds for selected user, please have funds added through user setup.");
                this.Close();
            }

            // Load Secondary controls
            FormatGrid();
            // Runs after FormatGrid because it searches the rows that FormatGrid just bound.
            SetPassedPO();
            // Refreshes the space label; errors are swallowed, leaving the designer text.
            UpdateSpaceUsed();
            BoldPORowsWithExistingDocs();
        }

        /// <summary>
        /// Selects the list row whose appo_autoinc_key matches PassedPOKey by comparing their
        /// string forms; failures are ignored.
        /// </summary>
        private void SetPassedPO()
        {
            try
            {
                if (PassedPOKey > 0)
                {
                    // Does not stop at a match, so if several rows share the key the last one ends
                    // up selected.
                    foreach (Row row in flxList.Rows)
                    {
                        if (row["appo_autoinc_key"].ToString() == PassedPOKey.ToString())
                        {
                            // Selecting column 1, a visible column, fires RowColChange, which
                            // loads that PO's documents into the detail grid.
                            CellRange rg = flxList.GetCellRange(row.Index, 1);
                            flxList.Select(rg);
                        }
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Takes the settings record used by PrintDocs; when GetSystemSettings returns several
        /// items, the last one wins.
        /// </summary>
        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL glb = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var item in glb.GetSystemSettings())
                {
                    SystemInfoProp = item;
                }
            }
        }

        /// <summary>
        /// Binds the year list and selects the entry whose ACTR_year equals FiscalYear, falling
        /// back to the first entry.
        /// </summary>
        private void FillYearCombo()
        {
            int count = 0;
            using (GeneralLookupsBLL glb = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = glb.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            }

            // Scans by position; with years 2025, 2024, 2023 and FiscalYear 2024, count reaches 1
            // and index 1 is selected. Without a break, a duplicate year would leave the later
            // index selected.
            foreach (var item in cboFisyr.Items)
            {
                if (((YearListModel)item).ACTR_year == FiscalYear)
                {
                    cboFisyr.SelectedIndex = count;
                }
                count++;
            }

            // No match leaves index -1, so the first year in the list is used.
            if (cboFisyr.SelectedIndex < 0)
            {
                cboFisyr.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Chooses the fund list from the user's access, then selects the entry matching the Fund
        /// property.
        /// </summary>
        private void FillFundCombo()
        {
            int count = 0;
            // All-funds access loads every fund for DimensionType.Activity.
            if (AccessAllFunds)
            {
                using (GeneralLookupsBLL lookups = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    cboFund.DataSource = lookups.GetFundList(DimensionType.Activity);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                }
            }
            // No all-funds access and no group account: funds are loaded for the user id, provided
            // it is positive.
            if (!AccessAllFunds && GroupAccountId == 0 && PassId > 0)
            {
                using (GeneralLookupsDAL LU = new GeneralLookupsDAL(Logger, DataAccess))
                {
                    cboFund.DataSource = LU.GetFundByUser(PassId);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                }
            }
            // A group account overrides the per-user list. If none of the three conditions holds,
            // the combo stays unbound and FillControls reports no funds.
            if (!AccessAllFunds && GroupAccountId > 0)
            {
                using (GeneralLookupsDAL LU = new GeneralLookupsDAL(Logger, DataAccess))
                {
                    cboFund.DataSource = LU.GetFundByGroup(GroupAccountId);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                }
            }

            //Set current fund selected
            cboFund.SelectedIndex = -1;
            // Matching compares ACID_id_number to Fund.ToString(), so Fund 10 matches "10" but not
            // "010". The first match wins; with none, SelectedIndex stays -1 and FormatGrid
            // returns early.
            foreach (var item in cboFund.Items)
            {
                if (((FundListModel)item).ACID_id_number == Fund.ToString())
                {
                    cboFund.SelectedIndex = count;
                    break;
                }
                count++;
            }
        }

        /// <summary>
        /// Shows the friendly total of stored document space; on any error the label keeps its
        /// previous text.
        /// </summary>
        private void UpdateSpaceUsed()
        {
            try
            {
                using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
                {
                    // Passes the same argument, 1, that DocsExceedLimit and AddFile receive in
                    // btnAdd_Click.
                    lblTotalSpaceUsed.Text = "Total Space Used: " + doc.GetTotalUsedSpaceFriendlyString(1);
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// BOLDS all the PO's in the list that have existing supporting docs
        /// </summary>
        private void BoldPORowsWithExistingDocs()
        {
            // Any failure, such as a null fund value or unparsable year text, is swallowed and the
            // fonts stay unchanged.
            try
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // Same query as FormatGrid but with the fifth argument true; only its distinct
                    // appo_autoinc_key values are kept and treated as the POs that have documents.
                    var poKeysList = po.GetListPOByYearPurcTablesAPAndPayroll(int.Parse(cboFisyr.Text), int.Parse(cboFund.SelectedValue.ToString()), ShowAP, ShowPayroll, true, false).AsEnumerable().Select(row => row.Field<int>("appo_autoinc_key")).Distinct().ToList();

                    foreach (Row row in flxList.Rows)
                    {
                        // Each row gets a new font built from its own style font, bold when its
                        // key is in the list and regular otherwise, so rows that lose their
                        // documents return to regular.
                        row.StyleNew.Font = poKeysList.Contains(int.Parse(row["APPO_autoinc_key"].ToString())) ? new Font(row.StyleNew.Font, FontStyle.Bold) : new Font(row.StyleNew.Font, FontStyle.Regular);
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        #endregion Form Events

        #region C1 Theming Routines
        /// <summary>
        /// Applies the global theme to every control registered with the theme controller and gives
        /// the options menu a custom renderer.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;

                // The menu is found by its name, mnuOptionsDocs; if it is not found, the next
                // assignment throws and the catch writes the message to the console.
                ToolStrip menuStrip = ToolStripManager.FindToolStrip("mnuOptionsDocs");
                // Dark themes pass White to the renderer and other themes Black, with the form's
                // back colour in both cases.
                if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
                {
                    menuStrip.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                }
                else
                {
                    menuStrip.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion C1 Theming Routines

        #region Routines

        /// <summary>
        /// Rebinds the PO list for the selected year and fund, shows only columns 1 and 2, and
        /// focuses the search box; errors are logged and shown.
        /// </summary>
        private void FormatGrid()
        {
            try
            {
                // Either combo without a value, as when no fund matched, leaves the grid as it is.
                if (cboFund.SelectedValue == null || cboFisyr.SelectedValue == null)
                {
                    return;
                }
                using (PurchaseOrdersBLL PO = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // The year is parsed from the combo's display text and the fund from its
                    // selected value; the ShowAP and ShowPayroll flags decide which PO types come
                    // back.
                    DataTable dt = PO.GetListPOByYearPurcTablesAPAndPayroll(int.Parse(cboFisyr.Text), int.Parse(cboFund.SelectedValue.ToString()), ShowAP, ShowPayroll, false, false);
                    flxList.DataSource = dt;
                }
                // Column 1 is fitted to its content with no extra space and column 2 takes the
                // remaining width through a 1* star width.
                flxList.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
                flxList.Cols[2].TextAlign = TextAlignEnum.LeftCenter;

                flxList.AutoSizeCols(1, 1, 0);
                flxList.Cols[2].StarWidth = "1*";

                // Lets pending window messages run so the new binding is drawn before columns are
                // hidden.
                Application.DoEvents();
                // Column 0 and every column past 2 are hidden, and no list column is editable.
                foreach (C1.Win.C1FlexGrid.Column col in flxList.Cols)
                {
                    if (col.Index > 2 || col.Index == 0)
                    {
                        flxList.Cols[col.Index].Visible = false;
                    }
                    flxList.Cols[col.Index].AllowEditing = false;
                }
                // With an empty list the search text is cleared.
                if (flxList.Rows.Count == 0)
                {
                    txtEmployeeSearch.Text = "";
                }
                txtEmployeeSearch.Focus();
            }
            catch (Exception ex)
            {
                // Logged and shown; the grid keeps whatever the failed step left in it.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading purchase order screen, please try again. Error Message: "+ex.Message);
            }
        }

        /// <summary>
        /// Shapes the detail grid bound by SetPO: it assumes the document model binding yields at
        /// least 19 columns and shows file name, date added, file size, added by and the fed
        /// project column.
        /// </summary>
        private void FormatDetailGrid()
        {
            flxDetail.Styles.Normal.WordWrap = true;
            // Only columns 1, 6, 15 and 16 are made visible here; column 17 is not hidden and so
            // keeps the fed project combo.
            flxDetail.Cols[0].Visible = false;
            flxDetail.Cols[1].Visible = true;
            flxDetail.Cols[2].Visible = false;
            flxDetail.Cols[3].Visible = false;
            flxDetail.Cols[4].Visible = false;
            flxDetail.Cols[5].Visible = false;
            flxDetail.Cols[6].Visible = true;
            flxDetail.Cols[7].Visible = false;
            flxDetail.Cols[8].Visible = false;
            flxDetail.Cols[9].Visible = false;
            flxDetail.Cols[10].Visible = false;
            flxDetail.Cols[11].Visible = false;
            flxDetail.Cols[12].Visible = false;
            flxDetail.Cols[13].Visible = false;
            flxDetail.Cols[14].Visible = false;
            flxDetail.Cols[15].Visible = true;
            flxDetail.Cols[16].Visible = true;
            flxDetail.Cols[18].Visible = false;

            // Every column is read-only except 17, whose edits flxDetail_AfterEdit saves to the
            // document record.
            flxDetail.Cols[0].AllowEditing = false;
            flxDetail.Cols[1].AllowEditing = false;
            flxDetail.Cols[2].AllowEditing = false;
            flxDetail.Cols[3].AllowEditing = false;
            flxDetail.Cols[4].AllowEditing = false;
            flxDetail.Cols[5].AllowEditing = false;
            flxDetail.Cols[6].AllowEditing = false;
            flxDetail.Cols[7].AllowEditing = false;
            flxDetail.Cols[8].AllowEditing = false;
            flxDetail.Cols[9].AllowEditing = false;
            flxDetail.Cols[10].AllowEditing = false;
            flxDetail.Cols[11].AllowEditing = false;
            flxDetail.Cols[12].AllowEditing = false;
            flxDetail.Cols[13].AllowEditing = false;
            flxDetail.Cols[14].AllowEditing = false;
            flxDetail.Cols[15].AllowEditing = false;
            flxDetail.Cols[16].AllowEditing = false;
            flxDetail.Cols[17].AllowEditing = true;
            flxDetail.Cols[18].AllowEditing = false;

            flxDetail.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxDetail.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
            flxDetail.Cols[15].TextAlign = TextAlignEnum.RightCenter;
            flxDetail.Cols[16].TextAlign = TextAlignEnum.RightCenter;
            flxDetail.Cols[17].TextAlign = TextAlignEnum.CenterCenter;

            // Column 1 takes the spare width at 3*, while 6, 15 and 16 are fitted to their
            // content, with 5 pixels of padding for 6 and 16.
            flxDetail.Cols[1].StarWidth = "3*";
            flxDetail.AutoSizeCols(6, 6, 5);
            flxDetail.AutoSizeCols(15, 15, 0);
            flxDetail.AutoSizeCols(16, 16, 5);
            flxDetail.Cols[1].Caption = "File Name";
            flxDetail.Cols[6].Caption = "Date Added";
            flxDetail.Cols[15].Caption = "File Size";
            flxDetail.Cols[16].Caption = "Added By";
            flxDetail.Cols[17].Caption = "Fed Project";

            // Pending messages run first so row sizing measures the just-bound, word-wrapped text.
            Application.DoEvents();
            // Sizes every row from 0 to the last across all columns to fit wrapped file names,
            // ignoring merged cells.
            flxDetail.AutoSizeRows(0, 0, flxDetail.Rows.Count - 1, flxDetail.Cols.Count - 1, 0, AutoSizeFlags.IgnoreMerged);

            // Columns are fitted again after row sizing, this time including column 17.
            flxDetail.AutoSizeCols(6, 6, 5);
            flxDetail.AutoSizeCols(15, 15, 0);
            flxDetail.AutoSizeCols(16, 16, 5);
            flxDetail.AutoSizeCols(17, 17, 5);
        }
        #endregion Routines

        #region Click Events

        /// <summary>
        /// Opens the options menu under the button: the point (0, Height) is its bottom-left corner
        /// in client coordinates, turned into screen coordinates for Show.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            Button butSender = (Button)sender;
            Point pt = new Point(0, butSender.Height);
            pt = butSender.PointToScreen(pt);

            mnuOptionsDocs.Show(pt);
        }

        /// <summary>
        /// Adds one or more files to the selected PO, using the cloud picker when IsOnCloud and the
        /// local file dialog otherwise, then refreshes space, bolding and the detail grid if any
        /// file got through.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // No list row selected means no PO to attach to.
            if (SelectedPOKey == 0)
            {
                return;
            }
            List<string> FilesList = new List<string>();
            DialogResult Select;
            //We need to check if the user is on cloud or local, if on cloud we show the cloud only options (grabbing from local is NOT cloud friendly)
            if (IsOnCloud)
            {
                // The cloud picker is modal; its own result is not read, and Select is set to OK
                // once it closes.
                var showCloudOptions = new SelectFilesCloudForm()
                {
                    Text = $"Select Supporting Documentation for PO {SelectedPONum}",
                    FileType = (short)SelectFilesCloudForm.ImportFileType.Any
                };
                showCloudOptions.ShowDialog();
                _ = showCloudOptions.FullFilePath;
                Select = DialogResult.OK;
                // An empty selection from the cloud picker ends the method here.
                if (showCloudOptions.Files.Count > 0)
                {
                    FilesList = showCloudOptions.Files;
                }
                else
                {
                    return;
                }
            }
            else
            {
                //We then show local file system settings for adding attachments
                OpenFileDialog dlg = new OpenFileDialog()
                {
                    InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath,
                    Title = $"Select Supporting Documentation for PO {SelectedPONum}",
                    FileName = "Please select one or more files",
                    Multiselect = true,
                    CheckFileExists = true,
                    CheckPathExists = true,
                    ShowReadOnly = false
                };
                // The local dialog starts in the PO supporting documentation folder, creating it
                // if needed, and allows several files.
                Select = dlg.ShowDialog();
                _ = dlg.FileName;
                FilesList = dlg.FileNames.ToList();
            }

            // Both tests are kept: the cloud branch has already returned on an empty list, while
            // the local branch is checked for Cancel rather than relying on FileNames alone.
            if (FilesList.Count == 0 || Select == DialogResult.Cancel)
            {
                return;
            }

            // Counts files rejected by validation; together with FilesList.Count it decides
            // whether any refresh is needed.
            int skipped = 0;
            foreach (string selectedFile in FilesList)
            {
                try
                {
                    // Each file is validated on its own, so one bad file does not stop the others.
                    var validator = FileValidatorPODocs.Validate(selectedFile);
                    if (validator == FileValidatorPODocs.ValidationErrorDocs.NoError)
                    {
                        using (DatabaseDocsBLL x = new DatabaseDocsBLL(Logger, DataAccess))
                        {
                            // Checked before each file; once over the limit the method returns,
                            // which also skips the refresh at the end even if earlier files in the
                            // batch were stored.
                            bool exceedsLimit = x.DocsExceedLimit(1);
                            if (exceedsLimit)
                            {
                                MessageBox.Show("You have exceeded your limit of space available, please cleanup some older documentation using the tools in the menu before adding any more.", "Add Supporting Documentation");
                                return;
                            }

                            // Stores the file against the selected PO key with the year text and
                            // PO number; SelectedPOKey and SelectedPONum are reread from the grid
                            // selection on each call.
                            x.AddFile(selectedFile, SelectedPOKey, 1, false, cboFisyr.Text, SelectedPONum.ToString());
                        }
                    }
                    else
                    {
                        // Any result other than FileTooBig is reported as an invalid file type.
                        skipped++;
                        //little message boxes for file too big or invalid.
                        MessageBox.Show("The file " + selectedFile + " was skipped due to " + (validator == FileValidatorPODocs.ValidationErrorDocs.FileTooBig ? "the file being too big" : "the file type being invalid") + ".", "Add Supporting Documentation");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are shown and the loop moves on; they are not counted in skipped,
                    // so the refresh still runs for them.
                    MessageBox.Show("Could not open the file: " + selectedFile + "\n\nA file with the same name may already exist in the destination directory, or you may not have permission to read the file, or it may be corrupt.\n\nReported error: " + ex.Message);
                    continue;
                }
            }
            //Only update space and bold POs if one or more files selected
            if (FilesList.Count() - skipped > 0)
            {
                // With 3 files and 1 skipped, 3 - 1 = 2 and the refresh runs; with all 3 skipped
                // it is 0 and nothing is refreshed.
                UpdateSpaceUsed();
                BoldPORowsWithExistingDocs();
                // Rebinds the detail grid so the new files appear; SetPO reads the list selection.
                SetPO(SelectedPOKey); //don't do this unless one is added
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Deletes the document in the top selected detail row, then refreshes the detail grid,
        /// space label and bolding; errors are swallowed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                // TopRow is -1 when no detail row is selected.
                int row = flxDetail.Selection.TopRow;
                if (row == -1)
                {
                    MessageBox.Show("Please select a document before hitting delete.", "Add Supporting Documentation");
                    return;
                }
                try
                {
                    Row r = flxDetail.Rows[row];
                    // Only rows with an id reach the delete; the space and bolding refresh runs
                    // either way.
                    if (r["id"] != null)
                    {
                        // AfterEdit is unhooked only around the delete call and hooked back before
                        // SetPO rebinds the grid.
                        flxDetail.AfterEdit -= flxDetail_AfterEdit;
                        doc.DeleteSingleDocumentModel(doc.GetSingleDocumentModel(int.Parse(r["id"].ToString())), cboFisyr.Text, SelectedPONum.ToString());
                        flxDetail.AfterEdit += flxDetail_AfterEdit;
                        // SetPO reloads from the list grid's selected row, which is the PO the
                        // deleted document belonged to.
                        SetPO(int.Parse(r["associatedtablekey"].ToString()));
                    }
                    UpdateSpaceUsed();
                    BoldPORowsWithExistingDocs();
                    Application.DoEvents();
                }
                catch (Exception)
                {
                    //ignore
                }
            }
        }

        /// <summary>
        /// Saves the selected document to disk: the cloud temp download folder when IsOnCloud,
        /// otherwise the PO documentation folder, which is then opened in the shell.
        /// </summary>
        private async void btnDownload_Click(object sender, EventArgs e)
        {
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                // Requires a selected detail row.
                int row = flxDetail.Selection.TopRow;
                if (row == -1)
                {
                    MessageBox.Show("Please select a document before hitting download.", "Add Supporting Documentation");
                    return;
                }
                try
                {
                    Row r = flxDetail.Rows[row];
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    if (r["id"] != null)
                    {
                        DocumentModel file = doc.GetSingleDocumentModel(int.Parse(r["id"].ToString()));
                        // The target folder is chosen per environment and created if missing; the
                        // path is written onto the model before saving.
                        file.PhysicalFilePath = IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath;
                        // Awaited, so the UI stays responsive; the fourth argument is empty here,
                        // whereas the federal-filter package passes "<PO> - ".
                        await DatabaseDocsBLL.SaveFileToPhysicalPath(file, cboFisyr.Text, SelectedPONum.ToString(), "");
                        Application.DoEvents();
                        // On the cloud only a message is shown; locally the documentation folder
                        // is also opened in the shell.
                        if (IsOnCloud)
                        {
                            MessageBox.Show("Your file has been saved to your browser.", "Add Supporting Documentation");
                        }
                        else
                        {
                            MessageBox.Show("Your file has been saved to your default trends save path with the name: " + file.FileName + ", we will now open a folder to the file.", "Add Supporting Documentation");
                            // Starting a process on a folder path opens it in the shell's file
                            // browser.
                            Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                        }
                    }
                }
                catch (Exception)
                {
                    //ignore
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Prints the list of POs with documentation for the selected year; the fund is not passed.
        /// </summary>
        private void printAListOfAllPOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                {
                    // The year comes from the combo's display text, so unparsable text throws and
                    // is shown by the catch.
                    print.PrintPODocsExist(int.Parse(cboFisyr.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void printListOfAllPOsWithoutDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                {
                    // The extra false selects the report of POs without documentation.
                    print.PrintPODocsExist(int.Parse(cboFisyr.Text), false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Create Audit Package with SELECTED PO in the PO List (with Docs)
        private async void mnuDownloadSelectedPODocs_Click(object sender, EventArgs e)
        {
            // Builds a one-PO package from the selected list row: check listing and PO PDFs plus
            // every stored document, zipped and copied to the download or documentation folder.
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                // Paired with EndAsyncIndication in finally, so the busy state ends on every path,
                // including the early return.
                base.BeginAsyncIndication();
                try
                {
                    //This Passed Location will contain all the Fund/PO information
                    string FolderName = $"{SelectedPONum} - (FY {cboFisyr.SelectedValue} Fund {cboFund.SelectedValue} PO {SelectedPONum})";
                    //Link path to file
                    string PhysicalPath = Path.Combine(Path.GetTempPath(), FolderName + "\\");

                    // Any folder left from an earlier run is removed first so old files do not end
                    // up in the zip. For PO 1234, FY 2024 and fund 10 the folder is "1234 - (FY
                    // 2024 Fund 10 PO 1234)".
                    if (Directory.Exists(PhysicalPath))
                        Directory.Delete(PhysicalPath, true);
                    Directory.CreateDirectory(PhysicalPath);

                    // Document records are fetched before the PDFs are written.
                    var docsForPO = doc.GetDocumentModelsByAssociatedTableKey(SelectedPOKey);

                    using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                    {
                        // Year and fund come from the combos' selected values here rather than
                        // their text; both PDFs are named after the PO number.
                        await print.ExportPDFCheckListing(int.Parse(cboFisyr.SelectedValue.ToString()), int.Parse(cboFund.SelectedValue.ToString()), SelectedPONum.ToString(), PhysicalPath, $"{SelectedPONum} - Check Listing");
                        await print.ExportPDFPO(int.Parse(cboFisyr.SelectedValue.ToString()), int.Parse(cboFund.SelectedValue.ToString()), SelectedPONum.ToString(), PhysicalPath, $"{SelectedPONum} - Purchase Order");
                    }

                    // Each document's path is pointed at the temp folder before saving, so all
                    // files land beside the PDFs.
                    foreach (DocumentModel poDoc in docsForPO)
                    {
                        poDoc.PhysicalFilePath = PhysicalPath;
                        await DatabaseDocsBLL.SaveFileToPhysicalPath(poDoc, cboFisyr.Text, SelectedPONum.ToString());
                    }
                    //all files saved, now we zip it up
                    var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPath, FolderName);
                    // A null path from ZipFolderInTempLocation means zipping failed; the message
                    // is shown and the temp folder is left in place.
                    if (file == null)
                    {
                        MessageBox.Show("An error occurred creating your audit folder, please try again.", "Add Supporting Documentation");
                        return;
                    }
                    // Copies the zip under its own file name, overwriting any earlier copy, to the
                    // cloud download folder or the local documentation folder.
                    File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);

                    if (IsOnCloud)
                    {
                        MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                    }
                    else
                    {
                        MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                        Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                    }



                    //Completed :-)
                    //Remove it
                    if (Directory.Exists(PhysicalPath))
                        Directory.Delete(PhysicalPath, true);
                    // The temp zip is deleted only after the copy has finished.
                    if (File.Exists(file))
                        File.Delete(file);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    base.EndAsyncIndication();
                }
            }
        }

        //Create Audit Package with all purchase orders that have documentation
        private async void mnuAuditPackageOnlyOnesWithDocumentation_Click(object sender, EventArgs e)

        {
            // Packages every PO of the selected year and fund whose DocsExist flag is 1, one
            // subfolder per PO, each with its two PDFs and stored documents.
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                base.BeginAsyncIndication();
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // FY and Fund are parsed before the try, so a missing combo value throws
                    // outside its catch.
                    int FY = int.Parse(cboFisyr.SelectedValue.ToString());
                    int Fund = int.Parse(cboFund.SelectedValue.ToString());
                    try
                    {
                        //This Passed Location will contain all the Fund/PO information
                        string FolderName = $"Purchase Orders {TrendsGlobals.GlobalVars.SysIdName} FY {FY} Fund {Fund}";
                        //Link path to file
                        string PhysicalPathFiscalYearFund = Path.Combine(Path.GetTempPath(), FolderName + "\\");
                        //if directory exists the zip command will error out because it's assuming the zip was created already, delete it if it exists every time
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        Directory.CreateDirectory(PhysicalPathFiscalYearFund);

                        // The query receives the current AP and payroll flags, so hidden
                        // categories are left out of the package.
                        var POInfo = po.GetListPOByYearPurcTablesAPAndPayroll(FY, Fund, ShowAP, ShowPayroll);
                        var dataView = new DataView(POInfo);
                        // The DataView keeps only rows with DocsExist equal to 1, and ToTable
                        // copies them into a new table to loop over.
                        dataView.RowFilter = "DocsExist = '1'";
                        DataTable POsWithDocs = dataView.ToTable();

                        // create PO directory from passed value in parameter creating document or image and grab each file setting the Physical Directory to the passed parameter in previous method
                        using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                        {
                            // Each PO gets its own subfolder under the fund folder, named like
                            // "1234 - (FY 2024 Fund 10 PO 1234)".
                            foreach (DataRow POInfoRow in POsWithDocs.Rows)
                            {
                                string PO = POInfoRow["appo_encnum"].ToString();
                                int PO_key = int.Parse(POInfoRow["Appo_autoinc_key"].ToString());

                                // The per-PO folder name repeats the PO number so it sorts by PO
                                // and stays unique within the package.
                                string PhysicalPathPO = Path.Combine(PhysicalPathFiscalYearFund, $"{PO} - (FY {FY} Fund {Fund} PO {PO})\\");
                                Directory.CreateDirectory(PhysicalPathPO);

                                var docsForPO = doc.GetDocumentModelsByAssociatedTableKey(PO_key);
                                // Both PDFs are exported for every PO before its stored documents
                                // are saved.
                                await print.ExportPDFCheckListing(FY, Fund, PO, PhysicalPathPO, $"{PO} - Check Listing");
                                await print.ExportPDFPO(FY, Fund, PO, PhysicalPathPO, $"{PO} - Purchase Order");

                                foreach (DocumentModel poDoc in docsForPO)
                                {
                                    poDoc.PhysicalFilePath = PhysicalPathPO;
                                    await DatabaseDocsBLL.SaveFileToPhysicalPath(poDoc, cboFisyr.Text, PO);
                                }
                            }
                        }

                        //all files saved, now we zip it up
                        var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPathFiscalYearFund, FolderName);
                        // A failed zip stops the work here and leaves the temp folder behind.
                        if (file == null)
                        {
                            MessageBox.Show("An error occurred creating your audit folder, please try again.", "Add Supporting Documentation");
                            return;
                        }
                        //save file to destination
                        File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);

                        if (IsOnCloud)
                        {
                            MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                        }
                        else
                        {
                            MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                            Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                        }

                        //Completed :-)

                        //Remove it
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        // Reached only when the copy did not throw; any exception skips both
                        // deletions and goes to the message box.
                        if (File.Exists(file))
                            File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        base.EndAsyncIndication();
                    }
                }
            }
        }

        //Create Audit Package with all purchase orders whether or not they have documentation
        private async void mnuAuditPackageALLPO_Click(object sender, EventArgs e)
        {
            // Same layout as the documentation-only package but without the DocsExist filter, so
            // POs without documents still get their check listing and PO PDFs.
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    base.BeginAsyncIndication();
                    int FY = int.Parse(cboFisyr.SelectedValue.ToString());
                    int Fund = int.Parse(cboFund.SelectedValue.ToString());
                    try
                    {
                        //This Passed Location will contain all the Fund/PO information
                        string FolderName = $"Purchase Orders {TrendsGlobals.GlobalVars.SysIdName} FY {FY} Fund {Fund}";
                        //Link path to file
                        string PhysicalPathFiscalYearFund = Path.Combine(Path.GetTempPath(), FolderName + "\\");
                        //if directory exists the zip command will error out because it's assuming the zip was created already, delete it if it exists every time
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        Directory.CreateDirectory(PhysicalPathFiscalYearFund);

                        // Every PO returned for the year, fund and current AP and payroll flags is
                        // packaged.
                        DataTable POAllInfo = po.GetListPOByYearPurcTablesAPAndPayroll(FY, Fund, ShowAP, ShowPayroll);

                        //create PO directory from passed value in parameter creating document or image and grab all PO in dropdown filtered by parameters setting them and grab each file setting the Physical Directory to the passed parameter in previous method
                        using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                        {
                            // Per PO: create the subfolder, export two PDFs, then save each stored
                            // document into it.
                            foreach (DataRow POInfoRow in POAllInfo.Rows)
                            {
                                string PO = POInfoRow["appo_encnum"].ToString();
                                int PO_key = int.Parse(POInfoRow["Appo_autoinc_key"].ToString());

                                string PhysicalPathPO = Path.Combine(PhysicalPathFiscalYearFund, $"{PO} - (FY {FY} Fund {Fund} PO {PO})\\");
                                Directory.CreateDirectory(PhysicalPathPO);

                                var docsForPO = doc.GetDocumentModelsByAssociatedTableKey(PO_key);
                                await print.ExportPDFCheckListing(FY, Fund, PO, PhysicalPathPO, $"{PO} - Check Listing");
                                await print.ExportPDFPO(FY, Fund, PO, PhysicalPathPO, $"{PO} - Purchase Order");

                                foreach (DocumentModel poDoc in docsForPO)
                                {
                                    poDoc.PhysicalFilePath = PhysicalPathPO;
                                    await DatabaseDocsBLL.SaveFileToPhysicalPath(poDoc, cboFisyr.Text, PO);
                                }
                            }
                        }

                        //all files saved, now we zip it up
                        var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPathFiscalYearFund, FolderName);
                        if (file == null)
                        {
                            MessageBox.Show("An error occurred creating your audit folder, please try again.", "Add Supporting Documentation");
                            return;
                        }
                        //save file to destination
                        File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);

                        if (IsOnCloud)
                        {
                            MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                        }
                        else
                        {
                            MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                            Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                        }

                        //Completed :-)
                        //Remove it
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        if (File.Exists(file))
                            File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        base.EndAsyncIndication();
                    }
                }
            }
        }

        //Opens the Multi-Selectable form so we can send the POs to export to a command
        private void selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the multi-select PO form for the current year and fund; the package is built
            // later when that form raises POSelectionFinished.
            try
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // The PO table handed to the selection form uses the same AP and payroll flags
                    // as the list grid.
                    DataTable data = po.GetListPOByYearPurcTablesAPAndPayroll(int.Parse(cboFisyr.Text), int.Parse(cboFund.SelectedValue.ToString()), ShowAP, ShowPayroll);
                    FrmAddDocsMultiSelectPO multis = new FrmAddDocsMultiSelectPO(BusinessLogic, int.Parse(cboFund.SelectedValue.ToString()), int.Parse(cboFisyr.Text), data);
                    // Shown modelessly, so this handler returns while the user is still choosing.
                    multis.Show();
                    // Subscribed after Show, which works because the event can only fire once the
                    // user finishes selecting.
                    multis.POSelectionFinished += DoAuditPackageWithSelectedPurchaseOrders;
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Creates an Audit Package for Passed PO's with Documentation only
        /// </summary>
        /// <param name="PurchaseOrders"> List of PO's in a string List </param>
        /// <param name="IncludePOsWithNoDocs"> Include POs with Documentation (primarily used in summary report other dynamic items)</param>
        /// <returns></returns>
        public async Task DoAuditPackageForOnlyPurchaseOrdersInPassedList(List<string> PurchaseOrders, bool IncludePOsWithNoDocs)
        {
            // Builds a fund-wide package limited to the PO numbers in PurchaseOrders, with one
            // subfolder per PO; IncludePOsWithNoDocs false drops POs whose DocsExist is not 1.
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    base.BeginAsyncIndication();
                    // Year and fund come from this form's combos, not from the selection form.
                    int FY = int.Parse(cboFisyr.SelectedValue.ToString());
                    int Fund = int.Parse(cboFund.SelectedValue.ToString());
                    try
                    {
                        //This Passed Location will contain all the Fund/PO information
                        string FolderName = $"Purchase Orders {TrendsGlobals.GlobalVars.SysIdName} FY {FY} Fund {Fund}";
                        //Link path to file
                        string PhysicalPathFiscalYearFund = Path.Combine(Path.GetTempPath(), FolderName + "\\");
                        //if directory exists the zip command will error out because it's assuming the zip was created already, delete it if it exists every time
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        Directory.CreateDirectory(PhysicalPathFiscalYearFund);

                        // A DataView over the query result lets the DocsExist filter be applied or
                        // left off before ToTable copies the rows.
                        var POData = new DataView(po.GetListPOByYearPurcTablesAPAndPayroll(FY, Fund, ShowAP, ShowPayroll));
                        //IncludePOsWithNoDocs will include all POs, whether or not they have docs
                        if (!IncludePOsWithNoDocs)
                        {
                            POData.RowFilter = "DocsExist = '1'";
                        }

                        // Only rows left by the filter are considered.
                        DataTable POInfo = POData.ToTable();
                        //create PO directory from passed value in parameter creating document or image and grab each file setting the Physical Directory to the passed parameter in previous method
                        using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                        {
                            foreach (DataRow POInfoRow in POInfo.Rows)
                            {
                                string PO = POInfoRow["appo_encnum"].ToString();
                                // Matching is exact string comparison on the PO number: "1234" in
                                // the list matches "1234" but not "01234".
                                if (PurchaseOrders.Contains(PO))
                                {
                                    int PO_key = int.Parse(POInfoRow["Appo_autoinc_key"].ToString());
                                    string PhysicalPathPO = Path.Combine(PhysicalPathFiscalYearFund, $"{PO} - (FY {FY} Fund {Fund} PO {PO})\\");
                                    Directory.CreateDirectory(PhysicalPathPO);

                                    var docsForPO = doc.GetDocumentModelsByAssociatedTableKey(PO_key);
                                    await print.ExportPDFCheckListing(FY, Fund, PO, PhysicalPathPO, $"{PO} - Check Listing");
                                    await print.ExportPDFPO(FY, Fund, PO, PhysicalPathPO, $"{PO} - Purchase Order");

                                    foreach (DocumentModel poDoc in docsForPO)
                                    {
                                        poDoc.PhysicalFilePath = PhysicalPathPO;
                                        await DatabaseDocsBLL.SaveFileToPhysicalPath(poDoc, cboFisyr.Text, PO);
                                    }
                                }
                            }
                        }
                        //all files saved, now we zip it up
                        var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPathFiscalYearFund, FolderName);
                        // On a null zip path nothing is copied or shown and the temp folder is
                        // kept; cleanup runs only inside this block.
                        if (file != null)
                        {
                            File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);
                            if (IsOnCloud)
                            {
                                MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                            }
                            else
                            {
                                MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                                Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                            }

                            //Completed :-)

                            //Remove it
                            if (Directory.Exists(PhysicalPathFiscalYearFund))
                                Directory.Delete(PhysicalPathFiscalYearFund, true);
                            if (File.Exists(file))
                                File.Delete(file);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        base.EndAsyncIndication();
                    }
                }
            }
        }

        /// <summary>
        /// Create Audit Package With Passed List of Purchase Orders and Federal Filter
        /// </summary>
        /// <param name="PurchaseOrders">List of PO's</param>
        /// <param name="settings">System Settings Passed</param>
        /// <param name="FedFilter">Federal Filter to print for</param>
        /// <param name="IncludePOsWithNoDocs">Include POs with Documentation (primarily used in summary report other dynamic items)</param>
        /// <param name="FY">Fiscal Year(YYYY)</param>
        /// <param name="Fund">Activity Fund (int)</param>
        /// <returns></returns>
        public async Task DoAuditPackageForOnlyPurchaseOrdersInPassedListandFederalFilter(List<string> PurchaseOrders, SystemInfoModel settings, string FedFilter, bool IncludePOsWithNoDocs, int FY, int Fund)
        {
            // Builds one flat package for the given year, fund and federal project: every selected
            // PO's PDFs and only the documents tagged "All" or the filter value, all in one
            // folder.
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // This variant takes FY, Fund and settings as parameters and reads neither
                    // combo nor SystemInfoProp.
                    base.BeginAsyncIndication();
                    try
                    {
                        //This Passed Location will contain all the Fund/PO information
                        string FolderName = $"Purchase Orders {TrendsGlobals.GlobalVars.SysIdName} FY {FY} Fund {Fund} Federal Project {FedFilter}";
                        //Link path to file
                        string PhysicalPathFiscalYearFund = Path.Combine(Path.GetTempPath(), FolderName + "\\");
                        //if directory exists the zip command will error out because it's assuming the zip was created already, delete it if it exists every time
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        Directory.CreateDirectory(PhysicalPathFiscalYearFund);

                        // Still uses this form's ShowAP and ShowPayroll flags.
                        var POData = new DataView(po.GetListPOByYearPurcTablesAPAndPayroll(FY, Fund, ShowAP, ShowPayroll));
                        //IncludePOsWithNoDocs will include all POs, whether or not they have docs
                        if (!IncludePOsWithNoDocs)
                        {
                            POData.RowFilter = "DocsExist = '1'";
                        }

                        DataTable POInfo = POData.ToTable();
                        //create PO directory from passed value in parameter creating document or image and grab each file setting the Physical Directory to the passed parameter in previous method
                        using (PrintDocs print = new PrintDocs(BusinessLogic, settings))
                        {
                            foreach (DataRow POInfoRow in POInfo.Rows)
                            {
                                string PO = POInfoRow["appo_encnum"].ToString();
                                if (PurchaseOrders.Contains(PO))
                                {
                                    int PO_key = int.Parse(POInfoRow["Appo_autoinc_key"].ToString());
                                    // Every PO writes into the same root folder, so the PDF names
                                    // begin with the PO number to keep them apart.
                                    string PhysicalPathPO = PhysicalPathFiscalYearFund;

                                    var docsForPO = doc.GetDocumentModelsByAssociatedTableKey(PO_key);
                                    await print.ExportPDFCheckListing(FY, Fund, PO, PhysicalPathPO, $"{PO} - Check Listing");
                                    await print.ExportPDFPO(FY, Fund, PO, PhysicalPathPO, $"{PO} - Purchase Order");
                                    foreach (DocumentModel poDoc in docsForPO)
                                    {
                                        // A document tagged "All" or exactly the filter text is
                                        // included; any other project tag is skipped.
                                        if (poDoc.Project == "All" || poDoc.Project == FedFilter)
                                        {
                                            poDoc.PhysicalFilePath = PhysicalPathPO;
                                            // The year comes from the FY parameter, and the fourth
                                            // argument is "<PO> - ", so documents for PO 1234 are
                                            // written with "1234 - " as the fourth argument.
                                            await DatabaseDocsBLL.SaveFileToPhysicalPath(poDoc, FY.ToString(), PO, $"{PO} - ");
                                        }
                                    }
                                }
                            }
                        }

                        //all files saved, now we zip it up
                        var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPathFiscalYearFund, FolderName);
                        //save file to destination
                        if (file != null)
                        {
                            // As in the other packages, the zip is copied under its own name with
                            // overwrite.
                            File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);

                            if (IsOnCloud)
                            {
                                MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                            }
                            else
                            {
                                MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                                Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                            }

                            //Completed :-)

                            //Remove it
                            if (Directory.Exists(PhysicalPathFiscalYearFund))
                                Directory.Delete(PhysicalPathFiscalYearFund, true);
                            if (File.Exists(file))
                                File.Delete(file);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        base.EndAsyncIndication();
                    }
                }
            }
        }

        //Create Audit Package with all purchase orders that have documentation and grouped by Vendor Name
        private async void createVendorAuditPackageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Groups every PO of the year and fund under a folder per vendor, then a subfolder per
            // PO; no DocsExist filter is applied, so POs without documents are included.
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    base.BeginAsyncIndication();
                    int FY = int.Parse(cboFisyr.SelectedValue.ToString());
                    int Fund = int.Parse(cboFund.SelectedValue.ToString());
                    try
                    {
                        //This Passed Location will contain all the Fund/PO information
                        string FolderName = $"Purchase Orders {TrendsGlobals.GlobalVars.SysIdName} FY {FY} Fund {Fund}";
                        //Link path to file
                        string PhysicalPathFiscalYearFund = Path.Combine(Path.GetTempPath(), FolderName + "\\");
                        //if directory exists the zip command will error out because it's assuming the zip was created already, delete it if it exists every time
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        Directory.CreateDirectory(PhysicalPathFiscalYearFund);

                        // One query supplies both the vendor list and the rows within each vendor.
                        DataTable POInfo = po.GetListPOByYearPurcTablesAPAndPayroll(FY, Fund, ShowAP, ShowPayroll);
                        //Created a list from the poinfo table specifically vend_name, made distinct to avoid duplicates, and ordered by name so it doesn't constantly recreate the location directory folder
                        var vendorList = POInfo.AsEnumerable().Select(row => row.Field<string>("vend_name")).Distinct().OrderBy(vendName => vendName).ToList();

                        // create PO directory from passed value in parameter creating document or image and grab each file setting the Physical Directory to the passed parameter in previous method
                        using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                        {
                            foreach (var vendor in vendorList)
                            {
                                // The vendor name is trimmed and cleaned of characters not allowed
                                // in paths before becoming a folder name.
                                string PhysicalPathVendor = Path.Combine(PhysicalPathFiscalYearFund, $"{DatabaseDocsBLL.CleanIllegalPathCharacters(vendor.Trim())}\\");
                                Directory.CreateDirectory(PhysicalPathVendor);

                                // Rows are matched by the raw vend_name, so the folder name is
                                // cleaned but the grouping is not; each vendor is scanned through
                                // the whole table.
                                foreach (DataRow POInfoRow in POInfo.AsEnumerable().Where(r => r.Field<string>("vend_name") == vendor))
                                {
                                    string PO = POInfoRow["appo_encnum"].ToString();
                                    int PO_key = int.Parse(POInfoRow["Appo_autoinc_key"].ToString());
                                    string PhysicalPathPO = Path.Combine(PhysicalPathVendor, $"{PO} - (FY {FY} Fund {Fund} PO {PO})\\");
                                    Directory.CreateDirectory(PhysicalPathPO);

                                    var docsForPO = doc.GetDocumentModelsByAssociatedTableKey(PO_key);
                                    await print.ExportPDFCheckListing(FY, Fund, PO, PhysicalPathPO, $"{PO} - Check Listing");
                                    await print.ExportPDFPO(FY, Fund, PO, PhysicalPathPO, $"{PO} - Purchase Order");

                                    foreach (DocumentModel poDoc in docsForPO)
                                    {
                                        poDoc.PhysicalFilePath = PhysicalPathPO;
                                        await DatabaseDocsBLL.SaveFileToPhysicalPath(poDoc, cboFisyr.Text, PO, "");
                                    }
                                }
                            }
                        }

                        //all files saved, now we zip it up
                        var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPathFiscalYearFund, FolderName);
                        if (file == null)
                        {
                            MessageBox.Show("An error occurred creating your audit folder, please try again.", "Add Supporting Documentation");
                            return;
                        }
                        //save file to destination
                        File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);

                        if (IsOnCloud)
                        {
                            MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                        }
                        else
                        {
                            MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                            Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                        }

                        //Completed :-)
                        //Remove it
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        if (File.Exists(file))
                            File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        base.EndAsyncIndication();
                    }
                }
            }
        }

        //Create Audit Package with all purchase orders that have documentation and grouped by Federal Projects (FEDR Balances)
        private async void createFederalProgramsAuditPackageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a folder per federal project found in the year's FEDR balances, then a
            // subfolder per PO tied to that project, with documents tagged "Any" or that project's
            // number.
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    base.BeginAsyncIndication();
                    int FY = int.Parse(cboFisyr.SelectedValue.ToString());
                    int Fund = int.Parse(cboFund.SelectedValue.ToString());
                    try
                    {
                        //This Passed Location will contain all the Fund/PO information
                        string FolderName = $"Federal Programs Purchase Orders {TrendsGlobals.GlobalVars.SysIdName} FY {FY} Fund {Fund}";
                        //Link path to file
                        string PhysicalPathFiscalYearFund = Path.Combine(Path.GetTempPath(), FolderName + "\\");
                        //if directory exists the zip command will error out because it's assuming the zip was created already, delete it if it exists every time
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        Directory.CreateDirectory(PhysicalPathFiscalYearFund);

                        // The balances for the year drive the list of project folders; the fund is
                        // not used for this step.
                        DataTable FedBalances = new DataTable();
                        using (FinancialReportsBLL FinancialReports = new FinancialReportsBLL(Logger, DataAccess))
                        {
                            FedBalances = FinancialReports.GetTableFEDR_BalsByYear(FY.ToString());
                        }
                        //Created a list from the poinfo table specifically Project, made distinct to avoid duplicates, and ordered by value so it doesn't constantly recreate the location directory folder
                        //Projects are ALL/ANY converted to 0 so that way the order is always setUp by ANY, ALL and then Specific Project
                        var ProjectList = FedBalances.AsEnumerable().Select(row => row.Field<int>("Project")).Distinct().OrderBy(Project => Project).ToList();

                        // create PO directory from passed value in parameter creating document or image and grab each file setting the Physical Directory to the passed parameter in previous method
                        using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                        {
                            foreach (int project in ProjectList)
                            {
                                // Looks up the balance rows for the project to take its
                                // description; the first row's FedProjectDescription names the
                                // folder, for example "4010 - description".
                                DataRow[] result = FedBalances.Select(string.Format("Project = '{0}'", project));
                                // The description is cleaned of illegal path characters, while the
                                // project number is used as is.
                                string Folder = $"{project} - {DatabaseDocsBLL.CleanIllegalPathCharacters(result[0]["FedProjectDescription"].ToString())}\\";
                                string PhysicalPathFederalProject = Path.Combine(PhysicalPathFiscalYearFund, Folder);
                                Directory.CreateDirectory(PhysicalPathFederalProject);

                                // The PO list is queried per project, so a PO tied to several
                                // projects gets a folder, with its PDFs, under each of them.
                                DataTable POInfo = po.GetListPOByYearPurcTablesAPAndPayrollByFedProject(FY, Fund, ShowAP, ShowPayroll, project);
                                foreach (DataRow POInfoRow in POInfo.Rows)
                                {
                                    string PO = POInfoRow["appo_encnum"].ToString();
                                    int PO_key = int.Parse(POInfoRow["Appo_autoinc_key"].ToString());
                                    string PhysicalPathPO = Path.Combine(PhysicalPathFederalProject, $"{PO} - (FY {FY} Fund {Fund} PO {PO})\\");
                                    Directory.CreateDirectory(PhysicalPathPO);

                                    var docsForPO = doc.GetDocumentModelsByAssociatedTableKey(PO_key);
                                    await print.ExportPDFCheckListing(FY, Fund, PO, PhysicalPathPO, $"{PO} - Check Listing");
                                    await print.ExportPDFPO(FY, Fund, PO, PhysicalPathPO, $"{PO} - Purchase Order");

                                    // Documents tagged "Any" are copied into every project folder
                                    // of their PO; those tagged with a number go only to that
                                    // project. For project 4010, tags "Any" and "4010" pass, while
                                    // "All" or "4011" do not.
                                    foreach (DocumentModel poDoc in docsForPO)
                                    {
                                        //If ANY, then we want to show it in all federal program folders, if ALL we only want to grab Projects set to match federal filter(remember, ALL isn't used for any FEDR project, only allocated ones)!
                                        if (poDoc.Project == "Any" || poDoc.Project == project.ToString())
                                        {
                                            poDoc.PhysicalFilePath = PhysicalPathPO;
                                            await DatabaseDocsBLL.SaveFileToPhysicalPath(poDoc, cboFisyr.Text, PO, "");
                                        }
                                    }
                                }
                            }
                        }

                        //all files saved, now we zip it up
                        var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPathFiscalYearFund, FolderName);
                        if (file == null)
                        {
                            MessageBox.Show("An error occurred creating your audit folder, please try again.", "Add Supporting Documentation");
                            return;
                        }
                        //save file to destination
                        File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);

                        if (IsOnCloud)
                        {
                            MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                        }
                        else
                        {
                            MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                            Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                        }
                        //Completed :-)
                        //Remove it
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        if (File.Exists(file))
                            File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        base.EndAsyncIndication();
                    }
                }
            }
        }

        /// <summary>
        /// Zips only the PO PDFs for every PO of the selected year and fund into a single folder,
        /// without check listings or stored documents.
        /// </summary>
        private async void createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
            {
                using (PurchaseOrdersBLL po = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    base.BeginAsyncIndication();
                    int FY = int.Parse(cboFisyr.SelectedValue.ToString());
                    int Fund = int.Parse(cboFund.SelectedValue.ToString());
                    try
                    {
                        //This Passed Location will contain all the Fund/PO information
                        string FolderName = $"Purchase Orders FY {FY} Fund {Fund}";
                        //Link path to file
                        string PhysicalPathFiscalYearFund = Path.Combine(Path.GetTempPath(), FolderName + "\\");

                        //if directory exists the zip command will error out because it's assuming the zip was created already, delete it if it exists every time
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        Directory.CreateDirectory(PhysicalPathFiscalYearFund);

                        DataTable POInfo = po.GetListPOByYearPurcTablesAPAndPayroll(FY, Fund, ShowAP, ShowPayroll);

                        //Export each purchase order as a PDF into the fiscal year/fund folder
                        using (PrintDocs print = new PrintDocs(BusinessLogic, SystemInfoProp))
                        {
                            // Each PO's PDF is named by its PO number alone, for example "1234",
                            // and written to the root folder.
                            foreach (DataRow POInfoRow in POInfo.Rows)
                            {
                                string PO = POInfoRow["appo_encnum"].ToString();
                                int PO_key = int.Parse(POInfoRow["Appo_autoinc_key"].ToString());

                                // The root already exists, so creating it again on each pass has
                                // no effect.
                                string PhysicalPathPO = PhysicalPathFiscalYearFund;
                                Directory.CreateDirectory(PhysicalPathPO);
                                await print.ExportPDFPO(FY, Fund, PO, PhysicalPathPO, $"{PO}");
                            }
                        }

                        //all files saved, now we zip it up
                        var file = DatabaseDocsBLL.ZipFolderInTempLocation(PhysicalPathFiscalYearFund, FolderName);
                        if (file == null)
                        {
                            MessageBox.Show("An error occurred creating your audit folder, please try again.", "Add Supporting Documentation");
                            return;
                        }
                        //save file to destination
                        File.Copy(file, Path.Combine(IsOnCloud ? modSettings.GetDocsFolder(modSettings.ExportFileType.Temp_FileDownload, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath : modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath, Path.GetFileName(file)), true);

                        if (IsOnCloud)
                        {
                            MessageBox.Show("Your zipped folder has been saved to your browser.", "Add Supporting Documentation");
                        }
                        else
                        {
                            MessageBox.Show("Your zipped folder has been saved to your default trends save path with the name: " + Path.GetFileName(file) + ", we will now open a folder to the file.", "Add Supporting Documentation");
                            Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchaseOrderSupportingDocumentation, modSettings.ValidationOptions.CreateIfNonExist, modSettings.InvalidPathOptions.Default).DocPath);
                        }

                        //Completed :-)
                        //Remove it
                        if (Directory.Exists(PhysicalPathFiscalYearFund))
                            Directory.Delete(PhysicalPathFiscalYearFund, true);
                        if (File.Exists(file))
                            File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        base.EndAsyncIndication();
                    }
                }
            }
        }

        //Event to be ran when audit package is to be created
        private async void DoAuditPackageWithSelectedPurchaseOrders(object eventSender, EventArgs eventArgs)
        {
            // Runs when the multi-select form finishes; it passes the chosen PO numbers on with
            // IncludePOsWithNoDocs set to true.
            try
            {
                // The cast throws if the event is raised with other argument types; the catch logs
                // the message.
                FrmAddDocsMultiSelectPO.POSelectionEventArgs selectedPurchaseOrders = (FrmAddDocsMultiSelectPO.POSelectionEventArgs)eventArgs;
                // Awaiting inside an async void handler lets the package build while the UI stays
                // live; its own errors are shown inside the called method.
                await DoAuditPackageForOnlyPurchaseOrdersInPassedList(selectedPurchaseOrders.SelectedPurchaseOrders, true);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Shared Click handler for the three filter items. By the time Click fires, CheckOnClick
        /// has already toggled the item, so the flags read the new states.
        /// </summary>
        private void Filters_Click(object sender, EventArgs e)
        {
            // Items hidden in the constructor were unchecked there, so rereading them keeps those
            // categories off.
            ShowPayroll = mnuPR.Checked;
            ShowAP = mnuAP.Checked;
            ShowBlankets = mnuBlankets.Checked;
            FormatGrid();
            BoldPORowsWithExistingDocs();
        }
        #endregion Click Events

        #region Edit Event

        /// <summary>
        /// Saves a fed project chosen in column 17 to the document in that row; any error is
        /// swallowed.
        /// </summary>
        private void flxDetail_AfterEdit(object sender, RowColEventArgs e)
        {
            /*
             This event happens for user to add a federal procject to a single file, it's not too code intensive.
             The items we need are the folder(PO) and PO number to pass to the database, for the rest we just need the doc id to be edited within the 
             table.

             The doc id is important
             */
            try
            {
                if (e.Col == 17)
                {
                    using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
                    {
                        int row = e.Row;
                        // Guards against the no-row value of -1.
                        if (row == -1)
                        {
                            return;
                        }
                        try
                        {
                            Row r = flxDetail.Rows[row];
                            // Proceeds whenever the row has an id. A null cell in column 17 makes
                            // ToString throw, which the inner catch turns into a silent return.
                            if (r["id"] != null || flxDetail.Rows[row][17] != null || flxDetail.Rows[row][17].ToString() != "")
                            {
                                DocumentModel file = doc.GetSingleDocumentModel(int.Parse(r["id"].ToString()));
                                // The project value is stored exactly as the combo text, such as
                                // "Any" or a project number, which is what the package methods
                                // compare against.
                                file.Project = flxDetail.Rows[row][17].ToString();
                                doc.UpdateSingleDocumentModel(file);
                            }
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        #endregion Edit Event

        #region Combo Events

        /// <summary>
        /// Reloads the PO list and bolding for the new fund, except while Load is filling the
        /// combos.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                FormatGrid();
                BoldPORowsWithExistingDocs();
            }
        }

        /// <summary>
        /// Same as the fund handler for a new year; the detail grid is not rebound here.
        /// </summary>
        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                FormatGrid();
                BoldPORowsWithExistingDocs();
            }
        }

        /// <summary>
        /// Turns Enter into Tab for both combos, which Load wired to this handler.
        /// </summary>
        private void ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter.
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }
        #endregion Combo Events

        #region Form Resize

        /// <summary>
        /// Callback passed to EnableOptimizedResize in Load; it is empty, so only the shared
        /// routine rescales controls.
        /// </summary>
        private void ResizeCustom()
        {

        }
        #endregion Form Resize

        #region Search Controls

        /// <summary>
        /// Lets the arrow keys move the list selection while focus stays in the search box; Return
        /// does nothing.
        /// </summary>
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // TopRow is read before the move; from -1, Down selects row 0.
            int row = flxList.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                //NOTHING
            }
            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    // Selecting a new row fires RowColChange, which updates the search text and
                    // the detail grid; moving past the last row throws and is ignored.
                    CellRange rg = flxList.GetCellRange(row + 1, 0);
                    flxList.Select(rg);
                }
                catch
                {
                    //ignore
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    // Moving above the first row throws and is ignored, so the selection stays
                    // put.
                    CellRange rg = flxList.GetCellRange(row - 1, 0);
                    flxList.Select(rg);
                }
                catch
                {
                    //ignore
                }
            }
        }

        /// <summary>
        /// Sends every typed character to CommonFormRoutines.SearchSelectGrid, which receives the
        /// grid, the text box and CharacterCount by ref along with columns 2 and 1.
        /// </summary>
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFormRoutines.SearchSelectGrid(ref flxList, ref txtEmployeeSearch, 2, 1, ref CharacterCount, e.KeyChar);
            // Marking the key handled stops the text box from inserting the character itself.
            e.Handled = true;
        }
        #endregion Search Controls

        #region FlexGrid Events

        /// <summary>
        /// Resets the typed-character count used by the search routine.
        /// </summary>
        private void flxList_Click(object sender, EventArgs e)
        {
            //This sets the character counter, NOT the click for the flexgrid
            CharacterCount = 0;
        }

        /// <summary>
        /// When the list selection changes, writes the row's PO number or vendor name into the
        /// search box and loads that PO's documents.
        /// </summary>
        private void flxList_RowColChange(object sender, EventArgs e)
        {
            int row = flxList.Selection.TopRow;
            if (row == -1)
            {
                return;
            }
            try
            {
                Row r = flxList.Rows[row];
                if (r["appo_encnum"] != null)
                {
                    // Digit-only search text means the user was searching by PO number: typed "12"
                    // becomes the row's PO number, while any other text is replaced by the vendor
                    // name.
                    if (Regex.IsMatch(txtEmployeeSearch.Text, @"^\d+$"))
                        txtEmployeeSearch.Text = r["appo_encnum"].ToString();
                    else
                        txtEmployeeSearch.Text = r["Vend_Name"].ToString();
                    // SetPO reloads the detail grid from the current list selection.
                    SetPO(int.Parse(r["appo_autoinc_key"].ToString()));
                }
            }
            catch (Exception)
            {
                //ignore
            }

        }

        /// <summary>
        /// Binds the detail grid to the documents of the PO in the list grid's current top selected
        /// row, then formats it and fills the fed project choices.
        /// </summary>
        private void SetPO(int PurchaseOrderKey)
        {
            try
            {
                using (DatabaseDocsBLL doc = new DatabaseDocsBLL(Logger, DataAccess))
                {
                    // The PO comes from the list selection, so nothing is loaded when no row is
                    // selected.
                    int row = flxList.Selection.TopRow;
                    if (row == -1)
                    {
                        return;
                    }
                    try
                    {
                        Row r = flxList.Rows[row];
                        if (r["appo_encnum"] != null)
                        {
                            // Layout is suspended while binding, formatting and combo setup run,
                            // and resumed once at the end.
                            flxDetail.SuspendLayout();
                            // The documents are looked up by the row's appo_autoinc_key.
                            flxDetail.DataSource = doc.GetDocumentModelsByAssociatedTableKey(int.Parse(r["appo_autoinc_key"].ToString()));
                            FormatDetailGrid();
                            AddProjectCodeData();
                            flxDetail.ResumeLayout();
                            Application.DoEvents();
                        }
                    }
                    catch (Exception)
                    {
                        // A failure, such as too few bound columns for FormatDetailGrid, returns
                        // without logging and leaves layout suspended.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Fills the fed project combo in column 17 with the year's project list.
        /// </summary>
        private void AddProjectCodeData()
        {
            try
            {
                using (GeneralLookupsBLL glb = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    // The year is taken from the combo's display text.
                    var results = glb.GetAllProjectListWithNone(cboFisyr.Text).ToList();
                    // FlexGrid combo lists are pipe-separated, so items "x" and "y" become "x|y".
                    flxDetail.Cols[17].ComboList = string.Join("|", results.ToArray());
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        #endregion FlexGrid Events

        #region TextBox Events

        /// <summary>
        /// Selects all of the search text on click so typing replaces it, and resets the character
        /// count.
        /// </summary>
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectionStart = 0;
            txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }
        #endregion TextBox Events
    }
}
