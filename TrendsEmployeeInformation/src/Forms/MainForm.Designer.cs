namespace TrendsEmployeeInformation.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// The employee window: the employee list on the left and the General, Personal, Banking
        /// and Certification tabs on the right, with the Options and Tools menus. Handlers that
        /// HookupControlEvents attaches in code are not attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripEmployeeInfo = new System.Windows.Forms.MenuStrip();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllUnarchivedEmployeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showArchivedEmployeesOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllEmployeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllCertTypesmenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showCertifiedOnlyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowAllNonCertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSortByLast = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortByCreation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payGroupEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionGroupEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.teacherRetirementSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.directDepositPreNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directDepositDateChangerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.laborDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newHireExportFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eEO5ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSOSSNVerificationFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cybeLioImportScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createANegativeTRSFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.flxList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblEmployeeGridCount = new System.Windows.Forms.Label();
            this.c1tabEmployee = new C1.Win.C1Command.C1DockingTab();
            this.lblCYBELIOEmployeeKey = new System.Windows.Forms.Label();
            this.tabGeneral = new C1.Win.C1Command.C1DockingTabPage();
            this.tabPersonal = new C1.Win.C1Command.C1DockingTabPage();
            this.tabBanking = new C1.Win.C1Command.C1DockingTabPage();
            this.tabCertification = new C1.Win.C1Command.C1DockingTabPage();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblMI = new System.Windows.Forms.Label();
            this.txtMI = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblSSN = new System.Windows.Forms.Label();
            this.txtSSN = new System.Windows.Forms.TextBox();
            this.lblEmploymentType = new System.Windows.Forms.Label();
            this.cboEmployementType = new System.Windows.Forms.ComboBox();
            this.lblRetirementCode = new System.Windows.Forms.Label();
            this.cboRetCode = new System.Windows.Forms.ComboBox();
            this.lblPayDistGroups = new System.Windows.Forms.Label();
            this.cboPayDist = new System.Windows.Forms.ComboBox();
            this.lblSelectionGroups = new System.Windows.Forms.Label();
            this.cboSelectionGroup = new System.Windows.Forms.ComboBox();
            this.lblAstrisk1 = new System.Windows.Forms.Label();
            this.lblAstrisk2 = new System.Windows.Forms.Label();
            this.lblAstrisk3 = new System.Windows.Forms.Label();
            this.chkFullTime = new System.Windows.Forms.CheckBox();
            this.chkCertified = new System.Windows.Forms.CheckBox();
            this.chkHigherState = new System.Windows.Forms.CheckBox();
            this.chkSubstitute = new System.Windows.Forms.CheckBox();
            this.chkFederalExempt = new System.Windows.Forms.CheckBox();
            this.chkStateExempt = new System.Windows.Forms.CheckBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.chkFederalW4 = new System.Windows.Forms.CheckBox();
            this.chkOklahomaW4 = new System.Windows.Forms.CheckBox();
            this.chkW42019 = new System.Windows.Forms.CheckBox();
            this.pnlFedW4 = new System.Windows.Forms.Panel();
            this.pnlOKW4 = new System.Windows.Forms.Panel();
            this.pnlOldW4 = new System.Windows.Forms.Panel();
            this.lblMaritalStatus = new System.Windows.Forms.Label();
            this.cboMaritalStatus = new System.Windows.Forms.ComboBox();
            this.chkHOH = new System.Windows.Forms.CheckBox();
            this.chkFedW4Step1 = new System.Windows.Forms.CheckBox();
            this.chkFedW4Step2 = new System.Windows.Forms.CheckBox();
            this.lblFedW4InfoStep2 = new System.Windows.Forms.Label();
            this.chkFedW4Step3 = new System.Windows.Forms.CheckBox();
            this.txtFedW4Step3Value = new System.Windows.Forms.TextBox();
            this.lblFedW4InfoStep3 = new System.Windows.Forms.Label();
            this.chkFedW4Step4 = new System.Windows.Forms.CheckBox();
            this.lblFedW4InfoStep4a = new System.Windows.Forms.Label();
            this.txtFedW4AddStep4 = new System.Windows.Forms.TextBox();
            this.lblFedW4InfoStep4b = new System.Windows.Forms.Label();
            this.txtFedW4SubtractStep4 = new System.Windows.Forms.TextBox();
            this.lblFedW4InfoStep4c = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblMaritalStatusOKW4 = new System.Windows.Forms.Label();
            this.cboMaritalStatusOKW4 = new System.Windows.Forms.ComboBox();
            this.lblExemptionsOKW4 = new System.Windows.Forms.Label();
            this.cboExemptionsOKW4 = new System.Windows.Forms.ComboBox();
            this.chkUseOklahomaW4 = new System.Windows.Forms.CheckBox();
            this.lblW42019 = new System.Windows.Forms.Label();
            this.lblMaritalStatusOldW4 = new System.Windows.Forms.Label();
            this.cboMaritalStatusOldW4 = new System.Windows.Forms.ComboBox();
            this.lblExemptionsOldW4 = new System.Windows.Forms.Label();
            this.cboExemptionsOldW4 = new System.Windows.Forms.ComboBox();
            this.gbFiscalYearInfo = new System.Windows.Forms.GroupBox();
            this.cboFiscalYear = new System.Windows.Forms.ComboBox();
            this.lblTRSOffsetInfo = new System.Windows.Forms.Label();
            this.lblTimesPaid = new System.Windows.Forms.Label();
            this.txtTimesPaid = new System.Windows.Forms.TextBox();
            this.lblFractionDay = new System.Windows.Forms.Label();
            this.txtFracDay = new System.Windows.Forms.TextBox();
            this.lblPayPeriods = new System.Windows.Forms.Label();
            this.txtPayPeriods = new System.Windows.Forms.TextBox();
            this.lblYearsService = new System.Windows.Forms.Label();
            this.txtYearsService = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEditGeneral = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUnArchive = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnEarnings = new System.Windows.Forms.Button();
            this.btnExitTab1 = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cboStates = new System.Windows.Forms.ComboBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtZipExt = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.lblEmergencyContactName = new System.Windows.Forms.Label();
            this.txtEContactName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEContactPhone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEContactRelationship = new System.Windows.Forms.TextBox();
            this.lblPersonalComment = new System.Windows.Forms.Label();
            this.txtPersonalComment = new System.Windows.Forms.TextBox();
            this.lblHireDate = new System.Windows.Forms.Label();
            this.dpHireDate = new C1.Win.C1Input.C1DateEdit();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.dpBirthDate = new C1.Win.C1Input.C1DateEdit();
            this.lblTerminationDate = new System.Windows.Forms.Label();
            this.dpTerminationDate = new C1.Win.C1Input.C1DateEdit();
            this.btnClearTermination = new System.Windows.Forms.Button();
            this.lblLeaveReason = new System.Windows.Forms.Label();
            this.cboLeaveReason = new System.Windows.Forms.ComboBox();
            this.lblRace = new System.Windows.Forms.Label();
            this.chkAmericanIndian = new System.Windows.Forms.CheckBox();
            this.chkAsian = new System.Windows.Forms.CheckBox();
            this.chkBlack = new System.Windows.Forms.CheckBox();
            this.chkHispanic = new System.Windows.Forms.CheckBox();
            this.chkPacificIslander = new System.Windows.Forms.CheckBox();
            this.chkWhite = new System.Windows.Forms.CheckBox();
            this.lblDefaultRace = new System.Windows.Forms.Label();
            this.cboDefaultRace = new System.Windows.Forms.ComboBox();
            this.btnEditPersonal = new System.Windows.Forms.Button();
            this.btnExitPersonal = new System.Windows.Forms.Button();
            this.gbPrimaryBank = new System.Windows.Forms.GroupBox();
            this.gbSecondaryBank = new System.Windows.Forms.GroupBox();
            this.lblRoutingPrimary = new System.Windows.Forms.Label();
            this.txtRoutingPrimary = new System.Windows.Forms.TextBox();
            this.lblAccountPrimary = new System.Windows.Forms.Label();
            this.txtAccountPrimary = new System.Windows.Forms.TextBox();
            this.lblBankNamePrimary = new System.Windows.Forms.Label();
            this.txtBankNamePrimary = new System.Windows.Forms.TextBox();
            this.lblAccountTypePrimary = new System.Windows.Forms.Label();
            this.cboAccountTypePrimary = new System.Windows.Forms.ComboBox();
            this.lblMinimumPrimary = new System.Windows.Forms.Label();
            this.txtMinimumPrimary = new System.Windows.Forms.TextBox();
            this.chkAddSecondBank = new System.Windows.Forms.CheckBox();
            this.lblRoutingSecondary = new System.Windows.Forms.Label();
            this.txtRoutingSecondary = new System.Windows.Forms.TextBox();
            this.lblAccountSecondary = new System.Windows.Forms.Label();
            this.txtAccountSecondary = new System.Windows.Forms.TextBox();
            this.lblBankNameSecondary = new System.Windows.Forms.Label();
            this.txtBankNameSecondary = new System.Windows.Forms.TextBox();
            this.lblAccountTypeSecondary = new System.Windows.Forms.Label();
            this.cboAccountTypeSecondary = new System.Windows.Forms.ComboBox();
            this.lblAmountSecondary = new System.Windows.Forms.Label();
            this.txtAmountSecondary = new System.Windows.Forms.TextBox();
            this.lblDDEmail = new System.Windows.Forms.Label();
            this.txtDDEmail = new System.Windows.Forms.TextBox();
            this.lblNoDirectDepositEmail = new System.Windows.Forms.Label();
            this.lblDDTabMoreInfo = new System.Windows.Forms.Label();
            this.lblDDOff = new System.Windows.Forms.Label();
            this.lblACHSplitOff = new System.Windows.Forms.Label();
            this.pnlDDInfo = new System.Windows.Forms.Panel();
            this.lblNACHAInfo = new System.Windows.Forms.Label();
            this.lblDDinfo1 = new System.Windows.Forms.Label();
            this.txtDDinfo = new System.Windows.Forms.TextBox();
            this.lblACHSplitInfo = new System.Windows.Forms.Label();
            this.txtACHSplitInfo = new System.Windows.Forms.TextBox();
            this.lblRoutingInfo = new System.Windows.Forms.Label();
            this.btnHideDD = new System.Windows.Forms.Button();
            this.btnEditBanking = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExitBanking = new System.Windows.Forms.Button();
            this.lblTeacherNumber = new System.Windows.Forms.Label();
            this.txtTeachNumber = new System.Windows.Forms.TextBox();
            this.lblCertExpires = new System.Windows.Forms.Label();
            this.txtCertExpires = new System.Windows.Forms.TextBox();
            this.gbCertFiscalYear = new System.Windows.Forms.GroupBox();
            this.cboFiscalYearCert = new System.Windows.Forms.ComboBox();
            this.lblRetCodeCert = new System.Windows.Forms.Label();
            this.cboRetCodeCert = new System.Windows.Forms.ComboBox();
            this.lblDegreeType = new System.Windows.Forms.Label();
            this.cboDegreeType = new System.Windows.Forms.ComboBox();
            this.lblYearsHeld = new System.Windows.Forms.Label();
            this.txtYearsHeld = new System.Windows.Forms.TextBox();
            this.lblReasonNoReturnCert = new System.Windows.Forms.Label();
            this.cboReasonNoReturn = new System.Windows.Forms.ComboBox();
            this.chkMentorTeach = new System.Windows.Forms.CheckBox();
            this.chkTeachInRes = new System.Windows.Forms.CheckBox();
            this.lblDistrictExp = new System.Windows.Forms.Label();
            this.txtDistExp = new System.Windows.Forms.TextBox();
            this.lblOtherOKDistExp = new System.Windows.Forms.Label();
            this.txtOtherOKExp = new System.Windows.Forms.TextBox();
            this.lblOutOfStateExp = new System.Windows.Forms.Label();
            this.txtOutStateExp = new System.Windows.Forms.TextBox();
            this.lblMilitaryExp = new System.Windows.Forms.Label();
            this.txtMilExp = new System.Windows.Forms.TextBox();
            this.lblYearsExpTotal = new System.Windows.Forms.Label();
            this.txtTotalExp = new System.Windows.Forms.TextBox();
            this.btnEditCert = new System.Windows.Forms.Button();
            this.btnExitCert = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController(this.components);
            this.c1SpellChecker1 = new C1.Win.C1SpellChecker.C1SpellChecker(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.flxList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1tabEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpHireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpTerminationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.menuStripEmployeeInfo.SuspendLayout();
            this.c1tabEmployee.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabPersonal.SuspendLayout();
            this.tabBanking.SuspendLayout();
            this.tabCertification.SuspendLayout();
            this.pnlFedW4.SuspendLayout();
            this.pnlOKW4.SuspendLayout();
            this.pnlOldW4.SuspendLayout();
            this.gbFiscalYearInfo.SuspendLayout();
            this.gbPrimaryBank.SuspendLayout();
            this.gbSecondaryBank.SuspendLayout();
            this.pnlDDInfo.SuspendLayout();
            this.gbCertFiscalYear.SuspendLayout();
            this.SuspendLayout();
            // menuStripEmployeeInfo
            this.menuStripEmployeeInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.optionsToolStripMenuItem, this.toolsToolStripMenuItem });
            this.menuStripEmployeeInfo.Location = new System.Drawing.Point(0, 0);
            this.menuStripEmployeeInfo.Name = "menuStripEmployeeInfo";
            this.menuStripEmployeeInfo.Size = new System.Drawing.Size(1003, 24);
            this.menuStripEmployeeInfo.Text = "menuStripEmployeeInfo";
            // optionsToolStripMenuItem
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.showAllUnarchivedEmployeesToolStripMenuItem, this.showArchivedEmployeesOnlyToolStripMenuItem, this.showAllEmployeesToolStripMenuItem, this.toolStripSeparator4, this.showAllCertTypesmenuItem, this.showCertifiedOnlyMenuItem, this.ShowAllNonCertMenuItem, this.toolStripSeparator5, this.mnuSortByLast, this.mnuSortByCreation, this.toolStripSeparator6, this.exitToolStripMenuItem });
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "&Options";
            // toolsToolStripMenuItem
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.payGroupEditorToolStripMenuItem, this.selectionGroupEditorToolStripMenuItem, this.toolStripSeparator1, this.teacherRetirementSetupToolStripMenuItem, this.toolStripSeparator2, this.directDepositPreNoteToolStripMenuItem, this.directDepositDateChangerToolStripMenuItem, this.toolStripSeparator3, this.laborDataToolStripMenuItem, this.newHireExportFileToolStripMenuItem, this.eEO5ExportToolStripMenuItem, this.bSOSSNVerificationFileToolStripMenuItem, this.cybeLioImportScreenToolStripMenuItem, this.createANegativeTRSFileToolStripMenuItem });
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // showAllUnarchivedEmployeesToolStripMenuItem
            this.showAllUnarchivedEmployeesToolStripMenuItem.Name = "showAllUnarchivedEmployeesToolStripMenuItem";
            this.showAllUnarchivedEmployeesToolStripMenuItem.Text = "Show All Unarchived Employees";
            this.showAllUnarchivedEmployeesToolStripMenuItem.Checked = true;
            this.showAllUnarchivedEmployeesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showAllUnarchivedEmployeesToolStripMenuItem.CheckOnClick = true;
            this.showAllUnarchivedEmployeesToolStripMenuItem.Click += new System.EventHandler(this.showAllUnarchivedEmployeesToolStripMenuItem_Click);
            // showArchivedEmployeesOnlyToolStripMenuItem
            this.showArchivedEmployeesOnlyToolStripMenuItem.Name = "showArchivedEmployeesOnlyToolStripMenuItem";
            this.showArchivedEmployeesOnlyToolStripMenuItem.Text = "Show Archived Employees Only";
            this.showArchivedEmployeesOnlyToolStripMenuItem.CheckOnClick = true;
            this.showArchivedEmployeesOnlyToolStripMenuItem.Click += new System.EventHandler(this.showArchivedEmployeesOnlyToolStripMenuItem_Click);
            // showAllEmployeesToolStripMenuItem
            this.showAllEmployeesToolStripMenuItem.Name = "showAllEmployeesToolStripMenuItem";
            this.showAllEmployeesToolStripMenuItem.Text = "Show All Employees";
            this.showAllEmployeesToolStripMenuItem.CheckOnClick = true;
            this.showAllEmployeesToolStripMenuItem.Click += new System.EventHandler(this.showAllEmployeesToolStripMenuItem_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // showAllCertTypesmenuItem
            this.showAllCertTypesmenuItem.Name = "showAllCertTypesmenuItem";
            this.showAllCertTypesmenuItem.Text = "Show All Certification Types";
            this.showAllCertTypesmenuItem.Checked = true;
            this.showAllCertTypesmenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showAllCertTypesmenuItem.CheckOnClick = true;
            this.showAllCertTypesmenuItem.Click += new System.EventHandler(this.showAllCertTypesmenuItem_Click);
            // showCertifiedOnlyMenuItem
            this.showCertifiedOnlyMenuItem.Name = "showCertifiedOnlyMenuItem";
            this.showCertifiedOnlyMenuItem.Text = "Show Certified Only";
            this.showCertifiedOnlyMenuItem.CheckOnClick = true;
            this.showCertifiedOnlyMenuItem.Click += new System.EventHandler(this.showCertifiedOnlyMenuItem_Click);
            // ShowAllNonCertMenuItem
            this.ShowAllNonCertMenuItem.Name = "ShowAllNonCertMenuItem";
            this.ShowAllNonCertMenuItem.Text = "Show Non-Certified Only";
            this.ShowAllNonCertMenuItem.CheckOnClick = true;
            this.ShowAllNonCertMenuItem.Click += new System.EventHandler(this.ShowAllNonCertMenuItem_Click);
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // mnuSortByLast
            this.mnuSortByLast.Name = "mnuSortByLast";
            this.mnuSortByLast.Text = "Sort by Last Name";
            this.mnuSortByLast.Checked = true;
            this.mnuSortByLast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSortByLast.CheckOnClick = true;
            this.mnuSortByLast.Click += new System.EventHandler(this.mnuSortByLast_Click);
            // mnuSortByCreation
            this.mnuSortByCreation.Name = "mnuSortByCreation";
            this.mnuSortByCreation.Text = "Sort by Creation";
            this.mnuSortByCreation.CheckOnClick = true;
            this.mnuSortByCreation.Click += new System.EventHandler(this.mnuSortByCreation_Click);
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // exitToolStripMenuItem
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += (sender, e) => this.Close();
            // payGroupEditorToolStripMenuItem
            this.payGroupEditorToolStripMenuItem.Name = "payGroupEditorToolStripMenuItem";
            this.payGroupEditorToolStripMenuItem.Text = "Pay Group Editor";
            this.payGroupEditorToolStripMenuItem.Click += new System.EventHandler(this.payGroupEditorToolStripMenuItem_Click);
            // selectionGroupEditorToolStripMenuItem
            this.selectionGroupEditorToolStripMenuItem.Name = "selectionGroupEditorToolStripMenuItem";
            this.selectionGroupEditorToolStripMenuItem.Text = "Selection Group Editor";
            this.selectionGroupEditorToolStripMenuItem.Click += new System.EventHandler(this.selectionGroupEditorToolStripMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // teacherRetirementSetupToolStripMenuItem
            this.teacherRetirementSetupToolStripMenuItem.Name = "teacherRetirementSetupToolStripMenuItem";
            this.teacherRetirementSetupToolStripMenuItem.Text = "Teacher Retirement Setup";
            this.teacherRetirementSetupToolStripMenuItem.Click += new System.EventHandler(this.teacherRetirementSetupToolStripMenuItem_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // directDepositPreNoteToolStripMenuItem
            this.directDepositPreNoteToolStripMenuItem.Name = "directDepositPreNoteToolStripMenuItem";
            this.directDepositPreNoteToolStripMenuItem.Text = "Direct Deposit PreNote";
            this.directDepositPreNoteToolStripMenuItem.Click += new System.EventHandler(this.directDepositPreNoteToolStripMenuItem_Click);
            // directDepositDateChangerToolStripMenuItem
            this.directDepositDateChangerToolStripMenuItem.Name = "directDepositDateChangerToolStripMenuItem";
            this.directDepositDateChangerToolStripMenuItem.Text = "Direct Deposit Date Changer";
            this.directDepositDateChangerToolStripMenuItem.Click += new System.EventHandler(this.directDepositDateChangerToolStripMenuItem_Click);
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // laborDataToolStripMenuItem
            this.laborDataToolStripMenuItem.Name = "laborDataToolStripMenuItem";
            this.laborDataToolStripMenuItem.Text = "Labor Data";
            this.laborDataToolStripMenuItem.Click += new System.EventHandler(this.laborDataToolStripMenuItem_Click);
            // newHireExportFileToolStripMenuItem
            this.newHireExportFileToolStripMenuItem.Name = "newHireExportFileToolStripMenuItem";
            this.newHireExportFileToolStripMenuItem.Text = "New Hire Export File";
            this.newHireExportFileToolStripMenuItem.Click += new System.EventHandler(this.newHireExportFileToolStripMenuItem_Click);
            // eEO5ExportToolStripMenuItem
            this.eEO5ExportToolStripMenuItem.Name = "eEO5ExportToolStripMenuItem";
            this.eEO5ExportToolStripMenuItem.Text = "EEO-5 Export";
            this.eEO5ExportToolStripMenuItem.Click += new System.EventHandler(this.eEO5ExportToolStripMenuItem_Click);
            // bSOSSNVerificationFileToolStripMenuItem
            this.bSOSSNVerificationFileToolStripMenuItem.Name = "bSOSSNVerificationFileToolStripMenuItem";
            this.bSOSSNVerificationFileToolStripMenuItem.Text = "BSO SSN Verification File";
            this.bSOSSNVerificationFileToolStripMenuItem.Click += new System.EventHandler(this.bSOSSNVerificationFileToolStripMenuItem_Click);
            // cybeLioImportScreenToolStripMenuItem
            this.cybeLioImportScreenToolStripMenuItem.Name = "cybeLioImportScreenToolStripMenuItem";
            this.cybeLioImportScreenToolStripMenuItem.Text = "CYBELIO Import Screen";
            this.cybeLioImportScreenToolStripMenuItem.Visible = false;
            this.cybeLioImportScreenToolStripMenuItem.Click += new System.EventHandler(this.cybeLioImportScreenToolStripMenuItem_Click);
            // createANegativeTRSFileToolStripMenuItem
            this.createANegativeTRSFileToolStripMenuItem.Name = "createANegativeTRSFileToolStripMenuItem";
            this.createANegativeTRSFileToolStripMenuItem.Text = "Create a Negative TRS File";
            this.createANegativeTRSFileToolStripMenuItem.Visible = false;
            this.createANegativeTRSFileToolStripMenuItem.Click += new System.EventHandler(this.createANegativeTRSFileToolStripMenuItem_Click);
            // txtEmployeeSearch
            this.txtEmployeeSearch.Location = new System.Drawing.Point(12, 32);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(262, 20);
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // flxList
            this.flxList.Location = new System.Drawing.Point(12, 56);
            this.flxList.Name = "flxList";
            this.flxList.Size = new System.Drawing.Size(262, 574);
            this.flxList.AllowEditing = false;
            this.flxList.ColumnInfo = "3,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:LeftCenter;\";}\t2{Visible:False;}\t";
            this.flxList.Rows.Count = 0;
            this.flxList.Rows.Fixed = 0;
            this.flxList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxList.Click += new System.EventHandler(this.flxList_Click);
            // lblEmployeeGridCount
            this.lblEmployeeGridCount.AutoSize = false;
            this.lblEmployeeGridCount.Location = new System.Drawing.Point(12, 636);
            this.lblEmployeeGridCount.Name = "lblEmployeeGridCount";
            this.lblEmployeeGridCount.Size = new System.Drawing.Size(262, 17);
            this.lblEmployeeGridCount.Text = "0 Employee(s) Displayed";
            // c1tabEmployee
            this.c1tabEmployee.Controls.Add(this.tabGeneral);
            this.c1tabEmployee.Controls.Add(this.tabPersonal);
            this.c1tabEmployee.Controls.Add(this.tabBanking);
            this.c1tabEmployee.Controls.Add(this.tabCertification);
            this.c1tabEmployee.Location = new System.Drawing.Point(282, 32);
            this.c1tabEmployee.Name = "c1tabEmployee";
            this.c1tabEmployee.Size = new System.Drawing.Size(713, 604);
            this.c1tabEmployee.SelectedIndex = 0;
            this.c1tabEmployee.SelectedTabChanged += new System.EventHandler(this.c1tabEmployee_SelectedTabChanged);
            // lblCYBELIOEmployeeKey
            this.lblCYBELIOEmployeeKey.AutoSize = false;
            this.lblCYBELIOEmployeeKey.Location = new System.Drawing.Point(282, 640);
            this.lblCYBELIOEmployeeKey.Name = "lblCYBELIOEmployeeKey";
            this.lblCYBELIOEmployeeKey.Size = new System.Drawing.Size(300, 17);
            this.lblCYBELIOEmployeeKey.Text = "CYBELIO Employee ID: ";
            // tabGeneral
            this.tabGeneral.Controls.Add(this.btnExitTab1);
            this.tabGeneral.Controls.Add(this.btnEarnings);
            this.tabGeneral.Controls.Add(this.btnInfo);
            this.tabGeneral.Controls.Add(this.btnUnArchive);
            this.tabGeneral.Controls.Add(this.btnDelete);
            this.tabGeneral.Controls.Add(this.btnEditGeneral);
            this.tabGeneral.Controls.Add(this.btnAdd);
            this.tabGeneral.Controls.Add(this.gbFiscalYearInfo);
            this.tabGeneral.Controls.Add(this.pnlOldW4);
            this.tabGeneral.Controls.Add(this.pnlOKW4);
            this.tabGeneral.Controls.Add(this.pnlFedW4);
            this.tabGeneral.Controls.Add(this.chkW42019);
            this.tabGeneral.Controls.Add(this.chkOklahomaW4);
            this.tabGeneral.Controls.Add(this.chkFederalW4);
            this.tabGeneral.Controls.Add(this.txtComments);
            this.tabGeneral.Controls.Add(this.lblComments);
            this.tabGeneral.Controls.Add(this.chkStateExempt);
            this.tabGeneral.Controls.Add(this.chkFederalExempt);
            this.tabGeneral.Controls.Add(this.chkSubstitute);
            this.tabGeneral.Controls.Add(this.chkHigherState);
            this.tabGeneral.Controls.Add(this.chkCertified);
            this.tabGeneral.Controls.Add(this.chkFullTime);
            this.tabGeneral.Controls.Add(this.lblAstrisk3);
            this.tabGeneral.Controls.Add(this.lblAstrisk2);
            this.tabGeneral.Controls.Add(this.lblAstrisk1);
            this.tabGeneral.Controls.Add(this.cboSelectionGroup);
            this.tabGeneral.Controls.Add(this.lblSelectionGroups);
            this.tabGeneral.Controls.Add(this.cboPayDist);
            this.tabGeneral.Controls.Add(this.lblPayDistGroups);
            this.tabGeneral.Controls.Add(this.cboRetCode);
            this.tabGeneral.Controls.Add(this.lblRetirementCode);
            this.tabGeneral.Controls.Add(this.cboEmployementType);
            this.tabGeneral.Controls.Add(this.lblEmploymentType);
            this.tabGeneral.Controls.Add(this.txtSSN);
            this.tabGeneral.Controls.Add(this.lblSSN);
            this.tabGeneral.Controls.Add(this.txtLastName);
            this.tabGeneral.Controls.Add(this.lblLastName);
            this.tabGeneral.Controls.Add(this.txtMI);
            this.tabGeneral.Controls.Add(this.lblMI);
            this.tabGeneral.Controls.Add(this.txtFirstName);
            this.tabGeneral.Controls.Add(this.lblFirstName);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(705, 578);
            this.tabGeneral.Text = "General";
            // tabPersonal
            this.tabPersonal.Controls.Add(this.btnExitPersonal);
            this.tabPersonal.Controls.Add(this.btnEditPersonal);
            this.tabPersonal.Controls.Add(this.cboDefaultRace);
            this.tabPersonal.Controls.Add(this.lblDefaultRace);
            this.tabPersonal.Controls.Add(this.chkWhite);
            this.tabPersonal.Controls.Add(this.chkPacificIslander);
            this.tabPersonal.Controls.Add(this.chkHispanic);
            this.tabPersonal.Controls.Add(this.chkBlack);
            this.tabPersonal.Controls.Add(this.chkAsian);
            this.tabPersonal.Controls.Add(this.chkAmericanIndian);
            this.tabPersonal.Controls.Add(this.lblRace);
            this.tabPersonal.Controls.Add(this.cboLeaveReason);
            this.tabPersonal.Controls.Add(this.lblLeaveReason);
            this.tabPersonal.Controls.Add(this.btnClearTermination);
            this.tabPersonal.Controls.Add(this.dpTerminationDate);
            this.tabPersonal.Controls.Add(this.lblTerminationDate);
            this.tabPersonal.Controls.Add(this.dpBirthDate);
            this.tabPersonal.Controls.Add(this.lblBirthDate);
            this.tabPersonal.Controls.Add(this.dpHireDate);
            this.tabPersonal.Controls.Add(this.lblHireDate);
            this.tabPersonal.Controls.Add(this.txtPersonalComment);
            this.tabPersonal.Controls.Add(this.lblPersonalComment);
            this.tabPersonal.Controls.Add(this.txtEContactRelationship);
            this.tabPersonal.Controls.Add(this.label3);
            this.tabPersonal.Controls.Add(this.txtEContactPhone);
            this.tabPersonal.Controls.Add(this.label1);
            this.tabPersonal.Controls.Add(this.txtEContactName);
            this.tabPersonal.Controls.Add(this.lblEmergencyContactName);
            this.tabPersonal.Controls.Add(this.cboGender);
            this.tabPersonal.Controls.Add(this.lblGender);
            this.tabPersonal.Controls.Add(this.txtPhone2);
            this.tabPersonal.Controls.Add(this.lblPhone2);
            this.tabPersonal.Controls.Add(this.txtPhone);
            this.tabPersonal.Controls.Add(this.lblPhone);
            this.tabPersonal.Controls.Add(this.txtZipExt);
            this.tabPersonal.Controls.Add(this.label2);
            this.tabPersonal.Controls.Add(this.txtZip);
            this.tabPersonal.Controls.Add(this.lblZip);
            this.tabPersonal.Controls.Add(this.cboStates);
            this.tabPersonal.Controls.Add(this.lblState);
            this.tabPersonal.Controls.Add(this.txtCity);
            this.tabPersonal.Controls.Add(this.lblCity);
            this.tabPersonal.Controls.Add(this.txtAddress2);
            this.tabPersonal.Controls.Add(this.lblAddress2);
            this.tabPersonal.Controls.Add(this.txtAddress);
            this.tabPersonal.Controls.Add(this.lblAddress);
            this.tabPersonal.Name = "tabPersonal";
            this.tabPersonal.Size = new System.Drawing.Size(705, 578);
            this.tabPersonal.Text = "Personal";
            // tabBanking
            this.tabBanking.Controls.Add(this.btnExitBanking);
            this.tabBanking.Controls.Add(this.btnClear);
            this.tabBanking.Controls.Add(this.btnEditBanking);
            this.tabBanking.Controls.Add(this.pnlDDInfo);
            this.tabBanking.Controls.Add(this.lblACHSplitOff);
            this.tabBanking.Controls.Add(this.lblDDOff);
            this.tabBanking.Controls.Add(this.lblDDTabMoreInfo);
            this.tabBanking.Controls.Add(this.lblNoDirectDepositEmail);
            this.tabBanking.Controls.Add(this.txtDDEmail);
            this.tabBanking.Controls.Add(this.lblDDEmail);
            this.tabBanking.Controls.Add(this.gbSecondaryBank);
            this.tabBanking.Controls.Add(this.gbPrimaryBank);
            this.tabBanking.Name = "tabBanking";
            this.tabBanking.Size = new System.Drawing.Size(705, 578);
            this.tabBanking.Text = "Banking";
            // tabCertification
            this.tabCertification.Controls.Add(this.btnExitCert);
            this.tabCertification.Controls.Add(this.btnEditCert);
            this.tabCertification.Controls.Add(this.gbCertFiscalYear);
            this.tabCertification.Controls.Add(this.txtCertExpires);
            this.tabCertification.Controls.Add(this.lblCertExpires);
            this.tabCertification.Controls.Add(this.txtTeachNumber);
            this.tabCertification.Controls.Add(this.lblTeacherNumber);
            this.tabCertification.Name = "tabCertification";
            this.tabCertification.Size = new System.Drawing.Size(705, 578);
            this.tabCertification.Text = "Certification";
            // lblFirstName
            this.lblFirstName.AutoSize = false;
            this.lblFirstName.Location = new System.Drawing.Point(12, 15);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(105, 17);
            this.lblFirstName.Text = "First Name";
            // txtFirstName
            this.txtFirstName.Location = new System.Drawing.Point(120, 12);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(170, 21);
            // lblMI
            this.lblMI.AutoSize = false;
            this.lblMI.Location = new System.Drawing.Point(12, 43);
            this.lblMI.Name = "lblMI";
            this.lblMI.Size = new System.Drawing.Size(105, 17);
            this.lblMI.Text = "MI";
            // txtMI
            this.txtMI.Location = new System.Drawing.Point(120, 40);
            this.txtMI.Name = "txtMI";
            this.txtMI.Size = new System.Drawing.Size(170, 21);
            // lblLastName
            this.lblLastName.AutoSize = false;
            this.lblLastName.Location = new System.Drawing.Point(12, 71);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(105, 17);
            this.lblLastName.Text = "Last Name";
            // txtLastName
            this.txtLastName.Location = new System.Drawing.Point(120, 68);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(170, 21);
            // lblSSN
            this.lblSSN.AutoSize = false;
            this.lblSSN.Location = new System.Drawing.Point(12, 99);
            this.lblSSN.Name = "lblSSN";
            this.lblSSN.Size = new System.Drawing.Size(105, 17);
            this.lblSSN.Text = "SSN";
            // txtSSN
            this.txtSSN.Location = new System.Drawing.Point(120, 96);
            this.txtSSN.Name = "txtSSN";
            this.txtSSN.Size = new System.Drawing.Size(170, 21);
            this.txtSSN.TextChanged += new System.EventHandler(this.txtSSN_TextChanged);
            // lblEmploymentType
            this.lblEmploymentType.AutoSize = false;
            this.lblEmploymentType.Location = new System.Drawing.Point(12, 127);
            this.lblEmploymentType.Name = "lblEmploymentType";
            this.lblEmploymentType.Size = new System.Drawing.Size(105, 17);
            this.lblEmploymentType.Text = "Employment Type";
            // cboEmployementType
            this.cboEmployementType.Location = new System.Drawing.Point(120, 124);
            this.cboEmployementType.Name = "cboEmployementType";
            this.cboEmployementType.Size = new System.Drawing.Size(170, 21);
            this.cboEmployementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblRetirementCode
            this.lblRetirementCode.AutoSize = false;
            this.lblRetirementCode.Location = new System.Drawing.Point(12, 155);
            this.lblRetirementCode.Name = "lblRetirementCode";
            this.lblRetirementCode.Size = new System.Drawing.Size(105, 17);
            this.lblRetirementCode.Text = "Retirement Code";
            // cboRetCode
            this.cboRetCode.Location = new System.Drawing.Point(120, 152);
            this.cboRetCode.Name = "cboRetCode";
            this.cboRetCode.Size = new System.Drawing.Size(170, 21);
            this.cboRetCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblPayDistGroups
            this.lblPayDistGroups.AutoSize = false;
            this.lblPayDistGroups.Location = new System.Drawing.Point(12, 183);
            this.lblPayDistGroups.Name = "lblPayDistGroups";
            this.lblPayDistGroups.Size = new System.Drawing.Size(105, 17);
            this.lblPayDistGroups.Text = "Pay Dist. Group";
            // cboPayDist
            this.cboPayDist.Location = new System.Drawing.Point(120, 180);
            this.cboPayDist.Name = "cboPayDist";
            this.cboPayDist.Size = new System.Drawing.Size(170, 21);
            this.cboPayDist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblSelectionGroups
            this.lblSelectionGroups.AutoSize = false;
            this.lblSelectionGroups.Location = new System.Drawing.Point(12, 211);
            this.lblSelectionGroups.Name = "lblSelectionGroups";
            this.lblSelectionGroups.Size = new System.Drawing.Size(105, 17);
            this.lblSelectionGroups.Text = "Selection Group";
            // cboSelectionGroup
            this.cboSelectionGroup.Location = new System.Drawing.Point(120, 208);
            this.cboSelectionGroup.Name = "cboSelectionGroup";
            this.cboSelectionGroup.Size = new System.Drawing.Size(170, 21);
            this.cboSelectionGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblAstrisk1
            this.lblAstrisk1.AutoSize = false;
            this.lblAstrisk1.Location = new System.Drawing.Point(295, 15);
            this.lblAstrisk1.Name = "lblAstrisk1";
            this.lblAstrisk1.Size = new System.Drawing.Size(12, 17);
            this.lblAstrisk1.Text = "*";
            this.lblAstrisk1.ForeColor = System.Drawing.Color.Red;
            // lblAstrisk2
            this.lblAstrisk2.AutoSize = false;
            this.lblAstrisk2.Location = new System.Drawing.Point(295, 71);
            this.lblAstrisk2.Name = "lblAstrisk2";
            this.lblAstrisk2.Size = new System.Drawing.Size(12, 17);
            this.lblAstrisk2.Text = "*";
            this.lblAstrisk2.ForeColor = System.Drawing.Color.Red;
            // lblAstrisk3
            this.lblAstrisk3.AutoSize = false;
            this.lblAstrisk3.Location = new System.Drawing.Point(295, 99);
            this.lblAstrisk3.Name = "lblAstrisk3";
            this.lblAstrisk3.Size = new System.Drawing.Size(12, 17);
            this.lblAstrisk3.Text = "*";
            this.lblAstrisk3.ForeColor = System.Drawing.Color.Red;
            // chkFullTime
            this.chkFullTime.AutoSize = true;
            this.chkFullTime.Location = new System.Drawing.Point(12, 236);
            this.chkFullTime.Name = "chkFullTime";
            this.chkFullTime.Size = new System.Drawing.Size(280, 20);
            this.chkFullTime.Text = "Full Time";
            // chkCertified
            this.chkCertified.AutoSize = true;
            this.chkCertified.Location = new System.Drawing.Point(12, 260);
            this.chkCertified.Name = "chkCertified";
            this.chkCertified.Size = new System.Drawing.Size(280, 20);
            this.chkCertified.Text = "Certified";
            // chkHigherState
            this.chkHigherState.AutoSize = true;
            this.chkHigherState.Location = new System.Drawing.Point(12, 284);
            this.chkHigherState.Name = "chkHigherState";
            this.chkHigherState.Size = new System.Drawing.Size(280, 20);
            this.chkHigherState.Text = "Higher State Rate";
            // chkSubstitute
            this.chkSubstitute.AutoSize = true;
            this.chkSubstitute.Location = new System.Drawing.Point(12, 308);
            this.chkSubstitute.Name = "chkSubstitute";
            this.chkSubstitute.Size = new System.Drawing.Size(280, 20);
            this.chkSubstitute.Text = "Substitute";
            // chkFederalExempt
            this.chkFederalExempt.AutoSize = true;
            this.chkFederalExempt.Location = new System.Drawing.Point(12, 332);
            this.chkFederalExempt.Name = "chkFederalExempt";
            this.chkFederalExempt.Size = new System.Drawing.Size(280, 20);
            this.chkFederalExempt.Text = "Federal Exempt";
            // chkStateExempt
            this.chkStateExempt.AutoSize = true;
            this.chkStateExempt.Location = new System.Drawing.Point(12, 356);
            this.chkStateExempt.Name = "chkStateExempt";
            this.chkStateExempt.Size = new System.Drawing.Size(280, 20);
            this.chkStateExempt.Text = "State Exempt";
            // lblComments
            this.lblComments.AutoSize = false;
            this.lblComments.Location = new System.Drawing.Point(12, 383);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(105, 17);
            this.lblComments.Text = "Comments";
            // txtComments
            this.txtComments.Location = new System.Drawing.Point(12, 402);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(280, 70);
            this.txtComments.Multiline = true;
            // chkFederalW4
            this.chkFederalW4.AutoSize = true;
            this.chkFederalW4.Location = new System.Drawing.Point(318, 56);
            this.chkFederalW4.Name = "chkFederalW4";
            this.chkFederalW4.Size = new System.Drawing.Size(120, 20);
            this.chkFederalW4.Text = "Federal W4";
            // chkOklahomaW4
            this.chkOklahomaW4.AutoSize = true;
            this.chkOklahomaW4.Location = new System.Drawing.Point(440, 56);
            this.chkOklahomaW4.Name = "chkOklahomaW4";
            this.chkOklahomaW4.Size = new System.Drawing.Size(120, 20);
            this.chkOklahomaW4.Text = "Oklahoma W4";
            // chkW42019
            this.chkW42019.AutoSize = true;
            this.chkW42019.Location = new System.Drawing.Point(562, 56);
            this.chkW42019.Name = "chkW42019";
            this.chkW42019.Size = new System.Drawing.Size(130, 20);
            this.chkW42019.Text = "W4 2019 && Prior";
            // pnlFedW4
            this.pnlFedW4.Controls.Add(this.label14);
            this.pnlFedW4.Controls.Add(this.label13);
            this.pnlFedW4.Controls.Add(this.label12);
            this.pnlFedW4.Controls.Add(this.lblFedW4InfoStep4c);
            this.pnlFedW4.Controls.Add(this.txtFedW4SubtractStep4);
            this.pnlFedW4.Controls.Add(this.lblFedW4InfoStep4b);
            this.pnlFedW4.Controls.Add(this.txtFedW4AddStep4);
            this.pnlFedW4.Controls.Add(this.lblFedW4InfoStep4a);
            this.pnlFedW4.Controls.Add(this.chkFedW4Step4);
            this.pnlFedW4.Controls.Add(this.lblFedW4InfoStep3);
            this.pnlFedW4.Controls.Add(this.txtFedW4Step3Value);
            this.pnlFedW4.Controls.Add(this.chkFedW4Step3);
            this.pnlFedW4.Controls.Add(this.lblFedW4InfoStep2);
            this.pnlFedW4.Controls.Add(this.chkFedW4Step2);
            this.pnlFedW4.Controls.Add(this.chkFedW4Step1);
            this.pnlFedW4.Controls.Add(this.chkHOH);
            this.pnlFedW4.Controls.Add(this.cboMaritalStatus);
            this.pnlFedW4.Controls.Add(this.lblMaritalStatus);
            this.pnlFedW4.Location = new System.Drawing.Point(318, 83);
            this.pnlFedW4.Name = "pnlFedW4";
            this.pnlFedW4.Size = new System.Drawing.Size(378, 262);
            this.pnlFedW4.Visible = false;
            this.pnlFedW4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // pnlOKW4
            this.pnlOKW4.Controls.Add(this.chkUseOklahomaW4);
            this.pnlOKW4.Controls.Add(this.cboExemptionsOKW4);
            this.pnlOKW4.Controls.Add(this.lblExemptionsOKW4);
            this.pnlOKW4.Controls.Add(this.cboMaritalStatusOKW4);
            this.pnlOKW4.Controls.Add(this.lblMaritalStatusOKW4);
            this.pnlOKW4.Location = new System.Drawing.Point(318, 83);
            this.pnlOKW4.Name = "pnlOKW4";
            this.pnlOKW4.Size = new System.Drawing.Size(378, 262);
            this.pnlOKW4.Visible = false;
            this.pnlOKW4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // pnlOldW4
            this.pnlOldW4.Controls.Add(this.cboExemptionsOldW4);
            this.pnlOldW4.Controls.Add(this.lblExemptionsOldW4);
            this.pnlOldW4.Controls.Add(this.cboMaritalStatusOldW4);
            this.pnlOldW4.Controls.Add(this.lblMaritalStatusOldW4);
            this.pnlOldW4.Controls.Add(this.lblW42019);
            this.pnlOldW4.Location = new System.Drawing.Point(318, 83);
            this.pnlOldW4.Name = "pnlOldW4";
            this.pnlOldW4.Size = new System.Drawing.Size(378, 262);
            this.pnlOldW4.Visible = false;
            this.pnlOldW4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // lblMaritalStatus
            this.lblMaritalStatus.AutoSize = false;
            this.lblMaritalStatus.Location = new System.Drawing.Point(6, 9);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.Size = new System.Drawing.Size(100, 17);
            this.lblMaritalStatus.Text = "Marital Status";
            // cboMaritalStatus
            this.cboMaritalStatus.Location = new System.Drawing.Point(109, 6);
            this.cboMaritalStatus.Name = "cboMaritalStatus";
            this.cboMaritalStatus.Size = new System.Drawing.Size(170, 21);
            this.cboMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.cboMaritalStatus_SelectedIndexChanged);
            // chkHOH
            this.chkHOH.AutoSize = true;
            this.chkHOH.Location = new System.Drawing.Point(285, 8);
            this.chkHOH.Name = "chkHOH";
            this.chkHOH.Size = new System.Drawing.Size(90, 20);
            this.chkHOH.Text = "Head of HH";
            // chkFedW4Step1
            this.chkFedW4Step1.AutoSize = true;
            this.chkFedW4Step1.Location = new System.Drawing.Point(6, 34);
            this.chkFedW4Step1.Name = "chkFedW4Step1";
            this.chkFedW4Step1.Size = new System.Drawing.Size(360, 20);
            this.chkFedW4Step1.Text = "Step 1(c): Filing status entered";
            // chkFedW4Step2
            this.chkFedW4Step2.AutoSize = true;
            this.chkFedW4Step2.Location = new System.Drawing.Point(6, 58);
            this.chkFedW4Step2.Name = "chkFedW4Step2";
            this.chkFedW4Step2.Size = new System.Drawing.Size(200, 20);
            this.chkFedW4Step2.Text = "Step 2: Multiple jobs";
            // lblFedW4InfoStep2
            this.lblFedW4InfoStep2.AutoSize = false;
            this.lblFedW4InfoStep2.Location = new System.Drawing.Point(210, 60);
            this.lblFedW4InfoStep2.Name = "lblFedW4InfoStep2";
            this.lblFedW4InfoStep2.Size = new System.Drawing.Size(160, 17);
            this.lblFedW4InfoStep2.Text = "(two jobs or spouse works)";
            // chkFedW4Step3
            this.chkFedW4Step3.AutoSize = true;
            this.chkFedW4Step3.Location = new System.Drawing.Point(6, 84);
            this.chkFedW4Step3.Name = "chkFedW4Step3";
            this.chkFedW4Step3.Size = new System.Drawing.Size(200, 20);
            this.chkFedW4Step3.Text = "Step 3: Claim dependents";
            this.chkFedW4Step3.CheckedChanged += new System.EventHandler(this.chkFedW4Step3_CheckedChanged);
            // txtFedW4Step3Value
            this.txtFedW4Step3Value.Location = new System.Drawing.Point(210, 84);
            this.txtFedW4Step3Value.Name = "txtFedW4Step3Value";
            this.txtFedW4Step3Value.Size = new System.Drawing.Size(100, 20);
            this.txtFedW4Step3Value.Enabled = false;
            // lblFedW4InfoStep3
            this.lblFedW4InfoStep3.AutoSize = false;
            this.lblFedW4InfoStep3.Location = new System.Drawing.Point(6, 108);
            this.lblFedW4InfoStep3.Name = "lblFedW4InfoStep3";
            this.lblFedW4InfoStep3.Size = new System.Drawing.Size(360, 17);
            this.lblFedW4InfoStep3.Text = "Total amount for qualifying children and other dependents";
            // chkFedW4Step4
            this.chkFedW4Step4.AutoSize = true;
            this.chkFedW4Step4.Location = new System.Drawing.Point(6, 132);
            this.chkFedW4Step4.Name = "chkFedW4Step4";
            this.chkFedW4Step4.Size = new System.Drawing.Size(200, 20);
            this.chkFedW4Step4.Text = "Step 4: Other adjustments";
            this.chkFedW4Step4.CheckedChanged += new System.EventHandler(this.chkFedW4Step4_CheckedChanged);
            // lblFedW4InfoStep4a
            this.lblFedW4InfoStep4a.AutoSize = false;
            this.lblFedW4InfoStep4a.Location = new System.Drawing.Point(6, 158);
            this.lblFedW4InfoStep4a.Name = "lblFedW4InfoStep4a";
            this.lblFedW4InfoStep4a.Size = new System.Drawing.Size(200, 17);
            this.lblFedW4InfoStep4a.Text = "(a) Other income";
            // txtFedW4AddStep4
            this.txtFedW4AddStep4.Location = new System.Drawing.Point(210, 156);
            this.txtFedW4AddStep4.Name = "txtFedW4AddStep4";
            this.txtFedW4AddStep4.Size = new System.Drawing.Size(100, 20);
            this.txtFedW4AddStep4.Enabled = false;
            // lblFedW4InfoStep4b
            this.lblFedW4InfoStep4b.AutoSize = false;
            this.lblFedW4InfoStep4b.Location = new System.Drawing.Point(6, 184);
            this.lblFedW4InfoStep4b.Name = "lblFedW4InfoStep4b";
            this.lblFedW4InfoStep4b.Size = new System.Drawing.Size(200, 17);
            this.lblFedW4InfoStep4b.Text = "(b) Deductions";
            // txtFedW4SubtractStep4
            this.txtFedW4SubtractStep4.Location = new System.Drawing.Point(210, 182);
            this.txtFedW4SubtractStep4.Name = "txtFedW4SubtractStep4";
            this.txtFedW4SubtractStep4.Size = new System.Drawing.Size(100, 20);
            this.txtFedW4SubtractStep4.Enabled = false;
            // lblFedW4InfoStep4c
            this.lblFedW4InfoStep4c.AutoSize = false;
            this.lblFedW4InfoStep4c.Location = new System.Drawing.Point(6, 210);
            this.lblFedW4InfoStep4c.Name = "lblFedW4InfoStep4c";
            this.lblFedW4InfoStep4c.Size = new System.Drawing.Size(200, 17);
            this.lblFedW4InfoStep4c.Text = "(c) Extra withholding";
            // label12
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(316, 158);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 17);
            this.label12.Text = "Add";
            // label13
            this.label13.AutoSize = false;
            this.label13.Location = new System.Drawing.Point(316, 184);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 17);
            this.label13.Text = "Subtract";
            // label14
            this.label14.AutoSize = false;
            this.label14.Location = new System.Drawing.Point(6, 234);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(360, 17);
            this.label14.Text = "Amounts are yearly.";
            // lblMaritalStatusOKW4
            this.lblMaritalStatusOKW4.AutoSize = false;
            this.lblMaritalStatusOKW4.Location = new System.Drawing.Point(6, 9);
            this.lblMaritalStatusOKW4.Name = "lblMaritalStatusOKW4";
            this.lblMaritalStatusOKW4.Size = new System.Drawing.Size(100, 17);
            this.lblMaritalStatusOKW4.Text = "Marital Status";
            // cboMaritalStatusOKW4
            this.cboMaritalStatusOKW4.Location = new System.Drawing.Point(109, 6);
            this.cboMaritalStatusOKW4.Name = "cboMaritalStatusOKW4";
            this.cboMaritalStatusOKW4.Size = new System.Drawing.Size(170, 21);
            this.cboMaritalStatusOKW4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblExemptionsOKW4
            this.lblExemptionsOKW4.AutoSize = false;
            this.lblExemptionsOKW4.Location = new System.Drawing.Point(6, 37);
            this.lblExemptionsOKW4.Name = "lblExemptionsOKW4";
            this.lblExemptionsOKW4.Size = new System.Drawing.Size(100, 17);
            this.lblExemptionsOKW4.Text = "Exemptions";
            // cboExemptionsOKW4
            this.cboExemptionsOKW4.Location = new System.Drawing.Point(109, 34);
            this.cboExemptionsOKW4.Name = "cboExemptionsOKW4";
            this.cboExemptionsOKW4.Size = new System.Drawing.Size(170, 21);
            this.cboExemptionsOKW4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // chkUseOklahomaW4
            this.chkUseOklahomaW4.AutoSize = true;
            this.chkUseOklahomaW4.Location = new System.Drawing.Point(6, 62);
            this.chkUseOklahomaW4.Name = "chkUseOklahomaW4";
            this.chkUseOklahomaW4.Size = new System.Drawing.Size(300, 20);
            this.chkUseOklahomaW4.Text = "Use the Oklahoma W4";
            // lblW42019
            this.lblW42019.AutoSize = false;
            this.lblW42019.Location = new System.Drawing.Point(6, 6);
            this.lblW42019.Name = "lblW42019";
            this.lblW42019.Size = new System.Drawing.Size(360, 17);
            this.lblW42019.Text = "W4 for 2019 and prior years";
            // lblMaritalStatusOldW4
            this.lblMaritalStatusOldW4.AutoSize = false;
            this.lblMaritalStatusOldW4.Location = new System.Drawing.Point(6, 33);
            this.lblMaritalStatusOldW4.Name = "lblMaritalStatusOldW4";
            this.lblMaritalStatusOldW4.Size = new System.Drawing.Size(100, 17);
            this.lblMaritalStatusOldW4.Text = "Marital Status";
            // cboMaritalStatusOldW4
            this.cboMaritalStatusOldW4.Location = new System.Drawing.Point(109, 30);
            this.cboMaritalStatusOldW4.Name = "cboMaritalStatusOldW4";
            this.cboMaritalStatusOldW4.Size = new System.Drawing.Size(170, 21);
            this.cboMaritalStatusOldW4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaritalStatusOldW4.SelectedIndexChanged += new System.EventHandler(this.cboMaritalStatusOldW4_SelectedIndexChanged);
            // lblExemptionsOldW4
            this.lblExemptionsOldW4.AutoSize = false;
            this.lblExemptionsOldW4.Location = new System.Drawing.Point(6, 61);
            this.lblExemptionsOldW4.Name = "lblExemptionsOldW4";
            this.lblExemptionsOldW4.Size = new System.Drawing.Size(100, 17);
            this.lblExemptionsOldW4.Text = "Exemptions";
            // cboExemptionsOldW4
            this.cboExemptionsOldW4.Location = new System.Drawing.Point(109, 58);
            this.cboExemptionsOldW4.Name = "cboExemptionsOldW4";
            this.cboExemptionsOldW4.Size = new System.Drawing.Size(170, 21);
            this.cboExemptionsOldW4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // gbFiscalYearInfo
            this.gbFiscalYearInfo.Controls.Add(this.txtYearsService);
            this.gbFiscalYearInfo.Controls.Add(this.lblYearsService);
            this.gbFiscalYearInfo.Controls.Add(this.txtPayPeriods);
            this.gbFiscalYearInfo.Controls.Add(this.lblPayPeriods);
            this.gbFiscalYearInfo.Controls.Add(this.txtFracDay);
            this.gbFiscalYearInfo.Controls.Add(this.lblFractionDay);
            this.gbFiscalYearInfo.Controls.Add(this.txtTimesPaid);
            this.gbFiscalYearInfo.Controls.Add(this.lblTimesPaid);
            this.gbFiscalYearInfo.Controls.Add(this.lblTRSOffsetInfo);
            this.gbFiscalYearInfo.Controls.Add(this.cboFiscalYear);
            this.gbFiscalYearInfo.Location = new System.Drawing.Point(318, 350);
            this.gbFiscalYearInfo.Name = "gbFiscalYearInfo";
            this.gbFiscalYearInfo.Size = new System.Drawing.Size(378, 170);
            this.gbFiscalYearInfo.Text = "Fiscal Year Information";
            // cboFiscalYear
            this.cboFiscalYear.Location = new System.Drawing.Point(8, 20);
            this.cboFiscalYear.Name = "cboFiscalYear";
            this.cboFiscalYear.Size = new System.Drawing.Size(100, 21);
            this.cboFiscalYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiscalYear.SelectedIndexChanged += new System.EventHandler(this.cboFiscalYear_SelectedIndexChanged);
            // lblTRSOffsetInfo
            this.lblTRSOffsetInfo.AutoSize = false;
            this.lblTRSOffsetInfo.Location = new System.Drawing.Point(116, 23);
            this.lblTRSOffsetInfo.Name = "lblTRSOffsetInfo";
            this.lblTRSOffsetInfo.Size = new System.Drawing.Size(250, 17);
            this.lblTRSOffsetInfo.Text = "";
            // lblTimesPaid
            this.lblTimesPaid.AutoSize = false;
            this.lblTimesPaid.Location = new System.Drawing.Point(8, 51);
            this.lblTimesPaid.Name = "lblTimesPaid";
            this.lblTimesPaid.Size = new System.Drawing.Size(105, 17);
            this.lblTimesPaid.Text = "Times Paid";
            // txtTimesPaid
            this.txtTimesPaid.Location = new System.Drawing.Point(116, 48);
            this.txtTimesPaid.Name = "txtTimesPaid";
            this.txtTimesPaid.Size = new System.Drawing.Size(80, 21);
            // lblFractionDay
            this.lblFractionDay.AutoSize = false;
            this.lblFractionDay.Location = new System.Drawing.Point(8, 79);
            this.lblFractionDay.Name = "lblFractionDay";
            this.lblFractionDay.Size = new System.Drawing.Size(105, 17);
            this.lblFractionDay.Text = "Fraction of Day";
            // txtFracDay
            this.txtFracDay.Location = new System.Drawing.Point(116, 76);
            this.txtFracDay.Name = "txtFracDay";
            this.txtFracDay.Size = new System.Drawing.Size(80, 21);
            // lblPayPeriods
            this.lblPayPeriods.AutoSize = false;
            this.lblPayPeriods.Location = new System.Drawing.Point(8, 107);
            this.lblPayPeriods.Name = "lblPayPeriods";
            this.lblPayPeriods.Size = new System.Drawing.Size(105, 17);
            this.lblPayPeriods.Text = "Pay Periods";
            // txtPayPeriods
            this.txtPayPeriods.Location = new System.Drawing.Point(116, 104);
            this.txtPayPeriods.Name = "txtPayPeriods";
            this.txtPayPeriods.Size = new System.Drawing.Size(80, 21);
            // lblYearsService
            this.lblYearsService.AutoSize = false;
            this.lblYearsService.Location = new System.Drawing.Point(8, 135);
            this.lblYearsService.Name = "lblYearsService";
            this.lblYearsService.Size = new System.Drawing.Size(105, 17);
            this.lblYearsService.Text = "Years of Service";
            // txtYearsService
            this.txtYearsService.Location = new System.Drawing.Point(116, 132);
            this.txtYearsService.Name = "txtYearsService";
            this.txtYearsService.Size = new System.Drawing.Size(80, 21);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(12, 536);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 30);
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btnEditGeneral
            this.btnEditGeneral.Location = new System.Drawing.Point(108, 536);
            this.btnEditGeneral.Name = "btnEditGeneral";
            this.btnEditGeneral.Size = new System.Drawing.Size(88, 30);
            this.btnEditGeneral.Text = "&Edit";
            this.btnEditGeneral.UseVisualStyleBackColor = true;
            this.btnEditGeneral.Click += new System.EventHandler(this.btnEditGeneral_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(204, 536);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(88, 30);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnUnArchive
            this.btnUnArchive.Location = new System.Drawing.Point(300, 536);
            this.btnUnArchive.Name = "btnUnArchive";
            this.btnUnArchive.Size = new System.Drawing.Size(88, 30);
            this.btnUnArchive.Text = "&UnArchive";
            this.btnUnArchive.UseVisualStyleBackColor = true;
            this.btnUnArchive.Click += new System.EventHandler(this.btnUnArchive_Click);
            // btnInfo
            this.btnInfo.Location = new System.Drawing.Point(396, 536);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(88, 30);
            this.btnInfo.Text = "&Info";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // btnEarnings
            this.btnEarnings.Location = new System.Drawing.Point(492, 536);
            this.btnEarnings.Name = "btnEarnings";
            this.btnEarnings.Size = new System.Drawing.Size(88, 30);
            this.btnEarnings.Text = "Ea&rnings";
            this.btnEarnings.UseVisualStyleBackColor = true;
            this.btnEarnings.Click += new System.EventHandler(this.btnEarnings_Click);
            // btnExitTab1
            this.btnExitTab1.Location = new System.Drawing.Point(588, 536);
            this.btnExitTab1.Name = "btnExitTab1";
            this.btnExitTab1.Size = new System.Drawing.Size(88, 30);
            this.btnExitTab1.Text = "E&xit";
            this.btnExitTab1.UseVisualStyleBackColor = true;
            // lblAddress
            this.lblAddress.AutoSize = false;
            this.lblAddress.Location = new System.Drawing.Point(12, 15);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(105, 17);
            this.lblAddress.Text = "Address";
            // txtAddress
            this.txtAddress.Location = new System.Drawing.Point(120, 12);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 21);
            // lblAddress2
            this.lblAddress2.AutoSize = false;
            this.lblAddress2.Location = new System.Drawing.Point(12, 43);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(105, 17);
            this.lblAddress2.Text = "Address 2";
            // txtAddress2
            this.txtAddress2.Location = new System.Drawing.Point(120, 40);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 21);
            // lblCity
            this.lblCity.AutoSize = false;
            this.lblCity.Location = new System.Drawing.Point(12, 71);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(105, 17);
            this.lblCity.Text = "City";
            // txtCity
            this.txtCity.Location = new System.Drawing.Point(120, 68);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(200, 21);
            // lblState
            this.lblState.AutoSize = false;
            this.lblState.Location = new System.Drawing.Point(12, 99);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(105, 17);
            this.lblState.Text = "State";
            // cboStates
            this.cboStates.Location = new System.Drawing.Point(120, 96);
            this.cboStates.Name = "cboStates";
            this.cboStates.Size = new System.Drawing.Size(200, 21);
            this.cboStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblZip
            this.lblZip.AutoSize = false;
            this.lblZip.Location = new System.Drawing.Point(12, 127);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(105, 17);
            this.lblZip.Text = "Zip";
            // txtZip
            this.txtZip.Location = new System.Drawing.Point(120, 124);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(90, 20);
            // label2
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(214, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 17);
            this.label2.Text = "-";
            // txtZipExt
            this.txtZipExt.Location = new System.Drawing.Point(226, 124);
            this.txtZipExt.Name = "txtZipExt";
            this.txtZipExt.Size = new System.Drawing.Size(94, 20);
            // lblPhone
            this.lblPhone.AutoSize = false;
            this.lblPhone.Location = new System.Drawing.Point(12, 155);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(105, 17);
            this.lblPhone.Text = "Phone";
            // txtPhone
            this.txtPhone.Location = new System.Drawing.Point(120, 152);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 21);
            // lblPhone2
            this.lblPhone2.AutoSize = false;
            this.lblPhone2.Location = new System.Drawing.Point(12, 183);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(105, 17);
            this.lblPhone2.Text = "Phone 2";
            // txtPhone2
            this.txtPhone2.Location = new System.Drawing.Point(120, 180);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(200, 21);
            // lblGender
            this.lblGender.AutoSize = false;
            this.lblGender.Location = new System.Drawing.Point(12, 211);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(105, 17);
            this.lblGender.Text = "Gender";
            // cboGender
            this.cboGender.Location = new System.Drawing.Point(120, 208);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(200, 21);
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblEmergencyContactName
            this.lblEmergencyContactName.AutoSize = false;
            this.lblEmergencyContactName.Location = new System.Drawing.Point(12, 239);
            this.lblEmergencyContactName.Name = "lblEmergencyContactName";
            this.lblEmergencyContactName.Size = new System.Drawing.Size(105, 17);
            this.lblEmergencyContactName.Text = "Emergency Contact";
            // txtEContactName
            this.txtEContactName.Location = new System.Drawing.Point(120, 236);
            this.txtEContactName.Name = "txtEContactName";
            this.txtEContactName.Size = new System.Drawing.Size(200, 20);
            // label1
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(12, 267);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.label1.Text = "Contact Phone";
            // txtEContactPhone
            this.txtEContactPhone.Location = new System.Drawing.Point(120, 264);
            this.txtEContactPhone.Name = "txtEContactPhone";
            this.txtEContactPhone.Size = new System.Drawing.Size(200, 20);
            // label3
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(12, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.label3.Text = "Relationship";
            // txtEContactRelationship
            this.txtEContactRelationship.Location = new System.Drawing.Point(120, 292);
            this.txtEContactRelationship.Name = "txtEContactRelationship";
            this.txtEContactRelationship.Size = new System.Drawing.Size(200, 20);
            // lblPersonalComment
            this.lblPersonalComment.AutoSize = false;
            this.lblPersonalComment.Location = new System.Drawing.Point(12, 323);
            this.lblPersonalComment.Name = "lblPersonalComment";
            this.lblPersonalComment.Size = new System.Drawing.Size(105, 17);
            this.lblPersonalComment.Text = "Comment";
            // txtPersonalComment
            this.txtPersonalComment.Location = new System.Drawing.Point(12, 342);
            this.txtPersonalComment.Name = "txtPersonalComment";
            this.txtPersonalComment.Size = new System.Drawing.Size(308, 80);
            this.txtPersonalComment.Multiline = true;
            // lblHireDate
            this.lblHireDate.AutoSize = false;
            this.lblHireDate.Location = new System.Drawing.Point(350, 15);
            this.lblHireDate.Name = "lblHireDate";
            this.lblHireDate.Size = new System.Drawing.Size(105, 17);
            this.lblHireDate.Text = "Hire Date";
            // dpHireDate
            this.dpHireDate.Location = new System.Drawing.Point(458, 12);
            this.dpHireDate.Name = "dpHireDate";
            this.dpHireDate.Size = new System.Drawing.Size(150, 21);
            this.dpHireDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            // lblBirthDate
            this.lblBirthDate.AutoSize = false;
            this.lblBirthDate.Location = new System.Drawing.Point(350, 43);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(105, 17);
            this.lblBirthDate.Text = "Birth Date";
            // dpBirthDate
            this.dpBirthDate.Location = new System.Drawing.Point(458, 40);
            this.dpBirthDate.Name = "dpBirthDate";
            this.dpBirthDate.Size = new System.Drawing.Size(150, 21);
            this.dpBirthDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            // lblTerminationDate
            this.lblTerminationDate.AutoSize = false;
            this.lblTerminationDate.Location = new System.Drawing.Point(350, 71);
            this.lblTerminationDate.Name = "lblTerminationDate";
            this.lblTerminationDate.Size = new System.Drawing.Size(105, 17);
            this.lblTerminationDate.Text = "Termination Date";
            // dpTerminationDate
            this.dpTerminationDate.Location = new System.Drawing.Point(458, 68);
            this.dpTerminationDate.Name = "dpTerminationDate";
            this.dpTerminationDate.Size = new System.Drawing.Size(150, 21);
            this.dpTerminationDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dpTerminationDate.TextChanged += new System.EventHandler(this.dpTerminationDate_TextChanged);
            // btnClearTermination
            this.btnClearTermination.Location = new System.Drawing.Point(612, 68);
            this.btnClearTermination.Name = "btnClearTermination";
            this.btnClearTermination.Size = new System.Drawing.Size(70, 22);
            this.btnClearTermination.Text = "Clear";
            this.btnClearTermination.UseVisualStyleBackColor = true;
            this.btnClearTermination.Click += new System.EventHandler(this.btnClearTermination_Click);
            // lblLeaveReason
            this.lblLeaveReason.AutoSize = false;
            this.lblLeaveReason.Location = new System.Drawing.Point(350, 99);
            this.lblLeaveReason.Name = "lblLeaveReason";
            this.lblLeaveReason.Size = new System.Drawing.Size(105, 17);
            this.lblLeaveReason.Text = "Leave Reason";
            // cboLeaveReason
            this.cboLeaveReason.Location = new System.Drawing.Point(458, 96);
            this.cboLeaveReason.Name = "cboLeaveReason";
            this.cboLeaveReason.Size = new System.Drawing.Size(220, 21);
            this.cboLeaveReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblRace
            this.lblRace.AutoSize = false;
            this.lblRace.Location = new System.Drawing.Point(350, 130);
            this.lblRace.Name = "lblRace";
            this.lblRace.Size = new System.Drawing.Size(200, 17);
            this.lblRace.Text = "Race";
            // chkAmericanIndian
            this.chkAmericanIndian.AutoSize = true;
            this.chkAmericanIndian.Location = new System.Drawing.Point(360, 150);
            this.chkAmericanIndian.Name = "chkAmericanIndian";
            this.chkAmericanIndian.Size = new System.Drawing.Size(200, 20);
            this.chkAmericanIndian.Text = "American Indian";
            // chkAsian
            this.chkAsian.AutoSize = true;
            this.chkAsian.Location = new System.Drawing.Point(360, 172);
            this.chkAsian.Name = "chkAsian";
            this.chkAsian.Size = new System.Drawing.Size(200, 20);
            this.chkAsian.Text = "Asian";
            // chkBlack
            this.chkBlack.AutoSize = true;
            this.chkBlack.Location = new System.Drawing.Point(360, 194);
            this.chkBlack.Name = "chkBlack";
            this.chkBlack.Size = new System.Drawing.Size(200, 20);
            this.chkBlack.Text = "Black";
            // chkHispanic
            this.chkHispanic.AutoSize = true;
            this.chkHispanic.Location = new System.Drawing.Point(360, 216);
            this.chkHispanic.Name = "chkHispanic";
            this.chkHispanic.Size = new System.Drawing.Size(200, 20);
            this.chkHispanic.Text = "Hispanic";
            // chkPacificIslander
            this.chkPacificIslander.AutoSize = true;
            this.chkPacificIslander.Location = new System.Drawing.Point(360, 238);
            this.chkPacificIslander.Name = "chkPacificIslander";
            this.chkPacificIslander.Size = new System.Drawing.Size(200, 20);
            this.chkPacificIslander.Text = "Pacific Islander";
            // chkWhite
            this.chkWhite.AutoSize = true;
            this.chkWhite.Location = new System.Drawing.Point(360, 260);
            this.chkWhite.Name = "chkWhite";
            this.chkWhite.Size = new System.Drawing.Size(200, 20);
            this.chkWhite.Text = "White";
            // lblDefaultRace
            this.lblDefaultRace.AutoSize = false;
            this.lblDefaultRace.Location = new System.Drawing.Point(350, 291);
            this.lblDefaultRace.Name = "lblDefaultRace";
            this.lblDefaultRace.Size = new System.Drawing.Size(105, 17);
            this.lblDefaultRace.Text = "Default Race";
            // cboDefaultRace
            this.cboDefaultRace.Location = new System.Drawing.Point(458, 288);
            this.cboDefaultRace.Name = "cboDefaultRace";
            this.cboDefaultRace.Size = new System.Drawing.Size(220, 21);
            this.cboDefaultRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnEditPersonal
            this.btnEditPersonal.Location = new System.Drawing.Point(12, 536);
            this.btnEditPersonal.Name = "btnEditPersonal";
            this.btnEditPersonal.Size = new System.Drawing.Size(88, 30);
            this.btnEditPersonal.Text = "&Edit";
            this.btnEditPersonal.UseVisualStyleBackColor = true;
            this.btnEditPersonal.Click += new System.EventHandler(this.btnEditPersonal_Click);
            // btnExitPersonal
            this.btnExitPersonal.Location = new System.Drawing.Point(108, 536);
            this.btnExitPersonal.Name = "btnExitPersonal";
            this.btnExitPersonal.Size = new System.Drawing.Size(88, 30);
            this.btnExitPersonal.Text = "E&xit";
            this.btnExitPersonal.UseVisualStyleBackColor = true;
            // gbPrimaryBank
            this.gbPrimaryBank.Controls.Add(this.chkAddSecondBank);
            this.gbPrimaryBank.Controls.Add(this.txtMinimumPrimary);
            this.gbPrimaryBank.Controls.Add(this.lblMinimumPrimary);
            this.gbPrimaryBank.Controls.Add(this.cboAccountTypePrimary);
            this.gbPrimaryBank.Controls.Add(this.lblAccountTypePrimary);
            this.gbPrimaryBank.Controls.Add(this.txtBankNamePrimary);
            this.gbPrimaryBank.Controls.Add(this.lblBankNamePrimary);
            this.gbPrimaryBank.Controls.Add(this.txtAccountPrimary);
            this.gbPrimaryBank.Controls.Add(this.lblAccountPrimary);
            this.gbPrimaryBank.Controls.Add(this.txtRoutingPrimary);
            this.gbPrimaryBank.Controls.Add(this.lblRoutingPrimary);
            this.gbPrimaryBank.Location = new System.Drawing.Point(12, 12);
            this.gbPrimaryBank.Name = "gbPrimaryBank";
            this.gbPrimaryBank.Size = new System.Drawing.Size(330, 200);
            this.gbPrimaryBank.Text = "Primary Bank";
            // gbSecondaryBank
            this.gbSecondaryBank.Controls.Add(this.txtAmountSecondary);
            this.gbSecondaryBank.Controls.Add(this.lblAmountSecondary);
            this.gbSecondaryBank.Controls.Add(this.cboAccountTypeSecondary);
            this.gbSecondaryBank.Controls.Add(this.lblAccountTypeSecondary);
            this.gbSecondaryBank.Controls.Add(this.txtBankNameSecondary);
            this.gbSecondaryBank.Controls.Add(this.lblBankNameSecondary);
            this.gbSecondaryBank.Controls.Add(this.txtAccountSecondary);
            this.gbSecondaryBank.Controls.Add(this.lblAccountSecondary);
            this.gbSecondaryBank.Controls.Add(this.txtRoutingSecondary);
            this.gbSecondaryBank.Controls.Add(this.lblRoutingSecondary);
            this.gbSecondaryBank.Location = new System.Drawing.Point(356, 12);
            this.gbSecondaryBank.Name = "gbSecondaryBank";
            this.gbSecondaryBank.Size = new System.Drawing.Size(330, 200);
            this.gbSecondaryBank.Text = "Secondary Bank";
            // lblRoutingPrimary
            this.lblRoutingPrimary.AutoSize = false;
            this.lblRoutingPrimary.Location = new System.Drawing.Point(8, 25);
            this.lblRoutingPrimary.Name = "lblRoutingPrimary";
            this.lblRoutingPrimary.Size = new System.Drawing.Size(105, 17);
            this.lblRoutingPrimary.Text = "Routing";
            // txtRoutingPrimary
            this.txtRoutingPrimary.Location = new System.Drawing.Point(116, 22);
            this.txtRoutingPrimary.Name = "txtRoutingPrimary";
            this.txtRoutingPrimary.Size = new System.Drawing.Size(200, 21);
            // lblAccountPrimary
            this.lblAccountPrimary.AutoSize = false;
            this.lblAccountPrimary.Location = new System.Drawing.Point(8, 53);
            this.lblAccountPrimary.Name = "lblAccountPrimary";
            this.lblAccountPrimary.Size = new System.Drawing.Size(105, 17);
            this.lblAccountPrimary.Text = "Account";
            // txtAccountPrimary
            this.txtAccountPrimary.Location = new System.Drawing.Point(116, 50);
            this.txtAccountPrimary.Name = "txtAccountPrimary";
            this.txtAccountPrimary.Size = new System.Drawing.Size(200, 21);
            // lblBankNamePrimary
            this.lblBankNamePrimary.AutoSize = false;
            this.lblBankNamePrimary.Location = new System.Drawing.Point(8, 81);
            this.lblBankNamePrimary.Name = "lblBankNamePrimary";
            this.lblBankNamePrimary.Size = new System.Drawing.Size(105, 17);
            this.lblBankNamePrimary.Text = "Bank Name";
            // txtBankNamePrimary
            this.txtBankNamePrimary.Location = new System.Drawing.Point(116, 78);
            this.txtBankNamePrimary.Name = "txtBankNamePrimary";
            this.txtBankNamePrimary.Size = new System.Drawing.Size(200, 21);
            // lblAccountTypePrimary
            this.lblAccountTypePrimary.AutoSize = false;
            this.lblAccountTypePrimary.Location = new System.Drawing.Point(8, 109);
            this.lblAccountTypePrimary.Name = "lblAccountTypePrimary";
            this.lblAccountTypePrimary.Size = new System.Drawing.Size(105, 17);
            this.lblAccountTypePrimary.Text = "Account Type";
            // cboAccountTypePrimary
            this.cboAccountTypePrimary.Location = new System.Drawing.Point(116, 106);
            this.cboAccountTypePrimary.Name = "cboAccountTypePrimary";
            this.cboAccountTypePrimary.Size = new System.Drawing.Size(200, 21);
            this.cboAccountTypePrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblMinimumPrimary
            this.lblMinimumPrimary.AutoSize = false;
            this.lblMinimumPrimary.Location = new System.Drawing.Point(8, 137);
            this.lblMinimumPrimary.Name = "lblMinimumPrimary";
            this.lblMinimumPrimary.Size = new System.Drawing.Size(105, 17);
            this.lblMinimumPrimary.Text = "Minimum";
            // txtMinimumPrimary
            this.txtMinimumPrimary.Location = new System.Drawing.Point(116, 134);
            this.txtMinimumPrimary.Name = "txtMinimumPrimary";
            this.txtMinimumPrimary.Size = new System.Drawing.Size(100, 21);
            // chkAddSecondBank
            this.chkAddSecondBank.AutoSize = true;
            this.chkAddSecondBank.Location = new System.Drawing.Point(8, 162);
            this.chkAddSecondBank.Name = "chkAddSecondBank";
            this.chkAddSecondBank.Size = new System.Drawing.Size(250, 20);
            this.chkAddSecondBank.Text = "Add a Second Bank";
            this.chkAddSecondBank.CheckedChanged += new System.EventHandler(this.chkAddSecondBank_CheckedChanged);
            // lblRoutingSecondary
            this.lblRoutingSecondary.AutoSize = false;
            this.lblRoutingSecondary.Location = new System.Drawing.Point(8, 25);
            this.lblRoutingSecondary.Name = "lblRoutingSecondary";
            this.lblRoutingSecondary.Size = new System.Drawing.Size(105, 17);
            this.lblRoutingSecondary.Text = "Routing";
            // txtRoutingSecondary
            this.txtRoutingSecondary.Location = new System.Drawing.Point(116, 22);
            this.txtRoutingSecondary.Name = "txtRoutingSecondary";
            this.txtRoutingSecondary.Size = new System.Drawing.Size(200, 21);
            // lblAccountSecondary
            this.lblAccountSecondary.AutoSize = false;
            this.lblAccountSecondary.Location = new System.Drawing.Point(8, 53);
            this.lblAccountSecondary.Name = "lblAccountSecondary";
            this.lblAccountSecondary.Size = new System.Drawing.Size(105, 17);
            this.lblAccountSecondary.Text = "Account";
            // txtAccountSecondary
            this.txtAccountSecondary.Location = new System.Drawing.Point(116, 50);
            this.txtAccountSecondary.Name = "txtAccountSecondary";
            this.txtAccountSecondary.Size = new System.Drawing.Size(200, 21);
            // lblBankNameSecondary
            this.lblBankNameSecondary.AutoSize = false;
            this.lblBankNameSecondary.Location = new System.Drawing.Point(8, 81);
            this.lblBankNameSecondary.Name = "lblBankNameSecondary";
            this.lblBankNameSecondary.Size = new System.Drawing.Size(105, 17);
            this.lblBankNameSecondary.Text = "Bank Name";
            // txtBankNameSecondary
            this.txtBankNameSecondary.Location = new System.Drawing.Point(116, 78);
            this.txtBankNameSecondary.Name = "txtBankNameSecondary";
            this.txtBankNameSecondary.Size = new System.Drawing.Size(200, 21);
            // lblAccountTypeSecondary
            this.lblAccountTypeSecondary.AutoSize = false;
            this.lblAccountTypeSecondary.Location = new System.Drawing.Point(8, 109);
            this.lblAccountTypeSecondary.Name = "lblAccountTypeSecondary";
            this.lblAccountTypeSecondary.Size = new System.Drawing.Size(105, 17);
            this.lblAccountTypeSecondary.Text = "Account Type";
            // cboAccountTypeSecondary
            this.cboAccountTypeSecondary.Location = new System.Drawing.Point(116, 106);
            this.cboAccountTypeSecondary.Name = "cboAccountTypeSecondary";
            this.cboAccountTypeSecondary.Size = new System.Drawing.Size(200, 21);
            this.cboAccountTypeSecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblAmountSecondary
            this.lblAmountSecondary.AutoSize = false;
            this.lblAmountSecondary.Location = new System.Drawing.Point(8, 137);
            this.lblAmountSecondary.Name = "lblAmountSecondary";
            this.lblAmountSecondary.Size = new System.Drawing.Size(105, 17);
            this.lblAmountSecondary.Text = "Amount";
            // txtAmountSecondary
            this.txtAmountSecondary.Location = new System.Drawing.Point(116, 134);
            this.txtAmountSecondary.Name = "txtAmountSecondary";
            this.txtAmountSecondary.Size = new System.Drawing.Size(100, 21);
            // lblDDEmail
            this.lblDDEmail.AutoSize = false;
            this.lblDDEmail.Location = new System.Drawing.Point(12, 227);
            this.lblDDEmail.Name = "lblDDEmail";
            this.lblDDEmail.Size = new System.Drawing.Size(130, 17);
            this.lblDDEmail.Text = "Direct Deposit E-mail";
            // txtDDEmail
            this.txtDDEmail.Location = new System.Drawing.Point(145, 224);
            this.txtDDEmail.Name = "txtDDEmail";
            this.txtDDEmail.Size = new System.Drawing.Size(300, 21);
            // lblNoDirectDepositEmail
            this.lblNoDirectDepositEmail.AutoSize = false;
            this.lblNoDirectDepositEmail.Location = new System.Drawing.Point(450, 227);
            this.lblNoDirectDepositEmail.Name = "lblNoDirectDepositEmail";
            this.lblNoDirectDepositEmail.Size = new System.Drawing.Size(240, 17);
            this.lblNoDirectDepositEmail.Text = "No direct deposit e-mail on file";
            this.lblNoDirectDepositEmail.ForeColor = System.Drawing.Color.Red;
            this.lblNoDirectDepositEmail.Visible = false;
            // lblDDTabMoreInfo
            this.lblDDTabMoreInfo.AutoSize = false;
            this.lblDDTabMoreInfo.Location = new System.Drawing.Point(12, 256);
            this.lblDDTabMoreInfo.Name = "lblDDTabMoreInfo";
            this.lblDDTabMoreInfo.Size = new System.Drawing.Size(400, 17);
            this.lblDDTabMoreInfo.Text = "More information about direct deposits...";
            this.lblDDTabMoreInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblDDTabMoreInfo.Click += new System.EventHandler(this.lblDDTabMoreInfo_Click);
            this.lblDDTabMoreInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            // lblDDOff
            this.lblDDOff.AutoSize = false;
            this.lblDDOff.Location = new System.Drawing.Point(12, 280);
            this.lblDDOff.Name = "lblDDOff";
            this.lblDDOff.Size = new System.Drawing.Size(600, 17);
            this.lblDDOff.Text = "Direct deposit is turned off in the system settings.";
            this.lblDDOff.ForeColor = System.Drawing.Color.Red;
            this.lblDDOff.Visible = false;
            // lblACHSplitOff
            this.lblACHSplitOff.AutoSize = false;
            this.lblACHSplitOff.Location = new System.Drawing.Point(12, 302);
            this.lblACHSplitOff.Name = "lblACHSplitOff";
            this.lblACHSplitOff.Size = new System.Drawing.Size(600, 17);
            this.lblACHSplitOff.Text = "Split deposits are turned off: ACH is not in use.";
            this.lblACHSplitOff.ForeColor = System.Drawing.Color.Red;
            this.lblACHSplitOff.Visible = false;
            // pnlDDInfo
            this.pnlDDInfo.Controls.Add(this.btnHideDD);
            this.pnlDDInfo.Controls.Add(this.lblRoutingInfo);
            this.pnlDDInfo.Controls.Add(this.txtACHSplitInfo);
            this.pnlDDInfo.Controls.Add(this.lblACHSplitInfo);
            this.pnlDDInfo.Controls.Add(this.txtDDinfo);
            this.pnlDDInfo.Controls.Add(this.lblDDinfo1);
            this.pnlDDInfo.Controls.Add(this.lblNACHAInfo);
            this.pnlDDInfo.Location = new System.Drawing.Point(7, 10);
            this.pnlDDInfo.Name = "pnlDDInfo";
            this.pnlDDInfo.Size = new System.Drawing.Size(690, 320);
            this.pnlDDInfo.Visible = false;
            this.pnlDDInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // lblNACHAInfo
            this.lblNACHAInfo.AutoSize = false;
            this.lblNACHAInfo.Location = new System.Drawing.Point(8, 8);
            this.lblNACHAInfo.Name = "lblNACHAInfo";
            this.lblNACHAInfo.Size = new System.Drawing.Size(670, 17);
            this.lblNACHAInfo.Text = "Direct deposits are sent in a NACHA file.";
            // lblDDinfo1
            this.lblDDinfo1.AutoSize = false;
            this.lblDDinfo1.Location = new System.Drawing.Point(8, 32);
            this.lblDDinfo1.Name = "lblDDinfo1";
            this.lblDDinfo1.Size = new System.Drawing.Size(200, 17);
            this.lblDDinfo1.Text = "Direct Deposit";
            // txtDDinfo
            this.txtDDinfo.Location = new System.Drawing.Point(8, 52);
            this.txtDDinfo.Name = "txtDDinfo";
            this.txtDDinfo.Size = new System.Drawing.Size(670, 90);
            this.txtDDinfo.Multiline = true;
            this.txtDDinfo.ReadOnly = true;
            // lblACHSplitInfo
            this.lblACHSplitInfo.AutoSize = false;
            this.lblACHSplitInfo.Location = new System.Drawing.Point(8, 150);
            this.lblACHSplitInfo.Name = "lblACHSplitInfo";
            this.lblACHSplitInfo.Size = new System.Drawing.Size(200, 17);
            this.lblACHSplitInfo.Text = "Split Deposits";
            // txtACHSplitInfo
            this.txtACHSplitInfo.Location = new System.Drawing.Point(8, 170);
            this.txtACHSplitInfo.Name = "txtACHSplitInfo";
            this.txtACHSplitInfo.Size = new System.Drawing.Size(670, 90);
            this.txtACHSplitInfo.Multiline = true;
            this.txtACHSplitInfo.ReadOnly = true;
            // lblRoutingInfo
            this.lblRoutingInfo.AutoSize = false;
            this.lblRoutingInfo.Location = new System.Drawing.Point(8, 268);
            this.lblRoutingInfo.Name = "lblRoutingInfo";
            this.lblRoutingInfo.Size = new System.Drawing.Size(560, 17);
            this.lblRoutingInfo.Text = "Routing numbers are nine digits.";
            // btnHideDD
            this.btnHideDD.Location = new System.Drawing.Point(590, 280);
            this.btnHideDD.Name = "btnHideDD";
            this.btnHideDD.Size = new System.Drawing.Size(88, 30);
            this.btnHideDD.Text = "&Hide";
            this.btnHideDD.UseVisualStyleBackColor = true;
            this.btnHideDD.Click += new System.EventHandler(this.btnHideDD_Click);
            // btnEditBanking
            this.btnEditBanking.Location = new System.Drawing.Point(12, 536);
            this.btnEditBanking.Name = "btnEditBanking";
            this.btnEditBanking.Size = new System.Drawing.Size(88, 30);
            this.btnEditBanking.Text = "&Edit";
            this.btnEditBanking.UseVisualStyleBackColor = true;
            this.btnEditBanking.Click += new System.EventHandler(this.btnEditBanking_Click);
            // btnClear
            this.btnClear.Location = new System.Drawing.Point(108, 536);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(88, 30);
            this.btnClear.Text = "C&lear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // btnExitBanking
            this.btnExitBanking.Location = new System.Drawing.Point(204, 536);
            this.btnExitBanking.Name = "btnExitBanking";
            this.btnExitBanking.Size = new System.Drawing.Size(88, 30);
            this.btnExitBanking.Text = "E&xit";
            this.btnExitBanking.UseVisualStyleBackColor = true;
            // lblTeacherNumber
            this.lblTeacherNumber.AutoSize = false;
            this.lblTeacherNumber.Location = new System.Drawing.Point(12, 15);
            this.lblTeacherNumber.Name = "lblTeacherNumber";
            this.lblTeacherNumber.Size = new System.Drawing.Size(120, 17);
            this.lblTeacherNumber.Text = "Teacher Number";
            // txtTeachNumber
            this.txtTeachNumber.Location = new System.Drawing.Point(135, 12);
            this.txtTeachNumber.Name = "txtTeachNumber";
            this.txtTeachNumber.Size = new System.Drawing.Size(150, 21);
            // lblCertExpires
            this.lblCertExpires.AutoSize = false;
            this.lblCertExpires.Location = new System.Drawing.Point(12, 43);
            this.lblCertExpires.Name = "lblCertExpires";
            this.lblCertExpires.Size = new System.Drawing.Size(120, 17);
            this.lblCertExpires.Text = "Cert. Expires";
            // txtCertExpires
            this.txtCertExpires.Location = new System.Drawing.Point(135, 40);
            this.txtCertExpires.Name = "txtCertExpires";
            this.txtCertExpires.Size = new System.Drawing.Size(150, 21);
            // gbCertFiscalYear
            this.gbCertFiscalYear.Controls.Add(this.txtTotalExp);
            this.gbCertFiscalYear.Controls.Add(this.lblYearsExpTotal);
            this.gbCertFiscalYear.Controls.Add(this.txtMilExp);
            this.gbCertFiscalYear.Controls.Add(this.lblMilitaryExp);
            this.gbCertFiscalYear.Controls.Add(this.txtOutStateExp);
            this.gbCertFiscalYear.Controls.Add(this.lblOutOfStateExp);
            this.gbCertFiscalYear.Controls.Add(this.txtOtherOKExp);
            this.gbCertFiscalYear.Controls.Add(this.lblOtherOKDistExp);
            this.gbCertFiscalYear.Controls.Add(this.txtDistExp);
            this.gbCertFiscalYear.Controls.Add(this.lblDistrictExp);
            this.gbCertFiscalYear.Controls.Add(this.chkTeachInRes);
            this.gbCertFiscalYear.Controls.Add(this.chkMentorTeach);
            this.gbCertFiscalYear.Controls.Add(this.cboReasonNoReturn);
            this.gbCertFiscalYear.Controls.Add(this.lblReasonNoReturnCert);
            this.gbCertFiscalYear.Controls.Add(this.txtYearsHeld);
            this.gbCertFiscalYear.Controls.Add(this.lblYearsHeld);
            this.gbCertFiscalYear.Controls.Add(this.cboDegreeType);
            this.gbCertFiscalYear.Controls.Add(this.lblDegreeType);
            this.gbCertFiscalYear.Controls.Add(this.cboRetCodeCert);
            this.gbCertFiscalYear.Controls.Add(this.lblRetCodeCert);
            this.gbCertFiscalYear.Controls.Add(this.cboFiscalYearCert);
            this.gbCertFiscalYear.Location = new System.Drawing.Point(12, 74);
            this.gbCertFiscalYear.Name = "gbCertFiscalYear";
            this.gbCertFiscalYear.Size = new System.Drawing.Size(680, 300);
            this.gbCertFiscalYear.Text = "Fiscal Year";
            // cboFiscalYearCert
            this.cboFiscalYearCert.Location = new System.Drawing.Point(8, 20);
            this.cboFiscalYearCert.Name = "cboFiscalYearCert";
            this.cboFiscalYearCert.Size = new System.Drawing.Size(100, 21);
            this.cboFiscalYearCert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiscalYearCert.SelectedIndexChanged += new System.EventHandler(this.cboFiscalYearCert_SelectedIndexChanged);
            // lblRetCodeCert
            this.lblRetCodeCert.AutoSize = false;
            this.lblRetCodeCert.Location = new System.Drawing.Point(8, 55);
            this.lblRetCodeCert.Name = "lblRetCodeCert";
            this.lblRetCodeCert.Size = new System.Drawing.Size(130, 17);
            this.lblRetCodeCert.Text = "Retirement Code";
            // cboRetCodeCert
            this.cboRetCodeCert.Location = new System.Drawing.Point(141, 52);
            this.cboRetCodeCert.Name = "cboRetCodeCert";
            this.cboRetCodeCert.Size = new System.Drawing.Size(200, 21);
            this.cboRetCodeCert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblDegreeType
            this.lblDegreeType.AutoSize = false;
            this.lblDegreeType.Location = new System.Drawing.Point(8, 83);
            this.lblDegreeType.Name = "lblDegreeType";
            this.lblDegreeType.Size = new System.Drawing.Size(130, 17);
            this.lblDegreeType.Text = "Degree";
            // cboDegreeType
            this.cboDegreeType.Location = new System.Drawing.Point(141, 80);
            this.cboDegreeType.Name = "cboDegreeType";
            this.cboDegreeType.Size = new System.Drawing.Size(200, 21);
            this.cboDegreeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblYearsHeld
            this.lblYearsHeld.AutoSize = false;
            this.lblYearsHeld.Location = new System.Drawing.Point(8, 111);
            this.lblYearsHeld.Name = "lblYearsHeld";
            this.lblYearsHeld.Size = new System.Drawing.Size(130, 17);
            this.lblYearsHeld.Text = "Years Held";
            // txtYearsHeld
            this.txtYearsHeld.Location = new System.Drawing.Point(141, 108);
            this.txtYearsHeld.Name = "txtYearsHeld";
            this.txtYearsHeld.Size = new System.Drawing.Size(200, 21);
            // lblReasonNoReturnCert
            this.lblReasonNoReturnCert.AutoSize = false;
            this.lblReasonNoReturnCert.Location = new System.Drawing.Point(8, 139);
            this.lblReasonNoReturnCert.Name = "lblReasonNoReturnCert";
            this.lblReasonNoReturnCert.Size = new System.Drawing.Size(130, 17);
            this.lblReasonNoReturnCert.Text = "Reason Not Returning";
            // cboReasonNoReturn
            this.cboReasonNoReturn.Location = new System.Drawing.Point(141, 136);
            this.cboReasonNoReturn.Name = "cboReasonNoReturn";
            this.cboReasonNoReturn.Size = new System.Drawing.Size(200, 21);
            this.cboReasonNoReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // chkMentorTeach
            this.chkMentorTeach.AutoSize = true;
            this.chkMentorTeach.Location = new System.Drawing.Point(8, 164);
            this.chkMentorTeach.Name = "chkMentorTeach";
            this.chkMentorTeach.Size = new System.Drawing.Size(250, 20);
            this.chkMentorTeach.Text = "Mentor Teacher";
            // chkTeachInRes
            this.chkTeachInRes.AutoSize = true;
            this.chkTeachInRes.Location = new System.Drawing.Point(8, 188);
            this.chkTeachInRes.Name = "chkTeachInRes";
            this.chkTeachInRes.Size = new System.Drawing.Size(250, 20);
            this.chkTeachInRes.Text = "Teacher in Residence";
            // lblDistrictExp
            this.lblDistrictExp.AutoSize = false;
            this.lblDistrictExp.Location = new System.Drawing.Point(370, 55);
            this.lblDistrictExp.Name = "lblDistrictExp";
            this.lblDistrictExp.Size = new System.Drawing.Size(130, 17);
            this.lblDistrictExp.Text = "District";
            // txtDistExp
            this.txtDistExp.Location = new System.Drawing.Point(503, 52);
            this.txtDistExp.Name = "txtDistExp";
            this.txtDistExp.Size = new System.Drawing.Size(80, 21);
            // lblOtherOKDistExp
            this.lblOtherOKDistExp.AutoSize = false;
            this.lblOtherOKDistExp.Location = new System.Drawing.Point(370, 83);
            this.lblOtherOKDistExp.Name = "lblOtherOKDistExp";
            this.lblOtherOKDistExp.Size = new System.Drawing.Size(130, 17);
            this.lblOtherOKDistExp.Text = "Other OK Districts";
            // txtOtherOKExp
            this.txtOtherOKExp.Location = new System.Drawing.Point(503, 80);
            this.txtOtherOKExp.Name = "txtOtherOKExp";
            this.txtOtherOKExp.Size = new System.Drawing.Size(80, 21);
            // lblOutOfStateExp
            this.lblOutOfStateExp.AutoSize = false;
            this.lblOutOfStateExp.Location = new System.Drawing.Point(370, 111);
            this.lblOutOfStateExp.Name = "lblOutOfStateExp";
            this.lblOutOfStateExp.Size = new System.Drawing.Size(130, 17);
            this.lblOutOfStateExp.Text = "Out of State";
            // txtOutStateExp
            this.txtOutStateExp.Location = new System.Drawing.Point(503, 108);
            this.txtOutStateExp.Name = "txtOutStateExp";
            this.txtOutStateExp.Size = new System.Drawing.Size(80, 21);
            // lblMilitaryExp
            this.lblMilitaryExp.AutoSize = false;
            this.lblMilitaryExp.Location = new System.Drawing.Point(370, 139);
            this.lblMilitaryExp.Name = "lblMilitaryExp";
            this.lblMilitaryExp.Size = new System.Drawing.Size(130, 17);
            this.lblMilitaryExp.Text = "Military";
            // txtMilExp
            this.txtMilExp.Location = new System.Drawing.Point(503, 136);
            this.txtMilExp.Name = "txtMilExp";
            this.txtMilExp.Size = new System.Drawing.Size(80, 21);
            // lblYearsExpTotal
            this.lblYearsExpTotal.AutoSize = false;
            this.lblYearsExpTotal.Location = new System.Drawing.Point(370, 167);
            this.lblYearsExpTotal.Name = "lblYearsExpTotal";
            this.lblYearsExpTotal.Size = new System.Drawing.Size(130, 17);
            this.lblYearsExpTotal.Text = "Total Experience";
            // txtTotalExp
            this.txtTotalExp.Location = new System.Drawing.Point(503, 164);
            this.txtTotalExp.Name = "txtTotalExp";
            this.txtTotalExp.Size = new System.Drawing.Size(80, 21);
            // btnEditCert
            this.btnEditCert.Location = new System.Drawing.Point(12, 536);
            this.btnEditCert.Name = "btnEditCert";
            this.btnEditCert.Size = new System.Drawing.Size(88, 30);
            this.btnEditCert.Text = "&Edit";
            this.btnEditCert.UseVisualStyleBackColor = true;
            this.btnEditCert.Click += new System.EventHandler(this.btnEditCert_Click);
            // btnExitCert
            this.btnExitCert.Location = new System.Drawing.Point(108, 536);
            this.btnExitCert.Name = "btnExitCert";
            this.btnExitCert.Size = new System.Drawing.Size(88, 30);
            this.btnExitCert.Text = "E&xit";
            this.btnExitCert.UseVisualStyleBackColor = true;
            // timerRefresh
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // MainForm
            this.ClientSize = new System.Drawing.Size(1003, 673);
            this.Controls.Add(this.lblCYBELIOEmployeeKey);
            this.Controls.Add(this.c1tabEmployee);
            this.Controls.Add(this.lblEmployeeGridCount);
            this.Controls.Add(this.flxList);
            this.Controls.Add(this.txtEmployeeSearch);
            this.Controls.Add(this.menuStripEmployeeInfo);
            this.MainMenuStrip = this.menuStripEmployeeInfo;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Information";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1tabEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpHireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpTerminationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.menuStripEmployeeInfo.ResumeLayout(false);
            this.c1tabEmployee.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabPersonal.ResumeLayout(false);
            this.tabPersonal.PerformLayout();
            this.tabBanking.ResumeLayout(false);
            this.tabBanking.PerformLayout();
            this.tabCertification.ResumeLayout(false);
            this.tabCertification.PerformLayout();
            this.pnlFedW4.ResumeLayout(false);
            this.pnlFedW4.PerformLayout();
            this.pnlOKW4.ResumeLayout(false);
            this.pnlOKW4.PerformLayout();
            this.pnlOldW4.ResumeLayout(false);
            this.pnlOldW4.PerformLayout();
            this.gbFiscalYearInfo.ResumeLayout(false);
            this.gbFiscalYearInfo.PerformLayout();
            this.gbPrimaryBank.ResumeLayout(false);
            this.gbPrimaryBank.PerformLayout();
            this.gbSecondaryBank.ResumeLayout(false);
            this.gbSecondaryBank.PerformLayout();
            this.pnlDDInfo.ResumeLayout(false);
            this.pnlDDInfo.PerformLayout();
            this.gbCertFiscalYear.ResumeLayout(false);
            this.gbCertFiscalYear.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
