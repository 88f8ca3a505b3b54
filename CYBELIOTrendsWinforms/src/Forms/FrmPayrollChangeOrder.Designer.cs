namespace CYBELIO.Trends.Winforms.Forms;

partial class FrmPayrollChangeOrder
{
    /// <summary>
    ///     Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayrollChangeOrder));
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.flxChangeOrder = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.btnClear = new System.Windows.Forms.Button();
        this.btnSaveChanges = new System.Windows.Forms.Button();
        this.btnExit = new System.Windows.Forms.Button();
        this.btnDuplicate = new System.Windows.Forms.Button();
        this.chkFilter = new System.Windows.Forms.CheckBox();
        this.chkDate = new System.Windows.Forms.CheckBox();
        this.btnClearCode = new System.Windows.Forms.Button();
        this.chkAutoFill = new System.Windows.Forms.CheckBox();
        this.btnAuto = new System.Windows.Forms.Button();
        this.chkFilterAssociated = new System.Windows.Forms.CheckBox();
        this.btnRefresh = new System.Windows.Forms.Button();
        this.lblBlanketPayee = new System.Windows.Forms.Label();
        this.chkBlanketFilter = new System.Windows.Forms.CheckBox();
        this.lblOriginalCode = new System.Windows.Forms.Label();
        this.btnApply = new System.Windows.Forms.Button();
        this.lblNewCodeTotal = new System.Windows.Forms.Label();
        this.lblOrigCodeTotal = new System.Windows.Forms.Label();
        this.accountControl1 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
        this.flxSearch = new C1.Win.C1FlexGrid.C1FlexGridSearchPanel();
        this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.lblOrigCodeInfo = new System.Windows.Forms.Label();
        this.lblNewCodeInfo = new System.Windows.Forms.Label();
        this.btnCopyCode = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.flxChangeOrder)).BeginInit();
        this.SuspendLayout();
        // 
        // flxChangeOrder
        // 
        this.flxChangeOrder.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.flxChangeOrder.AllowFiltering = true;
        this.flxSearch.SetC1FlexGridSearchPanel(this.flxChangeOrder, this.flxSearch);
        this.flxChangeOrder.ColumnInfo = "10,1,0,0,0,-1,Columns:2{Style:\"DataType:System.String;TextAlign:LeftCenter;\";}\t4{Style:\"DataType:System.String;TextAlign:LeftCenter;ImageAlign:CenterCenter;\";}\t";
        this.flxChangeOrder.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.flxChangeOrder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flxChangeOrder.Location = new System.Drawing.Point(12, 40);
        this.flxChangeOrder.Name = "flxChangeOrder";
        this.flxChangeOrder.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.flxChangeOrder.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
        this.flxChangeOrder.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Always;
        this.flxChangeOrder.Size = new System.Drawing.Size(1316, 306);
        this.flxChangeOrder.TabIndex = 32;
        this.c1ThemeController1.SetTheme(this.flxChangeOrder, "(default)");
        this.flxChangeOrder.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxChangeOrder_BeforeSort);
        this.flxChangeOrder.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxChangeOrder_AfterSort);
        this.flxChangeOrder.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxChangeOrder_MouseEnterCell);
        this.flxChangeOrder.RowColChange += new System.EventHandler(this.flxChangeOrder_RowColChange);
        this.flxChangeOrder.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxChangeOrder_AfterEdit);
        this.flxChangeOrder.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.flxChangeOrder_KeyPressEdit);
        // 
        // btnClear
        // 
        this.btnClear.Location = new System.Drawing.Point(291, 401);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(127, 31);
        this.btnClear.TabIndex = 34;
        this.btnClear.Text = "Clear Change";
        this.c1ThemeController1.SetTheme(this.btnClear, "(default)");
        this.btnClear.UseVisualStyleBackColor = true;
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // btnSaveChanges
        // 
        this.btnSaveChanges.Location = new System.Drawing.Point(1118, 545);
        this.btnSaveChanges.Name = "btnSaveChanges";
        this.btnSaveChanges.Size = new System.Drawing.Size(210, 31);
        this.btnSaveChanges.TabIndex = 35;
        this.btnSaveChanges.Text = "Save All Changes";
        this.c1ThemeController1.SetTheme(this.btnSaveChanges, "(default)");
        this.btnSaveChanges.UseVisualStyleBackColor = true;
        this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
        // 
        // btnExit
        // 
        this.btnExit.Location = new System.Drawing.Point(1118, 581);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(210, 31);
        this.btnExit.TabIndex = 36;
        this.btnExit.Text = "Exit";
        this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // btnDuplicate
        // 
        this.btnDuplicate.Location = new System.Drawing.Point(1118, 351);
        this.btnDuplicate.Name = "btnDuplicate";
        this.btnDuplicate.Size = new System.Drawing.Size(210, 55);
        this.btnDuplicate.TabIndex = 37;
        this.btnDuplicate.Text = "Duplicate Change to lines with same code";
        this.c1ThemeController1.SetTheme(this.btnDuplicate, "(default)");
        this.btnDuplicate.UseVisualStyleBackColor = true;
        this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
        // 
        // chkFilter
        // 
        this.chkFilter.AutoSize = true;
        this.chkFilter.Location = new System.Drawing.Point(12, 438);
        this.chkFilter.Name = "chkFilter";
        this.chkFilter.Size = new System.Drawing.Size(264, 24);
        this.chkFilter.TabIndex = 38;
        this.chkFilter.Text = "Show Only This Account Code Rows";
        this.c1ThemeController1.SetTheme(this.chkFilter, "(default)");
        this.chkFilter.UseVisualStyleBackColor = true;
        this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
        // 
        // chkDate
        // 
        this.chkDate.AutoSize = true;
        this.chkDate.Location = new System.Drawing.Point(12, 500);
        this.chkDate.Name = "chkDate";
        this.chkDate.Size = new System.Drawing.Size(266, 24);
        this.chkDate.TabIndex = 39;
        this.chkDate.Text = "Use Today's Date On Change Orders";
        this.c1ThemeController1.SetTheme(this.chkDate, "(default)");
        this.chkDate.UseVisualStyleBackColor = true;
        // 
        // btnClearCode
        // 
        this.btnClearCode.Location = new System.Drawing.Point(12, 401);
        this.btnClearCode.Name = "btnClearCode";
        this.btnClearCode.Size = new System.Drawing.Size(113, 31);
        this.btnClearCode.TabIndex = 40;
        this.btnClearCode.Text = "Clear Code";
        this.c1ThemeController1.SetTheme(this.btnClearCode, "(default)");
        this.btnClearCode.UseVisualStyleBackColor = true;
        this.btnClearCode.Click += new System.EventHandler(this.btnClearCode_Click);
        // 
        // chkAutoFill
        // 
        this.chkAutoFill.AutoSize = true;
        this.chkAutoFill.Location = new System.Drawing.Point(12, 531);
        this.chkAutoFill.Name = "chkAutoFill";
        this.chkAutoFill.Size = new System.Drawing.Size(148, 24);
        this.chkAutoFill.TabIndex = 41;
        this.chkAutoFill.Text = "Auto-Fill Amounts";
        this.c1ThemeController1.SetTheme(this.chkAutoFill, "(default)");
        this.chkAutoFill.UseVisualStyleBackColor = true;
        this.chkAutoFill.CheckedChanged += new System.EventHandler(this.chkAutoFill_CheckedChanged);
        // 
        // btnAuto
        // 
        this.btnAuto.Location = new System.Drawing.Point(1118, 412);
        this.btnAuto.Name = "btnAuto";
        this.btnAuto.Size = new System.Drawing.Size(210, 54);
        this.btnAuto.TabIndex = 42;
        this.btnAuto.Text = "Auto Re-Code All Benefits Displayed In Grid";
        this.c1ThemeController1.SetTheme(this.btnAuto, "(default)");
        this.btnAuto.UseVisualStyleBackColor = true;
        this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
        // 
        // chkFilterAssociated
        // 
        this.chkFilterAssociated.AutoSize = true;
        this.chkFilterAssociated.Location = new System.Drawing.Point(12, 469);
        this.chkFilterAssociated.Name = "chkFilterAssociated";
        this.chkFilterAssociated.Size = new System.Drawing.Size(200, 24);
        this.chkFilterAssociated.TabIndex = 43;
        this.chkFilterAssociated.Text = "Filter by Associated Check";
        this.c1ThemeController1.SetTheme(this.chkFilterAssociated, "(default)");
        this.chkFilterAssociated.UseVisualStyleBackColor = true;
        this.chkFilterAssociated.CheckedChanged += new System.EventHandler(this.chkFilterAssociated_CheckedChanged);
        // 
        // btnRefresh
        // 
        this.btnRefresh.Location = new System.Drawing.Point(1118, 509);
        this.btnRefresh.Name = "btnRefresh";
        this.btnRefresh.Size = new System.Drawing.Size(210, 31);
        this.btnRefresh.TabIndex = 44;
        this.btnRefresh.Text = "Refresh Grid";
        this.c1ThemeController1.SetTheme(this.btnRefresh, "(default)");
        this.btnRefresh.UseVisualStyleBackColor = true;
        this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
        // 
        // lblBlanketPayee
        // 
        this.lblBlanketPayee.AutoSize = true;
        this.lblBlanketPayee.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBlanketPayee.Location = new System.Drawing.Point(8, 16);
        this.lblBlanketPayee.Name = "lblBlanketPayee";
        this.lblBlanketPayee.Size = new System.Drawing.Size(264, 21);
        this.lblBlanketPayee.TabIndex = 45;
        this.lblBlanketPayee.Text = "Selected Blanket Payee: Test Tester";
        this.c1ThemeController1.SetTheme(this.lblBlanketPayee, "(default)");
        this.lblBlanketPayee.Visible = false;
        // 
        // chkBlanketFilter
        // 
        this.chkBlanketFilter.AutoSize = true;
        this.chkBlanketFilter.Location = new System.Drawing.Point(12, 562);
        this.chkBlanketFilter.Name = "chkBlanketFilter";
        this.chkBlanketFilter.Size = new System.Drawing.Size(304, 24);
        this.chkBlanketFilter.TabIndex = 46;
        this.chkBlanketFilter.Text = "Show Highlighted Blanket Employee Only";
        this.c1ThemeController1.SetTheme(this.chkBlanketFilter, "(default)");
        this.chkBlanketFilter.UseVisualStyleBackColor = true;
        this.chkBlanketFilter.Visible = false;
        this.chkBlanketFilter.CheckedChanged += new System.EventHandler(this.chkBlanketFilter_CheckedChanged);
        // 
        // lblOriginalCode
        // 
        this.lblOriginalCode.AutoSize = true;
        this.lblOriginalCode.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOriginalCode.Location = new System.Drawing.Point(8, 595);
        this.lblOriginalCode.Name = "lblOriginalCode";
        this.lblOriginalCode.Size = new System.Drawing.Size(224, 21);
        this.lblOriginalCode.TabIndex = 47;
        this.lblOriginalCode.Text = "Selected Item Original Code: ";
        this.c1ThemeController1.SetTheme(this.lblOriginalCode, "(default)");
        // 
        // btnApply
        // 
        this.btnApply.Location = new System.Drawing.Point(424, 401);
        this.btnApply.Name = "btnApply";
        this.btnApply.Size = new System.Drawing.Size(127, 31);
        this.btnApply.TabIndex = 48;
        this.btnApply.Text = "Apply Change";
        this.c1ThemeController1.SetTheme(this.btnApply, "(default)");
        this.btnApply.UseVisualStyleBackColor = true;
        this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
        // 
        // lblNewCodeTotal
        // 
        this.lblNewCodeTotal.AutoSize = true;
        this.lblNewCodeTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNewCodeTotal.Location = new System.Drawing.Point(978, 595);
        this.lblNewCodeTotal.Name = "lblNewCodeTotal";
        this.lblNewCodeTotal.Size = new System.Drawing.Size(36, 20);
        this.lblNewCodeTotal.TabIndex = 51;
        this.lblNewCodeTotal.Text = "0.00";
        this.c1ThemeController1.SetTheme(this.lblNewCodeTotal, "(default)");
        // 
        // lblOrigCodeTotal
        // 
        this.lblOrigCodeTotal.AutoSize = true;
        this.lblOrigCodeTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOrigCodeTotal.Location = new System.Drawing.Point(723, 595);
        this.lblOrigCodeTotal.Name = "lblOrigCodeTotal";
        this.lblOrigCodeTotal.Size = new System.Drawing.Size(36, 20);
        this.lblOrigCodeTotal.TabIndex = 52;
        this.lblOrigCodeTotal.Text = "0.00";
        this.c1ThemeController1.SetTheme(this.lblOrigCodeTotal, "(default)");
        // 
        // accountControl1
        // 
        this.accountControl1.Allow100Object = false;
        this.accountControl1.Allow200Object = false;
        this.accountControl1.AllowAPObject = true;
        this.accountControl1.AllowAppropriated = false;
        this.accountControl1.AllowArchived = false;
        this.accountControl1.AllowBudgetScreen = true;
        this.accountControl1.AllowClearing = false;
        this.accountControl1.AllowNewAccounts = false;
        this.accountControl1.AutoSize = true;
        this.accountControl1.BudgetBalanceVisible = false;
        this.accountControl1.Description = "";
        this.accountControl1.Dimension1 = "5";
        this.accountControl1.Dimension2 = "11";
        this.accountControl1.Dimension3 = "";
        this.accountControl1.Dimension4 = "";
        this.accountControl1.Dimension5 = "";
        this.accountControl1.Dimension6 = "";
        this.accountControl1.Dimension7 = "";
        this.accountControl1.Dimension8 = "";
        this.accountControl1.Dimension9 = "";
        this.accountControl1.FiscalYear = 2025;
        this.accountControl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountControl1.Fund = 11;
        this.accountControl1.Location = new System.Drawing.Point(9, 339);
        this.accountControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.accountControl1.MinimumSize = new System.Drawing.Size(548, 0);
        this.accountControl1.Name = "accountControl1";
        this.accountControl1.Size = new System.Drawing.Size(556, 67);
        this.accountControl1.TabIndex = 0;
        this.c1ThemeController1.SetTheme(this.accountControl1, "(default)");
        this.accountControl1.NewAccountSelected += new System.EventHandler(this.accountControl1_NewAccountSelected);
        this.accountControl1.ControlTextBoxesFilled += new CYBELIO.Winforms.Controls.AccountCode.AccountControl.ControlTextBoxesFilledEventHandler(this.accountControl1_ControlTextBoxesFilled);
        // 
        // flxSearch
        // 
        this.flxSearch.HighlightSearchResultsMode = C1.Win.C1FlexGrid.SearchHighlightMode.Always;
        this.flxSearch.Location = new System.Drawing.Point(945, 2);
        this.flxSearch.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
        this.flxSearch.Name = "flxSearch";
        this.flxSearch.SearchMode = C1.Win.C1FlexGrid.SearchMode.Always;
        this.flxSearch.SearchThroughVisibleRows = true;
        this.flxSearch.ShowSearchButton = false;
        this.flxSearch.Size = new System.Drawing.Size(386, 35);
        this.flxSearch.TabIndex = 53;
        this.c1ThemeController1.SetTheme(this.flxSearch, "(default)");
        this.flxSearch.Watermark = "Enter text to filter grid...";
        // 
        // c1SuperTooltip1
        // 
        this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
        this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
        this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
        // 
        // lblOrigCodeInfo
        // 
        this.lblOrigCodeInfo.AutoSize = true;
        this.lblOrigCodeInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOrigCodeInfo.ForeColor = System.Drawing.Color.Blue;
        this.lblOrigCodeInfo.Location = new System.Drawing.Point(564, 594);
        this.lblOrigCodeInfo.Name = "lblOrigCodeInfo";
        this.lblOrigCodeInfo.Size = new System.Drawing.Size(153, 21);
        this.lblOrigCodeInfo.TabIndex = 49;
        this.lblOrigCodeInfo.Text = "Original Code Total:";
        // 
        // lblNewCodeInfo
        // 
        this.lblNewCodeInfo.AutoSize = true;
        this.lblNewCodeInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNewCodeInfo.ForeColor = System.Drawing.Color.Blue;
        this.lblNewCodeInfo.Location = new System.Drawing.Point(843, 593);
        this.lblNewCodeInfo.Name = "lblNewCodeInfo";
        this.lblNewCodeInfo.Size = new System.Drawing.Size(129, 21);
        this.lblNewCodeInfo.TabIndex = 50;
        this.lblNewCodeInfo.Text = "New Code Total:";
        // 
        // btnCopyCode
        // 
        this.btnCopyCode.Location = new System.Drawing.Point(131, 401);
        this.btnCopyCode.Name = "btnCopyCode";
        this.btnCopyCode.Size = new System.Drawing.Size(113, 31);
        this.btnCopyCode.TabIndex = 54;
        this.btnCopyCode.Text = "Copy Code";
        this.c1ThemeController1.SetTheme(this.btnCopyCode, "(default)");
        this.btnCopyCode.UseVisualStyleBackColor = true;
        this.btnCopyCode.Click += new System.EventHandler(this.btnCopyCode_Click);
        // 
        // FrmPayrollChangeOrder
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1284, 624);
        this.Controls.Add(this.btnCopyCode);
        this.Controls.Add(this.flxSearch);
        this.Controls.Add(this.lblOrigCodeTotal);
        this.Controls.Add(this.lblNewCodeTotal);
        this.Controls.Add(this.lblNewCodeInfo);
        this.Controls.Add(this.lblOrigCodeInfo);
        this.Controls.Add(this.btnApply);
        this.Controls.Add(this.btnClearCode);
        this.Controls.Add(this.btnClear);
        this.Controls.Add(this.lblOriginalCode);
        this.Controls.Add(this.flxChangeOrder);
        this.Controls.Add(this.chkBlanketFilter);
        this.Controls.Add(this.lblBlanketPayee);
        this.Controls.Add(this.btnRefresh);
        this.Controls.Add(this.chkFilterAssociated);
        this.Controls.Add(this.btnAuto);
        this.Controls.Add(this.chkAutoFill);
        this.Controls.Add(this.chkDate);
        this.Controls.Add(this.chkFilter);
        this.Controls.Add(this.btnDuplicate);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.btnSaveChanges);
        this.Controls.Add(this.accountControl1);
        this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "FrmPayrollChangeOrder";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Payroll Change Orders";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPayrollChangeOrder_FormClosing);
        this.Load += new System.EventHandler(this.FrmPayrollChangeOrder_Load);
        ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.flxChangeOrder)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private CYBELIO.Winforms.Controls.AccountCode.AccountControl accountControl1;
    private C1.Win.C1FlexGrid.C1FlexGrid flxChangeOrder;
    private System.Windows.Forms.Button btnClear;
    private System.Windows.Forms.Button btnSaveChanges;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnDuplicate;
    private System.Windows.Forms.CheckBox chkFilter;
    private System.Windows.Forms.CheckBox chkDate;
    private System.Windows.Forms.Button btnClearCode;
    private System.Windows.Forms.CheckBox chkAutoFill;
    private System.Windows.Forms.Button btnAuto;
    private System.Windows.Forms.CheckBox chkFilterAssociated;
    private System.Windows.Forms.Button btnRefresh;
    private System.Windows.Forms.Label lblBlanketPayee;
    private System.Windows.Forms.CheckBox chkBlanketFilter;
    private System.Windows.Forms.Label lblOriginalCode;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Button btnApply;
    private System.Windows.Forms.Label lblOrigCodeInfo;
    private System.Windows.Forms.Label lblNewCodeInfo;
    private System.Windows.Forms.Label lblNewCodeTotal;
    private System.Windows.Forms.Label lblOrigCodeTotal;
    private C1.Win.C1FlexGrid.C1FlexGridSearchPanel flxSearch;
    private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
    private System.Windows.Forms.Button btnCopyCode;
}
