#pragma warning disable 108

namespace TrendsBudget.forms
{
    partial class AdjustBudgetForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        public AdjustBudgetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.        
        /// </summary>
        /// <param name="Disposing">true if managed resources should be disposed; otherwise, false.
        /// </param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.lblToCode = new System.Windows.Forms.Label();
            this.lblFromCode = new System.Windows.Forms.Label();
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
            this.gbDimFilters = new System.Windows.Forms.GroupBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.chkBottomGrid = new System.Windows.Forms.CheckBox();
            this.chkTopGrid = new System.Windows.Forms.CheckBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtDim9ToTab2 = new System.Windows.Forms.TextBox();
            this.dim9Tab2 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.lblTo9Tab2 = new System.Windows.Forms.Label();
            this.dim8Tab2 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.txtDim8ToTab2 = new System.Windows.Forms.TextBox();
            this.dim7Tab2 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.lblTo8Tab2 = new System.Windows.Forms.Label();
            this.dim3Tab2 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.txtDim7ToTab2 = new System.Windows.Forms.TextBox();
            this.dim6Tab2 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.txtDim3ToTab2 = new System.Windows.Forms.TextBox();
            this.dim5Tab2 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.lblTo7Tab2 = new System.Windows.Forms.Label();
            this.txtDim6ToTab2 = new System.Windows.Forms.TextBox();
            this.lblTo3Tab2 = new System.Windows.Forms.Label();
            this.dim4Tab2 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.txtDim4ToTab2 = new System.Windows.Forms.TextBox();
            this.txtDim5ToTab2 = new System.Windows.Forms.TextBox();
            this.lblTo6Tab2 = new System.Windows.Forms.Label();
            this.lblTo4Tab2 = new System.Windows.Forms.Label();
            this.lblTo5Tab2 = new System.Windows.Forms.Label();
            this.gridFrom = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.gridTo = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.picTo = new System.Windows.Forms.PictureBox();
            this.picFrom = new System.Windows.Forms.PictureBox();
            this.gbDimFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTransferAmount
            // 
            this.txtTransferAmount.AcceptsReturn = true;
            this.txtTransferAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTransferAmount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransferAmount.Location = new System.Drawing.Point(623, 599);
            this.txtTransferAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtTransferAmount.MaxLength = 13;
            this.txtTransferAmount.Name = "txtTransferAmount";
            this.txtTransferAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTransferAmount.Size = new System.Drawing.Size(150, 29);
            this.txtTransferAmount.TabIndex = 17;
            this.txtTransferAmount.Text = "$0.00";
            this.txtTransferAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTransferAmount, "(default)");
            this.txtTransferAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransferAmount_KeyDown);
            // 
            // cboProjects
            // 
            this.cboProjects.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjects.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProjects.Location = new System.Drawing.Point(9, 474);
            this.cboProjects.Margin = new System.Windows.Forms.Padding(4);
            this.cboProjects.Name = "cboProjects";
            this.cboProjects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboProjects.Size = new System.Drawing.Size(232, 29);
            this.cboProjects.TabIndex = 15;
            this.c1ThemeController1.SetTheme(this.cboProjects, "(default)");
            this.cboProjects.SelectedIndexChanged += new System.EventHandler(this.LoadGridEvent);
            // 
            // optShowNeg
            // 
            this.optShowNeg.Cursor = System.Windows.Forms.Cursors.Default;
            this.optShowNeg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowNeg.Location = new System.Drawing.Point(9, 602);
            this.optShowNeg.Margin = new System.Windows.Forms.Padding(4);
            this.optShowNeg.Name = "optShowNeg";
            this.optShowNeg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optShowNeg.Size = new System.Drawing.Size(258, 26);
            this.optShowNeg.TabIndex = 14;
            this.optShowNeg.TabStop = true;
            this.optShowNeg.Text = "Show Negative Balance Only";
            this.c1ThemeController1.SetTheme(this.optShowNeg, "(default)");
            this.optShowNeg.UseVisualStyleBackColor = false;
            // 
            // optHideFullZero
            // 
            this.optHideFullZero.Checked = true;
            this.optHideFullZero.Cursor = System.Windows.Forms.Cursors.Default;
            this.optHideFullZero.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optHideFullZero.Location = new System.Drawing.Point(9, 578);
            this.optHideFullZero.Margin = new System.Windows.Forms.Padding(4);
            this.optHideFullZero.Name = "optHideFullZero";
            this.optHideFullZero.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optHideFullZero.Size = new System.Drawing.Size(258, 23);
            this.optHideFullZero.TabIndex = 13;
            this.optHideFullZero.TabStop = true;
            this.optHideFullZero.Text = "Do Not Show Full Zero Lines";
            this.c1ThemeController1.SetTheme(this.optHideFullZero, "(default)");
            this.optHideFullZero.UseVisualStyleBackColor = false;
            // 
            // optShowAll
            // 
            this.optShowAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.optShowAll.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowAll.Location = new System.Drawing.Point(9, 555);
            this.optShowAll.Margin = new System.Windows.Forms.Padding(4);
            this.optShowAll.Name = "optShowAll";
            this.optShowAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optShowAll.Size = new System.Drawing.Size(258, 23);
            this.optShowAll.TabIndex = 12;
            this.optShowAll.TabStop = true;
            this.optShowAll.Text = "Show All Lines";
            this.c1ThemeController1.SetTheme(this.optShowAll, "(default)");
            this.optShowAll.UseVisualStyleBackColor = false;
            // 
            // btnTransfer
            // 
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTransfer.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.Location = new System.Drawing.Point(781, 595);
            this.btnTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnTransfer.Size = new System.Drawing.Size(150, 35);
            this.btnTransfer.TabIndex = 2;
            this.btnTransfer.Text = "&Transfer";
            this.c1ThemeController1.SetTheme(this.btnTransfer, "(default)");
            this.btnTransfer.UseVisualStyleBackColor = false;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(939, 595);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExit.Size = new System.Drawing.Size(150, 35);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblToCode
            // 
            this.lblToCode.AutoSize = true;
            this.lblToCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblToCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToCode.Location = new System.Drawing.Point(366, 205);
            this.lblToCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToCode.Name = "lblToCode";
            this.lblToCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblToCode.Size = new System.Drawing.Size(100, 21);
            this.lblToCode.TabIndex = 10;
            this.lblToCode.Text = "3110002260";
            this.c1ThemeController1.SetTheme(this.lblToCode, "(default)");
            // 
            // lblFromCode
            // 
            this.lblFromCode.AutoSize = true;
            this.lblFromCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFromCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromCode.Location = new System.Drawing.Point(366, 3);
            this.lblFromCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFromCode.Name = "lblFromCode";
            this.lblFromCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFromCode.Size = new System.Drawing.Size(100, 21);
            this.lblFromCode.TabIndex = 9;
            this.lblFromCode.Text = "3110002270";
            this.c1ThemeController1.SetTheme(this.lblFromCode, "(default)");
            // 
            // lblAccountCodeToInfo
            // 
            this.lblAccountCodeToInfo.AutoSize = true;
            this.lblAccountCodeToInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAccountCodeToInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountCodeToInfo.Location = new System.Drawing.Point(38, 204);
            this.lblAccountCodeToInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccountCodeToInfo.Name = "lblAccountCodeToInfo";
            this.lblAccountCodeToInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAccountCodeToInfo.Size = new System.Drawing.Size(310, 21);
            this.lblAccountCodeToInfo.TabIndex = 8;
            this.lblAccountCodeToInfo.Text = "Select Account Code to Transfer funds in to:";
            this.c1ThemeController1.SetTheme(this.lblAccountCodeToInfo, "(default)");
            // 
            // lblAccountCodeFromInfo
            // 
            this.lblAccountCodeFromInfo.AutoSize = true;
            this.lblAccountCodeFromInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAccountCodeFromInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountCodeFromInfo.Location = new System.Drawing.Point(38, 3);
            this.lblAccountCodeFromInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccountCodeFromInfo.Name = "lblAccountCodeFromInfo";
            this.lblAccountCodeFromInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAccountCodeFromInfo.Size = new System.Drawing.Size(320, 21);
            this.lblAccountCodeFromInfo.TabIndex = 7;
            this.lblAccountCodeFromInfo.Text = "Select Account Code to Transfer funds out of:";
            this.c1ThemeController1.SetTheme(this.lblAccountCodeFromInfo, "(default)");
            // 
            // lblTransferInfo
            // 
            this.lblTransferInfo.AutoSize = true;
            this.lblTransferInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTransferInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferInfo.Location = new System.Drawing.Point(619, 579);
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
            this.lblBudgetBalance.Location = new System.Drawing.Point(465, 598);
            this.lblBudgetBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBudgetBalance.Name = "lblBudgetBalance";
            this.lblBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBudgetBalance.Size = new System.Drawing.Size(150, 29);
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
            this.lblBudgBalanceInfo.Location = new System.Drawing.Point(461, 577);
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
            this.lblProjTotals.Location = new System.Drawing.Point(248, 478);
            this.lblProjTotals.Name = "lblProjTotals";
            this.lblProjTotals.Size = new System.Drawing.Size(52, 21);
            this.lblProjTotals.TabIndex = 22;
            this.lblProjTotals.Text = "Totals:";
            this.c1ThemeController1.SetTheme(this.lblProjTotals, "(default)");
            // 
            // lblProjectBudgetTotal
            // 
            this.lblProjectBudgetTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectBudgetTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProjectBudgetTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectBudgetTotal.Location = new System.Drawing.Point(307, 478);
            this.lblProjectBudgetTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectBudgetTotal.Name = "lblProjectBudgetTotal";
            this.lblProjectBudgetTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectBudgetTotal.Size = new System.Drawing.Size(150, 30);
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
            this.lblProjectEncumberedTotal.Location = new System.Drawing.Point(465, 478);
            this.lblProjectEncumberedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectEncumberedTotal.Name = "lblProjectEncumberedTotal";
            this.lblProjectEncumberedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectEncumberedTotal.Size = new System.Drawing.Size(150, 30);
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
            this.lblProjectExpenseTotal.Location = new System.Drawing.Point(623, 479);
            this.lblProjectExpenseTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectExpenseTotal.Name = "lblProjectExpenseTotal";
            this.lblProjectExpenseTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectExpenseTotal.Size = new System.Drawing.Size(150, 30);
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
            this.lblProjectBudgetBalance.Location = new System.Drawing.Point(939, 479);
            this.lblProjectBudgetBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectBudgetBalance.Name = "lblProjectBudgetBalance";
            this.lblProjectBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectBudgetBalance.Size = new System.Drawing.Size(150, 30);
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
            this.lblFundBudgetBalance.Location = new System.Drawing.Point(939, 517);
            this.lblFundBudgetBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundBudgetBalance.Name = "lblFundBudgetBalance";
            this.lblFundBudgetBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundBudgetBalance.Size = new System.Drawing.Size(150, 30);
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
            this.lblFundExpenseTotal.Location = new System.Drawing.Point(623, 518);
            this.lblFundExpenseTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundExpenseTotal.Name = "lblFundExpenseTotal";
            this.lblFundExpenseTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundExpenseTotal.Size = new System.Drawing.Size(150, 30);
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
            this.lblFundEncumberedTotal.Location = new System.Drawing.Point(465, 517);
            this.lblFundEncumberedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundEncumberedTotal.Name = "lblFundEncumberedTotal";
            this.lblFundEncumberedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundEncumberedTotal.Size = new System.Drawing.Size(150, 30);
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
            this.lblFundBudgetTotal.Location = new System.Drawing.Point(307, 517);
            this.lblFundBudgetTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundBudgetTotal.Name = "lblFundBudgetTotal";
            this.lblFundBudgetTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundBudgetTotal.Size = new System.Drawing.Size(150, 30);
            this.lblFundBudgetTotal.TabIndex = 29;
            this.lblFundBudgetTotal.Text = "$0.00";
            this.lblFundBudgetTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblFundBudgetTotal, "(default)");
            // 
            // lblFundTotals
            // 
            this.lblFundTotals.AutoSize = true;
            this.lblFundTotals.Location = new System.Drawing.Point(248, 518);
            this.lblFundTotals.Name = "lblFundTotals";
            this.lblFundTotals.Size = new System.Drawing.Size(52, 21);
            this.lblFundTotals.TabIndex = 28;
            this.lblFundTotals.Text = "Totals:";
            this.c1ThemeController1.SetTheme(this.lblFundTotals, "(default)");
            // 
            // cboFund
            // 
            this.cboFund.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.DropDownWidth = 225;
            this.cboFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFund.Location = new System.Drawing.Point(9, 514);
            this.cboFund.Margin = new System.Windows.Forms.Padding(4);
            this.cboFund.Name = "cboFund";
            this.cboFund.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboFund.Size = new System.Drawing.Size(232, 29);
            this.cboFund.TabIndex = 27;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // lblFundRequisitionedTotal
            // 
            this.lblFundRequisitionedTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFundRequisitionedTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFundRequisitionedTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundRequisitionedTotal.Location = new System.Drawing.Point(781, 518);
            this.lblFundRequisitionedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFundRequisitionedTotal.Name = "lblFundRequisitionedTotal";
            this.lblFundRequisitionedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFundRequisitionedTotal.Size = new System.Drawing.Size(150, 30);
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
            this.lblProjectRequisitionedTotal.Location = new System.Drawing.Point(781, 479);
            this.lblProjectRequisitionedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProjectRequisitionedTotal.Name = "lblProjectRequisitionedTotal";
            this.lblProjectRequisitionedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProjectRequisitionedTotal.Size = new System.Drawing.Size(150, 30);
            this.lblProjectRequisitionedTotal.TabIndex = 33;
            this.lblProjectRequisitionedTotal.Text = "$0.00";
            this.lblProjectRequisitionedTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblProjectRequisitionedTotal, "(default)");
            // 
            // lblTotalHeaderBudgeted
            // 
            this.lblTotalHeaderBudgeted.AutoSize = true;
            this.lblTotalHeaderBudgeted.Location = new System.Drawing.Point(303, 455);
            this.lblTotalHeaderBudgeted.Name = "lblTotalHeaderBudgeted";
            this.lblTotalHeaderBudgeted.Size = new System.Drawing.Size(79, 21);
            this.lblTotalHeaderBudgeted.TabIndex = 35;
            this.lblTotalHeaderBudgeted.Text = "Budgeted:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderBudgeted, "(default)");
            // 
            // lblTotalHeaderEncumbered
            // 
            this.lblTotalHeaderEncumbered.AutoSize = true;
            this.lblTotalHeaderEncumbered.Location = new System.Drawing.Point(461, 455);
            this.lblTotalHeaderEncumbered.Name = "lblTotalHeaderEncumbered";
            this.lblTotalHeaderEncumbered.Size = new System.Drawing.Size(100, 21);
            this.lblTotalHeaderEncumbered.TabIndex = 36;
            this.lblTotalHeaderEncumbered.Text = "Encumbered:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderEncumbered, "(default)");
            // 
            // lblTotalHeaderExpended
            // 
            this.lblTotalHeaderExpended.AutoSize = true;
            this.lblTotalHeaderExpended.Location = new System.Drawing.Point(619, 455);
            this.lblTotalHeaderExpended.Name = "lblTotalHeaderExpended";
            this.lblTotalHeaderExpended.Size = new System.Drawing.Size(80, 21);
            this.lblTotalHeaderExpended.TabIndex = 37;
            this.lblTotalHeaderExpended.Text = "Expended:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderExpended, "(default)");
            // 
            // lblTotaRequisitioned
            // 
            this.lblTotaRequisitioned.AutoSize = true;
            this.lblTotaRequisitioned.Location = new System.Drawing.Point(777, 455);
            this.lblTotaRequisitioned.Name = "lblTotaRequisitioned";
            this.lblTotaRequisitioned.Size = new System.Drawing.Size(108, 21);
            this.lblTotaRequisitioned.TabIndex = 38;
            this.lblTotaRequisitioned.Text = "Requisitioned:";
            this.c1ThemeController1.SetTheme(this.lblTotaRequisitioned, "(default)");
            // 
            // lblTotalHeaderBalance
            // 
            this.lblTotalHeaderBalance.AutoSize = true;
            this.lblTotalHeaderBalance.Location = new System.Drawing.Point(935, 455);
            this.lblTotalHeaderBalance.Name = "lblTotalHeaderBalance";
            this.lblTotalHeaderBalance.Size = new System.Drawing.Size(66, 21);
            this.lblTotalHeaderBalance.TabIndex = 39;
            this.lblTotalHeaderBalance.Text = "Balance:";
            this.c1ThemeController1.SetTheme(this.lblTotalHeaderBalance, "(default)");
            // 
            // btnClearNegatives
            // 
            this.btnClearNegatives.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClearNegatives.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearNegatives.Location = new System.Drawing.Point(307, 555);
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
            // gbDimFilters
            // 
            this.gbDimFilters.Controls.Add(this.btnApply);
            this.gbDimFilters.Controls.Add(this.chkBottomGrid);
            this.gbDimFilters.Controls.Add(this.chkTopGrid);
            this.gbDimFilters.Controls.Add(this.btnReset);
            this.gbDimFilters.Controls.Add(this.txtDim9ToTab2);
            this.gbDimFilters.Controls.Add(this.dim9Tab2);
            this.gbDimFilters.Controls.Add(this.lblTo9Tab2);
            this.gbDimFilters.Controls.Add(this.dim8Tab2);
            this.gbDimFilters.Controls.Add(this.txtDim8ToTab2);
            this.gbDimFilters.Controls.Add(this.dim7Tab2);
            this.gbDimFilters.Controls.Add(this.lblTo8Tab2);
            this.gbDimFilters.Controls.Add(this.dim3Tab2);
            this.gbDimFilters.Controls.Add(this.txtDim7ToTab2);
            this.gbDimFilters.Controls.Add(this.dim6Tab2);
            this.gbDimFilters.Controls.Add(this.txtDim3ToTab2);
            this.gbDimFilters.Controls.Add(this.dim5Tab2);
            this.gbDimFilters.Controls.Add(this.lblTo7Tab2);
            this.gbDimFilters.Controls.Add(this.txtDim6ToTab2);
            this.gbDimFilters.Controls.Add(this.lblTo3Tab2);
            this.gbDimFilters.Controls.Add(this.dim4Tab2);
            this.gbDimFilters.Controls.Add(this.txtDim4ToTab2);
            this.gbDimFilters.Controls.Add(this.txtDim5ToTab2);
            this.gbDimFilters.Controls.Add(this.lblTo6Tab2);
            this.gbDimFilters.Controls.Add(this.lblTo4Tab2);
            this.gbDimFilters.Controls.Add(this.lblTo5Tab2);
            this.gbDimFilters.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDimFilters.Location = new System.Drawing.Point(1097, 17);
            this.gbDimFilters.Name = "gbDimFilters";
            this.gbDimFilters.Size = new System.Drawing.Size(181, 613);
            this.gbDimFilters.TabIndex = 43;
            this.gbDimFilters.TabStop = false;
            this.gbDimFilters.Text = "Optional Grid Filters";
            this.c1ThemeController1.SetTheme(this.gbDimFilters, "(default)");
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(94, 562);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(81, 37);
            this.btnApply.TabIndex = 74;
            this.btnApply.Text = "Apply";
            this.c1ThemeController1.SetTheme(this.btnApply, "(default)");
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // chkBottomGrid
            // 
            this.chkBottomGrid.AutoSize = true;
            this.chkBottomGrid.Checked = true;
            this.chkBottomGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBottomGrid.Location = new System.Drawing.Point(16, 506);
            this.chkBottomGrid.Name = "chkBottomGrid";
            this.chkBottomGrid.Size = new System.Drawing.Size(165, 25);
            this.chkBottomGrid.TabIndex = 73;
            this.chkBottomGrid.Text = "Filter Bottom Grid";
            this.c1ThemeController1.SetTheme(this.chkBottomGrid, "(default)");
            this.chkBottomGrid.UseVisualStyleBackColor = true;
            // 
            // chkTopGrid
            // 
            this.chkTopGrid.AutoSize = true;
            this.chkTopGrid.Checked = true;
            this.chkTopGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTopGrid.Location = new System.Drawing.Point(16, 475);
            this.chkTopGrid.Name = "chkTopGrid";
            this.chkTopGrid.Size = new System.Drawing.Size(136, 25);
            this.chkTopGrid.TabIndex = 72;
            this.chkTopGrid.Text = "Filter Top Grid";
            this.c1ThemeController1.SetTheme(this.chkTopGrid, "(default)");
            this.chkTopGrid.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(7, 562);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(81, 37);
            this.btnReset.TabIndex = 71;
            this.btnReset.Text = "Reset";
            this.c1ThemeController1.SetTheme(this.btnReset, "(default)");
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtDim9ToTab2
            // 
            this.txtDim9ToTab2.Enabled = false;
            this.txtDim9ToTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDim9ToTab2.Location = new System.Drawing.Point(113, 439);
            this.txtDim9ToTab2.MaxLength = 3;
            this.txtDim9ToTab2.Name = "txtDim9ToTab2";
            this.txtDim9ToTab2.Size = new System.Drawing.Size(51, 29);
            this.txtDim9ToTab2.TabIndex = 70;
            this.txtDim9ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim9ToTab2, "(default)");
            // 
            // dim9Tab2
            // 
            this.dim9Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim9Tab2.Location = new System.Drawing.Point(26, 413);
            this.dim9Tab2.Margin = new System.Windows.Forms.Padding(0);
            this.dim9Tab2.MaxLength = 3;
            this.dim9Tab2.Name = "dim9Tab2";
            this.dim9Tab2.Size = new System.Drawing.Size(50, 60);
            this.dim9Tab2.TabIndex = 69;
            this.c1ThemeController1.SetTheme(this.dim9Tab2, "(default)");
            // 
            // lblTo9Tab2
            // 
            this.lblTo9Tab2.AutoSize = true;
            this.lblTo9Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo9Tab2.Location = new System.Drawing.Point(79, 441);
            this.lblTo9Tab2.Name = "lblTo9Tab2";
            this.lblTo9Tab2.Size = new System.Drawing.Size(28, 21);
            this.lblTo9Tab2.TabIndex = 45;
            this.lblTo9Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo9Tab2, "(default)");
            // 
            // dim8Tab2
            // 
            this.dim8Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim8Tab2.Location = new System.Drawing.Point(26, 353);
            this.dim8Tab2.Margin = new System.Windows.Forms.Padding(0);
            this.dim8Tab2.MaxLength = 3;
            this.dim8Tab2.Name = "dim8Tab2";
            this.dim8Tab2.Size = new System.Drawing.Size(50, 60);
            this.dim8Tab2.TabIndex = 67;
            this.c1ThemeController1.SetTheme(this.dim8Tab2, "(default)");
            // 
            // txtDim8ToTab2
            // 
            this.txtDim8ToTab2.Enabled = false;
            this.txtDim8ToTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDim8ToTab2.Location = new System.Drawing.Point(113, 379);
            this.txtDim8ToTab2.MaxLength = 3;
            this.txtDim8ToTab2.Name = "txtDim8ToTab2";
            this.txtDim8ToTab2.Size = new System.Drawing.Size(51, 29);
            this.txtDim8ToTab2.TabIndex = 68;
            this.txtDim8ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim8ToTab2, "(default)");
            // 
            // dim7Tab2
            // 
            this.dim7Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim7Tab2.Location = new System.Drawing.Point(26, 286);
            this.dim7Tab2.Margin = new System.Windows.Forms.Padding(0);
            this.dim7Tab2.MaxLength = 4;
            this.dim7Tab2.Name = "dim7Tab2";
            this.dim7Tab2.Size = new System.Drawing.Size(50, 60);
            this.dim7Tab2.TabIndex = 65;
            this.c1ThemeController1.SetTheme(this.dim7Tab2, "(default)");
            // 
            // lblTo8Tab2
            // 
            this.lblTo8Tab2.AutoSize = true;
            this.lblTo8Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo8Tab2.Location = new System.Drawing.Point(79, 380);
            this.lblTo8Tab2.Name = "lblTo8Tab2";
            this.lblTo8Tab2.Size = new System.Drawing.Size(28, 21);
            this.lblTo8Tab2.TabIndex = 44;
            this.lblTo8Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo8Tab2, "(default)");
            // 
            // dim3Tab2
            // 
            this.dim3Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim3Tab2.Location = new System.Drawing.Point(26, 45);
            this.dim3Tab2.Margin = new System.Windows.Forms.Padding(0);
            this.dim3Tab2.MaxLength = 3;
            this.dim3Tab2.Name = "dim3Tab2";
            this.dim3Tab2.Size = new System.Drawing.Size(50, 60);
            this.dim3Tab2.TabIndex = 57;
            this.c1ThemeController1.SetTheme(this.dim3Tab2, "(default)");
            // 
            // txtDim7ToTab2
            // 
            this.txtDim7ToTab2.Enabled = false;
            this.txtDim7ToTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDim7ToTab2.Location = new System.Drawing.Point(113, 311);
            this.txtDim7ToTab2.MaxLength = 4;
            this.txtDim7ToTab2.Name = "txtDim7ToTab2";
            this.txtDim7ToTab2.Size = new System.Drawing.Size(51, 29);
            this.txtDim7ToTab2.TabIndex = 66;
            this.txtDim7ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim7ToTab2, "(default)");
            // 
            // dim6Tab2
            // 
            this.dim6Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim6Tab2.Location = new System.Drawing.Point(26, 226);
            this.dim6Tab2.Margin = new System.Windows.Forms.Padding(0);
            this.dim6Tab2.MaxLength = 3;
            this.dim6Tab2.Name = "dim6Tab2";
            this.dim6Tab2.Size = new System.Drawing.Size(50, 60);
            this.dim6Tab2.TabIndex = 63;
            this.c1ThemeController1.SetTheme(this.dim6Tab2, "(default)");
            // 
            // txtDim3ToTab2
            // 
            this.txtDim3ToTab2.Enabled = false;
            this.txtDim3ToTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDim3ToTab2.Location = new System.Drawing.Point(113, 71);
            this.txtDim3ToTab2.MaxLength = 3;
            this.txtDim3ToTab2.Name = "txtDim3ToTab2";
            this.txtDim3ToTab2.Size = new System.Drawing.Size(51, 29);
            this.txtDim3ToTab2.TabIndex = 58;
            this.txtDim3ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim3ToTab2, "(default)");
            // 
            // dim5Tab2
            // 
            this.dim5Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim5Tab2.Location = new System.Drawing.Point(26, 166);
            this.dim5Tab2.Margin = new System.Windows.Forms.Padding(0);
            this.dim5Tab2.MaxLength = 3;
            this.dim5Tab2.Name = "dim5Tab2";
            this.dim5Tab2.Size = new System.Drawing.Size(50, 60);
            this.dim5Tab2.TabIndex = 61;
            this.c1ThemeController1.SetTheme(this.dim5Tab2, "(default)");
            // 
            // lblTo7Tab2
            // 
            this.lblTo7Tab2.AutoSize = true;
            this.lblTo7Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo7Tab2.Location = new System.Drawing.Point(79, 314);
            this.lblTo7Tab2.Name = "lblTo7Tab2";
            this.lblTo7Tab2.Size = new System.Drawing.Size(28, 21);
            this.lblTo7Tab2.TabIndex = 43;
            this.lblTo7Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo7Tab2, "(default)");
            // 
            // txtDim6ToTab2
            // 
            this.txtDim6ToTab2.Enabled = false;
            this.txtDim6ToTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDim6ToTab2.Location = new System.Drawing.Point(113, 250);
            this.txtDim6ToTab2.MaxLength = 3;
            this.txtDim6ToTab2.Name = "txtDim6ToTab2";
            this.txtDim6ToTab2.Size = new System.Drawing.Size(51, 29);
            this.txtDim6ToTab2.TabIndex = 64;
            this.txtDim6ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim6ToTab2, "(default)");
            // 
            // lblTo3Tab2
            // 
            this.lblTo3Tab2.AutoSize = true;
            this.lblTo3Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo3Tab2.Location = new System.Drawing.Point(79, 75);
            this.lblTo3Tab2.Name = "lblTo3Tab2";
            this.lblTo3Tab2.Size = new System.Drawing.Size(28, 21);
            this.lblTo3Tab2.TabIndex = 39;
            this.lblTo3Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo3Tab2, "(default)");
            // 
            // dim4Tab2
            // 
            this.dim4Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim4Tab2.Location = new System.Drawing.Point(26, 105);
            this.dim4Tab2.Margin = new System.Windows.Forms.Padding(0);
            this.dim4Tab2.MaxLength = 4;
            this.dim4Tab2.Name = "dim4Tab2";
            this.dim4Tab2.Size = new System.Drawing.Size(50, 60);
            this.dim4Tab2.TabIndex = 59;
            this.c1ThemeController1.SetTheme(this.dim4Tab2, "(default)");
            // 
            // txtDim4ToTab2
            // 
            this.txtDim4ToTab2.Enabled = false;
            this.txtDim4ToTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDim4ToTab2.Location = new System.Drawing.Point(113, 131);
            this.txtDim4ToTab2.MaxLength = 4;
            this.txtDim4ToTab2.Name = "txtDim4ToTab2";
            this.txtDim4ToTab2.Size = new System.Drawing.Size(51, 29);
            this.txtDim4ToTab2.TabIndex = 60;
            this.txtDim4ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim4ToTab2, "(default)");
            // 
            // txtDim5ToTab2
            // 
            this.txtDim5ToTab2.Enabled = false;
            this.txtDim5ToTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDim5ToTab2.Location = new System.Drawing.Point(113, 190);
            this.txtDim5ToTab2.MaxLength = 3;
            this.txtDim5ToTab2.Name = "txtDim5ToTab2";
            this.txtDim5ToTab2.Size = new System.Drawing.Size(51, 29);
            this.txtDim5ToTab2.TabIndex = 62;
            this.txtDim5ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim5ToTab2, "(default)");
            // 
            // lblTo6Tab2
            // 
            this.lblTo6Tab2.AutoSize = true;
            this.lblTo6Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo6Tab2.Location = new System.Drawing.Point(79, 258);
            this.lblTo6Tab2.Name = "lblTo6Tab2";
            this.lblTo6Tab2.Size = new System.Drawing.Size(28, 21);
            this.lblTo6Tab2.TabIndex = 42;
            this.lblTo6Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo6Tab2, "(default)");
            // 
            // lblTo4Tab2
            // 
            this.lblTo4Tab2.AutoSize = true;
            this.lblTo4Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo4Tab2.Location = new System.Drawing.Point(79, 134);
            this.lblTo4Tab2.Name = "lblTo4Tab2";
            this.lblTo4Tab2.Size = new System.Drawing.Size(28, 21);
            this.lblTo4Tab2.TabIndex = 40;
            this.lblTo4Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo4Tab2, "(default)");
            // 
            // lblTo5Tab2
            // 
            this.lblTo5Tab2.AutoSize = true;
            this.lblTo5Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo5Tab2.Location = new System.Drawing.Point(79, 193);
            this.lblTo5Tab2.Name = "lblTo5Tab2";
            this.lblTo5Tab2.Size = new System.Drawing.Size(28, 21);
            this.lblTo5Tab2.TabIndex = 41;
            this.lblTo5Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo5Tab2, "(default)");
            // 
            // gridFrom
            // 
            this.gridFrom.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridFrom.AllowEditing = false;
            this.gridFrom.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.gridFrom.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridFrom.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridFrom.Location = new System.Drawing.Point(10, 29);
            this.gridFrom.Margin = new System.Windows.Forms.Padding(4);
            this.gridFrom.Name = "gridFrom";
            this.gridFrom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridFrom.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridFrom.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.SortActive;
            this.gridFrom.Size = new System.Drawing.Size(1080, 171);
            this.gridFrom.TabIndex = 20;
            this.gridFrom.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridFrom_MouseEnterCell);
            this.gridFrom.SelChange += new System.EventHandler(this.gridFrom_SelChange);
            this.gridFrom.Click += new System.EventHandler(this.gridFrom_SelChange);
            // 
            // gridTo
            // 
            this.gridTo.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridTo.AllowEditing = false;
            this.gridTo.ColumnInfo = "10,1,0,0,0,-1,Columns:1{Visible:False;}\t";
            this.gridTo.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridTo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridTo.Location = new System.Drawing.Point(10, 229);
            this.gridTo.Margin = new System.Windows.Forms.Padding(4);
            this.gridTo.Name = "gridTo";
            this.gridTo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.gridTo.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.SortActive;
            this.gridTo.Size = new System.Drawing.Size(1077, 221);
            this.gridTo.TabIndex = 21;
            this.gridTo.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.gridTo_BeforeSort);
            this.gridTo.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.gridTo_AfterSort);
            this.gridTo.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridTo_MouseEnterCell);
            this.gridTo.SelChange += new System.EventHandler(this.gridTo_SelChange);
            // 
            // picTo
            // 
            this.picTo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picTo.Image = global::TrendsBudget.Properties.Resources.Right_64px;
            this.picTo.Location = new System.Drawing.Point(9, 205);
            this.picTo.Margin = new System.Windows.Forms.Padding(4);
            this.picTo.Name = "picTo";
            this.picTo.Size = new System.Drawing.Size(21, 22);
            this.picTo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTo.TabIndex = 18;
            this.picTo.TabStop = false;
            // 
            // picFrom
            // 
            this.picFrom.Cursor = System.Windows.Forms.Cursors.Default;
            this.picFrom.Image = global::TrendsBudget.Properties.Resources.Left_64px;
            this.picFrom.Location = new System.Drawing.Point(10, 3);
            this.picFrom.Margin = new System.Windows.Forms.Padding(4);
            this.picFrom.Name = "picFrom";
            this.picFrom.Size = new System.Drawing.Size(21, 22);
            this.picFrom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFrom.TabIndex = 19;
            this.picFrom.TabStop = false;
            // 
            // AdjustBudgetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1290, 641);
            this.Controls.Add(this.gbDimFilters);
            this.Controls.Add(this.btnClearNegatives);
            this.Controls.Add(this.lblProjectRequisitionedTotal);
            this.Controls.Add(this.lblProjectBudgetBalance);
            this.Controls.Add(this.lblProjectExpenseTotal);
            this.Controls.Add(this.lblProjectEncumberedTotal);
            this.Controls.Add(this.lblProjectBudgetTotal);
            this.Controls.Add(this.lblFundRequisitionedTotal);
            this.Controls.Add(this.lblFundBudgetBalance);
            this.Controls.Add(this.lblFundExpenseTotal);
            this.Controls.Add(this.lblFundEncumberedTotal);
            this.Controls.Add(this.lblFundBudgetTotal);
            this.Controls.Add(this.lblFundTotals);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.lblProjTotals);
            this.Controls.Add(this.gridTo);
            this.Controls.Add(this.gridFrom);
            this.Controls.Add(this.txtTransferAmount);
            this.Controls.Add(this.cboProjects);
            this.Controls.Add(this.optShowNeg);
            this.Controls.Add(this.optHideFullZero);
            this.Controls.Add(this.optShowAll);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblToCode);
            this.Controls.Add(this.lblFromCode);
            this.Controls.Add(this.lblAccountCodeToInfo);
            this.Controls.Add(this.lblAccountCodeFromInfo);
            this.Controls.Add(this.lblTransferInfo);
            this.Controls.Add(this.lblBudgetBalance);
            this.Controls.Add(this.lblBudgBalanceInfo);
            this.Controls.Add(this.picTo);
            this.Controls.Add(this.picFrom);
            this.Controls.Add(this.lblTotalHeaderBalance);
            this.Controls.Add(this.lblTotaRequisitioned);
            this.Controls.Add(this.lblTotalHeaderExpended);
            this.Controls.Add(this.lblTotalHeaderEncumbered);
            this.Controls.Add(this.lblTotalHeaderBudgeted);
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
            this.gbDimFilters.ResumeLayout(false);
            this.gbDimFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.TextBox txtTransferAmount;
        public System.Windows.Forms.ComboBox cboProjects;
        public System.Windows.Forms.RadioButton optShowNeg;
        public System.Windows.Forms.RadioButton optHideFullZero;
        public System.Windows.Forms.RadioButton optShowAll;
        public System.Windows.Forms.Button btnTransfer;
        public System.Windows.Forms.Button btnExit;
        public System.Windows.Forms.Label lblToCode;
        public System.Windows.Forms.Label lblFromCode;
        public System.Windows.Forms.Label lblAccountCodeToInfo;
        public System.Windows.Forms.Label lblAccountCodeFromInfo;
        public System.Windows.Forms.Label lblTransferInfo;
        public System.Windows.Forms.Label lblBudgetBalance;
        public System.Windows.Forms.Label lblBudgBalanceInfo;
        public System.Windows.Forms.PictureBox picTo;
        public System.Windows.Forms.PictureBox picFrom;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid gridFrom;
        private C1.Win.C1FlexGrid.C1FlexGrid gridTo;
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
        private System.Windows.Forms.GroupBox gbDimFilters;
        private CYBELIO.Winforms.Controls.DimensionControl dim3Tab2;
        private System.Windows.Forms.TextBox txtDim3ToTab2;
        private System.Windows.Forms.Label lblTo3Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim4Tab2;
        private System.Windows.Forms.TextBox txtDim4ToTab2;
        private System.Windows.Forms.Label lblTo4Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim9Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim8Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim7Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim6Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim5Tab2;
        private System.Windows.Forms.TextBox txtDim9ToTab2;
        private System.Windows.Forms.TextBox txtDim8ToTab2;
        private System.Windows.Forms.TextBox txtDim7ToTab2;
        private System.Windows.Forms.TextBox txtDim6ToTab2;
        private System.Windows.Forms.TextBox txtDim5ToTab2;
        private System.Windows.Forms.Label lblTo9Tab2;
        private System.Windows.Forms.Label lblTo8Tab2;
        private System.Windows.Forms.Label lblTo7Tab2;
        private System.Windows.Forms.Label lblTo6Tab2;
        private System.Windows.Forms.Label lblTo5Tab2;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.CheckBox chkBottomGrid;
        private System.Windows.Forms.CheckBox chkTopGrid;
        private System.Windows.Forms.Button btnApply;
    }
}
