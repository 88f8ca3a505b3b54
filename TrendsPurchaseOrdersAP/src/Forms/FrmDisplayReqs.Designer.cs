namespace TrendsPurchaseOrdersAP.Forms
{
    partial class FrmDisplayReqs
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDisplayReqs));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.GridRequisitions = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupHeader = new System.Windows.Forms.GroupBox();
            this.cboSubmitters = new System.Windows.Forms.ComboBox();
            this.txtShipping = new System.Windows.Forms.TextBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.txtPOType = new System.Windows.Forms.TextBox();
            this.txtSubmitter = new System.Windows.Forms.TextBox();
            this.txtVendAttention = new System.Windows.Forms.TextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtAttention = new System.Windows.Forms.TextBox();
            this.txtRequisitionTotal = new System.Windows.Forms.TextBox();
            this.btnPrintGrid = new System.Windows.Forms.Button();
            this.rdoByVendor = new System.Windows.Forms.RadioButton();
            this.rdoByNumber = new System.Windows.Forms.RadioButton();
            this.btnPrintPO = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtPOIssued = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LblPOType = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.txtPONumber = new System.Windows.Forms.TextBox();
            this.LblNumber = new System.Windows.Forms.Label();
            this.LblIssued = new System.Windows.Forms.Label();
            this.lblHdr6 = new System.Windows.Forms.Label();
            this.lblHdrRemarks = new System.Windows.Forms.Label();
            this.lblHdr7 = new System.Windows.Forms.Label();
            this.lblHdr5 = new System.Windows.Forms.Label();
            this.lblHdr3 = new System.Windows.Forms.Label();
            this.lblHdr4 = new System.Windows.Forms.Label();
            this.lblHdr2 = new System.Windows.Forms.Label();
            this.lblHdr1 = new System.Windows.Forms.Label();
            this.txtNoneAvailable = new System.Windows.Forms.TextBox();
            this.chkSubmitter = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GridWork = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridReqByVendor = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRequisitions)).BeginInit();
            this.groupHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReqByVendor)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDetail
            // 
            this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridDetail.AllowEditing = false;
            this.GridDetail.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridDetail.ExtendLastCol = true;
            this.GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridDetail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridDetail.Location = new System.Drawing.Point(282, 414);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Rows.Count = 1;
            this.GridDetail.Rows.MinSize = 25;
            this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridDetail.Size = new System.Drawing.Size(834, 335);
            this.GridDetail.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(108, 34);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(166, 28);
            this.cboFund.TabIndex = 68;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(14, 34);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(78, 29);
            this.cboFisyr.TabIndex = 67;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.Location = new System.Drawing.Point(104, 10);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(50, 21);
            this.lblFund.TabIndex = 70;
            this.lblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(8, 10);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(46, 21);
            this.lblYear.TabIndex = 71;
            this.lblYear.Text = "Year:";
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // GridRequisitions
            // 
            this.GridRequisitions.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridRequisitions.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridRequisitions.ExtendLastCol = true;
            this.GridRequisitions.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridRequisitions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridRequisitions.Location = new System.Drawing.Point(12, 72);
            this.GridRequisitions.Name = "GridRequisitions";
            this.GridRequisitions.Rows.Count = 1;
            this.GridRequisitions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridRequisitions.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridRequisitions.Size = new System.Drawing.Size(262, 334);
            this.GridRequisitions.TabIndex = 69;
            this.GridRequisitions.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridRequisitions, "(default)");
            this.GridRequisitions.RowColChange += new System.EventHandler(this.GridRequisitions_RowColChange);
            this.GridRequisitions.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridRequisitions_BeforeEdit);
            // 
            // groupHeader
            // 
            this.groupHeader.Controls.Add(this.cboSubmitters);
            this.groupHeader.Controls.Add(this.txtShipping);
            this.groupHeader.Controls.Add(this.txtStatus);
            this.groupHeader.Controls.Add(this.txtVendor);
            this.groupHeader.Controls.Add(this.txtPOType);
            this.groupHeader.Controls.Add(this.txtSubmitter);
            this.groupHeader.Controls.Add(this.txtVendAttention);
            this.groupHeader.Controls.Add(this.txtRemarks);
            this.groupHeader.Controls.Add(this.txtDescription);
            this.groupHeader.Controls.Add(this.txtAttention);
            this.groupHeader.Controls.Add(this.txtRequisitionTotal);
            this.groupHeader.Controls.Add(this.btnPrintGrid);
            this.groupHeader.Controls.Add(this.rdoByVendor);
            this.groupHeader.Controls.Add(this.rdoByNumber);
            this.groupHeader.Controls.Add(this.btnPrintPO);
            this.groupHeader.Controls.Add(this.btnClose);
            this.groupHeader.Controls.Add(this.txtPOIssued);
            this.groupHeader.Controls.Add(this.groupBox1);
            this.groupHeader.Controls.Add(this.LblPOType);
            this.groupHeader.Controls.Add(this.LblStatus);
            this.groupHeader.Controls.Add(this.txtPONumber);
            this.groupHeader.Controls.Add(this.LblNumber);
            this.groupHeader.Controls.Add(this.LblIssued);
            this.groupHeader.Controls.Add(this.lblHdr6);
            this.groupHeader.Controls.Add(this.lblHdrRemarks);
            this.groupHeader.Controls.Add(this.lblHdr7);
            this.groupHeader.Controls.Add(this.lblHdr5);
            this.groupHeader.Controls.Add(this.lblHdr3);
            this.groupHeader.Controls.Add(this.lblHdr4);
            this.groupHeader.Controls.Add(this.lblHdr2);
            this.groupHeader.Controls.Add(this.lblHdr1);
            this.groupHeader.Controls.Add(this.txtNoneAvailable);
            this.groupHeader.Controls.Add(this.chkSubmitter);
            this.groupHeader.Location = new System.Drawing.Point(282, 22);
            this.groupHeader.Name = "groupHeader";
            this.groupHeader.Size = new System.Drawing.Size(834, 386);
            this.groupHeader.TabIndex = 72;
            this.groupHeader.TabStop = false;
            this.c1ThemeController1.SetTheme(this.groupHeader, "(default)");
            // 
            // cboSubmitters
            // 
            this.cboSubmitters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubmitters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSubmitters.FormattingEnabled = true;
            this.cboSubmitters.Location = new System.Drawing.Point(536, 188);
            this.cboSubmitters.Name = "cboSubmitters";
            this.cboSubmitters.Size = new System.Drawing.Size(207, 29);
            this.cboSubmitters.TabIndex = 103;
            this.cboSubmitters.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboSubmitters, "(default)");
            this.cboSubmitters.SelectedIndexChanged += new System.EventHandler(this.cboSubmitters_SelectedIndexChanged);
            // 
            // txtShipping
            // 
            this.txtShipping.Enabled = false;
            this.txtShipping.Location = new System.Drawing.Point(12, 104);
            this.txtShipping.MaxLength = 125;
            this.txtShipping.Name = "txtShipping";
            this.txtShipping.ReadOnly = true;
            this.txtShipping.Size = new System.Drawing.Size(234, 29);
            this.txtShipping.TabIndex = 119;
            this.txtShipping.TabStop = false;
            this.txtShipping.Text = "Shipping:";
            this.c1ThemeController1.SetTheme(this.txtShipping, "(default)");
            // 
            // txtStatus
            // 
            this.txtStatus.Enabled = false;
            this.txtStatus.Location = new System.Drawing.Point(258, 44);
            this.txtStatus.MaxLength = 125;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(107, 29);
            this.txtStatus.TabIndex = 118;
            this.txtStatus.TabStop = false;
            this.txtStatus.Text = "Status:";
            this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtStatus, "(default)");
            // 
            // txtVendor
            // 
            this.txtVendor.Enabled = false;
            this.txtVendor.Location = new System.Drawing.Point(12, 44);
            this.txtVendor.MaxLength = 125;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.ReadOnly = true;
            this.txtVendor.Size = new System.Drawing.Size(234, 29);
            this.txtVendor.TabIndex = 117;
            this.txtVendor.TabStop = false;
            this.txtVendor.Text = "Vendor:";
            this.c1ThemeController1.SetTheme(this.txtVendor, "(default)");
            // 
            // txtPOType
            // 
            this.txtPOType.Enabled = false;
            this.txtPOType.Location = new System.Drawing.Point(732, 47);
            this.txtPOType.MaxLength = 5;
            this.txtPOType.Name = "txtPOType";
            this.txtPOType.ReadOnly = true;
            this.txtPOType.Size = new System.Drawing.Size(88, 29);
            this.txtPOType.TabIndex = 115;
            this.txtPOType.TabStop = false;
            this.txtPOType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPOType, "(default)");
            // 
            // txtSubmitter
            // 
            this.txtSubmitter.Enabled = false;
            this.txtSubmitter.Location = new System.Drawing.Point(258, 164);
            this.txtSubmitter.MaxLength = 125;
            this.txtSubmitter.Name = "txtSubmitter";
            this.txtSubmitter.ReadOnly = true;
            this.txtSubmitter.Size = new System.Drawing.Size(234, 29);
            this.txtSubmitter.TabIndex = 88;
            this.txtSubmitter.TabStop = false;
            this.txtSubmitter.Text = "Submitted by:";
            this.c1ThemeController1.SetTheme(this.txtSubmitter, "(default)");
            // 
            // txtVendAttention
            // 
            this.txtVendAttention.Enabled = false;
            this.txtVendAttention.Location = new System.Drawing.Point(258, 224);
            this.txtVendAttention.MaxLength = 125;
            this.txtVendAttention.Name = "txtVendAttention";
            this.txtVendAttention.ReadOnly = true;
            this.txtVendAttention.Size = new System.Drawing.Size(234, 29);
            this.txtVendAttention.TabIndex = 77;
            this.txtVendAttention.TabStop = false;
            this.txtVendAttention.Text = "Vendor Attn:";
            this.c1ThemeController1.SetTheme(this.txtVendAttention, "(default)");
            // 
            // txtRemarks
            // 
            this.txtRemarks.Enabled = false;
            this.txtRemarks.Location = new System.Drawing.Point(12, 280);
            this.txtRemarks.MaxLength = 125;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ReadOnly = true;
            this.txtRemarks.Size = new System.Drawing.Size(230, 89);
            this.txtRemarks.TabIndex = 87;
            this.txtRemarks.TabStop = false;
            this.txtRemarks.Text = "Remarks";
            this.c1ThemeController1.SetTheme(this.txtRemarks, "(default)");
            // 
            // txtDescription
            // 
            this.txtDescription.Enabled = false;
            this.txtDescription.Location = new System.Drawing.Point(12, 164);
            this.txtDescription.MaxLength = 125;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(230, 89);
            this.txtDescription.TabIndex = 12;
            this.txtDescription.TabStop = false;
            this.txtDescription.Text = "Description";
            this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
            // 
            // txtAttention
            // 
            this.txtAttention.Enabled = false;
            this.txtAttention.Location = new System.Drawing.Point(258, 104);
            this.txtAttention.MaxLength = 125;
            this.txtAttention.Name = "txtAttention";
            this.txtAttention.ReadOnly = true;
            this.txtAttention.Size = new System.Drawing.Size(234, 29);
            this.txtAttention.TabIndex = 73;
            this.txtAttention.TabStop = false;
            this.txtAttention.Text = "Attention To:";
            this.c1ThemeController1.SetTheme(this.txtAttention, "(default)");
            // 
            // txtRequisitionTotal
            // 
            this.txtRequisitionTotal.Enabled = false;
            this.txtRequisitionTotal.Location = new System.Drawing.Point(371, 44);
            this.txtRequisitionTotal.MaxLength = 125;
            this.txtRequisitionTotal.Name = "txtRequisitionTotal";
            this.txtRequisitionTotal.ReadOnly = true;
            this.txtRequisitionTotal.Size = new System.Drawing.Size(122, 29);
            this.txtRequisitionTotal.TabIndex = 90;
            this.txtRequisitionTotal.TabStop = false;
            this.txtRequisitionTotal.Text = "0.00";
            this.txtRequisitionTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtRequisitionTotal, "(default)");
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(692, 242);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(128, 32);
            this.btnPrintGrid.TabIndex = 111;
            this.btnPrintGrid.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
            this.btnPrintGrid.UseVisualStyleBackColor = true;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // rdoByVendor
            // 
            this.rdoByVendor.AutoSize = true;
            this.rdoByVendor.Location = new System.Drawing.Point(536, 272);
            this.rdoByVendor.Name = "rdoByVendor";
            this.rdoByVendor.Size = new System.Drawing.Size(127, 25);
            this.rdoByVendor.TabIndex = 110;
            this.rdoByVendor.TabStop = true;
            this.rdoByVendor.Text = "List by Vendor";
            this.c1ThemeController1.SetTheme(this.rdoByVendor, "(default)");
            this.rdoByVendor.UseVisualStyleBackColor = true;
            this.rdoByVendor.CheckedChanged += new System.EventHandler(this.rdoByVendor_CheckedChanged);
            // 
            // rdoByNumber
            // 
            this.rdoByNumber.AutoSize = true;
            this.rdoByNumber.Location = new System.Drawing.Point(536, 241);
            this.rdoByNumber.Name = "rdoByNumber";
            this.rdoByNumber.Size = new System.Drawing.Size(135, 25);
            this.rdoByNumber.TabIndex = 109;
            this.rdoByNumber.TabStop = true;
            this.rdoByNumber.Text = "List by Number";
            this.c1ThemeController1.SetTheme(this.rdoByNumber, "(default)");
            this.rdoByNumber.UseVisualStyleBackColor = true;
            this.rdoByNumber.CheckedChanged += new System.EventHandler(this.rdoByNumber_CheckedChanged);
            // 
            // btnPrintPO
            // 
            this.btnPrintPO.Enabled = false;
            this.btnPrintPO.Location = new System.Drawing.Point(692, 293);
            this.btnPrintPO.Name = "btnPrintPO";
            this.btnPrintPO.Size = new System.Drawing.Size(128, 32);
            this.btnPrintPO.TabIndex = 108;
            this.btnPrintPO.Text = "Print PO";
            this.c1ThemeController1.SetTheme(this.btnPrintPO, "(default)");
            this.btnPrintPO.UseVisualStyleBackColor = true;
            this.btnPrintPO.Click += new System.EventHandler(this.btnPrintPO_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(691, 344);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(128, 32);
            this.btnClose.TabIndex = 107;
            this.btnClose.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPOIssued
            // 
            this.txtPOIssued.Enabled = false;
            this.txtPOIssued.Location = new System.Drawing.Point(610, 47);
            this.txtPOIssued.MaxLength = 5;
            this.txtPOIssued.Name = "txtPOIssued";
            this.txtPOIssued.ReadOnly = true;
            this.txtPOIssued.Size = new System.Drawing.Size(116, 29);
            this.txtPOIssued.TabIndex = 106;
            this.txtPOIssued.TabStop = false;
            this.txtPOIssued.Text = "May 22, 2022";
            this.txtPOIssued.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPOIssued, "(default)");
            // 
            // groupBox1
            // 
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(506, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2, 425);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
            // 
            // LblPOType
            // 
            this.LblPOType.AutoSize = true;
            this.LblPOType.Enabled = false;
            this.LblPOType.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPOType.Location = new System.Drawing.Point(728, 24);
            this.LblPOType.Name = "LblPOType";
            this.LblPOType.Size = new System.Drawing.Size(43, 20);
            this.LblPOType.TabIndex = 100;
            this.LblPOType.Text = "Type:";
            this.c1ThemeController1.SetTheme(this.LblPOType, "(default)");
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.Enabled = false;
            this.LblStatus.Location = new System.Drawing.Point(254, 20);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(55, 21);
            this.LblStatus.TabIndex = 101;
            this.LblStatus.Text = "Status:";
            this.c1ThemeController1.SetTheme(this.LblStatus, "(default)");
            // 
            // txtPONumber
            // 
            this.txtPONumber.Enabled = false;
            this.txtPONumber.Location = new System.Drawing.Point(521, 47);
            this.txtPONumber.MaxLength = 5;
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.ReadOnly = true;
            this.txtPONumber.Size = new System.Drawing.Size(83, 29);
            this.txtPONumber.TabIndex = 94;
            this.txtPONumber.TabStop = false;
            this.txtPONumber.Text = "0";
            this.txtPONumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPONumber, "(default)");
            // 
            // LblNumber
            // 
            this.LblNumber.AutoSize = true;
            this.LblNumber.Enabled = false;
            this.LblNumber.Location = new System.Drawing.Point(517, 23);
            this.LblNumber.Name = "LblNumber";
            this.LblNumber.Size = new System.Drawing.Size(34, 21);
            this.LblNumber.TabIndex = 97;
            this.LblNumber.Text = "PO:";
            this.c1ThemeController1.SetTheme(this.LblNumber, "(default)");
            // 
            // LblIssued
            // 
            this.LblIssued.AutoSize = true;
            this.LblIssued.Enabled = false;
            this.LblIssued.Location = new System.Drawing.Point(606, 23);
            this.LblIssued.Name = "LblIssued";
            this.LblIssued.Size = new System.Drawing.Size(57, 21);
            this.LblIssued.TabIndex = 96;
            this.LblIssued.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.LblIssued, "(default)");
            // 
            // lblHdr6
            // 
            this.lblHdr6.AutoSize = true;
            this.lblHdr6.Enabled = false;
            this.lblHdr6.Location = new System.Drawing.Point(366, 20);
            this.lblHdr6.Name = "lblHdr6";
            this.lblHdr6.Size = new System.Drawing.Size(127, 21);
            this.lblHdr6.TabIndex = 91;
            this.lblHdr6.Text = "Requisition Total:";
            this.c1ThemeController1.SetTheme(this.lblHdr6, "(default)");
            // 
            // lblHdrRemarks
            // 
            this.lblHdrRemarks.AutoSize = true;
            this.lblHdrRemarks.Enabled = false;
            this.lblHdrRemarks.Location = new System.Drawing.Point(8, 256);
            this.lblHdrRemarks.Name = "lblHdrRemarks";
            this.lblHdrRemarks.Size = new System.Drawing.Size(74, 21);
            this.lblHdrRemarks.TabIndex = 89;
            this.lblHdrRemarks.Text = "Remarks:";
            this.c1ThemeController1.SetTheme(this.lblHdrRemarks, "(default)");
            // 
            // lblHdr7
            // 
            this.lblHdr7.AutoSize = true;
            this.lblHdr7.Enabled = false;
            this.lblHdr7.Location = new System.Drawing.Point(254, 80);
            this.lblHdr7.Name = "lblHdr7";
            this.lblHdr7.Size = new System.Drawing.Size(96, 21);
            this.lblHdr7.TabIndex = 86;
            this.lblHdr7.Text = "Attention To:";
            this.c1ThemeController1.SetTheme(this.lblHdr7, "(default)");
            // 
            // lblHdr5
            // 
            this.lblHdr5.AutoSize = true;
            this.lblHdr5.Enabled = false;
            this.lblHdr5.Location = new System.Drawing.Point(254, 200);
            this.lblHdr5.Name = "lblHdr5";
            this.lblHdr5.Size = new System.Drawing.Size(150, 21);
            this.lblHdr5.TabIndex = 85;
            this.lblHdr5.Text = "Vendor Attention To:";
            this.c1ThemeController1.SetTheme(this.lblHdr5, "(default)");
            // 
            // lblHdr3
            // 
            this.lblHdr3.AutoSize = true;
            this.lblHdr3.Enabled = false;
            this.lblHdr3.Location = new System.Drawing.Point(8, 140);
            this.lblHdr3.Name = "lblHdr3";
            this.lblHdr3.Size = new System.Drawing.Size(92, 21);
            this.lblHdr3.TabIndex = 80;
            this.lblHdr3.Text = "Description:";
            this.c1ThemeController1.SetTheme(this.lblHdr3, "(default)");
            // 
            // lblHdr4
            // 
            this.lblHdr4.AutoSize = true;
            this.lblHdr4.Enabled = false;
            this.lblHdr4.Location = new System.Drawing.Point(254, 140);
            this.lblHdr4.Name = "lblHdr4";
            this.lblHdr4.Size = new System.Drawing.Size(106, 21);
            this.lblHdr4.TabIndex = 78;
            this.lblHdr4.Text = "Submitted by:";
            this.c1ThemeController1.SetTheme(this.lblHdr4, "(default)");
            // 
            // lblHdr2
            // 
            this.lblHdr2.AutoSize = true;
            this.lblHdr2.Enabled = false;
            this.lblHdr2.Location = new System.Drawing.Point(8, 80);
            this.lblHdr2.Name = "lblHdr2";
            this.lblHdr2.Size = new System.Drawing.Size(75, 21);
            this.lblHdr2.TabIndex = 76;
            this.lblHdr2.Text = "Shipping:";
            this.c1ThemeController1.SetTheme(this.lblHdr2, "(default)");
            // 
            // lblHdr1
            // 
            this.lblHdr1.AutoSize = true;
            this.lblHdr1.Enabled = false;
            this.lblHdr1.Location = new System.Drawing.Point(8, 20);
            this.lblHdr1.Name = "lblHdr1";
            this.lblHdr1.Size = new System.Drawing.Size(63, 21);
            this.lblHdr1.TabIndex = 75;
            this.lblHdr1.Text = "Vendor:";
            this.c1ThemeController1.SetTheme(this.lblHdr1, "(default)");
            // 
            // txtNoneAvailable
            // 
            this.txtNoneAvailable.BackColor = System.Drawing.SystemColors.Control;
            this.txtNoneAvailable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNoneAvailable.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoneAvailable.ForeColor = System.Drawing.Color.Blue;
            this.txtNoneAvailable.Location = new System.Drawing.Point(258, 326);
            this.txtNoneAvailable.MaxLength = 125;
            this.txtNoneAvailable.Multiline = true;
            this.txtNoneAvailable.Name = "txtNoneAvailable";
            this.txtNoneAvailable.ReadOnly = true;
            this.txtNoneAvailable.Size = new System.Drawing.Size(234, 43);
            this.txtNoneAvailable.TabIndex = 93;
            this.txtNoneAvailable.TabStop = false;
            this.txtNoneAvailable.Text = "No requisitions found for selected fiscal year and fund";
            this.txtNoneAvailable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNoneAvailable.VisibleChanged += new System.EventHandler(this.txtNoneAvailable_VisibleChanged);
            // 
            // chkSubmitter
            // 
            this.chkSubmitter.AutoSize = true;
            this.chkSubmitter.Location = new System.Drawing.Point(532, 160);
            this.chkSubmitter.Name = "chkSubmitter";
            this.chkSubmitter.Size = new System.Drawing.Size(125, 25);
            this.chkSubmitter.TabIndex = 116;
            this.chkSubmitter.TabStop = false;
            this.chkSubmitter.Text = "Submitted by:";
            this.c1ThemeController1.SetTheme(this.chkSubmitter, "(default)");
            this.chkSubmitter.UseVisualStyleBackColor = true;
            this.chkSubmitter.CheckedChanged += new System.EventHandler(this.chkSubmitter_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1155, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 20);
            this.label1.TabIndex = 104;
            this.label1.Text = "Checks: -- NOT IMPLEMENTED";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            this.label1.Visible = false;
            // 
            // GridWork
            // 
            this.GridWork.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridWork.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridWork.ExtendLastCol = true;
            this.GridWork.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridWork.Location = new System.Drawing.Point(1159, 57);
            this.GridWork.Name = "GridWork";
            this.GridWork.Rows.Count = 10;
            this.GridWork.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridWork.Size = new System.Drawing.Size(224, 114);
            this.GridWork.TabIndex = 70;
            this.GridWork.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridWork, "(default)");
            // 
            // GridReqByVendor
            // 
            this.GridReqByVendor.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridReqByVendor.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridReqByVendor.ExtendLastCol = true;
            this.GridReqByVendor.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridReqByVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridReqByVendor.Location = new System.Drawing.Point(12, 412);
            this.GridReqByVendor.Name = "GridReqByVendor";
            this.GridReqByVendor.Rows.Count = 1;
            this.GridReqByVendor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridReqByVendor.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridReqByVendor.Size = new System.Drawing.Size(262, 337);
            this.GridReqByVendor.TabIndex = 93;
            this.GridReqByVendor.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridReqByVendor, "(default)");
            this.GridReqByVendor.RowColChange += new System.EventHandler(this.GridReqByVendor_RowColChange);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button1.Location = new System.Drawing.Point(1159, 263);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(164, 32);
            this.button1.TabIndex = 112;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmDisplayReqs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1336, 761);
            this.Controls.Add(this.GridDetail);
            this.Controls.Add(this.GridRequisitions);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.cboFisyr);
            this.Controls.Add(this.GridReqByVendor);
            this.Controls.Add(this.groupHeader);
            this.Controls.Add(this.lblFund);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.GridWork);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmDisplayReqs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Display All Requisitions";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmDisplay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRequisitions)).EndInit();
            this.groupHeader.ResumeLayout(false);
            this.groupHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReqByVendor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblYear;
        private C1.Win.C1FlexGrid.C1FlexGrid GridRequisitions;
        private System.Windows.Forms.GroupBox groupHeader;
        private System.Windows.Forms.Label lblHdr6;
        private System.Windows.Forms.TextBox txtRequisitionTotal;
        private System.Windows.Forms.Label lblHdrRemarks;
        private System.Windows.Forms.TextBox txtSubmitter;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblHdr7;
        private System.Windows.Forms.Label lblHdr5;
        private System.Windows.Forms.Label lblHdr3;
        private System.Windows.Forms.Label lblHdr4;
        private System.Windows.Forms.Label lblHdr2;
        private System.Windows.Forms.Label lblHdr1;
        private System.Windows.Forms.TextBox txtAttention;
        private System.Windows.Forms.TextBox txtVendAttention;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtNoneAvailable;
        private C1.Win.C1FlexGrid.C1FlexGrid GridWork;
        private System.Windows.Forms.TextBox txtPONumber;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label LblIssued;
        private System.Windows.Forms.Label LblPOType;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboSubmitters;
        private System.Windows.Forms.TextBox txtPOIssued;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private C1.Win.C1FlexGrid.C1FlexGrid GridReqByVendor;
        private System.Windows.Forms.Button btnPrintPO;
        private System.Windows.Forms.RadioButton rdoByVendor;
        private System.Windows.Forms.RadioButton rdoByNumber;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnPrintGrid;
        private System.Windows.Forms.TextBox txtPOType;
        private System.Windows.Forms.CheckBox chkSubmitter;
        private System.Windows.Forms.TextBox txtVendor;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.TextBox txtShipping;
        private System.Windows.Forms.Button button1;
    }
}
