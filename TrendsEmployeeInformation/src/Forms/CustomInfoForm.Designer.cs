namespace TrendsEmployeeInformation.Forms
{
    partial class CustomInfoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomInfoForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.flxCustom = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblFY = new System.Windows.Forms.Label();
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.lblReports = new System.Windows.Forms.Label();
            this.cboReports = new System.Windows.Forms.ComboBox();
            this.cboFileTypes = new System.Windows.Forms.ComboBox();
            this.lblFileTypes = new System.Windows.Forms.Label();
            this.btnPrintGrid = new System.Windows.Forms.Button();
            this.btnCreateExport = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblGridFont = new System.Windows.Forms.Label();
            this.udGridText = new System.Windows.Forms.NumericUpDown();
            this.lblFont = new System.Windows.Forms.Label();
            this.chkCustom = new System.Windows.Forms.CheckBox();
            this.pnlCustom = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnLoadCustom = new System.Windows.Forms.Button();
            this.gbUnique = new System.Windows.Forms.GroupBox();
            this.chkADPCID = new System.Windows.Forms.CheckBox();
            this.chkSSN = new System.Windows.Forms.CheckBox();
            this.gbAddress = new System.Windows.Forms.GroupBox();
            this.chkZip = new System.Windows.Forms.CheckBox();
            this.chkState = new System.Windows.Forms.CheckBox();
            this.chksCity = new System.Windows.Forms.CheckBox();
            this.chkAddress = new System.Windows.Forms.CheckBox();
            this.gbCert = new System.Windows.Forms.GroupBox();
            this.chkYearsHeld = new System.Windows.Forms.CheckBox();
            this.chkMilitary = new System.Windows.Forms.CheckBox();
            this.chkDegree = new System.Windows.Forms.CheckBox();
            this.chkOtherState = new System.Windows.Forms.CheckBox();
            this.chkOtherOK = new System.Windows.Forms.CheckBox();
            this.chkDistYears = new System.Windows.Forms.CheckBox();
            this.chkCertExp = new System.Windows.Forms.CheckBox();
            this.chkCertNum = new System.Windows.Forms.CheckBox();
            this.gbPay = new System.Windows.Forms.GroupBox();
            this.chkCertified = new System.Windows.Forms.CheckBox();
            this.chkFullTime = new System.Windows.Forms.CheckBox();
            this.chkSub = new System.Windows.Forms.CheckBox();
            this.chkYearsService = new System.Windows.Forms.CheckBox();
            this.chkRetCode = new System.Windows.Forms.CheckBox();
            this.chkFrac = new System.Windows.Forms.CheckBox();
            this.gbMISC = new System.Windows.Forms.GroupBox();
            this.chkComments = new System.Windows.Forms.CheckBox();
            this.chkGender = new System.Windows.Forms.CheckBox();
            this.chkRace = new System.Windows.Forms.CheckBox();
            this.chkFedW4Type = new System.Windows.Forms.CheckBox();
            this.chkOKDeps = new System.Windows.Forms.CheckBox();
            this.chkOKMarital = new System.Windows.Forms.CheckBox();
            this.chk2019Dep = new System.Windows.Forms.CheckBox();
            this.chk2019Marital = new System.Windows.Forms.CheckBox();
            this.gbContact = new System.Windows.Forms.GroupBox();
            this.chkPeml_Email = new System.Windows.Forms.CheckBox();
            this.chkplem_email1 = new System.Windows.Forms.CheckBox();
            this.chkempl_phone2 = new System.Windows.Forms.CheckBox();
            this.chkempl_phone1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkempv_birth_date2 = new System.Windows.Forms.CheckBox();
            this.chkempv_birth_date = new System.Windows.Forms.CheckBox();
            this.chkempv_term_date = new System.Windows.Forms.CheckBox();
            this.chkempl_hire_date = new System.Windows.Forms.CheckBox();
            this.gbEmpName = new System.Windows.Forms.GroupBox();
            this.chkEmpl_lname = new System.Windows.Forms.CheckBox();
            this.chkEmpl_mi = new System.Windows.Forms.CheckBox();
            this.chkEmpl_Fname = new System.Windows.Forms.CheckBox();
            this.chkFitGrid = new System.Windows.Forms.CheckBox();
            this.c1Font = new C1.Win.C1Input.C1FontPicker();
            this.flxSearch = new C1.Win.C1FlexGrid.C1FlexGridSearchPanel();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblTipInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.flxCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).BeginInit();
            this.pnlCustom.SuspendLayout();
            this.gbUnique.SuspendLayout();
            this.gbAddress.SuspendLayout();
            this.gbCert.SuspendLayout();
            this.gbPay.SuspendLayout();
            this.gbMISC.SuspendLayout();
            this.gbContact.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbEmpName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).BeginInit();
            this.SuspendLayout();
            // 
            // flxCustom
            // 
            this.flxCustom.AllowEditing = false;
            this.flxCustom.AllowFiltering = true;
            this.flxCustom.AutoClipboard = true;
            this.flxCustom.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.flxSearch.SetC1FlexGridSearchPanel(this.flxCustom, this.flxSearch);
            this.flxCustom.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.flxCustom.ColumnContextMenuEnabled = true;
            this.flxCustom.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.flxCustom.ColumnPickerInfo.ShowColumnMenuItem = true;
            this.flxCustom.ColumnPickerInfo.ShowToolButton = true;
            this.flxCustom.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxCustom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxCustom.Location = new System.Drawing.Point(12, 50);
            this.flxCustom.Name = "flxCustom";
            this.flxCustom.Rows.GlyphRow = 0;
            this.flxCustom.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxCustom.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Always;
            this.flxCustom.Size = new System.Drawing.Size(1183, 394);
            this.flxCustom.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.flxCustom, "(default)");
            // 
            // lblFY
            // 
            this.lblFY.AutoSize = true;
            this.lblFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFY.Location = new System.Drawing.Point(9, 466);
            this.lblFY.Name = "lblFY";
            this.lblFY.Size = new System.Drawing.Size(94, 21);
            this.lblFY.TabIndex = 1;
            this.lblFY.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
            // 
            // cboFY
            // 
            this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.FormattingEnabled = true;
            this.cboFY.Location = new System.Drawing.Point(179, 463);
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(116, 29);
            this.cboFY.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReports.Location = new System.Drawing.Point(9, 536);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(123, 21);
            this.lblReports.TabIndex = 3;
            this.lblReports.Text = "Preset Reports:";
            this.c1ThemeController1.SetTheme(this.lblReports, "(default)");
            // 
            // cboReports
            // 
            this.cboReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReports.DropDownWidth = 450;
            this.cboReports.FormattingEnabled = true;
            this.cboReports.Location = new System.Drawing.Point(179, 533);
            this.cboReports.Name = "cboReports";
            this.cboReports.Size = new System.Drawing.Size(387, 29);
            this.cboReports.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.cboReports, "(default)");
            this.cboReports.SelectedIndexChanged += new System.EventHandler(this.cboReports_SelectedIndexChanged);
            // 
            // cboFileTypes
            // 
            this.cboFileTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileTypes.DropDownWidth = 250;
            this.cboFileTypes.FormattingEnabled = true;
            this.cboFileTypes.Items.AddRange(new object[] {
            "Comma Delimited(.csv)",
            "Tab Delimited(.txt)",
            "Pipe Delimited(.txt)"});
            this.cboFileTypes.Location = new System.Drawing.Point(179, 498);
            this.cboFileTypes.Name = "cboFileTypes";
            this.cboFileTypes.Size = new System.Drawing.Size(149, 29);
            this.cboFileTypes.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.cboFileTypes, "(default)");
            // 
            // lblFileTypes
            // 
            this.lblFileTypes.AutoSize = true;
            this.lblFileTypes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileTypes.Location = new System.Drawing.Point(9, 501);
            this.lblFileTypes.Name = "lblFileTypes";
            this.lblFileTypes.Size = new System.Drawing.Size(142, 21);
            this.lblFileTypes.TabIndex = 5;
            this.lblFileTypes.Text = "Export File Types:";
            this.c1ThemeController1.SetTheme(this.lblFileTypes, "(default)");
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(970, 451);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(205, 34);
            this.btnPrintGrid.TabIndex = 7;
            this.btnPrintGrid.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
            this.btnPrintGrid.UseVisualStyleBackColor = true;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnCreateExport
            // 
            this.btnCreateExport.Location = new System.Drawing.Point(970, 490);
            this.btnCreateExport.Name = "btnCreateExport";
            this.btnCreateExport.Size = new System.Drawing.Size(205, 34);
            this.btnCreateExport.TabIndex = 8;
            this.btnCreateExport.Text = "Create Export";
            this.c1ThemeController1.SetTheme(this.btnCreateExport, "(default)");
            this.btnCreateExport.UseVisualStyleBackColor = true;
            this.btnCreateExport.Click += new System.EventHandler(this.btnCreateExport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(970, 529);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(205, 34);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblGridFont
            // 
            this.lblGridFont.AutoSize = true;
            this.lblGridFont.Location = new System.Drawing.Point(427, 501);
            this.lblGridFont.Name = "lblGridFont";
            this.lblGridFont.Size = new System.Drawing.Size(76, 21);
            this.lblGridFont.TabIndex = 0;
            this.lblGridFont.Text = "Font Size:";
            this.c1ThemeController1.SetTheme(this.lblGridFont, "(default)");
            // 
            // udGridText
            // 
            this.udGridText.DecimalPlaces = 1;
            this.udGridText.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udGridText.Location = new System.Drawing.Point(509, 498);
            this.udGridText.Name = "udGridText";
            this.udGridText.Size = new System.Drawing.Size(57, 29);
            this.udGridText.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.udGridText, "(default)");
            this.udGridText.ThousandsSeparator = true;
            this.udGridText.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udGridText.ValueChanged += new System.EventHandler(this.udGridText_ValueChanged);
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(340, 466);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(44, 21);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "Font:";
            this.c1ThemeController1.SetTheme(this.lblFont, "(default)");
            // 
            // chkCustom
            // 
            this.chkCustom.AutoSize = true;
            this.chkCustom.Location = new System.Drawing.Point(584, 537);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Size = new System.Drawing.Size(183, 25);
            this.chkCustom.TabIndex = 12;
            this.chkCustom.Text = "Create Custom Report";
            this.c1ThemeController1.SetTheme(this.chkCustom, "(default)");
            this.chkCustom.UseVisualStyleBackColor = true;
            this.chkCustom.CheckedChanged += new System.EventHandler(this.chkCustom_CheckedChanged);
            // 
            // pnlCustom
            // 
            this.pnlCustom.Controls.Add(this.btnBack);
            this.pnlCustom.Controls.Add(this.btnLoadCustom);
            this.pnlCustom.Controls.Add(this.gbUnique);
            this.pnlCustom.Controls.Add(this.gbAddress);
            this.pnlCustom.Controls.Add(this.gbCert);
            this.pnlCustom.Controls.Add(this.gbPay);
            this.pnlCustom.Controls.Add(this.gbMISC);
            this.pnlCustom.Controls.Add(this.gbContact);
            this.pnlCustom.Controls.Add(this.groupBox2);
            this.pnlCustom.Controls.Add(this.gbEmpName);
            this.pnlCustom.Location = new System.Drawing.Point(2, 568);
            this.pnlCustom.Name = "pnlCustom";
            this.pnlCustom.Size = new System.Drawing.Size(1193, 589);
            this.pnlCustom.TabIndex = 13;
            this.c1ThemeController1.SetTheme(this.pnlCustom, "(default)");
            this.pnlCustom.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(920, 495);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(219, 30);
            this.btnBack.TabIndex = 9;
            this.btnBack.Text = "Cancel Custom Report";
            this.c1ThemeController1.SetTheme(this.btnBack, "(default)");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnLoadCustom
            // 
            this.btnLoadCustom.Location = new System.Drawing.Point(920, 433);
            this.btnLoadCustom.Name = "btnLoadCustom";
            this.btnLoadCustom.Size = new System.Drawing.Size(219, 56);
            this.btnLoadCustom.TabIndex = 8;
            this.btnLoadCustom.Text = "Load Grid With Custom Options";
            this.c1ThemeController1.SetTheme(this.btnLoadCustom, "(default)");
            this.btnLoadCustom.UseVisualStyleBackColor = true;
            this.btnLoadCustom.Click += new System.EventHandler(this.btnLoadCustom_Click);
            // 
            // gbUnique
            // 
            this.gbUnique.Controls.Add(this.chkADPCID);
            this.gbUnique.Controls.Add(this.chkSSN);
            this.gbUnique.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbUnique.Location = new System.Drawing.Point(920, 252);
            this.gbUnique.Name = "gbUnique";
            this.gbUnique.Size = new System.Drawing.Size(219, 175);
            this.gbUnique.TabIndex = 5;
            this.gbUnique.TabStop = false;
            this.gbUnique.Tag = "8";
            this.gbUnique.Text = "Employee Unique Info";
            this.c1ThemeController1.SetTheme(this.gbUnique, "(default)");
            // 
            // chkADPCID
            // 
            this.chkADPCID.AutoSize = true;
            this.chkADPCID.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkADPCID.Location = new System.Drawing.Point(18, 61);
            this.chkADPCID.Name = "chkADPCID";
            this.chkADPCID.Size = new System.Drawing.Size(160, 25);
            this.chkADPCID.TabIndex = 16;
            this.chkADPCID.Tag = "39";
            this.chkADPCID.Text = "CYBELIO Employee ID";
            this.c1ThemeController1.SetTheme(this.chkADPCID, "(default)");
            this.chkADPCID.UseVisualStyleBackColor = true;
            // 
            // chkSSN
            // 
            this.chkSSN.AutoSize = true;
            this.chkSSN.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSSN.Location = new System.Drawing.Point(18, 30);
            this.chkSSN.Name = "chkSSN";
            this.chkSSN.Size = new System.Drawing.Size(59, 25);
            this.chkSSN.TabIndex = 15;
            this.chkSSN.Tag = "38";
            this.chkSSN.Text = "SSN";
            this.c1ThemeController1.SetTheme(this.chkSSN, "(default)");
            this.chkSSN.UseVisualStyleBackColor = true;
            // 
            // gbAddress
            // 
            this.gbAddress.Controls.Add(this.chkZip);
            this.gbAddress.Controls.Add(this.chkState);
            this.gbAddress.Controls.Add(this.chksCity);
            this.gbAddress.Controls.Add(this.chkAddress);
            this.gbAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAddress.Location = new System.Drawing.Point(920, 59);
            this.gbAddress.Name = "gbAddress";
            this.gbAddress.Size = new System.Drawing.Size(219, 169);
            this.gbAddress.TabIndex = 1;
            this.gbAddress.TabStop = false;
            this.gbAddress.Tag = "4";
            this.gbAddress.Text = "Employee Address Info";
            this.c1ThemeController1.SetTheme(this.gbAddress, "(default)");
            // 
            // chkZip
            // 
            this.chkZip.AutoSize = true;
            this.chkZip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZip.Location = new System.Drawing.Point(18, 126);
            this.chkZip.Name = "chkZip";
            this.chkZip.Size = new System.Drawing.Size(51, 25);
            this.chkZip.TabIndex = 14;
            this.chkZip.Tag = "15";
            this.chkZip.Text = "Zip";
            this.c1ThemeController1.SetTheme(this.chkZip, "(default)");
            this.chkZip.UseVisualStyleBackColor = true;
            // 
            // chkState
            // 
            this.chkState.AutoSize = true;
            this.chkState.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkState.Location = new System.Drawing.Point(18, 95);
            this.chkState.Name = "chkState";
            this.chkState.Size = new System.Drawing.Size(63, 25);
            this.chkState.TabIndex = 13;
            this.chkState.Tag = "14";
            this.chkState.Text = "State";
            this.c1ThemeController1.SetTheme(this.chkState, "(default)");
            this.chkState.UseVisualStyleBackColor = true;
            // 
            // chksCity
            // 
            this.chksCity.AutoSize = true;
            this.chksCity.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chksCity.Location = new System.Drawing.Point(18, 64);
            this.chksCity.Name = "chksCity";
            this.chksCity.Size = new System.Drawing.Size(56, 25);
            this.chksCity.TabIndex = 12;
            this.chksCity.Tag = "13";
            this.chksCity.Text = "City";
            this.c1ThemeController1.SetTheme(this.chksCity, "(default)");
            this.chksCity.UseVisualStyleBackColor = true;
            // 
            // chkAddress
            // 
            this.chkAddress.AutoSize = true;
            this.chkAddress.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddress.Location = new System.Drawing.Point(18, 33);
            this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(85, 25);
            this.chkAddress.TabIndex = 11;
            this.chkAddress.Tag = "12";
            this.chkAddress.Text = "Address";
            this.c1ThemeController1.SetTheme(this.chkAddress, "(default)");
            this.chkAddress.UseVisualStyleBackColor = true;
            // 
            // gbCert
            // 
            this.gbCert.Controls.Add(this.chkYearsHeld);
            this.gbCert.Controls.Add(this.chkMilitary);
            this.gbCert.Controls.Add(this.chkDegree);
            this.gbCert.Controls.Add(this.chkOtherState);
            this.gbCert.Controls.Add(this.chkOtherOK);
            this.gbCert.Controls.Add(this.chkDistYears);
            this.gbCert.Controls.Add(this.chkCertExp);
            this.gbCert.Controls.Add(this.chkCertNum);
            this.gbCert.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCert.Location = new System.Drawing.Point(653, 252);
            this.gbCert.Name = "gbCert";
            this.gbCert.Size = new System.Drawing.Size(219, 274);
            this.gbCert.TabIndex = 4;
            this.gbCert.TabStop = false;
            this.gbCert.Tag = "7";
            this.gbCert.Text = "Employee Cert Info";
            this.c1ThemeController1.SetTheme(this.gbCert, "(default)");
            // 
            // chkYearsHeld
            // 
            this.chkYearsHeld.AutoSize = true;
            this.chkYearsHeld.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkYearsHeld.Location = new System.Drawing.Point(21, 121);
            this.chkYearsHeld.Name = "chkYearsHeld";
            this.chkYearsHeld.Size = new System.Drawing.Size(102, 25);
            this.chkYearsHeld.TabIndex = 22;
            this.chkYearsHeld.Tag = "33";
            this.chkYearsHeld.Text = "Years Held";
            this.c1ThemeController1.SetTheme(this.chkYearsHeld, "(default)");
            this.chkYearsHeld.UseVisualStyleBackColor = true;
            // 
            // chkMilitary
            // 
            this.chkMilitary.AutoSize = true;
            this.chkMilitary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMilitary.Location = new System.Drawing.Point(21, 243);
            this.chkMilitary.Name = "chkMilitary";
            this.chkMilitary.Size = new System.Drawing.Size(82, 25);
            this.chkMilitary.TabIndex = 20;
            this.chkMilitary.Tag = "37";
            this.chkMilitary.Text = "Military";
            this.c1ThemeController1.SetTheme(this.chkMilitary, "(default)");
            this.chkMilitary.UseVisualStyleBackColor = true;
            // 
            // chkDegree
            // 
            this.chkDegree.AutoSize = true;
            this.chkDegree.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDegree.Location = new System.Drawing.Point(21, 90);
            this.chkDegree.Name = "chkDegree";
            this.chkDegree.Size = new System.Drawing.Size(79, 25);
            this.chkDegree.TabIndex = 21;
            this.chkDegree.Tag = "32";
            this.chkDegree.Text = "Degree";
            this.c1ThemeController1.SetTheme(this.chkDegree, "(default)");
            this.chkDegree.UseVisualStyleBackColor = true;
            // 
            // chkOtherState
            // 
            this.chkOtherState.AutoSize = true;
            this.chkOtherState.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOtherState.Location = new System.Drawing.Point(21, 212);
            this.chkOtherState.Name = "chkOtherState";
            this.chkOtherState.Size = new System.Drawing.Size(152, 25);
            this.chkOtherState.TabIndex = 19;
            this.chkOtherState.Tag = "36";
            this.chkOtherState.Text = "Out of State Years";
            this.c1ThemeController1.SetTheme(this.chkOtherState, "(default)");
            this.chkOtherState.UseVisualStyleBackColor = true;
            // 
            // chkOtherOK
            // 
            this.chkOtherOK.AutoSize = true;
            this.chkOtherOK.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOtherOK.Location = new System.Drawing.Point(21, 181);
            this.chkOtherOK.Name = "chkOtherOK";
            this.chkOtherOK.Size = new System.Drawing.Size(186, 25);
            this.chkOtherOK.TabIndex = 18;
            this.chkOtherOK.Tag = "35";
            this.chkOtherOK.Text = "Other Oklahoma Years";
            this.c1ThemeController1.SetTheme(this.chkOtherOK, "(default)");
            this.chkOtherOK.UseVisualStyleBackColor = true;
            // 
            // chkDistYears
            // 
            this.chkDistYears.AutoSize = true;
            this.chkDistYears.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDistYears.Location = new System.Drawing.Point(21, 150);
            this.chkDistYears.Name = "chkDistYears";
            this.chkDistYears.Size = new System.Drawing.Size(190, 25);
            this.chkDistYears.TabIndex = 17;
            this.chkDistYears.Tag = "34";
            this.chkDistYears.Text = "District Years In Service";
            this.c1ThemeController1.SetTheme(this.chkDistYears, "(default)");
            this.chkDistYears.UseVisualStyleBackColor = true;
            // 
            // chkCertExp
            // 
            this.chkCertExp.AutoSize = true;
            this.chkCertExp.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCertExp.Location = new System.Drawing.Point(21, 59);
            this.chkCertExp.Name = "chkCertExp";
            this.chkCertExp.Size = new System.Drawing.Size(186, 25);
            this.chkCertExp.TabIndex = 16;
            this.chkCertExp.Tag = "31";
            this.chkCertExp.Text = "Certification Expiration";
            this.c1ThemeController1.SetTheme(this.chkCertExp, "(default)");
            this.chkCertExp.UseVisualStyleBackColor = true;
            // 
            // chkCertNum
            // 
            this.chkCertNum.AutoSize = true;
            this.chkCertNum.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCertNum.Location = new System.Drawing.Point(21, 28);
            this.chkCertNum.Name = "chkCertNum";
            this.chkCertNum.Size = new System.Drawing.Size(175, 25);
            this.chkCertNum.TabIndex = 15;
            this.chkCertNum.Tag = "30";
            this.chkCertNum.Text = "Certification Number";
            this.c1ThemeController1.SetTheme(this.chkCertNum, "(default)");
            this.chkCertNum.UseVisualStyleBackColor = true;
            // 
            // gbPay
            // 
            this.gbPay.Controls.Add(this.chkCertified);
            this.gbPay.Controls.Add(this.chkFullTime);
            this.gbPay.Controls.Add(this.chkSub);
            this.gbPay.Controls.Add(this.chkYearsService);
            this.gbPay.Controls.Add(this.chkRetCode);
            this.gbPay.Controls.Add(this.chkFrac);
            this.gbPay.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPay.Location = new System.Drawing.Point(370, 252);
            this.gbPay.Name = "gbPay";
            this.gbPay.Size = new System.Drawing.Size(219, 274);
            this.gbPay.TabIndex = 1;
            this.gbPay.TabStop = false;
            this.gbPay.Tag = "6";
            this.gbPay.Text = "Employee Pay Info";
            this.c1ThemeController1.SetTheme(this.gbPay, "(default)");
            // 
            // chkCertified
            // 
            this.chkCertified.AutoSize = true;
            this.chkCertified.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCertified.Location = new System.Drawing.Point(21, 183);
            this.chkCertified.Name = "chkCertified";
            this.chkCertified.Size = new System.Drawing.Size(88, 25);
            this.chkCertified.TabIndex = 20;
            this.chkCertified.Tag = "29";
            this.chkCertified.Text = "Certified";
            this.c1ThemeController1.SetTheme(this.chkCertified, "(default)");
            this.chkCertified.UseVisualStyleBackColor = true;
            // 
            // chkFullTime
            // 
            this.chkFullTime.AutoSize = true;
            this.chkFullTime.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullTime.Location = new System.Drawing.Point(21, 152);
            this.chkFullTime.Name = "chkFullTime";
            this.chkFullTime.Size = new System.Drawing.Size(92, 25);
            this.chkFullTime.TabIndex = 19;
            this.chkFullTime.Tag = "28";
            this.chkFullTime.Text = "Full Time";
            this.c1ThemeController1.SetTheme(this.chkFullTime, "(default)");
            this.chkFullTime.UseVisualStyleBackColor = true;
            // 
            // chkSub
            // 
            this.chkSub.AutoSize = true;
            this.chkSub.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSub.Location = new System.Drawing.Point(21, 123);
            this.chkSub.Name = "chkSub";
            this.chkSub.Size = new System.Drawing.Size(99, 25);
            this.chkSub.TabIndex = 18;
            this.chkSub.Tag = "27";
            this.chkSub.Text = "Substitute";
            this.c1ThemeController1.SetTheme(this.chkSub, "(default)");
            this.chkSub.UseVisualStyleBackColor = true;
            // 
            // chkYearsService
            // 
            this.chkYearsService.AutoSize = true;
            this.chkYearsService.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkYearsService.Location = new System.Drawing.Point(21, 92);
            this.chkYearsService.Name = "chkYearsService";
            this.chkYearsService.Size = new System.Drawing.Size(137, 25);
            this.chkYearsService.TabIndex = 17;
            this.chkYearsService.Tag = "26";
            this.chkYearsService.Text = "Years in Service";
            this.c1ThemeController1.SetTheme(this.chkYearsService, "(default)");
            this.chkYearsService.UseVisualStyleBackColor = true;
            // 
            // chkRetCode
            // 
            this.chkRetCode.AutoSize = true;
            this.chkRetCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetCode.Location = new System.Drawing.Point(21, 61);
            this.chkRetCode.Name = "chkRetCode";
            this.chkRetCode.Size = new System.Drawing.Size(146, 25);
            this.chkRetCode.TabIndex = 16;
            this.chkRetCode.Tag = "25";
            this.chkRetCode.Text = "Retirement Code";
            this.c1ThemeController1.SetTheme(this.chkRetCode, "(default)");
            this.chkRetCode.UseVisualStyleBackColor = true;
            // 
            // chkFrac
            // 
            this.chkFrac.AutoSize = true;
            this.chkFrac.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFrac.Location = new System.Drawing.Point(21, 30);
            this.chkFrac.Name = "chkFrac";
            this.chkFrac.Size = new System.Drawing.Size(134, 25);
            this.chkFrac.TabIndex = 15;
            this.chkFrac.Tag = "24";
            this.chkFrac.Text = "Fraction of Day";
            this.c1ThemeController1.SetTheme(this.chkFrac, "(default)");
            this.chkFrac.UseVisualStyleBackColor = true;
            // 
            // gbMISC
            // 
            this.gbMISC.Controls.Add(this.chkComments);
            this.gbMISC.Controls.Add(this.chkGender);
            this.gbMISC.Controls.Add(this.chkRace);
            this.gbMISC.Controls.Add(this.chkFedW4Type);
            this.gbMISC.Controls.Add(this.chkOKDeps);
            this.gbMISC.Controls.Add(this.chkOKMarital);
            this.gbMISC.Controls.Add(this.chk2019Dep);
            this.gbMISC.Controls.Add(this.chk2019Marital);
            this.gbMISC.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMISC.Location = new System.Drawing.Point(83, 252);
            this.gbMISC.Name = "gbMISC";
            this.gbMISC.Size = new System.Drawing.Size(219, 274);
            this.gbMISC.TabIndex = 3;
            this.gbMISC.TabStop = false;
            this.gbMISC.Tag = "5";
            this.gbMISC.Text = "Employee MISC Info";
            this.c1ThemeController1.SetTheme(this.gbMISC, "(default)");
            // 
            // chkComments
            // 
            this.chkComments.AutoSize = true;
            this.chkComments.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkComments.Location = new System.Drawing.Point(17, 243);
            this.chkComments.Name = "chkComments";
            this.chkComments.Size = new System.Drawing.Size(177, 25);
            this.chkComments.TabIndex = 19;
            this.chkComments.Tag = "23";
            this.chkComments.Text = "Employee Comments";
            this.c1ThemeController1.SetTheme(this.chkComments, "(default)");
            this.chkComments.UseVisualStyleBackColor = true;
            // 
            // chkGender
            // 
            this.chkGender.AutoSize = true;
            this.chkGender.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGender.Location = new System.Drawing.Point(17, 212);
            this.chkGender.Name = "chkGender";
            this.chkGender.Size = new System.Drawing.Size(80, 25);
            this.chkGender.TabIndex = 18;
            this.chkGender.Tag = "22";
            this.chkGender.Text = "Gender";
            this.c1ThemeController1.SetTheme(this.chkGender, "(default)");
            this.chkGender.UseVisualStyleBackColor = true;
            // 
            // chkRace
            // 
            this.chkRace.AutoSize = true;
            this.chkRace.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRace.Location = new System.Drawing.Point(17, 183);
            this.chkRace.Name = "chkRace";
            this.chkRace.Size = new System.Drawing.Size(134, 25);
            this.chkRace.TabIndex = 16;
            this.chkRace.Tag = "21";
            this.chkRace.Text = "Employee Race";
            this.c1ThemeController1.SetTheme(this.chkRace, "(default)");
            this.chkRace.UseVisualStyleBackColor = true;
            // 
            // chkFedW4Type
            // 
            this.chkFedW4Type.AutoSize = true;
            this.chkFedW4Type.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFedW4Type.Location = new System.Drawing.Point(17, 152);
            this.chkFedW4Type.Name = "chkFedW4Type";
            this.chkFedW4Type.Size = new System.Drawing.Size(118, 25);
            this.chkFedW4Type.TabIndex = 15;
            this.chkFedW4Type.Tag = "20";
            this.chkFedW4Type.Text = "Fed W4 Type";
            this.c1ThemeController1.SetTheme(this.chkFedW4Type, "(default)");
            this.chkFedW4Type.UseVisualStyleBackColor = true;
            // 
            // chkOKDeps
            // 
            this.chkOKDeps.AutoSize = true;
            this.chkOKDeps.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOKDeps.Location = new System.Drawing.Point(17, 123);
            this.chkOKDeps.Name = "chkOKDeps";
            this.chkOKDeps.Size = new System.Drawing.Size(165, 25);
            this.chkOKDeps.TabIndex = 14;
            this.chkOKDeps.Tag = "19";
            this.chkOKDeps.Text = "OK W4 Dependents";
            this.c1ThemeController1.SetTheme(this.chkOKDeps, "(default)");
            this.chkOKDeps.UseVisualStyleBackColor = true;
            // 
            // chkOKMarital
            // 
            this.chkOKMarital.AutoSize = true;
            this.chkOKMarital.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOKMarital.Location = new System.Drawing.Point(17, 92);
            this.chkOKMarital.Name = "chkOKMarital";
            this.chkOKMarital.Size = new System.Drawing.Size(177, 25);
            this.chkOKMarital.TabIndex = 13;
            this.chkOKMarital.Tag = "18";
            this.chkOKMarital.Text = "OK W4 Marital Status";
            this.c1ThemeController1.SetTheme(this.chkOKMarital, "(default)");
            this.chkOKMarital.UseVisualStyleBackColor = true;
            // 
            // chk2019Dep
            // 
            this.chk2019Dep.AutoSize = true;
            this.chk2019Dep.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2019Dep.Location = new System.Drawing.Point(17, 61);
            this.chk2019Dep.Name = "chk2019Dep";
            this.chk2019Dep.Size = new System.Drawing.Size(180, 25);
            this.chk2019Dep.TabIndex = 12;
            this.chk2019Dep.Tag = "17";
            this.chk2019Dep.Text = "2019 W4 Dependents";
            this.c1ThemeController1.SetTheme(this.chk2019Dep, "(default)");
            this.chk2019Dep.UseVisualStyleBackColor = true;
            // 
            // chk2019Marital
            // 
            this.chk2019Marital.AutoSize = true;
            this.chk2019Marital.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2019Marital.Location = new System.Drawing.Point(17, 30);
            this.chk2019Marital.Name = "chk2019Marital";
            this.chk2019Marital.Size = new System.Drawing.Size(192, 25);
            this.chk2019Marital.TabIndex = 11;
            this.chk2019Marital.Tag = "16";
            this.chk2019Marital.Text = "2019 W4 Marital Status";
            this.c1ThemeController1.SetTheme(this.chk2019Marital, "(default)");
            this.chk2019Marital.UseVisualStyleBackColor = true;
            // 
            // gbContact
            // 
            this.gbContact.Controls.Add(this.chkPeml_Email);
            this.gbContact.Controls.Add(this.chkplem_email1);
            this.gbContact.Controls.Add(this.chkempl_phone2);
            this.gbContact.Controls.Add(this.chkempl_phone1);
            this.gbContact.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbContact.Location = new System.Drawing.Point(653, 59);
            this.gbContact.Name = "gbContact";
            this.gbContact.Size = new System.Drawing.Size(219, 169);
            this.gbContact.TabIndex = 2;
            this.gbContact.TabStop = false;
            this.gbContact.Tag = "3";
            this.gbContact.Text = "Employee Contact Info";
            this.c1ThemeController1.SetTheme(this.gbContact, "(default)");
            // 
            // chkPeml_Email
            // 
            this.chkPeml_Email.AutoSize = true;
            this.chkPeml_Email.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPeml_Email.Location = new System.Drawing.Point(23, 126);
            this.chkPeml_Email.Name = "chkPeml_Email";
            this.chkPeml_Email.Size = new System.Drawing.Size(118, 25);
            this.chkPeml_Email.TabIndex = 10;
            this.chkPeml_Email.Tag = "11";
            this.chkPeml_Email.Text = "School Email";
            this.c1ThemeController1.SetTheme(this.chkPeml_Email, "(default)");
            this.chkPeml_Email.UseVisualStyleBackColor = true;
            // 
            // chkplem_email1
            // 
            this.chkplem_email1.AutoSize = true;
            this.chkplem_email1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkplem_email1.Location = new System.Drawing.Point(23, 95);
            this.chkplem_email1.Name = "chkplem_email1";
            this.chkplem_email1.Size = new System.Drawing.Size(169, 25);
            this.chkplem_email1.TabIndex = 9;
            this.chkplem_email1.Tag = "10";
            this.chkplem_email1.Text = "Direct Deposit Email";
            this.c1ThemeController1.SetTheme(this.chkplem_email1, "(default)");
            this.chkplem_email1.UseVisualStyleBackColor = true;
            // 
            // chkempl_phone2
            // 
            this.chkempl_phone2.AutoSize = true;
            this.chkempl_phone2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkempl_phone2.Location = new System.Drawing.Point(23, 64);
            this.chkempl_phone2.Name = "chkempl_phone2";
            this.chkempl_phone2.Size = new System.Drawing.Size(150, 25);
            this.chkempl_phone2.TabIndex = 8;
            this.chkempl_phone2.Tag = "9";
            this.chkempl_phone2.Text = "Phone Secondary";
            this.c1ThemeController1.SetTheme(this.chkempl_phone2, "(default)");
            this.chkempl_phone2.UseVisualStyleBackColor = true;
            // 
            // chkempl_phone1
            // 
            this.chkempl_phone1.AutoSize = true;
            this.chkempl_phone1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkempl_phone1.Location = new System.Drawing.Point(23, 33);
            this.chkempl_phone1.Name = "chkempl_phone1";
            this.chkempl_phone1.Size = new System.Drawing.Size(132, 25);
            this.chkempl_phone1.TabIndex = 7;
            this.chkempl_phone1.Tag = "8";
            this.chkempl_phone1.Text = "Phone Primary";
            this.c1ThemeController1.SetTheme(this.chkempl_phone1, "(default)");
            this.chkempl_phone1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkempv_birth_date2);
            this.groupBox2.Controls.Add(this.chkempv_birth_date);
            this.groupBox2.Controls.Add(this.chkempv_term_date);
            this.groupBox2.Controls.Add(this.chkempl_hire_date);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(370, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(219, 169);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "2";
            this.groupBox2.Text = "Employee Dates";
            this.c1ThemeController1.SetTheme(this.groupBox2, "(default)");
            // 
            // chkempv_birth_date2
            // 
            this.chkempv_birth_date2.AutoSize = true;
            this.chkempv_birth_date2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkempv_birth_date2.Location = new System.Drawing.Point(21, 126);
            this.chkempv_birth_date2.Name = "chkempv_birth_date2";
            this.chkempv_birth_date2.Size = new System.Drawing.Size(145, 25);
            this.chkempv_birth_date2.TabIndex = 6;
            this.chkempv_birth_date2.Tag = "7";
            this.chkempv_birth_date2.Text = "Birth Day/Month";
            this.c1ThemeController1.SetTheme(this.chkempv_birth_date2, "(default)");
            this.chkempv_birth_date2.UseVisualStyleBackColor = true;
            // 
            // chkempv_birth_date
            // 
            this.chkempv_birth_date.AutoSize = true;
            this.chkempv_birth_date.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkempv_birth_date.Location = new System.Drawing.Point(21, 95);
            this.chkempv_birth_date.Name = "chkempv_birth_date";
            this.chkempv_birth_date.Size = new System.Drawing.Size(98, 25);
            this.chkempv_birth_date.TabIndex = 5;
            this.chkempv_birth_date.Tag = "6";
            this.chkempv_birth_date.Text = "Birth Date";
            this.c1ThemeController1.SetTheme(this.chkempv_birth_date, "(default)");
            this.chkempv_birth_date.UseVisualStyleBackColor = true;
            // 
            // chkempv_term_date
            // 
            this.chkempv_term_date.AutoSize = true;
            this.chkempv_term_date.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkempv_term_date.Location = new System.Drawing.Point(21, 64);
            this.chkempv_term_date.Name = "chkempv_term_date";
            this.chkempv_term_date.Size = new System.Drawing.Size(147, 25);
            this.chkempv_term_date.TabIndex = 4;
            this.chkempv_term_date.Tag = "5";
            this.chkempv_term_date.Text = "Termination Date";
            this.c1ThemeController1.SetTheme(this.chkempv_term_date, "(default)");
            this.chkempv_term_date.UseVisualStyleBackColor = true;
            // 
            // chkempl_hire_date
            // 
            this.chkempl_hire_date.AutoSize = true;
            this.chkempl_hire_date.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkempl_hire_date.Location = new System.Drawing.Point(21, 33);
            this.chkempl_hire_date.Name = "chkempl_hire_date";
            this.chkempl_hire_date.Size = new System.Drawing.Size(94, 25);
            this.chkempl_hire_date.TabIndex = 3;
            this.chkempl_hire_date.Tag = "4";
            this.chkempl_hire_date.Text = "Hire Date";
            this.c1ThemeController1.SetTheme(this.chkempl_hire_date, "(default)");
            this.chkempl_hire_date.UseVisualStyleBackColor = true;
            // 
            // gbEmpName
            // 
            this.gbEmpName.Controls.Add(this.chkEmpl_lname);
            this.gbEmpName.Controls.Add(this.chkEmpl_mi);
            this.gbEmpName.Controls.Add(this.chkEmpl_Fname);
            this.gbEmpName.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbEmpName.Location = new System.Drawing.Point(83, 59);
            this.gbEmpName.Name = "gbEmpName";
            this.gbEmpName.Size = new System.Drawing.Size(219, 169);
            this.gbEmpName.TabIndex = 0;
            this.gbEmpName.TabStop = false;
            this.gbEmpName.Tag = "1";
            this.gbEmpName.Text = "Employee Name Info";
            this.c1ThemeController1.SetTheme(this.gbEmpName, "(default)");
            // 
            // chkEmpl_lname
            // 
            this.chkEmpl_lname.AutoSize = true;
            this.chkEmpl_lname.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmpl_lname.Location = new System.Drawing.Point(17, 95);
            this.chkEmpl_lname.Name = "chkEmpl_lname";
            this.chkEmpl_lname.Size = new System.Drawing.Size(103, 25);
            this.chkEmpl_lname.TabIndex = 2;
            this.chkEmpl_lname.Tag = "3";
            this.chkEmpl_lname.Text = "Last Name";
            this.c1ThemeController1.SetTheme(this.chkEmpl_lname, "(default)");
            this.chkEmpl_lname.UseVisualStyleBackColor = true;
            // 
            // chkEmpl_mi
            // 
            this.chkEmpl_mi.AutoSize = true;
            this.chkEmpl_mi.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmpl_mi.Location = new System.Drawing.Point(17, 64);
            this.chkEmpl_mi.Name = "chkEmpl_mi";
            this.chkEmpl_mi.Size = new System.Drawing.Size(119, 25);
            this.chkEmpl_mi.TabIndex = 1;
            this.chkEmpl_mi.Tag = "2";
            this.chkEmpl_mi.Text = "Middle Initial";
            this.c1ThemeController1.SetTheme(this.chkEmpl_mi, "(default)");
            this.chkEmpl_mi.UseVisualStyleBackColor = true;
            // 
            // chkEmpl_Fname
            // 
            this.chkEmpl_Fname.AutoSize = true;
            this.chkEmpl_Fname.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmpl_Fname.Location = new System.Drawing.Point(17, 33);
            this.chkEmpl_Fname.Name = "chkEmpl_Fname";
            this.chkEmpl_Fname.Size = new System.Drawing.Size(105, 25);
            this.chkEmpl_Fname.TabIndex = 0;
            this.chkEmpl_Fname.Tag = "1";
            this.chkEmpl_Fname.Text = "First Name";
            this.c1ThemeController1.SetTheme(this.chkEmpl_Fname, "(default)");
            this.chkEmpl_Fname.UseVisualStyleBackColor = true;
            // 
            // chkFitGrid
            // 
            this.chkFitGrid.AutoSize = true;
            this.chkFitGrid.Location = new System.Drawing.Point(828, 456);
            this.chkFitGrid.Name = "chkFitGrid";
            this.chkFitGrid.Size = new System.Drawing.Size(136, 25);
            this.chkFitGrid.TabIndex = 14;
            this.chkFitGrid.Text = "Fit Grid To Page";
            this.c1ThemeController1.SetTheme(this.chkFitGrid, "(default)");
            this.chkFitGrid.UseVisualStyleBackColor = true;
            // 
            // c1Font
            // 
            this.c1Font.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1Font.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1Font.GapHeight = 0;
            this.c1Font.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1Font.InvalidFontFamily.SelectedFontFamily = "Segoe UI";
            this.c1Font.Location = new System.Drawing.Point(390, 463);
            this.c1Font.Name = "c1Font";
            this.c1Font.Placeholder = "Select Font";
            this.c1Font.Size = new System.Drawing.Size(176, 27);
            this.c1Font.TabIndex = 15;
            this.c1Font.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1Font, "(default)");
            this.c1Font.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1Font.ValueChanged += new System.EventHandler(this.c1Font_ValueChanged);
            // 
            // flxSearch
            // 
            this.flxSearch.HighlightSearchResultsMode = C1.Win.C1FlexGrid.SearchHighlightMode.Always;
            this.flxSearch.Location = new System.Drawing.Point(9, 5);
            this.flxSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flxSearch.Name = "flxSearch";
            this.flxSearch.SearchMode = C1.Win.C1FlexGrid.SearchMode.Always;
            this.flxSearch.SearchThroughVisibleRows = true;
            this.flxSearch.ShowSearchButton = false;
            this.flxSearch.Size = new System.Drawing.Size(490, 37);
            this.flxSearch.TabIndex = 16;
            this.c1ThemeController1.SetTheme(this.flxSearch, "(default)");
            this.flxSearch.Watermark = "Enter text to filter results...";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.Location = new System.Drawing.Point(581, 15);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(579, 17);
            this.lblTip.TabIndex = 39;
            this.lblTip.Text = "Right click column headers/drop down arrows on columns for more column sorting and filtering.";
            this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
            // 
            // lblTipInfo
            // 
            this.lblTipInfo.AutoSize = true;
            this.lblTipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipInfo.Location = new System.Drawing.Point(537, 12);
            this.lblTipInfo.Name = "lblTipInfo";
            this.lblTipInfo.Size = new System.Drawing.Size(38, 21);
            this.lblTipInfo.TabIndex = 40;
            this.lblTipInfo.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTipInfo, "(default)");
            // 
            // CustomInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 1061);
            this.Controls.Add(this.pnlCustom);
            this.Controls.Add(this.flxCustom);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblTipInfo);
            this.Controls.Add(this.flxSearch);
            this.Controls.Add(this.c1Font);
            this.Controls.Add(this.chkCustom);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.udGridText);
            this.Controls.Add(this.lblGridFont);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateExport);
            this.Controls.Add(this.btnPrintGrid);
            this.Controls.Add(this.cboFileTypes);
            this.Controls.Add(this.lblFileTypes);
            this.Controls.Add(this.cboReports);
            this.Controls.Add(this.lblReports);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.lblFY);
            this.Controls.Add(this.chkFitGrid);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CustomInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Information";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.CustomInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).EndInit();
            this.pnlCustom.ResumeLayout(false);
            this.gbUnique.ResumeLayout(false);
            this.gbUnique.PerformLayout();
            this.gbAddress.ResumeLayout(false);
            this.gbAddress.PerformLayout();
            this.gbCert.ResumeLayout(false);
            this.gbCert.PerformLayout();
            this.gbPay.ResumeLayout(false);
            this.gbPay.PerformLayout();
            this.gbMISC.ResumeLayout(false);
            this.gbMISC.PerformLayout();
            this.gbContact.ResumeLayout(false);
            this.gbContact.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbEmpName.ResumeLayout(false);
            this.gbEmpName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid flxCustom;
        private System.Windows.Forms.Label lblFY;
        private System.Windows.Forms.ComboBox cboFY;
        private System.Windows.Forms.Label lblReports;
        private System.Windows.Forms.ComboBox cboReports;
        private System.Windows.Forms.ComboBox cboFileTypes;
        private System.Windows.Forms.Label lblFileTypes;
        private System.Windows.Forms.Button btnPrintGrid;
        private System.Windows.Forms.Button btnCreateExport;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblGridFont;
        private System.Windows.Forms.NumericUpDown udGridText;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.CheckBox chkCustom;
        private System.Windows.Forms.Panel pnlCustom;
        private System.Windows.Forms.Button btnLoadCustom;
        private System.Windows.Forms.GroupBox gbUnique;
        private System.Windows.Forms.CheckBox chkADPCID;
        private System.Windows.Forms.CheckBox chkSSN;
        private System.Windows.Forms.GroupBox gbAddress;
        private System.Windows.Forms.CheckBox chkZip;
        private System.Windows.Forms.CheckBox chkState;
        private System.Windows.Forms.CheckBox chksCity;
        private System.Windows.Forms.CheckBox chkAddress;
        private System.Windows.Forms.GroupBox gbCert;
        private System.Windows.Forms.GroupBox gbPay;
        private System.Windows.Forms.GroupBox gbMISC;
        private System.Windows.Forms.CheckBox chkComments;
        private System.Windows.Forms.CheckBox chkGender;
        private System.Windows.Forms.CheckBox chkRace;
        private System.Windows.Forms.CheckBox chkFedW4Type;
        private System.Windows.Forms.CheckBox chkOKDeps;
        private System.Windows.Forms.CheckBox chkOKMarital;
        private System.Windows.Forms.CheckBox chk2019Dep;
        private System.Windows.Forms.CheckBox chk2019Marital;
        private System.Windows.Forms.GroupBox gbContact;
        private System.Windows.Forms.CheckBox chkPeml_Email;
        private System.Windows.Forms.CheckBox chkplem_email1;
        private System.Windows.Forms.CheckBox chkempl_phone2;
        private System.Windows.Forms.CheckBox chkempl_phone1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkempv_birth_date2;
        private System.Windows.Forms.CheckBox chkempv_birth_date;
        private System.Windows.Forms.CheckBox chkempv_term_date;
        private System.Windows.Forms.CheckBox chkempl_hire_date;
        private System.Windows.Forms.GroupBox gbEmpName;
        private System.Windows.Forms.CheckBox chkEmpl_lname;
        private System.Windows.Forms.CheckBox chkEmpl_mi;
        private System.Windows.Forms.CheckBox chkEmpl_Fname;
        private System.Windows.Forms.CheckBox chkOtherOK;
        private System.Windows.Forms.CheckBox chkDistYears;
        private System.Windows.Forms.CheckBox chkCertExp;
        private System.Windows.Forms.CheckBox chkCertNum;
        private System.Windows.Forms.CheckBox chkSub;
        private System.Windows.Forms.CheckBox chkYearsService;
        private System.Windows.Forms.CheckBox chkRetCode;
        private System.Windows.Forms.CheckBox chkFrac;
        private System.Windows.Forms.CheckBox chkMilitary;
        private System.Windows.Forms.CheckBox chkOtherState;
        private System.Windows.Forms.CheckBox chkCertified;
        private System.Windows.Forms.CheckBox chkFullTime;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.CheckBox chkYearsHeld;
        private System.Windows.Forms.CheckBox chkDegree;
        private System.Windows.Forms.CheckBox chkFitGrid;
        private C1.Win.C1Input.C1FontPicker c1Font;
        private C1.Win.C1FlexGrid.C1FlexGridSearchPanel flxSearch;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblTipInfo;
    }
}
