namespace TrendsRequisitions.Forms
{
    internal partial class AdjustBudgetForm
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public AdjustBudgetForm()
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

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.TextBox txtTransferAmount;
        public System.Windows.Forms.ComboBox cboProjects;
        public System.Windows.Forms.RadioButton optShowNeg;
        public System.Windows.Forms.RadioButton optHideFullZero;
        public System.Windows.Forms.RadioButton optShowAll;
        public System.Windows.Forms.Button btnTransfer;
        public System.Windows.Forms.Button btnExit;
        public System.Windows.Forms.Label lblTargetCode;
        public System.Windows.Forms.Label lblSourceCode;
        public System.Windows.Forms.Label lblAccountCodeToInfo;
        public System.Windows.Forms.Label lblAccountCodeFromInfo;
        public System.Windows.Forms.Label lblTransferInfo;
        public System.Windows.Forms.Label lblBudgetBalance;
        public System.Windows.Forms.Label lblBudgBalanceInfo;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridSource;
        private C1.Win.C1FlexGrid.C1FlexGrid GridTarget;
        private System.Windows.Forms.Label lblProjTotals;
        public System.Windows.Forms.Label lblProjectBudgetTotal;
        public System.Windows.Forms.Label lblProjectEncumberedTotal;
        public System.Windows.Forms.Label lblProjectExpenseTotal;
        public System.Windows.Forms.Label lblProjectBudgetBalance;
        public System.Windows.Forms.Label lblFundBudgetBalance;
        public System.Windows.Forms.Label lblFundExpenseTotal;
        public System.Windows.Forms.Label lblFundEncumberedTotal;
        public System.Windows.Forms.Label lblFundBudgetTotal;
        private System.Windows.Forms.Label lblFundTotals;
        public System.Windows.Forms.ComboBox cboFund;
        public System.Windows.Forms.Label lblFundRequisitionedTotal;
        public System.Windows.Forms.Label lblProjectRequisitionedTotal;
        private System.Windows.Forms.Label lblTotalHeaderBudgeted;
        private System.Windows.Forms.Label lblTotalHeaderEncumbered;
        private System.Windows.Forms.Label lblTotalHeaderExpended;
        private System.Windows.Forms.Label lblTotaRequisitioned;
        private System.Windows.Forms.Label lblTotalHeaderBalance;
        public System.Windows.Forms.Button btnClearNegatives;
        public System.Windows.Forms.PictureBox picSource;
        public System.Windows.Forms.PictureBox picTarget;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkShowDimensions;

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustBudgetForm));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtTransferAmount = new System.Windows.Forms.TextBox();
            this.cboProjects = new System.Windows.Forms.ComboBox();
            this.optShowNeg = new System.Windows.Forms.RadioButton();
            this.optHideFullZero = new System.Windows.Forms.RadioButton();
            this.optShowAll = new System.Windows.Forms.RadioButton();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblTargetCode = new System.Windows.Forms.Label();
            this.lblSourceCode = new System.Windows.Forms.Label();
            this.lblAccountCodeToInfo = new System.Windows.Forms.Label();
            this.lblAccountCodeFromInfo = new System.Windows.Forms.Label();
            this.lblTransferInfo = new System.Windows.Forms.Label();
            this.lblBudgetBalance = new System.Windows.Forms.Label();
            this.lblBudgBalanceInfo = new System.Windows.Forms.Label();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.lblProjTotals = new System.Windows.Forms.Label();
            this.lblProjectBudgetTotal = new System.Windows.Forms.Label();
            this.lblProjectEncumberedTotal = new System.Windows.Forms.Label();
            this.lblProjectExpenseTotal = new System.Windows.Forms.Label();
            this.lblProjectBudgetBalance = new System.Windows.Forms.Label();
            this.lblFundBudgetBalance = new System.Windows.Forms.Label();
            this.lblFundExpenseTotal = new System.Windows.Forms.Label();
            this.lblFundEncumberedTotal = new System.Windows.Forms.Label();
            this.lblFundBudgetTotal = new System.Windows.Forms.Label();
            this.lblFundTotals = new System.Windows.Forms.Label();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.lblFundRequisitionedTotal = new System.Windows.Forms.Label();
            this.lblProjectRequisitionedTotal = new System.Windows.Forms.Label();
            this.lblTotalHeaderBudgeted = new System.Windows.Forms.Label();
            this.lblTotalHeaderEncumbered = new System.Windows.Forms.Label();
            this.lblTotalHeaderExpended = new System.Windows.Forms.Label();
            this.lblTotaRequisitioned = new System.Windows.Forms.Label();
            this.lblTotalHeaderBalance = new System.Windows.Forms.Label();
            this.btnClearNegatives = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chkShowDimensions = new System.Windows.Forms.CheckBox();
            this.GridSource = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridTarget = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.picSource = new System.Windows.Forms.PictureBox();
            this.picTarget = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTransferAmount
            // 
            this.txtTransferAmount.AcceptsReturn = true;
            this.txtTransferAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTransferAmount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransferAmount.Location = new System.Drawing.Point(683, 614);
            this.txtTransferAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtTransferAmount.MaxLength = 13;
            this.txtTransferAmount.Name = "txtTransferAmount";
            this.txtTransferAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTransferAmount.Size = new System.Drawing.Size(130, 29);
            this.txtTransferAmount.TabIndex = 17;
            this.txtTransferAmount.Text = "$0.00";
            this.txtTransferAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTransferAmount, "(default)");
            this.txtTransferAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransferAmount_KeyDown);
            this.txtTransferAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransferAmount_KeyPress);
            this.txtTransferAmount.Leave += new System.EventHandler(this.txtTransferAmount_Leave);
            // 
            // cboProjects
            // 
            this.cboProjects.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboProjects.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboProjects.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProjects.Location = new System.Drawing.Point(12, 512);
            this.cboProjects.Margin = new System.Windows.Forms.Padding(4);
            this.cboProjects.Name = "cboProjects";
            this.cboProjects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboProjects.Size = new System.Drawing.Size(232, 28);
            this.cboProjects.TabIndex = 15;
            this.c1ThemeController1.SetTheme(this.cboProjects, "(default)");
            this.cboProjects.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // optShowNeg
            // 
            this.optShowNeg.Cursor = System.Windows.Forms.Cursors.Default;
            this.optShowNeg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowNeg.Location = new System.Drawing.Point(1187, 583);
            this.optShowNeg.Margin = new System.Windows.Forms.Padding(4);
            this.optShowNeg.Name = "optShowNeg";
            this.optShowNeg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optShowNeg.Size = new System.Drawing.Size(258, 26);
            this.optShowNeg.TabIndex = 14;
            this.optShowNeg.TabStop = true;
            this.optShowNeg.Text = "Show Negative Balance Only";
            this.c1ThemeController1.SetTheme(this.optShowNeg, "(default)");
            this.optShowNeg.UseVisualStyleBackColor = false;
            this.optShowNeg.Visible = false;
            // 
            // optHideFullZero
            // 
            this.optHideFullZero.Checked = true;
            this.optHideFullZero.Cursor = System.Windows.Forms.Cursors.Default;
            this.optHideFullZero.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optHideFullZero.Location = new System.Drawing.Point(1187, 559);
            this.optHideFullZero.Margin = new System.Windows.Forms.Padding(4);
            this.optHideFullZero.Name = "optHideFullZero";
            this.optHideFullZero.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optHideFullZero.Size = new System.Drawing.Size(258, 23);
            this.optHideFullZero.TabIndex = 13;
            this.optHideFullZero.TabStop = true;
            this.optHideFullZero.Text = "Do Not Show Full Zero Lines";
            this.c1ThemeController1.SetTheme(this.optHideFullZero, "(default)");
            this.optHideFullZero.UseVisualStyleBackColor = false;
            this.optHideFullZero.Visible = false;
            // 
            // optShowAll
            // 
            this.optShowAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.optShowAll.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowAll.Location = new System.Drawing.Point(1187, 536);
            this.optShowAll.Margin = new System.Windows.Forms.Padding(4);
            this.optShowAll.Name = "optShowAll";
            this.optShowAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optShowAll.Size = new System.Drawing.Size(258, 23);
            this.optShowAll.TabIndex = 12;
            this.optShowAll.TabStop = true;
            this.optShowAll.Text = "Show All Lines";
            this.c1ThemeController1.SetTheme(this.optShowAll, "(default)");
            this.optShowAll.UseVisualStyleBackColor = false;
            this.optShowAll.Visible = false;
            // 
            // btnTransfer
            // 
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTransfer.Enabled = false;
            this.btnTransfer.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.Location = new System.Drawing.Point(823, 608);
            this.btnTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnTransfer.Size = new System.Drawing.Size(130, 35);
            this.btnTransfer.TabIndex = 2;
            this.btnTransfer.TabStop = false;
            this.btnTransfer.Text = "&Transfer";
            this.c1ThemeController1.SetTheme(this.btnTransfer, "(default)");
            this.btnTransfer.UseVisualStyleBackColor = false;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(962, 608);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExit.Size = new System.Drawing.Size(131, 35);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblTargetCode
            // 
            this.lblTargetCode.AutoSize = true;
            this.lblTargetCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTargetCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetCode.Location = new System.Drawing.Point(360, 232);
            this.lblTargetCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTargetCode.Name = "lblTargetCode";
            this.lblTargetCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTargetCode.Size = new System.Drawing.Size(100, 21);
            this.lblTargetCode.TabIndex = 10;
            this.lblTargetCode.Text = "3110002260";
            this.c1ThemeController1.SetTheme(this.lblTargetCode, "(default)");
            // 
            // lblSourceCode
            // 
            this.lblSourceCode.AutoSize = true;
            this.lblSourceCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSourceCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceCode.Location = new System.Drawing.Point(360, 4);
            this.lblSourceCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSourceCode.Name = "lblSourceCode";
            this.lblSourceCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSourceCode.Size = new System.Drawing.Size(100, 21);
            this.lblSourceCode.TabIndex = 9;
            this.lblSourceCode.Text = "3110002270";
            this.c1ThemeController1.SetTheme(this.lblSourceCode, "(default)");
            // 
            // lblAccountCodeToInfo
            // 
            this.lblAccountCodeToInfo.AutoSize = true;
            this.lblAccountCodeToInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAccountCodeToInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountCodeToInfo.Location = new System.Drawing.Point(38, 232);
            this.lblAccountCodeToInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccountCodeToInfo.Name = "lblAccountCodeToInfo";
            this.lblAccountCodeToInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAccountCodeToInfo.Size = new System.Drawing.Size(291, 21);
            this.lblAccountCodeToInfo.TabIndex = 8;
            this.lblAccountCodeToInfo.Text = "Select Budget Code To Transfer Funds To:";
            this.c1ThemeController1.SetTheme(this.lblAccountCodeToInfo, "(default)");
            // 
            // lblAccountCodeFromInfo
            // 
            this.lblAccountCodeFromInfo.AutoSize = true;
            this.lblAccountCodeFromInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAccountCodeFromInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountCodeFromInfo.Location = new System.Drawing.Point(38, 4);
            this.lblAccountCodeFromInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccountCodeFromInfo.Name = "lblAccountCodeFromInfo";
            this.lblAccountCodeFromInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAccountCodeFromInfo.Size = new System.Drawing.Size(313, 21);
            this.lblAccountCodeFromInfo.TabIndex = 7;
            this.lblAccountCodeFromInfo.Text = "Select Budget Code To Transfer Funds From:";
            this.c1ThemeController1.SetTheme(this.lblAccountCodeFromInfo, "(default)");
            // 
            // lblTransferInfo
            // 
            this.lblTransferInfo.AutoSize = true;
            this.lblTransferInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTransferInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferInfo.Location = new System.Drawing.Point(679, 589);
            this.lblTransferInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTransferInfo.Name = "lblTransferInfo";
            this.lblTransferInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTransferInfo.Size = new System.Drawing.Size(129, 21);
            this.lblTransferInfo.TabIndex = 6;
            this.lblTransferInfo.Text = "Transfer Amount:";
            this.c1ThemeController1.SetTheme(this.lblTransferInfo, "(default)");
            // 
            // lblBudgetBalance
            // 
            this.lblBudgetBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBudgetBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBudgetBalance.Location = new System.Drawing.Point(543, 614);
            this.lblBudgetBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBudgetBalance.Name = "lblBudgetBalance";
            this.lblBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBudgetBalance.Size = new System.Drawing.Size(130, 29);
            this.lblBudgetBalance.TabIndex = 5;
            this.lblBudgetBalance.Text = "$0.00";
            this.lblBudgetBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblBudgetBalance, "(default)");
            // 
            // lblBudgBalanceInfo
            // 
            this.lblBudgBalanceInfo.AutoSize = true;
            this.lblBudgBalanceInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBudgBalanceInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBudgBalanceInfo.Location = new System.Drawing.Point(539, 589);
            this.lblBudgBalanceInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBudgBalanceInfo.Name = "lblBudgBalanceInfo";
            this.lblBudgBalanceInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBudgBalanceInfo.Size = new System.Drawing.Size(119, 21);
            this.lblBudgBalanceInfo.TabIndex = 4;
            this.lblBudgBalanceInfo.Text = "Budget Balance:";
            this.c1ThemeController1.SetTheme(this.lblBudgBalanceInfo, "(default)");
            // 
            // lblProjTotals
            // 
            this.lblProjTotals.AutoSize = true;
            this.lblProjTotals.Location = new System.Drawing.Point(299, 514);
            this.lblProjTotals.Name = "lblProjTotals";
            this.lblProjTotals.Size = new System.Drawing.Size(97, 21);
            this.lblProjTotals.TabIndex = 22;
            this.lblProjTotals.Text = "Project Total:";
            this.lblProjTotals.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblProjTotals, "(default)");
            // 
            // lblProjectBudgetTotal
            // 
            this.lblProjectBudgetTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectBudgetTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProjectBudgetTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectBudgetTotal.Location = new System.Drawing.Point(403, 514);
            this.lblProjectBudgetTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectBudgetTotal.Name = "lblProjectBudgetTotal";
            this.lblProjectBudgetTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectBudgetTotal.Size = new System.Drawing.Size(130, 30);
            this.lblProjectBudgetTotal.TabIndex = 23;
            this.lblProjectBudgetTotal.Text = "$0.00";
            this.lblProjectBudgetTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblProjectBudgetTotal, "(default)");
            // 
            // lblProjectEncumberedTotal
            // 
            this.lblProjectEncumberedTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectEncumberedTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProjectEncumberedTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectEncumberedTotal.Location = new System.Drawing.Point(543, 514);
            this.lblProjectEncumberedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectEncumberedTotal.Name = "lblProjectEncumberedTotal";
            this.lblProjectEncumberedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectEncumberedTotal.Size = new System.Drawing.Size(130, 30);
            this.lblProjectEncumberedTotal.TabIndex = 24;
            this.lblProjectEncumberedTotal.Text = "$0.00";
            this.lblProjectEncumberedTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblProjectEncumberedTotal, "(default)");
            // 
            // lblProjectExpenseTotal
            // 
            this.lblProjectExpenseTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectExpenseTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProjectExpenseTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectExpenseTotal.Location = new System.Drawing.Point(683, 514);
            this.lblProjectExpenseTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectExpenseTotal.Name = "lblProjectExpenseTotal";
            this.lblProjectExpenseTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectExpenseTotal.Size = new System.Drawing.Size(130, 30);
            this.lblProjectExpenseTotal.TabIndex = 25;
            this.lblProjectExpenseTotal.Text = "$0.00";
            this.lblProjectExpenseTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblProjectExpenseTotal, "(default)");
            // 
            // lblProjectBudgetBalance
            // 
            this.lblProjectBudgetBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectBudgetBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProjectBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectBudgetBalance.Location = new System.Drawing.Point(963, 514);
            this.lblProjectBudgetBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectBudgetBalance.Name = "lblProjectBudgetBalance";
            this.lblProjectBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectBudgetBalance.Size = new System.Drawing.Size(130, 30);
            this.lblProjectBudgetBalance.TabIndex = 26;
            this.lblProjectBudgetBalance.Text = "$0.00";
            this.lblProjectBudgetBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblProjectBudgetBalance, "(default)");
            // 
            // lblFundBudgetBalance
            // 
            this.lblFundBudgetBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFundBudgetBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFundBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundBudgetBalance.Location = new System.Drawing.Point(963, 552);
            this.lblFundBudgetBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundBudgetBalance.Name = "lblFundBudgetBalance";
            this.lblFundBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundBudgetBalance.Size = new System.Drawing.Size(130, 30);
            this.lblFundBudgetBalance.TabIndex = 32;
            this.lblFundBudgetBalance.Text = "$0.00";
            this.lblFundBudgetBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblFundBudgetBalance, "(default)");
            // 
            // lblFundExpenseTotal
            // 
            this.lblFundExpenseTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFundExpenseTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFundExpenseTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundExpenseTotal.Location = new System.Drawing.Point(683, 552);
            this.lblFundExpenseTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundExpenseTotal.Name = "lblFundExpenseTotal";
            this.lblFundExpenseTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundExpenseTotal.Size = new System.Drawing.Size(130, 30);
            this.lblFundExpenseTotal.TabIndex = 31;
            this.lblFundExpenseTotal.Text = "$0.00";
            this.lblFundExpenseTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblFundExpenseTotal, "(default)");
            // 
            // lblFundEncumberedTotal
            // 
            this.lblFundEncumberedTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFundEncumberedTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFundEncumberedTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundEncumberedTotal.Location = new System.Drawing.Point(543, 550);
            this.lblFundEncumberedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundEncumberedTotal.Name = "lblFundEncumberedTotal";
            this.lblFundEncumberedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundEncumberedTotal.Size = new System.Drawing.Size(130, 30);
            this.lblFundEncumberedTotal.TabIndex = 30;
            this.lblFundEncumberedTotal.Text = "$0.00";
            this.lblFundEncumberedTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblFundEncumberedTotal, "(default)");
            // 
            // lblFundBudgetTotal
            // 
            this.lblFundBudgetTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFundBudgetTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFundBudgetTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundBudgetTotal.Location = new System.Drawing.Point(403, 550);
            this.lblFundBudgetTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundBudgetTotal.Name = "lblFundBudgetTotal";
            this.lblFundBudgetTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundBudgetTotal.Size = new System.Drawing.Size(130, 30);
            this.lblFundBudgetTotal.TabIndex = 29;
            this.lblFundBudgetTotal.Text = "$0.00";
            this.lblFundBudgetTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblFundBudgetTotal, "(default)");
            // 
            // lblFundTotals
            // 
            this.lblFundTotals.AutoSize = true;
            this.lblFundTotals.Location = new System.Drawing.Point(312, 550);
            this.lblFundTotals.Name = "lblFundTotals";
            this.lblFundTotals.Size = new System.Drawing.Size(84, 21);
            this.lblFundTotals.TabIndex = 28;
            this.lblFundTotals.Text = "Fund Total:";
            this.lblFundTotals.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblFundTotals, "(default)");
            // 
            // cboFund
            // 
            this.cboFund.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboFund.DropDownWidth = 225;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFund.Location = new System.Drawing.Point(12, 548);
            this.cboFund.Margin = new System.Windows.Forms.Padding(4);
            this.cboFund.Name = "cboFund";
            this.cboFund.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboFund.Size = new System.Drawing.Size(232, 28);
            this.cboFund.TabIndex = 27;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // lblFundRequisitionedTotal
            // 
            this.lblFundRequisitionedTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFundRequisitionedTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFundRequisitionedTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundRequisitionedTotal.Location = new System.Drawing.Point(823, 552);
            this.lblFundRequisitionedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundRequisitionedTotal.Name = "lblFundRequisitionedTotal";
            this.lblFundRequisitionedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundRequisitionedTotal.Size = new System.Drawing.Size(130, 30);
            this.lblFundRequisitionedTotal.TabIndex = 34;
            this.lblFundRequisitionedTotal.Text = "$0.00";
            this.lblFundRequisitionedTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblFundRequisitionedTotal, "(default)");
            // 
            // lblProjectRequisitionedTotal
            // 
            this.lblProjectRequisitionedTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectRequisitionedTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProjectRequisitionedTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectRequisitionedTotal.Location = new System.Drawing.Point(823, 514);
            this.lblProjectRequisitionedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectRequisitionedTotal.Name = "lblProjectRequisitionedTotal";
            this.lblProjectRequisitionedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectRequisitionedTotal.Size = new System.Drawing.Size(130, 30);
            this.lblProjectRequisitionedTotal.TabIndex = 33;
            this.lblProjectRequisitionedTotal.Text = "$10,000,000.00";
            this.lblProjectRequisitionedTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblProjectRequisitionedTotal, "(default)");
            // 
            // lblTotalHeaderBudgeted
            // 
            this.lblTotalHeaderBudgeted.AutoSize = true;
            this.lblTotalHeaderBudgeted.Location = new System.Drawing.Point(399, 490);
            this.lblTotalHeaderBudgeted.Name = "lblTotalHeaderBudgeted";
            this.lblTotalHeaderBudgeted.Size = new System.Drawing.Size(79, 21);
            this.lblTotalHeaderBudgeted.TabIndex = 35;
            this.lblTotalHeaderBudgeted.Text = "Budgeted:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderBudgeted, "(default)");
            // 
            // lblTotalHeaderEncumbered
            // 
            this.lblTotalHeaderEncumbered.AutoSize = true;
            this.lblTotalHeaderEncumbered.Location = new System.Drawing.Point(539, 490);
            this.lblTotalHeaderEncumbered.Name = "lblTotalHeaderEncumbered";
            this.lblTotalHeaderEncumbered.Size = new System.Drawing.Size(100, 21);
            this.lblTotalHeaderEncumbered.TabIndex = 36;
            this.lblTotalHeaderEncumbered.Text = "Encumbered:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderEncumbered, "(default)");
            // 
            // lblTotalHeaderExpended
            // 
            this.lblTotalHeaderExpended.AutoSize = true;
            this.lblTotalHeaderExpended.Location = new System.Drawing.Point(679, 490);
            this.lblTotalHeaderExpended.Name = "lblTotalHeaderExpended";
            this.lblTotalHeaderExpended.Size = new System.Drawing.Size(80, 21);
            this.lblTotalHeaderExpended.TabIndex = 37;
            this.lblTotalHeaderExpended.Text = "Expended:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderExpended, "(default)");
            // 
            // lblTotaRequisitioned
            // 
            this.lblTotaRequisitioned.AutoSize = true;
            this.lblTotaRequisitioned.Location = new System.Drawing.Point(819, 489);
            this.lblTotaRequisitioned.Name = "lblTotaRequisitioned";
            this.lblTotaRequisitioned.Size = new System.Drawing.Size(108, 21);
            this.lblTotaRequisitioned.TabIndex = 38;
            this.lblTotaRequisitioned.Text = "Requisitioned:";
            this.c1ThemeController1.SetTheme(this.lblTotaRequisitioned, "(default)");
            // 
            // lblTotalHeaderBalance
            // 
            this.lblTotalHeaderBalance.AutoSize = true;
            this.lblTotalHeaderBalance.Location = new System.Drawing.Point(958, 490);
            this.lblTotalHeaderBalance.Name = "lblTotalHeaderBalance";
            this.lblTotalHeaderBalance.Size = new System.Drawing.Size(66, 21);
            this.lblTotalHeaderBalance.TabIndex = 39;
            this.lblTotalHeaderBalance.Text = "Balance:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderBalance, "(default)");
            // 
            // btnClearNegatives
            // 
            this.btnClearNegatives.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClearNegatives.Enabled = false;
            this.btnClearNegatives.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearNegatives.Location = new System.Drawing.Point(1187, 437);
            this.btnClearNegatives.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearNegatives.Name = "btnClearNegatives";
            this.btnClearNegatives.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnClearNegatives.Size = new System.Drawing.Size(150, 73);
            this.btnClearNegatives.TabIndex = 42;
            this.btnClearNegatives.Text = "Use selected Balance to clear all Negative Balances";
            this.c1ThemeController1.SetTheme(this.btnClearNegatives, "(default)");
            this.btnClearNegatives.UseVisualStyleBackColor = false;
            this.btnClearNegatives.Click += new System.EventHandler(this.btnClearNegatives_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 489);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 20);
            this.label1.TabIndex = 46;
            this.label1.Text = "Projects:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // chkShowDimensions
            // 
            this.chkShowDimensions.AutoSize = true;
            this.chkShowDimensions.Location = new System.Drawing.Point(12, 628);
            this.chkShowDimensions.Name = "chkShowDimensions";
            this.chkShowDimensions.Size = new System.Drawing.Size(154, 25);
            this.chkShowDimensions.TabIndex = 48;
            this.chkShowDimensions.Text = "Show Dimensions";
            this.c1ThemeController1.SetTheme(this.chkShowDimensions, "(default)");
            this.chkShowDimensions.UseVisualStyleBackColor = true;
            this.chkShowDimensions.Visible = false;
            this.chkShowDimensions.Click += new System.EventHandler(this.chkShowDimensions_Click);
            // 
            // GridSource
            // 
            this.GridSource.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridSource.AllowEditing = false;
            this.GridSource.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridSource.ExtendLastCol = true;
            this.GridSource.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridSource.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridSource.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.GridSource.Location = new System.Drawing.Point(12, 29);
            this.GridSource.Margin = new System.Windows.Forms.Padding(4);
            this.GridSource.Name = "GridSource";
            this.GridSource.Size = new System.Drawing.Size(1080, 199);
            this.GridSource.TabIndex = 20;
            this.GridSource.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.GridSource_BeforeSort);
            this.GridSource.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.GridSource_AfterSort);
            this.GridSource.SelChange += new System.EventHandler(this.GridSource_SelChange);
            // 
            // GridTarget
            // 
            this.GridTarget.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridTarget.AllowEditing = false;
            this.GridTarget.ColumnInfo = "10,1,0,0,0,-1,Columns:1{Visible:False;}\t";
            this.GridTarget.ExtendLastCol = true;
            this.GridTarget.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridTarget.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridTarget.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.GridTarget.Location = new System.Drawing.Point(12, 257);
            this.GridTarget.Margin = new System.Windows.Forms.Padding(4);
            this.GridTarget.Name = "GridTarget";
            this.GridTarget.Size = new System.Drawing.Size(1080, 228);
            this.GridTarget.TabIndex = 21;
            this.GridTarget.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.GridTarget_AfterSort);
            this.GridTarget.SelChange += new System.EventHandler(this.GridTarget_SelChange);
            // 
            // picSource
            // 
            this.picSource.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSource.Image = ((System.Drawing.Image)(resources.GetObject("picSource.Image")));
            this.picSource.Location = new System.Drawing.Point(12, 4);
            this.picSource.Margin = new System.Windows.Forms.Padding(4);
            this.picSource.Name = "picSource";
            this.picSource.Size = new System.Drawing.Size(21, 22);
            this.picSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSource.TabIndex = 43;
            this.picSource.TabStop = false;
            // 
            // picTarget
            // 
            this.picTarget.Cursor = System.Windows.Forms.Cursors.Default;
            this.picTarget.Image = ((System.Drawing.Image)(resources.GetObject("picTarget.Image")));
            this.picTarget.Location = new System.Drawing.Point(12, 232);
            this.picTarget.Margin = new System.Windows.Forms.Padding(4);
            this.picTarget.Name = "picTarget";
            this.picTarget.Size = new System.Drawing.Size(21, 22);
            this.picTarget.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTarget.TabIndex = 44;
            this.picTarget.TabStop = false;
            // 
            // AdjustBudgetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1106, 661);
            this.Controls.Add(this.txtTransferAmount);
            this.Controls.Add(this.lblBudgetBalance);
            this.Controls.Add(this.lblProjectRequisitionedTotal);
            this.Controls.Add(this.lblProjectBudgetBalance);
            this.Controls.Add(this.lblProjectExpenseTotal);
            this.Controls.Add(this.lblProjectEncumberedTotal);
            this.Controls.Add(this.lblProjectBudgetTotal);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.cboProjects);
            this.Controls.Add(this.chkShowDimensions);
            this.Controls.Add(this.picTarget);
            this.Controls.Add(this.picSource);
            this.Controls.Add(this.btnClearNegatives);
            this.Controls.Add(this.lblFundRequisitionedTotal);
            this.Controls.Add(this.lblFundBudgetBalance);
            this.Controls.Add(this.lblFundExpenseTotal);
            this.Controls.Add(this.lblFundEncumberedTotal);
            this.Controls.Add(this.lblFundBudgetTotal);
            this.Controls.Add(this.lblFundTotals);
            this.Controls.Add(this.lblProjTotals);
            this.Controls.Add(this.GridTarget);
            this.Controls.Add(this.GridSource);
            this.Controls.Add(this.optShowNeg);
            this.Controls.Add(this.optHideFullZero);
            this.Controls.Add(this.optShowAll);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblTargetCode);
            this.Controls.Add(this.lblSourceCode);
            this.Controls.Add(this.lblAccountCodeToInfo);
            this.Controls.Add(this.lblAccountCodeFromInfo);
            this.Controls.Add(this.lblTransferInfo);
            this.Controls.Add(this.lblBudgBalanceInfo);
            this.Controls.Add(this.lblTotalHeaderBalance);
            this.Controls.Add(this.lblTotaRequisitioned);
            this.Controls.Add(this.lblTotalHeaderExpended);
            this.Controls.Add(this.lblTotalHeaderEncumbered);
            this.Controls.Add(this.lblTotalHeaderBudgeted);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(52, 27);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AdjustBudgetForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adjust Budget Amounts";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdjustBudgetForm_FormClosing);
            this.Load += new System.EventHandler(this.AdjustBudgetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTarget)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
