namespace TrendsRequisitions.Forms
{
    // ReSharper disable All
    partial class MainForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            C1.Win.C1FlexGrid.FooterDescription footerDescription1 = new C1.Win.C1FlexGrid.FooterDescription();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition1 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.FooterDescription footerDescription2 = new C1.Win.C1FlexGrid.FooterDescription();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition2 = new C1.Win.C1FlexGrid.AggregateDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnAddLine = new System.Windows.Forms.Button();
            this.BtnOptions = new System.Windows.Forms.Button();
            this.BtnAddNew = new System.Windows.Forms.Button();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnShipping = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.CtxDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxDeleteRequisition = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxDeleteRequisitionItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboPOTypes = new System.Windows.Forms.ComboBox();
            this.CboApprover = new System.Windows.Forms.ComboBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.LblPOType = new System.Windows.Forms.Label();
            this.LblFund = new System.Windows.Forms.Label();
            this.LblYear = new System.Windows.Forms.Label();
            this.LblIssued = new System.Windows.Forms.Label();
            this.LblNumber = new System.Windows.Forms.Label();
            this.LblDescription = new System.Windows.Forms.Label();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboBillTo = new System.Windows.Forms.ComboBox();
            this.GrpItem = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.BtnComment = new System.Windows.Forms.Button();
            this.txtUnitP = new C1.Win.C1Input.C1TextBox();
            this.txtAmount = new C1.Win.C1Input.C1TextBox();
            this.txtQuantity = new C1.Win.C1Input.C1TextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.GrpBilling = new System.Windows.Forms.GroupBox();
            this.cboShipping = new System.Windows.Forms.ComboBox();
            this.txtVendAttention = new System.Windows.Forms.TextBox();
            this.txtAttention = new System.Windows.Forms.TextBox();
            this.LblBillTo = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.BtnExit = new System.Windows.Forms.Button();
            this.BtnFocus = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LblVendor = new System.Windows.Forms.Label();
            this.GrpComments = new System.Windows.Forms.GroupBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpIssuedNew = new C1.Win.Calendar.C1DateEdit();
            this.GrpAccountCode = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblAccountRequired = new System.Windows.Forms.Label();
            this.accountControl2 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
            this.PanelWrkFlow = new System.Windows.Forms.Panel();
            this.TxtWrkBalance = new System.Windows.Forms.TextBox();
            this.LblWrkBalance = new System.Windows.Forms.Label();
            this.LblWrkChkIssued = new System.Windows.Forms.Label();
            this.LblWrkPOIssued = new System.Windows.Forms.Label();
            this.TxtWrkCheck = new System.Windows.Forms.TextBox();
            this.TxtWrkPO = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboWrkChecks = new System.Windows.Forms.ComboBox();
            this.ChkWrkCheckIssued = new System.Windows.Forms.CheckBox();
            this.ChkWrkPOApproved = new System.Windows.Forms.CheckBox();
            this.LblWrk2 = new System.Windows.Forms.Label();
            this.LblWrkPO = new System.Windows.Forms.Label();
            this.LblWrkWarrant = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TxtWrkSubmitterBalance = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtWrkBudgetBalance = new System.Windows.Forms.TextBox();
            this.GrpDetail = new System.Windows.Forms.GroupBox();
            this.lblDetailGrid2 = new System.Windows.Forms.Label();
            this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridTemp = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMonthly = new C1.Win.C1Input.C1TextBox();
            this.cboInventory = new System.Windows.Forms.ComboBox();
            this.LblInventory = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.LblStatus = new System.Windows.Forms.Label();
            this.btnCommentExists = new System.Windows.Forms.Button();
            this.pnlEntryControls = new System.Windows.Forms.Panel();
            this.vendorControl1 = new CYBELIO.Winforms.Controls.VendorSelect.VendorControl();
            this.GridReviewer = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblNewYearsAvailable = new System.Windows.Forms.Label();
            this.lblYearRequired = new System.Windows.Forms.Label();
            this.lblFundRequired = new System.Windows.Forms.Label();
            this.lblIssuedRequired = new System.Windows.Forms.Label();
            this.lblNumberRequired = new System.Windows.Forms.Label();
            this.lblDescriptionRequired = new System.Windows.Forms.Label();
            this.lblVendorRequired = new System.Windows.Forms.Label();
            this.lblPOTypeRequired = new System.Windows.Forms.Label();
            this.lblRemarksRequired = new System.Windows.Forms.Label();
            this.GrpWorkflow = new System.Windows.Forms.GroupBox();
            this.lblCard0 = new System.Windows.Forms.Label();
            this.lblCard6 = new System.Windows.Forms.Label();
            this.lblCard5 = new System.Windows.Forms.Label();
            this.lblCard4 = new System.Windows.Forms.Label();
            this.lblCard3 = new System.Windows.Forms.Label();
            this.lblCard2 = new System.Windows.Forms.Label();
            this.lblCard1 = new System.Windows.Forms.Label();
            this.CtxTempMemory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxTempEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxTempSpacer1 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxTempDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panelCard = new System.Windows.Forms.Panel();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.CtxOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxOptDisplayAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptDisplayStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptDisplayReviewed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxOptComments = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptAdjustBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptViewPurchaseDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptImportBlankets = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxOptSaveReviewer = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxPrintRequisition = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintRequisitionDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintRequisitionToEncumbrances = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxPrintBudgetSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintBudgetDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxPrintPrimLevelBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintSecdLevelBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.LblAsterisk02 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.c1SpellChecker1 = new C1.Win.C1SpellChecker.C1SpellChecker(this.components);
            this.CtxDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.GrpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.GrpBilling.SuspendLayout();
            this.GrpComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpIssuedNew)).BeginInit();
            this.GrpAccountCode.SuspendLayout();
            this.PanelWrkFlow.SuspendLayout();
            this.GrpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthly)).BeginInit();
            this.pnlEntryControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridReviewer)).BeginInit();
            this.GrpWorkflow.SuspendLayout();
            this.CtxTempMemory.SuspendLayout();
            this.panelCard.SuspendLayout();
            this.CtxOptions.SuspendLayout();
            this.CtxPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(3, 68);
            this.BtnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(128, 41);
            this.BtnSave.TabIndex = 12;
            this.BtnSave.Text = "Save";
            this.c1ThemeController1.SetTheme(this.BtnSave, "(default)");
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnAddLine
            // 
            this.BtnAddLine.Location = new System.Drawing.Point(3, 166);
            this.BtnAddLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAddLine.Name = "BtnAddLine";
            this.BtnAddLine.Size = new System.Drawing.Size(128, 41);
            this.BtnAddLine.TabIndex = 12;
            this.BtnAddLine.TabStop = false;
            this.BtnAddLine.Text = "Add Line";
            this.c1ThemeController1.SetTheme(this.BtnAddLine, "(default)");
            this.BtnAddLine.UseVisualStyleBackColor = true;
            this.BtnAddLine.Click += new System.EventHandler(this.BtnAddLine_Click);
            // 
            // BtnOptions
            // 
            this.BtnOptions.Location = new System.Drawing.Point(137, 117);
            this.BtnOptions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnOptions.Name = "BtnOptions";
            this.BtnOptions.Size = new System.Drawing.Size(128, 41);
            this.BtnOptions.TabIndex = 16;
            this.BtnOptions.TabStop = false;
            this.BtnOptions.Text = "Options";
            this.c1ThemeController1.SetTheme(this.BtnOptions, "(default)");
            this.BtnOptions.UseVisualStyleBackColor = true;
            this.BtnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
            // 
            // BtnAddNew
            // 
            this.BtnAddNew.Location = new System.Drawing.Point(3, 19);
            this.BtnAddNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAddNew.Name = "BtnAddNew";
            this.BtnAddNew.Size = new System.Drawing.Size(128, 41);
            this.BtnAddNew.TabIndex = 13;
            this.BtnAddNew.TabStop = false;
            this.BtnAddNew.Text = "Finish";
            this.c1ThemeController1.SetTheme(this.BtnAddNew, "(default)");
            this.BtnAddNew.UseVisualStyleBackColor = true;
            this.BtnAddNew.Click += new System.EventHandler(this.BtnAddNew_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(137, 19);
            this.BtnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(128, 41);
            this.BtnPrint.TabIndex = 14;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = "Print";
            this.c1ThemeController1.SetTheme(this.BtnPrint, "(default)");
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnShipping
            // 
            this.BtnShipping.Location = new System.Drawing.Point(137, 166);
            this.BtnShipping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnShipping.Name = "BtnShipping";
            this.BtnShipping.Size = new System.Drawing.Size(128, 41);
            this.BtnShipping.TabIndex = 17;
            this.BtnShipping.TabStop = false;
            this.BtnShipping.Text = "Shipping Info";
            this.c1ThemeController1.SetTheme(this.BtnShipping, "(default)");
            this.BtnShipping.UseVisualStyleBackColor = true;
            this.BtnShipping.Click += new System.EventHandler(this.BtnShipping_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.ContextMenuStrip = this.CtxDelete;
            this.BtnDelete.Location = new System.Drawing.Point(137, 68);
            this.BtnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(128, 41);
            this.BtnDelete.TabIndex = 15;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Text = "Delete";
            this.c1ThemeController1.SetTheme(this.BtnDelete, "(default)");
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // CtxDelete
            // 
            this.CtxDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CtxDeleteRequisition, this.toolStripMenuItem1, this.CtxDeleteRequisitionItem });
            this.CtxDelete.Name = "CtxDelete";
            this.CtxDelete.Size = new System.Drawing.Size(181, 54);
            this.CtxDelete.Opening += new System.ComponentModel.CancelEventHandler(this.CtxDelete_Opening);
            // 
            // CtxDeleteRequisition
            // 
            this.CtxDeleteRequisition.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtxDeleteRequisition.Name = "CtxDeleteRequisition";
            this.CtxDeleteRequisition.Size = new System.Drawing.Size(180, 22);
            this.CtxDeleteRequisition.Text = "Delete Requisition";
            this.CtxDeleteRequisition.Click += new System.EventHandler(this.CtxDeleteRequisition_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // CtxDeleteRequisitionItem
            // 
            this.CtxDeleteRequisitionItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtxDeleteRequisitionItem.Name = "CtxDeleteRequisitionItem";
            this.CtxDeleteRequisitionItem.Size = new System.Drawing.Size(180, 22);
            this.CtxDeleteRequisitionItem.Text = "Delete Item";
            this.CtxDeleteRequisitionItem.Click += new System.EventHandler(this.CtxDeleteRequisitionItem_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(3, 117);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(128, 41);
            this.BtnCancel.TabIndex = 11;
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
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(279, 21);
            this.cboFisyr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(111, 28);
            this.cboFisyr.TabIndex = 0;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            this.cboFisyr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_KeyUp);
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(401, 21);
            this.cboFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(284, 28);
            this.cboFund.TabIndex = 1;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            this.cboFund.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_KeyUp);
            // 
            // cboPOTypes
            // 
            this.cboPOTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPOTypes.FormattingEnabled = true;
            this.cboPOTypes.Location = new System.Drawing.Point(600, 71);
            this.cboPOTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPOTypes.Name = "cboPOTypes";
            this.cboPOTypes.Size = new System.Drawing.Size(85, 28);
            this.cboPOTypes.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.cboPOTypes, "(default)");
            this.cboPOTypes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboPOTypes_KeyUp);
            // 
            // CboApprover
            // 
            this.CboApprover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboApprover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CboApprover.FormattingEnabled = true;
            this.CboApprover.Location = new System.Drawing.Point(703, 21);
            this.CboApprover.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CboApprover.Name = "CboApprover";
            this.CboApprover.Size = new System.Drawing.Size(321, 28);
            this.CboApprover.TabIndex = 16;
            this.CboApprover.TabStop = false;
            this.c1ThemeController1.SetTheme(this.CboApprover, "(default)");
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(279, 71);
            this.txtNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumber.MaxLength = 5;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(111, 27);
            this.txtNumber.TabIndex = 2;
            this.txtNumber.Text = "0";
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
            this.txtNumber.DoubleClick += new System.EventHandler(this.txtNumber_DoubleClick);
            this.txtNumber.Enter += new System.EventHandler(this.txtNumber_Enter);
            this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            this.txtNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNumber_KeyUp);
            this.txtNumber.Leave += new System.EventHandler(this.txtNumber_Leave);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(277, 180);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(410, 27);
            this.c1SpellChecker1.SetSpellChecking(this.txtDescription, true);
            this.txtDescription.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
            this.txtDescription.Enter += new System.EventHandler(this.txtDescription_Enter);
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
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
            // LblIssued
            // 
            this.LblIssued.AutoSize = true;
            this.LblIssued.Location = new System.Drawing.Point(418, 51);
            this.LblIssued.Name = "LblIssued";
            this.LblIssued.Size = new System.Drawing.Size(53, 20);
            this.LblIssued.TabIndex = 32;
            this.LblIssued.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.LblIssued, "(default)");
            // 
            // LblNumber
            // 
            this.LblNumber.AutoSize = true;
            this.LblNumber.Location = new System.Drawing.Point(297, 51);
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
            this.cboBillTo.Size = new System.Drawing.Size(244, 28);
            this.cboBillTo.TabIndex = 70;
            this.cboBillTo.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboBillTo, "(default)");
            // 
            // GrpItem
            // 
            this.GrpItem.Controls.Add(this.button2);
            this.GrpItem.Controls.Add(this.textBox2);
            this.GrpItem.Controls.Add(this.BtnComment);
            this.GrpItem.Location = new System.Drawing.Point(1200, 60);
            this.GrpItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpItem.Name = "GrpItem";
            this.GrpItem.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpItem.Size = new System.Drawing.Size(695, 131);
            this.GrpItem.TabIndex = 11;
            this.GrpItem.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GrpItem, "(default)");
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button2.Location = new System.Drawing.Point(247, 81);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 36);
            this.button2.TabIndex = 67;
            this.button2.TabStop = false;
            this.button2.Text = "Set Pass Id";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(358, 88);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.MaxLength = 255;
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(57, 28);
            this.textBox2.TabIndex = 66;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "0";
            // 
            // BtnComment
            // 
            this.BtnComment.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BtnComment.Font = new System.Drawing.Font("Segoe UI", 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnComment.Location = new System.Drawing.Point(608, 80);
            this.BtnComment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnComment.Name = "BtnComment";
            this.BtnComment.Size = new System.Drawing.Size(71, 28);
            this.BtnComment.TabIndex = 63;
            this.BtnComment.TabStop = false;
            this.BtnComment.Text = "Comment";
            this.BtnComment.UseVisualStyleBackColor = false;
            this.BtnComment.Click += new System.EventHandler(this.BtnComment_Click);
            // 
            // txtUnitP
            // 
            this.txtUnitP.AcceptsReturn = true;
            this.txtUnitP.AutoSize = false;
            this.txtUnitP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUnitP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitP.CustomFormat = "$#,###,##0.00;-$#,###,##0.00";
            this.txtUnitP.DataType = typeof(decimal);
            this.txtUnitP.DateTimeInput = false;
            this.txtUnitP.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtUnitP.Location = new System.Drawing.Point(457, 260);
            this.txtUnitP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUnitP.MaxLength = 16;
            this.txtUnitP.Name = "txtUnitP";
            this.txtUnitP.NumericInputKeys = ((C1.Win.C1Input.NumericInputKeyFlags)(88));
            this.txtUnitP.Size = new System.Drawing.Size(91, 27);
            this.txtUnitP.TabIndex = 9;
            this.txtUnitP.Tag = null;
            this.txtUnitP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtUnitP, "(default)");
            this.txtUnitP.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtUnitP.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            this.txtUnitP.Click += new System.EventHandler(this.txtUnitP_Click);
            this.txtUnitP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtUnitP.Leave += new System.EventHandler(this.txtUnitP_Leave);
            // 
            // txtAmount
            // 
            this.txtAmount.AutoSize = false;
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.CustomFormat = "$#,##0.00;-$#,##0.00";
            this.txtAmount.DataType = typeof(decimal);
            this.txtAmount.DateTimeInput = false;
            this.txtAmount.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(474));
            this.txtAmount.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtAmount.Location = new System.Drawing.Point(557, 260);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAmount.MaxLength = 16;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumericInputKeys = ((C1.Win.C1Input.NumericInputKeyFlags)(80));
            this.txtAmount.ParseInfo.Inherit = ((C1.Win.C1Input.ParseInfoInheritFlags)(247));
            this.txtAmount.ParseInfo.NullText = "$0.00";
            this.txtAmount.Size = new System.Drawing.Size(127, 27);
            this.txtAmount.TabIndex = 10;
            this.txtAmount.Tag = null;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtAmount, "(default)");
            this.txtAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            this.txtAmount.Click += new System.EventHandler(this.txtAmount_Click);
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // txtQuantity
            // 
            this.txtQuantity.AcceptsReturn = true;
            this.txtQuantity.AutoSize = false;
            this.txtQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuantity.DataType = typeof(int);
            this.txtQuantity.DateTimeInput = false;
            this.txtQuantity.Location = new System.Drawing.Point(4, 260);
            this.txtQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtQuantity.MaxLength = 4;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.NumericInputKeys = C1.Win.C1Input.NumericInputKeyFlags.None;
            this.txtQuantity.Size = new System.Drawing.Size(42, 27);
            this.txtQuantity.TabIndex = 7;
            this.txtQuantity.Tag = null;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtQuantity, "(default)");
            this.txtQuantity.Value = 0;
            this.txtQuantity.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            this.txtQuantity.Click += new System.EventHandler(this.HandleText_Click);
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            this.txtQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(56, 260);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRemarks.MaxLength = 255;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(395, 27);
            this.c1SpellChecker1.SetSpellChecking(this.txtRemarks, true);
            this.txtRemarks.TabIndex = 8;
            this.txtRemarks.Text = "Remarks";
            this.c1ThemeController1.SetTheme(this.txtRemarks, "(default)");
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            this.txtRemarks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleText_KeyUp);
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(553, 236);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 20);
            this.label11.TabIndex = 46;
            this.label11.Text = "Total:";
            this.c1ThemeController1.SetTheme(this.label11, "(default)");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(72, 236);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(122, 20);
            this.label8.TabIndex = 43;
            this.label8.Text = "Item Description:";
            this.c1ThemeController1.SetTheme(this.label8, "(default)");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(453, 236);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 20);
            this.label10.TabIndex = 45;
            this.label10.Text = "Price:";
            this.c1ThemeController1.SetTheme(this.label10, "(default)");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(2, 236);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 20);
            this.label9.TabIndex = 44;
            this.label9.Text = "Qty:";
            this.c1ThemeController1.SetTheme(this.label9, "(default)");
            // 
            // GrpBilling
            // 
            this.GrpBilling.Controls.Add(this.cboShipping);
            this.GrpBilling.Controls.Add(this.txtVendAttention);
            this.GrpBilling.Controls.Add(this.txtAttention);
            this.GrpBilling.Controls.Add(this.cboBillTo);
            this.GrpBilling.Controls.Add(this.LblBillTo);
            this.GrpBilling.Controls.Add(this.label15);
            this.GrpBilling.Controls.Add(this.label12);
            this.GrpBilling.Controls.Add(this.label7);
            this.GrpBilling.Location = new System.Drawing.Point(1128, 118);
            this.GrpBilling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpBilling.Name = "GrpBilling";
            this.GrpBilling.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpBilling.Size = new System.Drawing.Size(682, 238);
            this.GrpBilling.TabIndex = 53;
            this.GrpBilling.TabStop = false;
            this.GrpBilling.Text = "Billing/Shipping";
            this.c1ThemeController1.SetTheme(this.GrpBilling, "(default)");
            this.GrpBilling.Visible = false;
            // 
            // cboShipping
            // 
            this.cboShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShipping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboShipping.FormattingEnabled = true;
            this.cboShipping.Location = new System.Drawing.Point(167, 52);
            this.cboShipping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboShipping.Name = "cboShipping";
            this.cboShipping.Size = new System.Drawing.Size(244, 28);
            this.cboShipping.TabIndex = 73;
            this.cboShipping.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboShipping, "(default)");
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
            // LblBillTo
            // 
            this.LblBillTo.AutoSize = true;
            this.LblBillTo.Location = new System.Drawing.Point(87, 52);
            this.LblBillTo.Name = "LblBillTo";
            this.LblBillTo.Size = new System.Drawing.Size(61, 20);
            this.LblBillTo.TabIndex = 74;
            this.LblBillTo.Text = "Ship To:";
            this.LblBillTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.LblBillTo, "(default)");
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
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(3, 117);
            this.BtnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(128, 41);
            this.BtnExit.TabIndex = 54;
            this.BtnExit.TabStop = false;
            this.BtnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.BtnExit, "(default)");
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnFocus
            // 
            this.BtnFocus.Location = new System.Drawing.Point(1314, 20);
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(699, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 20);
            this.label5.TabIndex = 58;
            this.label5.Text = "Selected Reviewers:";
            this.c1ThemeController1.SetTheme(this.label5, "(default)");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(699, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 20);
            this.label6.TabIndex = 59;
            this.label6.Text = "Selected Approver:";
            this.c1ThemeController1.SetTheme(this.label6, "(default)");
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
            this.GrpComments.Location = new System.Drawing.Point(1127, 369);
            this.GrpComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpComments.Name = "GrpComments";
            this.GrpComments.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrpComments.Size = new System.Drawing.Size(695, 238);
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
            this.c1SpellChecker1.SetSpellChecking(this.txtComments, true);
            this.txtComments.TabIndex = 70;
            this.c1ThemeController1.SetTheme(this.txtComments, "(default)");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(844, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(119, 17);
            this.label16.TabIndex = 69;
            this.label16.Text = "(Mandatory in bold)";
            this.c1ThemeController1.SetTheme(this.label16, "(default)");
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
            // dtpIssuedNew
            // 
            this.dtpIssuedNew.AcceptsTab = true;
            this.dtpIssuedNew.AutoSize = false;
            this.dtpIssuedNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpIssuedNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpIssuedNew.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpIssuedNew.Calendar.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            this.dtpIssuedNew.CustomFormat = "MMM-dd-yyyy";
            this.dtpIssuedNew.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.dtpIssuedNew.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(474));
            this.dtpIssuedNew.ExitOnLastChar = true;
            this.dtpIssuedNew.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpIssuedNew.GapHeight = 0;
            this.dtpIssuedNew.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpIssuedNew.InitialField = ((C1.Win.C1Input.DateTimeField)(2));
            this.dtpIssuedNew.InitialSelection = ((C1.Win.C1Input.InitialSelectionEnum)(1));
            this.dtpIssuedNew.Location = new System.Drawing.Point(401, 71);
            this.dtpIssuedNew.LoopPosition = false;
            this.dtpIssuedNew.MaskInfo.AutoTabWhenFilled = true;
            this.dtpIssuedNew.Name = "dtpIssuedNew";
            this.dtpIssuedNew.Size = new System.Drawing.Size(193, 28);
            this.dtpIssuedNew.TabIndex = 3;
            this.dtpIssuedNew.Tag = null;
            this.dtpIssuedNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpIssuedNew, "(default)");
            this.dtpIssuedNew.Value = new System.DateTime(2023, 4, 6, 9, 28, 0, 0);
            this.dtpIssuedNew.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            this.dtpIssuedNew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpIssuedNew_KeyUp);
            // 
            // GrpAccountCode
            // 
            this.GrpAccountCode.Controls.Add(this.label23);
            this.GrpAccountCode.Controls.Add(this.lblAccountRequired);
            this.GrpAccountCode.Controls.Add(this.accountControl2);
            this.GrpAccountCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpAccountCode.Location = new System.Drawing.Point(8, 305);
            this.GrpAccountCode.Name = "GrpAccountCode";
            this.GrpAccountCode.Size = new System.Drawing.Size(678, 89);
            this.GrpAccountCode.TabIndex = 76;
            this.GrpAccountCode.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GrpAccountCode, "(default)");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(18, -3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(109, 20);
            this.label23.TabIndex = 62;
            this.label23.Text = " Account Code:";
            this.c1ThemeController1.SetTheme(this.label23, "(default)");
            // 
            // lblAccountRequired
            // 
            this.lblAccountRequired.AutoSize = true;
            this.lblAccountRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblAccountRequired.CausesValidation = false;
            this.lblAccountRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountRequired.ForeColor = System.Drawing.Color.Red;
            this.lblAccountRequired.Location = new System.Drawing.Point(5, -7);
            this.lblAccountRequired.Name = "lblAccountRequired";
            this.lblAccountRequired.Size = new System.Drawing.Size(22, 30);
            this.lblAccountRequired.TabIndex = 63;
            this.lblAccountRequired.Text = "*";
            this.lblAccountRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // accountControl2
            // 
            this.accountControl2.Allow100Object = false;
            this.accountControl2.Allow200Object = false;
            this.accountControl2.AllowAPObject = true;
            this.accountControl2.AllowAppropriated = false;
            this.accountControl2.AllowArchived = false;
            this.accountControl2.AllowBudgetScreen = true;
            this.accountControl2.AllowClearing = false;
            this.accountControl2.AllowNewAccounts = false;
            this.accountControl2.AutoSize = true;
            this.accountControl2.BudgetBalanceVisible = false;
            this.accountControl2.Description = "";
            this.accountControl2.Dimension1 = "3";
            this.accountControl2.Dimension2 = "11";
            this.accountControl2.Dimension3 = "";
            this.accountControl2.Dimension4 = "";
            this.accountControl2.Dimension5 = "";
            this.accountControl2.Dimension6 = "";
            this.accountControl2.Dimension7 = "";
            this.accountControl2.Dimension8 = "";
            this.accountControl2.Dimension9 = "";
            this.accountControl2.Editable = false;
            this.accountControl2.FiscalYear = ((short)(2023));
            this.accountControl2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountControl2.Fund = ((short)(11));
            this.accountControl2.Location = new System.Drawing.Point(49, 14);
            this.accountControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.accountControl2.MinimumSize = new System.Drawing.Size(600, 0);
            this.accountControl2.Name = "accountControl2";
            this.accountControl2.Size = new System.Drawing.Size(600, 67);
            this.accountControl2.TabIndex = 11;
            this.c1ThemeController1.SetTheme(this.accountControl2, "(default)");
            this.accountControl2.NewAccountSelected += new System.EventHandler(this.accountControl2_NewAccountSelected);
            this.accountControl2.ValidChanged += new CYBELIO.Winforms.Controls.AccountCode.AccountControl.ValidChangedEventHandler(this.accountControl2_ValidChanged);
            // 
            // PanelWrkFlow
            // 
            this.PanelWrkFlow.Controls.Add(this.TxtWrkBalance);
            this.PanelWrkFlow.Controls.Add(this.LblWrkBalance);
            this.PanelWrkFlow.Controls.Add(this.LblWrkChkIssued);
            this.PanelWrkFlow.Controls.Add(this.LblWrkPOIssued);
            this.PanelWrkFlow.Controls.Add(this.TxtWrkCheck);
            this.PanelWrkFlow.Controls.Add(this.TxtWrkPO);
            this.PanelWrkFlow.Controls.Add(this.label1);
            this.PanelWrkFlow.Controls.Add(this.cboWrkChecks);
            this.PanelWrkFlow.Controls.Add(this.ChkWrkCheckIssued);
            this.PanelWrkFlow.Controls.Add(this.ChkWrkPOApproved);
            this.PanelWrkFlow.Controls.Add(this.LblWrk2);
            this.PanelWrkFlow.Controls.Add(this.LblWrkPO);
            this.PanelWrkFlow.Controls.Add(this.LblWrkWarrant);
            this.PanelWrkFlow.Location = new System.Drawing.Point(8, 19);
            this.PanelWrkFlow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelWrkFlow.Name = "PanelWrkFlow";
            this.PanelWrkFlow.Size = new System.Drawing.Size(303, 212);
            this.PanelWrkFlow.TabIndex = 77;
            this.c1ThemeController1.SetTheme(this.PanelWrkFlow, "(default)");
            // 
            // TxtWrkBalance
            // 
            this.TxtWrkBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkBalance.Location = new System.Drawing.Point(180, 170);
            this.TxtWrkBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtWrkBalance.Name = "TxtWrkBalance";
            this.TxtWrkBalance.ReadOnly = true;
            this.TxtWrkBalance.Size = new System.Drawing.Size(115, 27);
            this.TxtWrkBalance.TabIndex = 61;
            this.TxtWrkBalance.TabStop = false;
            this.TxtWrkBalance.Text = "$1,138.00";
            this.TxtWrkBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.TxtWrkBalance, "(default)");
            this.toolTip1.SetToolTip(this.TxtWrkBalance, " The remaining balance of the purchase order ");
            // 
            // LblWrkBalance
            // 
            this.LblWrkBalance.AutoSize = true;
            this.LblWrkBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrkBalance.Location = new System.Drawing.Point(6, 172);
            this.LblWrkBalance.Name = "LblWrkBalance";
            this.LblWrkBalance.Size = new System.Drawing.Size(168, 20);
            this.LblWrkBalance.TabIndex = 62;
            this.LblWrkBalance.Text = "Purchase Order Balance:";
            this.LblWrkBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.LblWrkBalance, "(default)");
            this.toolTip1.SetToolTip(this.LblWrkBalance, " The remaining balance of the purchase order ");
            // 
            // LblWrkChkIssued
            // 
            this.LblWrkChkIssued.AutoSize = true;
            this.LblWrkChkIssued.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrkChkIssued.Location = new System.Drawing.Point(200, 120);
            this.LblWrkChkIssued.Name = "LblWrkChkIssued";
            this.LblWrkChkIssued.Size = new System.Drawing.Size(84, 17);
            this.LblWrkChkIssued.TabIndex = 60;
            this.LblWrkChkIssued.Text = "26 Mar, 2022";
            this.LblWrkChkIssued.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.LblWrkChkIssued, "(default)");
            // 
            // LblWrkPOIssued
            // 
            this.LblWrkPOIssued.AutoSize = true;
            this.LblWrkPOIssued.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrkPOIssued.Location = new System.Drawing.Point(200, 41);
            this.LblWrkPOIssued.Name = "LblWrkPOIssued";
            this.LblWrkPOIssued.Size = new System.Drawing.Size(83, 17);
            this.LblWrkPOIssued.TabIndex = 59;
            this.LblWrkPOIssued.Text = "16 Nov, 2022";
            this.LblWrkPOIssued.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.LblWrkPOIssued, "(default)");
            // 
            // TxtWrkCheck
            // 
            this.TxtWrkCheck.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkCheck.Location = new System.Drawing.Point(60, 116);
            this.TxtWrkCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtWrkCheck.Name = "TxtWrkCheck";
            this.TxtWrkCheck.ReadOnly = true;
            this.TxtWrkCheck.Size = new System.Drawing.Size(78, 25);
            this.TxtWrkCheck.TabIndex = 42;
            this.TxtWrkCheck.TabStop = false;
            this.TxtWrkCheck.Text = "1138";
            this.TxtWrkCheck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.TxtWrkCheck, "(default)");
            // 
            // TxtWrkPO
            // 
            this.TxtWrkPO.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkPO.Location = new System.Drawing.Point(60, 38);
            this.TxtWrkPO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtWrkPO.Name = "TxtWrkPO";
            this.TxtWrkPO.ReadOnly = true;
            this.TxtWrkPO.Size = new System.Drawing.Size(78, 25);
            this.TxtWrkPO.TabIndex = 40;
            this.TxtWrkPO.TabStop = false;
            this.TxtWrkPO.Text = "12345";
            this.TxtWrkPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.TxtWrkPO, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(150, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 17);
            this.label1.TabIndex = 58;
            this.label1.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // cboWrkChecks
            // 
            this.cboWrkChecks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWrkChecks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWrkChecks.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWrkChecks.FormattingEnabled = true;
            this.cboWrkChecks.Location = new System.Drawing.Point(180, 84);
            this.cboWrkChecks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboWrkChecks.Name = "cboWrkChecks";
            this.cboWrkChecks.Size = new System.Drawing.Size(89, 25);
            this.cboWrkChecks.TabIndex = 57;
            this.cboWrkChecks.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboWrkChecks, "(default)");
            this.cboWrkChecks.SelectedIndexChanged += new System.EventHandler(this.cboWrkChecks_SelectedIndexChanged);
            // 
            // ChkWrkCheckIssued
            // 
            this.ChkWrkCheckIssued.AutoCheck = false;
            this.ChkWrkCheckIssued.AutoSize = true;
            this.ChkWrkCheckIssued.Location = new System.Drawing.Point(13, 85);
            this.ChkWrkCheckIssued.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkWrkCheckIssued.Name = "ChkWrkCheckIssued";
            this.ChkWrkCheckIssued.Size = new System.Drawing.Size(112, 24);
            this.ChkWrkCheckIssued.TabIndex = 56;
            this.ChkWrkCheckIssued.TabStop = false;
            this.ChkWrkCheckIssued.Text = "Check Issued";
            this.c1ThemeController1.SetTheme(this.ChkWrkCheckIssued, "(default)");
            this.ChkWrkCheckIssued.UseVisualStyleBackColor = true;
            // 
            // ChkWrkPOApproved
            // 
            this.ChkWrkPOApproved.AutoCheck = false;
            this.ChkWrkPOApproved.AutoSize = true;
            this.ChkWrkPOApproved.Location = new System.Drawing.Point(11, 9);
            this.ChkWrkPOApproved.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkWrkPOApproved.Name = "ChkWrkPOApproved";
            this.ChkWrkPOApproved.Size = new System.Drawing.Size(198, 24);
            this.ChkWrkPOApproved.TabIndex = 55;
            this.ChkWrkPOApproved.TabStop = false;
            this.ChkWrkPOApproved.Text = "Purchase Order Approved";
            this.c1ThemeController1.SetTheme(this.ChkWrkPOApproved, "(default)");
            this.ChkWrkPOApproved.UseVisualStyleBackColor = true;
            // 
            // LblWrk2
            // 
            this.LblWrk2.AutoSize = true;
            this.LblWrk2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrk2.Location = new System.Drawing.Point(150, 41);
            this.LblWrk2.Name = "LblWrk2";
            this.LblWrk2.Size = new System.Drawing.Size(48, 17);
            this.LblWrk2.TabIndex = 50;
            this.LblWrk2.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.LblWrk2, "(default)");
            // 
            // LblWrkPO
            // 
            this.LblWrkPO.AutoSize = true;
            this.LblWrkPO.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrkPO.Location = new System.Drawing.Point(32, 41);
            this.LblWrkPO.Name = "LblWrkPO";
            this.LblWrkPO.Size = new System.Drawing.Size(29, 17);
            this.LblWrkPO.TabIndex = 46;
            this.LblWrkPO.Text = "PO:";
            this.LblWrkPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.LblWrkPO, "(default)");
            // 
            // LblWrkWarrant
            // 
            this.LblWrkWarrant.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWrkWarrant.Location = new System.Drawing.Point(8, 120);
            this.LblWrkWarrant.Name = "LblWrkWarrant";
            this.LblWrkWarrant.Size = new System.Drawing.Size(52, 16);
            this.LblWrkWarrant.TabIndex = 47;
            this.LblWrkWarrant.Text = "Check:";
            this.LblWrkWarrant.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.LblWrkWarrant, "(default)");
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
            this.c1ThemeController1.SetTheme(this.label17, "(default)");
            // 
            // TxtWrkSubmitterBalance
            // 
            this.TxtWrkSubmitterBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkSubmitterBalance.Location = new System.Drawing.Point(7, 418);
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
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // TxtWrkBudgetBalance
            // 
            this.TxtWrkBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtWrkBudgetBalance.Location = new System.Drawing.Point(160, 418);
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
            // GrpDetail
            // 
            this.GrpDetail.Controls.Add(this.lblDetailGrid2);
            this.GrpDetail.Controls.Add(this.GridDetail);
            this.GrpDetail.Controls.Add(this.GridTemp);
            this.GrpDetail.Location = new System.Drawing.Point(11, 456);
            this.GrpDetail.Name = "GrpDetail";
            this.GrpDetail.Size = new System.Drawing.Size(682, 238);
            this.GrpDetail.TabIndex = 78;
            this.GrpDetail.TabStop = false;
            this.GrpDetail.Text = "Requisition Lines";
            this.c1ThemeController1.SetTheme(this.GrpDetail, "(default)");
            // 
            // lblDetailGrid2
            // 
            this.lblDetailGrid2.AutoSize = true;
            this.lblDetailGrid2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetailGrid2.Location = new System.Drawing.Point(484, 0);
            this.lblDetailGrid2.Name = "lblDetailGrid2";
            this.lblDetailGrid2.Size = new System.Drawing.Size(189, 20);
            this.lblDetailGrid2.TabIndex = 77;
            this.lblDetailGrid2.Text = "Right-click to edit line item";
            this.lblDetailGrid2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblDetailGrid2, "(default)");
            // 
            // GridDetail
            // 
            this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridDetail.AllowEditing = false;
            this.GridDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.GridDetail.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridDetail.ExtendLastCol = true;
            this.GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridDetail.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aggregateDefinition1.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition1.Column = 23;
            footerDescription1.Aggregates.Add(aggregateDefinition1);
            this.GridDetail.Footers.Descriptions.Add(footerDescription1);
            this.GridDetail.Footers.Fixed = true;
            this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridDetail.KeyActionTab = ((C1.Win.C1FlexGrid.KeyActionEnum)(1));
            this.GridDetail.Location = new System.Drawing.Point(6, 28);
            this.GridDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Rows.Count = 3;
            this.GridDetail.Rows.MinSize = 25;
            this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridDetail.Size = new System.Drawing.Size(669, 202);
            this.GridDetail.TabIndex = 73;
            this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
            this.GridDetail.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.GridDetail_OwnerDrawCell);
            // 
            // GridTemp
            // 
            this.GridTemp.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridTemp.AllowEditing = false;
            this.GridTemp.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.GridTemp.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridTemp.ExtendLastCol = true;
            this.GridTemp.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridTemp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aggregateDefinition2.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition2.Column = 2;
            footerDescription2.Aggregates.Add(aggregateDefinition2);
            this.GridTemp.Footers.Descriptions.Add(footerDescription2);
            this.GridTemp.Footers.Fixed = true;
            this.GridTemp.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridTemp.KeyActionTab = ((C1.Win.C1FlexGrid.KeyActionEnum)(1));
            this.GridTemp.Location = new System.Drawing.Point(6, 28);
            this.GridTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridTemp.Name = "GridTemp";
            this.GridTemp.Rows.Count = 2;
            this.GridTemp.Rows.MinSize = 25;
            this.GridTemp.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridTemp.Size = new System.Drawing.Size(669, 202);
            this.GridTemp.TabIndex = 74;
            this.c1ThemeController1.SetTheme(this.GridTemp, "(default)");
            this.GridTemp.RowColChange += new System.EventHandler(this.GridTemp_RowColChange);
            this.GridTemp.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.GridTemp_OwnerDrawCell);
            this.GridTemp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GridTemp_MouseClick);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(449, 396);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 20);
            this.label19.TabIndex = 84;
            this.label19.Text = "Monthly:";
            this.c1ThemeController1.SetTheme(this.label19, "(default)");
            // 
            // txtMonthly
            // 
            this.txtMonthly.AcceptsReturn = true;
            this.txtMonthly.AutoSize = false;
            this.txtMonthly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMonthly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthly.DataType = typeof(decimal);
            this.txtMonthly.DateTimeInput = false;
            this.txtMonthly.EditFormat.CustomFormat = "####0.00";
            this.txtMonthly.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(474));
            this.txtMonthly.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtMonthly.Location = new System.Drawing.Point(453, 418);
            this.txtMonthly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMonthly.MaxLength = 16;
            this.txtMonthly.Name = "txtMonthly";
            this.txtMonthly.NumericInputKeys = ((C1.Win.C1Input.NumericInputKeyFlags)(72));
            this.txtMonthly.Size = new System.Drawing.Size(75, 28);
            this.txtMonthly.TabIndex = 83;
            this.txtMonthly.TabStop = false;
            this.txtMonthly.Tag = null;
            this.txtMonthly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtMonthly, "(default)");
            this.txtMonthly.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMonthly.VisualStyleBaseStyle = ((C1.Win.C1Input.VisualStyle)(5));
            // 
            // cboInventory
            // 
            this.cboInventory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInventory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboInventory.FormattingEnabled = true;
            this.cboInventory.Location = new System.Drawing.Point(616, 418);
            this.cboInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboInventory.Name = "cboInventory";
            this.cboInventory.Size = new System.Drawing.Size(71, 28);
            this.cboInventory.TabIndex = 82;
            this.cboInventory.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboInventory, "(default)");
            // 
            // LblInventory
            // 
            this.LblInventory.AutoSize = true;
            this.LblInventory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInventory.Location = new System.Drawing.Point(613, 396);
            this.LblInventory.Name = "LblInventory";
            this.LblInventory.Size = new System.Drawing.Size(73, 20);
            this.LblInventory.TabIndex = 80;
            this.LblInventory.Text = "Inventory:";
            this.c1ThemeController1.SetTheme(this.LblInventory, "(default)");
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(535, 418);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(75, 28);
            this.cboStatus.TabIndex = 79;
            this.cboStatus.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboStatus, "(default)");
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.Location = new System.Drawing.Point(531, 396);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(52, 20);
            this.LblStatus.TabIndex = 81;
            this.LblStatus.Text = "Status:";
            this.c1ThemeController1.SetTheme(this.LblStatus, "(default)");
            // 
            // btnCommentExists
            // 
            this.btnCommentExists.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCommentExists.Location = new System.Drawing.Point(367, 417);
            this.btnCommentExists.Name = "btnCommentExists";
            this.btnCommentExists.Size = new System.Drawing.Size(80, 29);
            this.btnCommentExists.TabIndex = 85;
            this.btnCommentExists.Text = "Comments";
            this.c1ThemeController1.SetTheme(this.btnCommentExists, "(default)");
            this.btnCommentExists.UseVisualStyleBackColor = true;
            this.btnCommentExists.Visible = false;
            this.btnCommentExists.Click += new System.EventHandler(this.btnCommentExists_Click);
            // 
            // pnlEntryControls
            // 
            this.pnlEntryControls.Controls.Add(this.vendorControl1);
            this.pnlEntryControls.Controls.Add(this.txtDescription);
            this.pnlEntryControls.Controls.Add(this.txtRemarks);
            this.pnlEntryControls.Controls.Add(this.cboFisyr);
            this.pnlEntryControls.Controls.Add(this.cboFund);
            this.pnlEntryControls.Controls.Add(this.dtpIssuedNew);
            this.pnlEntryControls.Controls.Add(this.cboPOTypes);
            this.pnlEntryControls.Controls.Add(this.txtNumber);
            this.pnlEntryControls.Controls.Add(this.LblYear);
            this.pnlEntryControls.Controls.Add(this.LblFund);
            this.pnlEntryControls.Controls.Add(this.LblDescription);
            this.pnlEntryControls.Controls.Add(this.LblVendor);
            this.pnlEntryControls.Controls.Add(this.LblIssued);
            this.pnlEntryControls.Controls.Add(this.LblNumber);
            this.pnlEntryControls.Controls.Add(this.LblPOType);
            this.pnlEntryControls.Controls.Add(this.GridReviewer);
            this.pnlEntryControls.Controls.Add(this.lblNewYearsAvailable);
            this.pnlEntryControls.Controls.Add(this.GrpAccountCode);
            this.pnlEntryControls.Controls.Add(this.lblYearRequired);
            this.pnlEntryControls.Controls.Add(this.lblFundRequired);
            this.pnlEntryControls.Controls.Add(this.btnCommentExists);
            this.pnlEntryControls.Controls.Add(this.txtAmount);
            this.pnlEntryControls.Controls.Add(this.txtUnitP);
            this.pnlEntryControls.Controls.Add(this.txtQuantity);
            this.pnlEntryControls.Controls.Add(this.TxtWrkBudgetBalance);
            this.pnlEntryControls.Controls.Add(this.TxtWrkSubmitterBalance);
            this.pnlEntryControls.Controls.Add(this.txtMonthly);
            this.pnlEntryControls.Controls.Add(this.cboInventory);
            this.pnlEntryControls.Controls.Add(this.cboStatus);
            this.pnlEntryControls.Controls.Add(this.label2);
            this.pnlEntryControls.Controls.Add(this.label17);
            this.pnlEntryControls.Controls.Add(this.label19);
            this.pnlEntryControls.Controls.Add(this.LblInventory);
            this.pnlEntryControls.Controls.Add(this.LblStatus);
            this.pnlEntryControls.Controls.Add(this.CboApprover);
            this.pnlEntryControls.Controls.Add(this.label11);
            this.pnlEntryControls.Controls.Add(this.label10);
            this.pnlEntryControls.Controls.Add(this.label9);
            this.pnlEntryControls.Controls.Add(this.lblIssuedRequired);
            this.pnlEntryControls.Controls.Add(this.lblNumberRequired);
            this.pnlEntryControls.Controls.Add(this.lblDescriptionRequired);
            this.pnlEntryControls.Controls.Add(this.label16);
            this.pnlEntryControls.Controls.Add(this.BtnShipping);
            this.pnlEntryControls.Controls.Add(this.BtnExit);
            this.pnlEntryControls.Controls.Add(this.BtnAddLine);
            this.pnlEntryControls.Controls.Add(this.BtnDelete);
            this.pnlEntryControls.Controls.Add(this.BtnPrint);
            this.pnlEntryControls.Controls.Add(this.BtnAddNew);
            this.pnlEntryControls.Controls.Add(this.BtnOptions);
            this.pnlEntryControls.Controls.Add(this.BtnSave);
            this.pnlEntryControls.Controls.Add(this.BtnCancel);
            this.pnlEntryControls.Controls.Add(this.lblVendorRequired);
            this.pnlEntryControls.Controls.Add(this.label6);
            this.pnlEntryControls.Controls.Add(this.label5);
            this.pnlEntryControls.Controls.Add(this.lblPOTypeRequired);
            this.pnlEntryControls.Controls.Add(this.label8);
            this.pnlEntryControls.Controls.Add(this.lblRemarksRequired);
            this.pnlEntryControls.Location = new System.Drawing.Point(6, 4);
            this.pnlEntryControls.Name = "pnlEntryControls";
            this.pnlEntryControls.Size = new System.Drawing.Size(1038, 450);
            this.pnlEntryControls.TabIndex = 86;
            this.c1ThemeController1.SetTheme(this.pnlEntryControls, "(default)");
            // 
            // vendorControl1
            // 
            this.vendorControl1.AllowArchived = false;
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
            this.vendorControl1.Leave += new System.EventHandler(this.vendorControl1_Leave);
            // 
            // GridReviewer
            // 
            this.GridReviewer.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridReviewer.BackColor = System.Drawing.Color.White;
            this.GridReviewer.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.GridReviewer.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridReviewer.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.GridReviewer.ExtendLastCol = true;
            this.GridReviewer.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridReviewer.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridReviewer.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridReviewer.Location = new System.Drawing.Point(703, 84);
            this.GridReviewer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridReviewer.Name = "GridReviewer";
            this.GridReviewer.Rows.Count = 0;
            this.GridReviewer.Rows.Fixed = 0;
            this.GridReviewer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridReviewer.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridReviewer.Size = new System.Drawing.Size(321, 362);
            this.GridReviewer.StyleInfo = resources.GetString("GridReviewer.StyleInfo");
            this.GridReviewer.TabIndex = 48;
            this.GridReviewer.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridReviewer, "(default)");
            this.GridReviewer.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridReviewer_MouseEnterCell);
            this.GridReviewer.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridReviewer_AfterScroll);
            this.GridReviewer.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridReviewer_BeforeEdit);
            this.GridReviewer.DoubleClick += new System.EventHandler(this.GridReviewer_DoubleClick);
            this.GridReviewer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridReviewer_MouseDoubleClick);
            // 
            // lblNewYearsAvailable
            // 
            this.lblNewYearsAvailable.AutoSize = true;
            this.lblNewYearsAvailable.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewYearsAvailable.Location = new System.Drawing.Point(278, 211);
            this.lblNewYearsAvailable.Name = "lblNewYearsAvailable";
            this.lblNewYearsAvailable.Size = new System.Drawing.Size(322, 20);
            this.lblNewYearsAvailable.TabIndex = 88;
            this.lblNewYearsAvailable.Text = "*** New Year Available in Year Dropdown ***";
            this.c1ThemeController1.SetTheme(this.lblNewYearsAvailable, "(default)");
            this.lblNewYearsAvailable.Visible = false;
            // 
            // lblYearRequired
            // 
            this.lblYearRequired.AutoSize = true;
            this.lblYearRequired.CausesValidation = false;
            this.lblYearRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYearRequired.ForeColor = System.Drawing.Color.Red;
            this.lblYearRequired.Location = new System.Drawing.Point(277, -1);
            this.lblYearRequired.Name = "lblYearRequired";
            this.lblYearRequired.Size = new System.Drawing.Size(22, 30);
            this.lblYearRequired.TabIndex = 87;
            this.lblYearRequired.Text = "*";
            this.lblYearRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFundRequired
            // 
            this.lblFundRequired.AutoSize = true;
            this.lblFundRequired.CausesValidation = false;
            this.lblFundRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundRequired.ForeColor = System.Drawing.Color.Red;
            this.lblFundRequired.Location = new System.Drawing.Point(398, -1);
            this.lblFundRequired.Name = "lblFundRequired";
            this.lblFundRequired.Size = new System.Drawing.Size(22, 30);
            this.lblFundRequired.TabIndex = 86;
            this.lblFundRequired.Text = "*";
            this.lblFundRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIssuedRequired
            // 
            this.lblIssuedRequired.AutoSize = true;
            this.lblIssuedRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblIssuedRequired.CausesValidation = false;
            this.lblIssuedRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIssuedRequired.ForeColor = System.Drawing.Color.Red;
            this.lblIssuedRequired.Location = new System.Drawing.Point(398, 49);
            this.lblIssuedRequired.Name = "lblIssuedRequired";
            this.lblIssuedRequired.Size = new System.Drawing.Size(22, 30);
            this.lblIssuedRequired.TabIndex = 71;
            this.lblIssuedRequired.Text = "*";
            this.lblIssuedRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumberRequired
            // 
            this.lblNumberRequired.AutoSize = true;
            this.lblNumberRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberRequired.CausesValidation = false;
            this.lblNumberRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberRequired.ForeColor = System.Drawing.Color.Red;
            this.lblNumberRequired.Location = new System.Drawing.Point(277, 49);
            this.lblNumberRequired.Name = "lblNumberRequired";
            this.lblNumberRequired.Size = new System.Drawing.Size(22, 30);
            this.lblNumberRequired.TabIndex = 70;
            this.lblNumberRequired.Text = "*";
            this.lblNumberRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDescriptionRequired
            // 
            this.lblDescriptionRequired.AutoSize = true;
            this.lblDescriptionRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblDescriptionRequired.CausesValidation = false;
            this.lblDescriptionRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescriptionRequired.ForeColor = System.Drawing.Color.Red;
            this.lblDescriptionRequired.Location = new System.Drawing.Point(277, 158);
            this.lblDescriptionRequired.Name = "lblDescriptionRequired";
            this.lblDescriptionRequired.Size = new System.Drawing.Size(22, 30);
            this.lblDescriptionRequired.TabIndex = 66;
            this.lblDescriptionRequired.Text = "*";
            this.lblDescriptionRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVendorRequired
            // 
            this.lblVendorRequired.AutoSize = true;
            this.lblVendorRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblVendorRequired.CausesValidation = false;
            this.lblVendorRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorRequired.ForeColor = System.Drawing.Color.Red;
            this.lblVendorRequired.Location = new System.Drawing.Point(277, 99);
            this.lblVendorRequired.Name = "lblVendorRequired";
            this.lblVendorRequired.Size = new System.Drawing.Size(22, 30);
            this.lblVendorRequired.TabIndex = 65;
            this.lblVendorRequired.Text = "*";
            this.lblVendorRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPOTypeRequired
            // 
            this.lblPOTypeRequired.AutoSize = true;
            this.lblPOTypeRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblPOTypeRequired.CausesValidation = false;
            this.lblPOTypeRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOTypeRequired.ForeColor = System.Drawing.Color.Red;
            this.lblPOTypeRequired.Location = new System.Drawing.Point(598, 49);
            this.lblPOTypeRequired.Name = "lblPOTypeRequired";
            this.lblPOTypeRequired.Size = new System.Drawing.Size(22, 30);
            this.lblPOTypeRequired.TabIndex = 63;
            this.lblPOTypeRequired.Text = "*";
            this.lblPOTypeRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRemarksRequired
            // 
            this.lblRemarksRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblRemarksRequired.CausesValidation = false;
            this.lblRemarksRequired.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarksRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRemarksRequired.Location = new System.Drawing.Point(52, 234);
            this.lblRemarksRequired.Name = "lblRemarksRequired";
            this.lblRemarksRequired.Size = new System.Drawing.Size(22, 22);
            this.lblRemarksRequired.TabIndex = 61;
            this.lblRemarksRequired.Text = "*";
            this.lblRemarksRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrpWorkflow
            // 
            this.GrpWorkflow.Controls.Add(this.PanelWrkFlow);
            this.GrpWorkflow.Location = new System.Drawing.Point(709, 456);
            this.GrpWorkflow.Name = "GrpWorkflow";
            this.GrpWorkflow.Size = new System.Drawing.Size(321, 238);
            this.GrpWorkflow.TabIndex = 87;
            this.GrpWorkflow.TabStop = false;
            this.GrpWorkflow.Text = "Purchase Order Information";
            this.c1ThemeController1.SetTheme(this.GrpWorkflow, "(default)");
            // 
            // lblCard0
            // 
            this.lblCard0.AutoSize = true;
            this.lblCard0.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard0.Location = new System.Drawing.Point(120, 10);
            this.lblCard0.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard0.Name = "lblCard0";
            this.lblCard0.Size = new System.Drawing.Size(112, 17);
            this.lblCard0.TabIndex = 31;
            this.lblCard0.Text = "Information Card";
            this.c1ThemeController1.SetTheme(this.lblCard0, "(default)");
            this.lblCard0.Visible = false;
            // 
            // lblCard6
            // 
            this.lblCard6.AutoSize = true;
            this.lblCard6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard6.Location = new System.Drawing.Point(10, 110);
            this.lblCard6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard6.Name = "lblCard6";
            this.lblCard6.Size = new System.Drawing.Size(39, 17);
            this.lblCard6.TabIndex = 30;
            this.lblCard6.Text = "Email";
            this.c1ThemeController1.SetTheme(this.lblCard6, "(default)");
            // 
            // lblCard5
            // 
            this.lblCard5.AutoSize = true;
            this.lblCard5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard5.Location = new System.Drawing.Point(10, 90);
            this.lblCard5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard5.Name = "lblCard5";
            this.lblCard5.Size = new System.Drawing.Size(27, 17);
            this.lblCard5.TabIndex = 29;
            this.lblCard5.Text = "Fax";
            this.c1ThemeController1.SetTheme(this.lblCard5, "(default)");
            // 
            // lblCard4
            // 
            this.lblCard4.AutoSize = true;
            this.lblCard4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard4.Location = new System.Drawing.Point(10, 70);
            this.lblCard4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard4.Name = "lblCard4";
            this.lblCard4.Size = new System.Drawing.Size(44, 17);
            this.lblCard4.TabIndex = 28;
            this.lblCard4.Text = "Phone";
            this.c1ThemeController1.SetTheme(this.lblCard4, "(default)");
            // 
            // lblCard3
            // 
            this.lblCard3.AutoSize = true;
            this.lblCard3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard3.Location = new System.Drawing.Point(10, 50);
            this.lblCard3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard3.Name = "lblCard3";
            this.lblCard3.Size = new System.Drawing.Size(29, 17);
            this.lblCard3.TabIndex = 27;
            this.lblCard3.Text = "City";
            this.c1ThemeController1.SetTheme(this.lblCard3, "(default)");
            // 
            // lblCard2
            // 
            this.lblCard2.AutoSize = true;
            this.lblCard2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard2.Location = new System.Drawing.Point(10, 30);
            this.lblCard2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard2.Name = "lblCard2";
            this.lblCard2.Size = new System.Drawing.Size(44, 17);
            this.lblCard2.TabIndex = 26;
            this.lblCard2.Text = "Addr2";
            this.c1ThemeController1.SetTheme(this.lblCard2, "(default)");
            // 
            // lblCard1
            // 
            this.lblCard1.AutoSize = true;
            this.lblCard1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard1.Location = new System.Drawing.Point(10, 10);
            this.lblCard1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard1.Name = "lblCard1";
            this.lblCard1.Size = new System.Drawing.Size(44, 17);
            this.lblCard1.TabIndex = 25;
            this.lblCard1.Text = "Addr1";
            this.c1ThemeController1.SetTheme(this.lblCard1, "(default)");
            // 
            // CtxTempMemory
            // 
            this.CtxTempMemory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CtxTempEdit, this.CtxTempSpacer1, this.CtxTempDelete });
            this.CtxTempMemory.Name = "CtxTempMemory";
            this.CtxTempMemory.Size = new System.Drawing.Size(108, 54);
            this.c1ThemeController1.SetTheme(this.CtxTempMemory, "(default)");
            // 
            // CtxTempEdit
            // 
            this.CtxTempEdit.Name = "CtxTempEdit";
            this.CtxTempEdit.Size = new System.Drawing.Size(107, 22);
            this.CtxTempEdit.Text = "Edit";
            this.CtxTempEdit.Click += new System.EventHandler(this.CtxTempEdit_Click);
            // 
            // CtxTempSpacer1
            // 
            this.CtxTempSpacer1.Name = "CtxTempSpacer1";
            this.CtxTempSpacer1.Size = new System.Drawing.Size(104, 6);
            // 
            // CtxTempDelete
            // 
            this.CtxTempDelete.Name = "CtxTempDelete";
            this.CtxTempDelete.Size = new System.Drawing.Size(107, 22);
            this.CtxTempDelete.Text = "Delete";
            this.CtxTempDelete.Click += new System.EventHandler(this.CtxTempDelete_Click);
            // 
            // panelCard
            // 
            this.panelCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCard.Controls.Add(this.lblCard0);
            this.panelCard.Controls.Add(this.lblCard6);
            this.panelCard.Controls.Add(this.lblCard5);
            this.panelCard.Controls.Add(this.lblCard4);
            this.panelCard.Controls.Add(this.lblCard3);
            this.panelCard.Controls.Add(this.lblCard2);
            this.panelCard.Controls.Add(this.lblCard1);
            this.panelCard.Location = new System.Drawing.Point(1100, 620);
            this.panelCard.Name = "panelCard";
            this.panelCard.Size = new System.Drawing.Size(250, 136);
            this.panelCard.TabIndex = 88;
            this.c1ThemeController1.SetTheme(this.panelCard, "(default)");
            this.panelCard.Visible = false;
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.AutoPopDelay = 25000;
            this.c1SuperTooltip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.c1SuperTooltip1.Images.Add(new C1.Win.C1SuperTooltip.ImageEntry("941 Format import.png", ((System.Drawing.Image)(resources.GetObject("c1SuperTooltip1.Images")))));
            this.c1SuperTooltip1.IsBalloon = true;
            this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.c1SuperTooltip1.RoundedCorners = true;
            this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.Location = new System.Drawing.Point(1200, 16);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 43);
            this.button1.TabIndex = 55;
            this.button1.TabStop = false;
            this.button1.Text = "Testing";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.CausesValidation = false;
            this.label22.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(283, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 30);
            this.label22.TabIndex = 73;
            this.label22.Text = "*";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CtxOptions
            // 
            this.CtxOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CtxOptDisplayAll, this.CtxOptDisplayStatus, this.CtxOptDisplayReviewed, this.toolStripMenuItem2, this.CtxOptComments, this.CtxOptAdjustBudget, this.CtxOptViewPurchaseDetail, this.CtxOptImportBlankets, this.CtxOptSaveReviewer });
            this.CtxOptions.Name = "CtxOptions";
            this.CtxOptions.Size = new System.Drawing.Size(242, 186);
            // 
            // CtxOptDisplayAll
            // 
            this.CtxOptDisplayAll.Name = "CtxOptDisplayAll";
            this.CtxOptDisplayAll.Size = new System.Drawing.Size(241, 22);
            this.CtxOptDisplayAll.Text = "Display All Requisitions";
            this.CtxOptDisplayAll.Click += new System.EventHandler(this.CtxOptDisplayAll_Click);
            // 
            // CtxOptDisplayStatus
            // 
            this.CtxOptDisplayStatus.Name = "CtxOptDisplayStatus";
            this.CtxOptDisplayStatus.Size = new System.Drawing.Size(241, 22);
            this.CtxOptDisplayStatus.Text = "Display Requisition Status";
            this.CtxOptDisplayStatus.Click += new System.EventHandler(this.CtxOptDisplayStatus_Click);
            // 
            // CtxOptDisplayReviewed
            // 
            this.CtxOptDisplayReviewed.Name = "CtxOptDisplayReviewed";
            this.CtxOptDisplayReviewed.Size = new System.Drawing.Size(241, 22);
            this.CtxOptDisplayReviewed.Text = "Display Reviewed Requisitions";
            this.CtxOptDisplayReviewed.Click += new System.EventHandler(this.CtxOptDisplayReviewed_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(238, 6);
            // 
            // CtxOptComments
            // 
            this.CtxOptComments.Name = "CtxOptComments";
            this.CtxOptComments.Size = new System.Drawing.Size(241, 22);
            this.CtxOptComments.Text = "Add Comments";
            this.CtxOptComments.Click += new System.EventHandler(this.CtxOptComments_Click);
            // 
            // CtxOptAdjustBudget
            // 
            this.CtxOptAdjustBudget.Name = "CtxOptAdjustBudget";
            this.CtxOptAdjustBudget.Size = new System.Drawing.Size(241, 22);
            this.CtxOptAdjustBudget.Text = "Adjust Budget Amounts";
            this.CtxOptAdjustBudget.Click += new System.EventHandler(this.CtxOptAdjustBudget_Click);
            // 
            // CtxOptViewPurchaseDetail
            // 
            this.CtxOptViewPurchaseDetail.Name = "CtxOptViewPurchaseDetail";
            this.CtxOptViewPurchaseDetail.Size = new System.Drawing.Size(241, 22);
            this.CtxOptViewPurchaseDetail.Text = "View Purchase Order Detail";
            this.CtxOptViewPurchaseDetail.Click += new System.EventHandler(this.CtxOptViewPurchaseDetail_Click);
            // 
            // CtxOptImportBlankets
            // 
            this.CtxOptImportBlankets.Name = "CtxOptImportBlankets";
            this.CtxOptImportBlankets.Size = new System.Drawing.Size(241, 22);
            this.CtxOptImportBlankets.Text = "Import Blanket Purchase Orders";
            this.CtxOptImportBlankets.Click += new System.EventHandler(this.CtxOptImportBlankets_Click);
            // 
            // CtxOptSaveReviewer
            // 
            this.CtxOptSaveReviewer.Name = "CtxOptSaveReviewer";
            this.CtxOptSaveReviewer.Size = new System.Drawing.Size(241, 22);
            this.CtxOptSaveReviewer.Text = "Save Reviewer List";
            this.CtxOptSaveReviewer.Click += new System.EventHandler(this.CtxOptSaveReviewer_Click);
            // 
            // CtxPrint
            // 
            this.CtxPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CtxPrintRequisition, this.CtxPrintPurchaseOrder, this.CtxPrintRequisitionDetail, this.CtxPrintRequisitionToEncumbrances, this.toolStripMenuItem3, this.CtxPrintBudgetSummary, this.CtxPrintBudgetDetail, this.toolStripMenuItem4, this.CtxPrintPrimLevelBudget, this.CtxPrintSecdLevelBudget });
            this.CtxPrint.Name = "CtxPrint";
            this.CtxPrint.Size = new System.Drawing.Size(258, 192);
            // 
            // CtxPrintRequisition
            // 
            this.CtxPrintRequisition.Name = "CtxPrintRequisition";
            this.CtxPrintRequisition.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintRequisition.Text = "Print Requisition";
            this.CtxPrintRequisition.Click += new System.EventHandler(this.CtxPrintRequisition_Click);
            // 
            // CtxPrintPurchaseOrder
            // 
            this.CtxPrintPurchaseOrder.Name = "CtxPrintPurchaseOrder";
            this.CtxPrintPurchaseOrder.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintPurchaseOrder.Text = "Print Purchase Order";
            this.CtxPrintPurchaseOrder.Visible = false;
            this.CtxPrintPurchaseOrder.Click += new System.EventHandler(this.CtxPrintPurchaseOrder_Click);
            // 
            // CtxPrintRequisitionDetail
            // 
            this.CtxPrintRequisitionDetail.Enabled = false;
            this.CtxPrintRequisitionDetail.Name = "CtxPrintRequisitionDetail";
            this.CtxPrintRequisitionDetail.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintRequisitionDetail.Text = "Print Detail Report";
            this.CtxPrintRequisitionDetail.Visible = false;
            this.CtxPrintRequisitionDetail.Click += new System.EventHandler(this.CtxPrintRequisitionDetail_Click);
            // 
            // CtxPrintRequisitionToEncumbrances
            // 
            this.CtxPrintRequisitionToEncumbrances.Name = "CtxPrintRequisitionToEncumbrances";
            this.CtxPrintRequisitionToEncumbrances.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintRequisitionToEncumbrances.Text = "Print Requisition To Encumbrances";
            this.CtxPrintRequisitionToEncumbrances.Click += new System.EventHandler(this.CtxPrintRequistionToEncumbrances_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(254, 6);
            // 
            // CtxPrintBudgetSummary
            // 
            this.CtxPrintBudgetSummary.Name = "CtxPrintBudgetSummary";
            this.CtxPrintBudgetSummary.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintBudgetSummary.Text = "Print Budget Summary";
            this.CtxPrintBudgetSummary.Visible = false;
            this.CtxPrintBudgetSummary.Click += new System.EventHandler(this.CtxPrintBudgetSummary_Click);
            // 
            // CtxPrintBudgetDetail
            // 
            this.CtxPrintBudgetDetail.Name = "CtxPrintBudgetDetail";
            this.CtxPrintBudgetDetail.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintBudgetDetail.Text = "Print Budget Detail";
            this.CtxPrintBudgetDetail.Visible = false;
            this.CtxPrintBudgetDetail.Click += new System.EventHandler(this.CtxPrintBudgetDetail_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(254, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // CtxPrintPrimLevelBudget
            // 
            this.CtxPrintPrimLevelBudget.Name = "CtxPrintPrimLevelBudget";
            this.CtxPrintPrimLevelBudget.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintPrimLevelBudget.Text = "Print Primary Level Budget";
            this.CtxPrintPrimLevelBudget.Visible = false;
            this.CtxPrintPrimLevelBudget.Click += new System.EventHandler(this.CtxPrintPrimLevelBudget_Click);
            // 
            // CtxPrintSecdLevelBudget
            // 
            this.CtxPrintSecdLevelBudget.Name = "CtxPrintSecdLevelBudget";
            this.CtxPrintSecdLevelBudget.Size = new System.Drawing.Size(257, 22);
            this.CtxPrintSecdLevelBudget.Text = "Print Secondary Level Budget";
            this.CtxPrintSecdLevelBudget.Visible = false;
            this.CtxPrintSecdLevelBudget.Click += new System.EventHandler(this.CtxPrintSecdLevelBudget_Click);
            // 
            // LblAsterisk02
            // 
            this.LblAsterisk02.AutoSize = true;
            this.LblAsterisk02.BackColor = System.Drawing.Color.Transparent;
            this.LblAsterisk02.CausesValidation = false;
            this.LblAsterisk02.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAsterisk02.ForeColor = System.Drawing.Color.Red;
            this.LblAsterisk02.Location = new System.Drawing.Point(404, 3);
            this.LblAsterisk02.Name = "LblAsterisk02";
            this.LblAsterisk02.Size = new System.Drawing.Size(22, 30);
            this.LblAsterisk02.TabIndex = 62;
            this.LblAsterisk02.Text = "*";
            this.LblAsterisk02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(ExpandedWidth, 459);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panelCard);
            this.Controls.Add(this.GrpWorkflow);
            this.Controls.Add(this.pnlEntryControls);
            this.Controls.Add(this.GrpDetail);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.GrpComments);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnFocus);
            this.Controls.Add(this.GrpBilling);
            this.Controls.Add(this.GrpItem);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.LblAsterisk02);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trends Requisitions";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.CtxDelete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.GrpItem.ResumeLayout(false);
            this.GrpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.GrpBilling.ResumeLayout(false);
            this.GrpBilling.PerformLayout();
            this.GrpComments.ResumeLayout(false);
            this.GrpComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpIssuedNew)).EndInit();
            this.GrpAccountCode.ResumeLayout(false);
            this.GrpAccountCode.PerformLayout();
            this.PanelWrkFlow.ResumeLayout(false);
            this.PanelWrkFlow.PerformLayout();
            this.GrpDetail.ResumeLayout(false);
            this.GrpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthly)).EndInit();
            this.pnlEntryControls.ResumeLayout(false);
            this.pnlEntryControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridReviewer)).EndInit();
            this.GrpWorkflow.ResumeLayout(false);
            this.CtxTempMemory.ResumeLayout(false);
            this.panelCard.ResumeLayout(false);
            this.panelCard.PerformLayout();
            this.CtxOptions.ResumeLayout(false);
            this.CtxPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
