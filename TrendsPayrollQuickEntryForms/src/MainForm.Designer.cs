namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            C1.Win.C1FlexGrid.FooterDescription footerDescription1 = new C1.Win.C1FlexGrid.FooterDescription();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition1 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition2 = new C1.Win.C1FlexGrid.AggregateDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.lblFiscalYear = new System.Windows.Forms.Label();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.lblGroupSelect = new System.Windows.Forms.Label();
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.btnPayeeMenu = new System.Windows.Forms.Button();
            this.ctxPayees = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.payrollAndDeductionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx403B = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxPreTaxDeduction = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxAfterTaxDeduction = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxAdditionalFed = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxAdditionalState = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollIncomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMonthlySalary = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxHours = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSalaryAdjustment = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxFlexibleCash = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollFringesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxTrueFringe = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxFlexibleFringe = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxTaxableBenefits = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxHourlyAllGroupsCSVImport = new System.Windows.Forms.ToolStripMenuItem();
            this.flxPayees = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblVendorSelectInfo = new System.Windows.Forms.Label();
            this.lblPayeeSelect = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.chkShowArchivedVendors = new System.Windows.Forms.CheckBox();
            this.pnlAction = new System.Windows.Forms.Panel();
            this.pnlHourlyCSV = new System.Windows.Forms.Panel();
            this.btnPrintImportReports = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.flxEmployees = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.btnOptions = new System.Windows.Forms.Button();
            this.cboAvailPONums = new System.Windows.Forms.ComboBox();
            this.btnSaveEncnum = new System.Windows.Forms.Button();
            this.btnDetailEdit = new System.Windows.Forms.Button();
            this.lblEncNumber = new System.Windows.Forms.Label();
            this.chkBlanket = new System.Windows.Forms.CheckBox();
            this.btnCheckView = new System.Windows.Forms.Button();
            this.btnMassChange = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnViewPayrollDetail = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblEmployeeSearch = new System.Windows.Forms.Label();
            this.ctxPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGridExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblEmployeeGridCount = new System.Windows.Forms.Label();
            this.ctxGridOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showAllUnarchivedEmployeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllEmployeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showArchivedEmployeesOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllCertTypesmenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showCertifiedOnlyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowAllNonCertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHide0Enc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.cboPayrollSelGroups = new System.Windows.Forms.ToolStripComboBox();
            this.tsSelectionGroupWizard = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbMassChange = new System.Windows.Forms.GroupBox();
            this.cboObjectCode = new System.Windows.Forms.ComboBox();
            this.cboJobCode = new System.Windows.Forms.ComboBox();
            this.cboHourlyField = new System.Windows.Forms.ComboBox();
            this.txtAllChange = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkChangeObject = new System.Windows.Forms.CheckBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.rbChangeTo = new System.Windows.Forms.RadioButton();
            this.rbValToVal = new System.Windows.Forms.RadioButton();
            this.chkChangeJob = new System.Windows.Forms.CheckBox();
            this.btnMassChangeExecute = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.ctxPrintImport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxPrintInvalid = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxPrintValid = new System.Windows.Forms.ToolStripMenuItem();
            this.c1SlblTips = new C1.Win.C1SuperTooltip.C1SuperLabel();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Com1Open = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.ctxPayees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxPayees)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.pnlHourlyCSV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxEmployees)).BeginInit();
            this.ctxPrint.SuspendLayout();
            this.ctxGridOptions.SuspendLayout();
            this.gbMassChange.SuspendLayout();
            this.ctxPrintImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFiscalYear
            // 
            this.lblFiscalYear.AutoSize = true;
            this.lblFiscalYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblFiscalYear.Location = new System.Drawing.Point(8, 12);
            this.lblFiscalYear.Name = "lblFiscalYear";
            this.lblFiscalYear.Size = new System.Drawing.Size(86, 20);
            this.lblFiscalYear.TabIndex = 43;
            this.lblFiscalYear.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFiscalYear, "(default)");
            // 
            // cboGroup
            // 
            this.cboGroup.DropDownHeight = 200;
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.DropDownWidth = 300;
            this.cboGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.IntegralHeight = false;
            this.cboGroup.Location = new System.Drawing.Point(12, 102);
            this.cboGroup.MaxDropDownItems = 15;
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(226, 28);
            this.cboGroup.TabIndex = 48;
            this.c1ThemeController1.SetTheme(this.cboGroup, "(default)");
            this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // lblGroupSelect
            // 
            this.lblGroupSelect.AutoSize = true;
            this.lblGroupSelect.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblGroupSelect.Location = new System.Drawing.Point(8, 78);
            this.lblGroupSelect.Name = "lblGroupSelect";
            this.lblGroupSelect.Size = new System.Drawing.Size(154, 20);
            this.lblGroupSelect.TabIndex = 49;
            this.lblGroupSelect.Text = "Select Payroll Group:";
            this.c1ThemeController1.SetTheme(this.lblGroupSelect, "(default)");
            // 
            // cboFY
            // 
            this.cboFY.DropDownHeight = 200;
            this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.DropDownWidth = 300;
            this.cboFY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.cboFY.FormattingEnabled = true;
            this.cboFY.IntegralHeight = false;
            this.cboFY.Location = new System.Drawing.Point(12, 36);
            this.cboFY.MaxDropDownItems = 15;
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(95, 28);
            this.cboFY.TabIndex = 50;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
            // 
            // btnPayeeMenu
            // 
            this.btnPayeeMenu.Location = new System.Drawing.Point(12, 168);
            this.btnPayeeMenu.Name = "btnPayeeMenu";
            this.btnPayeeMenu.Size = new System.Drawing.Size(226, 40);
            this.btnPayeeMenu.TabIndex = 51;
            this.btnPayeeMenu.Text = "Select Payee Type";
            this.c1ThemeController1.SetTheme(this.btnPayeeMenu, "(default)");
            this.btnPayeeMenu.UseVisualStyleBackColor = true;
            this.btnPayeeMenu.Click += new System.EventHandler(this.btnPayeeMenu_Click);
            // 
            // ctxPayees
            // 
            this.ctxPayees.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.payrollAndDeductionsToolStripMenuItem,
            this.payrollIncomeToolStripMenuItem,
            this.payrollFringesToolStripMenuItem,
            this.toolStripSeparator3,
            this.ctxHourlyAllGroupsCSVImport});
            this.ctxPayees.Name = "ctxPayees";
            this.ctxPayees.Size = new System.Drawing.Size(270, 98);
            this.c1ThemeController1.SetTheme(this.ctxPayees, "(default)");
            // 
            // payrollAndDeductionsToolStripMenuItem
            // 
            this.payrollAndDeductionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctx403B,
            this.ctxPreTaxDeduction,
            this.ctxAfterTaxDeduction,
            this.ctxAdditionalFed,
            this.ctxAdditionalState});
            this.payrollAndDeductionsToolStripMenuItem.Name = "payrollAndDeductionsToolStripMenuItem";
            this.payrollAndDeductionsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.payrollAndDeductionsToolStripMenuItem.Text = "Payroll Deductions";
            // 
            // ctx403B
            // 
            this.ctx403B.Name = "ctx403B";
            this.ctx403B.Size = new System.Drawing.Size(264, 22);
            this.ctx403B.Text = "403B (Annuity)";
            // 
            // ctxPreTaxDeduction
            // 
            this.ctxPreTaxDeduction.Name = "ctxPreTaxDeduction";
            this.ctxPreTaxDeduction.Size = new System.Drawing.Size(264, 22);
            this.ctxPreTaxDeduction.Text = "Pre-Tax Deduction (Reduced Fringe)";
            // 
            // ctxAfterTaxDeduction
            // 
            this.ctxAfterTaxDeduction.Name = "ctxAfterTaxDeduction";
            this.ctxAfterTaxDeduction.Size = new System.Drawing.Size(264, 22);
            this.ctxAfterTaxDeduction.Text = "After Tax Deduction";
            // 
            // ctxAdditionalFed
            // 
            this.ctxAdditionalFed.Name = "ctxAdditionalFed";
            this.ctxAdditionalFed.Size = new System.Drawing.Size(264, 22);
            this.ctxAdditionalFed.Text = "Additional Federal Tax";
            // 
            // ctxAdditionalState
            // 
            this.ctxAdditionalState.Name = "ctxAdditionalState";
            this.ctxAdditionalState.Size = new System.Drawing.Size(264, 22);
            this.ctxAdditionalState.Text = "Additional State Tax";
            // 
            // payrollIncomeToolStripMenuItem
            // 
            this.payrollIncomeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxMonthlySalary,
            this.ctxHours,
            this.ctxSalaryAdjustment,
            this.ctxFlexibleCash});
            this.payrollIncomeToolStripMenuItem.Name = "payrollIncomeToolStripMenuItem";
            this.payrollIncomeToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.payrollIncomeToolStripMenuItem.Text = "Payroll Income";
            // 
            // ctxMonthlySalary
            // 
            this.ctxMonthlySalary.Name = "ctxMonthlySalary";
            this.ctxMonthlySalary.Size = new System.Drawing.Size(191, 22);
            this.ctxMonthlySalary.Text = "Monthly Salary";
            // 
            // ctxHours
            // 
            this.ctxHours.Name = "ctxHours";
            this.ctxHours.Size = new System.Drawing.Size(191, 22);
            this.ctxHours.Text = "Hourly Entry";
            // 
            // ctxSalaryAdjustment
            // 
            this.ctxSalaryAdjustment.Name = "ctxSalaryAdjustment";
            this.ctxSalaryAdjustment.Size = new System.Drawing.Size(191, 22);
            this.ctxSalaryAdjustment.Text = "Salary Adjustment";
            // 
            // ctxFlexibleCash
            // 
            this.ctxFlexibleCash.Name = "ctxFlexibleCash";
            this.ctxFlexibleCash.Size = new System.Drawing.Size(191, 22);
            this.ctxFlexibleCash.Text = "Flexible Benefit - Cash";
            // 
            // payrollFringesToolStripMenuItem
            // 
            this.payrollFringesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxTrueFringe,
            this.ctxFlexibleFringe,
            this.ctxTaxableBenefits});
            this.payrollFringesToolStripMenuItem.Name = "payrollFringesToolStripMenuItem";
            this.payrollFringesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.payrollFringesToolStripMenuItem.Text = "Payroll Fringes";
            // 
            // ctxTrueFringe
            // 
            this.ctxTrueFringe.Name = "ctxTrueFringe";
            this.ctxTrueFringe.Size = new System.Drawing.Size(246, 22);
            this.ctxTrueFringe.Text = "True Fringe Benefit (District Paid)";
            // 
            // ctxFlexibleFringe
            // 
            this.ctxFlexibleFringe.Name = "ctxFlexibleFringe";
            this.ctxFlexibleFringe.Size = new System.Drawing.Size(246, 22);
            this.ctxFlexibleFringe.Text = "Flexible Benefit - Fringe";
            // 
            // ctxTaxableBenefits
            // 
            this.ctxTaxableBenefits.Name = "ctxTaxableBenefits";
            this.ctxTaxableBenefits.Size = new System.Drawing.Size(246, 22);
            this.ctxTaxableBenefits.Text = "Taxable Benefits";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(266, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // ctxHourlyAllGroupsCSVImport
            // 
            this.ctxHourlyAllGroupsCSVImport.Name = "ctxHourlyAllGroupsCSVImport";
            this.ctxHourlyAllGroupsCSVImport.Size = new System.Drawing.Size(269, 22);
            this.ctxHourlyAllGroupsCSVImport.Text = "Hourly Entry All Groups (CSV import)";
            this.ctxHourlyAllGroupsCSVImport.Visible = false;
            // 
            // flxPayees
            // 
            this.flxPayees.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxPayees.AllowEditing = false;
            this.flxPayees.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.flxPayees.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxPayees.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.flxPayees.Location = new System.Drawing.Point(244, 36);
            this.flxPayees.Name = "flxPayees";
            this.flxPayees.Rows.Count = 1;
            this.flxPayees.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxPayees.Size = new System.Drawing.Size(768, 441);
            this.flxPayees.TabIndex = 53;
            this.c1ThemeController1.SetTheme(this.flxPayees, "(default)");
            this.flxPayees.DoubleClick += new System.EventHandler(this.flxPayees_DoubleClick);
            // 
            // lblVendorSelectInfo
            // 
            this.lblVendorSelectInfo.AutoSize = true;
            this.lblVendorSelectInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblVendorSelectInfo.Location = new System.Drawing.Point(240, 12);
            this.lblVendorSelectInfo.Name = "lblVendorSelectInfo";
            this.lblVendorSelectInfo.Size = new System.Drawing.Size(154, 20);
            this.lblVendorSelectInfo.TabIndex = 54;
            this.lblVendorSelectInfo.Text = "Select Vendor Name:";
            this.c1ThemeController1.SetTheme(this.lblVendorSelectInfo, "(default)");
            // 
            // lblPayeeSelect
            // 
            this.lblPayeeSelect.AutoSize = true;
            this.lblPayeeSelect.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblPayeeSelect.Location = new System.Drawing.Point(8, 144);
            this.lblPayeeSelect.Name = "lblPayeeSelect";
            this.lblPayeeSelect.Size = new System.Drawing.Size(145, 20);
            this.lblPayeeSelect.TabIndex = 55;
            this.lblPayeeSelect.Text = "Select Vendor Type:";
            this.c1ThemeController1.SetTheme(this.lblPayeeSelect, "(default)");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(836, 498);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(176, 31);
            this.btnExit.TabIndex = 56;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(503, 498);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(156, 31);
            this.btnNext.TabIndex = 57;
            this.btnNext.Text = "Next";
            this.c1ThemeController1.SetTheme(this.btnNext, "(default)");
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Enabled = false;
            this.btnBack.Location = new System.Drawing.Point(341, 498);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(156, 31);
            this.btnBack.TabIndex = 58;
            this.btnBack.Text = "Back";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1ThemeController1.SetTheme(this.btnBack, "(default)");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // chkShowArchivedVendors
            // 
            this.chkShowArchivedVendors.AutoSize = true;
            this.chkShowArchivedVendors.Location = new System.Drawing.Point(28, 454);
            this.chkShowArchivedVendors.Name = "chkShowArchivedVendors";
            this.chkShowArchivedVendors.Size = new System.Drawing.Size(183, 24);
            this.chkShowArchivedVendors.TabIndex = 59;
            this.chkShowArchivedVendors.Text = "Show Archived Vendors";
            this.c1ThemeController1.SetTheme(this.chkShowArchivedVendors, "(default)");
            this.chkShowArchivedVendors.UseVisualStyleBackColor = true;
            this.chkShowArchivedVendors.CheckedChanged += new System.EventHandler(this.chkShowArchivedVendors_CheckedChanged);
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.pnlHourlyCSV);
            this.pnlAction.Controls.Add(this.flxEmployees);
            this.pnlAction.Controls.Add(this.txtEmployeeSearch);
            this.pnlAction.Controls.Add(this.btnOptions);
            this.pnlAction.Controls.Add(this.cboAvailPONums);
            this.pnlAction.Controls.Add(this.btnSaveEncnum);
            this.pnlAction.Controls.Add(this.btnDetailEdit);
            this.pnlAction.Controls.Add(this.lblEncNumber);
            this.pnlAction.Controls.Add(this.chkBlanket);
            this.pnlAction.Controls.Add(this.btnCheckView);
            this.pnlAction.Controls.Add(this.btnMassChange);
            this.pnlAction.Controls.Add(this.btnRemove);
            this.pnlAction.Controls.Add(this.btnViewPayrollDetail);
            this.pnlAction.Controls.Add(this.btnAdd);
            this.pnlAction.Controls.Add(this.btnPrint);
            this.pnlAction.Controls.Add(this.lblEmployeeSearch);
            this.pnlAction.Location = new System.Drawing.Point(2, 2);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(1023, 475);
            this.pnlAction.TabIndex = 60;
            this.c1ThemeController1.SetTheme(this.pnlAction, "(default)");
            this.pnlAction.Visible = false;
            // 
            // pnlHourlyCSV
            // 
            this.pnlHourlyCSV.Controls.Add(this.btnPrintImportReports);
            this.pnlHourlyCSV.Controls.Add(this.btnImport);
            this.pnlHourlyCSV.Controls.Add(this.lblInfo);
            this.pnlHourlyCSV.Location = new System.Drawing.Point(439, 1);
            this.pnlHourlyCSV.Name = "pnlHourlyCSV";
            this.pnlHourlyCSV.Size = new System.Drawing.Size(573, 49);
            this.pnlHourlyCSV.TabIndex = 72;
            this.c1ThemeController1.SetTheme(this.pnlHourlyCSV, "(default)");
            this.pnlHourlyCSV.Visible = false;
            // 
            // btnPrintImportReports
            // 
            this.btnPrintImportReports.Location = new System.Drawing.Point(268, 16);
            this.btnPrintImportReports.Name = "btnPrintImportReports";
            this.btnPrintImportReports.Size = new System.Drawing.Size(167, 28);
            this.btnPrintImportReports.TabIndex = 58;
            this.btnPrintImportReports.Text = "Print Import Reports";
            this.c1ThemeController1.SetTheme(this.btnPrintImportReports, "(default)");
            this.btnPrintImportReports.UseVisualStyleBackColor = true;
            this.btnPrintImportReports.Click += new System.EventHandler(this.btnPrintImportReports_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(441, 16);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(129, 28);
            this.btnImport.TabIndex = 57;
            this.btnImport.Text = "Import Hours";
            this.c1ThemeController1.SetTheme(this.btnImport, "(default)");
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point);
            this.lblInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblInfo.Location = new System.Drawing.Point(370, 20);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(200, 21);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Click for more Information";
            this.lblInfo.Visible = false;
            // 
            // flxEmployees
            // 
            this.flxEmployees.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxEmployees.AllowFiltering = true;
            this.flxEmployees.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.flxEmployees.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.flxEmployees.Font = new System.Drawing.Font("Segoe UI", 12F);
            aggregateDefinition1.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition1.Column = 5;
            aggregateDefinition2.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition2.Column = 4;
            footerDescription1.Aggregates.Add(aggregateDefinition1);
            footerDescription1.Aggregates.Add(aggregateDefinition2);
            this.flxEmployees.Footers.Descriptions.Add(footerDescription1);
            this.flxEmployees.Footers.Fixed = true;
            this.flxEmployees.Location = new System.Drawing.Point(15, 53);
            this.flxEmployees.Name = "flxEmployees";
            this.flxEmployees.Rows.Count = 30;
            this.flxEmployees.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxEmployees.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.EditorOnly;
            this.flxEmployees.Size = new System.Drawing.Size(997, 369);
            this.flxEmployees.TabIndex = 54;
            this.c1ThemeController1.SetTheme(this.flxEmployees, "(default)");
            this.flxEmployees.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxEmployees_AfterSort);
            this.flxEmployees.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxEmployees_MouseEnterCell);
            this.flxEmployees.RowColChange += new System.EventHandler(this.flxEmployees_RowColChange);
            this.flxEmployees.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxEmployees_AfterEdit);
            this.flxEmployees.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxEmployees_OwnerDrawCell);
            this.flxEmployees.Click += new System.EventHandler(this.flxEmployees_Click);
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(15, 26);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(252, 27);
            this.txtEmployeeSearch.TabIndex = 55;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(273, 25);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(156, 28);
            this.btnOptions.TabIndex = 56;
            this.btnOptions.Text = "Grid Options";
            this.c1ThemeController1.SetTheme(this.btnOptions, "(default)");
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // cboAvailPONums
            // 
            this.cboAvailPONums.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAvailPONums.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboAvailPONums.FormattingEnabled = true;
            this.cboAvailPONums.Location = new System.Drawing.Point(887, 21);
            this.cboAvailPONums.Name = "cboAvailPONums";
            this.cboAvailPONums.Size = new System.Drawing.Size(82, 28);
            this.cboAvailPONums.TabIndex = 65;
            this.c1ThemeController1.SetTheme(this.cboAvailPONums, "(default)");
            this.cboAvailPONums.Visible = false;
            this.cboAvailPONums.SelectedIndexChanged += new System.EventHandler(this.cboAvailPONums_SelectedIndexChanged);
            // 
            // btnSaveEncnum
            // 
            this.btnSaveEncnum.Image = global::TrendsPayrollQuickEntry.Properties.Resources.Save_1;
            this.btnSaveEncnum.Location = new System.Drawing.Point(975, 21);
            this.btnSaveEncnum.Name = "btnSaveEncnum";
            this.btnSaveEncnum.Size = new System.Drawing.Size(37, 30);
            this.btnSaveEncnum.TabIndex = 66;
            this.c1ThemeController1.SetTheme(this.btnSaveEncnum, "(default)");
            this.btnSaveEncnum.UseVisualStyleBackColor = true;
            this.btnSaveEncnum.Visible = false;
            this.btnSaveEncnum.Click += new System.EventHandler(this.btnSaveEncnum_Click);
            // 
            // btnDetailEdit
            // 
            this.btnDetailEdit.Location = new System.Drawing.Point(501, 441);
            this.btnDetailEdit.Name = "btnDetailEdit";
            this.btnDetailEdit.Size = new System.Drawing.Size(156, 31);
            this.btnDetailEdit.TabIndex = 69;
            this.btnDetailEdit.Text = "Detail Edit";
            this.c1ThemeController1.SetTheme(this.btnDetailEdit, "(default)");
            this.btnDetailEdit.UseVisualStyleBackColor = true;
            this.btnDetailEdit.Click += new System.EventHandler(this.btnDetailEdit_Click);
            // 
            // lblEncNumber
            // 
            this.lblEncNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblEncNumber.Location = new System.Drawing.Point(435, 26);
            this.lblEncNumber.Name = "lblEncNumber";
            this.lblEncNumber.Size = new System.Drawing.Size(446, 21);
            this.lblEncNumber.TabIndex = 68;
            this.lblEncNumber.Text = "Assign Encumbrance Number";
            this.lblEncNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblEncNumber, "(default)");
            this.lblEncNumber.Visible = false;
            // 
            // chkBlanket
            // 
            this.chkBlanket.AutoSize = true;
            this.chkBlanket.Location = new System.Drawing.Point(887, -3);
            this.chkBlanket.Name = "chkBlanket";
            this.chkBlanket.Size = new System.Drawing.Size(77, 24);
            this.chkBlanket.TabIndex = 67;
            this.chkBlanket.Text = "Blanket";
            this.c1ThemeController1.SetTheme(this.chkBlanket, "(default)");
            this.chkBlanket.UseVisualStyleBackColor = true;
            this.chkBlanket.Visible = false;
            this.chkBlanket.CheckedChanged += new System.EventHandler(this.chkBlanket_CheckedChanged);
            // 
            // btnCheckView
            // 
            this.btnCheckView.Location = new System.Drawing.Point(339, 441);
            this.btnCheckView.Name = "btnCheckView";
            this.btnCheckView.Size = new System.Drawing.Size(156, 31);
            this.btnCheckView.TabIndex = 63;
            this.btnCheckView.Text = "Check View";
            this.c1ThemeController1.SetTheme(this.btnCheckView, "(default)");
            this.btnCheckView.UseVisualStyleBackColor = true;
            this.btnCheckView.Click += new System.EventHandler(this.btnCheckView_Click);
            // 
            // btnMassChange
            // 
            this.btnMassChange.Location = new System.Drawing.Point(674, 441);
            this.btnMassChange.Name = "btnMassChange";
            this.btnMassChange.Size = new System.Drawing.Size(156, 31);
            this.btnMassChange.TabIndex = 62;
            this.btnMassChange.Text = "Mass Change";
            this.c1ThemeController1.SetTheme(this.btnMassChange, "(default)");
            this.btnMassChange.UseVisualStyleBackColor = true;
            this.btnMassChange.Click += new System.EventHandler(this.btnMassChange_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(836, 441);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(85, 31);
            this.btnRemove.TabIndex = 60;
            this.btnRemove.Text = "Remove";
            this.c1ThemeController1.SetTheme(this.btnRemove, "(default)");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnViewPayrollDetail
            // 
            this.btnViewPayrollDetail.Location = new System.Drawing.Point(177, 441);
            this.btnViewPayrollDetail.Name = "btnViewPayrollDetail";
            this.btnViewPayrollDetail.Size = new System.Drawing.Size(156, 31);
            this.btnViewPayrollDetail.TabIndex = 61;
            this.btnViewPayrollDetail.Text = "Detail View";
            this.c1ThemeController1.SetTheme(this.btnViewPayrollDetail, "(default)");
            this.btnViewPayrollDetail.UseVisualStyleBackColor = true;
            this.btnViewPayrollDetail.Click += new System.EventHandler(this.btnViewPayrollDetail_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(927, 441);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 31);
            this.btnAdd.TabIndex = 59;
            this.btnAdd.Text = "Add";
            this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(15, 441);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(156, 31);
            this.btnPrint.TabIndex = 58;
            this.btnPrint.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblEmployeeSearch
            // 
            this.lblEmployeeSearch.AutoSize = true;
            this.lblEmployeeSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblEmployeeSearch.Location = new System.Drawing.Point(11, 1);
            this.lblEmployeeSearch.Name = "lblEmployeeSearch";
            this.lblEmployeeSearch.Size = new System.Drawing.Size(363, 20);
            this.lblEmployeeSearch.TabIndex = 57;
            this.lblEmployeeSearch.Text = "Search By Employee Name/Encumbrance Number:";
            this.c1ThemeController1.SetTheme(this.lblEmployeeSearch, "(default)");
            // 
            // ctxPrint
            // 
            this.ctxPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printGridToolStripMenuItem,
            this.saveGridToolStripMenuItem,
            this.saveGridExcelToolStripMenuItem});
            this.ctxPrint.Name = "ctxPrint";
            this.ctxPrint.Size = new System.Drawing.Size(159, 70);
            this.c1ThemeController1.SetTheme(this.ctxPrint, "(default)");
            // 
            // printGridToolStripMenuItem
            // 
            this.printGridToolStripMenuItem.Name = "printGridToolStripMenuItem";
            this.printGridToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.printGridToolStripMenuItem.Text = "Print Grid";
            this.printGridToolStripMenuItem.Click += new System.EventHandler(this.printGridToolStripMenuItem_Click);
            // 
            // saveGridToolStripMenuItem
            // 
            this.saveGridToolStripMenuItem.Name = "saveGridToolStripMenuItem";
            this.saveGridToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.saveGridToolStripMenuItem.Text = "Save Grid(CSV)";
            this.saveGridToolStripMenuItem.Click += new System.EventHandler(this.saveGridToolStripMenuItem_Click);
            // 
            // saveGridExcelToolStripMenuItem
            // 
            this.saveGridExcelToolStripMenuItem.Name = "saveGridExcelToolStripMenuItem";
            this.saveGridExcelToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.saveGridExcelToolStripMenuItem.Text = "Save Grid(Excel)";
            this.saveGridExcelToolStripMenuItem.Click += new System.EventHandler(this.saveGridExcelToolStripMenuItem_Click);
            // 
            // lblEmployeeGridCount
            // 
            this.lblEmployeeGridCount.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblEmployeeGridCount.Location = new System.Drawing.Point(15, 503);
            this.lblEmployeeGridCount.Name = "lblEmployeeGridCount";
            this.lblEmployeeGridCount.Size = new System.Drawing.Size(156, 20);
            this.lblEmployeeGridCount.TabIndex = 62;
            this.lblEmployeeGridCount.Text = "Employees Displayed";
            this.lblEmployeeGridCount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblEmployeeGridCount, "(default)");
            this.lblEmployeeGridCount.Visible = false;
            // 
            // ctxGridOptions
            // 
            this.ctxGridOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllUnarchivedEmployeesToolStripMenuItem,
            this.showAllEmployeesToolStripMenuItem,
            this.showArchivedEmployeesOnlyToolStripMenuItem,
            this.toolStripSeparator1,
            this.showAllCertTypesmenuItem,
            this.showCertifiedOnlyMenuItem,
            this.ShowAllNonCertMenuItem,
            this.toolStripSeparator2,
            this.mnuHide0Enc,
            this.toolStripSeparator4,
            this.tsTextBox,
            this.cboPayrollSelGroups,
            this.tsSelectionGroupWizard});
            this.ctxGridOptions.Name = "ctxGridOptions";
            this.ctxGridOptions.Size = new System.Drawing.Size(268, 241);
            this.c1ThemeController1.SetTheme(this.ctxGridOptions, "(default)");
            // 
            // showAllUnarchivedEmployeesToolStripMenuItem
            // 
            this.showAllUnarchivedEmployeesToolStripMenuItem.Checked = true;
            this.showAllUnarchivedEmployeesToolStripMenuItem.CheckOnClick = true;
            this.showAllUnarchivedEmployeesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showAllUnarchivedEmployeesToolStripMenuItem.Name = "showAllUnarchivedEmployeesToolStripMenuItem";
            this.showAllUnarchivedEmployeesToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.showAllUnarchivedEmployeesToolStripMenuItem.Text = "Show all Unarchived Employees";
            this.showAllUnarchivedEmployeesToolStripMenuItem.Click += new System.EventHandler(this.showAllUnarchivedEmployeesToolStripMenuItem_Click);
            // 
            // showAllEmployeesToolStripMenuItem
            // 
            this.showAllEmployeesToolStripMenuItem.CheckOnClick = true;
            this.showAllEmployeesToolStripMenuItem.Name = "showAllEmployeesToolStripMenuItem";
            this.showAllEmployeesToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.showAllEmployeesToolStripMenuItem.Text = "Show all Employees";
            this.showAllEmployeesToolStripMenuItem.Click += new System.EventHandler(this.showAllEmployeesToolStripMenuItem_Click);
            // 
            // showArchivedEmployeesOnlyToolStripMenuItem
            // 
            this.showArchivedEmployeesOnlyToolStripMenuItem.CheckOnClick = true;
            this.showArchivedEmployeesOnlyToolStripMenuItem.Name = "showArchivedEmployeesOnlyToolStripMenuItem";
            this.showArchivedEmployeesOnlyToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.showArchivedEmployeesOnlyToolStripMenuItem.Text = "Show Archived Employees Only";
            this.showArchivedEmployeesOnlyToolStripMenuItem.Click += new System.EventHandler(this.showArchivedEmployeesOnlyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(264, 6);
            // 
            // showAllCertTypesmenuItem
            // 
            this.showAllCertTypesmenuItem.Checked = true;
            this.showAllCertTypesmenuItem.CheckOnClick = true;
            this.showAllCertTypesmenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showAllCertTypesmenuItem.Name = "showAllCertTypesmenuItem";
            this.showAllCertTypesmenuItem.Size = new System.Drawing.Size(267, 22);
            this.showAllCertTypesmenuItem.Text = "Show all Certified Types";
            this.showAllCertTypesmenuItem.Click += new System.EventHandler(this.showAllCertTypesmenuItem_Click);
            // 
            // showCertifiedOnlyMenuItem
            // 
            this.showCertifiedOnlyMenuItem.CheckOnClick = true;
            this.showCertifiedOnlyMenuItem.Name = "showCertifiedOnlyMenuItem";
            this.showCertifiedOnlyMenuItem.Size = new System.Drawing.Size(267, 22);
            this.showCertifiedOnlyMenuItem.Text = "Show Certified Employees Only";
            this.showCertifiedOnlyMenuItem.Click += new System.EventHandler(this.showCertifiedOnlyMenuItem_Click);
            // 
            // ShowAllNonCertMenuItem
            // 
            this.ShowAllNonCertMenuItem.CheckOnClick = true;
            this.ShowAllNonCertMenuItem.Name = "ShowAllNonCertMenuItem";
            this.ShowAllNonCertMenuItem.Size = new System.Drawing.Size(267, 22);
            this.ShowAllNonCertMenuItem.Text = "Show Non-Certified Employees Only";
            this.ShowAllNonCertMenuItem.Click += new System.EventHandler(this.ShowAllNonCertMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(264, 6);
            // 
            // mnuHide0Enc
            // 
            this.mnuHide0Enc.CheckOnClick = true;
            this.mnuHide0Enc.Name = "mnuHide0Enc";
            this.mnuHide0Enc.Size = new System.Drawing.Size(267, 22);
            this.mnuHide0Enc.Text = "Hide 0 Encumbrance Lines";
            this.mnuHide0Enc.Click += new System.EventHandler(this.hide0EncumbranceLinesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(264, 6);
            // 
            // tsTextBox
            // 
            this.tsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tsTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tsTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.tsTextBox.Name = "tsTextBox";
            this.tsTextBox.ReadOnly = true;
            this.tsTextBox.Size = new System.Drawing.Size(200, 16);
            this.tsTextBox.Text = "Filter by selection Group:";
            // 
            // cboPayrollSelGroups
            // 
            this.cboPayrollSelGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPayrollSelGroups.Name = "cboPayrollSelGroups";
            this.cboPayrollSelGroups.Size = new System.Drawing.Size(121, 23);
            this.cboPayrollSelGroups.DropDown += new System.EventHandler(this.cbPayrollSelGroups_DropDown);
            this.cboPayrollSelGroups.SelectedIndexChanged += new System.EventHandler(this.cboPayrollSelGroups_SelectedIndexChanged);
            // 
            // tsSelectionGroupWizard
            // 
            this.tsSelectionGroupWizard.Name = "tsSelectionGroupWizard";
            this.tsSelectionGroupWizard.Size = new System.Drawing.Size(267, 22);
            this.tsSelectionGroupWizard.Text = "Setup Employee Selection Groups";
            this.tsSelectionGroupWizard.Click += new System.EventHandler(this.tsSelectionGroupWizard_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSave.Location = new System.Drawing.Point(674, 498);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(156, 31);
            this.btnSave.TabIndex = 63;
            this.btnSave.Text = "Save Changes";
            this.c1ThemeController1.SetTheme(this.btnSave, "(default)");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbMassChange
            // 
            this.gbMassChange.Controls.Add(this.cboObjectCode);
            this.gbMassChange.Controls.Add(this.cboJobCode);
            this.gbMassChange.Controls.Add(this.cboHourlyField);
            this.gbMassChange.Controls.Add(this.txtAllChange);
            this.gbMassChange.Controls.Add(this.txtTo);
            this.gbMassChange.Controls.Add(this.txtFrom);
            this.gbMassChange.Controls.Add(this.label1);
            this.gbMassChange.Controls.Add(this.chkChangeObject);
            this.gbMassChange.Controls.Add(this.lblTo);
            this.gbMassChange.Controls.Add(this.lblFrom);
            this.gbMassChange.Controls.Add(this.rbChangeTo);
            this.gbMassChange.Controls.Add(this.rbValToVal);
            this.gbMassChange.Controls.Add(this.chkChangeJob);
            this.gbMassChange.Controls.Add(this.btnMassChangeExecute);
            this.gbMassChange.Controls.Add(this.btnHide);
            this.gbMassChange.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbMassChange.Location = new System.Drawing.Point(1021, 3);
            this.gbMassChange.Name = "gbMassChange";
            this.gbMassChange.Size = new System.Drawing.Size(200, 526);
            this.gbMassChange.TabIndex = 64;
            this.gbMassChange.TabStop = false;
            this.gbMassChange.Text = "Mass changes";
            this.c1ThemeController1.SetTheme(this.gbMassChange, "(default)");
            // 
            // cboObjectCode
            // 
            this.cboObjectCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObjectCode.Enabled = false;
            this.cboObjectCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboObjectCode.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.cboObjectCode.FormattingEnabled = true;
            this.cboObjectCode.Location = new System.Drawing.Point(86, 249);
            this.cboObjectCode.Name = "cboObjectCode";
            this.cboObjectCode.Size = new System.Drawing.Size(77, 28);
            this.cboObjectCode.TabIndex = 77;
            this.c1ThemeController1.SetTheme(this.cboObjectCode, "(default)");
            // 
            // cboJobCode
            // 
            this.cboJobCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJobCode.Enabled = false;
            this.cboJobCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboJobCode.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.cboJobCode.FormattingEnabled = true;
            this.cboJobCode.Location = new System.Drawing.Point(86, 342);
            this.cboJobCode.Name = "cboJobCode";
            this.cboJobCode.Size = new System.Drawing.Size(77, 28);
            this.cboJobCode.TabIndex = 67;
            this.c1ThemeController1.SetTheme(this.cboJobCode, "(default)");
            // 
            // cboHourlyField
            // 
            this.cboHourlyField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHourlyField.Enabled = false;
            this.cboHourlyField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboHourlyField.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.cboHourlyField.FormattingEnabled = true;
            this.cboHourlyField.Items.AddRange(new object[] {
            "Regular Hours",
            "OT Hours",
            "Regular Rate",
            "OT Rate"});
            this.cboHourlyField.Location = new System.Drawing.Point(10, 402);
            this.cboHourlyField.Name = "cboHourlyField";
            this.cboHourlyField.Size = new System.Drawing.Size(184, 28);
            this.cboHourlyField.TabIndex = 79;
            this.c1ThemeController1.SetTheme(this.cboHourlyField, "(default)");
            // 
            // txtAllChange
            // 
            this.txtAllChange.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtAllChange.Location = new System.Drawing.Point(6, 149);
            this.txtAllChange.MaxLength = 13;
            this.txtAllChange.Name = "txtAllChange";
            this.txtAllChange.ReadOnly = true;
            this.txtAllChange.Size = new System.Drawing.Size(92, 27);
            this.txtAllChange.TabIndex = 75;
            this.txtAllChange.Text = "0.00";
            this.txtAllChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtAllChange, "(default)");
            // 
            // txtTo
            // 
            this.txtTo.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtTo.Location = new System.Drawing.Point(104, 75);
            this.txtTo.MaxLength = 13;
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(92, 27);
            this.txtTo.TabIndex = 74;
            this.txtTo.Text = "0.00";
            this.txtTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTo, "(default)");
            // 
            // txtFrom
            // 
            this.txtFrom.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtFrom.Location = new System.Drawing.Point(6, 75);
            this.txtFrom.MaxLength = 13;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(92, 27);
            this.txtFrom.TabIndex = 72;
            this.txtFrom.Text = "0.00";
            this.txtFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtFrom, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.label1.Location = new System.Drawing.Point(6, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 20);
            this.label1.TabIndex = 80;
            this.label1.Text = "Hourly field to change:";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // chkChangeObject
            // 
            this.chkChangeObject.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.chkChangeObject.Location = new System.Drawing.Point(23, 184);
            this.chkChangeObject.Name = "chkChangeObject";
            this.chkChangeObject.Size = new System.Drawing.Size(171, 94);
            this.chkChangeObject.TabIndex = 76;
            this.chkChangeObject.Text = "Only Change Selected Object Code";
            this.c1ThemeController1.SetTheme(this.chkChangeObject, "(default)");
            this.chkChangeObject.UseVisualStyleBackColor = true;
            this.chkChangeObject.CheckedChanged += new System.EventHandler(this.chkChangeObject_CheckedChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.lblTo.Location = new System.Drawing.Point(100, 51);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(28, 20);
            this.lblTo.TabIndex = 73;
            this.lblTo.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo, "(default)");
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.lblFrom.Location = new System.Drawing.Point(6, 51);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(46, 20);
            this.lblFrom.TabIndex = 71;
            this.lblFrom.Text = "From:";
            this.c1ThemeController1.SetTheme(this.lblFrom, "(default)");
            // 
            // rbChangeTo
            // 
            this.rbChangeTo.AutoSize = true;
            this.rbChangeTo.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.rbChangeTo.Location = new System.Drawing.Point(23, 118);
            this.rbChangeTo.Name = "rbChangeTo";
            this.rbChangeTo.Size = new System.Drawing.Size(119, 24);
            this.rbChangeTo.TabIndex = 70;
            this.rbChangeTo.Text = "Change All To";
            this.c1ThemeController1.SetTheme(this.rbChangeTo, "(default)");
            this.rbChangeTo.UseVisualStyleBackColor = true;
            this.rbChangeTo.CheckedChanged += new System.EventHandler(this.rbChangeTo_CheckedChanged);
            // 
            // rbValToVal
            // 
            this.rbValToVal.AutoSize = true;
            this.rbValToVal.Checked = true;
            this.rbValToVal.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.rbValToVal.Location = new System.Drawing.Point(23, 27);
            this.rbValToVal.Name = "rbValToVal";
            this.rbValToVal.Size = new System.Drawing.Size(121, 24);
            this.rbValToVal.TabIndex = 69;
            this.rbValToVal.TabStop = true;
            this.rbValToVal.Text = "Value to Value";
            this.c1ThemeController1.SetTheme(this.rbValToVal, "(default)");
            this.rbValToVal.UseVisualStyleBackColor = true;
            this.rbValToVal.CheckedChanged += new System.EventHandler(this.rbValToVal_CheckedChanged);
            // 
            // chkChangeJob
            // 
            this.chkChangeJob.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.chkChangeJob.Location = new System.Drawing.Point(23, 276);
            this.chkChangeJob.Name = "chkChangeJob";
            this.chkChangeJob.Size = new System.Drawing.Size(140, 95);
            this.chkChangeJob.TabIndex = 66;
            this.chkChangeJob.Text = "Only Change Selected Job Code";
            this.c1ThemeController1.SetTheme(this.chkChangeJob, "(default)");
            this.chkChangeJob.UseVisualStyleBackColor = true;
            this.chkChangeJob.CheckedChanged += new System.EventHandler(this.chkChangeJob_CheckedChanged);
            // 
            // btnMassChangeExecute
            // 
            this.btnMassChangeExecute.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.btnMassChangeExecute.Location = new System.Drawing.Point(6, 487);
            this.btnMassChangeExecute.Name = "btnMassChangeExecute";
            this.btnMassChangeExecute.Size = new System.Drawing.Size(188, 31);
            this.btnMassChangeExecute.TabIndex = 64;
            this.btnMassChangeExecute.Text = "Update Grid";
            this.c1ThemeController1.SetTheme(this.btnMassChangeExecute, "(default)");
            this.btnMassChangeExecute.UseVisualStyleBackColor = true;
            this.btnMassChangeExecute.Click += new System.EventHandler(this.btnMassChangeExecute_Click);
            // 
            // btnHide
            // 
            this.btnHide.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.btnHide.Location = new System.Drawing.Point(6, 454);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(188, 31);
            this.btnHide.TabIndex = 63;
            this.btnHide.Text = "Hide";
            this.c1ThemeController1.SetTheme(this.btnHide, "(default)");
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // pnlLine
            // 
            this.pnlLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLine.Location = new System.Drawing.Point(0, 483);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(1250, 1);
            this.pnlLine.TabIndex = 61;
            this.c1ThemeController1.SetTheme(this.pnlLine, "(default)");
            // 
            // ctxPrintImport
            // 
            this.ctxPrintImport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxPrintInvalid,
            this.ctxPrintValid});
            this.ctxPrintImport.Name = "ctxPrintImport";
            this.ctxPrintImport.Size = new System.Drawing.Size(168, 48);
            this.c1ThemeController1.SetTheme(this.ctxPrintImport, "(default)");
            // 
            // ctxPrintInvalid
            // 
            this.ctxPrintInvalid.Name = "ctxPrintInvalid";
            this.ctxPrintInvalid.Size = new System.Drawing.Size(167, 22);
            this.ctxPrintInvalid.Text = "Print Invalid Lines";
            this.ctxPrintInvalid.Click += new System.EventHandler(this.ctxPrintInvalid_Click);
            // 
            // ctxPrintValid
            // 
            this.ctxPrintValid.Name = "ctxPrintValid";
            this.ctxPrintValid.Size = new System.Drawing.Size(167, 22);
            this.ctxPrintValid.Text = "Print Valid Lines";
            this.ctxPrintValid.Click += new System.EventHandler(this.ctxPrintValid_Click);
            // 
            // c1SlblTips
            // 
            this.c1SlblTips.Location = new System.Drawing.Point(12, 221);
            this.c1SlblTips.Name = "c1SlblTips";
            this.c1SlblTips.Size = new System.Drawing.Size(226, 230);
            this.c1SlblTips.TabIndex = 65;
            this.c1SlblTips.Text = resources.GetString("c1SlblTips.Text");
            this.c1ThemeController1.SetTheme(this.c1SlblTips, "(default)");
            this.c1SlblTips.UseMnemonic = true;
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.IsBalloon = true;
            // 
            // Com1Open
            // 
            this.Com1Open.FileName = "Please Select File";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 537);
            this.Controls.Add(this.pnlAction);
            this.Controls.Add(this.btnPayeeMenu);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.cboGroup);
            this.Controls.Add(this.flxPayees);
            this.Controls.Add(this.gbMassChange);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblEmployeeGridCount);
            this.Controls.Add(this.pnlLine);
            this.Controls.Add(this.chkShowArchivedVendors);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblPayeeSelect);
            this.Controls.Add(this.lblVendorSelectInfo);
            this.Controls.Add(this.lblGroupSelect);
            this.Controls.Add(this.lblFiscalYear);
            this.Controls.Add(this.c1SlblTips);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payroll Quick Entry";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.ctxPayees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxPayees)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.pnlHourlyCSV.ResumeLayout(false);
            this.pnlHourlyCSV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxEmployees)).EndInit();
            this.ctxPrint.ResumeLayout(false);
            this.ctxGridOptions.ResumeLayout(false);
            this.ctxGridOptions.PerformLayout();
            this.gbMassChange.ResumeLayout(false);
            this.gbMassChange.PerformLayout();
            this.ctxPrintImport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
