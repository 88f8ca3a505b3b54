namespace TrendsReqConvert.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::TrendsReqConvert.Forms.MainForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.groupDetail = new System.Windows.Forms.GroupBox();
            this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnApprove = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.menuStripReqConvert = new System.Windows.Forms.MenuStrip();
            this.mnuViewSpacer2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewApproverRequisitions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewByRequisitionStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewSubmittersBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewSpacer1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewPrintAssignedAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewSpacer3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewSendTestEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpIssuedNew = new C1.Win.Calendar.C1DateEdit();
            this.lblReviewer = new System.Windows.Forms.Label();
            this.lblSubmitterBalance = new System.Windows.Forms.Label();
            this.groupOptions = new System.Windows.Forms.GroupBox();
            this.txtCodeBalance = new System.Windows.Forms.TextBox();
            this.panelSelReviewer = new System.Windows.Forms.Panel();
            this.cboReviewerSel = new System.Windows.Forms.ComboBox();
            this.btnSetPDFPath = new System.Windows.Forms.Button();
            this.chkPDF = new System.Windows.Forms.CheckBox();
            this.txtSubmitterBalance = new System.Windows.Forms.TextBox();
            this.chkCombineVendor = new System.Windows.Forms.CheckBox();
            this.chkSelectReviewer = new System.Windows.Forms.CheckBox();
            this.chkReviewed = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.chkEmailEnabled = new System.Windows.Forms.CheckBox();
            this.lblCodeBalance = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.GridRequests = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cboApprover = new System.Windows.Forms.ComboBox();
            this.GridReviewer = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtRequisitionTotal = new System.Windows.Forms.TextBox();
            this.txtSubmitter = new System.Windows.Forms.TextBox();
            this.txtAttention = new System.Windows.Forms.TextBox();
            this.txtVendAttention = new System.Windows.Forms.TextBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.cboShipping = new System.Windows.Forms.ComboBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.cboVendor = new System.Windows.Forms.ComboBox();
            this.panelEncumbrance = new System.Windows.Forms.Panel();
            this.cboPOTypes = new System.Windows.Forms.ComboBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNoneAvailable = new System.Windows.Forms.TextBox();
            this.lblHdrRemarks = new System.Windows.Forms.Label();
            this.lblHdr3 = new System.Windows.Forms.Label();
            this.lblHdr2 = new System.Windows.Forms.Label();
            this.lblHdr1 = new System.Windows.Forms.Label();
            this.lblHdr6 = new System.Windows.Forms.Label();
            this.lblHdr7 = new System.Windows.Forms.Label();
            this.lblHdr5 = new System.Windows.Forms.Label();
            this.lblHdr4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblHdr10 = new System.Windows.Forms.Label();
            this.lblHdr9 = new System.Windows.Forms.Label();
            this.btnOwner = new System.Windows.Forms.Button();
            this.btnComments = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grpDisplayEmail = new System.Windows.Forms.GroupBox();
            this.lblDispEmail = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtLockedBy = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.groupDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            this.menuStripReqConvert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpIssuedNew)).BeginInit();
            this.groupOptions.SuspendLayout();
            this.panelSelReviewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReviewer)).BeginInit();
            this.panelEncumbrance.SuspendLayout();
            this.grpDisplayEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(125, 55);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(219, 28);
            this.cboFund.TabIndex = 1;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(8, 55);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(111, 28);
            this.cboFisyr.TabIndex = 0;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblFund.Location = new System.Drawing.Point(121, 31);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(50, 21);
            this.lblFund.TabIndex = 65;
            this.lblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblYear.Location = new System.Drawing.Point(4, 31);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(89, 21);
            this.lblYear.TabIndex = 66;
            this.lblYear.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // groupDetail
            // 
            this.groupDetail.Controls.Add(this.GridDetail);
            this.groupDetail.Location = new System.Drawing.Point(350, 389);
            this.groupDetail.Name = "groupDetail";
            this.groupDetail.Size = new System.Drawing.Size(954, 270);
            this.groupDetail.TabIndex = 3;
            this.groupDetail.TabStop = false;
            this.groupDetail.Text = "Line Items";
            this.c1ThemeController1.SetTheme(this.groupDetail, "(default)");
            // 
            // GridDetail
            // 
            this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridDetail.AllowEditing = false;
            this.GridDetail.ColumnInfo = "12,1,0,0,0,-1,Columns:";
            this.GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridDetail.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridDetail.Location = new System.Drawing.Point(8, 27);
            this.GridDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Rows.Count = 1;
            this.GridDetail.Rows.MinSize = 25;
            this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridDetail.ShowCellLabels = true;
            this.GridDetail.Size = new System.Drawing.Size(940, 233);
            this.GridDetail.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
            this.GridDetail.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetail_AfterResizeColumn);
            this.GridDetail.RowColChange += new System.EventHandler(this.GridDetail_RowColChange);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(850, 665);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(125, 38);
            this.btnReject.TabIndex = 5;
            this.btnReject.Text = "&Reject";
            this.c1ThemeController1.SetTheme(this.btnReject, "(default)");
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.Enabled = false;
            this.btnApprove.Location = new System.Drawing.Point(990, 665);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(125, 38);
            this.btnApprove.TabIndex = 6;
            this.btnApprove.Text = "&Convert";
            this.c1ThemeController1.SetTheme(this.btnApprove, "(default)");
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1150, 665);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(150, 38);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // menuStripReqConvert
            // 
            this.menuStripReqConvert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewSpacer2});
            this.menuStripReqConvert.Location = new System.Drawing.Point(0, 0);
            this.menuStripReqConvert.Name = "menuStripReqConvert";
            this.menuStripReqConvert.Size = new System.Drawing.Size(1284, 24);
            this.menuStripReqConvert.TabIndex = 93;
            this.menuStripReqConvert.Text = "menuStrip1";
            this.c1ThemeController1.SetTheme(this.menuStripReqConvert, "(default)");
            // 
            // mnuViewSpacer2
            // 
            this.mnuViewSpacer2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewApproverRequisitions,
            this.mnuViewByRequisitionStatus,
            this.mnuViewSubmittersBudget,
            this.mnuViewSpacer1,
            this.mnuViewPrintAssignedAccounts,
            this.mnuViewSpacer3,
            this.mnuViewSendTestEmail});
            this.mnuViewSpacer2.Name = "mnuViewSpacer2";
            this.mnuViewSpacer2.Size = new System.Drawing.Size(44, 20);
            this.mnuViewSpacer2.Tag = "-";
            this.mnuViewSpacer2.Text = "View";
            // 
            // mnuViewApproverRequisitions
            // 
            this.mnuViewApproverRequisitions.Name = "mnuViewApproverRequisitions";
            this.mnuViewApproverRequisitions.Size = new System.Drawing.Size(231, 22);
            this.mnuViewApproverRequisitions.Text = "Display Approver Requisitions";
            this.mnuViewApproverRequisitions.Click += new System.EventHandler(this.mnuViewApproverRequisitions_Click);
            // 
            // mnuViewByRequisitionStatus
            // 
            this.mnuViewByRequisitionStatus.Name = "mnuViewByRequisitionStatus";
            this.mnuViewByRequisitionStatus.Size = new System.Drawing.Size(231, 22);
            this.mnuViewByRequisitionStatus.Text = "View By Requisition Status";
            this.mnuViewByRequisitionStatus.Click += new System.EventHandler(this.mnuViewByRequisitionStatus_Click);
            // 
            // mnuViewSubmittersBudget
            // 
            this.mnuViewSubmittersBudget.Name = "mnuViewSubmittersBudget";
            this.mnuViewSubmittersBudget.Size = new System.Drawing.Size(231, 22);
            this.mnuViewSubmittersBudget.Text = "View Submitters Budget";
            this.mnuViewSubmittersBudget.Click += new System.EventHandler(this.mnuViewSubmittersBudget_Click);
            // 
            // mnuViewSpacer1
            // 
            this.mnuViewSpacer1.Name = "mnuViewSpacer1";
            this.mnuViewSpacer1.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuViewPrintAssignedAccounts
            // 
            this.mnuViewPrintAssignedAccounts.Name = "mnuViewPrintAssignedAccounts";
            this.mnuViewPrintAssignedAccounts.Size = new System.Drawing.Size(231, 22);
            this.mnuViewPrintAssignedAccounts.Text = "Print Account Assignments";
            this.mnuViewPrintAssignedAccounts.Click += new System.EventHandler(this.mnuViewPrintAssignedAccounts_Click);
            // 
            // mnuViewSpacer3
            // 
            this.mnuViewSpacer3.Name = "mnuViewSpacer3";
            this.mnuViewSpacer3.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuViewSendTestEmail
            // 
            this.mnuViewSendTestEmail.Name = "mnuViewSendTestEmail";
            this.mnuViewSendTestEmail.Size = new System.Drawing.Size(231, 22);
            this.mnuViewSendTestEmail.Text = "Send Test Email";
            this.mnuViewSendTestEmail.Click += new System.EventHandler(this.mnuViewSendTestEmail_Click);
            // 
            // dtpIssuedNew
            // 
            this.dtpIssuedNew.AcceptsTab = true;
            this.dtpIssuedNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpIssuedNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpIssuedNew.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpIssuedNew.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpIssuedNew.CustomFormat = "MMM-dd-yyyy";
            this.dtpIssuedNew.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.dtpIssuedNew.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(474));
            this.dtpIssuedNew.ExitOnLastChar = true;
            this.dtpIssuedNew.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpIssuedNew.GapHeight = 0;
            this.dtpIssuedNew.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpIssuedNew.InitialField = C1.Win.C1Input.DateTimeField.MonthNumeric;
            this.dtpIssuedNew.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            this.dtpIssuedNew.Location = new System.Drawing.Point(8, 78);
            this.dtpIssuedNew.MaskInfo.AutoTabWhenFilled = true;
            this.dtpIssuedNew.Name = "dtpIssuedNew";
            this.dtpIssuedNew.Size = new System.Drawing.Size(147, 25);
            this.dtpIssuedNew.TabIndex = 94;
            this.dtpIssuedNew.Tag = null;
            this.dtpIssuedNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpIssuedNew, "(default)");
            this.dtpIssuedNew.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // lblReviewer
            // 
            this.lblReviewer.Location = new System.Drawing.Point(4, 668);
            this.lblReviewer.Name = "lblReviewer";
            this.lblReviewer.Size = new System.Drawing.Size(340, 48);
            this.lblReviewer.TabIndex = 94;
            this.lblReviewer.Text = "Admin use ";
            this.c1ThemeController1.SetTheme(this.lblReviewer, "(default)");
            this.lblReviewer.Visible = false;
            // 
            // lblSubmitterBalance
            // 
            this.lblSubmitterBalance.AutoSize = true;
            this.lblSubmitterBalance.Location = new System.Drawing.Point(10, 16);
            this.lblSubmitterBalance.Name = "lblSubmitterBalance";
            this.lblSubmitterBalance.Size = new System.Drawing.Size(133, 20);
            this.lblSubmitterBalance.TabIndex = 96;
            this.lblSubmitterBalance.Text = "Submitter Balance:";
            this.c1ThemeController1.SetTheme(this.lblSubmitterBalance, "(default)");
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.txtCodeBalance);
            this.groupOptions.Controls.Add(this.panelSelReviewer);
            this.groupOptions.Controls.Add(this.btnSetPDFPath);
            this.groupOptions.Controls.Add(this.chkPDF);
            this.groupOptions.Controls.Add(this.txtSubmitterBalance);
            this.groupOptions.Controls.Add(this.chkCombineVendor);
            this.groupOptions.Controls.Add(this.chkSelectReviewer);
            this.groupOptions.Controls.Add(this.lblSubmitterBalance);
            this.groupOptions.Controls.Add(this.chkReviewed);
            this.groupOptions.Controls.Add(this.chkPrint);
            this.groupOptions.Controls.Add(this.chkEmailEnabled);
            this.groupOptions.Controls.Add(this.lblCodeBalance);
            this.groupOptions.Location = new System.Drawing.Point(8, 390);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(336, 272);
            this.groupOptions.TabIndex = 4;
            this.groupOptions.TabStop = false;
            this.c1ThemeController1.SetTheme(this.groupOptions, "(default)");
            // 
            // txtCodeBalance
            // 
            this.txtCodeBalance.Location = new System.Drawing.Point(170, 41);
            this.txtCodeBalance.MaxLength = 125;
            this.txtCodeBalance.Name = "txtCodeBalance";
            this.txtCodeBalance.ReadOnly = true;
            this.txtCodeBalance.Size = new System.Drawing.Size(152, 27);
            this.txtCodeBalance.TabIndex = 103;
            this.txtCodeBalance.TabStop = false;
            this.txtCodeBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtCodeBalance, "(default)");
            // 
            // panelSelReviewer
            // 
            this.panelSelReviewer.Controls.Add(this.cboReviewerSel);
            this.panelSelReviewer.Location = new System.Drawing.Point(240, 176);
            this.panelSelReviewer.Name = "panelSelReviewer";
            this.panelSelReviewer.Size = new System.Drawing.Size(260, 48);
            this.panelSelReviewer.TabIndex = 98;
            this.c1ThemeController1.SetTheme(this.panelSelReviewer, "(default)");
            this.panelSelReviewer.Visible = false;
            // 
            // cboReviewerSel
            // 
            this.cboReviewerSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReviewerSel.FormattingEnabled = true;
            this.cboReviewerSel.Location = new System.Drawing.Point(22, 4);
            this.cboReviewerSel.Name = "cboReviewerSel";
            this.cboReviewerSel.Size = new System.Drawing.Size(231, 28);
            this.cboReviewerSel.TabIndex = 96;
            this.cboReviewerSel.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboReviewerSel, "(default)");
            this.cboReviewerSel.SelectedIndexChanged += new System.EventHandler(this.cboReviewerSel_SelectedIndexChanged);
            // 
            // btnSetPDFPath
            // 
            this.btnSetPDFPath.Location = new System.Drawing.Point(184, 234);
            this.btnSetPDFPath.Name = "btnSetPDFPath";
            this.btnSetPDFPath.Size = new System.Drawing.Size(109, 30);
            this.btnSetPDFPath.TabIndex = 102;
            this.btnSetPDFPath.Text = "Set Path";
            this.c1ThemeController1.SetTheme(this.btnSetPDFPath, "(default)");
            this.btnSetPDFPath.UseVisualStyleBackColor = true;
            this.btnSetPDFPath.Click += new System.EventHandler(this.btnSetPDFPath_Click);
            // 
            // chkPDF
            // 
            this.chkPDF.AutoSize = true;
            this.chkPDF.Location = new System.Drawing.Point(42, 238);
            this.chkPDF.Name = "chkPDF";
            this.chkPDF.Size = new System.Drawing.Size(130, 24);
            this.chkPDF.TabIndex = 101;
            this.chkPDF.Text = "Save PDF of PO";
            this.c1ThemeController1.SetTheme(this.chkPDF, "(default)");
            this.chkPDF.UseVisualStyleBackColor = true;
            this.chkPDF.CheckedChanged += new System.EventHandler(this.chkPDF_CheckedChanged);
            // 
            // txtSubmitterBalance
            // 
            this.txtSubmitterBalance.Location = new System.Drawing.Point(8, 41);
            this.txtSubmitterBalance.MaxLength = 125;
            this.txtSubmitterBalance.Name = "txtSubmitterBalance";
            this.txtSubmitterBalance.ReadOnly = true;
            this.txtSubmitterBalance.Size = new System.Drawing.Size(152, 27);
            this.txtSubmitterBalance.TabIndex = 95;
            this.txtSubmitterBalance.TabStop = false;
            this.txtSubmitterBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtSubmitterBalance, "(default)");
            // 
            // chkCombineVendor
            // 
            this.chkCombineVendor.AutoSize = true;
            this.chkCombineVendor.Location = new System.Drawing.Point(42, 122);
            this.chkCombineVendor.Name = "chkCombineVendor";
            this.chkCombineVendor.Size = new System.Drawing.Size(159, 24);
            this.chkCombineVendor.TabIndex = 99;
            this.chkCombineVendor.Text = "Combine by Vendor";
            this.c1ThemeController1.SetTheme(this.chkCombineVendor, "(default)");
            this.toolTip1.SetToolTip(this.chkCombineVendor, " On selection, only display requisitions by same vendor ");
            this.chkCombineVendor.UseVisualStyleBackColor = true;
            this.chkCombineVendor.CheckedChanged += new System.EventHandler(this.chkCombineVendor_CheckedChanged);
            // 
            // chkSelectReviewer
            // 
            this.chkSelectReviewer.AutoSize = true;
            this.chkSelectReviewer.Location = new System.Drawing.Point(42, 148);
            this.chkSelectReviewer.Name = "chkSelectReviewer";
            this.chkSelectReviewer.Size = new System.Drawing.Size(152, 24);
            this.chkSelectReviewer.TabIndex = 97;
            this.chkSelectReviewer.Text = "Select by Reviewer";
            this.c1ThemeController1.SetTheme(this.chkSelectReviewer, "(default)");
            this.chkSelectReviewer.UseVisualStyleBackColor = true;
            this.chkSelectReviewer.CheckedChanged += new System.EventHandler(this.chkSelectReviewer_CheckedChanged);
            // 
            // chkReviewed
            // 
            this.chkReviewed.AutoSize = true;
            this.chkReviewed.Location = new System.Drawing.Point(42, 96);
            this.chkReviewed.Name = "chkReviewed";
            this.chkReviewed.Size = new System.Drawing.Size(176, 24);
            this.chkReviewed.TabIndex = 85;
            this.chkReviewed.Text = "Reviewed Requisitions";
            this.chkReviewed.UseVisualStyleBackColor = true;
            this.chkReviewed.CheckedChanged += new System.EventHandler(this.chkReviewed_CheckedChanged);
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(42, 200);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(81, 24);
            this.chkPrint.TabIndex = 100;
            this.chkPrint.Text = "Print PO";
            this.c1ThemeController1.SetTheme(this.chkPrint, "(default)");
            this.chkPrint.UseVisualStyleBackColor = true;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckedChanged);
            // 
            // chkEmailEnabled
            // 
            this.chkEmailEnabled.AutoSize = true;
            this.chkEmailEnabled.Location = new System.Drawing.Point(42, 174);
            this.chkEmailEnabled.Name = "chkEmailEnabled";
            this.chkEmailEnabled.Size = new System.Drawing.Size(123, 24);
            this.chkEmailEnabled.TabIndex = 91;
            this.chkEmailEnabled.Text = "Email Enabled";
            this.chkEmailEnabled.UseVisualStyleBackColor = true;
            this.chkEmailEnabled.CheckedChanged += new System.EventHandler(this.chkEmailEnabled_CheckedChanged);
            // 
            // lblCodeBalance
            // 
            this.lblCodeBalance.AutoSize = true;
            this.lblCodeBalance.Location = new System.Drawing.Point(172, 16);
            this.lblCodeBalance.Name = "lblCodeBalance";
            this.lblCodeBalance.Size = new System.Drawing.Size(103, 20);
            this.lblCodeBalance.TabIndex = 104;
            this.lblCodeBalance.Text = "Code Balance:";
            this.c1ThemeController1.SetTheme(this.lblCodeBalance, "(default)");
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(356, 665);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(125, 38);
            this.btnEdit.TabIndex = 95;
            this.btnEdit.Text = "&Edit";
            this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // GridRequests
            // 
            this.GridRequests.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridRequests.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.GridRequests.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.GridRequests.ExtendLastCol = true;
            this.GridRequests.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridRequests.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.GridRequests.Location = new System.Drawing.Point(8, 91);
            this.GridRequests.Margin = new System.Windows.Forms.Padding(4);
            this.GridRequests.Name = "GridRequests";
            this.GridRequests.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridRequests.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridRequests.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridRequests.Size = new System.Drawing.Size(336, 292);
            this.GridRequests.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.GridRequests, "(default)");
            this.GridRequests.RowColChange += new System.EventHandler(this.GridRequests_RowColChange);
            this.GridRequests.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridRequests_BeforeEdit);
            this.GridRequests.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridRequests_AfterEdit);
            // 
            // cboApprover
            // 
            this.cboApprover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboApprover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboApprover.FormattingEnabled = true;
            this.cboApprover.Location = new System.Drawing.Point(1024, 56);
            this.cboApprover.Name = "cboApprover";
            this.cboApprover.Size = new System.Drawing.Size(280, 28);
            this.cboApprover.TabIndex = 107;
            this.cboApprover.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboApprover, "(default)");
            // 
            // GridReviewer
            // 
            this.GridReviewer.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridReviewer.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridReviewer.ExtendLastCol = true;
            this.GridReviewer.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.GridReviewer.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.GridReviewer.Location = new System.Drawing.Point(1024, 116);
            this.GridReviewer.Name = "GridReviewer";
            this.GridReviewer.Rows.Count = 0;
            this.GridReviewer.Rows.Fixed = 0;
            this.GridReviewer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridReviewer.Size = new System.Drawing.Size(280, 265);
            this.GridReviewer.TabIndex = 99;
            this.GridReviewer.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridReviewer, "(default)");
            // 
            // txtRequisitionTotal
            // 
            this.txtRequisitionTotal.Location = new System.Drawing.Point(635, 58);
            this.txtRequisitionTotal.MaxLength = 125;
            this.txtRequisitionTotal.Name = "txtRequisitionTotal";
            this.txtRequisitionTotal.ReadOnly = true;
            this.txtRequisitionTotal.Size = new System.Drawing.Size(251, 27);
            this.txtRequisitionTotal.TabIndex = 115;
            this.txtRequisitionTotal.TabStop = false;
            this.txtRequisitionTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtRequisitionTotal, "(default)");
            // 
            // txtSubmitter
            // 
            this.txtSubmitter.Location = new System.Drawing.Point(635, 178);
            this.txtSubmitter.MaxLength = 125;
            this.txtSubmitter.Name = "txtSubmitter";
            this.txtSubmitter.ReadOnly = true;
            this.txtSubmitter.Size = new System.Drawing.Size(251, 27);
            this.txtSubmitter.TabIndex = 113;
            this.txtSubmitter.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtSubmitter, "(default)");
            // 
            // txtAttention
            // 
            this.txtAttention.Location = new System.Drawing.Point(635, 118);
            this.txtAttention.MaxLength = 125;
            this.txtAttention.Name = "txtAttention";
            this.txtAttention.ReadOnly = true;
            this.txtAttention.Size = new System.Drawing.Size(251, 27);
            this.txtAttention.TabIndex = 101;
            this.txtAttention.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtAttention, "(default)");
            // 
            // txtVendAttention
            // 
            this.txtVendAttention.Location = new System.Drawing.Point(635, 238);
            this.txtVendAttention.MaxLength = 125;
            this.txtVendAttention.Name = "txtVendAttention";
            this.txtVendAttention.ReadOnly = true;
            this.txtVendAttention.Size = new System.Drawing.Size(251, 27);
            this.txtVendAttention.TabIndex = 104;
            this.txtVendAttention.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtVendAttention, "(default)");
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(357, 294);
            this.txtComments.MaxLength = 2500;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ReadOnly = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(264, 89);
            this.txtComments.TabIndex = 112;
            this.txtComments.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtComments, "(default)");
            // 
            // cboShipping
            // 
            this.cboShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShipping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboShipping.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.cboShipping.FormattingEnabled = true;
            this.cboShipping.Location = new System.Drawing.Point(357, 118);
            this.cboShipping.Name = "cboShipping";
            this.cboShipping.Size = new System.Drawing.Size(264, 28);
            this.cboShipping.TabIndex = 100;
            this.cboShipping.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboShipping, "(default)");
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(357, 178);
            this.txtDescription.MaxLength = 125;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(264, 89);
            this.txtDescription.TabIndex = 98;
            this.txtDescription.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
            // 
            // cboVendor
            // 
            this.cboVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVendor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.cboVendor.FormattingEnabled = true;
            this.cboVendor.ItemHeight = 20;
            this.cboVendor.Location = new System.Drawing.Point(357, 58);
            this.cboVendor.MaxDropDownItems = 4;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(264, 28);
            this.cboVendor.TabIndex = 97;
            this.cboVendor.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboVendor, "(default)");
            // 
            // panelEncumbrance
            // 
            this.panelEncumbrance.Controls.Add(this.cboPOTypes);
            this.panelEncumbrance.Controls.Add(this.dtpIssuedNew);
            this.panelEncumbrance.Controls.Add(this.txtNumber);
            this.panelEncumbrance.Controls.Add(this.label2);
            this.panelEncumbrance.Controls.Add(this.label1);
            this.panelEncumbrance.Controls.Add(this.label4);
            this.panelEncumbrance.Location = new System.Drawing.Point(627, 273);
            this.panelEncumbrance.Name = "panelEncumbrance";
            this.panelEncumbrance.Size = new System.Drawing.Size(266, 110);
            this.panelEncumbrance.TabIndex = 119;
            this.c1ThemeController1.SetTheme(this.panelEncumbrance, "(default)");
            // 
            // cboPOTypes
            // 
            this.cboPOTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOTypes.Enabled = false;
            this.cboPOTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPOTypes.FormattingEnabled = true;
            this.cboPOTypes.Location = new System.Drawing.Point(140, 22);
            this.cboPOTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPOTypes.Name = "cboPOTypes";
            this.cboPOTypes.Size = new System.Drawing.Size(116, 28);
            this.cboPOTypes.TabIndex = 98;
            this.c1ThemeController1.SetTheme(this.cboPOTypes, "(default)");
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(8, 22);
            this.txtNumber.MaxLength = 5;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.ReadOnly = true;
            this.txtNumber.Size = new System.Drawing.Size(120, 27);
            this.txtNumber.TabIndex = 95;
            this.txtNumber.TabStop = false;
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 20);
            this.label2.TabIndex = 97;
            this.label2.Text = "PO Date:";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, -3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 96;
            this.label1.Text = "PO Number:";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(157, -3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 20);
            this.label4.TabIndex = 99;
            this.label4.Text = "Type:";
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // txtNoneAvailable
            // 
            this.txtNoneAvailable.Location = new System.Drawing.Point(357, 294);
            this.txtNoneAvailable.MaxLength = 125;
            this.txtNoneAvailable.Multiline = true;
            this.txtNoneAvailable.Name = "txtNoneAvailable";
            this.txtNoneAvailable.Size = new System.Drawing.Size(260, 89);
            this.txtNoneAvailable.TabIndex = 118;
            this.txtNoneAvailable.TabStop = false;
            this.txtNoneAvailable.Text = "No requisitions found for selected fiscal year and fund";
            this.c1ThemeController1.SetTheme(this.txtNoneAvailable, "(default)");
            // 
            // lblHdrRemarks
            // 
            this.lblHdrRemarks.AutoSize = true;
            this.lblHdrRemarks.Location = new System.Drawing.Point(354, 270);
            this.lblHdrRemarks.Name = "lblHdrRemarks";
            this.lblHdrRemarks.Size = new System.Drawing.Size(83, 20);
            this.lblHdrRemarks.TabIndex = 114;
            this.lblHdrRemarks.Text = "Comments:";
            this.c1ThemeController1.SetTheme(this.lblHdrRemarks, "(default)");
            // 
            // lblHdr3
            // 
            this.lblHdr3.AutoSize = true;
            this.lblHdr3.Location = new System.Drawing.Point(353, 154);
            this.lblHdr3.Name = "lblHdr3";
            this.lblHdr3.Size = new System.Drawing.Size(88, 20);
            this.lblHdr3.TabIndex = 106;
            this.lblHdr3.Text = "Description:";
            this.c1ThemeController1.SetTheme(this.lblHdr3, "(default)");
            // 
            // lblHdr2
            // 
            this.lblHdr2.AutoSize = true;
            this.lblHdr2.Location = new System.Drawing.Point(353, 94);
            this.lblHdr2.Name = "lblHdr2";
            this.lblHdr2.Size = new System.Drawing.Size(71, 20);
            this.lblHdr2.TabIndex = 103;
            this.lblHdr2.Text = "Shipping:";
            this.c1ThemeController1.SetTheme(this.lblHdr2, "(default)");
            // 
            // lblHdr1
            // 
            this.lblHdr1.AutoSize = true;
            this.lblHdr1.Location = new System.Drawing.Point(353, 34);
            this.lblHdr1.Name = "lblHdr1";
            this.lblHdr1.Size = new System.Drawing.Size(59, 20);
            this.lblHdr1.TabIndex = 102;
            this.lblHdr1.Text = "Vendor:";
            this.c1ThemeController1.SetTheme(this.lblHdr1, "(default)");
            // 
            // lblHdr6
            // 
            this.lblHdr6.AutoSize = true;
            this.lblHdr6.Location = new System.Drawing.Point(631, 34);
            this.lblHdr6.Name = "lblHdr6";
            this.lblHdr6.Size = new System.Drawing.Size(123, 20);
            this.lblHdr6.TabIndex = 116;
            this.lblHdr6.Text = "Requisition Total:";
            this.c1ThemeController1.SetTheme(this.lblHdr6, "(default)");
            // 
            // lblHdr7
            // 
            this.lblHdr7.AutoSize = true;
            this.lblHdr7.Location = new System.Drawing.Point(631, 94);
            this.lblHdr7.Name = "lblHdr7";
            this.lblHdr7.Size = new System.Drawing.Size(94, 20);
            this.lblHdr7.TabIndex = 111;
            this.lblHdr7.Text = "Attention To:";
            this.c1ThemeController1.SetTheme(this.lblHdr7, "(default)");
            // 
            // lblHdr5
            // 
            this.lblHdr5.AutoSize = true;
            this.lblHdr5.Location = new System.Drawing.Point(631, 214);
            this.lblHdr5.Name = "lblHdr5";
            this.lblHdr5.Size = new System.Drawing.Size(145, 20);
            this.lblHdr5.TabIndex = 110;
            this.lblHdr5.Text = "Vendor Attention To:";
            this.c1ThemeController1.SetTheme(this.lblHdr5, "(default)");
            // 
            // lblHdr4
            // 
            this.lblHdr4.AutoSize = true;
            this.lblHdr4.Location = new System.Drawing.Point(631, 154);
            this.lblHdr4.Name = "lblHdr4";
            this.lblHdr4.Size = new System.Drawing.Size(101, 20);
            this.lblHdr4.TabIndex = 105;
            this.lblHdr4.Text = "Submitted by:";
            this.c1ThemeController1.SetTheme(this.lblHdr4, "(default)");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label16.Location = new System.Drawing.Point(1179, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 17);
            this.label16.TabIndex = 117;
            this.label16.Text = "(Mandatory in bold)";
            this.c1ThemeController1.SetTheme(this.label16, "(default)");
            // 
            // lblHdr10
            // 
            this.lblHdr10.AutoSize = true;
            this.lblHdr10.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblHdr10.Location = new System.Drawing.Point(1020, 92);
            this.lblHdr10.Name = "lblHdr10";
            this.lblHdr10.Size = new System.Drawing.Size(88, 21);
            this.lblHdr10.TabIndex = 109;
            this.lblHdr10.Text = "Reviewers:";
            this.c1ThemeController1.SetTheme(this.lblHdr10, "(default)");
            // 
            // lblHdr9
            // 
            this.lblHdr9.AutoSize = true;
            this.lblHdr9.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblHdr9.Location = new System.Drawing.Point(1020, 32);
            this.lblHdr9.Name = "lblHdr9";
            this.lblHdr9.Size = new System.Drawing.Size(85, 21);
            this.lblHdr9.TabIndex = 108;
            this.lblHdr9.Text = "Approver:";
            this.c1ThemeController1.SetTheme(this.lblHdr9, "(default)");
            // 
            // btnOwner
            // 
            this.btnOwner.Location = new System.Drawing.Point(695, 665);
            this.btnOwner.Name = "btnOwner";
            this.btnOwner.Size = new System.Drawing.Size(125, 38);
            this.btnOwner.TabIndex = 96;
            this.btnOwner.TabStop = false;
            this.btnOwner.Text = "&Owner Screen";
            this.c1ThemeController1.SetTheme(this.btnOwner, "(default)");
            this.btnOwner.UseVisualStyleBackColor = true;
            this.btnOwner.Click += new System.EventHandler(this.btnOwner_Click);
            // 
            // btnComments
            // 
            this.btnComments.Image = ((System.Drawing.Image)(resources.GetObject("btnComments.Image")));
            this.btnComments.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComments.Location = new System.Drawing.Point(450, 268);
            this.btnComments.Name = "btnComments";
            this.btnComments.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnComments.Size = new System.Drawing.Size(28, 25);
            this.btnComments.TabIndex = 180;
            this.btnComments.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnComments, "(default)");
            this.toolTip1.SetToolTip(this.btnComments, " Add or edit comments ");
            this.btnComments.UseVisualStyleBackColor = true;
            this.btnComments.Click += new System.EventHandler(this.btnComments_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(644, 665);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(42, 38);
            this.btnRefresh.TabIndex = 181;
            this.c1ThemeController1.SetTheme(this.btnRefresh, "(default)");
            this.toolTip1.SetToolTip(this.btnRefresh, " Refresh ");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // grpDisplayEmail
            // 
            this.grpDisplayEmail.Controls.Add(this.lblDispEmail);
            this.grpDisplayEmail.Controls.Add(this.progressBar1);
            this.grpDisplayEmail.Location = new System.Drawing.Point(356, 268);
            this.grpDisplayEmail.Name = "grpDisplayEmail";
            this.grpDisplayEmail.Size = new System.Drawing.Size(530, 116);
            this.grpDisplayEmail.TabIndex = 182;
            this.grpDisplayEmail.TabStop = false;
            this.c1ThemeController1.SetTheme(this.grpDisplayEmail, "(default)");
            this.grpDisplayEmail.Visible = false;
            // 
            // lblDispEmail
            // 
            this.lblDispEmail.AutoSize = true;
            this.lblDispEmail.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblDispEmail.Location = new System.Drawing.Point(36, 24);
            this.lblDispEmail.Name = "lblDispEmail";
            this.lblDispEmail.Size = new System.Drawing.Size(124, 21);
            this.lblDispEmail.TabIndex = 104;
            this.lblDispEmail.Text = "Sending emails:";
            this.c1ThemeController1.SetTheme(this.lblDispEmail, "(default)");
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(30, 52);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(477, 26);
            this.progressBar1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(510, 665);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 38);
            this.btnClose.TabIndex = 183;
            this.btnClose.Text = "Close";
            this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
            this.toolTip1.SetToolTip(this.btnClose, " Closes (zero out) the requisition ");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtLockedBy
            // 
            this.txtLockedBy.BackColor = System.Drawing.Color.Red;
            this.txtLockedBy.ForeColor = System.Drawing.SystemColors.Window;
            this.txtLockedBy.Location = new System.Drawing.Point(8, 668);
            this.txtLockedBy.MaxLength = 125;
            this.txtLockedBy.Multiline = true;
            this.txtLockedBy.Name = "txtLockedBy";
            this.txtLockedBy.Size = new System.Drawing.Size(336, 31);
            this.txtLockedBy.TabIndex = 81;
            this.txtLockedBy.TabStop = false;
            this.txtLockedBy.Text = "Requisition On Hold: ";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button1.Location = new System.Drawing.Point(1323, 55);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 32);
            this.button1.TabIndex = 94;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpDisplayEmail);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnComments);
            this.Controls.Add(this.btnOwner);
            this.Controls.Add(this.GridReviewer);
            this.Controls.Add(this.cboApprover);
            this.Controls.Add(this.txtLockedBy);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.cboFisyr);
            this.Controls.Add(this.txtRequisitionTotal);
            this.Controls.Add(this.txtSubmitter);
            this.Controls.Add(this.txtAttention);
            this.Controls.Add(this.txtVendAttention);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.cboShipping);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.panelEncumbrance);
            this.Controls.Add(this.txtNoneAvailable);
            this.Controls.Add(this.lblHdrRemarks);
            this.Controls.Add(this.lblHdr3);
            this.Controls.Add(this.lblHdr2);
            this.Controls.Add(this.lblHdr1);
            this.Controls.Add(this.lblHdr6);
            this.Controls.Add(this.lblHdr7);
            this.Controls.Add(this.lblHdr5);
            this.Controls.Add(this.lblHdr4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblHdr10);
            this.Controls.Add(this.lblHdr9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblReviewer);
            this.Controls.Add(this.GridRequests);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.groupOptions);
            this.Controls.Add(this.menuStripReqConvert);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnApprove);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.groupDetail);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblFund);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripReqConvert;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Convert Requisitions";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.groupDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            this.menuStripReqConvert.ResumeLayout(false);
            this.menuStripReqConvert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpIssuedNew)).EndInit();
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            this.panelSelReviewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReviewer)).EndInit();
            this.panelEncumbrance.ResumeLayout(false);
            this.panelEncumbrance.PerformLayout();
            this.grpDisplayEmail.ResumeLayout(false);
            this.grpDisplayEmail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
