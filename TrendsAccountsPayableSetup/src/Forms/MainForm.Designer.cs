namespace TrendsAccountsPayableSetup.Forms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.lblFundInfo = new System.Windows.Forms.Label();
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.lblFY = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flxCode = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDimensions = new System.Windows.Forms.Button();
            this.btnBankInfo = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.ctxMenuOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.omit100ObjectCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.omit200ObjectCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.omitAccountsPayableCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.omitAll0CodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.omitAppropriatedOnlyCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.omitClearingAccountCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.Button();
            this.ctxPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.lblBudgetBalance = new System.Windows.Forms.Label();
            this.btnCodeReport = new System.Windows.Forms.Button();
            this.chkInherit = new System.Windows.Forms.CheckBox();
            this.btnCodeCleanup = new System.Windows.Forms.Button();
            this.ctxCodeReports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtCodeRepAllCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCodeRepBadCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCodeReportSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxCode)).BeginInit();
            this.ctxMenuOptions.SuspendLayout();
            this.ctxPrint.SuspendLayout();
            this.ctxCodeReports.SuspendLayout();
            this.SuspendLayout();
            //
            // txtSearch
            //
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(13, 88);
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(358, 27);
            this.txtSearch.TabIndex = 64;
            this.c1ThemeController1.SetTheme(this.txtSearch, "(default)");
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            //
            // cboFund
            //
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(114, 29);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(257, 28);
            this.cboFund.TabIndex = 70;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            //
            // lblFundInfo
            //
            this.lblFundInfo.AutoSize = true;
            this.lblFundInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundInfo.Location = new System.Drawing.Point(110, 5);
            this.lblFundInfo.Name = "lblFundInfo";
            this.lblFundInfo.Size = new System.Drawing.Size(48, 20);
            this.lblFundInfo.TabIndex = 69;
            this.lblFundInfo.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFundInfo, "(default)");
            //
            // cboFY
            //
            this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFY.FormattingEnabled = true;
            this.cboFY.Location = new System.Drawing.Point(13, 29);
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(95, 28);
            this.cboFY.TabIndex = 71;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
            //
            // lblFY
            //
            this.lblFY.AutoSize = true;
            this.lblFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFY.Location = new System.Drawing.Point(9, 5);
            this.lblFY.Name = "lblFY";
            this.lblFY.Size = new System.Drawing.Size(86, 20);
            this.lblFY.TabIndex = 72;
            this.lblFY.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(229, 20);
            this.label2.TabIndex = 73;
            this.label2.Text = "Search by Account/Description:";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            //
            // flxCode
            //
            this.flxCode.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxCode.AllowEditing = false;
            this.flxCode.AllowFiltering = true;
            this.flxCode.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.flxCode.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.flxCode.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.flxCode.ExtendLastCol = true;
            this.flxCode.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxCode.Location = new System.Drawing.Point(13, 124);
            this.flxCode.Margin = new System.Windows.Forms.Padding(4);
            this.flxCode.Name = "flxCode";
            this.flxCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.flxCode.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxCode.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.flxCode.Size = new System.Drawing.Size(701, 453);
            this.flxCode.TabIndex = 74;
            this.c1ThemeController1.SetTheme(this.flxCode, "(default)");
            this.flxCode.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxCode_MouseEnterCell);
            this.flxCode.RowColChange += new System.EventHandler(this.flxCode_RowColChange);
            this.flxCode.Click += new System.EventHandler(this.flxCode_Click);
            //
            // btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(721, 125);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(190, 39);
            this.btnAdd.TabIndex = 75;
            this.btnAdd.Text = "Add Code";
            this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnEdit
            //
            this.btnEdit.Location = new System.Drawing.Point(721, 165);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(190, 39);
            this.btnEdit.TabIndex = 76;
            this.btnEdit.Text = "Edit Code";
            this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnRemove
            //
            this.btnRemove.Location = new System.Drawing.Point(721, 205);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(190, 39);
            this.btnRemove.TabIndex = 77;
            this.btnRemove.Text = "Remove Code";
            this.c1ThemeController1.SetTheme(this.btnRemove, "(default)");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            //
            // btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(721, 538);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(190, 39);
            this.btnExit.TabIndex = 80;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // btnDimensions
            //
            this.btnDimensions.Location = new System.Drawing.Point(721, 458);
            this.btnDimensions.Name = "btnDimensions";
            this.btnDimensions.Size = new System.Drawing.Size(190, 39);
            this.btnDimensions.TabIndex = 79;
            this.btnDimensions.Text = "Dimensions Setup";
            this.c1ThemeController1.SetTheme(this.btnDimensions, "(default)");
            this.btnDimensions.UseVisualStyleBackColor = true;
            this.btnDimensions.Click += new System.EventHandler(this.btnDimensions_Click);
            //
            // btnBankInfo
            //
            this.btnBankInfo.Location = new System.Drawing.Point(721, 418);
            this.btnBankInfo.Name = "btnBankInfo";
            this.btnBankInfo.Size = new System.Drawing.Size(190, 39);
            this.btnBankInfo.TabIndex = 78;
            this.btnBankInfo.Text = "Bank Info Setup";
            this.c1ThemeController1.SetTheme(this.btnBankInfo, "(default)");
            this.btnBankInfo.UseVisualStyleBackColor = true;
            this.btnBankInfo.Click += new System.EventHandler(this.btnBankInfo_Click);
            //
            // btnOptions
            //
            this.btnOptions.Location = new System.Drawing.Point(377, 89);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(156, 28);
            this.btnOptions.TabIndex = 81;
            this.btnOptions.Text = "Grid Options";
            this.c1ThemeController1.SetTheme(this.btnOptions, "(default)");
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            //
            // ctxMenuOptions
            //
            this.ctxMenuOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.omit100ObjectCodesToolStripMenuItem,
            this.omit200ObjectCodesToolStripMenuItem,
            this.omitAccountsPayableCodesToolStripMenuItem,
            this.toolStripSeparator1,
            this.omitAll0CodesToolStripMenuItem,
            this.omitAppropriatedOnlyCodesToolStripMenuItem,
            this.omitClearingAccountCodesToolStripMenuItem});
            this.ctxMenuOptions.Name = "ctxMenuOptions";
            this.ctxMenuOptions.Size = new System.Drawing.Size(249, 142);
            this.c1ThemeController1.SetTheme(this.ctxMenuOptions, "(default)");
            //
            // omit100ObjectCodesToolStripMenuItem
            //
            this.omit100ObjectCodesToolStripMenuItem.CheckOnClick = true;
            this.omit100ObjectCodesToolStripMenuItem.Name = "omit100ObjectCodesToolStripMenuItem";
            this.omit100ObjectCodesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.omit100ObjectCodesToolStripMenuItem.Text = "Omit 100 Object Codes";
            //
            // omit200ObjectCodesToolStripMenuItem
            //
            this.omit200ObjectCodesToolStripMenuItem.CheckOnClick = true;
            this.omit200ObjectCodesToolStripMenuItem.Name = "omit200ObjectCodesToolStripMenuItem";
            this.omit200ObjectCodesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.omit200ObjectCodesToolStripMenuItem.Text = "Omit 200 Object Codes";
            //
            // omitAccountsPayableCodesToolStripMenuItem
            //
            this.omitAccountsPayableCodesToolStripMenuItem.CheckOnClick = true;
            this.omitAccountsPayableCodesToolStripMenuItem.Name = "omitAccountsPayableCodesToolStripMenuItem";
            this.omitAccountsPayableCodesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.omitAccountsPayableCodesToolStripMenuItem.Text = "Omit Accounts Payable Codes";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(245, 6);
            //
            // omitAll0CodesToolStripMenuItem
            //
            this.omitAll0CodesToolStripMenuItem.Checked = true;
            this.omitAll0CodesToolStripMenuItem.CheckOnClick = true;
            this.omitAll0CodesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.omitAll0CodesToolStripMenuItem.Name = "omitAll0CodesToolStripMenuItem";
            this.omitAll0CodesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.omitAll0CodesToolStripMenuItem.Text = "Omit all 0 Codes";
            //
            // omitAppropriatedOnlyCodesToolStripMenuItem
            //
            this.omitAppropriatedOnlyCodesToolStripMenuItem.Checked = true;
            this.omitAppropriatedOnlyCodesToolStripMenuItem.CheckOnClick = true;
            this.omitAppropriatedOnlyCodesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.omitAppropriatedOnlyCodesToolStripMenuItem.Name = "omitAppropriatedOnlyCodesToolStripMenuItem";
            this.omitAppropriatedOnlyCodesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.omitAppropriatedOnlyCodesToolStripMenuItem.Text = "Omit **Appropriated Only Codes";
            //
            // omitClearingAccountCodesToolStripMenuItem
            //
            this.omitClearingAccountCodesToolStripMenuItem.Checked = true;
            this.omitClearingAccountCodesToolStripMenuItem.CheckOnClick = true;
            this.omitClearingAccountCodesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.omitClearingAccountCodesToolStripMenuItem.Name = "omitClearingAccountCodesToolStripMenuItem";
            this.omitClearingAccountCodesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.omitClearingAccountCodesToolStripMenuItem.Text = "Omit Clearing Account Codes";
            //
            // btnPrint
            //
            this.btnPrint.Location = new System.Drawing.Point(721, 325);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(190, 39);
            this.btnPrint.TabIndex = 83;
            this.btnPrint.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // ctxPrint
            //
            this.ctxPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printGridToolStripMenuItem,
            this.saveGridToolStripMenuItem});
            this.ctxPrint.Name = "ctxPrint";
            this.ctxPrint.Size = new System.Drawing.Size(125, 48);
            this.c1ThemeController1.SetTheme(this.ctxPrint, "(default)");
            //
            // printGridToolStripMenuItem
            //
            this.printGridToolStripMenuItem.Name = "printGridToolStripMenuItem";
            this.printGridToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.printGridToolStripMenuItem.Text = "Print Grid";
            this.printGridToolStripMenuItem.Click += new System.EventHandler(this.printGridToolStripMenuItem_Click);
            //
            // saveGridToolStripMenuItem
            //
            this.saveGridToolStripMenuItem.Name = "saveGridToolStripMenuItem";
            this.saveGridToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.saveGridToolStripMenuItem.Text = "Save Grid";
            this.saveGridToolStripMenuItem.Click += new System.EventHandler(this.saveGridToolStripMenuItem_Click);
            //
            // lblRowCount
            //
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRowCount.Location = new System.Drawing.Point(9, 590);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(134, 21);
            this.lblRowCount.TabIndex = 84;
            this.lblRowCount.Text = "Accounts Listed: ";
            this.c1ThemeController1.SetTheme(this.lblRowCount, "(default)");
            //
            // lblBudgetBalance
            //
            this.lblBudgetBalance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBudgetBalance.Location = new System.Drawing.Point(448, 590);
            this.lblBudgetBalance.Name = "lblBudgetBalance";
            this.lblBudgetBalance.Size = new System.Drawing.Size(266, 21);
            this.lblBudgetBalance.TabIndex = 85;
            this.lblBudgetBalance.Text = "Budget Balance: ";
            this.lblBudgetBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblBudgetBalance, "(default)");
            //
            // btnCodeReport
            //
            this.btnCodeReport.Location = new System.Drawing.Point(721, 285);
            this.btnCodeReport.Name = "btnCodeReport";
            this.btnCodeReport.Size = new System.Drawing.Size(190, 39);
            this.btnCodeReport.TabIndex = 86;
            this.btnCodeReport.Text = "Code Report";
            this.c1ThemeController1.SetTheme(this.btnCodeReport, "(default)");
            this.btnCodeReport.UseVisualStyleBackColor = true;
            this.btnCodeReport.Click += new System.EventHandler(this.btnCodeReport_Click);
            //
            // chkInherit
            //
            this.chkInherit.Location = new System.Drawing.Point(721, 64);
            this.chkInherit.Name = "chkInherit";
            this.chkInherit.Size = new System.Drawing.Size(195, 53);
            this.chkInherit.TabIndex = 87;
            this.chkInherit.Text = "Populate add screen with selected code";
            this.c1ThemeController1.SetTheme(this.chkInherit, "(default)");
            this.chkInherit.UseVisualStyleBackColor = true;
            //
            // btnCodeCleanup
            //
            this.btnCodeCleanup.Location = new System.Drawing.Point(721, 498);
            this.btnCodeCleanup.Name = "btnCodeCleanup";
            this.btnCodeCleanup.Size = new System.Drawing.Size(190, 39);
            this.btnCodeCleanup.TabIndex = 88;
            this.btnCodeCleanup.Text = "Code Cleanup Screen";
            this.c1ThemeController1.SetTheme(this.btnCodeCleanup, "(default)");
            this.btnCodeCleanup.UseVisualStyleBackColor = true;
            this.btnCodeCleanup.Visible = false;
            //
            // ctxCodeReports
            //
            this.ctxCodeReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtCodeRepAllCodes,
            this.tsCodeRepBadCodes,
            this.tsCodeReportSingle});
            this.ctxCodeReports.Name = "ctxCodeReports";
            this.ctxCodeReports.Size = new System.Drawing.Size(313, 70);
            this.c1ThemeController1.SetTheme(this.ctxCodeReports, "(default)");
            //
            // txtCodeRepAllCodes
            //
            this.txtCodeRepAllCodes.Name = "txtCodeRepAllCodes";
            this.txtCodeRepAllCodes.Size = new System.Drawing.Size(312, 22);
            this.txtCodeRepAllCodes.Text = "Print All Code Listing Fiscal Year";
            this.txtCodeRepAllCodes.Click += new System.EventHandler(this.printAllCodeListingFiscalYearToolStripMenuItem_Click);
            //
            // tsCodeRepBadCodes
            //
            this.tsCodeRepBadCodes.Name = "tsCodeRepBadCodes";
            this.tsCodeRepBadCodes.Size = new System.Drawing.Size(312, 22);
            this.tsCodeRepBadCodes.Text = "Print Bad Code Listing Fiscal Year";
            this.tsCodeRepBadCodes.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            //
            // tsCodeReportSingle
            //
            this.tsCodeReportSingle.Name = "tsCodeReportSingle";
            this.tsCodeReportSingle.Size = new System.Drawing.Size(312, 22);
            this.tsCodeReportSingle.Text = "Print Selected Code Report(Everywhere Used)";
            this.tsCodeReportSingle.Visible = false;
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 620);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnCodeCleanup);
            this.Controls.Add(this.chkInherit);
            this.Controls.Add(this.btnCodeReport);
            this.Controls.Add(this.lblBudgetBalance);
            this.Controls.Add(this.lblRowCount);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnDimensions);
            this.Controls.Add(this.btnBankInfo);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.flxCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFY);
            this.Controls.Add(this.lblFundInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accounts Payable Setup";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxCode)).EndInit();
            this.ctxMenuOptions.ResumeLayout(false);
            this.ctxPrint.ResumeLayout(false);
            this.ctxCodeReports.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtSearch;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.Label lblFundInfo;
        private System.Windows.Forms.ComboBox cboFY;
        private System.Windows.Forms.Label lblFY;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1FlexGrid.C1FlexGrid flxCode;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDimensions;
        private System.Windows.Forms.Button btnBankInfo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.ContextMenuStrip ctxMenuOptions;
        private System.Windows.Forms.ToolStripMenuItem omitAll0CodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omit100ObjectCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omit200ObjectCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omitClearingAccountCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omitAccountsPayableCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omitAppropriatedOnlyCodesToolStripMenuItem;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ContextMenuStrip ctxPrint;
        private System.Windows.Forms.ToolStripMenuItem printGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblRowCount;
        private System.Windows.Forms.Label lblBudgetBalance;
        private System.Windows.Forms.Button btnCodeReport;
        private System.Windows.Forms.CheckBox chkInherit;
        private System.Windows.Forms.Button btnCodeCleanup;
        private System.Windows.Forms.ContextMenuStrip ctxCodeReports;
        private System.Windows.Forms.ToolStripMenuItem txtCodeRepAllCodes;
        private System.Windows.Forms.ToolStripMenuItem tsCodeRepBadCodes;
        private System.Windows.Forms.ToolStripMenuItem tsCodeReportSingle;
    }
}
