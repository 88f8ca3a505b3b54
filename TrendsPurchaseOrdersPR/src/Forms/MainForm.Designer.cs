namespace TrendsPurchaseOrdersPR.Forms;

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

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        cboFY = new System.Windows.Forms.ComboBox();
        txtEmployeeSearch = new System.Windows.Forms.TextBox();
        flxList = new C1.Win.C1FlexGrid.C1FlexGrid();
        cboFund = new System.Windows.Forms.ComboBox();
        flxDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
        btnChangeOrder = new System.Windows.Forms.Button();
        btnPrintPO = new System.Windows.Forms.Button();
        btnView = new System.Windows.Forms.Button();
        c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        btnExit = new System.Windows.Forms.Button();
        lblLineType = new System.Windows.Forms.Label();
        lblEncNumber = new System.Windows.Forms.Label();
        txtEncNum = new System.Windows.Forms.TextBox();
        txtVendor = new System.Windows.Forms.TextBox();
        label1 = new System.Windows.Forms.Label();
        txtGendesc = new System.Windows.Forms.TextBox();
        label2 = new System.Windows.Forms.Label();
        dpPO = new C1.Win.C1Input.C1DateEdit();
        lblPODate = new System.Windows.Forms.Label();
        txtPOTotal = new System.Windows.Forms.TextBox();
        lblTotal = new System.Windows.Forms.Label();
        label3 = new System.Windows.Forms.Label();
        btnOtherReports = new System.Windows.Forms.Button();
        label4 = new System.Windows.Forms.Label();
        label5 = new System.Windows.Forms.Label();
        ctxView = new System.Windows.Forms.ContextMenuStrip(components);
        displayAllPOActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        displayAllPurchaseOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        displayPOActivityByCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ctxPrint = new System.Windows.Forms.ContextMenuStrip(components);
        printMultiplePurchaseOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        printPurchaseOrderDetailReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        printPurchaseOrderDetailForSelectedPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        printPurchaseOrderEncumberanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        accountControl1 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        ((System.ComponentModel.ISupportInitialize)flxList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)flxDetail).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dpPO).BeginInit();
        ctxView.SuspendLayout();
        ctxPrint.SuspendLayout();
        SuspendLayout();
        // 
        // cboFY
        // 
        cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboFY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cboFY.FormattingEnabled = true;
        cboFY.Location = new System.Drawing.Point(15, 34);
        cboFY.Name = "cboFY";
        cboFY.Size = new System.Drawing.Size(66, 29);
        cboFY.TabIndex = 3;
        c1ThemeController1.SetTheme(cboFY, "(default)");
        cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
        // 
        // txtEmployeeSearch
        // 
        txtEmployeeSearch.Location = new System.Drawing.Point(15, 95);
        txtEmployeeSearch.Name = "txtEmployeeSearch";
        txtEmployeeSearch.Size = new System.Drawing.Size(281, 29);
        txtEmployeeSearch.TabIndex = 4;
        c1ThemeController1.SetTheme(txtEmployeeSearch, "(default)");
        txtEmployeeSearch.Click += txtEmployeeSearch_Click;
        txtEmployeeSearch.KeyDown += txtEmployeeSearch_KeyDown;
        txtEmployeeSearch.KeyPress += txtEmployeeSearch_KeyPress;
        // 
        // flxList
        // 
        flxList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        flxList.AllowEditing = false;
        flxList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
        flxList.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        flxList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
        flxList.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t2{Visible:False;}\t";
        flxList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        flxList.Location = new System.Drawing.Point(15, 122);
        flxList.Name = "flxList";
        flxList.Rows.Count = 9;
        flxList.Rows.Fixed = 0;
        flxList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        flxList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        flxList.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Columns;
        flxList.Size = new System.Drawing.Size(281, 417);
        flxList.TabIndex = 29;
        c1ThemeController1.SetTheme(flxList, "(default)");
        flxList.RowColChange += flxList_RowColChange;
        flxList.Click += flxList_Click;
        // 
        // cboFund
        // 
        cboFund.DropDownHeight = 200;
        cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboFund.DropDownWidth = 250;
        cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cboFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cboFund.FormattingEnabled = true;
        cboFund.IntegralHeight = false;
        cboFund.Location = new System.Drawing.Point(87, 34);
        cboFund.MaxDropDownItems = 15;
        cboFund.Name = "cboFund";
        cboFund.Size = new System.Drawing.Size(209, 29);
        cboFund.TabIndex = 30;
        c1ThemeController1.SetTheme(cboFund, "(default)");
        cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
        // 
        // flxDetail
        // 
        flxDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        flxDetail.AllowEditing = false;
        flxDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
        flxDetail.ColumnInfo = "10,1,0,0,0,-1,Columns:2{Style:\"DataType:System.String;TextAlign:LeftCenter;\";}\t4{Style:\"DataType:System.String;TextAlign:LeftCenter;ImageAlign:CenterCenter;\";}\t";
        flxDetail.Location = new System.Drawing.Point(308, 255);
        flxDetail.Name = "flxDetail";
        flxDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        flxDetail.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        flxDetail.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
        flxDetail.Size = new System.Drawing.Size(800, 284);
        flxDetail.TabIndex = 31;
        c1ThemeController1.SetTheme(flxDetail, "(default)");
        flxDetail.RowColChange += flxDetail_RowColChange;
        // 
        // btnChangeOrder
        // 
        btnChangeOrder.Location = new System.Drawing.Point(964, 118);
        btnChangeOrder.Name = "btnChangeOrder";
        btnChangeOrder.Size = new System.Drawing.Size(145, 38);
        btnChangeOrder.TabIndex = 35;
        btnChangeOrder.Text = "Change Orders";
        c1ThemeController1.SetTheme(btnChangeOrder, "(default)");
        toolTip1.SetToolTip(btnChangeOrder, "This used to be called \"Edit Warrant\"");
        btnChangeOrder.UseVisualStyleBackColor = true;
        btnChangeOrder.Click += btnChangeOrder_Click;
        // 
        // btnPrintPO
        // 
        btnPrintPO.Location = new System.Drawing.Point(964, 80);
        btnPrintPO.Name = "btnPrintPO";
        btnPrintPO.Size = new System.Drawing.Size(145, 38);
        btnPrintPO.TabIndex = 34;
        btnPrintPO.Text = "&Print PO";
        c1ThemeController1.SetTheme(btnPrintPO, "(default)");
        btnPrintPO.UseVisualStyleBackColor = true;
        btnPrintPO.Click += btnPrintPO_Click;
        // 
        // btnView
        // 
        btnView.Location = new System.Drawing.Point(964, 42);
        btnView.Name = "btnView";
        btnView.Size = new System.Drawing.Size(145, 38);
        btnView.TabIndex = 33;
        btnView.Text = "&View";
        c1ThemeController1.SetTheme(btnView, "(default)");
        btnView.UseVisualStyleBackColor = true;
        btnView.Click += btnView_Click;
        // 
        // btnExit
        // 
        btnExit.Location = new System.Drawing.Point(964, 195);
        btnExit.Name = "btnExit";
        btnExit.Size = new System.Drawing.Size(145, 38);
        btnExit.TabIndex = 37;
        btnExit.Text = "Exit";
        c1ThemeController1.SetTheme(btnExit, "(default)");
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;
        // 
        // lblLineType
        // 
        lblLineType.AutoSize = true;
        lblLineType.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblLineType.Location = new System.Drawing.Point(756, 38);
        lblLineType.Name = "lblLineType";
        lblLineType.Size = new System.Drawing.Size(127, 21);
        lblLineType.TabIndex = 38;
        lblLineType.Text = "PO Type: Hourly";
        c1ThemeController1.SetTheme(lblLineType, "(default)");
        // 
        // lblEncNumber
        // 
        lblEncNumber.AutoSize = true;
        lblEncNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblEncNumber.Location = new System.Drawing.Point(304, 10);
        lblEncNumber.Name = "lblEncNumber";
        lblEncNumber.Size = new System.Drawing.Size(100, 21);
        lblEncNumber.TabIndex = 39;
        lblEncNumber.Text = "PO Number:";
        c1ThemeController1.SetTheme(lblEncNumber, "(default)");
        // 
        // txtEncNum
        // 
        txtEncNum.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        txtEncNum.Location = new System.Drawing.Point(308, 34);
        txtEncNum.MaxLength = 5;
        txtEncNum.Name = "txtEncNum";
        txtEncNum.Size = new System.Drawing.Size(114, 29);
        txtEncNum.TabIndex = 40;
        txtEncNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        c1ThemeController1.SetTheme(txtEncNum, "(default)");
        // 
        // txtVendor
        // 
        txtVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        txtVendor.Location = new System.Drawing.Point(308, 95);
        txtVendor.MaxLength = 5;
        txtVendor.Name = "txtVendor";
        txtVendor.ReadOnly = true;
        txtVendor.Size = new System.Drawing.Size(538, 29);
        txtVendor.TabIndex = 42;
        c1ThemeController1.SetTheme(txtVendor, "(default)");
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label1.Location = new System.Drawing.Point(304, 71);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(68, 21);
        label1.TabIndex = 41;
        label1.Text = "Vendor:";
        c1ThemeController1.SetTheme(label1, "(default)");
        // 
        // txtGendesc
        // 
        txtGendesc.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        txtGendesc.Location = new System.Drawing.Point(308, 159);
        txtGendesc.MaxLength = 5;
        txtGendesc.Name = "txtGendesc";
        txtGendesc.ReadOnly = true;
        txtGendesc.Size = new System.Drawing.Size(538, 29);
        txtGendesc.TabIndex = 44;
        c1ThemeController1.SetTheme(txtGendesc, "(default)");
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label2.Location = new System.Drawing.Point(304, 135);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(158, 21);
        label2.TabIndex = 43;
        label2.Text = "General Description:";
        c1ThemeController1.SetTheme(label2, "(default)");
        // 
        // dpPO
        // 
        dpPO.AutoSize = false;
        dpPO.BackColor = System.Drawing.Color.FromArgb(237, 237, 239);
        dpPO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        dpPO.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
        dpPO.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
        dpPO.CustomFormat = "MMM/dd/yyyy";
        dpPO.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        dpPO.GapHeight = 0;
        dpPO.ImagePadding = new System.Windows.Forms.Padding(0);
        dpPO.InitialField = C1.Win.C1Input.DateTimeField.Month;
        dpPO.Location = new System.Drawing.Point(598, 34);
        dpPO.MaxLength = 15;
        dpPO.Name = "dpPO";
        dpPO.ReadOnly = true;
        dpPO.Size = new System.Drawing.Size(152, 29);
        dpPO.TabIndex = 46;
        dpPO.Tag = null;
        dpPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        c1ThemeController1.SetTheme(dpPO, "(default)");
        dpPO.Value = new System.DateTime(0L);
        dpPO.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
        // 
        // lblPODate
        // 
        lblPODate.AutoSize = true;
        lblPODate.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblPODate.Location = new System.Drawing.Point(594, 10);
        lblPODate.Name = "lblPODate";
        lblPODate.Size = new System.Drawing.Size(73, 21);
        lblPODate.TabIndex = 45;
        lblPODate.Text = "PO Date:";
        c1ThemeController1.SetTheme(lblPODate, "(default)");
        // 
        // txtPOTotal
        // 
        txtPOTotal.Location = new System.Drawing.Point(428, 34);
        txtPOTotal.MaxLength = 14;
        txtPOTotal.Name = "txtPOTotal";
        txtPOTotal.ReadOnly = true;
        txtPOTotal.Size = new System.Drawing.Size(164, 29);
        txtPOTotal.TabIndex = 48;
        txtPOTotal.Text = "$0.00";
        txtPOTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        c1ThemeController1.SetTheme(txtPOTotal, "(default)");
        // 
        // lblTotal
        // 
        lblTotal.AutoSize = true;
        lblTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblTotal.Location = new System.Drawing.Point(424, 10);
        lblTotal.Name = "lblTotal";
        lblTotal.Size = new System.Drawing.Size(74, 21);
        lblTotal.TabIndex = 47;
        lblTotal.Text = "PO Total:";
        c1ThemeController1.SetTheme(lblTotal, "(default)");
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label3.Location = new System.Drawing.Point(11, 10);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(46, 21);
        label3.TabIndex = 52;
        label3.Text = "Year:";
        c1ThemeController1.SetTheme(label3, "(default)");
        // 
        // btnOtherReports
        // 
        btnOtherReports.Location = new System.Drawing.Point(964, 156);
        btnOtherReports.Name = "btnOtherReports";
        btnOtherReports.Size = new System.Drawing.Size(145, 38);
        btnOtherReports.TabIndex = 53;
        btnOtherReports.Text = "&Reports";
        c1ThemeController1.SetTheme(btnOtherReports, "(default)");
        btnOtherReports.UseVisualStyleBackColor = true;
        btnOtherReports.Click += btnOtherReports_Click;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label4.Location = new System.Drawing.Point(83, 9);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(50, 21);
        label4.TabIndex = 54;
        label4.Text = "Fund:";
        c1ThemeController1.SetTheme(label4, "(default)");
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label5.Location = new System.Drawing.Point(11, 71);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(267, 21);
        label5.TabIndex = 55;
        label5.Text = "Search by PO number or Employee:";
        c1ThemeController1.SetTheme(label5, "(default)");
        // 
        // ctxView
        // 
        ctxView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { displayAllPOActivityToolStripMenuItem, displayAllPurchaseOrdersToolStripMenuItem, displayPOActivityByCodeToolStripMenuItem });
        ctxView.Name = "ctxView";
        ctxView.Size = new System.Drawing.Size(222, 70);
        c1ThemeController1.SetTheme(ctxView, "(default)");
        // 
        // displayAllPOActivityToolStripMenuItem
        // 
        displayAllPOActivityToolStripMenuItem.Name = "displayAllPOActivityToolStripMenuItem";
        displayAllPOActivityToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
        displayAllPOActivityToolStripMenuItem.Text = "Display All PO Activity";
        displayAllPOActivityToolStripMenuItem.Click += displayAllPOActivityToolStripMenuItem_Click;
        // 
        // displayAllPurchaseOrdersToolStripMenuItem
        // 
        displayAllPurchaseOrdersToolStripMenuItem.Name = "displayAllPurchaseOrdersToolStripMenuItem";
        displayAllPurchaseOrdersToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
        displayAllPurchaseOrdersToolStripMenuItem.Text = "Display All Purchase Orders";
        displayAllPurchaseOrdersToolStripMenuItem.Click += displayAllPurchaseOrdersToolStripMenuItem_Click;
        // 
        // displayPOActivityByCodeToolStripMenuItem
        // 
        displayPOActivityByCodeToolStripMenuItem.Name = "displayPOActivityByCodeToolStripMenuItem";
        displayPOActivityByCodeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
        displayPOActivityByCodeToolStripMenuItem.Text = "Display PO Activity By Code";
        displayPOActivityByCodeToolStripMenuItem.Click += displayPOActivityByCodeToolStripMenuItem_Click;
        // 
        // ctxPrint
        // 
        ctxPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { printMultiplePurchaseOrdersToolStripMenuItem, printPurchaseOrderDetailReportToolStripMenuItem, printPurchaseOrderDetailForSelectedPOToolStripMenuItem, printPurchaseOrderEncumberanceToolStripMenuItem });
        ctxPrint.Name = "ctxPrint";
        ctxPrint.Size = new System.Drawing.Size(383, 92);
        c1ThemeController1.SetTheme(ctxPrint, "(default)");
        // 
        // printMultiplePurchaseOrdersToolStripMenuItem
        // 
        printMultiplePurchaseOrdersToolStripMenuItem.Name = "printMultiplePurchaseOrdersToolStripMenuItem";
        printMultiplePurchaseOrdersToolStripMenuItem.Size = new System.Drawing.Size(382, 22);
        printMultiplePurchaseOrdersToolStripMenuItem.Text = "Print Multiple Purchase Orders";
        printMultiplePurchaseOrdersToolStripMenuItem.Click += printMultiplePurchaseOrdersToolStripMenuItem_Click;
        // 
        // printPurchaseOrderDetailReportToolStripMenuItem
        // 
        printPurchaseOrderDetailReportToolStripMenuItem.Name = "printPurchaseOrderDetailReportToolStripMenuItem";
        printPurchaseOrderDetailReportToolStripMenuItem.Size = new System.Drawing.Size(382, 22);
        printPurchaseOrderDetailReportToolStripMenuItem.Text = "Print Purchase Order Detail Report All";
        printPurchaseOrderDetailReportToolStripMenuItem.Click += printPurchaseOrderDetailReportToolStripMenuItem_Click;
        // 
        // printPurchaseOrderDetailForSelectedPOToolStripMenuItem
        // 
        printPurchaseOrderDetailForSelectedPOToolStripMenuItem.Name = "printPurchaseOrderDetailForSelectedPOToolStripMenuItem";
        printPurchaseOrderDetailForSelectedPOToolStripMenuItem.Size = new System.Drawing.Size(382, 22);
        printPurchaseOrderDetailForSelectedPOToolStripMenuItem.Text = "Print Purchase Order Detail for Selected PO";
        printPurchaseOrderDetailForSelectedPOToolStripMenuItem.Click += printPurchaseOrderDetailForSelectedPOToolStripMenuItem_Click;
        // 
        // printPurchaseOrderEncumberanceToolStripMenuItem
        // 
        printPurchaseOrderEncumberanceToolStripMenuItem.Name = "printPurchaseOrderEncumberanceToolStripMenuItem";
        printPurchaseOrderEncumberanceToolStripMenuItem.Size = new System.Drawing.Size(382, 22);
        printPurchaseOrderEncumberanceToolStripMenuItem.Text = "Print Purchase Order Encumberance Detail for Selected PO";
        printPurchaseOrderEncumberanceToolStripMenuItem.Click += printPurchaseOrderEncumberanceToolStripMenuItem_Click;
        // 
        // accountControl1
        // 
        accountControl1.Allow100Object = false;
        accountControl1.Allow200Object = false;
        accountControl1.AllowAPObject = true;
        accountControl1.AllowAppropriated = false;
        accountControl1.AllowArchived = false;
        accountControl1.AllowBudgetScreen = true;
        accountControl1.AllowClearing = false;
        accountControl1.AllowNewAccounts = false;
        accountControl1.AutoSize = true;
        accountControl1.BudgetBalanceVisible = false;
        accountControl1.Description = "";
        accountControl1.Dimension1 = "3";
        accountControl1.Dimension2 = "11";
        accountControl1.Dimension3 = "";
        accountControl1.Dimension4 = "";
        accountControl1.Dimension5 = "";
        accountControl1.Dimension6 = "";
        accountControl1.Dimension7 = "";
        accountControl1.Dimension8 = "";
        accountControl1.Dimension9 = "";
        accountControl1.Editable = false;
        accountControl1.FiscalYear = 2023;
        accountControl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        accountControl1.Fund = 11;
        accountControl1.Location = new System.Drawing.Point(304, 189);
        accountControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        accountControl1.MinimumSize = new System.Drawing.Size(400, 0);
        accountControl1.Name = "accountControl1";
        accountControl1.Size = new System.Drawing.Size(556, 67);
        accountControl1.TabIndex = 51;
        c1ThemeController1.SetTheme(accountControl1, "(default)");
        // 
        // MainForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1126, 555);
        Controls.Add(txtEmployeeSearch);
        Controls.Add(cboFY);
        Controls.Add(cboFund);
        Controls.Add(txtGendesc);
        Controls.Add(txtVendor);
        Controls.Add(txtPOTotal);
        Controls.Add(dpPO);
        Controls.Add(txtEncNum);
        Controls.Add(label5);
        Controls.Add(label4);
        Controls.Add(btnOtherReports);
        Controls.Add(label3);
        Controls.Add(lblTotal);
        Controls.Add(lblPODate);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(lblEncNumber);
        Controls.Add(lblLineType);
        Controls.Add(btnExit);
        Controls.Add(btnChangeOrder);
        Controls.Add(btnPrintPO);
        Controls.Add(btnView);
        Controls.Add(flxDetail);
        Controls.Add(accountControl1);
        Controls.Add(flxList);
        Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        Name = "MainForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Payroll Purchase Orders";
        c1ThemeController1.SetTheme(this, "(default)");
        Load += MainForm_Load;
        ((System.ComponentModel.ISupportInitialize)flxList).EndInit();
        ((System.ComponentModel.ISupportInitialize)flxDetail).EndInit();
        ((System.ComponentModel.ISupportInitialize)dpPO).EndInit();
        ctxView.ResumeLayout(false);
        ctxPrint.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    private System.Windows.Forms.ComboBox cboFY;
    private System.Windows.Forms.TextBox txtEmployeeSearch;
    private C1.Win.C1FlexGrid.C1FlexGrid flxList;
    private System.Windows.Forms.ComboBox cboFund;
    private C1.Win.C1FlexGrid.C1FlexGrid flxDetail;
    private System.Windows.Forms.Button btnChangeOrder;
    private System.Windows.Forms.Button btnPrintPO;
    private System.Windows.Forms.Button btnView;
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label lblLineType;
    private System.Windows.Forms.Label lblEncNumber;
    private System.Windows.Forms.TextBox txtEncNum;
    private System.Windows.Forms.TextBox txtVendor;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtGendesc;
    private System.Windows.Forms.Label label2;
    private C1.Win.C1Input.C1DateEdit dpPO;
    private System.Windows.Forms.Label lblPODate;
    private System.Windows.Forms.TextBox txtPOTotal;
    private System.Windows.Forms.Label lblTotal;
    private CYBELIO.Winforms.Controls.AccountCode.AccountControl accountControl1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button btnOtherReports;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ContextMenuStrip ctxView;
    private System.Windows.Forms.ToolStripMenuItem displayAllPOActivityToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem displayAllPurchaseOrdersToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem displayPOActivityByCodeToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip ctxPrint;
    private System.Windows.Forms.ToolStripMenuItem printMultiplePurchaseOrdersToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem printPurchaseOrderDetailForSelectedPOToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem printPurchaseOrderDetailReportToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem printPurchaseOrderEncumberanceToolStripMenuItem;
}
