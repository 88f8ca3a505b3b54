namespace TrendsPaymentsAP.Forms
{
    partial class FrmEditPurchaseOrder
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditPurchaseOrder));
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnAddLine = new System.Windows.Forms.Button();
            this.BtnAddNew = new System.Windows.Forms.Button();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnShipping = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboPOTypes = new System.Windows.Forms.ComboBox();
            this.cboInventory = new System.Windows.Forms.ComboBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.DtpIssued = new System.Windows.Forms.DateTimePicker();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.LblInventory = new System.Windows.Forms.Label();
            this.LblPOType = new System.Windows.Forms.Label();
            this.LblFund = new System.Windows.Forms.Label();
            this.LblYear = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.LblIssued = new System.Windows.Forms.Label();
            this.LblNumber = new System.Windows.Forms.Label();
            this.LblDescription = new System.Windows.Forms.Label();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboBillTo = new System.Windows.Forms.ComboBox();
            this.LblBillTo = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TxtWrkSubmitterBalance = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtWrkBudgetBalance = new System.Windows.Forms.TextBox();
            this.GrpItem = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.accountControl1 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
            this.txtMonthly = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtUnitP = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.GrpBilling = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVendAttention = new System.Windows.Forms.TextBox();
            this.txtAttention = new System.Windows.Forms.TextBox();
            this.cboShipping = new System.Windows.Forms.ComboBox();
            this.BtnExit = new System.Windows.Forms.Button();
            this.BtnFocus = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LblVendor = new System.Windows.Forms.Label();
            this.GrpComments = new System.Windows.Forms.GroupBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vendorControl1 = new CYBELIO.Winforms.Controls.VendorSelect.VendorControl();
            this.button1 = new System.Windows.Forms.Button();
            this.PanelWrkFlow = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblWrkSubmitter = new System.Windows.Forms.Label();
            this.txtInvoice = new System.Windows.Forms.TextBox();
            this.lblWrkSubmit = new System.Windows.Forms.Label();
            this.LblWrkReqIssued = new System.Windows.Forms.Label();
            this.TxtWrkReq = new System.Windows.Forms.TextBox();
            this.LblWrk2 = new System.Windows.Forms.Label();
            this.LblWrkPO = new System.Windows.Forms.Label();
            this.LblAsterisk11 = new System.Windows.Forms.Label();
            this.LblAsterisk10 = new System.Windows.Forms.Label();
            this.LblAsterisk03 = new System.Windows.Forms.Label();
            this.LblAsterisk02 = new System.Windows.Forms.Label();
            this.LblAsterisk01 = new System.Windows.Forms.Label();
            this.LblAsterisk04 = new System.Windows.Forms.Label();
            this.LblAsterisk05 = new System.Windows.Forms.Label();
            this.GrpDetails = new System.Windows.Forms.GroupBox();
            this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CtxPrintPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GrpItem.SuspendLayout();
            this.GrpBilling.SuspendLayout();
            this.GrpComments.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelWrkFlow.SuspendLayout();
            this.GrpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            this.CtxPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(12, 177);
            this.BtnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 32);
            this.BtnSave.TabIndex = 14;
            this.BtnSave.Text = "Save";
            this.c1ThemeController1.SetTheme(this.BtnSave, "(default)");
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnAddLine
            // 
            this.BtnAddLine.Location = new System.Drawing.Point(787, 370);
            this.BtnAddLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAddLine.Name = "BtnAddLine";
            this.BtnAddLine.Size = new System.Drawing.Size(120, 32);
            this.BtnAddLine.TabIndex = 5;
            this.BtnAddLine.TabStop = false;
            this.BtnAddLine.Text = "Add New Line";
            this.c1ThemeController1.SetTheme(this.BtnAddLine, "(default)");
            this.BtnAddLine.UseVisualStyleBackColor = true;
            this.BtnAddLine.Visible = false;
            this.BtnAddLine.Click += new System.EventHandler(this.BtnAddLine_Click);
            // 
            // BtnAddNew
            // 
            this.BtnAddNew.Location = new System.Drawing.Point(1206, 593);
            this.BtnAddNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAddNew.Name = "BtnAddNew";
            this.BtnAddNew.Size = new System.Drawing.Size(119, 41);
            this.BtnAddNew.TabIndex = 7;
            this.BtnAddNew.TabStop = false;
            this.BtnAddNew.Text = "Add New";
            this.c1ThemeController1.SetTheme(this.BtnAddNew, "(default)");
            this.BtnAddNew.UseVisualStyleBackColor = true;
            this.BtnAddNew.Click += new System.EventHandler(this.BtnAddNew_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(787, 330);
            this.BtnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(120, 32);
            this.BtnPrint.TabIndex = 8;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = "Print";
            this.c1ThemeController1.SetTheme(this.BtnPrint, "(default)");
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Visible = false;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnShipping
            // 
            this.BtnShipping.Location = new System.Drawing.Point(913, 290);
            this.BtnShipping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnShipping.Name = "BtnShipping";
            this.BtnShipping.Size = new System.Drawing.Size(120, 32);
            this.BtnShipping.TabIndex = 9;
            this.BtnShipping.TabStop = false;
            this.BtnShipping.Text = "Billing";
            this.c1ThemeController1.SetTheme(this.BtnShipping, "(default)");
            this.BtnShipping.UseVisualStyleBackColor = true;
            this.BtnShipping.Visible = false;
            this.BtnShipping.Click += new System.EventHandler(this.BtnShipping_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(142, 177);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(120, 32);
            this.BtnCancel.TabIndex = 15;
            this.BtnCancel.TabStop = false;
            this.BtnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.BtnCancel, "(default)");
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Visible = false;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.Enabled = false;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(279, 21);
            this.cboFisyr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(111, 28);
            this.cboFisyr.TabIndex = 0;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_KeyUp);
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.Enabled = false;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(401, 21);
            this.cboFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(284, 28);
            this.cboFund.TabIndex = 1;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_KeyUp);
            // 
            // cboPOTypes
            // 
            this.cboPOTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPOTypes.FormattingEnabled = true;
            this.cboPOTypes.Location = new System.Drawing.Point(600, 72);
            this.cboPOTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPOTypes.Name = "cboPOTypes";
            this.cboPOTypes.Size = new System.Drawing.Size(85, 28);
            this.cboPOTypes.TabIndex = 4;
            this.cboPOTypes.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboPOTypes, "(default)");
            // 
            // cboInventory
            // 
            this.cboInventory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInventory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboInventory.FormattingEnabled = true;
            this.cboInventory.Location = new System.Drawing.Point(616, 420);
            this.cboInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboInventory.Name = "cboInventory";
            this.cboInventory.Size = new System.Drawing.Size(71, 28);
            this.cboInventory.TabIndex = 13;
            this.cboInventory.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboInventory, "(default)");
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(279, 72);
            this.txtNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumber.MaxLength = 5;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.ReadOnly = true;
            this.txtNumber.Size = new System.Drawing.Size(111, 27);
            this.txtNumber.TabIndex = 2;
            this.txtNumber.TabStop = false;
            this.txtNumber.Text = "0";
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
            this.txtNumber.Enter += new System.EventHandler(this.txtNumber_Enter);
            this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            this.txtNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNumber_KeyUp);
            this.txtNumber.Leave += new System.EventHandler(this.txtNumber_Leave);
            // 
            // DtpIssued
            // 
            this.DtpIssued.CustomFormat = "MMM-dd-yyyy";
            this.DtpIssued.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpIssued.Location = new System.Drawing.Point(401, 72);
            this.DtpIssued.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DtpIssued.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DtpIssued.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DtpIssued.Name = "DtpIssued";
            this.DtpIssued.Size = new System.Drawing.Size(193, 27);
            this.DtpIssued.TabIndex = 3;
            this.DtpIssued.TabStop = false;
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(535, 420);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(75, 28);
            this.cboStatus.TabIndex = 12;
            this.cboStatus.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboStatus, "(default)");
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(277, 180);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription.MaxLength = 125;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(410, 27);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.TabStop = false;
            this.txtDescription.Text = "Description";
            this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
            this.txtDescription.Click += new System.EventHandler(this.TextHandle_Click);
            this.txtDescription.Enter += new System.EventHandler(this.txtDescription_Enter);
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyUp);
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
            // 
            // LblInventory
            // 
            this.LblInventory.AutoSize = true;
            this.LblInventory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInventory.Location = new System.Drawing.Point(613, 396);
            this.LblInventory.Name = "LblInventory";
            this.LblInventory.Size = new System.Drawing.Size(73, 20);
            this.LblInventory.TabIndex = 27;
            this.LblInventory.Text = "Inventory:";
            this.c1ThemeController1.SetTheme(this.LblInventory, "(default)");
            // 
            // LblPOType
            // 
            this.LblPOType.AutoSize = true;
            this.LblPOType.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPOType.Location = new System.Drawing.Point(616, 51);
            this.LblPOType.Name = "LblPOType";
            this.LblPOType.Size = new System.Drawing.Size(43, 20);
            this.LblPOType.TabIndex = 28;
            this.LblPOType.Text = "Type:";
            this.c1ThemeController1.SetTheme(this.LblPOType, "(default)");
            // 
            // LblFund
            // 
            this.LblFund.AutoSize = true;
            this.LblFund.Location = new System.Drawing.Point(418, 1);
            this.LblFund.Name = "LblFund";
            this.LblFund.Size = new System.Drawing.Size(44, 20);
            this.LblFund.TabIndex = 29;
            this.LblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.LblFund, "(default)");
            // 
            // LblYear
            // 
            this.LblYear.AutoSize = true;
            this.LblYear.Location = new System.Drawing.Point(297, 1);
            this.LblYear.Name = "LblYear";
            this.LblYear.Size = new System.Drawing.Size(40, 20);
            this.LblYear.TabIndex = 30;
            this.LblYear.Text = "Year:";
            this.c1ThemeController1.SetTheme(this.LblYear, "(default)");
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.Location = new System.Drawing.Point(531, 396);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(52, 20);
            this.LblStatus.TabIndex = 31;
            this.LblStatus.Text = "Status:";
            this.c1ThemeController1.SetTheme(this.LblStatus, "(default)");
            // 
            // LblIssued
            // 
            this.LblIssued.AutoSize = true;
            this.LblIssued.Location = new System.Drawing.Point(396, 52);
            this.LblIssued.Name = "LblIssued";
            this.LblIssued.Size = new System.Drawing.Size(53, 20);
            this.LblIssued.TabIndex = 32;
            this.LblIssued.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.LblIssued, "(default)");
            // 
            // LblNumber
            // 
            this.LblNumber.AutoSize = true;
            this.LblNumber.Location = new System.Drawing.Point(274, 52);
            this.LblNumber.Name = "LblNumber";
            this.LblNumber.Size = new System.Drawing.Size(66, 20);
            this.LblNumber.TabIndex = 33;
            this.LblNumber.Text = "Number:";
            this.c1ThemeController1.SetTheme(this.LblNumber, "(default)");
            // 
            // LblDescription
            // 
            this.LblDescription.AutoSize = true;
            this.LblDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDescription.Location = new System.Drawing.Point(295, 160);
            this.LblDescription.Name = "LblDescription";
            this.LblDescription.Size = new System.Drawing.Size(143, 20);
            this.LblDescription.TabIndex = 34;
            this.LblDescription.Text = "General Description:";
            this.c1ThemeController1.SetTheme(this.LblDescription, "(default)");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(1123, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 20);
            this.label13.TabIndex = 41;
            this.label13.Text = "State = ";
            this.c1ThemeController1.SetTheme(this.label13, "(default)");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(1123, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 20);
            this.label14.TabIndex = 44;
            this.label14.Text = "Mode = ";
            this.c1ThemeController1.SetTheme(this.label14, "(default)");
            // 
            // cboBillTo
            // 
            this.cboBillTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBillTo.FormattingEnabled = true;
            this.cboBillTo.Location = new System.Drawing.Point(167, 93);
            this.cboBillTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Size = new System.Drawing.Size(196, 28);
            this.cboBillTo.TabIndex = 70;
            this.cboBillTo.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboBillTo, "(default)");
            // 
            // LblBillTo
            // 
            this.LblBillTo.AutoSize = true;
            this.LblBillTo.Location = new System.Drawing.Point(87, 52);
            this.LblBillTo.Name = "LblBillTo";
            this.LblBillTo.Size = new System.Drawing.Size(61, 20);
            this.LblBillTo.TabIndex = 46;
            this.LblBillTo.Text = "Ship To:";
            this.c1ThemeController1.SetTheme(this.LblBillTo, "(default)");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 396);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(135, 20);
            this.label17.TabIndex = 66;
            this.label17.Text = "Submitters Budget:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.label17, "(default)");
            // 
            // TxtWrkSubmitterBalance
            // 
            this.TxtWrkSubmitterBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtWrkSubmitterBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkSubmitterBalance.Location = new System.Drawing.Point(7, 420);
            this.TxtWrkSubmitterBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtWrkSubmitterBalance.Name = "TxtWrkSubmitterBalance";
            this.TxtWrkSubmitterBalance.ReadOnly = true;
            this.TxtWrkSubmitterBalance.Size = new System.Drawing.Size(147, 27);
            this.TxtWrkSubmitterBalance.TabIndex = 65;
            this.TxtWrkSubmitterBalance.TabStop = false;
            this.TxtWrkSubmitterBalance.Text = "$0.00";
            this.TxtWrkSubmitterBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.TxtWrkSubmitterBalance, "(default)");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(156, 396);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 20);
            this.label2.TabIndex = 64;
            this.label2.Text = "Budget Code Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // TxtWrkBudgetBalance
            // 
            this.TxtWrkBudgetBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtWrkBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkBudgetBalance.Location = new System.Drawing.Point(160, 420);
            this.TxtWrkBudgetBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtWrkBudgetBalance.Name = "TxtWrkBudgetBalance";
            this.TxtWrkBudgetBalance.ReadOnly = true;
            this.TxtWrkBudgetBalance.Size = new System.Drawing.Size(147, 27);
            this.TxtWrkBudgetBalance.TabIndex = 63;
            this.TxtWrkBudgetBalance.TabStop = false;
            this.TxtWrkBudgetBalance.Text = "$0.00";
            this.TxtWrkBudgetBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.TxtWrkBudgetBalance, "(default)");
            // 
            // GrpItem
            // 
            this.GrpItem.Controls.Add(this.label20);
            this.GrpItem.Controls.Add(this.accountControl1);
            this.GrpItem.Location = new System.Drawing.Point(8, 305);
            this.GrpItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpItem.Name = "GrpItem";
            this.GrpItem.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpItem.Size = new System.Drawing.Size(678, 89);
            this.GrpItem.TabIndex = 11;
            this.GrpItem.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GrpItem, "(default)");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(18, -3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(105, 20);
            this.label20.TabIndex = 70;
            this.label20.Text = "Account Code:";
            this.c1ThemeController1.SetTheme(this.label20, "(default)");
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
            this.accountControl1.Dimension1 = "3";
            this.accountControl1.Dimension2 = "11";
            this.accountControl1.Dimension3 = "";
            this.accountControl1.Dimension4 = "";
            this.accountControl1.Dimension5 = "";
            this.accountControl1.Dimension6 = "";
            this.accountControl1.Dimension7 = "";
            this.accountControl1.Dimension8 = "";
            this.accountControl1.Dimension9 = "";
            this.accountControl1.FiscalYear = 2023;
            this.accountControl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountControl1.Fund = 11;
            this.accountControl1.Location = new System.Drawing.Point(49, 14);
            this.accountControl1.Margin = new System.Windows.Forms.Padding(5);
            this.accountControl1.MinimumSize = new System.Drawing.Size(562, 0);
            this.accountControl1.Name = "accountControl1";
            this.accountControl1.Size = new System.Drawing.Size(562, 67);
            this.accountControl1.TabIndex = 11;
            this.c1ThemeController1.SetTheme(this.accountControl1, "(default)");
            this.accountControl1.ValidChanged += new CYBELIO.Winforms.Controls.AccountCode.AccountControl.ValidChangedEventHandler(this.accountControl1_ValidChanged);
            this.accountControl1.Leave += new System.EventHandler(this.accountControl1_Leave);
            // 
            // txtMonthly
            // 
            this.txtMonthly.Location = new System.Drawing.Point(453, 420);
            this.txtMonthly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMonthly.MaxLength = 255;
            this.txtMonthly.Multiline = true;
            this.txtMonthly.Name = "txtMonthly";
            this.txtMonthly.Size = new System.Drawing.Size(75, 28);
            this.txtMonthly.TabIndex = 11;
            this.txtMonthly.TabStop = false;
            this.txtMonthly.Text = "0";
            this.txtMonthly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtMonthly, "(default)");
            this.txtMonthly.Click += new System.EventHandler(this.TextHandle_Click);
            this.txtMonthly.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextHandleCurrency_KeyPress);
            this.txtMonthly.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMonthly_KeyUp);
            this.txtMonthly.Leave += new System.EventHandler(this.txtMonthly_Leave);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(8, 260);
            this.txtQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtQuantity.MaxLength = 255;
            this.txtQuantity.Multiline = true;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(43, 27);
            this.txtQuantity.TabIndex = 7;
            this.txtQuantity.Text = "0";
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtQuantity, "(default)");
            this.txtQuantity.Click += new System.EventHandler(this.TextHandle_Click);
            this.txtQuantity.Enter += new System.EventHandler(this.txtQuantity_Enter);
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            this.txtQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuantity_KeyUp);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            this.txtQuantity.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtQuantity_PreviewKeyDown);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(557, 260);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAmount.MaxLength = 255;
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(127, 27);
            this.txtAmount.TabIndex = 10;
            this.txtAmount.Text = "0";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtAmount, "(default)");
            this.txtAmount.Click += new System.EventHandler(this.TextHandle_Click);
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // txtUnitP
            // 
            this.txtUnitP.Location = new System.Drawing.Point(457, 260);
            this.txtUnitP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUnitP.MaxLength = 255;
            this.txtUnitP.Multiline = true;
            this.txtUnitP.Name = "txtUnitP";
            this.txtUnitP.Size = new System.Drawing.Size(91, 27);
            this.txtUnitP.TabIndex = 9;
            this.txtUnitP.Text = "0";
            this.txtUnitP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtUnitP, "(default)");
            this.txtUnitP.Click += new System.EventHandler(this.TextHandle_Click);
            this.txtUnitP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUnitP_KeyUp);
            this.txtUnitP.Leave += new System.EventHandler(this.txtUnitP_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(449, 396);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 20);
            this.label19.TabIndex = 65;
            this.label19.Text = "Monthly:";
            this.c1ThemeController1.SetTheme(this.label19, "(default)");
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(56, 260);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRemarks.MaxLength = 255;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(395, 27);
            this.txtRemarks.TabIndex = 8;
            this.txtRemarks.Text = "Remarks";
            this.c1ThemeController1.SetTheme(this.txtRemarks, "(default)");
            this.txtRemarks.Click += new System.EventHandler(this.TextHandle_Click);
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            this.txtRemarks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyUp);
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            this.txtRemarks.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtRemarks_PreviewKeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(570, 236);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 20);
            this.label11.TabIndex = 46;
            this.label11.Text = "Amount:";
            this.c1ThemeController1.SetTheme(this.label11, "(default)");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(72, 236);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 20);
            this.label8.TabIndex = 43;
            this.label8.Text = "Remarks:";
            this.c1ThemeController1.SetTheme(this.label8, "(default)");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(453, 236);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 20);
            this.label10.TabIndex = 45;
            this.label10.Text = "Unit Price:";
            this.c1ThemeController1.SetTheme(this.label10, "(default)");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 236);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 20);
            this.label9.TabIndex = 44;
            this.label9.Text = "Qty:";
            this.c1ThemeController1.SetTheme(this.label9, "(default)");
            // 
            // GrpBilling
            // 
            this.GrpBilling.Controls.Add(this.label15);
            this.GrpBilling.Controls.Add(this.label12);
            this.GrpBilling.Controls.Add(this.label7);
            this.GrpBilling.Controls.Add(this.txtVendAttention);
            this.GrpBilling.Controls.Add(this.txtAttention);
            this.GrpBilling.Controls.Add(this.cboBillTo);
            this.GrpBilling.Controls.Add(this.cboShipping);
            this.GrpBilling.Controls.Add(this.LblBillTo);
            this.GrpBilling.Location = new System.Drawing.Point(787, 30);
            this.GrpBilling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpBilling.Name = "GrpBilling";
            this.GrpBilling.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpBilling.Size = new System.Drawing.Size(695, 226);
            this.GrpBilling.TabIndex = 53;
            this.GrpBilling.TabStop = false;
            this.GrpBilling.Text = "Billing";
            this.c1ThemeController1.SetTheme(this.GrpBilling, "(default)");
            this.GrpBilling.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(23, 183);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(125, 20);
            this.label15.TabIndex = 47;
            this.label15.Text = "Vendor Attention:";
            this.c1ThemeController1.SetTheme(this.label15, "(default)");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(74, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 20);
            this.label12.TabIndex = 46;
            this.label12.Text = "Attention:";
            this.c1ThemeController1.SetTheme(this.label12, "(default)");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(94, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 20);
            this.label7.TabIndex = 45;
            this.label7.Text = "Bill To:";
            this.c1ThemeController1.SetTheme(this.label7, "(default)");
            // 
            // txtVendAttention
            // 
            this.txtVendAttention.Location = new System.Drawing.Point(167, 180);
            this.txtVendAttention.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVendAttention.MaxLength = 50;
            this.txtVendAttention.Name = "txtVendAttention";
            this.txtVendAttention.Size = new System.Drawing.Size(380, 27);
            this.txtVendAttention.TabIndex = 72;
            this.txtVendAttention.TabStop = false;
            this.txtVendAttention.Text = "Vendor Attention To:";
            this.c1ThemeController1.SetTheme(this.txtVendAttention, "(default)");
            // 
            // txtAttention
            // 
            this.txtAttention.Location = new System.Drawing.Point(167, 138);
            this.txtAttention.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAttention.MaxLength = 50;
            this.txtAttention.Name = "txtAttention";
            this.txtAttention.Size = new System.Drawing.Size(380, 27);
            this.txtAttention.TabIndex = 71;
            this.txtAttention.TabStop = false;
            this.txtAttention.Text = "Attention To:";
            this.c1ThemeController1.SetTheme(this.txtAttention, "(default)");
            // 
            // cboShipping
            // 
            this.cboShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShipping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboShipping.FormattingEnabled = true;
            this.cboShipping.Location = new System.Drawing.Point(167, 52);
            this.cboShipping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboShipping.Name = "cboShipping";
            this.cboShipping.Size = new System.Drawing.Size(196, 28);
            this.cboShipping.TabIndex = 8;
            this.cboShipping.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboShipping, "(default)");
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(787, 290);
            this.BtnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(120, 32);
            this.BtnExit.TabIndex = 54;
            this.BtnExit.TabStop = false;
            this.BtnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.BtnExit, "(default)");
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Visible = false;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnFocus
            // 
            this.BtnFocus.Location = new System.Drawing.Point(1229, 13);
            this.BtnFocus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnFocus.Name = "BtnFocus";
            this.BtnFocus.Size = new System.Drawing.Size(110, 29);
            this.BtnFocus.TabIndex = 3;
            this.BtnFocus.Text = "Focus Control";
            this.c1ThemeController1.SetTheme(this.BtnFocus, "(default)");
            this.BtnFocus.UseVisualStyleBackColor = true;
            this.BtnFocus.Click += new System.EventHandler(this.BtnFocus_Click);
            this.BtnFocus.Enter += new System.EventHandler(this.BtnFocus_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1123, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 20);
            this.label3.TabIndex = 56;
            this.label3.Text = "Detail Id = ";
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(1123, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 20);
            this.label4.TabIndex = 57;
            this.label4.Text = "Vendor Id = ";
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // LblVendor
            // 
            this.LblVendor.AutoSize = true;
            this.LblVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVendor.Location = new System.Drawing.Point(297, 101);
            this.LblVendor.Name = "LblVendor";
            this.LblVendor.Size = new System.Drawing.Size(59, 20);
            this.LblVendor.TabIndex = 64;
            this.LblVendor.Text = "Vendor:";
            this.c1ThemeController1.SetTheme(this.LblVendor, "(default)");
            // 
            // GrpComments
            // 
            this.GrpComments.Controls.Add(this.txtComments);
            this.GrpComments.Location = new System.Drawing.Point(1127, 144);
            this.GrpComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpComments.Name = "GrpComments";
            this.GrpComments.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpComments.Size = new System.Drawing.Size(695, 226);
            this.GrpComments.TabIndex = 67;
            this.GrpComments.TabStop = false;
            this.GrpComments.Text = "Comments";
            this.c1ThemeController1.SetTheme(this.GrpComments, "(default)");
            this.GrpComments.Visible = false;
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(16, 31);
            this.txtComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComments.MaxLength = 2500;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(665, 173);
            this.txtComments.TabIndex = 70;
            this.c1ThemeController1.SetTheme(this.txtComments, "(default)");
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(1310, 94);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 20);
            this.label18.TabIndex = 67;
            this.label18.Text = "User Key:";
            this.c1ThemeController1.SetTheme(this.label18, "(default)");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TxtWrkBudgetBalance);
            this.panel1.Controls.Add(this.TxtWrkSubmitterBalance);
            this.panel1.Controls.Add(this.txtMonthly);
            this.panel1.Controls.Add(this.cboInventory);
            this.panel1.Controls.Add(this.cboStatus);
            this.panel1.Controls.Add(this.txtDescription);
            this.panel1.Controls.Add(this.vendorControl1);
            this.panel1.Controls.Add(this.cboFund);
            this.panel1.Controls.Add(this.cboFisyr);
            this.panel1.Controls.Add(this.DtpIssued);
            this.panel1.Controls.Add(this.txtNumber);
            this.panel1.Controls.Add(this.cboPOTypes);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.PanelWrkFlow);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.GrpBilling);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtAmount);
            this.panel1.Controls.Add(this.txtQuantity);
            this.panel1.Controls.Add(this.txtUnitP);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.LblAsterisk11);
            this.panel1.Controls.Add(this.BtnShipping);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.BtnExit);
            this.panel1.Controls.Add(this.BtnAddLine);
            this.panel1.Controls.Add(this.LblAsterisk10);
            this.panel1.Controls.Add(this.BtnPrint);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.BtnSave);
            this.panel1.Controls.Add(this.BtnCancel);
            this.panel1.Controls.Add(this.GrpItem);
            this.panel1.Controls.Add(this.LblIssued);
            this.panel1.Controls.Add(this.LblPOType);
            this.panel1.Controls.Add(this.LblNumber);
            this.panel1.Controls.Add(this.LblAsterisk03);
            this.panel1.Controls.Add(this.LblYear);
            this.panel1.Controls.Add(this.LblFund);
            this.panel1.Controls.Add(this.LblAsterisk02);
            this.panel1.Controls.Add(this.LblAsterisk01);
            this.panel1.Controls.Add(this.LblAsterisk04);
            this.panel1.Controls.Add(this.LblVendor);
            this.panel1.Controls.Add(this.LblAsterisk05);
            this.panel1.Controls.Add(this.LblDescription);
            this.panel1.Controls.Add(this.LblInventory);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.LblStatus);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(990, 471);
            this.panel1.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.panel1, "(default)");
            // 
            // vendorControl1
            // 
            this.vendorControl1.AllowArchived = true;
            this.vendorControl1.AllowEditVendor = true;
            this.vendorControl1.BackColor = System.Drawing.Color.Transparent;
            this.vendorControl1.Caret = 0;
            this.vendorControl1.Expanded = false;
            this.vendorControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vendorControl1.Location = new System.Drawing.Point(278, 121);
            this.vendorControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.vendorControl1.MinimumSize = new System.Drawing.Size(200, 25);
            this.vendorControl1.Name = "vendorControl1";
            this.vendorControl1.Size = new System.Drawing.Size(408, 29);
            this.vendorControl1.TabIndex = 5;
            this.vendorControl1.TabStop = false;
            this.c1ThemeController1.SetTheme(this.vendorControl1, "(default)");
            this.vendorControl1.VendorAddress1 = "";
            this.vendorControl1.VendorAddress2 = "";
            this.vendorControl1.VendorCity = "";
            this.vendorControl1.VendorEmailAddress = "";
            this.vendorControl1.VendorFax = "";
            this.vendorControl1.VendorPhone = "";
            this.vendorControl1.VendorState = "";
            this.vendorControl1.VendorZip = "";
            this.vendorControl1.VendorZipExt = "";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.Location = new System.Drawing.Point(787, 417);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 32);
            this.button1.TabIndex = 55;
            this.button1.TabStop = false;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PanelWrkFlow
            // 
            this.PanelWrkFlow.Controls.Add(this.txtInvoice);
            this.PanelWrkFlow.Controls.Add(this.label1);
            this.PanelWrkFlow.Controls.Add(this.lblWrkSubmitter);
            this.PanelWrkFlow.Controls.Add(this.lblWrkSubmit);
            this.PanelWrkFlow.Controls.Add(this.LblWrkReqIssued);
            this.PanelWrkFlow.Controls.Add(this.TxtWrkReq);
            this.PanelWrkFlow.Controls.Add(this.LblWrk2);
            this.PanelWrkFlow.Controls.Add(this.LblWrkPO);
            this.PanelWrkFlow.Location = new System.Drawing.Point(8, 6);
            this.PanelWrkFlow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelWrkFlow.Name = "PanelWrkFlow";
            this.PanelWrkFlow.Size = new System.Drawing.Size(263, 155);
            this.PanelWrkFlow.TabIndex = 73;
            this.c1ThemeController1.SetTheme(this.PanelWrkFlow, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 17);
            this.label1.TabIndex = 63;
            this.label1.Text = "Enter invoice number:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // lblWrkSubmitter
            // 
            this.lblWrkSubmitter.AutoSize = true;
            this.lblWrkSubmitter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWrkSubmitter.Location = new System.Drawing.Point(82, 66);
            this.lblWrkSubmitter.Name = "lblWrkSubmitter";
            this.lblWrkSubmitter.Size = new System.Drawing.Size(100, 17);
            this.lblWrkSubmitter.TabIndex = 62;
            this.lblWrkSubmitter.Text = "Submitter name";
            this.lblWrkSubmitter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblWrkSubmitter, "(default)");
            // 
            // txtInvoice
            // 
            this.txtInvoice.Location = new System.Drawing.Point(4, 116);
            this.txtInvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvoice.MaxLength = 255;
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Size = new System.Drawing.Size(250, 27);
            this.txtInvoice.TabIndex = 61;
            this.txtInvoice.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtInvoice, "(default)");
            // 
            // lblWrkSubmit
            // 
            this.lblWrkSubmit.AutoSize = true;
            this.lblWrkSubmit.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWrkSubmit.Location = new System.Drawing.Point(1, 64);
            this.lblWrkSubmit.Name = "lblWrkSubmit";
            this.lblWrkSubmit.Size = new System.Drawing.Size(63, 17);
            this.lblWrkSubmit.TabIndex = 60;
            this.lblWrkSubmit.Text = "Attention:";
            this.lblWrkSubmit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblWrkSubmit, "(default)");
            // 
            // LblWrkReqIssued
            // 
            this.LblWrkReqIssued.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrkReqIssued.Location = new System.Drawing.Point(82, 39);
            this.LblWrkReqIssued.Name = "LblWrkReqIssued";
            this.LblWrkReqIssued.Size = new System.Drawing.Size(88, 16);
            this.LblWrkReqIssued.TabIndex = 59;
            this.LblWrkReqIssued.Text = "16 Nov, 2022";
            this.LblWrkReqIssued.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.LblWrkReqIssued, "(default)");
            // 
            // TxtWrkReq
            // 
            this.TxtWrkReq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtWrkReq.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkReq.Location = new System.Drawing.Point(85, 9);
            this.TxtWrkReq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtWrkReq.Name = "TxtWrkReq";
            this.TxtWrkReq.ReadOnly = true;
            this.TxtWrkReq.Size = new System.Drawing.Size(97, 18);
            this.TxtWrkReq.TabIndex = 40;
            this.TxtWrkReq.TabStop = false;
            this.TxtWrkReq.Text = "12345";
            this.c1ThemeController1.SetTheme(this.TxtWrkReq, "(default)");
            // 
            // LblWrk2
            // 
            this.LblWrk2.AutoSize = true;
            this.LblWrk2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrk2.Location = new System.Drawing.Point(1, 38);
            this.LblWrk2.Name = "LblWrk2";
            this.LblWrk2.Size = new System.Drawing.Size(48, 17);
            this.LblWrk2.TabIndex = 50;
            this.LblWrk2.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.LblWrk2, "(default)");
            // 
            // LblWrkPO
            // 
            this.LblWrkPO.AutoSize = true;
            this.LblWrkPO.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrkPO.Location = new System.Drawing.Point(1, 9);
            this.LblWrkPO.Name = "LblWrkPO";
            this.LblWrkPO.Size = new System.Drawing.Size(75, 17);
            this.LblWrkPO.TabIndex = 46;
            this.LblWrkPO.Text = "Requisition:";
            this.LblWrkPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.LblWrkPO, "(default)");
            // 
            // LblAsterisk11
            // 
            this.LblAsterisk11.AutoSize = true;
            this.LblAsterisk11.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk11.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk11.Location = new System.Drawing.Point(552, 233);
            this.LblAsterisk11.Name = "LblAsterisk11";
            this.LblAsterisk11.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk11.TabIndex = 62;
            this.LblAsterisk11.Text = "*";
            this.LblAsterisk11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk10
            // 
            this.LblAsterisk10.AutoSize = true;
            this.LblAsterisk10.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk10.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk10.Location = new System.Drawing.Point(52, 234);
            this.LblAsterisk10.Name = "LblAsterisk10";
            this.LblAsterisk10.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk10.TabIndex = 61;
            this.LblAsterisk10.Text = "*";
            this.LblAsterisk10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk03
            // 
            this.LblAsterisk03.AutoSize = true;
            this.LblAsterisk03.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk03.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk03.Location = new System.Drawing.Point(598, 49);
            this.LblAsterisk03.Name = "LblAsterisk03";
            this.LblAsterisk03.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk03.TabIndex = 63;
            this.LblAsterisk03.Text = "*";
            this.LblAsterisk03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk02
            // 
            this.LblAsterisk02.AutoSize = true;
            this.LblAsterisk02.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk02.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk02.Location = new System.Drawing.Point(398, -1);
            this.LblAsterisk02.Name = "LblAsterisk02";
            this.LblAsterisk02.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk02.TabIndex = 62;
            this.LblAsterisk02.Text = "*";
            this.LblAsterisk02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk01
            // 
            this.LblAsterisk01.AutoSize = true;
            this.LblAsterisk01.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk01.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk01.Location = new System.Drawing.Point(277, -1);
            this.LblAsterisk01.Name = "LblAsterisk01";
            this.LblAsterisk01.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk01.TabIndex = 61;
            this.LblAsterisk01.Text = "*";
            this.LblAsterisk01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk04
            // 
            this.LblAsterisk04.AutoSize = true;
            this.LblAsterisk04.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk04.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk04.Location = new System.Drawing.Point(277, 99);
            this.LblAsterisk04.Name = "LblAsterisk04";
            this.LblAsterisk04.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk04.TabIndex = 65;
            this.LblAsterisk04.Text = "*";
            this.LblAsterisk04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk05
            // 
            this.LblAsterisk05.AutoSize = true;
            this.LblAsterisk05.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk05.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk05.Location = new System.Drawing.Point(277, 158);
            this.LblAsterisk05.Name = "LblAsterisk05";
            this.LblAsterisk05.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk05.TabIndex = 66;
            this.LblAsterisk05.Text = "*";
            this.LblAsterisk05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrpDetails
            // 
            this.GrpDetails.Controls.Add(this.GridDetail);
            this.GrpDetails.Location = new System.Drawing.Point(1059, 249);
            this.GrpDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpDetails.Name = "GrpDetails";
            this.GrpDetails.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpDetails.Size = new System.Drawing.Size(682, 238);
            this.GrpDetails.TabIndex = 68;
            this.GrpDetails.TabStop = false;
            this.GrpDetails.Text = "Purchase Order Items";
            this.c1ThemeController1.SetTheme(this.GrpDetails, "(default)");
            // 
            // GridDetail
            // 
            this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridDetail.AllowEditing = false;
            this.GridDetail.ColumnInfo = "1,1,0,0,0,-1,Columns:";
            this.GridDetail.ExtendLastCol = true;
            this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridDetail.Location = new System.Drawing.Point(8, 24);
            this.GridDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Rows.Count = 1;
            this.GridDetail.Rows.MinSize = 25;
            this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridDetail.Size = new System.Drawing.Size(669, 202);
            this.GridDetail.TabIndex = 47;
            this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
            this.GridDetail.RowColChange += new System.EventHandler(this.GridDetail_RowColChange);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(1543, 25);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.MaxLength = 255;
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(57, 28);
            this.textBox2.TabIndex = 66;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "0";
            this.textBox2.Visible = false;
            // 
            // CtxPrintPurchaseOrder
            // 
            this.CtxPrintPurchaseOrder.Name = "CtxPrintPurchaseOrder";
            this.CtxPrintPurchaseOrder.Size = new System.Drawing.Size(183, 22);
            this.CtxPrintPurchaseOrder.Text = "Print Purchase Order";
            this.CtxPrintPurchaseOrder.Visible = false;
            this.CtxPrintPurchaseOrder.Click += new System.EventHandler(this.CtxPrintPurchaseOrder_Click);
            // 
            // CtxPrint
            // 
            this.CtxPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxPrintPurchaseOrder});
            this.CtxPrint.Name = "CtxPrint";
            this.CtxPrint.Size = new System.Drawing.Size(184, 26);
            // 
            // FrmEditPurchaseOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.GrpDetails);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.GrpComments);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnFocus);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.BtnAddNew);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmEditPurchaseOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Add Purchase Order Item";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.GrpItem.ResumeLayout(false);
            this.GrpItem.PerformLayout();
            this.GrpBilling.ResumeLayout(false);
            this.GrpBilling.PerformLayout();
            this.GrpComments.ResumeLayout(false);
            this.GrpComments.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelWrkFlow.ResumeLayout(false);
            this.PanelWrkFlow.PerformLayout();
            this.GrpDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            this.CtxPrint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnAddLine;
        private System.Windows.Forms.Button BtnAddNew;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Button BtnShipping;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboPOTypes;
        private System.Windows.Forms.ComboBox cboInventory;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.DateTimePicker DtpIssued;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label LblInventory;
        private System.Windows.Forms.Label LblPOType;
        private System.Windows.Forms.Label LblFund;
        private System.Windows.Forms.Label LblYear;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label LblIssued;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label LblDescription;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboBillTo;
        private System.Windows.Forms.Label LblBillTo;
        private System.Windows.Forms.GroupBox GrpItem;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.GroupBox GrpBilling;
        private System.Windows.Forms.TextBox txtVendAttention;
        private System.Windows.Forms.TextBox txtAttention;
        private System.Windows.Forms.ComboBox cboShipping;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnFocus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CYBELIO.Winforms.Controls.VendorSelect.VendorControl vendorControl1;
        private CYBELIO.Winforms.Controls.AccountCode.AccountControl accountControl1;
        private System.Windows.Forms.Label LblAsterisk01;
        private System.Windows.Forms.Label LblAsterisk02;
        private System.Windows.Forms.Label LblAsterisk03;
        private System.Windows.Forms.Label LblVendor;
        private System.Windows.Forms.Label LblAsterisk04;
        private System.Windows.Forms.Label LblAsterisk05;
        private System.Windows.Forms.Label LblAsterisk11;
        private System.Windows.Forms.Label LblAsterisk10;
        private System.Windows.Forms.GroupBox GrpComments;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtWrkBudgetBalance;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TxtWrkSubmitterBalance;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtUnitP;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtMonthly;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox GrpDetails;
        private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintPurchaseOrder;
        private System.Windows.Forms.ContextMenuStrip CtxPrint;
        private System.Windows.Forms.Panel PanelWrkFlow;
        private System.Windows.Forms.TextBox txtInvoice;
        private System.Windows.Forms.Label lblWrkSubmit;
        private System.Windows.Forms.Label LblWrkReqIssued;
        private System.Windows.Forms.TextBox TxtWrkReq;
        private System.Windows.Forms.Label LblWrk2;
        private System.Windows.Forms.Label LblWrkPO;
        private System.Windows.Forms.Label lblWrkSubmitter;
        private System.Windows.Forms.Label label1;
    }
}
