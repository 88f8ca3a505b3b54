namespace TrendsReqReviewer.Forms;

partial class FrmDisplay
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDisplay));
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.groupDetail = new System.Windows.Forms.GroupBox();
        this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.cboFund = new System.Windows.Forms.ComboBox();
        this.cboFisyr = new System.Windows.Forms.ComboBox();
        this.lblFund = new System.Windows.Forms.Label();
        this.lblYear = new System.Windows.Forms.Label();
        this.groupHeader = new System.Windows.Forms.GroupBox();
        this.txtPOIssued = new System.Windows.Forms.TextBox();
        this.txtPONumber = new System.Windows.Forms.TextBox();
        this.txtRequisitionTotal = new System.Windows.Forms.TextBox();
        this.txtSubmitter = new System.Windows.Forms.TextBox();
        this.txtAttention = new System.Windows.Forms.TextBox();
        this.txtVendAttention = new System.Windows.Forms.TextBox();
        this.txtRemarks = new System.Windows.Forms.TextBox();
        this.cboShipping = new System.Windows.Forms.ComboBox();
        this.txtDescription = new System.Windows.Forms.TextBox();
        this.cboVendor = new System.Windows.Forms.ComboBox();
        this.cboStatus = new System.Windows.Forms.ComboBox();
        this.cboPOTypes = new System.Windows.Forms.ComboBox();
        this.txtNoneAvailable = new System.Windows.Forms.TextBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.btnPrintGrid = new System.Windows.Forms.Button();
        this.rdoByVendor = new System.Windows.Forms.RadioButton();
        this.rdoByNumber = new System.Windows.Forms.RadioButton();
        this.btnPrintPO = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.comboBox1 = new System.Windows.Forms.ComboBox();
        this.lblHdrRemarks = new System.Windows.Forms.Label();
        this.lblHdr7 = new System.Windows.Forms.Label();
        this.lblHdr5 = new System.Windows.Forms.Label();
        this.lblHdr3 = new System.Windows.Forms.Label();
        this.lblHdr4 = new System.Windows.Forms.Label();
        this.lblHdr2 = new System.Windows.Forms.Label();
        this.lblHdr1 = new System.Windows.Forms.Label();
        this.lblHdr6 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.LblPOType = new System.Windows.Forms.Label();
        this.LblStatus = new System.Windows.Forms.Label();
        this.LblNumber = new System.Windows.Forms.Label();
        this.LblIssued = new System.Windows.Forms.Label();
        this.GridWork = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.GridRequisitions = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.GridReqByVendor = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.groupDetail.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
        this.groupHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.GridWork)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridRequisitions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridReqByVendor)).BeginInit();
        this.SuspendLayout();
        // 
        // groupDetail
        // 
        this.groupDetail.Controls.Add(this.GridDetail);
        this.groupDetail.Location = new System.Drawing.Point(352, 400);
        this.groupDetail.Name = "groupDetail";
        this.groupDetail.Size = new System.Drawing.Size(845, 273);
        this.groupDetail.TabIndex = 4;
        this.groupDetail.TabStop = false;
        this.groupDetail.Text = "Line Items";
        this.c1ThemeController1.SetTheme(this.groupDetail, "(default)");
        // 
        // GridDetail
        // 
        this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.GridDetail.AllowEditing = false;
        this.GridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left)));
        this.GridDetail.ColumnInfo = "10,1,0,0,0,-1,Columns:";
        this.GridDetail.ExtendLastCol = true;
        this.GridDetail.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
        this.GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
        this.GridDetail.Location = new System.Drawing.Point(12, 28);
        this.GridDetail.Name = "GridDetail";
        this.GridDetail.Rows.Count = 1;
        this.GridDetail.Rows.MinSize = 25;
        this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.GridDetail.Size = new System.Drawing.Size(830, 234);
        this.GridDetail.TabIndex = 0;
        this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
        // 
        // cboFund
        // 
        this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboFund.FormattingEnabled = true;
        this.cboFund.Location = new System.Drawing.Point(125, 30);
        this.cboFund.Name = "cboFund";
        this.cboFund.Size = new System.Drawing.Size(219, 29);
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
        this.cboFisyr.Location = new System.Drawing.Point(8, 30);
        this.cboFisyr.Name = "cboFisyr";
        this.cboFisyr.Size = new System.Drawing.Size(111, 29);
        this.cboFisyr.TabIndex = 67;
        this.cboFisyr.TabStop = false;
        this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
        this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
        // 
        // lblFund
        // 
        this.lblFund.AutoSize = true;
        this.lblFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFund.Location = new System.Drawing.Point(129, 6);
        this.lblFund.Name = "lblFund";
        this.lblFund.Size = new System.Drawing.Size(48, 21);
        this.lblFund.TabIndex = 70;
        this.lblFund.Text = "Fund:";
        this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
        // 
        // lblYear
        // 
        this.lblYear.AutoSize = true;
        this.lblYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblYear.Location = new System.Drawing.Point(12, 6);
        this.lblYear.Name = "lblYear";
        this.lblYear.Size = new System.Drawing.Size(43, 21);
        this.lblYear.TabIndex = 71;
        this.lblYear.Text = "Year:";
        this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
        // 
        // groupHeader
        // 
        this.groupHeader.Controls.Add(this.txtPOIssued);
        this.groupHeader.Controls.Add(this.txtPONumber);
        this.groupHeader.Controls.Add(this.txtRequisitionTotal);
        this.groupHeader.Controls.Add(this.txtSubmitter);
        this.groupHeader.Controls.Add(this.txtAttention);
        this.groupHeader.Controls.Add(this.txtVendAttention);
        this.groupHeader.Controls.Add(this.txtRemarks);
        this.groupHeader.Controls.Add(this.cboShipping);
        this.groupHeader.Controls.Add(this.txtDescription);
        this.groupHeader.Controls.Add(this.cboVendor);
        this.groupHeader.Controls.Add(this.cboStatus);
        this.groupHeader.Controls.Add(this.cboPOTypes);
        this.groupHeader.Controls.Add(this.txtNoneAvailable);
        this.groupHeader.Controls.Add(this.groupBox2);
        this.groupHeader.Controls.Add(this.btnPrintGrid);
        this.groupHeader.Controls.Add(this.rdoByVendor);
        this.groupHeader.Controls.Add(this.rdoByNumber);
        this.groupHeader.Controls.Add(this.btnPrintPO);
        this.groupHeader.Controls.Add(this.btnClose);
        this.groupHeader.Controls.Add(this.groupBox1);
        this.groupHeader.Controls.Add(this.comboBox1);
        this.groupHeader.Controls.Add(this.lblHdrRemarks);
        this.groupHeader.Controls.Add(this.lblHdr7);
        this.groupHeader.Controls.Add(this.lblHdr5);
        this.groupHeader.Controls.Add(this.lblHdr3);
        this.groupHeader.Controls.Add(this.lblHdr4);
        this.groupHeader.Controls.Add(this.lblHdr2);
        this.groupHeader.Controls.Add(this.lblHdr1);
        this.groupHeader.Controls.Add(this.lblHdr6);
        this.groupHeader.Controls.Add(this.label1);
        this.groupHeader.Controls.Add(this.LblPOType);
        this.groupHeader.Controls.Add(this.LblStatus);
        this.groupHeader.Controls.Add(this.LblNumber);
        this.groupHeader.Controls.Add(this.LblIssued);
        this.groupHeader.Location = new System.Drawing.Point(352, 18);
        this.groupHeader.Name = "groupHeader";
        this.groupHeader.Size = new System.Drawing.Size(845, 381);
        this.groupHeader.TabIndex = 72;
        this.groupHeader.TabStop = false;
        this.c1ThemeController1.SetTheme(this.groupHeader, "(default)");
        // 
        // txtPOIssued
        // 
        this.txtPOIssued.Location = new System.Drawing.Point(691, 43);
        this.txtPOIssued.MaxLength = 5;
        this.txtPOIssued.Name = "txtPOIssued";
        this.txtPOIssued.ReadOnly = true;
        this.txtPOIssued.Size = new System.Drawing.Size(108, 29);
        this.txtPOIssued.TabIndex = 106;
        this.txtPOIssued.Text = "May 22, 2022";
        this.txtPOIssued.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.c1ThemeController1.SetTheme(this.txtPOIssued, "(default)");
        // 
        // txtPONumber
        // 
        this.txtPONumber.Location = new System.Drawing.Point(584, 43);
        this.txtPONumber.MaxLength = 5;
        this.txtPONumber.Name = "txtPONumber";
        this.txtPONumber.ReadOnly = true;
        this.txtPONumber.Size = new System.Drawing.Size(92, 29);
        this.txtPONumber.TabIndex = 94;
        this.txtPONumber.Text = "0";
        this.txtPONumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.c1ThemeController1.SetTheme(this.txtPONumber, "(default)");
        // 
        // txtRequisitionTotal
        // 
        this.txtRequisitionTotal.Location = new System.Drawing.Point(270, 44);
        this.txtRequisitionTotal.MaxLength = 125;
        this.txtRequisitionTotal.Name = "txtRequisitionTotal";
        this.txtRequisitionTotal.ReadOnly = true;
        this.txtRequisitionTotal.Size = new System.Drawing.Size(251, 29);
        this.txtRequisitionTotal.TabIndex = 90;
        this.txtRequisitionTotal.TabStop = false;
        this.txtRequisitionTotal.Text = "0.00";
        this.txtRequisitionTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.c1ThemeController1.SetTheme(this.txtRequisitionTotal, "(default)");
        // 
        // txtSubmitter
        // 
        this.txtSubmitter.Location = new System.Drawing.Point(270, 164);
        this.txtSubmitter.MaxLength = 125;
        this.txtSubmitter.Name = "txtSubmitter";
        this.txtSubmitter.ReadOnly = true;
        this.txtSubmitter.Size = new System.Drawing.Size(251, 29);
        this.txtSubmitter.TabIndex = 88;
        this.txtSubmitter.TabStop = false;
        this.txtSubmitter.Text = "Submitted by:";
        this.c1ThemeController1.SetTheme(this.txtSubmitter, "(default)");
        // 
        // txtAttention
        // 
        this.txtAttention.Location = new System.Drawing.Point(270, 104);
        this.txtAttention.MaxLength = 125;
        this.txtAttention.Name = "txtAttention";
        this.txtAttention.ReadOnly = true;
        this.txtAttention.Size = new System.Drawing.Size(251, 29);
        this.txtAttention.TabIndex = 73;
        this.txtAttention.TabStop = false;
        this.txtAttention.Text = "Attention To:";
        this.c1ThemeController1.SetTheme(this.txtAttention, "(default)");
        // 
        // txtVendAttention
        // 
        this.txtVendAttention.Location = new System.Drawing.Point(270, 224);
        this.txtVendAttention.MaxLength = 125;
        this.txtVendAttention.Name = "txtVendAttention";
        this.txtVendAttention.ReadOnly = true;
        this.txtVendAttention.Size = new System.Drawing.Size(251, 29);
        this.txtVendAttention.TabIndex = 77;
        this.txtVendAttention.TabStop = false;
        this.txtVendAttention.Text = "Vendor Attn:";
        this.c1ThemeController1.SetTheme(this.txtVendAttention, "(default)");
        // 
        // txtRemarks
        // 
        this.txtRemarks.Location = new System.Drawing.Point(12, 280);
        this.txtRemarks.MaxLength = 125;
        this.txtRemarks.Multiline = true;
        this.txtRemarks.Name = "txtRemarks";
        this.txtRemarks.ReadOnly = true;
        this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtRemarks.Size = new System.Drawing.Size(248, 89);
        this.txtRemarks.TabIndex = 87;
        this.txtRemarks.TabStop = false;
        this.txtRemarks.Text = "Remarks";
        this.c1ThemeController1.SetTheme(this.txtRemarks, "(default)");
        // 
        // cboShipping
        // 
        this.cboShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboShipping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboShipping.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboShipping.FormattingEnabled = true;
        this.cboShipping.Location = new System.Drawing.Point(12, 104);
        this.cboShipping.Name = "cboShipping";
        this.cboShipping.Size = new System.Drawing.Size(248, 28);
        this.cboShipping.TabIndex = 71;
        this.cboShipping.TabStop = false;
        this.c1ThemeController1.SetTheme(this.cboShipping, "(default)");
        // 
        // txtDescription
        // 
        this.txtDescription.Location = new System.Drawing.Point(12, 164);
        this.txtDescription.MaxLength = 125;
        this.txtDescription.Multiline = true;
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.ReadOnly = true;
        this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtDescription.Size = new System.Drawing.Size(248, 89);
        this.txtDescription.TabIndex = 12;
        this.txtDescription.TabStop = false;
        this.txtDescription.Text = "Description";
        this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
        // 
        // cboVendor
        // 
        this.cboVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboVendor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboVendor.FormattingEnabled = true;
        this.cboVendor.ItemHeight = 20;
        this.cboVendor.Location = new System.Drawing.Point(12, 44);
        this.cboVendor.MaxDropDownItems = 4;
        this.cboVendor.Name = "cboVendor";
        this.cboVendor.Size = new System.Drawing.Size(248, 28);
        this.cboVendor.TabIndex = 11;
        this.cboVendor.TabStop = false;
        this.c1ThemeController1.SetTheme(this.cboVendor, "(default)");
        // 
        // cboStatus
        // 
        this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboStatus.FormattingEnabled = true;
        this.cboStatus.Location = new System.Drawing.Point(691, 103);
        this.cboStatus.Name = "cboStatus";
        this.cboStatus.Size = new System.Drawing.Size(108, 29);
        this.cboStatus.TabIndex = 99;
        this.cboStatus.TabStop = false;
        this.c1ThemeController1.SetTheme(this.cboStatus, "(default)");
        // 
        // cboPOTypes
        // 
        this.cboPOTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboPOTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboPOTypes.FormattingEnabled = true;
        this.cboPOTypes.Location = new System.Drawing.Point(584, 103);
        this.cboPOTypes.Name = "cboPOTypes";
        this.cboPOTypes.Size = new System.Drawing.Size(92, 29);
        this.cboPOTypes.TabIndex = 98;
        this.cboPOTypes.TabStop = false;
        this.c1ThemeController1.SetTheme(this.cboPOTypes, "(default)");
        // 
        // txtNoneAvailable
        // 
        this.txtNoneAvailable.BackColor = System.Drawing.Color.SkyBlue;
        this.txtNoneAvailable.Location = new System.Drawing.Point(270, 309);
        this.txtNoneAvailable.MaxLength = 125;
        this.txtNoneAvailable.Multiline = true;
        this.txtNoneAvailable.Name = "txtNoneAvailable";
        this.txtNoneAvailable.Size = new System.Drawing.Size(251, 60);
        this.txtNoneAvailable.TabIndex = 93;
        this.txtNoneAvailable.TabStop = false;
        this.txtNoneAvailable.Text = "No requisitions found for selected fiscal year and fund";
        // 
        // groupBox2
        // 
        this.groupBox2.Location = new System.Drawing.Point(538, 196);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(294, 2);
        this.groupBox2.TabIndex = 113;
        this.groupBox2.TabStop = false;
        this.c1ThemeController1.SetTheme(this.groupBox2, "(default)");
        // 
        // btnPrintGrid
        // 
        this.btnPrintGrid.Location = new System.Drawing.Point(716, 214);
        this.btnPrintGrid.Name = "btnPrintGrid";
        this.btnPrintGrid.Size = new System.Drawing.Size(107, 40);
        this.btnPrintGrid.TabIndex = 111;
        this.btnPrintGrid.Text = "Print &Grid";
        this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
        this.btnPrintGrid.UseVisualStyleBackColor = true;
        this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
        // 
        // rdoByVendor
        // 
        this.rdoByVendor.AutoSize = true;
        this.rdoByVendor.Location = new System.Drawing.Point(546, 252);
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
        this.rdoByNumber.Location = new System.Drawing.Point(546, 221);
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
        this.btnPrintPO.Location = new System.Drawing.Point(716, 274);
        this.btnPrintPO.Name = "btnPrintPO";
        this.btnPrintPO.Size = new System.Drawing.Size(108, 40);
        this.btnPrintPO.TabIndex = 108;
        this.btnPrintPO.Text = "&Print PO";
        this.c1ThemeController1.SetTheme(this.btnPrintPO, "(default)");
        this.btnPrintPO.UseVisualStyleBackColor = true;
        this.btnPrintPO.Click += new System.EventHandler(this.btnPrintPO_Click);
        // 
        // btnClose
        // 
        this.btnClose.Location = new System.Drawing.Point(716, 334);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(107, 40);
        this.btnClose.TabIndex = 107;
        this.btnClose.Text = "E&xit";
        this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // groupBox1
        // 
        this.groupBox1.Location = new System.Drawing.Point(534, 4);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(2, 384);
        this.groupBox1.TabIndex = 105;
        this.groupBox1.TabStop = false;
        this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
        // 
        // comboBox1
        // 
        this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox1.Enabled = false;
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Location = new System.Drawing.Point(546, 164);
        this.comboBox1.Name = "comboBox1";
        this.comboBox1.Size = new System.Drawing.Size(92, 29);
        this.comboBox1.TabIndex = 103;
        this.comboBox1.TabStop = false;
        this.c1ThemeController1.SetTheme(this.comboBox1, "(default)");
        this.comboBox1.Visible = false;
        // 
        // lblHdrRemarks
        // 
        this.lblHdrRemarks.AutoSize = true;
        this.lblHdrRemarks.Location = new System.Drawing.Point(11, 256);
        this.lblHdrRemarks.Name = "lblHdrRemarks";
        this.lblHdrRemarks.Size = new System.Drawing.Size(74, 21);
        this.lblHdrRemarks.TabIndex = 89;
        this.lblHdrRemarks.Text = "Remarks:";
        this.c1ThemeController1.SetTheme(this.lblHdrRemarks, "(default)");
        // 
        // lblHdr7
        // 
        this.lblHdr7.AutoSize = true;
        this.lblHdr7.Location = new System.Drawing.Point(267, 80);
        this.lblHdr7.Name = "lblHdr7";
        this.lblHdr7.Size = new System.Drawing.Size(96, 21);
        this.lblHdr7.TabIndex = 86;
        this.lblHdr7.Text = "Attention To:";
        this.c1ThemeController1.SetTheme(this.lblHdr7, "(default)");
        // 
        // lblHdr5
        // 
        this.lblHdr5.AutoSize = true;
        this.lblHdr5.Location = new System.Drawing.Point(267, 200);
        this.lblHdr5.Name = "lblHdr5";
        this.lblHdr5.Size = new System.Drawing.Size(150, 21);
        this.lblHdr5.TabIndex = 85;
        this.lblHdr5.Text = "Vendor Attention To:";
        this.c1ThemeController1.SetTheme(this.lblHdr5, "(default)");
        // 
        // lblHdr3
        // 
        this.lblHdr3.AutoSize = true;
        this.lblHdr3.Location = new System.Drawing.Point(11, 140);
        this.lblHdr3.Name = "lblHdr3";
        this.lblHdr3.Size = new System.Drawing.Size(92, 21);
        this.lblHdr3.TabIndex = 80;
        this.lblHdr3.Text = "Description:";
        this.c1ThemeController1.SetTheme(this.lblHdr3, "(default)");
        // 
        // lblHdr4
        // 
        this.lblHdr4.AutoSize = true;
        this.lblHdr4.Location = new System.Drawing.Point(267, 140);
        this.lblHdr4.Name = "lblHdr4";
        this.lblHdr4.Size = new System.Drawing.Size(106, 21);
        this.lblHdr4.TabIndex = 78;
        this.lblHdr4.Text = "Submitted by:";
        this.c1ThemeController1.SetTheme(this.lblHdr4, "(default)");
        // 
        // lblHdr2
        // 
        this.lblHdr2.AutoSize = true;
        this.lblHdr2.Location = new System.Drawing.Point(11, 80);
        this.lblHdr2.Name = "lblHdr2";
        this.lblHdr2.Size = new System.Drawing.Size(75, 21);
        this.lblHdr2.TabIndex = 76;
        this.lblHdr2.Text = "Shipping:";
        this.c1ThemeController1.SetTheme(this.lblHdr2, "(default)");
        // 
        // lblHdr1
        // 
        this.lblHdr1.AutoSize = true;
        this.lblHdr1.Location = new System.Drawing.Point(11, 20);
        this.lblHdr1.Name = "lblHdr1";
        this.lblHdr1.Size = new System.Drawing.Size(63, 21);
        this.lblHdr1.TabIndex = 75;
        this.lblHdr1.Text = "Vendor:";
        this.c1ThemeController1.SetTheme(this.lblHdr1, "(default)");
        // 
        // lblHdr6
        // 
        this.lblHdr6.AutoSize = true;
        this.lblHdr6.Location = new System.Drawing.Point(267, 20);
        this.lblHdr6.Name = "lblHdr6";
        this.lblHdr6.Size = new System.Drawing.Size(127, 21);
        this.lblHdr6.TabIndex = 91;
        this.lblHdr6.Text = "Requisition Total:";
        this.c1ThemeController1.SetTheme(this.lblHdr6, "(default)");
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Enabled = false;
        this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(543, 140);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(209, 20);
        this.label1.TabIndex = 104;
        this.label1.Text = "Checks: -- NOT IMPLEMENTED";
        this.c1ThemeController1.SetTheme(this.label1, "(default)");
        this.label1.Visible = false;
        // 
        // LblPOType
        // 
        this.LblPOType.AutoSize = true;
        this.LblPOType.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LblPOType.Location = new System.Drawing.Point(582, 81);
        this.LblPOType.Name = "LblPOType";
        this.LblPOType.Size = new System.Drawing.Size(43, 20);
        this.LblPOType.TabIndex = 100;
        this.LblPOType.Text = "Type:";
        this.c1ThemeController1.SetTheme(this.LblPOType, "(default)");
        // 
        // LblStatus
        // 
        this.LblStatus.AutoSize = true;
        this.LblStatus.Location = new System.Drawing.Point(692, 80);
        this.LblStatus.Name = "LblStatus";
        this.LblStatus.Size = new System.Drawing.Size(55, 21);
        this.LblStatus.TabIndex = 101;
        this.LblStatus.Text = "Status:";
        this.c1ThemeController1.SetTheme(this.LblStatus, "(default)");
        // 
        // LblNumber
        // 
        this.LblNumber.AutoSize = true;
        this.LblNumber.Location = new System.Drawing.Point(582, 20);
        this.LblNumber.Name = "LblNumber";
        this.LblNumber.Size = new System.Drawing.Size(96, 21);
        this.LblNumber.TabIndex = 97;
        this.LblNumber.Text = "PO Number:";
        this.c1ThemeController1.SetTheme(this.LblNumber, "(default)");
        // 
        // LblIssued
        // 
        this.LblIssued.AutoSize = true;
        this.LblIssued.Location = new System.Drawing.Point(692, 20);
        this.LblIssued.Name = "LblIssued";
        this.LblIssued.Size = new System.Drawing.Size(82, 21);
        this.LblIssued.TabIndex = 96;
        this.LblIssued.Text = "PO Issued:";
        this.c1ThemeController1.SetTheme(this.LblIssued, "(default)");
        // 
        // GridWork
        // 
        this.GridWork.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.GridWork.ColumnInfo = "10,0,0,0,0,-1,Columns:";
        this.GridWork.ExtendLastCol = true;
        this.GridWork.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.GridWork.Location = new System.Drawing.Point(1146, 59);
        this.GridWork.Name = "GridWork";
        this.GridWork.Rows.Count = 10;
        this.GridWork.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.GridWork.Size = new System.Drawing.Size(224, 114);
        this.GridWork.TabIndex = 70;
        this.GridWork.TabStop = false;
        this.c1ThemeController1.SetTheme(this.GridWork, "(default)");
        // 
        // GridRequisitions
        // 
        this.GridRequisitions.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.GridRequisitions.ColumnInfo = "10,0,0,0,0,-1,Columns:";
        this.GridRequisitions.ExtendLastCol = true;
        this.GridRequisitions.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.GridRequisitions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.GridRequisitions.Location = new System.Drawing.Point(8, 72);
        this.GridRequisitions.Name = "GridRequisitions";
        this.GridRequisitions.Rows.Count = 1;
        this.GridRequisitions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.GridRequisitions.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.GridRequisitions.Size = new System.Drawing.Size(336, 350);
        this.GridRequisitions.TabIndex = 69;
        this.GridRequisitions.TabStop = false;
        this.c1ThemeController1.SetTheme(this.GridRequisitions, "(default)");
        this.GridRequisitions.RowColChange += new System.EventHandler(this.GridRequisitions_RowColChange);
        this.GridRequisitions.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridRequisitions_BeforeEdit);
        // 
        // GridReqByVendor
        // 
        this.GridReqByVendor.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.GridReqByVendor.ColumnInfo = "10,0,0,0,0,-1,Columns:";
        this.GridReqByVendor.ExtendLastCol = true;
        this.GridReqByVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.GridReqByVendor.Location = new System.Drawing.Point(8, 428);
        this.GridReqByVendor.Name = "GridReqByVendor";
        this.GridReqByVendor.Rows.Count = 1;
        this.GridReqByVendor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.GridReqByVendor.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.GridReqByVendor.Size = new System.Drawing.Size(336, 234);
        this.GridReqByVendor.TabIndex = 93;
        this.GridReqByVendor.TabStop = false;
        this.c1ThemeController1.SetTheme(this.GridReqByVendor, "(default)");
        this.GridReqByVendor.RowColChange += new System.EventHandler(this.GridReqByVendor_RowColChange);
        // 
        // FrmDisplay
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1336, 761);
        this.Controls.Add(this.cboFisyr);
        this.Controls.Add(this.cboFund);
        this.Controls.Add(this.GridReqByVendor);
        this.Controls.Add(this.groupHeader);
        this.Controls.Add(this.lblFund);
        this.Controls.Add(this.lblYear);
        this.Controls.Add(this.GridRequisitions);
        this.Controls.Add(this.groupDetail);
        this.Controls.Add(this.GridWork);
        this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "FrmDisplay";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = " View Requisitions By Reviewer";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.Load += new System.EventHandler(this.FrmDisplay_Load);
        this.groupDetail.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
        this.groupHeader.ResumeLayout(false);
        this.groupHeader.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.GridWork)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridRequisitions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridReqByVendor)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private System.Windows.Forms.GroupBox groupDetail;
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
    private System.Windows.Forms.ComboBox cboShipping;
    private System.Windows.Forms.TextBox txtVendAttention;
    private System.Windows.Forms.TextBox txtDescription;
    private System.Windows.Forms.ComboBox cboVendor;
    private System.Windows.Forms.TextBox txtNoneAvailable;
    private C1.Win.C1FlexGrid.C1FlexGrid GridWork;
    private System.Windows.Forms.TextBox txtPONumber;
    private System.Windows.Forms.Label LblNumber;
    private System.Windows.Forms.Label LblIssued;
    private System.Windows.Forms.ComboBox cboStatus;
    private System.Windows.Forms.ComboBox cboPOTypes;
    private System.Windows.Forms.Label LblPOType;
    private System.Windows.Forms.Label LblStatus;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox comboBox1;
    private System.Windows.Forms.TextBox txtPOIssued;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button btnClose;
    private C1.Win.C1FlexGrid.C1FlexGrid GridReqByVendor;
    private System.Windows.Forms.Button btnPrintPO;
    private System.Windows.Forms.RadioButton rdoByVendor;
    private System.Windows.Forms.RadioButton rdoByNumber;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Button btnPrintGrid;
    private System.Windows.Forms.GroupBox groupBox2;
}
