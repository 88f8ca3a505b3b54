using System;

namespace TrendsPayrollEmail.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required Method for Designer Support - do not modify
        /// the contents of this Method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.txtTab4Message = new System.Windows.Forms.TextBox();
            this.lblTab4Txt1 = new System.Windows.Forms.Label();
            this.c1Tab2Employees = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1Tab1Employee = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.dtpReleaseDate = new C1.Win.Calendar.C1DateEdit();
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.lblTab1TxtEmployeeId = new System.Windows.Forms.Label();
            this.btnTab1SaveEmail = new System.Windows.Forms.Button();
            this.btnTab1TestEmail = new System.Windows.Forms.Button();
            this.lblTab1Txt1 = new System.Windows.Forms.Label();
            this.lblTab1Txt2 = new System.Windows.Forms.Label();
            this.c1Tab1Checks = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtTab1Email = new System.Windows.Forms.TextBox();
            this.btnTab1Exit = new System.Windows.Forms.Button();
            this.btnTab1Print = new System.Windows.Forms.Button();
            this.btnTab1Email = new System.Windows.Forms.Button();
            this.lblTab2Txt2 = new System.Windows.Forms.Label();
            this.linkUtoZ = new System.Windows.Forms.LinkLabel();
            this.linkRtoT = new System.Windows.Forms.LinkLabel();
            this.linkMtoQ = new System.Windows.Forms.LinkLabel();
            this.linkGtoL = new System.Windows.Forms.LinkLabel();
            this.linkAtoF = new System.Windows.Forms.LinkLabel();
            this.lblTab2Txt3 = new System.Windows.Forms.Label();
            this.btnTab2UseDate = new System.Windows.Forms.Button();
            this.lblTab2Txt1 = new System.Windows.Forms.Label();
            this.btnTab2SendTest = new System.Windows.Forms.Button();
            this.btnTab2Print = new System.Windows.Forms.Button();
            this.btnTab2Email = new System.Windows.Forms.Button();
            this.c1Tab2Registers = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnTab2Exit = new System.Windows.Forms.Button();
            this.btnTab2Save = new System.Windows.Forms.Button();
            this.lblTab3Txt1 = new System.Windows.Forms.Label();
            this.btnTab3Exit = new System.Windows.Forms.Button();
            this.rdoTab3Show1095 = new System.Windows.Forms.RadioButton();
            this.rdoTab3ShowW2 = new System.Windows.Forms.RadioButton();
            this.chkTab3ShowSSN = new System.Windows.Forms.CheckBox();
            this.lblTab3Txt2 = new System.Windows.Forms.Label();
            this.btnTab3Print = new System.Windows.Forms.Button();
            this.btnTab3Email = new System.Windows.Forms.Button();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.c1Tab3W2Employee = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.pnlDDInfo = new System.Windows.Forms.Panel();
            this.lblACHSplitInfo = new System.Windows.Forms.Label();
            this.lblDDinfo1 = new System.Windows.Forms.Label();
            this.lblNACHAInfo = new System.Windows.Forms.Label();
            this.lblRoutingInfo = new System.Windows.Forms.Label();
            this.txtACHSplitInfo = new System.Windows.Forms.TextBox();
            this.txtDDinfo = new System.Windows.Forms.TextBox();
            this.btnHideDD = new System.Windows.Forms.Button();
            this.lblTab4Txt3 = new System.Windows.Forms.Label();
            this.txtTab4Port = new System.Windows.Forms.TextBox();
            this.lblTab4Txt5 = new System.Windows.Forms.Label();
            this.lblTab4Txt4 = new System.Windows.Forms.Label();
            this.chkTab4UseLeave = new System.Windows.Forms.CheckBox();
            this.chkTab4UseCybelio = new System.Windows.Forms.CheckBox();
            this.txtTab4Display = new System.Windows.Forms.TextBox();
            this.btnTab4Exit = new System.Windows.Forms.Button();
            this.lblTab4Txt2 = new System.Windows.Forms.Label();
            this.btnTab4Edit = new System.Windows.Forms.Button();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.Strip2Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEmployeeSearchTabW2 = new System.Windows.Forms.TextBox();
            this.btnTab4EmailWiz = new System.Windows.Forms.Button();
            this.lblTaxInfo = new System.Windows.Forms.Label();
            this.chkTab3HideInstructionPages = new System.Windows.Forms.CheckBox();
            this.lblTab3InstructionPagesInfo = new System.Windows.Forms.Label();
            this.cboFY = new C1.Win.C1Input.C1ComboBox();
            this.chkFilterEmpFY = new System.Windows.Forms.CheckBox();
            this.lblTab1Sending = new System.Windows.Forms.Label();
            this.btnSaveComment = new C1.Win.C1Input.C1Button();
            this.txtCommentRegister = new System.Windows.Forms.TextBox();
            this.lblCKRGComment = new System.Windows.Forms.Label();
            this.lblSentCount = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.btnGridMenu = new System.Windows.Forms.Button();
            this.lblW2TwoPaneTip = new System.Windows.Forms.Label();
            this.chkTwoPane = new System.Windows.Forms.CheckBox();
            this.gb1094Options = new System.Windows.Forms.GroupBox();
            this.btnSave1094 = new System.Windows.Forms.Button();
            this.txtEmployerContactPhone = new System.Windows.Forms.TextBox();
            this.txtEmployerContactName = new System.Windows.Forms.TextBox();
            this.txtEmployerName = new System.Windows.Forms.TextBox();
            this.lblEmployerContactPhone = new System.Windows.Forms.Label();
            this.lblEmployerContact = new System.Windows.Forms.Label();
            this.lblEmployerName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalALE = new System.Windows.Forms.Label();
            this.lblValid = new System.Windows.Forms.Label();
            this.txtALEMembers = new System.Windows.Forms.TextBox();
            this.txtValid = new System.Windows.Forms.TextBox();
            this.chkQualOfferMethod = new System.Windows.Forms.CheckBox();
            this.chk98Offer = new System.Windows.Forms.CheckBox();
            this.btnTotalsPage = new System.Windows.Forms.Button();
            this.gbHealthW2 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnHealthRep = new System.Windows.Forms.Button();
            this.chkMaskSSNOn1095 = new System.Windows.Forms.CheckBox();
            this.lblSentCountTaxDocs = new System.Windows.Forms.Label();
            this.lblTimeElapsedTaxDocs = new System.Windows.Forms.Label();
            this.ctxTaxEmployeeGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxInvalidSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxValidSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.c1TabEmail = new C1.Win.C1Command.C1DockingTab();
            this.tabEmployee = new C1.Win.C1Command.C1DockingTabPage();
            this.lblAstrisk1 = new System.Windows.Forms.Label();
            this.tabRegister = new C1.Win.C1Command.C1DockingTabPage();
            this.tabW2 = new C1.Win.C1Command.C1DockingTabPage();
            this.tabAdmin = new C1.Win.C1Command.C1DockingTabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bgStubs = new System.ComponentModel.BackgroundWorker();
            this.bgTimer = new System.ComponentModel.BackgroundWorker();
            this.bgTaxDocs = new System.ComponentModel.BackgroundWorker();
            this.bgTimerTaxDocs = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab2Employees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab1Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpReleaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab1Checks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab2Registers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab3W2Employee)).BeginInit();
            this.pnlDDInfo.SuspendLayout();
            this.Strip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveComment)).BeginInit();
            this.gb1094Options.SuspendLayout();
            this.gbHealthW2.SuspendLayout();
            this.ctxTaxEmployeeGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TabEmail)).BeginInit();
            this.c1TabEmail.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            this.tabRegister.SuspendLayout();
            this.tabW2.SuspendLayout();
            this.tabAdmin.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTab4Message
            // 
            this.txtTab4Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab4Message.Location = new System.Drawing.Point(248, 90);
            this.txtTab4Message.MaxLength = 400;
            this.txtTab4Message.Multiline = true;
            this.txtTab4Message.Name = "txtTab4Message";
            this.txtTab4Message.ReadOnly = true;
            this.txtTab4Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTab4Message.Size = new System.Drawing.Size(621, 89);
            this.txtTab4Message.TabIndex = 12;
            this.txtTab4Message.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtTab4Message, "(default)");
            // 
            // lblTab4Txt1
            // 
            this.lblTab4Txt1.AutoSize = true;
            this.lblTab4Txt1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab4Txt1.Location = new System.Drawing.Point(244, 60);
            this.lblTab4Txt1.Name = "lblTab4Txt1";
            this.lblTab4Txt1.Size = new System.Drawing.Size(477, 21);
            this.lblTab4Txt1.TabIndex = 80;
            this.lblTab4Txt1.Text = "Add Informational Message To Email Body Sent With Checkstub:";
            this.c1ThemeController1.SetTheme(this.lblTab4Txt1, "(default)");
            // 
            // c1Tab2Employees
            // 
            this.c1Tab2Employees.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Tab2Employees.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.c1Tab2Employees.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.c1Tab2Employees.ExtendLastCol = true;
            this.c1Tab2Employees.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Tab2Employees.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.c1Tab2Employees.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.c1Tab2Employees.Location = new System.Drawing.Point(14, 260);
            this.c1Tab2Employees.Margin = new System.Windows.Forms.Padding(4);
            this.c1Tab2Employees.Name = "c1Tab2Employees";
            this.c1Tab2Employees.Rows.Count = 1;
            this.c1Tab2Employees.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Tab2Employees.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.c1Tab2Employees.Size = new System.Drawing.Size(854, 220);
            this.c1Tab2Employees.TabIndex = 96;
            this.c1ThemeController1.SetTheme(this.c1Tab2Employees, "(default)");
            this.c1Tab2Employees.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
            this.c1Tab2Employees.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1Tab2Employees_AfterSort);
            this.c1Tab2Employees.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab2Employees_BeforeEdit);
            this.c1Tab2Employees.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab2Employees_AfterEdit);
            this.c1Tab2Employees.DoubleClick += new System.EventHandler(this.c1Tab2Employees_DoubleClick);
            // 
            // c1Tab1Employee
            // 
            this.c1Tab1Employee.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Tab1Employee.AllowEditing = false;
            this.c1Tab1Employee.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1Tab1Employee.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.c1Tab1Employee.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.c1Tab1Employee.ExtendLastCol = true;
            this.c1Tab1Employee.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Tab1Employee.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.c1Tab1Employee.Location = new System.Drawing.Point(9, 75);
            this.c1Tab1Employee.Margin = new System.Windows.Forms.Padding(4);
            this.c1Tab1Employee.Name = "c1Tab1Employee";
            this.c1Tab1Employee.Rows.Fixed = 0;
            this.c1Tab1Employee.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Tab1Employee.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Tab1Employee.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.c1Tab1Employee.Size = new System.Drawing.Size(334, 488);
            this.c1Tab1Employee.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.c1Tab1Employee, "(default)");
            this.c1Tab1Employee.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
            this.c1Tab1Employee.RowColChange += new System.EventHandler(this.c1Tab1Employee_RowColChange);
            this.c1Tab1Employee.Click += new System.EventHandler(this.c1Tab1Employee_Click);
            // 
            // dtpReleaseDate
            // 
            this.dtpReleaseDate.AcceptsTab = true;
            this.dtpReleaseDate.AutoSize = false;
            this.dtpReleaseDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))),((int)(((byte)(242)))),((int)(((byte)(255)))));
            this.dtpReleaseDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpReleaseDate.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpReleaseDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpReleaseDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpReleaseDate.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.dtpReleaseDate.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(474));
            this.dtpReleaseDate.ExitOnLastChar = true;
            this.dtpReleaseDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpReleaseDate.GapHeight = 0;
            this.dtpReleaseDate.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpReleaseDate.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpReleaseDate.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            this.dtpReleaseDate.Location = new System.Drawing.Point(918, 48);
            this.dtpReleaseDate.MaskInfo.AutoTabWhenFilled = true;
            this.dtpReleaseDate.Name = "dtpReleaseDate";
            this.dtpReleaseDate.Size = new System.Drawing.Size(170, 29);
            this.dtpReleaseDate.TabIndex = 94;
            this.dtpReleaseDate.Tag = null;
            this.dtpReleaseDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpReleaseDate, "(default)");
            this.dtpReleaseDate.Value = new DateTime(2023, 4, 6, 9, 28, 0, 0);
            this.dtpReleaseDate.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtEmployeeSearch.Location = new System.Drawing.Point(9, 51);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(333, 27);
            this.txtEmployeeSearch.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // 
            // lblTab1TxtEmployeeId
            // 
            this.lblTab1TxtEmployeeId.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab1TxtEmployeeId.Location = new System.Drawing.Point(271, 30);
            this.lblTab1TxtEmployeeId.Name = "lblTab1TxtEmployeeId";
            this.lblTab1TxtEmployeeId.Size = new System.Drawing.Size(71, 18);
            this.lblTab1TxtEmployeeId.TabIndex = 102;
            this.lblTab1TxtEmployeeId.Text = "Empl Id";
            this.lblTab1TxtEmployeeId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblTab1TxtEmployeeId, "(default)");
            this.lblTab1TxtEmployeeId.Visible = false;
            // 
            // btnTab1SaveEmail
            // 
            this.btnTab1SaveEmail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnTab1SaveEmail.Location = new System.Drawing.Point(704, 49);
            this.btnTab1SaveEmail.Name = "btnTab1SaveEmail";
            this.btnTab1SaveEmail.Size = new System.Drawing.Size(94, 31);
            this.btnTab1SaveEmail.TabIndex = 101;
            this.btnTab1SaveEmail.Text = "Save";
            this.c1ThemeController1.SetTheme(this.btnTab1SaveEmail, "(default)");
            this.btnTab1SaveEmail.UseVisualStyleBackColor = false;
            this.btnTab1SaveEmail.Click += new System.EventHandler(this.btnTab1SaveEmail_Click);
            // 
            // btnTab1TestEmail
            // 
            this.btnTab1TestEmail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnTab1TestEmail.Location = new System.Drawing.Point(804, 49);
            this.btnTab1TestEmail.Name = "btnTab1TestEmail";
            this.btnTab1TestEmail.Size = new System.Drawing.Size(94, 31);
            this.btnTab1TestEmail.TabIndex = 100;
            this.btnTab1TestEmail.Text = "Test Email";
            this.c1ThemeController1.SetTheme(this.btnTab1TestEmail, "(default)");
            this.btnTab1TestEmail.UseVisualStyleBackColor = false;
            this.btnTab1TestEmail.Click += new System.EventHandler(this.btnTab1TestEmail_Click);
            // 
            // lblTab1Txt1
            // 
            this.lblTab1Txt1.AutoSize = true;
            this.lblTab1Txt1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab1Txt1.Location = new System.Drawing.Point(370, 25);
            this.lblTab1Txt1.Name = "lblTab1Txt1";
            this.lblTab1Txt1.Size = new System.Drawing.Size(161, 21);
            this.lblTab1Txt1.TabIndex = 93;
            this.lblTab1Txt1.Text = "Direct Deposit Email:";
            this.c1ThemeController1.SetTheme(this.lblTab1Txt1, "(default)");
            // 
            // lblTab1Txt2
            // 
            this.lblTab1Txt2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab1Txt2.Location = new System.Drawing.Point(352, 81);
            this.lblTab1Txt2.Name = "lblTab1Txt2";
            this.lblTab1Txt2.Size = new System.Drawing.Size(546, 97);
            this.lblTab1Txt2.TabIndex = 99;
            this.lblTab1Txt2.Text = resources.GetString("lblTab1Txt2.Text");
            this.lblTab1Txt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab1Txt2, "(default)");
            // 
            // c1Tab1Checks
            // 
            this.c1Tab1Checks.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Tab1Checks.ColumnInfo = "1,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.c1Tab1Checks.ExtendLastCol = true;
            this.c1Tab1Checks.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Tab1Checks.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.c1Tab1Checks.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.c1Tab1Checks.Location = new System.Drawing.Point(355, 182);
            this.c1Tab1Checks.Margin = new System.Windows.Forms.Padding(4);
            this.c1Tab1Checks.Name = "c1Tab1Checks";
            this.c1Tab1Checks.Rows.Count = 1;
            this.c1Tab1Checks.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Tab1Checks.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.c1Tab1Checks.Size = new System.Drawing.Size(732, 368);
            this.c1Tab1Checks.TabIndex = 98;
            this.c1ThemeController1.SetTheme(this.c1Tab1Checks, "(default)");
            this.c1Tab1Checks.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
            this.c1Tab1Checks.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1Tab1Checks_AfterSort);
            this.c1Tab1Checks.RowColChange += new System.EventHandler(this.c1Tab1Checks_RowColChange);
            this.c1Tab1Checks.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab1Checks_BeforeEdit);
            this.c1Tab1Checks.DoubleClick += new System.EventHandler(this.c1Tab1Checks_DoubleClick);
            // 
            // txtTab1Email
            // 
            this.txtTab1Email.Location = new System.Drawing.Point(355, 49);
            this.txtTab1Email.MaxLength = 100;
            this.txtTab1Email.Name = "txtTab1Email";
            this.txtTab1Email.Size = new System.Drawing.Size(343, 27);
            this.txtTab1Email.TabIndex = 92;
            this.c1ThemeController1.SetTheme(this.txtTab1Email, "(default)");
            // 
            // btnTab1Exit
            // 
            this.btnTab1Exit.Location = new System.Drawing.Point(929, 118);
            this.btnTab1Exit.Name = "btnTab1Exit";
            this.btnTab1Exit.Size = new System.Drawing.Size(170, 31);
            this.btnTab1Exit.TabIndex = 21;
            this.btnTab1Exit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnTab1Exit, "(default)");
            this.btnTab1Exit.UseVisualStyleBackColor = true;
            this.btnTab1Exit.Click += new System.EventHandler(this.btnTab1Exit_Click);
            // 
            // btnTab1Print
            // 
            this.btnTab1Print.Location = new System.Drawing.Point(929, 81);
            this.btnTab1Print.Name = "btnTab1Print";
            this.btnTab1Print.Size = new System.Drawing.Size(170, 31);
            this.btnTab1Print.TabIndex = 19;
            this.btnTab1Print.Text = "&Print Stub";
            this.c1ThemeController1.SetTheme(this.btnTab1Print, "(default)");
            this.btnTab1Print.UseVisualStyleBackColor = true;
            this.btnTab1Print.Click += new System.EventHandler(this.btnTab1Print_Click);
            // 
            // btnTab1Email
            // 
            this.btnTab1Email.Location = new System.Drawing.Point(929, 47);
            this.btnTab1Email.Name = "btnTab1Email";
            this.btnTab1Email.Size = new System.Drawing.Size(170, 30);
            this.btnTab1Email.TabIndex = 18;
            this.btnTab1Email.Text = "Email Check";
            this.c1ThemeController1.SetTheme(this.btnTab1Email, "(default)");
            this.btnTab1Email.UseVisualStyleBackColor = true;
            this.btnTab1Email.Click += new System.EventHandler(this.btnTab1Email_Click);
            // 
            // lblTab2Txt2
            // 
            this.lblTab2Txt2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab2Txt2.Location = new System.Drawing.Point(590, 126);
            this.lblTab2Txt2.Name = "lblTab2Txt2";
            this.lblTab2Txt2.Size = new System.Drawing.Size(261, 104);
            this.lblTab2Txt2.TabIndex = 110;
            this.lblTab2Txt2.Text = "The release date is used to record the date the emails were transmitted for this " +
    "payroll register. You should use today\'s date, or the check register date.";
            this.c1ThemeController1.SetTheme(this.lblTab2Txt2, "(default)");
            // 
            // linkUtoZ
            // 
            this.linkUtoZ.AutoSize = true;
            this.linkUtoZ.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.linkUtoZ.Location = new System.Drawing.Point(220, 235);
            this.linkUtoZ.Name = "linkUtoZ";
            this.linkUtoZ.Size = new System.Drawing.Size(36, 21);
            this.linkUtoZ.TabIndex = 109;
            this.linkUtoZ.TabStop = true;
            this.linkUtoZ.Text = "U-Z";
            this.c1ThemeController1.SetTheme(this.linkUtoZ, "(default)");
            this.toolTip1.SetToolTip(this.linkUtoZ, " Select last name U thru Z");
            this.linkUtoZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_LinkClicked);
            // 
            // linkRtoT
            // 
            this.linkRtoT.AutoSize = true;
            this.linkRtoT.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.linkRtoT.Location = new System.Drawing.Point(170, 235);
            this.linkRtoT.Name = "linkRtoT";
            this.linkRtoT.Size = new System.Drawing.Size(35, 21);
            this.linkRtoT.TabIndex = 108;
            this.linkRtoT.TabStop = true;
            this.linkRtoT.Text = "R-T";
            this.c1ThemeController1.SetTheme(this.linkRtoT, "(default)");
            this.toolTip1.SetToolTip(this.linkRtoT, " Select last name R thru T");
            this.linkRtoT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_LinkClicked);
            // 
            // linkMtoQ
            // 
            this.linkMtoQ.AutoSize = true;
            this.linkMtoQ.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.linkMtoQ.Location = new System.Drawing.Point(115, 235);
            this.linkMtoQ.Name = "linkMtoQ";
            this.linkMtoQ.Size = new System.Drawing.Size(43, 21);
            this.linkMtoQ.TabIndex = 107;
            this.linkMtoQ.TabStop = true;
            this.linkMtoQ.Text = "M-Q";
            this.c1ThemeController1.SetTheme(this.linkMtoQ, "(default)");
            this.toolTip1.SetToolTip(this.linkMtoQ, " Select last name M thru Q");
            this.linkMtoQ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_LinkClicked);
            // 
            // linkGtoL
            // 
            this.linkGtoL.AutoSize = true;
            this.linkGtoL.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.linkGtoL.Location = new System.Drawing.Point(65, 235);
            this.linkGtoL.Name = "linkGtoL";
            this.linkGtoL.Size = new System.Drawing.Size(35, 21);
            this.linkGtoL.TabIndex = 106;
            this.linkGtoL.TabStop = true;
            this.linkGtoL.Text = "G-L";
            this.c1ThemeController1.SetTheme(this.linkGtoL, "(default)");
            this.toolTip1.SetToolTip(this.linkGtoL, " Select last name G thru L");
            this.linkGtoL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_LinkClicked);
            // 
            // linkAtoF
            // 
            this.linkAtoF.AutoSize = true;
            this.linkAtoF.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.linkAtoF.Location = new System.Drawing.Point(15, 235);
            this.linkAtoF.Name = "linkAtoF";
            this.linkAtoF.Size = new System.Drawing.Size(35, 21);
            this.linkAtoF.TabIndex = 105;
            this.linkAtoF.TabStop = true;
            this.linkAtoF.Text = "A-F";
            this.c1ThemeController1.SetTheme(this.linkAtoF, "(default)");
            this.toolTip1.SetToolTip(this.linkAtoF, " Select last name A thru F");
            this.linkAtoF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_LinkClicked);
            // 
            // lblTab2Txt3
            // 
            this.lblTab2Txt3.AutoSize = true;
            this.lblTab2Txt3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab2Txt3.Location = new System.Drawing.Point(914, 24);
            this.lblTab2Txt3.Name = "lblTab2Txt3";
            this.lblTab2Txt3.Size = new System.Drawing.Size(136, 21);
            this.lblTab2Txt3.TabIndex = 103;
            this.lblTab2Txt3.Text = "Set Release Date:";
            this.c1ThemeController1.SetTheme(this.lblTab2Txt3, "(default)");
            // 
            // btnTab2UseDate
            // 
            this.btnTab2UseDate.Location = new System.Drawing.Point(918, 83);
            this.btnTab2UseDate.Name = "btnTab2UseDate";
            this.btnTab2UseDate.Size = new System.Drawing.Size(170, 31);
            this.btnTab2UseDate.TabIndex = 102;
            this.btnTab2UseDate.Text = "Use Check Date";
            this.c1ThemeController1.SetTheme(this.btnTab2UseDate, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2UseDate, " Use the issued date of register as release date ");
            this.btnTab2UseDate.UseVisualStyleBackColor = true;
            this.btnTab2UseDate.Click += new System.EventHandler(this.btnTab2UseDate_Click);
            // 
            // lblTab2Txt1
            // 
            this.lblTab2Txt1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab2Txt1.Location = new System.Drawing.Point(590, 14);
            this.lblTab2Txt1.Name = "lblTab2Txt1";
            this.lblTab2Txt1.Size = new System.Drawing.Size(278, 106);
            this.lblTab2Txt1.TabIndex = 101;
            this.lblTab2Txt1.Text = "Tip: Check stubs for this payroll register are ready to transmit. Select the empl" +
    "oyees below that you wish to email a check stub. Employees without an email add" +
    "ress will be bypassed.";
            this.c1ThemeController1.SetTheme(this.lblTab2Txt1, "(default)");
            // 
            // btnTab2SendTest
            // 
            this.btnTab2SendTest.Location = new System.Drawing.Point(918, 491);
            this.btnTab2SendTest.Name = "btnTab2SendTest";
            this.btnTab2SendTest.Size = new System.Drawing.Size(170, 31);
            this.btnTab2SendTest.TabIndex = 100;
            this.btnTab2SendTest.Text = "Send Test Emails";
            this.c1ThemeController1.SetTheme(this.btnTab2SendTest, "(default)");
            this.btnTab2SendTest.UseVisualStyleBackColor = true;
            this.btnTab2SendTest.Click += new System.EventHandler(this.btnTab2SendTest_Click);
            // 
            // btnTab2Print
            // 
            this.btnTab2Print.Location = new System.Drawing.Point(918, 296);
            this.btnTab2Print.Name = "btnTab2Print";
            this.btnTab2Print.Size = new System.Drawing.Size(170, 31);
            this.btnTab2Print.TabIndex = 99;
            this.btnTab2Print.Text = "Print Check Stub";
            this.c1ThemeController1.SetTheme(this.btnTab2Print, "(default)");
            this.btnTab2Print.UseVisualStyleBackColor = true;
            this.btnTab2Print.Click += new System.EventHandler(this.btnTab2Print_Click);
            // 
            // btnTab2Email
            // 
            this.btnTab2Email.Location = new System.Drawing.Point(918, 259);
            this.btnTab2Email.Name = "btnTab2Email";
            this.btnTab2Email.Size = new System.Drawing.Size(170, 31);
            this.btnTab2Email.TabIndex = 98;
            this.btnTab2Email.Text = "Email Check Stubs";
            this.c1ThemeController1.SetTheme(this.btnTab2Email, "(default)");
            this.btnTab2Email.UseVisualStyleBackColor = true;
            this.btnTab2Email.Click += new System.EventHandler(this.btnTab2Email_Click);
            // 
            // c1Tab2Registers
            // 
            this.c1Tab2Registers.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Tab2Registers.AllowEditing = false;
            this.c1Tab2Registers.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.c1Tab2Registers.ColumnInfo = "1,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.c1Tab2Registers.ExtendLastCol = true;
            this.c1Tab2Registers.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Tab2Registers.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.c1Tab2Registers.Location = new System.Drawing.Point(14, 14);
            this.c1Tab2Registers.Margin = new System.Windows.Forms.Padding(4);
            this.c1Tab2Registers.Name = "c1Tab2Registers";
            this.c1Tab2Registers.Rows.Count = 1;
            this.c1Tab2Registers.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Tab2Registers.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.c1Tab2Registers.Size = new System.Drawing.Size(569, 210);
            this.c1Tab2Registers.TabIndex = 97;
            this.c1ThemeController1.SetTheme(this.c1Tab2Registers, "(default)");
            this.c1Tab2Registers.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
            this.c1Tab2Registers.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1Tab2Registers_AfterSort);
            this.c1Tab2Registers.RowColChange += new System.EventHandler(this.c1Tab2Registers_RowColChange);
            // 
            // btnTab2Exit
            // 
            this.btnTab2Exit.Location = new System.Drawing.Point(918, 528);
            this.btnTab2Exit.Name = "btnTab2Exit";
            this.btnTab2Exit.Size = new System.Drawing.Size(170, 31);
            this.btnTab2Exit.TabIndex = 67;
            this.btnTab2Exit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnTab2Exit, "(default)");
            this.btnTab2Exit.UseVisualStyleBackColor = true;
            this.btnTab2Exit.Click += new System.EventHandler(this.btnTab2Exit_Click);
            // 
            // btnTab2Save
            // 
            this.btnTab2Save.Location = new System.Drawing.Point(918, 120);
            this.btnTab2Save.Name = "btnTab2Save";
            this.btnTab2Save.Size = new System.Drawing.Size(170, 31);
            this.btnTab2Save.TabIndex = 66;
            this.btnTab2Save.Text = "&Save";
            this.c1ThemeController1.SetTheme(this.btnTab2Save, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Save, " Saves the release date and sets register to ready ");
            this.btnTab2Save.UseVisualStyleBackColor = true;
            this.btnTab2Save.Click += new System.EventHandler(this.btnTab2Save_Click);
            // 
            // lblTab3Txt1
            // 
            this.lblTab3Txt1.AutoSize = true;
            this.lblTab3Txt1.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab3Txt1.Location = new System.Drawing.Point(568, 17);
            this.lblTab3Txt1.Name = "lblTab3Txt1";
            this.lblTab3Txt1.Size = new System.Drawing.Size(337, 37);
            this.lblTab3Txt1.TabIndex = 111;
            this.lblTab3Txt1.Text = "Print/Email Tax Form W2";
            this.c1ThemeController1.SetTheme(this.lblTab3Txt1, "(default)");
            // 
            // btnTab3Exit
            // 
            this.btnTab3Exit.Location = new System.Drawing.Point(845, 514);
            this.btnTab3Exit.Name = "btnTab3Exit";
            this.btnTab3Exit.Size = new System.Drawing.Size(213, 31);
            this.btnTab3Exit.TabIndex = 110;
            this.btnTab3Exit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnTab3Exit, "(default)");
            this.btnTab3Exit.UseVisualStyleBackColor = true;
            this.btnTab3Exit.Click += new System.EventHandler(this.btnTab3Exit_Click);
            // 
            // rdoTab3Show1095
            // 
            this.rdoTab3Show1095.AutoSize = true;
            this.rdoTab3Show1095.Location = new System.Drawing.Point(448, 208);
            this.rdoTab3Show1095.Name = "rdoTab3Show1095";
            this.rdoTab3Show1095.Size = new System.Drawing.Size(188, 24);
            this.rdoTab3Show1095.TabIndex = 109;
            this.rdoTab3Show1095.Text = "Display 1095 Employees";
            this.c1ThemeController1.SetTheme(this.rdoTab3Show1095, "(default)");
            this.rdoTab3Show1095.UseVisualStyleBackColor = true;
            this.rdoTab3Show1095.CheckedChanged += new System.EventHandler(this.rdoTab3Show1095_CheckedChanged);
            // 
            // rdoTab3ShowW2
            // 
            this.rdoTab3ShowW2.AutoSize = true;
            this.rdoTab3ShowW2.Checked = true;
            this.rdoTab3ShowW2.Location = new System.Drawing.Point(447, 177);
            this.rdoTab3ShowW2.Name = "rdoTab3ShowW2";
            this.rdoTab3ShowW2.Size = new System.Drawing.Size(178, 24);
            this.rdoTab3ShowW2.TabIndex = 108;
            this.rdoTab3ShowW2.TabStop = true;
            this.rdoTab3ShowW2.Text = "Display W2 Employees";
            this.c1ThemeController1.SetTheme(this.rdoTab3ShowW2, "(default)");
            this.rdoTab3ShowW2.UseVisualStyleBackColor = true;
            this.rdoTab3ShowW2.CheckedChanged += new System.EventHandler(this.rdoTab3ShowW2_CheckedChanged);
            // 
            // chkTab3ShowSSN
            // 
            this.chkTab3ShowSSN.AutoSize = true;
            this.chkTab3ShowSSN.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkTab3ShowSSN.Location = new System.Drawing.Point(954, 3);
            this.chkTab3ShowSSN.Name = "chkTab3ShowSSN";
            this.chkTab3ShowSSN.Size = new System.Drawing.Size(155, 25);
            this.chkTab3ShowSSN.TabIndex = 107;
            this.chkTab3ShowSSN.Text = "Show SSN in Grid";
            this.c1ThemeController1.SetTheme(this.chkTab3ShowSSN, "(default)");
            this.chkTab3ShowSSN.UseVisualStyleBackColor = true;
            this.chkTab3ShowSSN.Visible = false;
            this.chkTab3ShowSSN.Click += new System.EventHandler(this.chkTab3ShowSSN_Click);
            // 
            // lblTab3Txt2
            // 
            this.lblTab3Txt2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab3Txt2.Location = new System.Drawing.Point(393, 440);
            this.lblTab3Txt2.Name = "lblTab3Txt2";
            this.lblTab3Txt2.Size = new System.Drawing.Size(425, 105);
            this.lblTab3Txt2.TabIndex = 106;
            this.lblTab3Txt2.Text = "Print Tax Form Message";
            this.lblTab3Txt2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1ThemeController1.SetTheme(this.lblTab3Txt2, "(default)");
            // 
            // btnTab3Print
            // 
            this.btnTab3Print.Location = new System.Drawing.Point(845, 400);
            this.btnTab3Print.Name = "btnTab3Print";
            this.btnTab3Print.Size = new System.Drawing.Size(213, 31);
            this.btnTab3Print.TabIndex = 105;
            this.btnTab3Print.Text = "Print Selected W2(s)";
            this.c1ThemeController1.SetTheme(this.btnTab3Print, "(default)");
            this.btnTab3Print.UseVisualStyleBackColor = true;
            this.btnTab3Print.Click += new System.EventHandler(this.btnTab3Print_Click);
            // 
            // btnTab3Email
            // 
            this.btnTab3Email.Enabled = false;
            this.btnTab3Email.Location = new System.Drawing.Point(845, 437);
            this.btnTab3Email.Name = "btnTab3Email";
            this.btnTab3Email.Size = new System.Drawing.Size(213, 31);
            this.btnTab3Email.TabIndex = 104;
            this.btnTab3Email.Text = "Email Selected W2(s)";
            this.c1ThemeController1.SetTheme(this.btnTab3Email, "(default)");
            this.btnTab3Email.UseVisualStyleBackColor = true;
            this.btnTab3Email.Click += new System.EventHandler(this.btnTab3Email_Click);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(448, 111);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(111, 28);
            this.cboFisyr.TabIndex = 102;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(444, 83);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(184, 28);
            this.lblYear.TabIndex = 103;
            this.lblYear.Text = "Selected Tax Year:";
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // c1Tab3W2Employee
            // 
            this.c1Tab3W2Employee.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Tab3W2Employee.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1Tab3W2Employee.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.c1Tab3W2Employee.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.c1Tab3W2Employee.ExtendLastCol = true;
            this.c1Tab3W2Employee.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Tab3W2Employee.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.c1Tab3W2Employee.Location = new System.Drawing.Point(8, 46);
            this.c1Tab3W2Employee.Margin = new System.Windows.Forms.Padding(4);
            this.c1Tab3W2Employee.Name = "c1Tab3W2Employee";
            this.c1Tab3W2Employee.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Tab3W2Employee.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Tab3W2Employee.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.c1Tab3W2Employee.Size = new System.Drawing.Size(378, 499);
            this.c1Tab3W2Employee.TabIndex = 100;
            this.c1ThemeController1.SetTheme(this.c1Tab3W2Employee, "(default)");
            this.c1Tab3W2Employee.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
            this.c1Tab3W2Employee.RowColChange += new System.EventHandler(this.c1Tab3W2Employee_RowColChange);
            this.c1Tab3W2Employee.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab3W2Employee_BeforeEdit);
            this.c1Tab3W2Employee.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab3W2Employee_AfterEdit);
            this.c1Tab3W2Employee.Click += new System.EventHandler(this.c1Tab3W2Employee_Click);
            this.c1Tab3W2Employee.DoubleClick += new System.EventHandler(this.c1Tab3W2Employee_DoubleClick);
            // 
            // pnlDDInfo
            // 
            this.pnlDDInfo.Controls.Add(this.lblACHSplitInfo);
            this.pnlDDInfo.Controls.Add(this.lblDDinfo1);
            this.pnlDDInfo.Controls.Add(this.lblNACHAInfo);
            this.pnlDDInfo.Controls.Add(this.lblRoutingInfo);
            this.pnlDDInfo.Controls.Add(this.txtACHSplitInfo);
            this.pnlDDInfo.Controls.Add(this.txtDDinfo);
            this.pnlDDInfo.Controls.Add(this.btnHideDD);
            this.pnlDDInfo.Location = new System.Drawing.Point(7000, 10);
            this.pnlDDInfo.Name = "pnlDDInfo";
            this.pnlDDInfo.Size = new System.Drawing.Size(694, 490);
            this.pnlDDInfo.TabIndex = 74;
            this.c1ThemeController1.SetTheme(this.pnlDDInfo, "(default)");
            this.pnlDDInfo.Visible = false;
            // 
            // lblACHSplitInfo
            // 
            this.lblACHSplitInfo.AutoSize = true;
            this.lblACHSplitInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblACHSplitInfo.Location = new System.Drawing.Point(2, 228);
            this.lblACHSplitInfo.Name = "lblACHSplitInfo";
            this.lblACHSplitInfo.Size = new System.Drawing.Size(152, 25);
            this.lblACHSplitInfo.TabIndex = 3;
            this.lblACHSplitInfo.Text = "Using ACH Split:";
            this.c1ThemeController1.SetTheme(this.lblACHSplitInfo, "(default)");
            // 
            // lblDDinfo1
            // 
            this.lblDDinfo1.AutoSize = true;
            this.lblDDinfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblDDinfo1.Location = new System.Drawing.Point(2, 7);
            this.lblDDinfo1.Name = "lblDDinfo1";
            this.lblDDinfo1.Size = new System.Drawing.Size(193, 25);
            this.lblDDinfo1.TabIndex = 1;
            this.lblDDinfo1.Text = "Using Direct Deposit:";
            this.c1ThemeController1.SetTheme(this.lblDDinfo1, "(default)");
            // 
            // lblNACHAInfo
            // 
            this.lblNACHAInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblNACHAInfo.Location = new System.Drawing.Point(149, 230);
            this.lblNACHAInfo.Name = "lblNACHAInfo";
            this.lblNACHAInfo.Size = new System.Drawing.Size(526, 23);
            this.lblNACHAInfo.TabIndex = 6;
            this.lblNACHAInfo.Text = "Tip: Trends ACH files(direct deposit) follow the national NACHA standard.";
            this.lblNACHAInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblNACHAInfo, "(default)");
            // 
            // lblRoutingInfo
            // 
            this.lblRoutingInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblRoutingInfo.Location = new System.Drawing.Point(185, 6);
            this.lblRoutingInfo.Name = "lblRoutingInfo";
            this.lblRoutingInfo.Size = new System.Drawing.Size(500, 26);
            this.lblRoutingInfo.TabIndex = 5;
            this.lblRoutingInfo.Text = "Tip: Employee routing numbers are validated using ABA Routing Number Algorithm.";
            this.lblRoutingInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblRoutingInfo, "(default)");
            // 
            // txtACHSplitInfo
            // 
            this.txtACHSplitInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtACHSplitInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtACHSplitInfo.Location = new System.Drawing.Point(3, 254);
            this.txtACHSplitInfo.Multiline = true;
            this.txtACHSplitInfo.Name = "txtACHSplitInfo";
            this.txtACHSplitInfo.ReadOnly = true;
            this.txtACHSplitInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtACHSplitInfo.Size = new System.Drawing.Size(691, 167);
            this.txtACHSplitInfo.TabIndex = 4;
            this.txtACHSplitInfo.Text = resources.GetString("txtACHSplitInfo.Text");
            this.c1ThemeController1.SetTheme(this.txtACHSplitInfo, "(default)");
            // 
            // txtDDinfo
            // 
            this.txtDDinfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDDinfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtDDinfo.Location = new System.Drawing.Point(3, 36);
            this.txtDDinfo.Multiline = true;
            this.txtDDinfo.Name = "txtDDinfo";
            this.txtDDinfo.ReadOnly = true;
            this.txtDDinfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDDinfo.Size = new System.Drawing.Size(691, 167);
            this.txtDDinfo.TabIndex = 2;
            this.txtDDinfo.Text = resources.GetString("txtDDinfo.Text");
            this.c1ThemeController1.SetTheme(this.txtDDinfo, "(default)");
            // 
            // btnHideDD
            // 
            this.btnHideDD.Location = new System.Drawing.Point(210, 442);
            this.btnHideDD.Name = "btnHideDD";
            this.btnHideDD.Size = new System.Drawing.Size(265, 34);
            this.btnHideDD.TabIndex = 0;
            this.btnHideDD.Text = "Hide Additional Information";
            this.c1ThemeController1.SetTheme(this.btnHideDD, "(default)");
            this.btnHideDD.UseVisualStyleBackColor = true;
            // 
            // lblTab4Txt3
            // 
            this.lblTab4Txt3.AutoSize = true;
            this.lblTab4Txt3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab4Txt3.Location = new System.Drawing.Point(580, 240);
            this.lblTab4Txt3.Name = "lblTab4Txt3";
            this.lblTab4Txt3.Size = new System.Drawing.Size(44, 21);
            this.lblTab4Txt3.TabIndex = 97;
            this.lblTab4Txt3.Text = "Port:";
            this.c1ThemeController1.SetTheme(this.lblTab4Txt3, "(default)");
            this.lblTab4Txt3.Visible = false;
            // 
            // txtTab4Port
            // 
            this.txtTab4Port.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab4Port.Location = new System.Drawing.Point(584, 264);
            this.txtTab4Port.MaxLength = 3;
            this.txtTab4Port.Name = "txtTab4Port";
            this.txtTab4Port.ReadOnly = true;
            this.txtTab4Port.Size = new System.Drawing.Size(59, 27);
            this.txtTab4Port.TabIndex = 96;
            this.txtTab4Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab4Port, "(default)");
            this.txtTab4Port.Visible = false;
            // 
            // lblTab4Txt5
            // 
            this.lblTab4Txt5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab4Txt5.Location = new System.Drawing.Point(696, 369);
            this.lblTab4Txt5.Name = "lblTab4Txt5";
            this.lblTab4Txt5.Size = new System.Drawing.Size(175, 40);
            this.lblTab4Txt5.TabIndex = 83;
            this.lblTab4Txt5.Text = "Print leave balances at bottom of stub";
            this.c1ThemeController1.SetTheme(this.lblTab4Txt5, "(default)");
            // 
            // lblTab4Txt4
            // 
            this.lblTab4Txt4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab4Txt4.Location = new System.Drawing.Point(267, 369);
            this.lblTab4Txt4.Name = "lblTab4Txt4";
            this.lblTab4Txt4.Size = new System.Drawing.Size(204, 53);
            this.lblTab4Txt4.TabIndex = 82;
            this.lblTab4Txt4.Text = "Uses secure hosted email service in place of local email settings.";
            this.c1ThemeController1.SetTheme(this.lblTab4Txt4, "(default)");
            this.lblTab4Txt4.Visible = false;
            // 
            // chkTab4UseLeave
            // 
            this.chkTab4UseLeave.AutoSize = true;
            this.chkTab4UseLeave.Enabled = false;
            this.chkTab4UseLeave.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkTab4UseLeave.Location = new System.Drawing.Point(676, 341);
            this.chkTab4UseLeave.Name = "chkTab4UseLeave";
            this.chkTab4UseLeave.Size = new System.Drawing.Size(204, 25);
            this.chkTab4UseLeave.TabIndex = 81;
            this.chkTab4UseLeave.Text = "Include Personnel Leave";
            this.c1ThemeController1.SetTheme(this.chkTab4UseLeave, "(default)");
            this.chkTab4UseLeave.UseVisualStyleBackColor = true;
            // 
            // chkTab4UseCybelio
            // 
            this.chkTab4UseCybelio.AutoSize = true;
            this.chkTab4UseCybelio.Checked = true;
            this.chkTab4UseCybelio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTab4UseCybelio.Enabled = false;
            this.chkTab4UseCybelio.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkTab4UseCybelio.Location = new System.Drawing.Point(248, 341);
            this.chkTab4UseCybelio.Name = "chkTab4UseCybelio";
            this.chkTab4UseCybelio.Size = new System.Drawing.Size(393, 25);
            this.chkTab4UseCybelio.TabIndex = 74;
            this.chkTab4UseCybelio.Text = "Use CYBELIO Hosted Email Service(Powered by AWS)";
            this.c1ThemeController1.SetTheme(this.chkTab4UseCybelio, "(default)");
            this.chkTab4UseCybelio.UseVisualStyleBackColor = true;
            this.chkTab4UseCybelio.Visible = false;
            // 
            // txtTab4Display
            // 
            this.txtTab4Display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab4Display.Location = new System.Drawing.Point(248, 264);
            this.txtTab4Display.MaxLength = 80;
            this.txtTab4Display.Name = "txtTab4Display";
            this.txtTab4Display.ReadOnly = true;
            this.txtTab4Display.Size = new System.Drawing.Size(319, 27);
            this.txtTab4Display.TabIndex = 72;
            this.c1ThemeController1.SetTheme(this.txtTab4Display, "(default)");
            // 
            // btnTab4Exit
            // 
            this.btnTab4Exit.Location = new System.Drawing.Point(699, 264);
            this.btnTab4Exit.Name = "btnTab4Exit";
            this.btnTab4Exit.Size = new System.Drawing.Size(170, 31);
            this.btnTab4Exit.TabIndex = 71;
            this.btnTab4Exit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnTab4Exit, "(default)");
            this.btnTab4Exit.UseVisualStyleBackColor = true;
            this.btnTab4Exit.Click += new System.EventHandler(this.btnTab4Exit_Click);
            // 
            // lblTab4Txt2
            // 
            this.lblTab4Txt2.AutoSize = true;
            this.lblTab4Txt2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab4Txt2.Location = new System.Drawing.Point(244, 240);
            this.lblTab4Txt2.Name = "lblTab4Txt2";
            this.lblTab4Txt2.Size = new System.Drawing.Size(155, 21);
            this.lblTab4Txt2.TabIndex = 48;
            this.lblTab4Txt2.Text = "From Display Name:";
            this.c1ThemeController1.SetTheme(this.lblTab4Txt2, "(default)");
            // 
            // btnTab4Edit
            // 
            this.btnTab4Edit.Location = new System.Drawing.Point(699, 188);
            this.btnTab4Edit.Name = "btnTab4Edit";
            this.btnTab4Edit.Size = new System.Drawing.Size(170, 31);
            this.btnTab4Edit.TabIndex = 49;
            this.btnTab4Edit.Text = "Edit";
            this.c1ThemeController1.SetTheme(this.btnTab4Edit, "(default)");
            this.btnTab4Edit.UseVisualStyleBackColor = true;
            this.btnTab4Edit.Click += new System.EventHandler(this.btnTab4Edit_Click);
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.Strip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip2Label1,
            this.Strip2Label2,
            this.Strip2Label4,
            this.Strip2Label6,
            this.Strip2Label7});
            this.Strip1.Location = new System.Drawing.Point(0, 611);
            this.Strip1.Name = "Strip1";
            this.Strip1.Size = new System.Drawing.Size(1348, 25);
            this.Strip1.SizingGrip = false;
            this.Strip1.TabIndex = 97;
            this.Strip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
            // 
            // Strip2Label1
            // 
            this.Strip2Label1.Name = "Strip2Label1";
            this.Strip2Label1.Size = new System.Drawing.Size(52, 20);
            this.Strip2Label1.Text = "Panel1";
            this.Strip2Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip2Label2
            // 
            this.Strip2Label2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.Strip2Label2.Name = "Strip2Label2";
            this.Strip2Label2.Size = new System.Drawing.Size(320, 20);
            this.Strip2Label2.Spring = true;
            this.Strip2Label2.Text = "Emailed:";
            this.Strip2Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Strip2Label4
            // 
            this.Strip2Label4.Name = "Strip2Label4";
            this.Strip2Label4.Size = new System.Drawing.Size(320, 20);
            this.Strip2Label4.Spring = true;
            this.Strip2Label4.Text = "Printed:";
            this.Strip2Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Strip2Label6
            // 
            this.Strip2Label6.Name = "Strip2Label6";
            this.Strip2Label6.Size = new System.Drawing.Size(320, 20);
            this.Strip2Label6.Spring = true;
            this.Strip2Label6.Text = "Pending:";
            this.Strip2Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Strip2Label7
            // 
            this.Strip2Label7.Name = "Strip2Label7";
            this.Strip2Label7.Size = new System.Drawing.Size(320, 20);
            this.Strip2Label7.Spring = true;
            this.Strip2Label7.Text = "Selection:";
            this.Strip2Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(1197, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(252, 130);
            this.panel1.TabIndex = 98;
            this.c1ThemeController1.SetTheme(this.panel1, "(default)");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 41);
            this.label2.TabIndex = 103;
            this.label2.Text = "Be sure to change employee email addresses prior to testing.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 41);
            this.label1.TabIndex = 102;
            this.label1.Text = "** Remove prior to production **";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            this.label1.Visible = false;
            // 
            // txtEmployeeSearchTabW2
            // 
            this.txtEmployeeSearchTabW2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtEmployeeSearchTabW2.Location = new System.Drawing.Point(8, 16);
            this.txtEmployeeSearchTabW2.Name = "txtEmployeeSearchTabW2";
            this.txtEmployeeSearchTabW2.Size = new System.Drawing.Size(378, 27);
            this.txtEmployeeSearchTabW2.TabIndex = 112;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearchTabW2, "(default)");
            this.txtEmployeeSearchTabW2.Click += new System.EventHandler(this.txtEmployeeSearchTabW2_Click);
            this.txtEmployeeSearchTabW2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearchTabW2_KeyPress);
            // 
            // btnTab4EmailWiz
            // 
            this.btnTab4EmailWiz.Location = new System.Drawing.Point(699, 226);
            this.btnTab4EmailWiz.Name = "btnTab4EmailWiz";
            this.btnTab4EmailWiz.Size = new System.Drawing.Size(170, 31);
            this.btnTab4EmailWiz.TabIndex = 98;
            this.btnTab4EmailWiz.Text = "Email Wizard";
            this.c1ThemeController1.SetTheme(this.btnTab4EmailWiz, "(default)");
            this.btnTab4EmailWiz.UseVisualStyleBackColor = true;
            this.btnTab4EmailWiz.Click += new System.EventHandler(this.btnTab4EmailWiz_Click);
            // 
            // lblTaxInfo
            // 
            this.lblTaxInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTaxInfo.Location = new System.Drawing.Point(754, 199);
            this.lblTaxInfo.Name = "lblTaxInfo";
            this.lblTaxInfo.Size = new System.Drawing.Size(343, 97);
            this.lblTaxInfo.TabIndex = 113;
            this.lblTaxInfo.Text = "Tip: If you are printing tax documents here for mailing to the IRS please make su" +
    "re the \"Mask SSN\" option is not checked.";
            this.c1ThemeController1.SetTheme(this.lblTaxInfo, "(default)");
            this.lblTaxInfo.Visible = false;
            // 
            // chkTab3HideInstructionPages
            // 
            this.chkTab3HideInstructionPages.AutoSize = true;
            this.chkTab3HideInstructionPages.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkTab3HideInstructionPages.Location = new System.Drawing.Point(758, 134);
            this.chkTab3HideInstructionPages.Name = "chkTab3HideInstructionPages";
            this.chkTab3HideInstructionPages.Size = new System.Drawing.Size(236, 25);
            this.chkTab3HideInstructionPages.TabIndex = 114;
            this.chkTab3HideInstructionPages.Text = "Don\'t Print Instruction Pages";
            this.c1ThemeController1.SetTheme(this.chkTab3HideInstructionPages, "(default)");
            this.chkTab3HideInstructionPages.UseVisualStyleBackColor = true;
            // 
            // lblTab3InstructionPagesInfo
            // 
            this.lblTab3InstructionPagesInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab3InstructionPagesInfo.Location = new System.Drawing.Point(778, 159);
            this.lblTab3InstructionPagesInfo.Name = "lblTab3InstructionPagesInfo";
            this.lblTab3InstructionPagesInfo.Size = new System.Drawing.Size(290, 40);
            this.lblTab3InstructionPagesInfo.TabIndex = 115;
            this.lblTab3InstructionPagesInfo.Text = "Instruction pages will always be included when emailed.";
            this.c1ThemeController1.SetTheme(this.lblTab3InstructionPagesInfo, "(default)");
            // 
            // cboFY
            // 
            this.cboFY.AllowSpinLoop = false;
            this.cboFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))),((int)(((byte)(237)))),((int)(((byte)(239)))));
            this.cboFY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cboFY.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cboFY.DropDownStyle = C1.Win.C1Input.DropDownStyle.DropDownList;
            this.cboFY.Enabled = false;
            this.cboFY.GapHeight = 0;
            this.cboFY.ImagePadding = new System.Windows.Forms.Padding(0);
            this.cboFY.Location = new System.Drawing.Point(9, 18);
            this.cboFY.MaxLength = 4;
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(96, 25);
            this.cboFY.Style.DropDownCorners = new C1.Framework.Corners(0, 0, 0, 0);
            this.cboFY.TabIndex = 115;
            this.cboFY.Tag = null;
            this.cboFY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.cboFY.SelectedItemChanged += new System.EventHandler(this.cboFY_SelectedItemChanged);
            // 
            // chkFilterEmpFY
            // 
            this.chkFilterEmpFY.AutoSize = true;
            this.chkFilterEmpFY.Location = new System.Drawing.Point(111, 20);
            this.chkFilterEmpFY.Name = "chkFilterEmpFY";
            this.chkFilterEmpFY.Size = new System.Drawing.Size(153, 24);
            this.chkFilterEmpFY.TabIndex = 114;
            this.chkFilterEmpFY.Text = "Filter By Fiscal Year";
            this.c1ThemeController1.SetTheme(this.chkFilterEmpFY, "(default)");
            this.chkFilterEmpFY.UseVisualStyleBackColor = true;
            this.chkFilterEmpFY.CheckedChanged += new System.EventHandler(this.chkFilterEmpFY_CheckedChanged);
            // 
            // lblTab1Sending
            // 
            this.lblTab1Sending.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTab1Sending.Location = new System.Drawing.Point(904, 152);
            this.lblTab1Sending.Name = "lblTab1Sending";
            this.lblTab1Sending.Size = new System.Drawing.Size(223, 21);
            this.lblTab1Sending.TabIndex = 113;
            this.lblTab1Sending.Text = "Sending Emails...";
            this.lblTab1Sending.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblTab1Sending, "(default)");
            this.lblTab1Sending.Visible = false;
            // 
            // btnSaveComment
            // 
            this.btnSaveComment.Location = new System.Drawing.Point(695, 487);
            this.btnSaveComment.Name = "btnSaveComment";
            this.btnSaveComment.Size = new System.Drawing.Size(173, 23);
            this.btnSaveComment.TabIndex = 115;
            this.btnSaveComment.Text = "Save comment";
            this.c1ThemeController1.SetTheme(this.btnSaveComment, "(default)");
            this.btnSaveComment.UseVisualStyleBackColor = true;
            this.btnSaveComment.UseVisualStyleForeColor = true;
            this.btnSaveComment.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.btnSaveComment.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnSaveComment.Click += new System.EventHandler(this.btnSaveComment_Click);
            // 
            // txtCommentRegister
            // 
            this.txtCommentRegister.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCommentRegister.Location = new System.Drawing.Point(14, 516);
            this.txtCommentRegister.MaxLength = 255;
            this.txtCommentRegister.Multiline = true;
            this.txtCommentRegister.Name = "txtCommentRegister";
            this.txtCommentRegister.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommentRegister.Size = new System.Drawing.Size(854, 43);
            this.txtCommentRegister.TabIndex = 114;
            this.txtCommentRegister.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtCommentRegister, "(default)");
            // 
            // lblCKRGComment
            // 
            this.lblCKRGComment.AutoSize = true;
            this.lblCKRGComment.Location = new System.Drawing.Point(10, 487);
            this.lblCKRGComment.Name = "lblCKRGComment";
            this.lblCKRGComment.Size = new System.Drawing.Size(573, 20);
            this.lblCKRGComment.TabIndex = 113;
            this.lblCKRGComment.Text = "Check Register Comment: (this will display in the body of emails for this register only)";
            this.c1ThemeController1.SetTheme(this.lblCKRGComment, "(default)");
            // 
            // lblSentCount
            // 
            this.lblSentCount.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblSentCount.Location = new System.Drawing.Point(886, 407);
            this.lblSentCount.Name = "lblSentCount";
            this.lblSentCount.Size = new System.Drawing.Size(223, 21);
            this.lblSentCount.TabIndex = 112;
            this.lblSentCount.Text = "Sent: 10/15 Emails";
            this.lblSentCount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblSentCount, "(default)");
            this.lblSentCount.Visible = false;
            // 
            // lblTimer
            // 
            this.lblTimer.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTimer.Location = new System.Drawing.Point(886, 439);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(223, 21);
            this.lblTimer.TabIndex = 111;
            this.lblTimer.Text = "Run time: 30 seconds";
            this.lblTimer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblTimer, "(default)");
            this.lblTimer.Visible = false;
            // 
            // btnGridMenu
            // 
            this.btnGridMenu.Location = new System.Drawing.Point(392, 15);
            this.btnGridMenu.Name = "btnGridMenu";
            this.btnGridMenu.Size = new System.Drawing.Size(115, 30);
            this.btnGridMenu.TabIndex = 124;
            this.btnGridMenu.Text = "Grid Options";
            this.c1ThemeController1.SetTheme(this.btnGridMenu, "(default)");
            this.btnGridMenu.UseVisualStyleBackColor = true;
            this.btnGridMenu.Click += new System.EventHandler(this.btnGridMenu_Click);
            // 
            // lblW2TwoPaneTip
            // 
            this.lblW2TwoPaneTip.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblW2TwoPaneTip.Location = new System.Drawing.Point(778, 117);
            this.lblW2TwoPaneTip.Name = "lblW2TwoPaneTip";
            this.lblW2TwoPaneTip.Size = new System.Drawing.Size(318, 17);
            this.lblW2TwoPaneTip.TabIndex = 123;
            this.lblW2TwoPaneTip.Text = "Fold in half to mail (only applicable to printed W2)";
            this.c1ThemeController1.SetTheme(this.lblW2TwoPaneTip, "(default)");
            // 
            // chkTwoPane
            // 
            this.chkTwoPane.AutoSize = true;
            this.chkTwoPane.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkTwoPane.Location = new System.Drawing.Point(757, 91);
            this.chkTwoPane.Name = "chkTwoPane";
            this.chkTwoPane.Size = new System.Drawing.Size(339, 25);
            this.chkTwoPane.TabIndex = 122;
            this.chkTwoPane.Text = "W2 Two Pane Envelope Version for Mailing";
            this.c1ThemeController1.SetTheme(this.chkTwoPane, "(default)");
            this.chkTwoPane.UseVisualStyleBackColor = true;
            // 
            // gb1094Options
            // 
            this.gb1094Options.Controls.Add(this.btnSave1094);
            this.gb1094Options.Controls.Add(this.txtEmployerContactPhone);
            this.gb1094Options.Controls.Add(this.txtEmployerContactName);
            this.gb1094Options.Controls.Add(this.txtEmployerName);
            this.gb1094Options.Controls.Add(this.lblEmployerContactPhone);
            this.gb1094Options.Controls.Add(this.lblEmployerContact);
            this.gb1094Options.Controls.Add(this.lblEmployerName);
            this.gb1094Options.Controls.Add(this.panel2);
            this.gb1094Options.Controls.Add(this.lblTotalALE);
            this.gb1094Options.Controls.Add(this.lblValid);
            this.gb1094Options.Controls.Add(this.txtALEMembers);
            this.gb1094Options.Controls.Add(this.txtValid);
            this.gb1094Options.Controls.Add(this.chkQualOfferMethod);
            this.gb1094Options.Controls.Add(this.chk98Offer);
            this.gb1094Options.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.gb1094Options.Location = new System.Drawing.Point(394, 264);
            this.gb1094Options.Name = "gb1094Options";
            this.gb1094Options.Size = new System.Drawing.Size(445, 281);
            this.gb1094Options.TabIndex = 121;
            this.gb1094Options.TabStop = false;
            this.gb1094Options.Text = "1094 (1095 Totals Page) Options";
            this.c1ThemeController1.SetTheme(this.gb1094Options, "(default)");
            this.gb1094Options.Visible = false;
            // 
            // btnSave1094
            // 
            this.btnSave1094.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnSave1094.Location = new System.Drawing.Point(98, 244);
            this.btnSave1094.Name = "btnSave1094";
            this.btnSave1094.Size = new System.Drawing.Size(268, 31);
            this.btnSave1094.TabIndex = 13;
            this.btnSave1094.Text = "Save Employer Information";
            this.c1ThemeController1.SetTheme(this.btnSave1094, "(default)");
            this.btnSave1094.UseVisualStyleBackColor = true;
            this.btnSave1094.Click += new System.EventHandler(this.btnSave1094_Click);
            // 
            // txtEmployerContactPhone
            // 
            this.txtEmployerContactPhone.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtEmployerContactPhone.Location = new System.Drawing.Point(245, 210);
            this.txtEmployerContactPhone.MaxLength = 30;
            this.txtEmployerContactPhone.Name = "txtEmployerContactPhone";
            this.txtEmployerContactPhone.Size = new System.Drawing.Size(151, 27);
            this.txtEmployerContactPhone.TabIndex = 12;
            this.c1ThemeController1.SetTheme(this.txtEmployerContactPhone, "(default)");
            // 
            // txtEmployerContactName
            // 
            this.txtEmployerContactName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtEmployerContactName.Location = new System.Drawing.Point(49, 210);
            this.txtEmployerContactName.MaxLength = 50;
            this.txtEmployerContactName.Name = "txtEmployerContactName";
            this.txtEmployerContactName.Size = new System.Drawing.Size(190, 27);
            this.txtEmployerContactName.TabIndex = 10;
            this.c1ThemeController1.SetTheme(this.txtEmployerContactName, "(default)");
            // 
            // txtEmployerName
            // 
            this.txtEmployerName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtEmployerName.Location = new System.Drawing.Point(49, 155);
            this.txtEmployerName.MaxLength = 50;
            this.txtEmployerName.Name = "txtEmployerName";
            this.txtEmployerName.Size = new System.Drawing.Size(347, 27);
            this.txtEmployerName.TabIndex = 8;
            this.c1ThemeController1.SetTheme(this.txtEmployerName, "(default)");
            // 
            // lblEmployerContactPhone
            // 
            this.lblEmployerContactPhone.AutoSize = true;
            this.lblEmployerContactPhone.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblEmployerContactPhone.Location = new System.Drawing.Point(241, 186);
            this.lblEmployerContactPhone.Name = "lblEmployerContactPhone";
            this.lblEmployerContactPhone.Size = new System.Drawing.Size(53, 20);
            this.lblEmployerContactPhone.TabIndex = 11;
            this.lblEmployerContactPhone.Text = "Phone:";
            this.c1ThemeController1.SetTheme(this.lblEmployerContactPhone, "(default)");
            // 
            // lblEmployerContact
            // 
            this.lblEmployerContact.AutoSize = true;
            this.lblEmployerContact.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblEmployerContact.Location = new System.Drawing.Point(45, 186);
            this.lblEmployerContact.Name = "lblEmployerContact";
            this.lblEmployerContact.Size = new System.Drawing.Size(174, 20);
            this.lblEmployerContact.TabIndex = 9;
            this.lblEmployerContact.Text = "Employer Contact Name:";
            this.c1ThemeController1.SetTheme(this.lblEmployerContact, "(default)");
            // 
            // lblEmployerName
            // 
            this.lblEmployerName.AutoSize = true;
            this.lblEmployerName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblEmployerName.Location = new System.Drawing.Point(45, 131);
            this.lblEmployerName.Name = "lblEmployerName";
            this.lblEmployerName.Size = new System.Drawing.Size(189, 20);
            this.lblEmployerName.TabIndex = 7;
            this.lblEmployerName.Text = "Employer Reporting Name:";
            this.c1ThemeController1.SetTheme(this.lblEmployerName, "(default)");
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(11, 124);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(428, 1);
            this.panel2.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.panel2, "(default)");
            // 
            // lblTotalALE
            // 
            this.lblTotalALE.AutoSize = true;
            this.lblTotalALE.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTotalALE.Location = new System.Drawing.Point(15, 89);
            this.lblTotalALE.Name = "lblTotalALE";
            this.lblTotalALE.Size = new System.Drawing.Size(137, 20);
            this.lblTotalALE.TabIndex = 5;
            this.lblTotalALE.Text = "Total ALE Members";
            this.c1ThemeController1.SetTheme(this.lblTotalALE, "(default)");
            // 
            // lblValid
            // 
            this.lblValid.AutoSize = true;
            this.lblValid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblValid.Location = new System.Drawing.Point(65, 54);
            this.lblValid.Name = "lblValid";
            this.lblValid.Size = new System.Drawing.Size(86, 20);
            this.lblValid.TabIndex = 4;
            this.lblValid.Text = "Valid Forms";
            this.c1ThemeController1.SetTheme(this.lblValid, "(default)");
            // 
            // txtALEMembers
            // 
            this.txtALEMembers.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtALEMembers.Location = new System.Drawing.Point(166, 86);
            this.txtALEMembers.MaxLength = 4;
            this.txtALEMembers.Name = "txtALEMembers";
            this.txtALEMembers.Size = new System.Drawing.Size(55, 27);
            this.txtALEMembers.TabIndex = 3;
            this.txtALEMembers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtALEMembers, "(default)");
            // 
            // txtValid
            // 
            this.txtValid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.txtValid.Location = new System.Drawing.Point(166, 51);
            this.txtValid.MaxLength = 4;
            this.txtValid.Name = "txtValid";
            this.txtValid.Size = new System.Drawing.Size(55, 27);
            this.txtValid.TabIndex = 2;
            this.txtValid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtValid, "(default)");
            // 
            // chkQualOfferMethod
            // 
            this.chkQualOfferMethod.AutoSize = true;
            this.chkQualOfferMethod.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkQualOfferMethod.Location = new System.Drawing.Point(245, 57);
            this.chkQualOfferMethod.Name = "chkQualOfferMethod";
            this.chkQualOfferMethod.Size = new System.Drawing.Size(190, 24);
            this.chkQualOfferMethod.TabIndex = 1;
            this.chkQualOfferMethod.Text = "Qualifying Offer Method";
            this.c1ThemeController1.SetTheme(this.chkQualOfferMethod, "(default)");
            this.chkQualOfferMethod.UseVisualStyleBackColor = true;
            // 
            // chk98Offer
            // 
            this.chk98Offer.AutoSize = true;
            this.chk98Offer.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chk98Offer.Location = new System.Drawing.Point(245, 90);
            this.chk98Offer.Name = "chk98Offer";
            this.chk98Offer.Size = new System.Drawing.Size(150, 24);
            this.chk98Offer.TabIndex = 0;
            this.chk98Offer.Text = "98% Offer Method";
            this.c1ThemeController1.SetTheme(this.chk98Offer, "(default)");
            this.chk98Offer.UseVisualStyleBackColor = true;
            // 
            // btnTotalsPage
            // 
            this.btnTotalsPage.Location = new System.Drawing.Point(845, 474);
            this.btnTotalsPage.Name = "btnTotalsPage";
            this.btnTotalsPage.Size = new System.Drawing.Size(213, 31);
            this.btnTotalsPage.TabIndex = 120;
            this.btnTotalsPage.Text = "Print W3 and Totals Page";
            this.c1ThemeController1.SetTheme(this.btnTotalsPage, "(default)");
            this.btnTotalsPage.UseVisualStyleBackColor = true;
            this.btnTotalsPage.Click += new System.EventHandler(this.btnTotalsPage_Click);
            // 
            // gbHealthW2
            // 
            this.gbHealthW2.Controls.Add(this.button2);
            this.gbHealthW2.Controls.Add(this.btnHealthRep);
            this.gbHealthW2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.gbHealthW2.Location = new System.Drawing.Point(448, 264);
            this.gbHealthW2.Name = "gbHealthW2";
            this.gbHealthW2.Size = new System.Drawing.Size(185, 182);
            this.gbHealthW2.TabIndex = 119;
            this.gbHealthW2.TabStop = false;
            this.gbHealthW2.Text = "W2 Health Setup";
            this.c1ThemeController1.SetTheme(this.gbHealthW2, "(default)");
            this.gbHealthW2.Visible = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.button2.Location = new System.Drawing.Point(16, 46);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(151, 53);
            this.button2.TabIndex = 1;
            this.button2.Text = "Setup W2 Health";
            this.c1ThemeController1.SetTheme(this.button2, "(default)");
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnHealthRep
            // 
            this.btnHealthRep.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnHealthRep.Location = new System.Drawing.Point(16, 114);
            this.btnHealthRep.Name = "btnHealthRep";
            this.btnHealthRep.Size = new System.Drawing.Size(151, 53);
            this.btnHealthRep.TabIndex = 0;
            this.btnHealthRep.Text = "Print Health Report";
            this.c1ThemeController1.SetTheme(this.btnHealthRep, "(default)");
            this.btnHealthRep.UseVisualStyleBackColor = true;
            // 
            // chkMaskSSNOn1095
            // 
            this.chkMaskSSNOn1095.AutoSize = true;
            this.chkMaskSSNOn1095.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.chkMaskSSNOn1095.Location = new System.Drawing.Point(758, 91);
            this.chkMaskSSNOn1095.Name = "chkMaskSSNOn1095";
            this.chkMaskSSNOn1095.Size = new System.Drawing.Size(269, 25);
            this.chkMaskSSNOn1095.TabIndex = 118;
            this.chkMaskSSNOn1095.Text = "Mask SSN on 1095(see tip below)";
            this.c1ThemeController1.SetTheme(this.chkMaskSSNOn1095, "(default)");
            this.chkMaskSSNOn1095.UseVisualStyleBackColor = true;
            this.chkMaskSSNOn1095.Visible = false;
            // 
            // lblSentCountTaxDocs
            // 
            this.lblSentCountTaxDocs.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblSentCountTaxDocs.Location = new System.Drawing.Point(854, 337);
            this.lblSentCountTaxDocs.Name = "lblSentCountTaxDocs";
            this.lblSentCountTaxDocs.Size = new System.Drawing.Size(194, 21);
            this.lblSentCountTaxDocs.TabIndex = 117;
            this.lblSentCountTaxDocs.Text = "Sent: 10/15 Emails";
            this.lblSentCountTaxDocs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblSentCountTaxDocs, "(default)");
            this.lblSentCountTaxDocs.Visible = false;
            // 
            // lblTimeElapsedTaxDocs
            // 
            this.lblTimeElapsedTaxDocs.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTimeElapsedTaxDocs.Location = new System.Drawing.Point(854, 369);
            this.lblTimeElapsedTaxDocs.Name = "lblTimeElapsedTaxDocs";
            this.lblTimeElapsedTaxDocs.Size = new System.Drawing.Size(194, 21);
            this.lblTimeElapsedTaxDocs.TabIndex = 116;
            this.lblTimeElapsedTaxDocs.Text = "Run time: 30 seconds";
            this.lblTimeElapsedTaxDocs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblTimeElapsedTaxDocs, "(default)");
            this.lblTimeElapsedTaxDocs.Visible = false;
            // 
            // ctxTaxEmployeeGrid
            // 
            this.ctxTaxEmployeeGrid.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctxTaxEmployeeGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxInvalidSelect,
            this.ctxValidSelect});
            this.ctxTaxEmployeeGrid.Name = "contextMenuStrip1";
            this.ctxTaxEmployeeGrid.Size = new System.Drawing.Size(282, 48);
            this.c1ThemeController1.SetTheme(this.ctxTaxEmployeeGrid, "(default)");
            // 
            // ctxInvalidSelect
            // 
            this.ctxInvalidSelect.Name = "ctxInvalidSelect";
            this.ctxInvalidSelect.Size = new System.Drawing.Size(281, 22);
            this.ctxInvalidSelect.Text = "Select all Employees with Invalid Emails";
            this.ctxInvalidSelect.Click += new System.EventHandler(this.ctxInvalidSelect_Click);
            // 
            // ctxValidSelect
            // 
            this.ctxValidSelect.Name = "ctxValidSelect";
            this.ctxValidSelect.Size = new System.Drawing.Size(281, 22);
            this.ctxValidSelect.Text = "Select all Employees with Valid Emails";
            this.ctxValidSelect.Click += new System.EventHandler(this.ctxValidSelect_Click);
            // 
            // c1TabEmail
            // 
            this.c1TabEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1TabEmail.Controls.Add(this.tabEmployee);
            this.c1TabEmail.Controls.Add(this.tabRegister);
            this.c1TabEmail.Controls.Add(this.tabW2);
            this.c1TabEmail.Controls.Add(this.tabAdmin);
            this.c1TabEmail.Location = new System.Drawing.Point(0, 0);
            this.c1TabEmail.Name = "c1TabEmail";
            this.c1TabEmail.SelectedIndex = 4;
            this.c1TabEmail.SelectedTabBold = true;
            this.c1TabEmail.Size = new System.Drawing.Size(1114, 600);
            this.c1TabEmail.TabIndex = 95;
            this.c1ThemeController1.SetTheme(this.c1TabEmail, "(default)");
            this.c1TabEmail.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1TabEmail.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1TabEmail.SelectedIndexChanged += new System.EventHandler(this.c1TabEmail_SelectedIndexChanged);
            this.c1TabEmail.SelectedTabChanged += new System.EventHandler(this.c1TabEmail_SelectedTabChanged);
            // 
            // tabEmployee
            // 
            this.tabEmployee.BackColor = System.Drawing.SystemColors.Control;
            this.tabEmployee.Controls.Add(this.cboFY);
            this.tabEmployee.Controls.Add(this.chkFilterEmpFY);
            this.tabEmployee.Controls.Add(this.txtEmployeeSearch);
            this.tabEmployee.Controls.Add(this.lblTab1Sending);
            this.tabEmployee.Controls.Add(this.txtTab1Email);
            this.tabEmployee.Controls.Add(this.c1Tab1Employee);
            this.tabEmployee.Controls.Add(this.lblTab1TxtEmployeeId);
            this.tabEmployee.Controls.Add(this.btnTab1SaveEmail);
            this.tabEmployee.Controls.Add(this.btnTab1TestEmail);
            this.tabEmployee.Controls.Add(this.lblTab1Txt1);
            this.tabEmployee.Controls.Add(this.lblTab1Txt2);
            this.tabEmployee.Controls.Add(this.c1Tab1Checks);
            this.tabEmployee.Controls.Add(this.btnTab1Exit);
            this.tabEmployee.Controls.Add(this.btnTab1Print);
            this.tabEmployee.Controls.Add(this.btnTab1Email);
            this.tabEmployee.Controls.Add(this.lblAstrisk1);
            this.tabEmployee.Location = new System.Drawing.Point(1, 32);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Size = new System.Drawing.Size(1112, 567);
            this.tabEmployee.TabBackColor = System.Drawing.SystemColors.Control;
            this.tabEmployee.TabBackColorSelected = System.Drawing.SystemColors.Control;
            this.tabEmployee.TabForeColor = System.Drawing.SystemColors.ControlText;
            this.tabEmployee.TabIndex = 0;
            this.tabEmployee.Text = "Employee View";
            // 
            // lblAstrisk1
            // 
            this.lblAstrisk1.AutoSize = true;
            this.lblAstrisk1.CausesValidation = false;
            this.lblAstrisk1.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblAstrisk1.ForeColor = System.Drawing.Color.Red;
            this.lblAstrisk1.Location = new System.Drawing.Point(352, 23);
            this.lblAstrisk1.Name = "lblAstrisk1";
            this.lblAstrisk1.Size = new System.Drawing.Size(22, 30);
            this.lblAstrisk1.TabIndex = 88;
            this.lblAstrisk1.Text = "*";
            this.lblAstrisk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabRegister
            // 
            this.tabRegister.BackColor = System.Drawing.SystemColors.Control;
            this.tabRegister.Controls.Add(this.btnSaveComment);
            this.tabRegister.Controls.Add(this.txtCommentRegister);
            this.tabRegister.Controls.Add(this.lblCKRGComment);
            this.tabRegister.Controls.Add(this.lblSentCount);
            this.tabRegister.Controls.Add(this.lblTimer);
            this.tabRegister.Controls.Add(this.dtpReleaseDate);
            this.tabRegister.Controls.Add(this.c1Tab2Employees);
            this.tabRegister.Controls.Add(this.lblTab2Txt2);
            this.tabRegister.Controls.Add(this.linkUtoZ);
            this.tabRegister.Controls.Add(this.linkRtoT);
            this.tabRegister.Controls.Add(this.linkMtoQ);
            this.tabRegister.Controls.Add(this.linkGtoL);
            this.tabRegister.Controls.Add(this.linkAtoF);
            this.tabRegister.Controls.Add(this.lblTab2Txt3);
            this.tabRegister.Controls.Add(this.btnTab2UseDate);
            this.tabRegister.Controls.Add(this.lblTab2Txt1);
            this.tabRegister.Controls.Add(this.btnTab2SendTest);
            this.tabRegister.Controls.Add(this.btnTab2Print);
            this.tabRegister.Controls.Add(this.btnTab2Email);
            this.tabRegister.Controls.Add(this.c1Tab2Registers);
            this.tabRegister.Controls.Add(this.btnTab2Exit);
            this.tabRegister.Controls.Add(this.btnTab2Save);
            this.tabRegister.Location = new System.Drawing.Point(1, 32);
            this.tabRegister.Name = "tabRegister";
            this.tabRegister.Size = new System.Drawing.Size(1112, 567);
            this.tabRegister.TabIndex = 1;
            this.tabRegister.Text = "Register View";
            // 
            // tabW2
            // 
            this.tabW2.BackColor = System.Drawing.SystemColors.Control;
            this.tabW2.Controls.Add(this.btnGridMenu);
            this.tabW2.Controls.Add(this.lblW2TwoPaneTip);
            this.tabW2.Controls.Add(this.chkTwoPane);
            this.tabW2.Controls.Add(this.gb1094Options);
            this.tabW2.Controls.Add(this.btnTotalsPage);
            this.tabW2.Controls.Add(this.gbHealthW2);
            this.tabW2.Controls.Add(this.chkMaskSSNOn1095);
            this.tabW2.Controls.Add(this.lblSentCountTaxDocs);
            this.tabW2.Controls.Add(this.lblTimeElapsedTaxDocs);
            this.tabW2.Controls.Add(this.lblTab3InstructionPagesInfo);
            this.tabW2.Controls.Add(this.chkTab3HideInstructionPages);
            this.tabW2.Controls.Add(this.lblTaxInfo);
            this.tabW2.Controls.Add(this.txtEmployeeSearchTabW2);
            this.tabW2.Controls.Add(this.lblTab3Txt1);
            this.tabW2.Controls.Add(this.btnTab3Exit);
            this.tabW2.Controls.Add(this.rdoTab3Show1095);
            this.tabW2.Controls.Add(this.rdoTab3ShowW2);
            this.tabW2.Controls.Add(this.chkTab3ShowSSN);
            this.tabW2.Controls.Add(this.lblTab3Txt2);
            this.tabW2.Controls.Add(this.btnTab3Print);
            this.tabW2.Controls.Add(this.btnTab3Email);
            this.tabW2.Controls.Add(this.cboFisyr);
            this.tabW2.Controls.Add(this.lblYear);
            this.tabW2.Controls.Add(this.c1Tab3W2Employee);
            this.tabW2.Controls.Add(this.pnlDDInfo);
            this.tabW2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.tabW2.Location = new System.Drawing.Point(1, 32);
            this.tabW2.Name = "tabW2";
            this.tabW2.Size = new System.Drawing.Size(1112, 567);
            this.tabW2.TabBackColor = System.Drawing.SystemColors.ControlLight;
            this.tabW2.TabIndex = 2;
            this.tabW2.Text = "W2 | 1095-C";
            // 
            // tabAdmin
            // 
            this.tabAdmin.BackColor = System.Drawing.SystemColors.Control;
            this.tabAdmin.Controls.Add(this.txtTab4Message);
            this.tabAdmin.Controls.Add(this.txtTab4Display);
            this.tabAdmin.Controls.Add(this.txtTab4Port);
            this.tabAdmin.Controls.Add(this.btnTab4EmailWiz);
            this.tabAdmin.Controls.Add(this.lblTab4Txt3);
            this.tabAdmin.Controls.Add(this.lblTab4Txt5);
            this.tabAdmin.Controls.Add(this.lblTab4Txt4);
            this.tabAdmin.Controls.Add(this.chkTab4UseLeave);
            this.tabAdmin.Controls.Add(this.chkTab4UseCybelio);
            this.tabAdmin.Controls.Add(this.lblTab4Txt1);
            this.tabAdmin.Controls.Add(this.btnTab4Exit);
            this.tabAdmin.Controls.Add(this.lblTab4Txt2);
            this.tabAdmin.Controls.Add(this.btnTab4Edit);
            this.tabAdmin.Location = new System.Drawing.Point(1, 32);
            this.tabAdmin.Name = "tabAdmin";
            this.tabAdmin.Size = new System.Drawing.Size(1112, 567);
            this.tabAdmin.TabBackColor = System.Drawing.SystemColors.Control;
            this.tabAdmin.TabBackColorSelected = System.Drawing.SystemColors.Control;
            this.tabAdmin.TabIndex = 3;
            this.tabAdmin.Text = "Administration";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button1.Location = new System.Drawing.Point(1227, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 43);
            this.button1.TabIndex = 97;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bgStubs
            // 
            this.bgStubs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgStubs_DoWork);
            this.bgStubs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgStubs_RunWorkerCompleted);
            // 
            // bgTimer
            // 
            this.bgTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgTimer_DoWork);
            // 
            // bgTaxDocs
            // 
            this.bgTaxDocs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgTaxDocs_DoWork);
            this.bgTaxDocs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgTaxDocs_RunWorkerCompleted);
            // 
            // bgTimerTaxDocs
            // 
            this.bgTimerTaxDocs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgTimerTaxDocs_DoWork);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1348, 636);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Strip1);
            this.Controls.Add(this.c1TabEmail);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Trends Payroll Email";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab2Employees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab1Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpReleaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab1Checks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab2Registers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tab3W2Employee)).EndInit();
            this.pnlDDInfo.ResumeLayout(false);
            this.pnlDDInfo.PerformLayout();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveComment)).EndInit();
            this.gb1094Options.ResumeLayout(false);
            this.gb1094Options.PerformLayout();
            this.gbHealthW2.ResumeLayout(false);
            this.ctxTaxEmployeeGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TabEmail)).EndInit();
            this.c1TabEmail.ResumeLayout(false);
            this.tabEmployee.ResumeLayout(false);
            this.tabEmployee.PerformLayout();
            this.tabRegister.ResumeLayout(false);
            this.tabRegister.PerformLayout();
            this.tabW2.ResumeLayout(false);
            this.tabW2.PerformLayout();
            this.tabAdmin.ResumeLayout(false);
            this.tabAdmin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
