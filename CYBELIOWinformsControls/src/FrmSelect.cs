/*
 * Shows a modal account picker. GetAccount or GetAccountOption loads accounts into GridWork,
 * formats the grid either as a condensed two-column list or as a view of the nine dimensions,
 * preselects a record and returns the ShowDialog result. Moving between rows copies the row's code
 * or description into TxtAccountCode and stores its Id in AccountId. It also shows that account's
 * appropriated amount and budget balance, using budget data loaded in the constructor. On Load,
 * eight background fills collect the lists for dimensions 2 to 9, which AddToolTip searches when
 * the mouse enters a dimension cell.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Serilog;
using C1.Win.C1FlexGrid;
using System.Text.RegularExpressions;

namespace CYBELIO.Winforms.Controls
{
    public partial class FrmSelect : Form
    {
        /// <summary>
        /// Position counter that TxtAccountCode_KeyPress passes by reference to the grid search
        /// routine; clicking the grid or the text box resets it to zero so the next keystroke
        /// starts a fresh search.
        /// </summary>
        private int CharacterCount = 0;
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Each of these eight lists stays null until its FillDimensionNAsync call completes, and
        /// stays null if that call fails; AddToolTip copes with a null list by returning an empty
        /// tooltip.
        /// </summary>
        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }

        private int _accountId;
        /// <summary>
        /// Id of the row last reached through GridWork_RowColChange, read by the caller after
        /// ShowDialog returns; it keeps 0 if no data row was ever selected.
        /// </summary>
        public int AccountId
        {
            get
            {
                return _accountId;
            }
        }
        private bool Allow100Codes { get; set; }
        private bool Allow200Codes { get; set; }
        private bool AllowAPCodes { get; set; }
        private bool AllowAppropriated { get; set; }
        private bool AllowArchived { get; set; }
        private bool AllowClearing { get; set; }
        private int FiscalYear { get; set; }

        private AccountSelectModel AccountSelection;
        /// <summary>
        /// Stored as an ARGB int and turned back into a Color for the csBudgeted style, which marks
        /// budget-used dimension columns in FormatGrid.
        /// </summary>
        private int BudgetColor = Color.Lime.ToArgb();
        private IEnumerable<BudgetModel> Budgeting;
        private IEnumerable<AcctDimsModel> BudgetStructure;
        /// <summary>
        /// 1 selects the dimension view and any other value the condensed view; it is loaded from
        /// the ShowDims setting in the constructor and changed only there.
        /// </summary>
        private int ShowDimensionValue { get; set; }
        private System.Drawing.Rectangle originalFormSize;

        private System.ComponentModel.IContainer components = null;
        private Button BtnCancel;
        private Button BtnSelect;
        private C1FlexGrid GridWork;
        public CheckBox ChkShowDims;
        public TextBox TxtAccountCode;
        private Label label2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel StripPanel1;
        private ToolStripStatusLabel StripPanel2;
        private ToolStripStatusLabel StripPanel3;
        private ToolStripStatusLabel StripPanel4;
        private ToolStripStatusLabel StripPanel5;
        private ToolTip toolTip1;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;

        public FrmSelect(ILogger logger, IDataAccess dataAccess, AccountSelectModel accountSelection)
        {
            InitializeComponent();

            // Set models
            Logger = logger;
            DataAccess = dataAccess;
            AccountSelection = accountSelection;
            FiscalYear = AccountSelection.FiscalYear;
            // Convert.ToInt32 throws FormatException if the stored setting is not numeric, so a
            // bad setting stops construction.
            ShowDimensionValue = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "ShowDims", "0"));

            // SetTheme runs now and again on every later ThemeChanged event, so a theme switch
            // made while the dialog is open is applied at once.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            // Set display option
            if (ShowDimensionValue > 1)
            {
                // Only values above 1 are reset here; a negative value is kept but still gives the
                // condensed view, because GetAccount and GetAccountOption test for exactly 1.
                ShowDimensionValue = 0;
            }

            // Load supporting account dimensions
            GetBudgeting();

            TopMost = true;
        }
        private void SetTheme()
        {
            try
            {
                // Any exception from applying the theme is written to the console and the current
                // theme stays in place.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #region CONTROL EVENTS

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, and ShowDialog in GetAccount or
            // GetAccountOption returns Yes; double-click and Enter in the text box reach the same
            // result.
            DialogResult = DialogResult.Yes;
        }

        private void ChkShowDims_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the choice as "1" or "0" so the next dialog opens in the same view, then
            // reformats the already bound grid at once.
            if (ChkShowDims.Checked)
            {
                modSettings.SaveSettingDB("Trends", "Settings", "ShowDims", "1");
                FormatGrid();
            }
            else
            {
                modSettings.SaveSettingDB("Trends", "Settings", "ShowDims", "0");
                FormatCondensed();
            }
        }
        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended for the whole drag and resumed only when it ends, so controls
            // are laid out once rather than on every resize step.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }
        private void GridWork_AfterSort(object sender, SortColEventArgs e)
        {
            // Setting Row to -1 and back makes RowColChange fire even though the index is
            // unchanged; after a sort that index can hold a different account, so the text box,
            // AccountId and status strip are refreshed to match it.
            int r = GridWork.Row;
            GridWork.Row = -1;
            GridWork.Row = r;
        }
        private void GridWork_Click(object sender, EventArgs e)
        {
            // A mouse click ends any keyboard search in progress, so the next keystroke starts
            // matching from the beginning.
            CharacterCount = 0;
        }

        private void GridWork_DoubleClick(object sender, EventArgs e)
        {
            // dialog result yes, act like select was clicked
            DialogResult = DialogResult.Yes;
        }

        private void GridWork_MouseEnterCell(object sender, RowColEventArgs e)
        {
            // Clears the previous tooltip first, so moving onto a header or a non-dimension column
            // leaves no stale text.
            toolTip1.RemoveAll();

            // Columns 3 to 11 hold the nine dimension numbers in both data sources; fixed header
            // rows are skipped as well.
            if (e.Col < 3 || e.Col > 11) return;
            if (e.Row < GridWork.Rows.Fixed) return;

            var row = e.Row;
            var column = e.Col;
            // Maps a grid column to its dimension number: column 3 is dimension 1 and column 11 is
            // dimension 9.
            var dimension = column - 2;

            // Get dimension number shown in the cell
            string number = (string)GridWork.GetData(row, column);
            if (string.IsNullOrEmpty(number)) return;

            // Find dimension description within list of all dimensions
            string toolTips = AddToolTip(dimension, number);
            toolTip1.SetToolTip(GridWork, toolTips);
        }

        private void GridWork_RowColChange(object sender, EventArgs e)
        {
            // Row 0 is the header and -1 means no selection, so neither one changes the text box
            // or status strip.
            if (GridWork.Row < 1) return;

            decimal appropriated = 0.00M;
            decimal balance = 0.00M;
            int row = GridWork.Row;
            // Both values are cast straight to int, so the bound table must have int columns named
            // Id and BudgetId, as both loaders produce.
            int id = (int)GridWork[row, "Id"];
            int budgetId = (int)GridWork[row, "BudgetId"];

            // An empty box is given the Classification value. An all-digit entry such as "1234" is
            // also replaced with Classification, and any other text, such as "Supplies", with
            // Description, so the box keeps the kind of value the user was typing.
            if (TxtAccountCode.Text == "")
            {
                TxtAccountCode.Text = Convert.ToString(GridWork[row, "Classification"]);
            }
            else
            {
                TxtAccountCode.Text = Regex.IsMatch(TxtAccountCode.Text, @"^\d+$")
                ? Convert.ToString(GridWork[row, "Classification"])
                : Convert.ToString(GridWork[row, "Description"]);
            }

            _accountId = id;
            TxtAccountCode.Focus();

            // If several budget records share the Id, the last one wins; if none match, both
            // amounts stay at 0.00.
            var budget = Budgeting.Where(s => s.Id == budgetId);
            foreach (var record in budget)
            {
                appropriated = record.BUDG_amount;
                balance = record.BudgetBalance;
            }

            // Items 0 to 4 are StripPanel1 to StripPanel5 in the order the designer added them;
            // item 2 is blanked to act as a gap between the two label and amount pairs.
            statusStrip1.Items[0].Text = "Appropriated:";
            // The "C" format uses the current culture's currency symbol and decimal places.
            statusStrip1.Items[1].Text = $"{appropriated:C}";
            statusStrip1.Items[2].Text = "";
            statusStrip1.Items[3].Text = "Budget Balance:";
            statusStrip1.Items[4].Text = $"{balance:C}";
        }

        #endregion

        /// <summary>
        /// Condensed view: every column is hidden first, then only Description (column 0) and
        /// column 2 are shown under the headers "Account Description" and "Account Code". The
        /// buttons, check box and form size are then moved to fit the narrower grid.
        /// </summary>
        private void FormatCondensed()
        {
            for (var i = 0; i < GridWork.Cols.Count; i++)
            {
                GridWork.Cols[i].Visible = false;
            }

            CellStyle sb = GridWork.Styles.Add("csBudgeted");
            sb.BackColor = Color.FromArgb(BudgetColor);
            sb.TextAlign = TextAlignEnum.CenterCenter;

            CellStyle cs = GridWork.Styles.Add("Center");
            cs.BackColor = SystemColors.Control;
            cs.TextAlign = TextAlignEnum.CenterCenter;

            GridWork.AllowSorting = AllowSortingEnum.SingleColumn;

            // Row 0 is the header row, and writing to it replaces the caption that came from the
            // bound column name.
            GridWork.SetData(0, 0, "Account Description");
            GridWork.SetData(0, 2, "Account Code");
            GridWork.SetCellStyle(0, 2, cs);
            GridWork.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[0].Width = 300;
            GridWork.Cols[2].Width = 300;

            GridWork.Cols[0].Visible = true;
            GridWork.Cols[2].Visible = true;

            BtnSelect.Location = new Point(310, BtnSelect.Top);
            BtnCancel.Location = new Point(470, BtnCancel.Top);
            ChkShowDims.BringToFront();

            // The form is resized in code each time the view is switched.
            Size = new Size(650, 460);

            ChkShowDims.Location = new Point(480, 370);
        }

        /// <summary>
        /// Dimension view: Description plus the nine dimension columns 3 to 11 with short headers.
        /// Columns 1 and 2 are hidden, and the form widens to 800 pixels to fit them all.
        /// </summary>
        private void FormatGrid()
        {
            for (int i = 0; i < GridWork.Cols.Count; i++)
            {
                GridWork.Cols[i].Visible = false;
            }

            CellStyle sb = GridWork.Styles.Add("csBudgeted");
            sb.BackColor = Color.FromArgb(BudgetColor);
            sb.TextAlign = TextAlignEnum.CenterCenter;

            CellStyle cs = GridWork.Styles.Add("Center");
            cs.BackColor = SystemColors.Control;
            cs.TextAlign = TextAlignEnum.CenterCenter;

            GridWork.AllowSorting = AllowSortingEnum.SingleColumn;

            GridWork.SetData(0, 0, "Account Description");
            GridWork.SetData(0, 1, "Classification");
            GridWork.SetData(0, 2, "Account Code");
            GridWork.SetData(0, 3, "YR");
            GridWork.SetData(0, 4, "FD");
            GridWork.SetData(0, 5, "PRJ");
            GridWork.SetData(0, 6, "FUNC");
            GridWork.SetData(0, 7, "OBJ");
            GridWork.SetData(0, 8, "PGM");
            GridWork.SetData(0, 9, "SUBJ");
            GridWork.SetData(0, 10, "JOB");
            GridWork.SetData(0, 11, "SITE");
            GridWork.SetCellStyle(0, 1, cs);
            GridWork.SetCellStyle(0, 2, cs);
            GridWork.SetCellStyle(0, 3, cs);
            GridWork.SetCellStyle(0, 4, cs);
            GridWork.SetCellStyle(0, 5, cs);
            GridWork.SetCellStyle(0, 6, cs);
            GridWork.SetCellStyle(0, 7, cs);
            GridWork.SetCellStyle(0, 8, cs);
            GridWork.SetCellStyle(0, 9, cs);
            GridWork.SetCellStyle(0, 10, cs);
            GridWork.SetCellStyle(0, 11, cs);
            GridWork.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[7].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[8].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[9].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[10].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[11].TextAlign = TextAlignEnum.CenterCenter;

            GridWork.Cols[0].Width = 350;
            GridWork.Cols[1].Width = 250;
            GridWork.Cols[2].Width = 250;
            GridWork.Cols[3].Width = 35;
            GridWork.Cols[4].Width = 35;
            GridWork.Cols[5].Width = 40;
            GridWork.Cols[6].Width = 55;
            GridWork.Cols[7].Width = 50;
            GridWork.Cols[8].Width = 40;
            GridWork.Cols[9].Width = 55;
            GridWork.Cols[10].Width = 40;
            GridWork.Cols[11].Width = 40;

            GridWork.Cols[0].Visible = true;
            GridWork.Cols[1].Visible = false;
            GridWork.Cols[2].Visible = false;
            GridWork.Cols[3].Visible = true;
            GridWork.Cols[4].Visible = true;
            GridWork.Cols[5].Visible = true;
            GridWork.Cols[6].Visible = true;
            GridWork.Cols[7].Visible = true;
            GridWork.Cols[8].Visible = true;
            GridWork.Cols[9].Visible = true;
            GridWork.Cols[10].Visible = true;
            GridWork.Cols[11].Visible = true;

            // A dimension whose ADIM_Col_Number is n (1 to 9) and whose ADIM_Bused_YN equals -1
            // gets the csBudgeted style on grid column n + 2. For example, ADIM_Col_Number 5
            // colors column 7, headed OBJ.
            foreach (AcctDimsModel acctDims in BudgetStructure)
            {
                if (acctDims.ADIM_Col_Number == 1 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[3].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 2 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[4].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 3 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[5].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 4 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[6].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 5 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[7].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 6 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[8].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 7 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[9].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 8 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[10].Style = sb;
                }
                if (acctDims.ADIM_Col_Number == 9 && acctDims.ADIM_Bused_YN == -1)
                {
                    GridWork.Cols[11].Style = sb;
                }
            }

            // These positions match the designer layout, so switching back from condensed view
            // restores the original button places.
            BtnSelect.Location = new Point(460, BtnSelect.Top);
            BtnCancel.Location = new Point(622, BtnCancel.Top);

            Size = new Size(800, 441);
            ChkShowDims.Location = new Point(625, 349);
        }

        #region FILL

        /// <summary>
        /// Each of the eight fill methods is async void and runs DimensionBLL.Fill on a thread-pool
        /// thread. The await resumes on the UI thread to assign the list, and because the await
        /// sits inside the using block, the BLL is disposed only after Fill finishes. A failure is
        /// written to the console and leaves the list null.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension2 = await Task.Run(() => bll.Fill(2, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        private async void FillDimension3Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        private async void FillDimension4Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        private async void FillDimension5Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        private async void FillDimension6Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        private async void FillDimension7Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        private async void FillDimension8Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        private async void FillDimension9Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9, "").ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        #endregion

        /* Fills the grid with the accounts of the selected fund */
        public DialogResult GetAccount(AccountsModel record)
        {
            #region CODE

            // Resets the wait cursor that a caller may have set before opening the picker.
            Cursor.Current = Cursors.Default;

            DataTable dtb = new DataTable();

            using (AccountsBLL bll = new AccountsBLL(Logger, DataAccess))
            {
                // Keeps only accounts whose Fund equals the selection's fund. Classification cuts
                // the account string into segments of 1, 2, 3, 4, 3, 3, 4, 3 and 3 characters, so
                // a 26-character value "12345678901234567890123456" becomes
                // "1-23-456-7890-123-456-7890-123-456". An Account shorter than 26 characters
                // makes Substring throw.
                dtb = bll.FillAccountsViaAccess(AccountSelection)
                              .Where(s => s.Fund == AccountSelection.Fund)
                              .Select(s => new
                              {
                                  s.Description,
                                  s.Account,
                                  Classification = s.Account.Substring(0, 1) + "-" +
                                                   s.Account.Substring(1, 2) + "-" +
                                                   s.Account.Substring(3, 3) + "-" +
                                                   s.Account.Substring(6, 4) + "-" +
                                                   s.Account.Substring(10, 3) + "-" +
                                                   s.Account.Substring(13, 3) + "-" +
                                                   s.Account.Substring(16, 4) + "-" +
                                                   s.Account.Substring(20, 3) + "-" +
                                                   s.Account.Substring(23, 3),

                                  YR = s.Dmv1_Number,
                                  FD = s.Dmv2_Number,
                                  PRJ = s.Dmv3_Number,
                                  FUNC = s.Dmv4_Number,
                                  OBJ = s.Dmv5_Number,
                                  PGM = s.Dmv6_Number,
                                  SUBJ = s.Dmv7_Number,
                                  JOB = s.Dmv8_Number,
                                  SITE = s.Dmv9_Number,

                                  s.Id,
                                  s.BudgetId,
                                  s.FiscalYear,
                                  s.Fund,
                                  s.Archived,
                                  s.Created,
                                  DistrictId = s.SYSI_id_num
                              }).ToDataTable();
            }

            // Nothing is shown when no account matches; the caller gets Cancel without the dialog
            // ever appearing.
            if (dtb.Rows.Count == 0)
            {
                MessageBox.Show("No account available to select, you can add an account by going to accounts payable setup.");
                return DialogResult.Cancel;
            }

            // Both handlers are detached while binding and formatting. Binding would otherwise
            // raise RowColChange before the grid is formatted, and setting Checked would otherwise
            // save the setting and format the grid a second time.
            GridWork.BeginUpdate();
            ChkShowDims.CheckedChanged -= ChkShowDims_CheckedChanged;
            GridWork.RowColChange -= GridWork_RowColChange;
            GridWork.DataSource = dtb;
            // label2 is hidden in the designer, so this row count is not visible on screen.
            label2.Text = dtb.Rows.Count.ToString();
            if (ShowDimensionValue == 1)
            {
                ChkShowDims.Checked = true;
                FormatGrid();
            }
            if (ShowDimensionValue != 1)
            {
                ChkShowDims.Checked = false;
                FormatCondensed();
            }
            // The grid is parked at -1 before RowColChange is attached again, so that moving to
            // row 1 afterwards is a real change and fires the handler once to fill the text box,
            // AccountId and status strip.
            GridWork.Row = -1;
            GridWork.RowColChange += GridWork_RowColChange;
            ChkShowDims.CheckedChanged += ChkShowDims_CheckedChanged;
            if (GridWork.Rows.Count > 0)
            {
                GridWork.Row = 1;
            }
            // Moves from row 1 to the caller's current record when it is found; an Id below 1
            // keeps the first row selected.
            SetCurrentIndex(record.Id);
            GridWork.EndUpdate();

            // Blocks until Select, Cancel, a double-click or Enter sets DialogResult.
            return ShowDialog();

            #endregion
        }

        /* Fills the grid with the accounts returned by the given query */
        public DialogResult GetAccountOption(string query, AccountsModel record)
        {
            Cursor.Current = Cursors.Default;

            // The caller's SELECT list is discarded: everything from the first "From " (any case,
            // trailing space required) is kept and put after a fixed column list. For example,
            // "select * from Accounts where x = 1" keeps "from Accounts where x = 1". If no "From
            // " is found, IndexOf gives -1 and Substring throws.
            int first = query.IndexOf("From ", StringComparison.InvariantCultureIgnoreCase);

            string orderBy = "";
            string firstQuery = query.Substring(first, query.Length - first);
            // The column list puts Description, Classification, the dashed Account and the nine
            // dimension values in grid columns 0 to 11, the layout FormatGrid, FormatCondensed and
            // GridWork_MouseEnterCell rely on. It also provides the Id and BudgetId columns that
            // GridWork_RowColChange reads.
            string fullQuery = @"SELECT 
                 Actr_Acct_Name AS Description
                ,Actr_Id_Num AS Classification
                ,DMV1_number + '-' + DMV2_number + '-' + DMV3_number + '-' + DMV4_number + '-' + DMV5_number + '-' + DMV6_number + '-' + DMV7_number + '-' + DMV8_number + '-' + DMV9_number AS Account
                ,Dmv1_Number AS Dimension1
                ,Dmv2_Number AS Dimension2
                ,Dmv3_Number AS Dimension3
                ,Dmv4_Number AS Dimension4
                ,Dmv5_Number AS Dimension5
                ,Dmv6_Number AS Dimension6
                ,Dmv7_Number AS Dimension7
                ,Dmv8_Number AS Dimension8
                ,Dmv9_Number AS Dimension9
                ,ACTR_autoinc_key AS Id
                ,BUDG_autoinc_key AS BudgetId
                ,ACTR_year AS FiscalYear
                ,DMV2_number AS Fund
                ,ACTR_Archived AS Archived
                ,ACTR_datetime AS Created
                ,SYSI_ID_num AS DistrictId ";
            // orderBy is always empty, so rows come back in whatever order the caller's query and
            // the database give them.
            query = fullQuery + firstQuery + orderBy;

            DataTable dtb = DataAccess.GetDataTable(query, null, 600);
            if (dtb.Rows.Count == 0)
            {
                MessageBox.Show("No account available to select, you can add an account by going to accounts payable setup.");
                return DialogResult.Cancel;
            }

            label2.Text = dtb.Rows.Count.ToString();
            GridWork.BeginUpdate();
            // Unlike GetAccount, ChkShowDims_CheckedChanged stays attached here. If setting
            // Checked changes its value, the handler also saves the setting and formats the grid
            // before the explicit format call below runs.
            GridWork.RowColChange -= GridWork_RowColChange;
            GridWork.DataSource = dtb;
            if (ShowDimensionValue == 1)
            {
                ChkShowDims.Checked = true;
                FormatGrid();
            }
            if (ShowDimensionValue != 1)
            {
                ChkShowDims.Checked = false;
                FormatCondensed();
            }
            GridWork.RowColChange += GridWork_RowColChange;
            if (GridWork.Rows.Count > 0)
            {
                // The same -1 then 1 step as in GetAccount, so RowColChange fires once for the
                // first data row.
                GridWork.Row = -1;
                GridWork.Row = 1;
            }
            GridWork.EndUpdate();
            // This runs after EndUpdate here, while GetAccount runs it inside the update block;
            // both end on the caller's record if it is present.
            SetCurrentIndex(record.Id);

            return ShowDialog();

        }

        /// <summary>
        /// Loads, for the current fiscal year, the dimension settings that FormatGrid uses to color
        /// budgeted columns, and the budget records that GridWork_RowColChange searches by
        /// BudgetId.
        /// </summary>
        private void GetBudgeting()
        {
            using (AccountsBLL bll = new AccountsBLL(Logger, DataAccess))
            {
                BudgetStructure = bll.GetAccountDims(FiscalYear);
            }

            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
            {
                Budgeting = bll.Fill();
            }
        }

        private void SetCurrentIndex(int id)
        {
            // An Id below 1 means there is no record to find, so the current row is kept.
            if (id < 1) return;

            // Linear scan from row 1, skipping the header, that stops at the first row whose Id
            // matches. The grid scrolls so the match sits four rows below the top; for example, a
            // match at row 10 sets TopRow to 6. Matches in rows 1 to 4 leave the scroll as it is.
            for (int row = 1; row < GridWork.Rows.Count; row++)
            {
                int item = (int)GridWork[row, "Id"];
                if (item == id)
                {
                    GridWork.Row = row;
                    if (GridWork.Row > 4)
                    {
                        GridWork.TopRow = row - 4;
                    }

                    break;
                }
            }
        }

        private void TxtAccountCode_Click(object sender, EventArgs e)
        {
            // Selecting all the text means the next keystroke replaces it, and resetting the
            // counter starts a new search with that key.
            TxtAccountCode.SelectionStart = 0;
            TxtAccountCode.SelectionLength = TxtAccountCode.TextLength;
            CharacterCount = 0;
        }

        private void TxtAccountCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // e.Handled is set so the text box does not insert the character itself; the search
            // routine alone decides what the box shows.
            CommonFormRoutines.SearchSelectGrid(ref GridWork, ref TxtAccountCode, 0, 1, ref CharacterCount, e.KeyChar, false);
            e.Handled = true;
        }

        /// <summary>
        /// Builds the tooltip for one dimension cell. Dimension 1 gives "FY-" followed by
        /// FiscalYear without any lookup. Dimensions 2 to 9 take the first list entry whose Number
        /// contains the cell text, which is a substring match, so "12" also matches "112" and list
        /// order decides. The result is "[type] description", with type defaulting to "N".
        /// </summary>
        private string AddToolTip(int dimension, string number)
        {
            List<DimensionModel> dimensions = new List<DimensionModel>();
            string toolTipText = "";
            string type = "";
            DimensionModel dimensionRecord;
            string overrideText;
            try
            {
                switch (dimension)
                {
                    case 1:
                        var fy = FiscalYear;
                        overrideText = $"FY-{fy}";
                        return overrideText;
                    case 2:
                        dimensions = LstDimension2.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 3:
                        dimensions = LstDimension3.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 4:
                        dimensions = LstDimension4.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 5:
                        dimensions = LstDimension5.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 6:
                        dimensions = LstDimension6.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 7:
                        dimensions = LstDimension7.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 8:
                        dimensions = LstDimension8.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 9:
                        dimensions = LstDimension9.Where(s => s.Number.Contains(number)).ToList();
                        break;
                }

                // A dimension outside 1 to 9 leaves the list empty and also ends here as "Not
                // Found", though GridWork_MouseEnterCell only passes 1 to 9.
                dimensionRecord = dimensions.FirstOrDefault();
                if (dimensionRecord == null)
                {
                    overrideText = "Not Found";
                    return overrideText;
                }

                toolTipText = dimensionRecord.Description.Trim();
                type = dimensionRecord.Type.Trim();
                // Checked after Trim, so a description of only spaces also counts as empty.
                if (string.IsNullOrEmpty(toolTipText))
                {
                    toolTipText = "Not Available";
                }
                else
                {
                    if (string.IsNullOrEmpty(type))
                        type = "N";

                    toolTipText = "[" + type + "] " + toolTipText;
                }
            }
            catch (Exception)
            {
                overrideText = "";
                return overrideText;
            }

            overrideText = toolTipText;
            return overrideText;
        }

        private void FrmSelect_Load(object sender, EventArgs e)
        {
            // All eight fills start at once and none is awaited, so Load returns at once and each
            // list appears whenever its own query finishes.
            FillDimension2Async();
            FillDimension3Async();
            FillDimension4Async();
            FillDimension5Async();
            FillDimension6Async();
            FillDimension7Async();
            FillDimension8Async();
            FillDimension9Async();
        }

        private void TxtAccountCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys move the selection one row from its top row. Any exception from moving
            // past the first or last row is ignored, so the selection stays put at the edges.
            int row = GridWork.Selection.TopRow;
            if (e.KeyCode == Keys.Down)
            {
                try
                {
                    CellRange s = GridWork.GetCellRange(row + 1, 0);
                    GridWork.Select(s);
                }
                catch
                {
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter acts like the Select button and closes the dialog with Yes.
                BtnSelect.PerformClick();
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    CellRange s = GridWork.GetCellRange(row - 1, 0);
                    GridWork.Select(s);
                }
                catch
                {
                }
            }
        }
        #region GENERIC

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created ToolTip, so disposing it also disposes
            // toolTip1.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> Required method for Designer support - do not modify
        /// the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnSelect = new System.Windows.Forms.Button();
            this.GridWork = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.ChkShowDims = new System.Windows.Forms.CheckBox();
            this.TxtAccountCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StripPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripPanel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripPanel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripPanel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripPanel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(622, 4);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnCancel.Size = new System.Drawing.Size(154, 35);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "&Cancel";
            this.c1ThemeController1.SetTheme(this.BtnCancel, "(default)");
            this.BtnCancel.UseVisualStyleBackColor = false;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnSelect
            // 
            this.BtnSelect.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnSelect.Location = new System.Drawing.Point(460, 4);
            this.BtnSelect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnSelect.Name = "BtnSelect";
            this.BtnSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnSelect.Size = new System.Drawing.Size(154, 35);
            this.BtnSelect.TabIndex = 2;
            this.BtnSelect.TabStop = false;
            this.BtnSelect.Text = "Select";
            this.c1ThemeController1.SetTheme(this.BtnSelect, "(default)");
            this.BtnSelect.UseVisualStyleBackColor = false;
            this.BtnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // GridWork
            // 
            this.GridWork.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridWork.AllowEditing = false;
            this.GridWork.AllowFiltering = true;
            this.GridWork.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridWork.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridWork.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridWork.ExtendLastCol = true;
            this.GridWork.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridWork.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridWork.Location = new System.Drawing.Point(8, 60);
            this.GridWork.Name = "GridWork";
            this.GridWork.Rows.Count = 20;
            this.GridWork.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridWork.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridWork.Size = new System.Drawing.Size(768, 288);
            this.GridWork.TabIndex = 1;
            this.GridWork.TabStop = false;
            this.GridWork.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.GridWork_AfterSort);
            this.GridWork.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridWork_MouseEnterCell);
            this.GridWork.RowColChange += new System.EventHandler(this.GridWork_RowColChange);
            this.GridWork.Click += new System.EventHandler(this.GridWork_Click);
            this.GridWork.DoubleClick += new System.EventHandler(this.GridWork_DoubleClick);
            // 
            // ChkShowDims
            // 
            this.ChkShowDims.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ChkShowDims.AutoSize = true;
            this.ChkShowDims.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChkShowDims.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowDims.Location = new System.Drawing.Point(628, 349);
            this.ChkShowDims.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkShowDims.Name = "ChkShowDims";
            this.ChkShowDims.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ChkShowDims.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChkShowDims.Size = new System.Drawing.Size(148, 24);
            this.ChkShowDims.TabIndex = 51;
            this.ChkShowDims.Text = "Show Dimensions";
            this.c1ThemeController1.SetTheme(this.ChkShowDims, "(default)");
            this.ChkShowDims.UseVisualStyleBackColor = false;
            this.ChkShowDims.CheckedChanged += new System.EventHandler(this.ChkShowDims_CheckedChanged);
            // 
            // TxtAccountCode
            // 
            this.TxtAccountCode.AcceptsReturn = true;
            this.TxtAccountCode.BackColor = System.Drawing.SystemColors.Window;
            this.TxtAccountCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtAccountCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAccountCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TxtAccountCode.Location = new System.Drawing.Point(8, 8);
            this.TxtAccountCode.Margin = new System.Windows.Forms.Padding(1);
            this.TxtAccountCode.MaxLength = 0;
            this.TxtAccountCode.Name = "TxtAccountCode";
            this.TxtAccountCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtAccountCode.Size = new System.Drawing.Size(278, 27);
            this.TxtAccountCode.TabIndex = 0;
            this.TxtAccountCode.Click += new System.EventHandler(this.TxtAccountCode_Click);
            this.TxtAccountCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtAccountCode_KeyDown);
            this.TxtAccountCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAccountCode_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 17);
            this.label2.TabIndex = 56;
            this.label2.Text = "Selected text";
            this.label2.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripPanel1,
            this.StripPanel2,
            this.StripPanel3,
            this.StripPanel4,
            this.StripPanel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 376);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 26);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 57;
            this.statusStrip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.statusStrip1, "(default)");
            // 
            // StripPanel1
            // 
            this.StripPanel1.Name = "StripPanel1";
            this.StripPanel1.Size = new System.Drawing.Size(87, 21);
            this.StripPanel1.Text = "Appropriated";
            // 
            // StripPanel2
            // 
            this.StripPanel2.Name = "StripPanel2";
            this.StripPanel2.Size = new System.Drawing.Size(46, 21);
            this.StripPanel2.Text = "Panel2";
            // 
            // StripPanel3
            // 
            this.StripPanel3.AutoSize = false;
            this.StripPanel3.Name = "StripPanel3";
            this.StripPanel3.Size = new System.Drawing.Size(50, 21);
            this.StripPanel3.Text = "Panel3";
            // 
            // StripPanel4
            // 
            this.StripPanel4.Name = "StripPanel4";
            this.StripPanel4.Size = new System.Drawing.Size(46, 21);
            this.StripPanel4.Text = "Panel4";
            // 
            // StripPanel5
            // 
            this.StripPanel5.Name = "StripPanel5";
            this.StripPanel5.Size = new System.Drawing.Size(46, 21);
            this.StripPanel5.Text = "Panel5";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 4000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 1000;
            // 
            // FrmSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 402);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtAccountCode);
            this.Controls.Add(this.GridWork);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnSelect);
            this.Controls.Add(this.ChkShowDims);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Account Code";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
