namespace TrendsBudget.forms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.ToolStripMenuItem mnuFullCode;
        public System.Windows.Forms.ToolStripMenuItem mnuFuncObj;
        public System.Windows.Forms.ToolStripMenuItem mnuObjFunc;
        public System.Windows.Forms.ToolStripMenuItem mnuSiteFull;
        public System.Windows.Forms.ToolStripSeparator mnuSpacer1;
        public System.Windows.Forms.ToolStripMenuItem mnuBudgWizard;
        public System.Windows.Forms.ToolStripMenuItem mnuAdjustBudget;
        public System.Windows.Forms.ToolStripSeparator mnuSpacer2;
        public System.Windows.Forms.ToolStripMenuItem mnuZeroNonFederalBudget;
        public System.Windows.Forms.ToolStripMenuItem mnuSort;
        public System.Windows.Forms.ToolStripMenuItem mnuExportGrid;
        public System.Windows.Forms.ToolStripSeparator mnuSpacer3;
        public System.Windows.Forms.ToolStripMenuItem mnuPrintGrid;
        public System.Windows.Forms.ToolStripMenuItem mnuPrint;
        public System.Windows.Forms.MenuStrip menuBar;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        public System.Windows.Forms.GroupBox fraTotals;
        public System.Windows.Forms.TextBox txtBudgetAmount;
        public System.Windows.Forms.TextBox txtExpenseTotal;
        public System.Windows.Forms.TextBox txtEncumbTotal;
        public System.Windows.Forms.TextBox txtBudgetBalance;
        public System.Windows.Forms.Label lblExpenseTotal;
        public System.Windows.Forms.Label lblReqTotal;
        public System.Windows.Forms.Label lblEncumbTotal;
        public System.Windows.Forms.Label lblBudgetBalance;
        public System.Windows.Forms.Label lblBudgetAmount;
        private C1.Win.C1FlexGrid.C1FlexGrid gridBudget;
        public System.Windows.Forms.CheckBox chkNegativeBal;
        public System.Windows.Forms.ComboBox cboFY;
        public System.Windows.Forms.Label lblFY;
        public System.Windows.Forms.Button Cmd_Recalc;
        public System.Windows.Forms.CheckBox chkSharedBudg;
        public System.Windows.Forms.Button btnAudit;
        public System.Windows.Forms.Button btnExit;
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.ComboBox cboPrimary;
        public System.Windows.Forms.Button btnAddCode;
        public System.Windows.Forms.ComboBox cboSecondary;
        public System.Windows.Forms.Label lblPrimary;
        public System.Windows.Forms.Label lblSecondary;
        public System.Windows.Forms.Label lblBudgetDescription;
        private System.Windows.Forms.TextBox txtSearch;
        public System.Windows.Forms.TextBox txtReqTotal;
        public System.Windows.Forms.TextBox txtBudgetDescription;
        private System.Windows.Forms.Label lblMoreInfo;
        private System.Windows.Forms.ToolTip toolTip2;
        private C1.Win.C1Input.C1SplitButton c1SplitButton;
        private C1.Win.C1Input.DropDownItem ddMerge;
        private C1.Win.C1Input.DropDownItem ddNoMerge;
        private C1.Win.C1Input.DropDownItem ddRefresh;
        private System.Windows.Forms.PictureBox pbGridArrowHolder;
        private C1.Win.C1Input.C1FontPicker c1Font;
        private System.Windows.Forms.NumericUpDown udGridText;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.ToolStripMenuItem mnuZeroFederalBudget;
        private System.Windows.Forms.ToolStripMenuItem mnuZeroSelected;
        private System.Windows.Forms.ToolStripMenuItem mnuZeroAll;
        private System.Windows.Forms.ToolStripMenuItem budgetForecastingbetaToolStripMenuItem;

        [System.Diagnostics.DebuggerNonUserCode]
        public MainForm()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkSharedBudg = new System.Windows.Forms.CheckBox();
            this.menuBar = new System.Windows.Forms.MenuStrip();
            this.mnuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFuncObj = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuObjFunc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSiteFull = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpacer1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBudgWizard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdjustBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpacer2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuZeroNonFederalBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZeroFederalBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZeroSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZeroAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpacer3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrintGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetForecastingbetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.lblFY = new System.Windows.Forms.Label();
            this.txtBudgetDescription = new System.Windows.Forms.TextBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.fraTotals = new System.Windows.Forms.GroupBox();
            this.txtReqTotal = new System.Windows.Forms.TextBox();
            this.txtBudgetAmount = new System.Windows.Forms.TextBox();
            this.txtExpenseTotal = new System.Windows.Forms.TextBox();
            this.txtEncumbTotal = new System.Windows.Forms.TextBox();
            this.txtBudgetBalance = new System.Windows.Forms.TextBox();
            this.lblExpenseTotal = new System.Windows.Forms.Label();
            this.lblReqTotal = new System.Windows.Forms.Label();
            this.lblEncumbTotal = new System.Windows.Forms.Label();
            this.lblBudgetBalance = new System.Windows.Forms.Label();
            this.lblBudgetAmount = new System.Windows.Forms.Label();
            this.chkNegativeBal = new System.Windows.Forms.CheckBox();
            this.Cmd_Recalc = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.cboPrimary = new System.Windows.Forms.ComboBox();
            this.btnAddCode = new System.Windows.Forms.Button();
            this.cboSecondary = new System.Windows.Forms.ComboBox();
            this.lblPrimary = new System.Windows.Forms.Label();
            this.lblSecondary = new System.Windows.Forms.Label();
            this.lblBudgetDescription = new System.Windows.Forms.Label();
            this.c1SplitButton = new C1.Win.C1Input.C1SplitButton();
            this.ddMerge = new C1.Win.C1Input.DropDownItem();
            this.ddNoMerge = new C1.Win.C1Input.DropDownItem();
            this.ddRefresh = new C1.Win.C1Input.DropDownItem();
            this.c1Font = new C1.Win.C1Input.C1FontPicker();
            this.udGridText = new System.Windows.Forms.NumericUpDown();
            this.lblFont = new System.Windows.Forms.Label();
            this.lblMoreInfo = new System.Windows.Forms.Label();
            this.gridBudget = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pbGridArrowHolder = new System.Windows.Forms.PictureBox();
            this.menuBar.SuspendLayout();
            this.fraTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SplitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridArrowHolder)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSharedBudg
            // 
            this.chkSharedBudg.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkSharedBudg.Enabled = false;
            this.chkSharedBudg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSharedBudg.Location = new System.Drawing.Point(254, 567);
            this.chkSharedBudg.Margin = new System.Windows.Forms.Padding(4);
            this.chkSharedBudg.Name = "chkSharedBudg";
            this.chkSharedBudg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkSharedBudg.Size = new System.Drawing.Size(125, 36);
            this.chkSharedBudg.TabIndex = 33;
            this.chkSharedBudg.Text = "Locked Code";
            this.c1ThemeController1.SetTheme(this.chkSharedBudg, "(default)");
            this.toolTip2.SetToolTip(this.chkSharedBudg, "This setting used to be called \"Shared Code\". This setting stops user level changes to budget balances in this budget code.");
            this.chkSharedBudg.UseVisualStyleBackColor = false;
            // 
            // menuBar
            // 
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSort,
            this.budgetForecastingbetaToolStripMenuItem,
            this.mnuPrint});
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.Padding = new System.Windows.Forms.Padding(8, 3, 0, 3);
            this.menuBar.Size = new System.Drawing.Size(1036, 25);
            this.menuBar.TabIndex = 59;
            this.c1ThemeController1.SetTheme(this.menuBar, "(default)");
            // 
            // mnuSort
            // 
            this.mnuSort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFullCode,
            this.mnuFuncObj,
            this.mnuObjFunc,
            this.mnuSiteFull,
            this.mnuSpacer1,
            this.mnuBudgWizard,
            this.mnuAdjustBudget,
            this.mnuSpacer2,
            this.mnuZeroNonFederalBudget,
            this.mnuZeroFederalBudget,
            this.mnuZeroSelected,
            this.mnuZeroAll});
            this.mnuSort.Name = "mnuSort";
            this.mnuSort.Size = new System.Drawing.Size(61, 19);
            this.mnuSort.Text = "&Options";
            // 
            // mnuFullCode
            // 
            this.mnuFullCode.Name = "mnuFullCode";
            this.mnuFullCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.mnuFullCode.Size = new System.Drawing.Size(259, 22);
            this.mnuFullCode.Text = "Sort By Full Budget Code";
            // 
            // mnuFuncObj
            // 
            this.mnuFuncObj.Name = "mnuFuncObj";
            this.mnuFuncObj.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFuncObj.Size = new System.Drawing.Size(259, 22);
            this.mnuFuncObj.Text = "Sort By Function Object";
            // 
            // mnuObjFunc
            // 
            this.mnuObjFunc.Name = "mnuObjFunc";
            this.mnuObjFunc.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuObjFunc.Size = new System.Drawing.Size(259, 22);
            this.mnuObjFunc.Text = "Sort By Object Function";
            // 
            // mnuSiteFull
            // 
            this.mnuSiteFull.Name = "mnuSiteFull";
            this.mnuSiteFull.Size = new System.Drawing.Size(259, 22);
            this.mnuSiteFull.Text = "Sort By Site";
            // 
            // mnuSpacer1
            // 
            this.mnuSpacer1.Name = "mnuSpacer1";
            this.mnuSpacer1.Size = new System.Drawing.Size(256, 6);
            // 
            // mnuBudgWizard
            // 
            this.mnuBudgWizard.Name = "mnuBudgWizard";
            this.mnuBudgWizard.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.mnuBudgWizard.Size = new System.Drawing.Size(259, 22);
            this.mnuBudgWizard.Text = "Budget Wizard";
            this.mnuBudgWizard.Click += new System.EventHandler(this.mnuBudgWizard_Click);
            // 
            // mnuAdjustBudget
            // 
            this.mnuAdjustBudget.Name = "mnuAdjustBudget";
            this.mnuAdjustBudget.Size = new System.Drawing.Size(259, 22);
            this.mnuAdjustBudget.Text = "Transfer Budget Amounts";
            this.mnuAdjustBudget.Click += new System.EventHandler(this.mnuAdjustBudget_Click);
            // 
            // mnuSpacer2
            // 
            this.mnuSpacer2.Name = "mnuSpacer2";
            this.mnuSpacer2.Size = new System.Drawing.Size(256, 6);
            // 
            // mnuZeroNonFederalBudget
            // 
            this.mnuZeroNonFederalBudget.Name = "mnuZeroNonFederalBudget";
            this.mnuZeroNonFederalBudget.Size = new System.Drawing.Size(259, 22);
            this.mnuZeroNonFederalBudget.Text = "Zero Non Federal Budgets";
            this.mnuZeroNonFederalBudget.Click += new System.EventHandler(this.mnuZeroNonFederalBudget_Click);
            // 
            // mnuZeroFederalBudget
            // 
            this.mnuZeroFederalBudget.Name = "mnuZeroFederalBudget";
            this.mnuZeroFederalBudget.Size = new System.Drawing.Size(259, 22);
            this.mnuZeroFederalBudget.Text = "Zero Federal Budgets";
            this.mnuZeroFederalBudget.Click += new System.EventHandler(this.mnuZeroFederalBudget_Click);
            // 
            // mnuZeroSelected
            // 
            this.mnuZeroSelected.Name = "mnuZeroSelected";
            this.mnuZeroSelected.Size = new System.Drawing.Size(259, 22);
            this.mnuZeroSelected.Text = "Zero Only Budget Displayed In Grid";
            this.mnuZeroSelected.Click += new System.EventHandler(this.mnuZeroSelected_Click);
            // 
            // mnuZeroAll
            // 
            this.mnuZeroAll.Name = "mnuZeroAll";
            this.mnuZeroAll.Size = new System.Drawing.Size(259, 22);
            this.mnuZeroAll.Text = "Zero ALL Budgets";
            this.mnuZeroAll.Click += new System.EventHandler(this.mnuZeroAll_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportGrid,
            this.mnuSpacer3,
            this.mnuPrintGrid});
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(44, 19);
            this.mnuPrint.Text = "Print";
            // 
            // mnuExportGrid
            // 
            this.mnuExportGrid.Name = "mnuExportGrid";
            this.mnuExportGrid.Size = new System.Drawing.Size(178, 22);
            this.mnuExportGrid.Text = "Export Grid to Excel";
            this.mnuExportGrid.Click += new System.EventHandler(this.mnuExportGrid_Click);
            // 
            // mnuSpacer3
            // 
            this.mnuSpacer3.Name = "mnuSpacer3";
            this.mnuSpacer3.Size = new System.Drawing.Size(175, 6);
            // 
            // mnuPrintGrid
            // 
            this.mnuPrintGrid.Name = "mnuPrintGrid";
            this.mnuPrintGrid.Size = new System.Drawing.Size(178, 22);
            this.mnuPrintGrid.Text = "Print Budget Listing";
            this.mnuPrintGrid.Click += new System.EventHandler(this.mnuPrintGrid_Click);
            // 
            // budgetForecastingbetaToolStripMenuItem
            // 
            this.budgetForecastingbetaToolStripMenuItem.Name = "budgetForecastingbetaToolStripMenuItem";
            this.budgetForecastingbetaToolStripMenuItem.Size = new System.Drawing.Size(155, 19);
            this.budgetForecastingbetaToolStripMenuItem.Text = "Budget Forecasting (beta)";
            this.budgetForecastingbetaToolStripMenuItem.Click += new System.EventHandler(this.budgetForecastingbetaToolStripMenuItem_Click);
            // 
            // cboFY
            // 
            this.cboFY.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFY.Location = new System.Drawing.Point(14, 59);
            this.cboFY.Margin = new System.Windows.Forms.Padding(4);
            this.cboFY.Name = "cboFY";
            this.cboFY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboFY.Size = new System.Drawing.Size(104, 29);
            this.cboFY.TabIndex = 63;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
            // 
            // lblFY
            // 
            this.lblFY.AutoSize = true;
            this.lblFY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFY.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFY.Location = new System.Drawing.Point(10, 34);
            this.lblFY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFY.Name = "lblFY";
            this.lblFY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFY.Size = new System.Drawing.Size(89, 21);
            this.lblFY.TabIndex = 60;
            this.lblFY.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
            // 
            // txtBudgetDescription
            // 
            this.txtBudgetDescription.AcceptsReturn = true;
            this.txtBudgetDescription.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBudgetDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBudgetDescription.Location = new System.Drawing.Point(13, 599);
            this.txtBudgetDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtBudgetDescription.MaxLength = 50;
            this.txtBudgetDescription.Name = "txtBudgetDescription";
            this.txtBudgetDescription.ReadOnly = true;
            this.txtBudgetDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBudgetDescription.Size = new System.Drawing.Size(375, 29);
            this.txtBudgetDescription.TabIndex = 65;
            this.c1ThemeController1.SetTheme(this.txtBudgetDescription, "(default)");
            this.txtBudgetDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBudgetDescription_KeyDown);
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(125, 59);
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(325, 29);
            this.txtSearch.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtSearch, "(default)");
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // fraTotals
            // 
            this.fraTotals.Controls.Add(this.txtReqTotal);
            this.fraTotals.Controls.Add(this.txtBudgetAmount);
            this.fraTotals.Controls.Add(this.txtExpenseTotal);
            this.fraTotals.Controls.Add(this.txtEncumbTotal);
            this.fraTotals.Controls.Add(this.txtBudgetBalance);
            this.fraTotals.Controls.Add(this.lblExpenseTotal);
            this.fraTotals.Controls.Add(this.lblReqTotal);
            this.fraTotals.Controls.Add(this.lblEncumbTotal);
            this.fraTotals.Controls.Add(this.lblBudgetBalance);
            this.fraTotals.Controls.Add(this.lblBudgetAmount);
            this.fraTotals.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraTotals.Location = new System.Drawing.Point(874, 82);
            this.fraTotals.Margin = new System.Windows.Forms.Padding(4);
            this.fraTotals.Name = "fraTotals";
            this.fraTotals.Padding = new System.Windows.Forms.Padding(0);
            this.fraTotals.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraTotals.Size = new System.Drawing.Size(158, 296);
            this.fraTotals.TabIndex = 36;
            this.fraTotals.TabStop = false;
            this.c1ThemeController1.SetTheme(this.fraTotals, "(default)");
            // 
            // txtReqTotal
            // 
            this.txtReqTotal.AcceptsReturn = true;
            this.txtReqTotal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReqTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReqTotal.Location = new System.Drawing.Point(9, 94);
            this.txtReqTotal.Margin = new System.Windows.Forms.Padding(4);
            this.txtReqTotal.MaxLength = 13;
            this.txtReqTotal.Name = "txtReqTotal";
            this.txtReqTotal.ReadOnly = true;
            this.txtReqTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReqTotal.Size = new System.Drawing.Size(138, 29);
            this.txtReqTotal.TabIndex = 47;
            this.txtReqTotal.TabStop = false;
            this.txtReqTotal.Text = "$0.00";
            this.txtReqTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtReqTotal, "(default)");
            // 
            // txtBudgetAmount
            // 
            this.txtBudgetAmount.AcceptsReturn = true;
            this.txtBudgetAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBudgetAmount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBudgetAmount.Location = new System.Drawing.Point(9, 42);
            this.txtBudgetAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtBudgetAmount.MaxLength = 14;
            this.txtBudgetAmount.Name = "txtBudgetAmount";
            this.txtBudgetAmount.ReadOnly = true;
            this.txtBudgetAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBudgetAmount.Size = new System.Drawing.Size(138, 29);
            this.txtBudgetAmount.TabIndex = 7;
            this.txtBudgetAmount.Text = "$0.00";
            this.txtBudgetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtBudgetAmount, "(default)");
            this.txtBudgetAmount.Enter += new System.EventHandler(this.txtBudgetAmount_Enter);
            this.txtBudgetAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBudgetAmount_KeyDown);
            this.txtBudgetAmount.Leave += new System.EventHandler(this.txtBudgetAmount_Leave);
            // 
            // txtExpenseTotal
            // 
            this.txtExpenseTotal.AcceptsReturn = true;
            this.txtExpenseTotal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtExpenseTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpenseTotal.Location = new System.Drawing.Point(9, 198);
            this.txtExpenseTotal.Margin = new System.Windows.Forms.Padding(4);
            this.txtExpenseTotal.MaxLength = 13;
            this.txtExpenseTotal.Name = "txtExpenseTotal";
            this.txtExpenseTotal.ReadOnly = true;
            this.txtExpenseTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtExpenseTotal.Size = new System.Drawing.Size(138, 29);
            this.txtExpenseTotal.TabIndex = 44;
            this.txtExpenseTotal.TabStop = false;
            this.txtExpenseTotal.Text = "$0.00";
            this.txtExpenseTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtExpenseTotal, "(default)");
            // 
            // txtEncumbTotal
            // 
            this.txtEncumbTotal.AcceptsReturn = true;
            this.txtEncumbTotal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEncumbTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEncumbTotal.Location = new System.Drawing.Point(9, 146);
            this.txtEncumbTotal.Margin = new System.Windows.Forms.Padding(4);
            this.txtEncumbTotal.MaxLength = 13;
            this.txtEncumbTotal.Name = "txtEncumbTotal";
            this.txtEncumbTotal.ReadOnly = true;
            this.txtEncumbTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEncumbTotal.Size = new System.Drawing.Size(138, 29);
            this.txtEncumbTotal.TabIndex = 42;
            this.txtEncumbTotal.TabStop = false;
            this.txtEncumbTotal.Text = "$0.00";
            this.txtEncumbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtEncumbTotal, "(default)");
            // 
            // txtBudgetBalance
            // 
            this.txtBudgetBalance.AcceptsReturn = true;
            this.txtBudgetBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBudgetBalance.Location = new System.Drawing.Point(9, 250);
            this.txtBudgetBalance.Margin = new System.Windows.Forms.Padding(4);
            this.txtBudgetBalance.MaxLength = 13;
            this.txtBudgetBalance.Name = "txtBudgetBalance";
            this.txtBudgetBalance.ReadOnly = true;
            this.txtBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBudgetBalance.Size = new System.Drawing.Size(138, 29);
            this.txtBudgetBalance.TabIndex = 46;
            this.txtBudgetBalance.TabStop = false;
            this.txtBudgetBalance.Text = "$0.00";
            this.txtBudgetBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtBudgetBalance, "(default)");
            // 
            // lblExpenseTotal
            // 
            this.lblExpenseTotal.AutoSize = true;
            this.lblExpenseTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblExpenseTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpenseTotal.Location = new System.Drawing.Point(5, 173);
            this.lblExpenseTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpenseTotal.Name = "lblExpenseTotal";
            this.lblExpenseTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblExpenseTotal.Size = new System.Drawing.Size(105, 21);
            this.lblExpenseTotal.TabIndex = 43;
            this.lblExpenseTotal.Tag = "C:\\Trends\\Templates\\Numeric TextBox CYBELIO.vct|BUDG_waramt";
            this.lblExpenseTotal.Text = "Expense Total:";
            this.c1ThemeController1.SetTheme(this.lblExpenseTotal, "(default)");
            // 
            // lblReqTotal
            // 
            this.lblReqTotal.AutoSize = true;
            this.lblReqTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblReqTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqTotal.Location = new System.Drawing.Point(5, 69);
            this.lblReqTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReqTotal.Name = "lblReqTotal";
            this.lblReqTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblReqTotal.Size = new System.Drawing.Size(127, 21);
            this.lblReqTotal.TabIndex = 39;
            this.lblReqTotal.Tag = "C:\\Trends\\Templates\\Numeric TextBox CYBELIO.vct|BUDG_reqamt";
            this.lblReqTotal.Text = "Requisition Total:";
            this.c1ThemeController1.SetTheme(this.lblReqTotal, "(default)");
            // 
            // lblEncumbTotal
            // 
            this.lblEncumbTotal.AutoSize = true;
            this.lblEncumbTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEncumbTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncumbTotal.Location = new System.Drawing.Point(5, 121);
            this.lblEncumbTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEncumbTotal.Name = "lblEncumbTotal";
            this.lblEncumbTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEncumbTotal.Size = new System.Drawing.Size(136, 21);
            this.lblEncumbTotal.TabIndex = 41;
            this.lblEncumbTotal.Tag = "C:\\Trends\\Templates\\Numeric TextBox CYBELIO.vct|BUDG_encamt";
            this.lblEncumbTotal.Text = "Encumbered Total:";
            this.c1ThemeController1.SetTheme(this.lblEncumbTotal, "(default)");
            // 
            // lblBudgetBalance
            // 
            this.lblBudgetBalance.AutoSize = true;
            this.lblBudgetBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBudgetBalance.Location = new System.Drawing.Point(5, 225);
            this.lblBudgetBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBudgetBalance.Name = "lblBudgetBalance";
            this.lblBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBudgetBalance.Size = new System.Drawing.Size(66, 21);
            this.lblBudgetBalance.TabIndex = 45;
            this.lblBudgetBalance.Tag = "*";
            this.lblBudgetBalance.Text = "Balance:";
            this.c1ThemeController1.SetTheme(this.lblBudgetBalance, "(default)");
            // 
            // lblBudgetAmount
            // 
            this.lblBudgetAmount.AutoSize = true;
            this.lblBudgetAmount.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBudgetAmount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBudgetAmount.Location = new System.Drawing.Point(5, 17);
            this.lblBudgetAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBudgetAmount.Name = "lblBudgetAmount";
            this.lblBudgetAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBudgetAmount.Size = new System.Drawing.Size(122, 21);
            this.lblBudgetAmount.TabIndex = 37;
            this.lblBudgetAmount.Tag = "C:\\Trends\\Templates\\Numeric TextBox CYBELIO.vct|BUDG_amount";
            this.lblBudgetAmount.Text = "Budget Amount:";
            this.c1ThemeController1.SetTheme(this.lblBudgetAmount, "(default)");
            // 
            // chkNegativeBal
            // 
            this.chkNegativeBal.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkNegativeBal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNegativeBal.Location = new System.Drawing.Point(457, 60);
            this.chkNegativeBal.Margin = new System.Windows.Forms.Padding(4);
            this.chkNegativeBal.Name = "chkNegativeBal";
            this.chkNegativeBal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkNegativeBal.Size = new System.Drawing.Size(251, 26);
            this.chkNegativeBal.TabIndex = 62;
            this.chkNegativeBal.Text = "Display Negative Balance Only";
            this.c1ThemeController1.SetTheme(this.chkNegativeBal, "(default)");
            this.chkNegativeBal.UseVisualStyleBackColor = false;
            this.chkNegativeBal.CheckedChanged += new System.EventHandler(this.chkNegativeBal_CheckedChanged);
            // 
            // Cmd_Recalc
            // 
            this.Cmd_Recalc.Cursor = System.Windows.Forms.Cursors.Default;
            this.Cmd_Recalc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cmd_Recalc.Location = new System.Drawing.Point(422, 934);
            this.Cmd_Recalc.Margin = new System.Windows.Forms.Padding(4);
            this.Cmd_Recalc.Name = "Cmd_Recalc";
            this.Cmd_Recalc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Cmd_Recalc.Size = new System.Drawing.Size(94, 35);
            this.Cmd_Recalc.TabIndex = 35;
            this.Cmd_Recalc.Text = "&Recalc";
            this.c1ThemeController1.SetTheme(this.Cmd_Recalc, "(default)");
            this.Cmd_Recalc.UseVisualStyleBackColor = false;
            // 
            // btnAudit
            // 
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAudit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAudit.Location = new System.Drawing.Point(404, 594);
            this.btnAudit.Margin = new System.Windows.Forms.Padding(4);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAudit.Size = new System.Drawing.Size(150, 36);
            this.btnAudit.TabIndex = 56;
            this.btnAudit.Text = "&Audit";
            this.c1ThemeController1.SetTheme(this.btnAudit, "(default)");
            this.btnAudit.UseVisualStyleBackColor = false;
            this.btnAudit.Visible = false;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(720, 594);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExit.Size = new System.Drawing.Size(150, 36);
            this.btnExit.TabIndex = 58;
            this.btnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(562, 594);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnEdit.Size = new System.Drawing.Size(150, 36);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "&Edit";
            this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cboPrimary
            // 
            this.cboPrimary.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboPrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrimary.Enabled = false;
            this.cboPrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrimary.Location = new System.Drawing.Point(877, 456);
            this.cboPrimary.Margin = new System.Windows.Forms.Padding(0);
            this.cboPrimary.Name = "cboPrimary";
            this.cboPrimary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboPrimary.Size = new System.Drawing.Size(71, 29);
            this.cboPrimary.TabIndex = 30;
            this.c1ThemeController1.SetTheme(this.cboPrimary, "(default)");
            // 
            // btnAddCode
            // 
            this.btnAddCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAddCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCode.Location = new System.Drawing.Point(877, 498);
            this.btnAddCode.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddCode.Name = "btnAddCode";
            this.btnAddCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAddCode.Size = new System.Drawing.Size(150, 30);
            this.btnAddCode.TabIndex = 55;
            this.btnAddCode.Text = "Add Levels";
            this.c1ThemeController1.SetTheme(this.btnAddCode, "(default)");
            this.btnAddCode.UseVisualStyleBackColor = false;
            this.btnAddCode.Click += new System.EventHandler(this.btnAddCode_Click);
            // 
            // cboSecondary
            // 
            this.cboSecondary.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboSecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecondary.Enabled = false;
            this.cboSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSecondary.Location = new System.Drawing.Point(960, 456);
            this.cboSecondary.Margin = new System.Windows.Forms.Padding(0);
            this.cboSecondary.Name = "cboSecondary";
            this.cboSecondary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboSecondary.Size = new System.Drawing.Size(67, 29);
            this.cboSecondary.TabIndex = 31;
            this.c1ThemeController1.SetTheme(this.cboSecondary, "(default)");
            // 
            // lblPrimary
            // 
            this.lblPrimary.AutoSize = true;
            this.lblPrimary.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPrimary.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimary.Location = new System.Drawing.Point(880, 435);
            this.lblPrimary.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrimary.Name = "lblPrimary";
            this.lblPrimary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPrimary.Size = new System.Drawing.Size(48, 15);
            this.lblPrimary.TabIndex = 28;
            this.lblPrimary.Tag = "";
            this.lblPrimary.Text = "Primary";
            this.c1ThemeController1.SetTheme(this.lblPrimary, "(default)");
            // 
            // lblSecondary
            // 
            this.lblSecondary.AutoSize = true;
            this.lblSecondary.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSecondary.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondary.Location = new System.Drawing.Point(960, 435);
            this.lblSecondary.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSecondary.Name = "lblSecondary";
            this.lblSecondary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSecondary.Size = new System.Drawing.Size(63, 15);
            this.lblSecondary.TabIndex = 29;
            this.lblSecondary.Tag = "";
            this.lblSecondary.Text = "Secondary";
            this.c1ThemeController1.SetTheme(this.lblSecondary, "(default)");
            // 
            // lblBudgetDescription
            // 
            this.lblBudgetDescription.AutoSize = true;
            this.lblBudgetDescription.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBudgetDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBudgetDescription.Location = new System.Drawing.Point(9, 574);
            this.lblBudgetDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBudgetDescription.Name = "lblBudgetDescription";
            this.lblBudgetDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBudgetDescription.Size = new System.Drawing.Size(185, 21);
            this.lblBudgetDescription.TabIndex = 32;
            this.lblBudgetDescription.Tag = "Std Text Box CYBELIO|T:\\Templates\\textbox cybelio.vct|";
            this.lblBudgetDescription.Text = "Budget Code Description:";
            this.c1ThemeController1.SetTheme(this.lblBudgetDescription, "(default)");
            // 
            // c1SplitButton
            // 
            this.c1SplitButton.Items.Add(this.ddMerge);
            this.c1SplitButton.Items.Add(this.ddNoMerge);
            this.c1SplitButton.Items.Add(this.ddRefresh);
            this.c1SplitButton.Location = new System.Drawing.Point(877, 535);
            this.c1SplitButton.Name = "c1SplitButton";
            this.c1SplitButton.Size = new System.Drawing.Size(150, 28);
            this.c1SplitButton.TabIndex = 67;
            this.c1SplitButton.Text = "Grid Settings";
            this.c1ThemeController1.SetTheme(this.c1SplitButton, "(default)");
            this.c1SplitButton.UseVisualStyleBackColor = true;
            this.c1SplitButton.UseVisualStyleForeColor = true;
            this.c1SplitButton.VisualStyle = ((C1.Win.C1Input.VisualStyle)(6));
            this.c1SplitButton.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            // 
            // ddMerge
            // 
            this.ddMerge.Text = "Merge";
            this.ddMerge.Click += new System.EventHandler(this.ddMerge_Click);
            // 
            // ddNoMerge
            // 
            this.ddNoMerge.Text = "Don't Merge";
            this.ddNoMerge.Click += new System.EventHandler(this.ddNoMerge_Click);
            // 
            // ddRefresh
            // 
            this.ddRefresh.Text = "Refresh Grid";
            this.ddRefresh.Click += new System.EventHandler(this.ddRefresh_Click);
            // 
            // c1Font
            // 
            this.c1Font.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1Font.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1Font.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Font.GapHeight = 0;
            this.c1Font.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1Font.InvalidFontFamily.SelectedFontFamily = "Segoe UI";
            this.c1Font.Location = new System.Drawing.Point(874, 65);
            this.c1Font.Name = "c1Font";
            this.c1Font.Placeholder = "Select Font";
            this.c1Font.Size = new System.Drawing.Size(103, 23);
            this.c1Font.TabIndex = 71;
            this.c1Font.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1Font, "(default)");
            this.c1Font.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            this.c1Font.ValueChanged += new System.EventHandler(this.c1Font_ValueChanged);
            // 
            // udGridText
            // 
            this.udGridText.DecimalPlaces = 1;
            this.udGridText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udGridText.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udGridText.Location = new System.Drawing.Point(983, 65);
            this.udGridText.Name = "udGridText";
            this.udGridText.Size = new System.Drawing.Size(49, 25);
            this.udGridText.TabIndex = 69;
            this.c1ThemeController1.SetTheme(this.udGridText, "(default)");
            this.udGridText.ThousandsSeparator = true;
            this.udGridText.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.udGridText.ValueChanged += new System.EventHandler(this.udGridText_ValueChanged);
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFont.Location = new System.Drawing.Point(871, 47);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(34, 15);
            this.lblFont.TabIndex = 70;
            this.lblFont.Text = "Font:";
            this.c1ThemeController1.SetTheme(this.lblFont, "(default)");
            // 
            // lblMoreInfo
            // 
            this.lblMoreInfo.AutoSize = true;
            this.lblMoreInfo.Font = new System.Drawing.Font("Segoe UI", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoreInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblMoreInfo.Location = new System.Drawing.Point(368, 570);
            this.lblMoreInfo.Name = "lblMoreInfo";
            this.lblMoreInfo.Size = new System.Drawing.Size(20, 25);
            this.lblMoreInfo.TabIndex = 66;
            this.lblMoreInfo.Text = "?";
            this.toolTip2.SetToolTip(this.lblMoreInfo, "This setting used to be called \"Shared Code\". This setting stops user level changes to budget balances in this budget code.");
            // 
            // gridBudget
            // 
            this.gridBudget.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridBudget.AllowEditing = false;
            this.gridBudget.AllowFiltering = true;
            this.gridBudget.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.gridBudget.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.gridBudget.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.gridBudget.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.gridBudget.ColumnCaptionAsAlias = true;
            this.gridBudget.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Width:30;}\t";
            this.gridBudget.ColumnPickerInfo.SearchMode = ((C1.Win.C1FlexGrid.ColumnPickerSearchMode)(1));
            this.gridBudget.ColumnPickerInfo.ShowColumnMenuItem = true;
            this.gridBudget.ColumnPickerInfo.ShowToolButton = true;
            this.gridBudget.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridBudget.ExtendLastCol = true;
            this.gridBudget.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridBudget.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.gridBudget.Footers.Fixed = true;
            this.gridBudget.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.gridBudget.Location = new System.Drawing.Point(14, 94);
            this.gridBudget.Margin = new System.Windows.Forms.Padding(0);
            this.gridBudget.Name = "gridBudget";
            this.gridBudget.ScrollOptions = ((C1.Win.C1FlexGrid.ScrollFlags)(8));
            this.gridBudget.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridBudget.ShowCellLabels = true;
            this.gridBudget.ShowFilterIcon = ((C1.Win.C1FlexGrid.FilterIconVisibility)(1));
            this.gridBudget.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.gridBudget.Size = new System.Drawing.Size(856, 469);
            this.gridBudget.StyleInfo = resources.GetString("gridBudget.StyleInfo");
            this.gridBudget.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.gridBudget.TabIndex = 64;
            this.gridBudget.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridBudget_MouseEnterCell);
            this.gridBudget.AfterFilter += new System.EventHandler(this.gridBudget_AfterFilter);
            this.gridBudget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridBudget_MouseClick);
            // 
            // pbGridArrowHolder
            // 
            this.pbGridArrowHolder.Image = ((System.Drawing.Image)(resources.GetObject("pbGridArrowHolder.Image")));
            this.pbGridArrowHolder.Location = new System.Drawing.Point(797, 59);
            this.pbGridArrowHolder.Name = "pbGridArrowHolder";
            this.pbGridArrowHolder.Size = new System.Drawing.Size(33, 31);
            this.pbGridArrowHolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGridArrowHolder.TabIndex = 68;
            this.pbGridArrowHolder.TabStop = false;
            this.pbGridArrowHolder.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1036, 641);
            this.Controls.Add(this.txtBudgetDescription);
            this.Controls.Add(this.c1Font);
            this.Controls.Add(this.udGridText);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.cboPrimary);
            this.Controls.Add(this.cboSecondary);
            this.Controls.Add(this.btnAddCode);
            this.Controls.Add(this.lblPrimary);
            this.Controls.Add(this.lblSecondary);
            this.Controls.Add(this.pbGridArrowHolder);
            this.Controls.Add(this.c1SplitButton);
            this.Controls.Add(this.lblMoreInfo);
            this.Controls.Add(this.lblFY);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.gridBudget);
            this.Controls.Add(this.fraTotals);
            this.Controls.Add(this.chkNegativeBal);
            this.Controls.Add(this.Cmd_Recalc);
            this.Controls.Add(this.chkSharedBudg);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblBudgetDescription);
            this.Controls.Add(this.menuBar);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(99, 142);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Budgeting Information";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            this.fraTotals.ResumeLayout(false);
            this.fraTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SplitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridArrowHolder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
