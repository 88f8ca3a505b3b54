namespace CYBELIO.Trends.Winforms.Forms
{
    partial class FrmAddDocsPO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDocsPO));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.LblYear = new System.Windows.Forms.Label();
            this.lblFund = new System.Windows.Forms.Label();
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.flxList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnAdd = new System.Windows.Forms.Button();
            this.flxDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.mnuOptionsDocs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDownloadSelectedPODocs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditPackageSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditPackageALLPO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditPackageOnlyOnesWithDocumentation = new System.Windows.Forms.ToolStripMenuItem();
            this.selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.createVendorAuditPackageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createFederalProgramsAuditPackageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printAListOfAllPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printListOfAllPOsWithoutDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationCleanupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBlankets = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAP = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTotalSpaceUsed = new System.Windows.Forms.Label();
            this.lblTip = new System.Windows.Forms.Label();
            this.createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.flxList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxDetail)).BeginInit();
            this.mnuOptionsDocs.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(12, 37);
            this.cboFisyr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(77, 29);
            this.cboFisyr.TabIndex = 10;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(95, 37);
            this.cboFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(276, 29);
            this.cboFund.TabIndex = 11;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // LblYear
            // 
            this.LblYear.AutoSize = true;
            this.LblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblYear.Location = new System.Drawing.Point(8, 12);
            this.LblYear.Name = "LblYear";
            this.LblYear.Size = new System.Drawing.Size(46, 21);
            this.LblYear.TabIndex = 32;
            this.LblYear.Text = "Year:";
            this.c1ThemeController1.SetTheme(this.LblYear, "(default)");
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.Location = new System.Drawing.Point(91, 12);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(50, 21);
            this.lblFund.TabIndex = 31;
            this.lblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(12, 94);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(359, 29);
            this.txtEmployeeSearch.TabIndex = 56;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(8, 70);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(249, 21);
            this.lblHeader.TabIndex = 58;
            this.lblHeader.Text = "Search by PO number or Vendor:";
            this.c1ThemeController1.SetTheme(this.lblHeader, "(default)");
            // 
            // flxList
            // 
            this.flxList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxList.AllowEditing = false;
            this.flxList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.flxList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.flxList.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t2{Visible:False;}\t";
            this.flxList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxList.Location = new System.Drawing.Point(12, 121);
            this.flxList.Name = "flxList";
            this.flxList.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxList.Rows.Count = 9;
            this.flxList.Rows.Fixed = 0;
            this.flxList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.flxList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxList.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
            this.flxList.Size = new System.Drawing.Size(359, 361);
            this.flxList.TabIndex = 57;
            this.c1ThemeController1.SetTheme(this.flxList, "(default)");
            this.flxList.RowColChange += new System.EventHandler(this.flxList_RowColChange);
            this.flxList.Click += new System.EventHandler(this.flxList_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(940, 453);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(143, 29);
            this.btnAdd.TabIndex = 59;
            this.btnAdd.Text = "Add Document(s)";
            this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // flxDetail
            // 
            this.flxDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.flxDetail.ColumnInfo = "10,1,0,0,0,-1,Columns:2{Style:\"DataType:System.String;TextAlign:LeftCenter;\";}\t4{Style:\"DataType:System.String;TextAlign:LeftCenter;ImageAlign:CenterCenter;\";}\t";
            this.flxDetail.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.flxDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxDetail.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxDetail.Location = new System.Drawing.Point(377, 94);
            this.flxDetail.Name = "flxDetail";
            this.flxDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxDetail.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.flxDetail.Size = new System.Drawing.Size(706, 353);
            this.flxDetail.TabIndex = 60;
            this.c1ThemeController1.SetTheme(this.flxDetail, "(default)");
            this.flxDetail.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxDetail_AfterEdit);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(819, 453);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(115, 29);
            this.btnDelete.TabIndex = 61;
            this.btnDelete.Text = "Remove";
            this.c1ThemeController1.SetTheme(this.btnDelete, "(default)");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(702, 453);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(111, 29);
            this.btnDownload.TabIndex = 62;
            this.btnDownload.Text = "Download";
            this.c1ThemeController1.SetTheme(this.btnDownload, "(default)");
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(377, 453);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(208, 29);
            this.btnOptions.TabIndex = 63;
            this.btnOptions.Text = "Options";
            this.c1ThemeController1.SetTheme(this.btnOptions, "(default)");
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(113, 500);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(929, 31);
            this.lblMessage.TabIndex = 72;
            this.lblMessage.Text = "Purchase orders with supporting documentation already added will show up in bold in the list.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblMessage, "(default)");
            // 
            // mnuOptionsDocs
            // 
            this.mnuOptionsDocs.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuOptionsDocs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDownloadSelectedPODocs,
            this.mnuAuditPackageSubMenu,
            this.documentationReportsToolStripMenuItem,
            this.documentationCleanupToolStripMenuItem,
            this.toolStripSeparator2,
            this.mnuBlankets,
            this.mnuPR,
            this.mnuAP,
            this.toolStripSeparator3,
            this.createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem});
            this.mnuOptionsDocs.Name = "mnuOptionsDocs";
            this.mnuOptionsDocs.Size = new System.Drawing.Size(412, 214);
            this.c1ThemeController1.SetTheme(this.mnuOptionsDocs, "(default)");
            // 
            // mnuDownloadSelectedPODocs
            // 
            this.mnuDownloadSelectedPODocs.Name = "mnuDownloadSelectedPODocs";
            this.mnuDownloadSelectedPODocs.Size = new System.Drawing.Size(411, 22);
            this.mnuDownloadSelectedPODocs.Text = "Download Selected PO Documentation";
            this.mnuDownloadSelectedPODocs.Click += new System.EventHandler(this.mnuDownloadSelectedPODocs_Click);
            // 
            // mnuAuditPackageSubMenu
            // 
            this.mnuAuditPackageSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAuditPackageALLPO,
            this.mnuAuditPackageOnlyOnesWithDocumentation,
            this.selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1,
            this.toolStripSeparator1,
            this.createVendorAuditPackageToolStripMenuItem,
            this.createFederalProgramsAuditPackageToolStripMenuItem});
            this.mnuAuditPackageSubMenu.Name = "mnuAuditPackageSubMenu";
            this.mnuAuditPackageSubMenu.Size = new System.Drawing.Size(411, 22);
            this.mnuAuditPackageSubMenu.Text = "Create Audit Package From Selected Fund";
            // 
            // mnuAuditPackageALLPO
            // 
            this.mnuAuditPackageALLPO.Name = "mnuAuditPackageALLPO";
            this.mnuAuditPackageALLPO.Size = new System.Drawing.Size(378, 22);
            this.mnuAuditPackageALLPO.Text = "Create Audit Package with ALL PO's";
            this.mnuAuditPackageALLPO.Click += new System.EventHandler(this.mnuAuditPackageALLPO_Click);
            // 
            // mnuAuditPackageOnlyOnesWithDocumentation
            // 
            this.mnuAuditPackageOnlyOnesWithDocumentation.Name = "mnuAuditPackageOnlyOnesWithDocumentation";
            this.mnuAuditPackageOnlyOnesWithDocumentation.Size = new System.Drawing.Size(378, 22);
            this.mnuAuditPackageOnlyOnesWithDocumentation.Text = "Create Audit Package with PO's that have Documentation";
            this.mnuAuditPackageOnlyOnesWithDocumentation.Click += new System.EventHandler(this.mnuAuditPackageOnlyOnesWithDocumentation_Click);
            // 
            // selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1
            // 
            this.selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1.Name = "selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1";
            this.selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1.Size = new System.Drawing.Size(378, 22);
            this.selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1.Text = "Create Audit Package With Select Purchase Orders";
            this.selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1.Click += new System.EventHandler(this.selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(375, 6);
            // 
            // createVendorAuditPackageToolStripMenuItem
            // 
            this.createVendorAuditPackageToolStripMenuItem.Name = "createVendorAuditPackageToolStripMenuItem";
            this.createVendorAuditPackageToolStripMenuItem.Size = new System.Drawing.Size(378, 22);
            this.createVendorAuditPackageToolStripMenuItem.Text = "Create Vendor Audit Package ";
            this.createVendorAuditPackageToolStripMenuItem.Click += new System.EventHandler(this.createVendorAuditPackageToolStripMenuItem_Click);
            // 
            // createFederalProgramsAuditPackageToolStripMenuItem
            // 
            this.createFederalProgramsAuditPackageToolStripMenuItem.Name = "createFederalProgramsAuditPackageToolStripMenuItem";
            this.createFederalProgramsAuditPackageToolStripMenuItem.Size = new System.Drawing.Size(378, 22);
            this.createFederalProgramsAuditPackageToolStripMenuItem.Text = "Create Federal Programs Audit Package";
            this.createFederalProgramsAuditPackageToolStripMenuItem.Click += new System.EventHandler(this.createFederalProgramsAuditPackageToolStripMenuItem_Click);
            // 
            // documentationReportsToolStripMenuItem
            // 
            this.documentationReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printAListOfAllPOToolStripMenuItem,
            this.printListOfAllPOsWithoutDocumentationToolStripMenuItem});
            this.documentationReportsToolStripMenuItem.Name = "documentationReportsToolStripMenuItem";
            this.documentationReportsToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.documentationReportsToolStripMenuItem.Text = "Documentation Reports";
            // 
            // printAListOfAllPOToolStripMenuItem
            // 
            this.printAListOfAllPOToolStripMenuItem.Name = "printAListOfAllPOToolStripMenuItem";
            this.printAListOfAllPOToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
            this.printAListOfAllPOToolStripMenuItem.Text = "Print List of all PO's with Documentation";
            this.printAListOfAllPOToolStripMenuItem.Click += new System.EventHandler(this.printAListOfAllPOToolStripMenuItem_Click);
            // 
            // printListOfAllPOsWithoutDocumentationToolStripMenuItem
            // 
            this.printListOfAllPOsWithoutDocumentationToolStripMenuItem.Name = "printListOfAllPOsWithoutDocumentationToolStripMenuItem";
            this.printListOfAllPOsWithoutDocumentationToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
            this.printListOfAllPOsWithoutDocumentationToolStripMenuItem.Text = "Print List of All PO's Without Documentation";
            this.printListOfAllPOsWithoutDocumentationToolStripMenuItem.Click += new System.EventHandler(this.printListOfAllPOsWithoutDocumentationToolStripMenuItem_Click);
            // 
            // documentationCleanupToolStripMenuItem
            // 
            this.documentationCleanupToolStripMenuItem.Name = "documentationCleanupToolStripMenuItem";
            this.documentationCleanupToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.documentationCleanupToolStripMenuItem.Text = "Documentation Cleanup";
            this.documentationCleanupToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(408, 6);
            // 
            // mnuBlankets
            // 
            this.mnuBlankets.Checked = true;
            this.mnuBlankets.CheckOnClick = true;
            this.mnuBlankets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuBlankets.Name = "mnuBlankets";
            this.mnuBlankets.Size = new System.Drawing.Size(411, 22);
            this.mnuBlankets.Text = "Show Blankets";
            this.mnuBlankets.Click += new System.EventHandler(this.Filters_Click);
            // 
            // mnuPR
            // 
            this.mnuPR.Checked = true;
            this.mnuPR.CheckOnClick = true;
            this.mnuPR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuPR.Name = "mnuPR";
            this.mnuPR.Size = new System.Drawing.Size(411, 22);
            this.mnuPR.Text = "Show Payroll Purchase Orders";
            this.mnuPR.Click += new System.EventHandler(this.Filters_Click);
            // 
            // mnuAP
            // 
            this.mnuAP.Checked = true;
            this.mnuAP.CheckOnClick = true;
            this.mnuAP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAP.Name = "mnuAP";
            this.mnuAP.Size = new System.Drawing.Size(411, 22);
            this.mnuAP.Text = "Show AP Purchase Orders";
            this.mnuAP.Click += new System.EventHandler(this.Filters_Click);
            // 
            // lblTotalSpaceUsed
            // 
            this.lblTotalSpaceUsed.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSpaceUsed.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalSpaceUsed.Location = new System.Drawing.Point(488, 9);
            this.lblTotalSpaceUsed.Name = "lblTotalSpaceUsed";
            this.lblTotalSpaceUsed.Size = new System.Drawing.Size(595, 29);
            this.lblTotalSpaceUsed.TabIndex = 64;
            this.lblTotalSpaceUsed.Text = "Total Space Used:";
            this.lblTotalSpaceUsed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.ForeColor = System.Drawing.Color.Blue;
            this.lblTip.Location = new System.Drawing.Point(183, 500);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(37, 21);
            this.lblTip.TabIndex = 71;
            this.lblTip.Text = "Tip:";
            // 
            // createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem
            // 
            this.createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem.Name = "createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem";
            this.createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem.Text = "Create Zipped Folder With all Purchase Orders for Selected Fund";
            this.createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem.Click += new System.EventHandler(this.createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(408, 6);
            // 
            // FrmAddDocsPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 531);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTotalSpaceUsed);
            this.Controls.Add(this.cboFisyr);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.txtEmployeeSearch);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.flxDetail);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.flxList);
            this.Controls.Add(this.LblYear);
            this.Controls.Add(this.lblFund);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmAddDocsPO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Supporting Documentation";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmAddDocs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxDetail)).EndInit();
            this.mnuOptionsDocs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.Label LblYear;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.TextBox txtEmployeeSearch;
        private System.Windows.Forms.Label lblHeader;
        private C1.Win.C1FlexGrid.C1FlexGrid flxList;
        private System.Windows.Forms.Button btnAdd;
        private C1.Win.C1FlexGrid.C1FlexGrid flxDetail;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.Label lblTotalSpaceUsed;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ContextMenuStrip mnuOptionsDocs;
        private System.Windows.Forms.ToolStripMenuItem mnuDownloadSelectedPODocs;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditPackageSubMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditPackageALLPO;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditPackageOnlyOnesWithDocumentation;
        private System.Windows.Forms.ToolStripMenuItem selectMultiplePOsToDownloadDocumentationForToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem documentationCleanupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem createVendorAuditPackageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createFederalProgramsAuditPackageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentationReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printAListOfAllPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printListOfAllPOsWithoutDocumentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuBlankets;
        private System.Windows.Forms.ToolStripMenuItem mnuPR;
        private System.Windows.Forms.ToolStripMenuItem mnuAP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem createZippedFolderWithAllPurchaseOrdersForSelectedFundToolStripMenuItem;
    }
}
