namespace TrendsPurchaseOrdersAP.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Builds the window: the header panel (buttons, year, fund, number, issued, type, vendor,
        /// description and the line being entered), the detail grids and the budget fields of the
        /// expanded view, the two status strips and the context menus. The fields are declared in
        /// MainForm.cs; Dispose is in MainForm.Entry.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.BtnAddNew = new System.Windows.Forms.Button();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOptions = new System.Windows.Forms.Button();
            this.BtnAddLine = new System.Windows.Forms.Button();
            this.BtnShipping = new System.Windows.Forms.Button();
            this.chkAutoPrint = new System.Windows.Forms.CheckBox();
            this.chkAutoInvoice = new System.Windows.Forms.CheckBox();
            this.lblYearRequired = new System.Windows.Forms.Label();
            this.LblYear = new System.Windows.Forms.Label();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.lblFundRequired = new System.Windows.Forms.Label();
            this.LblFund = new System.Windows.Forms.Label();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.lblNumberRequired = new System.Windows.Forms.Label();
            this.LblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblIssuedRequired = new System.Windows.Forms.Label();
            this.LblIssued = new System.Windows.Forms.Label();
            this.dtpIssuedNew = new C1.Win.Calendar.C1DateEdit();
            this.lblPOTypeRequired = new System.Windows.Forms.Label();
            this.LblPOType = new System.Windows.Forms.Label();
            this.cboPOTypes = new System.Windows.Forms.ComboBox();
            this.lblAsterisk02 = new System.Windows.Forms.Label();
            this.LblVendor = new System.Windows.Forms.Label();
            this.lblVendorControlNote = new System.Windows.Forms.Label();
            this.vendorControl1 = new CYBELIO.Winforms.Controls.VendorSelect.VendorControl();
            this.lblDescriptionRequired = new System.Windows.Forms.Label();
            this.lblAsterisk04 = new System.Windows.Forms.Label();
            this.LblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkNonKickback = new System.Windows.Forms.CheckBox();
            this.BtnComment = new System.Windows.Forms.Button();
            this.btnAddSupportingDocs = new System.Windows.Forms.Button();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblRemarksRequired = new System.Windows.Forms.Label();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblTotalRequired = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtQuantity = new C1.Win.C1Input.C1TextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.txtUnitP = new C1.Win.C1Input.C1TextBox();
            this.txtAmount = new C1.Win.C1Input.C1TextBox();
            this.gbAccountCode = new System.Windows.Forms.GroupBox();
            this.lblAccountCode = new System.Windows.Forms.Label();
            this.lblAccountRequired = new System.Windows.Forms.Label();
            this.accountControl1 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
            this.BtnAuthPayment = new System.Windows.Forms.Button();
            this.GrpShipping = new System.Windows.Forms.GroupBox();
            this.lblShipTo = new System.Windows.Forms.Label();
            this.cboShipping = new System.Windows.Forms.ComboBox();
            this.lblBillTo = new System.Windows.Forms.Label();
            this.cboBillTo = new System.Windows.Forms.ComboBox();
            this.lblAttnTo = new System.Windows.Forms.Label();
            this.txtAttention = new System.Windows.Forms.TextBox();
            this.lblVendorAttnTo = new System.Windows.Forms.Label();
            this.txtVendAttention = new System.Windows.Forms.TextBox();
            this.GrpComments = new System.Windows.Forms.GroupBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.panelCard = new System.Windows.Forms.Panel();
            this.lblCard0 = new System.Windows.Forms.Label();
            this.lblCard1 = new System.Windows.Forms.Label();
            this.lblCard2 = new System.Windows.Forms.Label();
            this.lblCard3 = new System.Windows.Forms.Label();
            this.lblCard4 = new System.Windows.Forms.Label();
            this.lblCard5 = new System.Windows.Forms.Label();
            this.lblCard6 = new System.Windows.Forms.Label();
            this.BtnFocus = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.picLocked = new System.Windows.Forms.PictureBox();
            this.lblDetailGrid1 = new System.Windows.Forms.Label();
            this.lblDetailGrid2 = new System.Windows.Forms.Label();
            this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridTemp = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblBudgetCodeTotal = new System.Windows.Forms.Label();
            this.TxtWrkBudgetBalance = new System.Windows.Forms.TextBox();
            this.LblMonthly = new System.Windows.Forms.Label();
            this.txtMonthly = new C1.Win.C1Input.C1TextBox();
            this.LblStatus = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.LblInventory = new System.Windows.Forms.Label();
            this.cboInventory = new System.Windows.Forms.ComboBox();
            this.PnlControl = new System.Windows.Forms.Panel();
            this.PnlDetail = new System.Windows.Forms.Panel();
            this.PnlBudget = new System.Windows.Forms.Panel();
            this.CtxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxTempMemory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxDeletePurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxDeleteSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxDeletePurchaseItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptDisplayPOs = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptDisplayReqs = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxOptViewPurchaseDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptViewLineItemActivity = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptViewLineItemByAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAddDocs = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxOptClosePurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptClosePurchaseOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxPrintPurchaseOrderDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintPurchaseOrderDetailAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintBlanketDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintRequisitionOutstanding = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintNonKickbackReport = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxPrintEncumbranceDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxTempEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxTempSpacer1 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxTempDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.StripEncumbrance = new System.Windows.Forms.StatusStrip();
            this.StripRequest = new System.Windows.Forms.StatusStrip();
            this.Strip1Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripWarrants = new System.Windows.Forms.ToolStripDropDownButton();
            this.Strip1Label5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Requisitions = new System.Windows.Forms.ToolStripDropDownButton();
            this.Strip2Label5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.requisitionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.c1SpellChecker1 = new C1.Win.C1SpellChecker.C1SpellChecker(this.components);
            this.gbAccountCode.SuspendLayout();
            this.GrpShipping.SuspendLayout();
            this.GrpComments.SuspendLayout();
            this.panelCard.SuspendLayout();
            this.PnlControl.SuspendLayout();
            this.PnlDetail.SuspendLayout();
            this.PnlBudget.SuspendLayout();
            this.CtxDelete.SuspendLayout();
            this.CtxOptions.SuspendLayout();
            this.CtxPrint.SuspendLayout();
            this.CtxTempMemory.SuspendLayout();
            this.StripEncumbrance.SuspendLayout();
            this.StripRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpIssuedNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnAddNew
            // 
            this.BtnAddNew.Location = new System.Drawing.Point(3, 19);
            this.BtnAddNew.Name = "BtnAddNew";
            this.BtnAddNew.Size = new System.Drawing.Size(128, 41);
            this.BtnAddNew.TabIndex = 0;
            this.BtnAddNew.Text = "&Add New";
            this.c1ThemeController1.SetTheme(this.BtnAddNew, "(default)");
            this.BtnAddNew.Click += new System.EventHandler(this.BtnAddNew_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(137, 19);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(128, 41);
            this.BtnPrint.TabIndex = 1;
            this.BtnPrint.Text = "&Print";
            this.c1ThemeController1.SetTheme(this.BtnPrint, "(default)");
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(3, 68);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(128, 41);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = "&Save";
            this.c1ThemeController1.SetTheme(this.BtnSave, "(default)");
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(137, 68);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(128, 41);
            this.BtnDelete.TabIndex = 3;
            this.BtnDelete.Text = "&Delete";
            this.c1ThemeController1.SetTheme(this.BtnDelete, "(default)");
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(3, 117);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(128, 41);
            this.BtnExit.TabIndex = 4;
            this.BtnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.BtnExit, "(default)");
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(3, 117);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(128, 41);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "Ca&ncel";
            this.c1ThemeController1.SetTheme(this.BtnCancel, "(default)");
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOptions
            // 
            this.BtnOptions.Location = new System.Drawing.Point(137, 117);
            this.BtnOptions.Name = "BtnOptions";
            this.BtnOptions.Size = new System.Drawing.Size(128, 41);
            this.BtnOptions.TabIndex = 6;
            this.BtnOptions.Text = "&Options";
            this.c1ThemeController1.SetTheme(this.BtnOptions, "(default)");
            this.BtnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
            // 
            // BtnAddLine
            // 
            this.BtnAddLine.Location = new System.Drawing.Point(3, 166);
            this.BtnAddLine.Name = "BtnAddLine";
            this.BtnAddLine.Size = new System.Drawing.Size(128, 41);
            this.BtnAddLine.TabIndex = 7;
            this.BtnAddLine.Text = "Add &Line";
            this.c1ThemeController1.SetTheme(this.BtnAddLine, "(default)");
            this.BtnAddLine.Click += new System.EventHandler(this.BtnAddLine_Click);
            // 
            // BtnShipping
            // 
            this.BtnShipping.Location = new System.Drawing.Point(137, 166);
            this.BtnShipping.Name = "BtnShipping";
            this.BtnShipping.Size = new System.Drawing.Size(128, 41);
            this.BtnShipping.TabIndex = 8;
            this.BtnShipping.Text = "Sh&ipping Info";
            this.c1ThemeController1.SetTheme(this.BtnShipping, "(default)");
            this.BtnShipping.Click += new System.EventHandler(this.BtnShipping_Click);
            // 
            // chkAutoPrint
            // 
            this.chkAutoPrint.AutoSize = true;
            this.chkAutoPrint.Location = new System.Drawing.Point(8, 213);
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.Size = new System.Drawing.Size(100, 24);
            this.chkAutoPrint.TabIndex = 9;
            this.chkAutoPrint.Text = "Auto Print";
            this.c1ThemeController1.SetTheme(this.chkAutoPrint, "(default)");
            this.chkAutoPrint.CheckedChanged += new System.EventHandler(this.chkAutoPrint_CheckedChanged);
            // 
            // chkAutoInvoice
            // 
            this.chkAutoInvoice.AutoSize = true;
            this.chkAutoInvoice.Location = new System.Drawing.Point(140, 213);
            this.chkAutoInvoice.Name = "chkAutoInvoice";
            this.chkAutoInvoice.Size = new System.Drawing.Size(110, 24);
            this.chkAutoInvoice.TabIndex = 10;
            this.chkAutoInvoice.Text = "Auto Invoice";
            this.c1ThemeController1.SetTheme(this.chkAutoInvoice, "(default)");
            // 
            // lblYearRequired
            // 
            this.lblYearRequired.ForeColor = System.Drawing.Color.Red;
            this.lblYearRequired.Location = new System.Drawing.Point(277, 0);
            this.lblYearRequired.Name = "lblYearRequired";
            this.lblYearRequired.Size = new System.Drawing.Size(22, 30);
            this.lblYearRequired.TabIndex = 11;
            this.lblYearRequired.Text = "*";
            // 
            // LblYear
            // 
            this.LblYear.AutoSize = true;
            this.LblYear.Location = new System.Drawing.Point(297, 1);
            this.LblYear.Name = "LblYear";
            this.LblYear.Size = new System.Drawing.Size(40, 20);
            this.LblYear.TabIndex = 12;
            this.LblYear.Text = "Year:";
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(279, 21);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(111, 28);
            this.cboFisyr.TabIndex = 13;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // lblFundRequired
            // 
            this.lblFundRequired.ForeColor = System.Drawing.Color.Red;
            this.lblFundRequired.Location = new System.Drawing.Point(398, 0);
            this.lblFundRequired.Name = "lblFundRequired";
            this.lblFundRequired.Size = new System.Drawing.Size(22, 30);
            this.lblFundRequired.TabIndex = 14;
            this.lblFundRequired.Text = "*";
            // 
            // LblFund
            // 
            this.LblFund.AutoSize = true;
            this.LblFund.Location = new System.Drawing.Point(418, 1);
            this.LblFund.Name = "LblFund";
            this.LblFund.Size = new System.Drawing.Size(44, 20);
            this.LblFund.TabIndex = 15;
            this.LblFund.Text = "Fund:";
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(401, 21);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(284, 28);
            this.cboFund.TabIndex = 16;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // lblNumberRequired
            // 
            this.lblNumberRequired.ForeColor = System.Drawing.Color.Red;
            this.lblNumberRequired.Location = new System.Drawing.Point(277, 49);
            this.lblNumberRequired.Name = "lblNumberRequired";
            this.lblNumberRequired.Size = new System.Drawing.Size(22, 30);
            this.lblNumberRequired.TabIndex = 17;
            this.lblNumberRequired.Text = "*";
            // 
            // LblNumber
            // 
            this.LblNumber.AutoSize = true;
            this.LblNumber.Location = new System.Drawing.Point(297, 51);
            this.LblNumber.Name = "LblNumber";
            this.LblNumber.Size = new System.Drawing.Size(66, 20);
            this.LblNumber.TabIndex = 18;
            this.LblNumber.Text = "Number:";
            // 
            // txtNumber
            // 
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumber.Location = new System.Drawing.Point(279, 71);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(111, 27);
            this.txtNumber.TabIndex = 19;
            this.txtNumber.Text = "0";
            this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
            this.txtNumber.DoubleClick += new System.EventHandler(this.txtNumber_DoubleClick);
            this.txtNumber.Enter += new System.EventHandler(this.txtNumber_Enter);
            this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            this.txtNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNumber_KeyUp);
            this.txtNumber.Leave += new System.EventHandler(this.txtNumber_Leave);
            // 
            // lblIssuedRequired
            // 
            this.lblIssuedRequired.ForeColor = System.Drawing.Color.Red;
            this.lblIssuedRequired.Location = new System.Drawing.Point(398, 49);
            this.lblIssuedRequired.Name = "lblIssuedRequired";
            this.lblIssuedRequired.Size = new System.Drawing.Size(22, 30);
            this.lblIssuedRequired.TabIndex = 20;
            this.lblIssuedRequired.Text = "*";
            // 
            // LblIssued
            // 
            this.LblIssued.AutoSize = true;
            this.LblIssued.Location = new System.Drawing.Point(418, 51);
            this.LblIssued.Name = "LblIssued";
            this.LblIssued.Size = new System.Drawing.Size(53, 20);
            this.LblIssued.TabIndex = 21;
            this.LblIssued.Text = "Issued:";
            // 
            // dtpIssuedNew
            // 
            this.dtpIssuedNew.Location = new System.Drawing.Point(401, 71);
            this.dtpIssuedNew.Name = "dtpIssuedNew";
            this.dtpIssuedNew.Size = new System.Drawing.Size(193, 28);
            this.dtpIssuedNew.TabIndex = 22;
            this.c1ThemeController1.SetTheme(this.dtpIssuedNew, "(default)");
            this.dtpIssuedNew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpIssuedNew_KeyUp);
            // 
            // lblPOTypeRequired
            // 
            this.lblPOTypeRequired.ForeColor = System.Drawing.Color.Red;
            this.lblPOTypeRequired.Location = new System.Drawing.Point(598, 49);
            this.lblPOTypeRequired.Name = "lblPOTypeRequired";
            this.lblPOTypeRequired.Size = new System.Drawing.Size(22, 30);
            this.lblPOTypeRequired.TabIndex = 23;
            this.lblPOTypeRequired.Text = "*";
            // 
            // LblPOType
            // 
            this.LblPOType.AutoSize = true;
            this.LblPOType.Location = new System.Drawing.Point(616, 51);
            this.LblPOType.Name = "LblPOType";
            this.LblPOType.Size = new System.Drawing.Size(43, 20);
            this.LblPOType.TabIndex = 24;
            this.LblPOType.Text = "Type:";
            // 
            // cboPOTypes
            // 
            this.cboPOTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOTypes.FormattingEnabled = true;
            this.cboPOTypes.Location = new System.Drawing.Point(600, 71);
            this.cboPOTypes.Name = "cboPOTypes";
            this.cboPOTypes.Size = new System.Drawing.Size(85, 28);
            this.cboPOTypes.TabIndex = 25;
            this.c1ThemeController1.SetTheme(this.cboPOTypes, "(default)");
            this.cboPOTypes.SelectedIndexChanged += new System.EventHandler(this.cboPOTypes_SelectedIndexChanged);
            this.cboPOTypes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboPOTypes_KeyUp);
            // 
            // lblAsterisk02
            // 
            this.lblAsterisk02.ForeColor = System.Drawing.Color.Red;
            this.lblAsterisk02.Location = new System.Drawing.Point(277, 99);
            this.lblAsterisk02.Name = "lblAsterisk02";
            this.lblAsterisk02.Size = new System.Drawing.Size(22, 30);
            this.lblAsterisk02.TabIndex = 26;
            this.lblAsterisk02.Text = "*";
            // 
            // LblVendor
            // 
            this.LblVendor.AutoSize = true;
            this.LblVendor.Location = new System.Drawing.Point(297, 101);
            this.LblVendor.Name = "LblVendor";
            this.LblVendor.Size = new System.Drawing.Size(59, 20);
            this.LblVendor.TabIndex = 27;
            this.LblVendor.Text = "Vendor:";
            // 
            // lblVendorControlNote
            // 
            this.lblVendorControlNote.AutoSize = true;
            this.lblVendorControlNote.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblVendorControlNote.Location = new System.Drawing.Point(362, 101);
            this.lblVendorControlNote.Name = "lblVendorControlNote";
            this.lblVendorControlNote.Size = new System.Drawing.Size(320, 20);
            this.lblVendorControlNote.TabIndex = 28;
            this.lblVendorControlNote.Text = "";
            // 
            // vendorControl1
            // 
            this.vendorControl1.Location = new System.Drawing.Point(279, 121);
            this.vendorControl1.Name = "vendorControl1";
            this.vendorControl1.Size = new System.Drawing.Size(408, 29);
            this.vendorControl1.TabIndex = 29;
            this.vendorControl1.Leave += new System.EventHandler(this.vendorControl1_Leave);
            this.vendorControl1.VendorExpansionChanged += new CYBELIO.Winforms.Controls.VendorSelect.VendorControl.ExpansionChangedEventHandler(this.vendorControl1_VendorExpansionChanged);
            this.vendorControl1.VendorSelectionChanged += new CYBELIO.Winforms.Controls.VendorSelect.VendorControl.SelectionChangedEventHandler(this.vendorControl1_VendorSelectionChanged);
            // 
            // lblDescriptionRequired
            // 
            this.lblDescriptionRequired.ForeColor = System.Drawing.Color.Red;
            this.lblDescriptionRequired.Location = new System.Drawing.Point(277, 158);
            this.lblDescriptionRequired.Name = "lblDescriptionRequired";
            this.lblDescriptionRequired.Size = new System.Drawing.Size(22, 30);
            this.lblDescriptionRequired.TabIndex = 30;
            this.lblDescriptionRequired.Text = "*";
            // 
            // lblAsterisk04
            // 
            this.lblAsterisk04.ForeColor = System.Drawing.Color.Red;
            this.lblAsterisk04.Visible = false;
            this.lblAsterisk04.Location = new System.Drawing.Point(277, 158);
            this.lblAsterisk04.Name = "lblAsterisk04";
            this.lblAsterisk04.Size = new System.Drawing.Size(22, 30);
            this.lblAsterisk04.TabIndex = 31;
            this.lblAsterisk04.Text = "*";
            // 
            // LblDescription
            // 
            this.LblDescription.AutoSize = true;
            this.LblDescription.Location = new System.Drawing.Point(297, 160);
            this.LblDescription.Name = "LblDescription";
            this.LblDescription.Size = new System.Drawing.Size(143, 20);
            this.LblDescription.TabIndex = 32;
            this.LblDescription.Text = "General Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Location = new System.Drawing.Point(279, 180);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(408, 27);
            this.txtDescription.TabIndex = 33;
            this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
            this.txtDescription.Enter += new System.EventHandler(this.txtDescription_Enter);
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
            // 
            // chkNonKickback
            // 
            this.chkNonKickback.AutoSize = true;
            this.chkNonKickback.Location = new System.Drawing.Point(279, 213);
            this.chkNonKickback.Name = "chkNonKickback";
            this.chkNonKickback.Size = new System.Drawing.Size(200, 24);
            this.chkNonKickback.TabIndex = 34;
            this.chkNonKickback.Text = "Non-Kickback Received";
            this.c1ThemeController1.SetTheme(this.chkNonKickback, "(default)");
            this.chkNonKickback.Click += new System.EventHandler(this.chkNonKickback_Click);
            // 
            // BtnComment
            // 
            this.BtnComment.Location = new System.Drawing.Point(487, 210);
            this.BtnComment.Name = "BtnComment";
            this.BtnComment.Size = new System.Drawing.Size(98, 28);
            this.BtnComment.TabIndex = 35;
            this.BtnComment.Text = "&Comments";
            this.c1ThemeController1.SetTheme(this.BtnComment, "(default)");
            this.BtnComment.Click += new System.EventHandler(this.BtnComment_Click);
            // 
            // btnAddSupportingDocs
            // 
            this.btnAddSupportingDocs.Location = new System.Drawing.Point(589, 210);
            this.btnAddSupportingDocs.Name = "btnAddSupportingDocs";
            this.btnAddSupportingDocs.Size = new System.Drawing.Size(98, 28);
            this.btnAddSupportingDocs.TabIndex = 36;
            this.btnAddSupportingDocs.Text = "Add Docs";
            this.c1ThemeController1.SetTheme(this.btnAddSupportingDocs, "(default)");
            this.btnAddSupportingDocs.Click += new System.EventHandler(this.btnAddSupportingDocs_Click);
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(2, 240);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(35, 20);
            this.lblQty.TabIndex = 37;
            this.lblQty.Text = "Qty:";
            // 
            // lblRemarksRequired
            // 
            this.lblRemarksRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRemarksRequired.Location = new System.Drawing.Point(52, 238);
            this.lblRemarksRequired.Name = "lblRemarksRequired";
            this.lblRemarksRequired.Size = new System.Drawing.Size(22, 22);
            this.lblRemarksRequired.TabIndex = 38;
            this.lblRemarksRequired.Text = "*";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(72, 240);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(122, 20);
            this.lblRemarks.TabIndex = 39;
            this.lblRemarks.Text = "Item Description:";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(453, 240);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(44, 20);
            this.lblPrice.TabIndex = 40;
            this.lblPrice.Text = "Price:";
            // 
            // lblTotalRequired
            // 
            this.lblTotalRequired.ForeColor = System.Drawing.Color.Red;
            this.lblTotalRequired.Location = new System.Drawing.Point(553, 238);
            this.lblTotalRequired.Name = "lblTotalRequired";
            this.lblTotalRequired.Size = new System.Drawing.Size(22, 22);
            this.lblTotalRequired.TabIndex = 41;
            this.lblTotalRequired.Text = "*";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(571, 240);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(45, 20);
            this.lblTotal.TabIndex = 42;
            this.lblTotal.Text = "Total:";
            // 
            // txtQuantity
            // 
            this.txtQuantity.DataType = typeof(int);
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuantity.Location = new System.Drawing.Point(4, 262);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(42, 27);
            this.txtQuantity.TabIndex = 43;
            this.c1ThemeController1.SetTheme(this.txtQuantity, "(default)");
            this.txtQuantity.Click += new System.EventHandler(this.HandleText_Click);
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            this.txtQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // txtRemarks
            // 
            this.txtRemarks.MaxLength = 255;
            this.txtRemarks.Location = new System.Drawing.Point(56, 262);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(395, 27);
            this.txtRemarks.TabIndex = 44;
            this.c1ThemeController1.SetTheme(this.txtRemarks, "(default)");
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            this.txtRemarks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // txtUnitP
            // 
            this.txtUnitP.DataType = typeof(decimal);
            this.txtUnitP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitP.Location = new System.Drawing.Point(457, 262);
            this.txtUnitP.Name = "txtUnitP";
            this.txtUnitP.Size = new System.Drawing.Size(91, 27);
            this.txtUnitP.TabIndex = 45;
            this.c1ThemeController1.SetTheme(this.txtUnitP, "(default)");
            this.txtUnitP.Click += new System.EventHandler(this.txtUnitP_Click);
            this.txtUnitP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtUnitP.Leave += new System.EventHandler(this.txtUnitP_Leave);
            // 
            // txtAmount
            // 
            this.txtAmount.DataType = typeof(decimal);
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Location = new System.Drawing.Point(557, 262);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(127, 27);
            this.txtAmount.TabIndex = 46;
            this.c1ThemeController1.SetTheme(this.txtAmount, "(default)");
            this.txtAmount.Click += new System.EventHandler(this.txtAmount_Click);
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // gbAccountCode
            // 
            this.gbAccountCode.Controls.Add(this.lblAccountCode);
            this.gbAccountCode.Controls.Add(this.lblAccountRequired);
            this.gbAccountCode.Controls.Add(this.accountControl1);
            this.gbAccountCode.Location = new System.Drawing.Point(8, 298);
            this.gbAccountCode.Name = "gbAccountCode";
            this.gbAccountCode.Size = new System.Drawing.Size(678, 89);
            this.gbAccountCode.TabIndex = 47;
            this.c1ThemeController1.SetTheme(this.gbAccountCode, "(default)");
            // 
            // lblAccountCode
            // 
            this.lblAccountCode.AutoSize = true;
            this.lblAccountCode.Location = new System.Drawing.Point(6, 0);
            this.lblAccountCode.Name = "lblAccountCode";
            this.lblAccountCode.Size = new System.Drawing.Size(109, 20);
            this.lblAccountCode.TabIndex = 48;
            this.lblAccountCode.Text = "Account Code:";
            // 
            // lblAccountRequired
            // 
            this.lblAccountRequired.ForeColor = System.Drawing.Color.Red;
            this.lblAccountRequired.Location = new System.Drawing.Point(22, 30);
            this.lblAccountRequired.Name = "lblAccountRequired";
            this.lblAccountRequired.Size = new System.Drawing.Size(22, 30);
            this.lblAccountRequired.TabIndex = 49;
            this.lblAccountRequired.Text = "*";
            // 
            // accountControl1
            // 
            this.accountControl1.Location = new System.Drawing.Point(49, 14);
            this.accountControl1.Name = "accountControl1";
            this.accountControl1.Size = new System.Drawing.Size(600, 67);
            this.accountControl1.TabIndex = 50;
            this.accountControl1.Leave += new System.EventHandler(this.accountControl1_Leave);
            this.accountControl1.NewAccountSelected += new System.EventHandler(this.accountControl1_NewAccountSelected);
            this.accountControl1.ValidChanged += new CYBELIO.Winforms.Controls.AccountCode.AccountControl.ValidChangedEventHandler(this.accountControl1_ValidChanged);
            // 
            // BtnAuthPayment
            // 
            this.BtnAuthPayment.Location = new System.Drawing.Point(487, 390);
            this.BtnAuthPayment.Name = "BtnAuthPayment";
            this.BtnAuthPayment.Size = new System.Drawing.Size(200, 28);
            this.BtnAuthPayment.TabIndex = 51;
            this.BtnAuthPayment.Text = "Authorize &Payment";
            this.c1ThemeController1.SetTheme(this.BtnAuthPayment, "(default)");
            this.BtnAuthPayment.Click += new System.EventHandler(this.BtnAuthPayment_Click);
            // 
            // GrpShipping
            // 
            this.GrpShipping.Controls.Add(this.lblShipTo);
            this.GrpShipping.Controls.Add(this.cboShipping);
            this.GrpShipping.Controls.Add(this.lblBillTo);
            this.GrpShipping.Controls.Add(this.cboBillTo);
            this.GrpShipping.Controls.Add(this.lblAttnTo);
            this.GrpShipping.Controls.Add(this.txtAttention);
            this.GrpShipping.Controls.Add(this.lblVendorAttnTo);
            this.GrpShipping.Controls.Add(this.txtVendAttention);
            this.GrpShipping.Visible = false;
            this.GrpShipping.Location = new System.Drawing.Point(12, 240);
            this.GrpShipping.Name = "GrpShipping";
            this.GrpShipping.Size = new System.Drawing.Size(675, 150);
            this.GrpShipping.TabIndex = 52;
            this.GrpShipping.Text = "Billing/Shipping";
            this.c1ThemeController1.SetTheme(this.GrpShipping, "(default)");
            // 
            // lblShipTo
            // 
            this.lblShipTo.AutoSize = true;
            this.lblShipTo.Location = new System.Drawing.Point(87, 28);
            this.lblShipTo.Name = "lblShipTo";
            this.lblShipTo.Size = new System.Drawing.Size(61, 20);
            this.lblShipTo.TabIndex = 53;
            this.lblShipTo.Text = "Ship To:";
            // 
            // cboShipping
            // 
            this.cboShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShipping.FormattingEnabled = true;
            this.cboShipping.Location = new System.Drawing.Point(167, 25);
            this.cboShipping.Name = "cboShipping";
            this.cboShipping.Size = new System.Drawing.Size(244, 28);
            this.cboShipping.TabIndex = 54;
            this.c1ThemeController1.SetTheme(this.cboShipping, "(default)");
            // 
            // lblBillTo
            // 
            this.lblBillTo.AutoSize = true;
            this.lblBillTo.Location = new System.Drawing.Point(94, 59);
            this.lblBillTo.Name = "lblBillTo";
            this.lblBillTo.Size = new System.Drawing.Size(53, 20);
            this.lblBillTo.TabIndex = 55;
            this.lblBillTo.Text = "Bill To:";
            // 
            // cboBillTo
            // 
            this.cboBillTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillTo.FormattingEnabled = true;
            this.cboBillTo.Location = new System.Drawing.Point(167, 56);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Size = new System.Drawing.Size(244, 28);
            this.cboBillTo.TabIndex = 56;
            this.c1ThemeController1.SetTheme(this.cboBillTo, "(default)");
            // 
            // lblAttnTo
            // 
            this.lblAttnTo.AutoSize = true;
            this.lblAttnTo.Location = new System.Drawing.Point(74, 90);
            this.lblAttnTo.Name = "lblAttnTo";
            this.lblAttnTo.Size = new System.Drawing.Size(74, 20);
            this.lblAttnTo.TabIndex = 57;
            this.lblAttnTo.Text = "Attention:";
            // 
            // txtAttention
            // 
            this.txtAttention.MaxLength = 40;
            this.txtAttention.Location = new System.Drawing.Point(167, 87);
            this.txtAttention.Name = "txtAttention";
            this.txtAttention.Size = new System.Drawing.Size(380, 27);
            this.txtAttention.TabIndex = 58;
            this.c1ThemeController1.SetTheme(this.txtAttention, "(default)");
            // 
            // lblVendorAttnTo
            // 
            this.lblVendorAttnTo.AutoSize = true;
            this.lblVendorAttnTo.Location = new System.Drawing.Point(23, 119);
            this.lblVendorAttnTo.Name = "lblVendorAttnTo";
            this.lblVendorAttnTo.Size = new System.Drawing.Size(125, 20);
            this.lblVendorAttnTo.TabIndex = 59;
            this.lblVendorAttnTo.Text = "Vendor Attention:";
            // 
            // txtVendAttention
            // 
            this.txtVendAttention.MaxLength = 40;
            this.txtVendAttention.Location = new System.Drawing.Point(167, 116);
            this.txtVendAttention.Name = "txtVendAttention";
            this.txtVendAttention.Size = new System.Drawing.Size(380, 27);
            this.txtVendAttention.TabIndex = 60;
            this.c1ThemeController1.SetTheme(this.txtVendAttention, "(default)");
            // 
            // GrpComments
            // 
            this.GrpComments.Controls.Add(this.txtComments);
            this.GrpComments.Visible = false;
            this.GrpComments.Location = new System.Drawing.Point(12, 240);
            this.GrpComments.Name = "GrpComments";
            this.GrpComments.Size = new System.Drawing.Size(675, 150);
            this.GrpComments.TabIndex = 61;
            this.GrpComments.Text = "Comments";
            this.c1ThemeController1.SetTheme(this.GrpComments, "(default)");
            // 
            // txtComments
            // 
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Location = new System.Drawing.Point(16, 25);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(645, 115);
            this.txtComments.TabIndex = 62;
            this.c1ThemeController1.SetTheme(this.txtComments, "(default)");
            // 
            // panelCard
            // 
            this.panelCard.Controls.Add(this.lblCard0);
            this.panelCard.Controls.Add(this.lblCard1);
            this.panelCard.Controls.Add(this.lblCard2);
            this.panelCard.Controls.Add(this.lblCard3);
            this.panelCard.Controls.Add(this.lblCard4);
            this.panelCard.Controls.Add(this.lblCard5);
            this.panelCard.Controls.Add(this.lblCard6);
            this.panelCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCard.Visible = false;
            this.panelCard.Location = new System.Drawing.Point(44, 152);
            this.panelCard.Name = "panelCard";
            this.panelCard.Size = new System.Drawing.Size(250, 136);
            this.panelCard.TabIndex = 63;
            this.c1ThemeController1.SetTheme(this.panelCard, "(default)");
            // 
            // lblCard0
            // 
            this.lblCard0.AutoSize = true;
            this.lblCard0.Location = new System.Drawing.Point(120, 10);
            this.lblCard0.Name = "lblCard0";
            this.lblCard0.Size = new System.Drawing.Size(112, 17);
            this.lblCard0.TabIndex = 64;
            this.lblCard0.Text = "Information Card";
            // 
            // lblCard1
            // 
            this.lblCard1.AutoSize = true;
            this.lblCard1.Location = new System.Drawing.Point(10, 10);
            this.lblCard1.Name = "lblCard1";
            this.lblCard1.Size = new System.Drawing.Size(44, 17);
            this.lblCard1.TabIndex = 65;
            this.lblCard1.Text = "Addr1";
            // 
            // lblCard2
            // 
            this.lblCard2.AutoSize = true;
            this.lblCard2.Location = new System.Drawing.Point(10, 30);
            this.lblCard2.Name = "lblCard2";
            this.lblCard2.Size = new System.Drawing.Size(44, 17);
            this.lblCard2.TabIndex = 66;
            this.lblCard2.Text = "Addr2";
            // 
            // lblCard3
            // 
            this.lblCard3.AutoSize = true;
            this.lblCard3.Location = new System.Drawing.Point(10, 50);
            this.lblCard3.Name = "lblCard3";
            this.lblCard3.Size = new System.Drawing.Size(44, 17);
            this.lblCard3.TabIndex = 67;
            this.lblCard3.Text = "City";
            // 
            // lblCard4
            // 
            this.lblCard4.AutoSize = true;
            this.lblCard4.Location = new System.Drawing.Point(10, 70);
            this.lblCard4.Name = "lblCard4";
            this.lblCard4.Size = new System.Drawing.Size(44, 17);
            this.lblCard4.TabIndex = 68;
            this.lblCard4.Text = "Phone";
            // 
            // lblCard5
            // 
            this.lblCard5.AutoSize = true;
            this.lblCard5.Location = new System.Drawing.Point(10, 90);
            this.lblCard5.Name = "lblCard5";
            this.lblCard5.Size = new System.Drawing.Size(44, 17);
            this.lblCard5.TabIndex = 69;
            this.lblCard5.Text = "Fax";
            // 
            // lblCard6
            // 
            this.lblCard6.AutoSize = true;
            this.lblCard6.Location = new System.Drawing.Point(10, 110);
            this.lblCard6.Name = "lblCard6";
            this.lblCard6.Size = new System.Drawing.Size(44, 17);
            this.lblCard6.TabIndex = 70;
            this.lblCard6.Text = "Email";
            // 
            // BtnFocus
            // 
            this.BtnFocus.Location = new System.Drawing.Point(760, 20);
            this.BtnFocus.Name = "BtnFocus";
            this.BtnFocus.Size = new System.Drawing.Size(110, 29);
            this.BtnFocus.TabIndex = 71;
            this.BtnFocus.Text = "Focus Control";
            this.c1ThemeController1.SetTheme(this.BtnFocus, "(default)");
            this.BtnFocus.Click += new System.EventHandler(this.BtnFocus_Click);
            this.BtnFocus.Enter += new System.EventHandler(this.BtnFocus_Enter);
            // 
            // button1
            // 
            this.button1.Visible = false;
            this.button1.Location = new System.Drawing.Point(760, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 43);
            this.button1.TabIndex = 72;
            this.button1.Text = "Testing";
            this.c1ThemeController1.SetTheme(this.button1, "(default)");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // picLocked
            // 
            this.picLocked.Image = ((System.Drawing.Image)(resources.GetObject("picLocked.Image")));
            this.picLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLocked.Visible = false;
            this.picLocked.Location = new System.Drawing.Point(760, 110);
            this.picLocked.Name = "picLocked";
            this.picLocked.Size = new System.Drawing.Size(16, 16);
            this.picLocked.TabIndex = 73;
            // 
            // lblDetailGrid1
            // 
            this.lblDetailGrid1.AutoSize = true;
            this.lblDetailGrid1.Location = new System.Drawing.Point(6, 0);
            this.lblDetailGrid1.Name = "lblDetailGrid1";
            this.lblDetailGrid1.Size = new System.Drawing.Size(160, 20);
            this.lblDetailGrid1.TabIndex = 74;
            this.lblDetailGrid1.Text = "Purchase Order Lines";
            // 
            // lblDetailGrid2
            // 
            this.lblDetailGrid2.AutoSize = true;
            this.lblDetailGrid2.Visible = false;
            this.lblDetailGrid2.Location = new System.Drawing.Point(500, 0);
            this.lblDetailGrid2.Name = "lblDetailGrid2";
            this.lblDetailGrid2.Size = new System.Drawing.Size(189, 20);
            this.lblDetailGrid2.TabIndex = 75;
            this.lblDetailGrid2.Text = "Right-click to edit line item";
            // 
            // GridDetail
            // 
            this.GridDetail.AllowEditing = false;
            this.GridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDetail.Location = new System.Drawing.Point(6, 22);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Size = new System.Drawing.Size(702, 186);
            this.GridDetail.TabIndex = 76;
            this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
            this.GridDetail.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.GridDetail_OwnerDrawCell);
            // 
            // GridTemp
            // 
            this.GridTemp.AllowEditing = false;
            this.GridTemp.ContextMenuStrip = this.CtxTempMemory;
            this.GridTemp.Visible = false;
            this.GridTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridTemp.Location = new System.Drawing.Point(6, 22);
            this.GridTemp.Name = "GridTemp";
            this.GridTemp.Size = new System.Drawing.Size(702, 186);
            this.GridTemp.TabIndex = 77;
            this.c1ThemeController1.SetTheme(this.GridTemp, "(default)");
            this.GridTemp.RowColChange += new System.EventHandler(this.GridTemp_RowColChange);
            this.GridTemp.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.GridTemp_OwnerDrawCell);
            this.GridTemp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GridTemp_MouseClick);
            // 
            // lblBudgetCodeTotal
            // 
            this.lblBudgetCodeTotal.AutoSize = true;
            this.lblBudgetCodeTotal.Location = new System.Drawing.Point(3, 2);
            this.lblBudgetCodeTotal.Name = "lblBudgetCodeTotal";
            this.lblBudgetCodeTotal.Size = new System.Drawing.Size(136, 20);
            this.lblBudgetCodeTotal.TabIndex = 78;
            this.lblBudgetCodeTotal.Text = "Budget Code Total:";
            // 
            // TxtWrkBudgetBalance
            // 
            this.TxtWrkBudgetBalance.ReadOnly = true;
            this.TxtWrkBudgetBalance.TabStop = false;
            this.TxtWrkBudgetBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtWrkBudgetBalance.Location = new System.Drawing.Point(6, 24);
            this.TxtWrkBudgetBalance.Name = "TxtWrkBudgetBalance";
            this.TxtWrkBudgetBalance.Size = new System.Drawing.Size(147, 27);
            this.TxtWrkBudgetBalance.TabIndex = 79;
            this.c1ThemeController1.SetTheme(this.TxtWrkBudgetBalance, "(default)");
            // 
            // LblMonthly
            // 
            this.LblMonthly.AutoSize = true;
            this.LblMonthly.Location = new System.Drawing.Point(420, 2);
            this.LblMonthly.Name = "LblMonthly";
            this.LblMonthly.Size = new System.Drawing.Size(66, 20);
            this.LblMonthly.TabIndex = 80;
            this.LblMonthly.Text = "Monthly:";
            // 
            // txtMonthly
            // 
            this.txtMonthly.DataType = typeof(decimal);
            this.txtMonthly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthly.Location = new System.Drawing.Point(424, 24);
            this.txtMonthly.Name = "txtMonthly";
            this.txtMonthly.Size = new System.Drawing.Size(104, 27);
            this.txtMonthly.TabIndex = 81;
            this.c1ThemeController1.SetTheme(this.txtMonthly, "(default)");
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.Location = new System.Drawing.Point(531, 2);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(52, 20);
            this.LblStatus.TabIndex = 82;
            this.LblStatus.Text = "Status:";
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(535, 24);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(75, 28);
            this.cboStatus.TabIndex = 83;
            this.c1ThemeController1.SetTheme(this.cboStatus, "(default)");
            // 
            // LblInventory
            // 
            this.LblInventory.AutoSize = true;
            this.LblInventory.Location = new System.Drawing.Point(613, 2);
            this.LblInventory.Name = "LblInventory";
            this.LblInventory.Size = new System.Drawing.Size(73, 20);
            this.LblInventory.TabIndex = 84;
            this.LblInventory.Text = "Inventory:";
            // 
            // cboInventory
            // 
            this.cboInventory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInventory.FormattingEnabled = true;
            this.cboInventory.Location = new System.Drawing.Point(616, 24);
            this.cboInventory.Name = "cboInventory";
            this.cboInventory.Size = new System.Drawing.Size(90, 28);
            this.cboInventory.TabIndex = 85;
            this.c1ThemeController1.SetTheme(this.cboInventory, "(default)");
            // 
            // PnlControl
            // 
            this.PnlControl.Controls.Add(this.panelCard);
            this.PnlControl.Controls.Add(this.GrpShipping);
            this.PnlControl.Controls.Add(this.GrpComments);
            this.PnlControl.Controls.Add(this.BtnAddNew);
            this.PnlControl.Controls.Add(this.BtnPrint);
            this.PnlControl.Controls.Add(this.BtnSave);
            this.PnlControl.Controls.Add(this.BtnDelete);
            this.PnlControl.Controls.Add(this.BtnExit);
            this.PnlControl.Controls.Add(this.BtnCancel);
            this.PnlControl.Controls.Add(this.BtnOptions);
            this.PnlControl.Controls.Add(this.BtnAddLine);
            this.PnlControl.Controls.Add(this.BtnShipping);
            this.PnlControl.Controls.Add(this.chkAutoPrint);
            this.PnlControl.Controls.Add(this.chkAutoInvoice);
            this.PnlControl.Controls.Add(this.lblYearRequired);
            this.PnlControl.Controls.Add(this.LblYear);
            this.PnlControl.Controls.Add(this.cboFisyr);
            this.PnlControl.Controls.Add(this.lblFundRequired);
            this.PnlControl.Controls.Add(this.LblFund);
            this.PnlControl.Controls.Add(this.cboFund);
            this.PnlControl.Controls.Add(this.lblNumberRequired);
            this.PnlControl.Controls.Add(this.LblNumber);
            this.PnlControl.Controls.Add(this.txtNumber);
            this.PnlControl.Controls.Add(this.lblIssuedRequired);
            this.PnlControl.Controls.Add(this.LblIssued);
            this.PnlControl.Controls.Add(this.dtpIssuedNew);
            this.PnlControl.Controls.Add(this.lblPOTypeRequired);
            this.PnlControl.Controls.Add(this.LblPOType);
            this.PnlControl.Controls.Add(this.cboPOTypes);
            this.PnlControl.Controls.Add(this.lblAsterisk02);
            this.PnlControl.Controls.Add(this.LblVendor);
            this.PnlControl.Controls.Add(this.lblVendorControlNote);
            this.PnlControl.Controls.Add(this.vendorControl1);
            this.PnlControl.Controls.Add(this.lblDescriptionRequired);
            this.PnlControl.Controls.Add(this.lblAsterisk04);
            this.PnlControl.Controls.Add(this.LblDescription);
            this.PnlControl.Controls.Add(this.txtDescription);
            this.PnlControl.Controls.Add(this.chkNonKickback);
            this.PnlControl.Controls.Add(this.BtnComment);
            this.PnlControl.Controls.Add(this.btnAddSupportingDocs);
            this.PnlControl.Controls.Add(this.lblQty);
            this.PnlControl.Controls.Add(this.lblRemarksRequired);
            this.PnlControl.Controls.Add(this.lblRemarks);
            this.PnlControl.Controls.Add(this.lblPrice);
            this.PnlControl.Controls.Add(this.lblTotalRequired);
            this.PnlControl.Controls.Add(this.lblTotal);
            this.PnlControl.Controls.Add(this.txtQuantity);
            this.PnlControl.Controls.Add(this.txtRemarks);
            this.PnlControl.Controls.Add(this.txtUnitP);
            this.PnlControl.Controls.Add(this.txtAmount);
            this.PnlControl.Controls.Add(this.gbAccountCode);
            this.PnlControl.Controls.Add(this.BtnAuthPayment);
            this.PnlControl.Controls.Add(this.BtnFocus);
            this.PnlControl.Controls.Add(this.button1);
            this.PnlControl.Controls.Add(this.picLocked);
            this.PnlControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlControl.Location = new System.Drawing.Point(0, 0);
            this.PnlControl.Name = "PnlControl";
            this.PnlControl.Size = new System.Drawing.Size(734, 419);
            this.PnlControl.TabIndex = 86;
            this.c1ThemeController1.SetTheme(this.PnlControl, "(default)");
            // 
            // PnlDetail
            // 
            this.PnlDetail.Controls.Add(this.lblDetailGrid1);
            this.PnlDetail.Controls.Add(this.lblDetailGrid2);
            this.PnlDetail.Controls.Add(this.GridDetail);
            this.PnlDetail.Controls.Add(this.GridTemp);
            this.PnlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlDetail.Visible = false;
            this.PnlDetail.Location = new System.Drawing.Point(10, 422);
            this.PnlDetail.Name = "PnlDetail";
            this.PnlDetail.Size = new System.Drawing.Size(714, 212);
            this.PnlDetail.TabIndex = 87;
            this.c1ThemeController1.SetTheme(this.PnlDetail, "(default)");
            // 
            // PnlBudget
            // 
            this.PnlBudget.Controls.Add(this.lblBudgetCodeTotal);
            this.PnlBudget.Controls.Add(this.TxtWrkBudgetBalance);
            this.PnlBudget.Controls.Add(this.LblMonthly);
            this.PnlBudget.Controls.Add(this.txtMonthly);
            this.PnlBudget.Controls.Add(this.LblStatus);
            this.PnlBudget.Controls.Add(this.cboStatus);
            this.PnlBudget.Controls.Add(this.LblInventory);
            this.PnlBudget.Controls.Add(this.cboInventory);
            this.PnlBudget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlBudget.Visible = false;
            this.PnlBudget.Location = new System.Drawing.Point(10, 636);
            this.PnlBudget.Name = "PnlBudget";
            this.PnlBudget.Size = new System.Drawing.Size(714, 56);
            this.PnlBudget.TabIndex = 88;
            this.c1ThemeController1.SetTheme(this.PnlBudget, "(default)");
            // 
            // CtxDelete
            // 
            this.CtxDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxDeletePurchaseOrder,
            this.CtxDeleteSeparator1,
            this.CtxDeletePurchaseItem});
            this.CtxDelete.Name = "CtxDelete";
            this.CtxDelete.Size = new System.Drawing.Size(260, 72);
            this.CtxDelete.Opening += new System.ComponentModel.CancelEventHandler(this.CtxDelete_Opening);
            // 
            // CtxDeletePurchaseOrder
            // 
            this.CtxDeletePurchaseOrder.Name = "CtxDeletePurchaseOrder";
            this.CtxDeletePurchaseOrder.Size = new System.Drawing.Size(259, 22);
            this.CtxDeletePurchaseOrder.Text = "Delete Purchase Order";
            this.CtxDeletePurchaseOrder.Click += new System.EventHandler(this.CtxDeletePurchaseOrder_Click);
            // 
            // CtxDeleteSeparator1
            // 
            this.CtxDeleteSeparator1.Name = "CtxDeleteSeparator1";
            this.CtxDeleteSeparator1.Size = new System.Drawing.Size(256, 6);
            // 
            // CtxDeletePurchaseItem
            // 
            this.CtxDeletePurchaseItem.Name = "CtxDeletePurchaseItem";
            this.CtxDeletePurchaseItem.Size = new System.Drawing.Size(259, 22);
            this.CtxDeletePurchaseItem.Text = "Delete Line Item";
            this.CtxDeletePurchaseItem.Click += new System.EventHandler(this.CtxDeletePurchaseItem_Click);
            // 
            // CtxOptions
            // 
            this.CtxOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxOptDisplayPOs,
            this.CtxOptDisplayReqs,
            this.CtxOptSeparator1,
            this.CtxOptViewPurchaseDetail,
            this.CtxOptViewLineItemActivity,
            this.CtxOptViewLineItemByAccount,
            this.toolStripSeparator1,
            this.mnuAddDocs,
            this.CtxOptSeparator2,
            this.CtxOptClosePurchaseOrder,
            this.CtxOptClosePurchaseOrderItem});
            this.CtxOptions.Name = "CtxOptions";
            this.CtxOptions.Size = new System.Drawing.Size(260, 264);
            // 
            // CtxOptDisplayPOs
            // 
            this.CtxOptDisplayPOs.Name = "CtxOptDisplayPOs";
            this.CtxOptDisplayPOs.Size = new System.Drawing.Size(259, 22);
            this.CtxOptDisplayPOs.Text = "Display All Purchase Orders";
            this.CtxOptDisplayPOs.Click += new System.EventHandler(this.CtxOptDisplayPOs_Click);
            // 
            // CtxOptDisplayReqs
            // 
            this.CtxOptDisplayReqs.Name = "CtxOptDisplayReqs";
            this.CtxOptDisplayReqs.Size = new System.Drawing.Size(259, 22);
            this.CtxOptDisplayReqs.Text = "Display Requisitions";
            this.CtxOptDisplayReqs.Click += new System.EventHandler(this.CtxOptDisplayReqs_Click);
            // 
            // CtxOptSeparator1
            // 
            this.CtxOptSeparator1.Name = "CtxOptSeparator1";
            this.CtxOptSeparator1.Size = new System.Drawing.Size(256, 6);
            // 
            // CtxOptViewPurchaseDetail
            // 
            this.CtxOptViewPurchaseDetail.Name = "CtxOptViewPurchaseDetail";
            this.CtxOptViewPurchaseDetail.Size = new System.Drawing.Size(259, 22);
            this.CtxOptViewPurchaseDetail.Text = "View Purchase Order Detail";
            this.CtxOptViewPurchaseDetail.Click += new System.EventHandler(this.CtxOptViewPurchaseDetail_Click);
            // 
            // CtxOptViewLineItemActivity
            // 
            this.CtxOptViewLineItemActivity.Name = "CtxOptViewLineItemActivity";
            this.CtxOptViewLineItemActivity.Size = new System.Drawing.Size(259, 22);
            this.CtxOptViewLineItemActivity.Text = "View Line Item Activity";
            this.CtxOptViewLineItemActivity.Click += new System.EventHandler(this.CtxOptViewLineItemActivity_Click);
            // 
            // CtxOptViewLineItemByAccount
            // 
            this.CtxOptViewLineItemByAccount.Name = "CtxOptViewLineItemByAccount";
            this.CtxOptViewLineItemByAccount.Size = new System.Drawing.Size(259, 22);
            this.CtxOptViewLineItemByAccount.Text = "View Line Items By Account";
            this.CtxOptViewLineItemByAccount.Click += new System.EventHandler(this.CtxOptViewLineItemByAccount_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(256, 6);
            // 
            // mnuAddDocs
            // 
            this.mnuAddDocs.Name = "mnuAddDocs";
            this.mnuAddDocs.Size = new System.Drawing.Size(259, 22);
            this.mnuAddDocs.Text = "Add Supporting Documents";
            this.mnuAddDocs.Click += new System.EventHandler(this.mnuAddDocs_Click);
            // 
            // CtxOptSeparator2
            // 
            this.CtxOptSeparator2.Name = "CtxOptSeparator2";
            this.CtxOptSeparator2.Size = new System.Drawing.Size(256, 6);
            // 
            // CtxOptClosePurchaseOrder
            // 
            this.CtxOptClosePurchaseOrder.Name = "CtxOptClosePurchaseOrder";
            this.CtxOptClosePurchaseOrder.Size = new System.Drawing.Size(259, 22);
            this.CtxOptClosePurchaseOrder.Text = "Close Purchase Order";
            this.CtxOptClosePurchaseOrder.Click += new System.EventHandler(this.CtxOptClosePurchaseOrder_Click);
            // 
            // CtxOptClosePurchaseOrderItem
            // 
            this.CtxOptClosePurchaseOrderItem.Name = "CtxOptClosePurchaseOrderItem";
            this.CtxOptClosePurchaseOrderItem.Size = new System.Drawing.Size(259, 22);
            this.CtxOptClosePurchaseOrderItem.Text = "Close Purchase Order Line";
            this.CtxOptClosePurchaseOrderItem.Click += new System.EventHandler(this.CtxOptClosePurchaseOrderItem_Click);
            // 
            // CtxPrint
            // 
            this.CtxPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxPrintPurchaseOrder,
            this.CtxPrintSeparator1,
            this.CtxPrintPurchaseOrderDetail,
            this.CtxPrintPurchaseOrderDetailAll,
            this.CtxPrintBlanketDetail,
            this.CtxPrintRequisitionOutstanding,
            this.CtxPrintNonKickbackReport,
            this.CtxPrintSeparator2,
            this.CtxPrintEncumbranceDetail});
            this.CtxPrint.Name = "CtxPrint";
            this.CtxPrint.Size = new System.Drawing.Size(260, 216);
            // 
            // CtxPrintPurchaseOrder
            // 
            this.CtxPrintPurchaseOrder.Name = "CtxPrintPurchaseOrder";
            this.CtxPrintPurchaseOrder.Size = new System.Drawing.Size(259, 22);
            this.CtxPrintPurchaseOrder.Text = "Print Purchase Order";
            this.CtxPrintPurchaseOrder.Click += new System.EventHandler(this.CtxPrintPurchaseOrder_Click);
            // 
            // CtxPrintSeparator1
            // 
            this.CtxPrintSeparator1.Name = "CtxPrintSeparator1";
            this.CtxPrintSeparator1.Size = new System.Drawing.Size(256, 6);
            // 
            // CtxPrintPurchaseOrderDetail
            // 
            this.CtxPrintPurchaseOrderDetail.Name = "CtxPrintPurchaseOrderDetail";
            this.CtxPrintPurchaseOrderDetail.Size = new System.Drawing.Size(259, 22);
            this.CtxPrintPurchaseOrderDetail.Text = "Print Purchase Order Detail";
            this.CtxPrintPurchaseOrderDetail.Click += new System.EventHandler(this.CtxPrintPurchaseOrderDetail_Click);
            // 
            // CtxPrintPurchaseOrderDetailAll
            // 
            this.CtxPrintPurchaseOrderDetailAll.Name = "CtxPrintPurchaseOrderDetailAll";
            this.CtxPrintPurchaseOrderDetailAll.Size = new System.Drawing.Size(259, 22);
            this.CtxPrintPurchaseOrderDetailAll.Text = "Print All Purchase Order Detail";
            this.CtxPrintPurchaseOrderDetailAll.Click += new System.EventHandler(this.CtxPrintPurchaseOrderDetailAll_Click);
            // 
            // CtxPrintBlanketDetail
            // 
            this.CtxPrintBlanketDetail.Name = "CtxPrintBlanketDetail";
            this.CtxPrintBlanketDetail.Size = new System.Drawing.Size(259, 22);
            this.CtxPrintBlanketDetail.Text = "Print Blanket Purchase Order Detail";
            this.CtxPrintBlanketDetail.Click += new System.EventHandler(this.CtxPrintBlanketDetail_Click);
            // 
            // CtxPrintRequisitionOutstanding
            // 
            this.CtxPrintRequisitionOutstanding.Name = "CtxPrintRequisitionOutstanding";
            this.CtxPrintRequisitionOutstanding.Size = new System.Drawing.Size(259, 22);
            this.CtxPrintRequisitionOutstanding.Text = "Print Outstanding Requisitions";
            this.CtxPrintRequisitionOutstanding.Click += new System.EventHandler(this.CtxPrintRequisitionOutstanding_Click);
            // 
            // CtxPrintNonKickbackReport
            // 
            this.CtxPrintNonKickbackReport.Name = "CtxPrintNonKickbackReport";
            this.CtxPrintNonKickbackReport.Size = new System.Drawing.Size(259, 22);
            this.CtxPrintNonKickbackReport.Text = "Print Non-Kickback Report";
            this.CtxPrintNonKickbackReport.Click += new System.EventHandler(this.CtxPrintNonKickbackReport_Click);
            // 
            // CtxPrintSeparator2
            // 
            this.CtxPrintSeparator2.Name = "CtxPrintSeparator2";
            this.CtxPrintSeparator2.Size = new System.Drawing.Size(256, 6);
            // 
            // CtxPrintEncumbranceDetail
            // 
            this.CtxPrintEncumbranceDetail.Name = "CtxPrintEncumbranceDetail";
            this.CtxPrintEncumbranceDetail.Size = new System.Drawing.Size(259, 22);
            this.CtxPrintEncumbranceDetail.Text = "Print Encumbrance Detail";
            this.CtxPrintEncumbranceDetail.Click += new System.EventHandler(this.CtxPrintEncumbranceDetail_Click);
            // 
            // CtxTempMemory
            // 
            this.CtxTempMemory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxTempEdit,
            this.CtxTempSpacer1,
            this.CtxTempDelete});
            this.CtxTempMemory.Name = "CtxTempMemory";
            this.CtxTempMemory.Size = new System.Drawing.Size(260, 72);
            // 
            // CtxTempEdit
            // 
            this.CtxTempEdit.Name = "CtxTempEdit";
            this.CtxTempEdit.Size = new System.Drawing.Size(259, 22);
            this.CtxTempEdit.Text = "Edit";
            this.CtxTempEdit.Click += new System.EventHandler(this.CtxTempEdit_Click);
            // 
            // CtxTempSpacer1
            // 
            this.CtxTempSpacer1.Name = "CtxTempSpacer1";
            this.CtxTempSpacer1.Size = new System.Drawing.Size(256, 6);
            // 
            // CtxTempDelete
            // 
            this.CtxTempDelete.Name = "CtxTempDelete";
            this.CtxTempDelete.Size = new System.Drawing.Size(259, 22);
            this.CtxTempDelete.Text = "Delete";
            this.CtxTempDelete.Click += new System.EventHandler(this.CtxTempDelete_Click);
            // 
            // StripEncumbrance
            // 
            this.StripEncumbrance.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StripEncumbrance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip1Label1,
            this.Strip1Label2,
            this.Strip1Label3,
            this.Strip1Label4,
            this.StripWarrants,
            this.Strip1Label5,
            this.Strip1Label6,
            this.Strip1Label7,
            this.Strip1Label8});
            this.StripEncumbrance.Name = "StripEncumbrance";
            this.StripEncumbrance.SizingGrip = false;
            this.StripEncumbrance.Size = new System.Drawing.Size(734, 24);
            this.StripEncumbrance.Visible = false;
            // 
            // Strip1Label1
            // 
            this.Strip1Label1.Name = "Strip1Label1";
            this.Strip1Label1.Text = "Encumbered:";
            this.Strip1Label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip1Label2
            // 
            this.Strip1Label2.Name = "Strip1Label2";
            this.Strip1Label2.Text = " ";
            // 
            // Strip1Label3
            // 
            this.Strip1Label3.Name = "Strip1Label3";
            this.Strip1Label3.Text = "Check:";
            // 
            // Strip1Label4
            // 
            this.Strip1Label4.Name = "Strip1Label4";
            this.Strip1Label4.Text = " ";
            // 
            // StripWarrants
            // 
            this.StripWarrants.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.StripWarrants.Visible = false;
            this.StripWarrants.Name = "StripWarrants";
            this.StripWarrants.Text = "Checks";
            // 
            // Strip1Label5
            // 
            this.Strip1Label5.Name = "Strip1Label5";
            this.Strip1Label5.Text = "Paid:";
            // 
            // Strip1Label6
            // 
            this.Strip1Label6.Name = "Strip1Label6";
            this.Strip1Label6.Text = " ";
            // 
            // Strip1Label7
            // 
            this.Strip1Label7.Name = "Strip1Label7";
            this.Strip1Label7.Text = "Pending:";
            // 
            // Strip1Label8
            // 
            this.Strip1Label8.Name = "Strip1Label8";
            this.Strip1Label8.Text = " ";
            // 
            // StripRequest
            // 
            this.StripRequest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StripRequest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip2Label1,
            this.Strip2Label2,
            this.Strip2Label3,
            this.Strip2Label4,
            this.Strip2Requisitions,
            this.Strip2Label5,
            this.Strip2Label6});
            this.StripRequest.Name = "StripRequest";
            this.StripRequest.SizingGrip = false;
            this.StripRequest.Size = new System.Drawing.Size(734, 24);
            this.StripRequest.Visible = false;
            // 
            // Strip2Label1
            // 
            this.Strip2Label1.Name = "Strip2Label1";
            this.Strip2Label1.Text = "Submitter:";
            // 
            // Strip2Label2
            // 
            this.Strip2Label2.Name = "Strip2Label2";
            this.Strip2Label2.Text = " ";
            // 
            // Strip2Label3
            // 
            this.Strip2Label3.Name = "Strip2Label3";
            this.Strip2Label3.Text = "Requisition:";
            // 
            // Strip2Label4
            // 
            this.Strip2Label4.Name = "Strip2Label4";
            this.Strip2Label4.Text = " ";
            // 
            // Strip2Requisitions
            // 
            this.Strip2Requisitions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.requisitionsToolStripMenuItem});
            this.Strip2Requisitions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Strip2Requisitions.Visible = false;
            this.Strip2Requisitions.Name = "Strip2Requisitions";
            this.Strip2Requisitions.Text = "Requisitions";
            // 
            // Strip2Label5
            // 
            this.Strip2Label5.Name = "Strip2Label5";
            this.Strip2Label5.Text = "Date:";
            // 
            // Strip2Label6
            // 
            this.Strip2Label6.Name = "Strip2Label6";
            this.Strip2Label6.Text = " ";
            // 
            // requisitionsToolStripMenuItem
            // 
            this.requisitionsToolStripMenuItem.Name = "requisitionsToolStripMenuItem";
            this.requisitionsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.requisitionsToolStripMenuItem.Text = "Requisitions";
            // 
            // c1SpellChecker1
            // 
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 741);
            this.Controls.Add(this.PnlControl);
            this.Controls.Add(this.PnlDetail);
            this.Controls.Add(this.PnlBudget);
            this.Controls.Add(this.StripRequest);
            this.Controls.Add(this.StripEncumbrance);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trends Purchase Orders";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpIssuedNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).EndInit();
            this.StripRequest.ResumeLayout(false);
            this.StripRequest.PerformLayout();
            this.StripEncumbrance.ResumeLayout(false);
            this.StripEncumbrance.PerformLayout();
            this.CtxTempMemory.ResumeLayout(false);
            this.CtxPrint.ResumeLayout(false);
            this.CtxOptions.ResumeLayout(false);
            this.CtxDelete.ResumeLayout(false);
            this.PnlBudget.ResumeLayout(false);
            this.PnlBudget.PerformLayout();
            this.PnlDetail.ResumeLayout(false);
            this.PnlDetail.PerformLayout();
            this.PnlControl.ResumeLayout(false);
            this.PnlControl.PerformLayout();
            this.panelCard.ResumeLayout(false);
            this.panelCard.PerformLayout();
            this.GrpComments.ResumeLayout(false);
            this.GrpComments.PerformLayout();
            this.GrpShipping.ResumeLayout(false);
            this.GrpShipping.PerformLayout();
            this.gbAccountCode.ResumeLayout(false);
            this.gbAccountCode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
