using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace TrendsEmployeeInformation.Forms;

partial class TRSPositionSetup
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TRSPositionSetup));
		c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
		btnAddPos = new System.Windows.Forms.Button();
		btnDeletePos = new System.Windows.Forms.Button();
		btnEditPos = new System.Windows.Forms.Button();
		lblSearchEmployee = new System.Windows.Forms.Label();
		flxPositions = new C1.Win.C1FlexGrid.C1FlexGrid();
		txtPositionsSearch = new System.Windows.Forms.TextBox();
		btnExitPos = new System.Windows.Forms.Button();
		btnPrintPosGrid = new System.Windows.Forms.Button();
		pnlEditPos = new System.Windows.Forms.Panel();
		chkMandPos = new System.Windows.Forms.CheckBox();
		dpFirstDayPos = new C1.Win.C1Input.C1DateEdit();
		dpLastDayPos = new C1.Win.C1Input.C1DateEdit();
		lblHoursPerDayPos = new System.Windows.Forms.Label();
		lblFirstDayPos = new System.Windows.Forms.Label();
		lblLastDayPos = new System.Windows.Forms.Label();
		txtHoursPerDayPos = new System.Windows.Forms.TextBox();
		txtFTEDaysPos = new System.Windows.Forms.TextBox();
		cboClassifiedPos = new System.Windows.Forms.ComboBox();
		lblClassifiedPos = new System.Windows.Forms.Label();
		cboFlexEligPos = new System.Windows.Forms.ComboBox();
		lblFlexEligiblePos = new System.Windows.Forms.Label();
		cboObjSeriesPos = new System.Windows.Forms.ComboBox();
		lblObjectSeriesPos = new System.Windows.Forms.Label();
		lblFTEDaysPos = new System.Windows.Forms.Label();
		cboJobClassPos = new System.Windows.Forms.ComboBox();
		lblJobClassPos = new System.Windows.Forms.Label();
		txtPosId = new System.Windows.Forms.TextBox();
		txtDescrPos = new System.Windows.Forms.TextBox();
		lblDescriptionPos = new System.Windows.Forms.Label();
		lblPosID = new System.Windows.Forms.Label();
		cboFY = new System.Windows.Forms.ComboBox();
		lblFY = new System.Windows.Forms.Label();
		gbPosQuickUpdate = new System.Windows.Forms.GroupBox();
		btnUpdatePositionsQuick = new System.Windows.Forms.Button();
		txtQuickEntryPosTo = new System.Windows.Forms.TextBox();
		lblQuickEntryPos2 = new System.Windows.Forms.Label();
		txtQuickEntryPosFrom = new System.Windows.Forms.TextBox();
		lblQuickEntryPos1 = new System.Windows.Forms.Label();
		chkQuickPOSUpdateShow = new System.Windows.Forms.CheckBox();
		lblTrsSettings2 = new System.Windows.Forms.Label();
		lblTrsSettings = new System.Windows.Forms.Label();
		gbInstructParams = new System.Windows.Forms.GroupBox();
		rb4Day = new System.Windows.Forms.RadioButton();
		rb5Day = new System.Windows.Forms.RadioButton();
		txtInstructDaysSchoolSettings = new System.Windows.Forms.TextBox();
		lblInstructionalDaysInfo = new System.Windows.Forms.Label();
		btnEditSettings = new System.Windows.Forms.Button();
		btnExitSettings = new System.Windows.Forms.Button();
		lblTrsSettings3 = new System.Windows.Forms.Label();
		lblTrsSettings4 = new System.Windows.Forms.Label();
		flxEmployees = new C1.Win.C1FlexGrid.C1FlexGrid();
		txtEmployeeSearch = new System.Windows.Forms.TextBox();
		lblEmployeeSearch = new System.Windows.Forms.Label();
		btnEditEmployeeJob = new System.Windows.Forms.Button();
		pnlEmployeeJobInfo = new System.Windows.Forms.Panel();
		chkMandEmployee = new System.Windows.Forms.CheckBox();
		cboFlexEmployee = new System.Windows.Forms.ComboBox();
		txtDaysWorkedEmployee = new System.Windows.Forms.TextBox();
		txtDaysDockedEmployee = new System.Windows.Forms.TextBox();
		cboPositionsEmployee = new System.Windows.Forms.ComboBox();
		dpFirstDayEmployee = new C1.Win.C1Input.C1DateEdit();
		dpLastDayEmployee = new C1.Win.C1Input.C1DateEdit();
		txtHoursPerDayEmployee = new System.Windows.Forms.TextBox();
		txtDaysRequiredEmployee = new System.Windows.Forms.TextBox();
		cboClassifiedEmployee = new System.Windows.Forms.ComboBox();
		txtPosDescriptionEmployee = new System.Windows.Forms.TextBox();
		lblDaysWorkedEmployee = new System.Windows.Forms.Label();
		lblDaysDockedEmployee = new System.Windows.Forms.Label();
		lblPositionEmployee = new System.Windows.Forms.Label();
		lblHoursPerDayEmployee = new System.Windows.Forms.Label();
		lblFirstDayEmployee = new System.Windows.Forms.Label();
		lblLastDayEmployee = new System.Windows.Forms.Label();
		lblClassifiedEmployee = new System.Windows.Forms.Label();
		lblFlexEmployee = new System.Windows.Forms.Label();
		lblDaysRequiredEmployee = new System.Windows.Forms.Label();
		lblPosDescriptionEmployee = new System.Windows.Forms.Label();
		lblMandInfoEmployee = new System.Windows.Forms.Label();
		gbOtherTRSInfo = new System.Windows.Forms.GroupBox();
		txtRetCodeEmployee = new System.Windows.Forms.TextBox();
		lblRetCodeEmployee = new System.Windows.Forms.Label();
		txtSickEmployee = new System.Windows.Forms.TextBox();
		lblSickInfo = new System.Windows.Forms.Label();
		lblSickEmployee = new System.Windows.Forms.Label();
		chkTRSOptedInEmployee = new System.Windows.Forms.CheckBox();
		chkTRSEligibleEmployee = new System.Windows.Forms.CheckBox();
		gbPositionEmployee = new System.Windows.Forms.GroupBox();
		dpPosFirstDayEmployee = new C1.Win.C1Input.C1DateEdit();
		dpPosLastDayEmployee = new C1.Win.C1Input.C1DateEdit();
		txtPosHoursPerDayEmployee = new System.Windows.Forms.TextBox();
		txtPosDaysRequiredEmployee = new System.Windows.Forms.TextBox();
		lblFirstDayPosEmployee = new System.Windows.Forms.Label();
		lblLastDayPosEmployee = new System.Windows.Forms.Label();
		lblHoursDayPosEmployee = new System.Windows.Forms.Label();
		lblDaysReqPosEmployee = new System.Windows.Forms.Label();
		btnPrintGridEmployee = new System.Windows.Forms.Button();
		btnExitEmployee = new System.Windows.Forms.Button();
		btnQuickEntryEmployee = new System.Windows.Forms.Button();
		lblDaysRequiredWarning = new System.Windows.Forms.Label();
		lblTRSPayrollRecordWarning = new System.Windows.Forms.Label();
		lblEmployeeJobTip = new System.Windows.Forms.Label();
		lblDateWarnings = new System.Windows.Forms.Label();
		btnOptions = new System.Windows.Forms.Button();
		ctxTRSEmployeeSetup = new System.Windows.Forms.ContextMenuStrip(this.components);
		ctxAllEmp = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		ctxWithPositionEmployees = new System.Windows.Forms.ToolStripMenuItem();
		ctxWithoutPositionEmployees = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		ctxOptedInEmp = new System.Windows.Forms.ToolStripMenuItem();
		ctxOptedOutEmp = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		ctxEligibleEmp = new System.Windows.Forms.ToolStripMenuItem();
		ctxUnEligibleEmp = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
		refreshGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		ctxOptionsTRSEmployeeSetup = new System.Windows.Forms.ContextMenuStrip(this.components);
		quickEntryPositionAssignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
		updateAllFromPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		updateAllEmployeesSickBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		c1DockingManager1 = new C1.Win.C1Command.C1DockingManager(this.components);
		c1TabTRS = new C1.Win.C1Command.C1DockingTab();
		tabPos = new C1.Win.C1Command.C1DockingTabPage();
		tabEmployee = new C1.Win.C1Command.C1DockingTabPage();
		tabSchool = new C1.Win.C1Command.C1DockingTabPage();
		((System.ComponentModel.ISupportInitialize)c1ThemeController1).BeginInit();
		((System.ComponentModel.ISupportInitialize)flxPositions).BeginInit();
		pnlEditPos.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)dpFirstDayPos).BeginInit();
		((System.ComponentModel.ISupportInitialize)dpLastDayPos).BeginInit();
		gbPosQuickUpdate.SuspendLayout();
		gbInstructParams.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)flxEmployees).BeginInit();
		pnlEmployeeJobInfo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)dpFirstDayEmployee).BeginInit();
		((System.ComponentModel.ISupportInitialize)dpLastDayEmployee).BeginInit();
		gbOtherTRSInfo.SuspendLayout();
		gbPositionEmployee.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)dpPosFirstDayEmployee).BeginInit();
		((System.ComponentModel.ISupportInitialize)dpPosLastDayEmployee).BeginInit();
		ctxTRSEmployeeSetup.SuspendLayout();
		ctxOptionsTRSEmployeeSetup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)c1DockingManager1).BeginInit();
		((System.ComponentModel.ISupportInitialize)c1TabTRS).BeginInit();
		c1TabTRS.SuspendLayout();
		tabPos.SuspendLayout();
		tabEmployee.SuspendLayout();
		tabSchool.SuspendLayout();
		this.SuspendLayout();
		// 
		// btnAddPos
		// 
		btnAddPos.Location = new System.Drawing.Point(470, 64);
		btnAddPos.Name = "btnAddPos";
		btnAddPos.Size = new System.Drawing.Size(69, 32);
		btnAddPos.TabIndex = 21;
		btnAddPos.Text = "Add";
		c1ThemeController1.SetTheme(btnAddPos, "(default)");
		btnAddPos.UseVisualStyleBackColor = true;
		btnAddPos.Click += new System.EventHandler(btnAddPos_Click);
		// 
		// btnDeletePos
		// 
		btnDeletePos.Location = new System.Drawing.Point(470, 138);
		btnDeletePos.Name = "btnDeletePos";
		btnDeletePos.Size = new System.Drawing.Size(69, 32);
		btnDeletePos.TabIndex = 20;
		btnDeletePos.Text = "Delete";
		c1ThemeController1.SetTheme(btnDeletePos, "(default)");
		btnDeletePos.UseVisualStyleBackColor = true;
		btnDeletePos.Click += new System.EventHandler(btnDeletePos_Click);
		// 
		// btnEditPos
		// 
		btnEditPos.Location = new System.Drawing.Point(470, 100);
		btnEditPos.Name = "btnEditPos";
		btnEditPos.Size = new System.Drawing.Size(69, 32);
		btnEditPos.TabIndex = 19;
		btnEditPos.Text = "Edit";
		c1ThemeController1.SetTheme(btnEditPos, "(default)");
		btnEditPos.UseVisualStyleBackColor = true;
		btnEditPos.Click += new System.EventHandler(btnEditPos_Click);
		// 
		// lblSearchEmployee
		// 
		lblSearchEmployee.AutoSize = true;
		lblSearchEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblSearchEmployee.Location = new System.Drawing.Point(11, 15);
		lblSearchEmployee.Name = "lblSearchEmployee";
		lblSearchEmployee.Size = new System.Drawing.Size(238, 20);
		lblSearchEmployee.TabIndex = 18;
		lblSearchEmployee.Text = "Search(Description or Job Class):";
		c1ThemeController1.SetTheme(lblSearchEmployee, "(default)");
		// 
		// flxPositions
		// 
		flxPositions.AllowDragging = AllowDraggingEnum.None;
		flxPositions.AllowEditing = false;
		flxPositions.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		flxPositions.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
		flxPositions.FocusRect = FocusRectEnum.None;
		flxPositions.Font = new System.Drawing.Font("Segoe UI", 12F);
		flxPositions.Location = new System.Drawing.Point(12, 64);
		flxPositions.Name = "flxPositions";
		flxPositions.SelectionMode = SelectionModeEnum.Row;
		flxPositions.Size = new System.Drawing.Size(452, 475);
		flxPositions.TabIndex = 16;
		c1ThemeController1.SetTheme(flxPositions, "(default)");
		flxPositions.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
		flxPositions.BeforeSort += new SortColEventHandler(flxPositions_BeforeSort);
		flxPositions.RowColChange += new System.EventHandler(flxPositions_RowColChange);
		flxPositions.MouseClick += new System.Windows.Forms.MouseEventHandler(flxPositions_MouseClick);
		// 
		// txtPositionsSearch
		// 
		txtPositionsSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		txtPositionsSearch.Location = new System.Drawing.Point(12, 39);
		txtPositionsSearch.Name = "txtPositionsSearch";
		txtPositionsSearch.Size = new System.Drawing.Size(452, 27);
		txtPositionsSearch.TabIndex = 17;
		c1ThemeController1.SetTheme(txtPositionsSearch, "(default)");
		txtPositionsSearch.Click += new System.EventHandler(txtPositionsSearch_Click);
		txtPositionsSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPositionsSearch_KeyDown);
		txtPositionsSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPositionsSearch_KeyPress);
		// 
		// btnExitPos
		// 
		btnExitPos.Location = new System.Drawing.Point(697, 507);
		btnExitPos.Name = "btnExitPos";
		btnExitPos.Size = new System.Drawing.Size(151, 32);
		btnExitPos.TabIndex = 15;
		btnExitPos.Text = "Exit";
		c1ThemeController1.SetTheme(btnExitPos, "(default)");
		btnExitPos.UseVisualStyleBackColor = true;
		btnExitPos.Click += new System.EventHandler(btnExitPos_Click);
		// 
		// btnPrintPosGrid
		// 
		btnPrintPosGrid.Location = new System.Drawing.Point(697, 474);
		btnPrintPosGrid.Name = "btnPrintPosGrid";
		btnPrintPosGrid.Size = new System.Drawing.Size(151, 32);
		btnPrintPosGrid.TabIndex = 22;
		btnPrintPosGrid.Text = "Print Grid";
		c1ThemeController1.SetTheme(btnPrintPosGrid, "(default)");
		btnPrintPosGrid.UseVisualStyleBackColor = true;
		btnPrintPosGrid.Click += new System.EventHandler(btnPrintPosGrid_Click);
		// 
		// pnlEditPos
		// 
		pnlEditPos.Controls.Add(chkMandPos);
		pnlEditPos.Controls.Add(dpFirstDayPos);
		pnlEditPos.Controls.Add(dpLastDayPos);
		pnlEditPos.Controls.Add(lblHoursPerDayPos);
		pnlEditPos.Controls.Add(lblFirstDayPos);
		pnlEditPos.Controls.Add(lblLastDayPos);
		pnlEditPos.Controls.Add(txtHoursPerDayPos);
		pnlEditPos.Controls.Add(txtFTEDaysPos);
		pnlEditPos.Controls.Add(cboClassifiedPos);
		pnlEditPos.Controls.Add(lblClassifiedPos);
		pnlEditPos.Controls.Add(cboFlexEligPos);
		pnlEditPos.Controls.Add(lblFlexEligiblePos);
		pnlEditPos.Controls.Add(cboObjSeriesPos);
		pnlEditPos.Controls.Add(lblObjectSeriesPos);
		pnlEditPos.Controls.Add(lblFTEDaysPos);
		pnlEditPos.Controls.Add(cboJobClassPos);
		pnlEditPos.Controls.Add(lblJobClassPos);
		pnlEditPos.Controls.Add(txtPosId);
		pnlEditPos.Controls.Add(txtDescrPos);
		pnlEditPos.Controls.Add(lblDescriptionPos);
		pnlEditPos.Controls.Add(lblPosID);
		pnlEditPos.Enabled = false;
		pnlEditPos.Location = new System.Drawing.Point(470, 185);
		pnlEditPos.Name = "pnlEditPos";
		pnlEditPos.Size = new System.Drawing.Size(386, 262);
		pnlEditPos.TabIndex = 23;
		c1ThemeController1.SetTheme(pnlEditPos, "(default)");
		// 
		// chkMandPos
		// 
		chkMandPos.AutoSize = true;
		chkMandPos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		chkMandPos.Location = new System.Drawing.Point(35, 230);
		chkMandPos.Name = "chkMandPos";
		chkMandPos.Size = new System.Drawing.Size(106, 24);
		chkMandPos.TabIndex = 16;
		chkMandPos.Text = "Mandatory";
		c1ThemeController1.SetTheme(chkMandPos, "(default)");
		chkMandPos.UseVisualStyleBackColor = true;
		// 
		// dpFirstDayPos
		// 
		dpFirstDayPos.AcceptsTab = true;
		dpFirstDayPos.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
		dpFirstDayPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		dpFirstDayPos.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		dpFirstDayPos.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		dpFirstDayPos.CustomFormat = "MMM/dd/yyyy";
		dpFirstDayPos.ExitOnLastChar = true;
		dpFirstDayPos.FormatType = FormatTypeEnum.CustomFormat;
		dpFirstDayPos.GapHeight = 0;
		dpFirstDayPos.ImagePadding = new System.Windows.Forms.Padding(0);
		dpFirstDayPos.InitialField = DateTimeField.Month;
		dpFirstDayPos.InitialSelection = InitialSelectionEnum.CaretAtStart;
		dpFirstDayPos.Location = new System.Drawing.Point(35, 140);
		dpFirstDayPos.MaskInfo.AutoTabWhenFilled = true;
		dpFirstDayPos.MaxLength = 15;
		dpFirstDayPos.Name = "dpFirstDayPos";
		dpFirstDayPos.Size = new System.Drawing.Size(140, 25);
		dpFirstDayPos.TabIndex = 42;
		dpFirstDayPos.Tag = null;
		dpFirstDayPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(dpFirstDayPos, "(default)");
		dpFirstDayPos.Value = new System.DateTime(0L);
		dpFirstDayPos.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// dpLastDayPos
		// 
		dpLastDayPos.AcceptsTab = true;
		dpLastDayPos.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
		dpLastDayPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		dpLastDayPos.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		dpLastDayPos.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		dpLastDayPos.CustomFormat = "MMM/dd/yyyy";
		dpLastDayPos.ExitOnLastChar = true;
		dpLastDayPos.FormatType = FormatTypeEnum.CustomFormat;
		dpLastDayPos.GapHeight = 0;
		dpLastDayPos.ImagePadding = new System.Windows.Forms.Padding(0);
		dpLastDayPos.InitialField = DateTimeField.Month;
		dpLastDayPos.InitialSelection = InitialSelectionEnum.CaretAtStart;
		dpLastDayPos.Location = new System.Drawing.Point(35, 194);
		dpLastDayPos.MaskInfo.AutoTabWhenFilled = true;
		dpLastDayPos.MaxLength = 15;
		dpLastDayPos.Name = "dpLastDayPos";
		dpLastDayPos.Size = new System.Drawing.Size(140, 25);
		dpLastDayPos.TabIndex = 43;
		dpLastDayPos.Tag = null;
		dpLastDayPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(dpLastDayPos, "(default)");
		dpLastDayPos.Value = new System.DateTime(0L);
		dpLastDayPos.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// lblHoursPerDayPos
		// 
		lblHoursPerDayPos.AutoSize = true;
		lblHoursPerDayPos.Location = new System.Drawing.Point(197, 77);
		lblHoursPerDayPos.Name = "lblHoursPerDayPos";
		lblHoursPerDayPos.Size = new System.Drawing.Size(91, 20);
		lblHoursPerDayPos.TabIndex = 15;
		lblHoursPerDayPos.Text = "Hours / Day:";
		c1ThemeController1.SetTheme(lblHoursPerDayPos, "(default)");
		// 
		// lblFirstDayPos
		// 
		lblFirstDayPos.AutoSize = true;
		lblFirstDayPos.Location = new System.Drawing.Point(31, 116);
		lblFirstDayPos.Name = "lblFirstDayPos";
		lblFirstDayPos.Size = new System.Drawing.Size(69, 20);
		lblFirstDayPos.TabIndex = 45;
		lblFirstDayPos.Text = "First Day:";
		c1ThemeController1.SetTheme(lblFirstDayPos, "(default)");
		// 
		// lblLastDayPos
		// 
		lblLastDayPos.AutoSize = true;
		lblLastDayPos.Location = new System.Drawing.Point(31, 170);
		lblLastDayPos.Name = "lblLastDayPos";
		lblLastDayPos.Size = new System.Drawing.Size(68, 20);
		lblLastDayPos.TabIndex = 44;
		lblLastDayPos.Text = "Last Day:";
		c1ThemeController1.SetTheme(lblLastDayPos, "(default)");
		// 
		// txtHoursPerDayPos
		// 
		txtHoursPerDayPos.Location = new System.Drawing.Point(300, 74);
		txtHoursPerDayPos.MaxLength = 4;
		txtHoursPerDayPos.Name = "txtHoursPerDayPos";
		txtHoursPerDayPos.Size = new System.Drawing.Size(77, 27);
		txtHoursPerDayPos.TabIndex = 14;
		txtHoursPerDayPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtHoursPerDayPos, "(default)");
		// 
		// txtFTEDaysPos
		// 
		txtFTEDaysPos.Location = new System.Drawing.Point(108, 74);
		txtFTEDaysPos.MaxLength = 3;
		txtFTEDaysPos.Name = "txtFTEDaysPos";
		txtFTEDaysPos.Size = new System.Drawing.Size(83, 27);
		txtFTEDaysPos.TabIndex = 13;
		txtFTEDaysPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtFTEDaysPos, "(default)");
		// 
		// cboClassifiedPos
		// 
		cboClassifiedPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboClassifiedPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboClassifiedPos.FormattingEnabled = true;
		cboClassifiedPos.Location = new System.Drawing.Point(301, 199);
		cboClassifiedPos.Name = "cboClassifiedPos";
		cboClassifiedPos.Size = new System.Drawing.Size(77, 28);
		cboClassifiedPos.TabIndex = 12;
		c1ThemeController1.SetTheme(cboClassifiedPos, "(default)");
		// 
		// lblClassifiedPos
		// 
		lblClassifiedPos.AutoSize = true;
		lblClassifiedPos.Location = new System.Drawing.Point(215, 202);
		lblClassifiedPos.Name = "lblClassifiedPos";
		lblClassifiedPos.Size = new System.Drawing.Size(75, 20);
		lblClassifiedPos.TabIndex = 11;
		lblClassifiedPos.Text = "Classified:";
		c1ThemeController1.SetTheme(lblClassifiedPos, "(default)");
		// 
		// cboFlexEligPos
		// 
		cboFlexEligPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboFlexEligPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboFlexEligPos.FormattingEnabled = true;
		cboFlexEligPos.Location = new System.Drawing.Point(301, 167);
		cboFlexEligPos.Name = "cboFlexEligPos";
		cboFlexEligPos.Size = new System.Drawing.Size(77, 28);
		cboFlexEligPos.TabIndex = 10;
		c1ThemeController1.SetTheme(cboFlexEligPos, "(default)");
		// 
		// lblFlexEligiblePos
		// 
		lblFlexEligiblePos.AutoSize = true;
		lblFlexEligiblePos.Location = new System.Drawing.Point(201, 170);
		lblFlexEligiblePos.Name = "lblFlexEligiblePos";
		lblFlexEligiblePos.Size = new System.Drawing.Size(92, 20);
		lblFlexEligiblePos.TabIndex = 9;
		lblFlexEligiblePos.Text = "Flex Eligible:";
		c1ThemeController1.SetTheme(lblFlexEligiblePos, "(default)");
		// 
		// cboObjSeriesPos
		// 
		cboObjSeriesPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboObjSeriesPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboObjSeriesPos.FormattingEnabled = true;
		cboObjSeriesPos.Location = new System.Drawing.Point(301, 134);
		cboObjSeriesPos.Name = "cboObjSeriesPos";
		cboObjSeriesPos.Size = new System.Drawing.Size(77, 28);
		cboObjSeriesPos.TabIndex = 8;
		c1ThemeController1.SetTheme(cboObjSeriesPos, "(default)");
		cboObjSeriesPos.SelectedIndexChanged += new System.EventHandler(cboObjSeriesPos_SelectedIndexChanged);
		// 
		// lblObjectSeriesPos
		// 
		lblObjectSeriesPos.AutoSize = true;
		lblObjectSeriesPos.Location = new System.Drawing.Point(191, 137);
		lblObjectSeriesPos.Name = "lblObjectSeriesPos";
		lblObjectSeriesPos.Size = new System.Drawing.Size(99, 20);
		lblObjectSeriesPos.TabIndex = 7;
		lblObjectSeriesPos.Text = "Object Series:";
		c1ThemeController1.SetTheme(lblObjectSeriesPos, "(default)");
		// 
		// lblFTEDaysPos
		// 
		lblFTEDaysPos.AutoSize = true;
		lblFTEDaysPos.Location = new System.Drawing.Point(0, 77);
		lblFTEDaysPos.Name = "lblFTEDaysPos";
		lblFTEDaysPos.Size = new System.Drawing.Size(101, 20);
		lblFTEDaysPos.TabIndex = 6;
		lblFTEDaysPos.Text = "FTE Days Req:";
		c1ThemeController1.SetTheme(lblFTEDaysPos, "(default)");
		// 
		// cboJobClassPos
		// 
		cboJobClassPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboJobClassPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboJobClassPos.FormattingEnabled = true;
		cboJobClassPos.Location = new System.Drawing.Point(300, 9);
		cboJobClassPos.Name = "cboJobClassPos";
		cboJobClassPos.Size = new System.Drawing.Size(77, 28);
		cboJobClassPos.TabIndex = 5;
		c1ThemeController1.SetTheme(cboJobClassPos, "(default)");
		cboJobClassPos.SelectedIndexChanged += new System.EventHandler(cboJobClassPos_SelectedIndexChanged);
		// 
		// lblJobClassPos
		// 
		lblJobClassPos.AutoSize = true;
		lblJobClassPos.Location = new System.Drawing.Point(217, 12);
		lblJobClassPos.Name = "lblJobClassPos";
		lblJobClassPos.Size = new System.Drawing.Size(72, 20);
		lblJobClassPos.TabIndex = 4;
		lblJobClassPos.Text = "Job Class:";
		c1ThemeController1.SetTheme(lblJobClassPos, "(default)");
		// 
		// txtPosId
		// 
		txtPosId.Location = new System.Drawing.Point(108, 9);
		txtPosId.MaxLength = 36;
		txtPosId.Name = "txtPosId";
		txtPosId.ReadOnly = true;
		txtPosId.Size = new System.Drawing.Size(83, 27);
		txtPosId.TabIndex = 3;
		txtPosId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtPosId, "(default)");
		// 
		// txtDescrPos
		// 
		txtDescrPos.Location = new System.Drawing.Point(108, 42);
		txtDescrPos.MaxLength = 99;
		txtDescrPos.Name = "txtDescrPos";
		txtDescrPos.Size = new System.Drawing.Size(269, 27);
		txtDescrPos.TabIndex = 2;
		c1ThemeController1.SetTheme(txtDescrPos, "(default)");
		// 
		// lblDescriptionPos
		// 
		lblDescriptionPos.AutoSize = true;
		lblDescriptionPos.Location = new System.Drawing.Point(14, 45);
		lblDescriptionPos.Name = "lblDescriptionPos";
		lblDescriptionPos.Size = new System.Drawing.Size(88, 20);
		lblDescriptionPos.TabIndex = 1;
		lblDescriptionPos.Text = "Description:";
		c1ThemeController1.SetTheme(lblDescriptionPos, "(default)");
		// 
		// lblPosID
		// 
		lblPosID.AutoSize = true;
		lblPosID.Location = new System.Drawing.Point(19, 12);
		lblPosID.Name = "lblPosID";
		lblPosID.Size = new System.Drawing.Size(83, 20);
		lblPosID.TabIndex = 0;
		lblPosID.Text = "Position ID:";
		c1ThemeController1.SetTheme(lblPosID, "(default)");
		// 
		// cboFY
		// 
		cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboFY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboFY.FormattingEnabled = true;
		cboFY.Location = new System.Drawing.Point(106, 4);
		cboFY.Name = "cboFY";
		cboFY.Size = new System.Drawing.Size(106, 28);
		cboFY.TabIndex = 16;
		c1ThemeController1.SetTheme(cboFY, "(default)");
		cboFY.SelectedIndexChanged += new System.EventHandler(cboFY_SelectedIndexChanged);
		// 
		// lblFY
		// 
		lblFY.AutoSize = true;
		lblFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblFY.Location = new System.Drawing.Point(6, 7);
		lblFY.Name = "lblFY";
		lblFY.Size = new System.Drawing.Size(86, 20);
		lblFY.TabIndex = 15;
		lblFY.Text = "Fiscal Year:";
		c1ThemeController1.SetTheme(lblFY, "(default)");
		// 
		// gbPosQuickUpdate
		// 
		gbPosQuickUpdate.Controls.Add(btnUpdatePositionsQuick);
		gbPosQuickUpdate.Controls.Add(txtQuickEntryPosTo);
		gbPosQuickUpdate.Controls.Add(lblQuickEntryPos2);
		gbPosQuickUpdate.Controls.Add(txtQuickEntryPosFrom);
		gbPosQuickUpdate.Controls.Add(lblQuickEntryPos1);
		gbPosQuickUpdate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gbPosQuickUpdate.Location = new System.Drawing.Point(578, 39);
		gbPosQuickUpdate.Name = "gbPosQuickUpdate";
		gbPosQuickUpdate.Size = new System.Drawing.Size(270, 138);
		gbPosQuickUpdate.TabIndex = 24;
		gbPosQuickUpdate.TabStop = false;
		gbPosQuickUpdate.Text = "Quick Update Days Required";
		c1ThemeController1.SetTheme(gbPosQuickUpdate, "(default)");
		gbPosQuickUpdate.Visible = false;
		// 
		// btnUpdatePositionsQuick
		// 
		btnUpdatePositionsQuick.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		btnUpdatePositionsQuick.Location = new System.Drawing.Point(16, 98);
		btnUpdatePositionsQuick.Name = "btnUpdatePositionsQuick";
		btnUpdatePositionsQuick.Size = new System.Drawing.Size(248, 32);
		btnUpdatePositionsQuick.TabIndex = 23;
		btnUpdatePositionsQuick.Text = "Update Positions";
		c1ThemeController1.SetTheme(btnUpdatePositionsQuick, "(default)");
		btnUpdatePositionsQuick.UseVisualStyleBackColor = true;
		btnUpdatePositionsQuick.Click += new System.EventHandler(btnUpdatePositionsQuick_Click);
		// 
		// txtQuickEntryPosTo
		// 
		txtQuickEntryPosTo.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		txtQuickEntryPosTo.Location = new System.Drawing.Point(181, 63);
		txtQuickEntryPosTo.MaxLength = 3;
		txtQuickEntryPosTo.Name = "txtQuickEntryPosTo";
		txtQuickEntryPosTo.Size = new System.Drawing.Size(83, 27);
		txtQuickEntryPosTo.TabIndex = 17;
		txtQuickEntryPosTo.Text = "0";
		txtQuickEntryPosTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtQuickEntryPosTo, "(default)");
		// 
		// lblQuickEntryPos2
		// 
		lblQuickEntryPos2.AutoSize = true;
		lblQuickEntryPos2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblQuickEntryPos2.Location = new System.Drawing.Point(93, 66);
		lblQuickEntryPos2.Name = "lblQuickEntryPos2";
		lblQuickEntryPos2.Size = new System.Drawing.Size(69, 20);
		lblQuickEntryPos2.TabIndex = 16;
		lblQuickEntryPos2.Text = "Days,  to:";
		c1ThemeController1.SetTheme(lblQuickEntryPos2, "(default)");
		// 
		// txtQuickEntryPosFrom
		// 
		txtQuickEntryPosFrom.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		txtQuickEntryPosFrom.Location = new System.Drawing.Point(181, 28);
		txtQuickEntryPosFrom.MaxLength = 3;
		txtQuickEntryPosFrom.Name = "txtQuickEntryPosFrom";
		txtQuickEntryPosFrom.Size = new System.Drawing.Size(83, 27);
		txtQuickEntryPosFrom.TabIndex = 15;
		txtQuickEntryPosFrom.Text = "0";
		txtQuickEntryPosFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtQuickEntryPosFrom, "(default)");
		// 
		// lblQuickEntryPos1
		// 
		lblQuickEntryPos1.AutoSize = true;
		lblQuickEntryPos1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblQuickEntryPos1.Location = new System.Drawing.Point(12, 31);
		lblQuickEntryPos1.Name = "lblQuickEntryPos1";
		lblQuickEntryPos1.Size = new System.Drawing.Size(152, 20);
		lblQuickEntryPos1.TabIndex = 14;
		lblQuickEntryPos1.Text = "Update Positions with";
		c1ThemeController1.SetTheme(lblQuickEntryPos1, "(default)");
		// 
		// chkQuickPOSUpdateShow
		// 
		chkQuickPOSUpdateShow.AutoSize = true;
		chkQuickPOSUpdateShow.Location = new System.Drawing.Point(470, 514);
		chkQuickPOSUpdateShow.Name = "chkQuickPOSUpdateShow";
		chkQuickPOSUpdateShow.Size = new System.Drawing.Size(191, 24);
		chkQuickPOSUpdateShow.TabIndex = 25;
		chkQuickPOSUpdateShow.Text = "Show Days Mass Change";
		c1ThemeController1.SetTheme(chkQuickPOSUpdateShow, "(default)");
		chkQuickPOSUpdateShow.UseVisualStyleBackColor = true;
		chkQuickPOSUpdateShow.CheckedChanged += new System.EventHandler(chkQuickPOSUpdateShow_CheckedChanged);
		// 
		// lblTrsSettings2
		// 
		lblTrsSettings2.Font = new System.Drawing.Font("Segoe UI Semilight", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lblTrsSettings2.Location = new System.Drawing.Point(54, 99);
		lblTrsSettings2.Name = "lblTrsSettings2";
		lblTrsSettings2.Size = new System.Drawing.Size(750, 28);
		lblTrsSettings2.TabIndex = 0;
		lblTrsSettings2.Text = "TRS Settings for Fiscal Year 2023 ";
		lblTrsSettings2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		c1ThemeController1.SetTheme(lblTrsSettings2, "(default)");
		// 
		// lblTrsSettings
		// 
		lblTrsSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblTrsSettings.Location = new System.Drawing.Point(56, 74);
		lblTrsSettings.Name = "lblTrsSettings";
		lblTrsSettings.Size = new System.Drawing.Size(748, 25);
		lblTrsSettings.TabIndex = 1;
		lblTrsSettings.Text = "CYBELIO Public Schools";
		lblTrsSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		c1ThemeController1.SetTheme(lblTrsSettings, "(default)");
		// 
		// gbInstructParams
		// 
		gbInstructParams.Controls.Add(rb4Day);
		gbInstructParams.Controls.Add(rb5Day);
		gbInstructParams.Controls.Add(txtInstructDaysSchoolSettings);
		gbInstructParams.Controls.Add(lblInstructionalDaysInfo);
		gbInstructParams.Enabled = false;
		gbInstructParams.Location = new System.Drawing.Point(162, 141);
		gbInstructParams.Name = "gbInstructParams";
		gbInstructParams.Size = new System.Drawing.Size(535, 229);
		gbInstructParams.TabIndex = 2;
		gbInstructParams.TabStop = false;
		gbInstructParams.Text = "Instructional Parameters (REQUIRED)";
		c1ThemeController1.SetTheme(gbInstructParams, "(default)");
		// 
		// rb4Day
		// 
		rb4Day.AutoSize = true;
		rb4Day.Location = new System.Drawing.Point(183, 145);
		rb4Day.Name = "rb4Day";
		rb4Day.Size = new System.Drawing.Size(190, 24);
		rb4Day.TabIndex = 17;
		rb4Day.TabStop = true;
		rb4Day.Text = "4 Day Instructional Week";
		c1ThemeController1.SetTheme(rb4Day, "(default)");
		rb4Day.UseVisualStyleBackColor = true;
		// 
		// rb5Day
		// 
		rb5Day.AutoSize = true;
		rb5Day.Location = new System.Drawing.Point(183, 114);
		rb5Day.Name = "rb5Day";
		rb5Day.Size = new System.Drawing.Size(190, 24);
		rb5Day.TabIndex = 16;
		rb5Day.TabStop = true;
		rb5Day.Text = "5 Day Instructional Week";
		c1ThemeController1.SetTheme(rb5Day, "(default)");
		rb5Day.UseVisualStyleBackColor = true;
		// 
		// txtInstructDaysSchoolSettings
		// 
		txtInstructDaysSchoolSettings.Location = new System.Drawing.Point(389, 67);
		txtInstructDaysSchoolSettings.MaxLength = 3;
		txtInstructDaysSchoolSettings.Name = "txtInstructDaysSchoolSettings";
		txtInstructDaysSchoolSettings.Size = new System.Drawing.Size(83, 27);
		txtInstructDaysSchoolSettings.TabIndex = 15;
		txtInstructDaysSchoolSettings.Text = "0";
		txtInstructDaysSchoolSettings.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtInstructDaysSchoolSettings, "(default)");
		// 
		// lblInstructionalDaysInfo
		// 
		lblInstructionalDaysInfo.AutoSize = true;
		lblInstructionalDaysInfo.Location = new System.Drawing.Point(46, 70);
		lblInstructionalDaysInfo.Name = "lblInstructionalDaysInfo";
		lblInstructionalDaysInfo.Size = new System.Drawing.Size(324, 20);
		lblInstructionalDaysInfo.TabIndex = 14;
		lblInstructionalDaysInfo.Text = "Instructional Days (Days Students are in school):";
		c1ThemeController1.SetTheme(lblInstructionalDaysInfo, "(default)");
		// 
		// btnEditSettings
		// 
		btnEditSettings.Location = new System.Drawing.Point(162, 376);
		btnEditSettings.Name = "btnEditSettings";
		btnEditSettings.Size = new System.Drawing.Size(143, 35);
		btnEditSettings.TabIndex = 18;
		btnEditSettings.Text = "Edit";
		c1ThemeController1.SetTheme(btnEditSettings, "(default)");
		btnEditSettings.UseVisualStyleBackColor = true;
		btnEditSettings.Click += new System.EventHandler(btnEditSettings_Click);
		// 
		// btnExitSettings
		// 
		btnExitSettings.Location = new System.Drawing.Point(554, 376);
		btnExitSettings.Name = "btnExitSettings";
		btnExitSettings.Size = new System.Drawing.Size(143, 35);
		btnExitSettings.TabIndex = 19;
		btnExitSettings.Text = "Exit";
		c1ThemeController1.SetTheme(btnExitSettings, "(default)");
		btnExitSettings.UseVisualStyleBackColor = true;
		btnExitSettings.Click += new System.EventHandler(btnExitSettings_Click);
		// 
		// lblTrsSettings3
		// 
		lblTrsSettings3.AutoSize = true;
		lblTrsSettings3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
		lblTrsSettings3.Location = new System.Drawing.Point(158, 507);
		lblTrsSettings3.Name = "lblTrsSettings3";
		lblTrsSettings3.Size = new System.Drawing.Size(512, 21);
		lblTrsSettings3.TabIndex = 20;
		lblTrsSettings3.Text = "Days worked per week will help determine eligibility for service credit.";
		c1ThemeController1.SetTheme(lblTrsSettings3, "(default)");
		// 
		// lblTrsSettings4
		// 
		lblTrsSettings4.AutoSize = true;
		lblTrsSettings4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
		lblTrsSettings4.Location = new System.Drawing.Point(8, 553);
		lblTrsSettings4.Name = "lblTrsSettings4";
		lblTrsSettings4.Size = new System.Drawing.Size(333, 21);
		lblTrsSettings4.TabIndex = 26;
		lblTrsSettings4.Text = "Instructional Days(6 hour per day minimum):";
		c1ThemeController1.SetTheme(lblTrsSettings4, "(default)");
		// 
		// flxEmployees
		// 
		flxEmployees.AllowDragging = AllowDraggingEnum.None;
		flxEmployees.AllowEditing = false;
		flxEmployees.AllowSorting = AllowSortingEnum.SingleColumn;
		flxEmployees.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		flxEmployees.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
		flxEmployees.FocusRect = FocusRectEnum.None;
		flxEmployees.Font = new System.Drawing.Font("Segoe UI", 12F);
		flxEmployees.Location = new System.Drawing.Point(12, 64);
		flxEmployees.Name = "flxEmployees";
		flxEmployees.SelectionMode = SelectionModeEnum.Row;
		flxEmployees.Size = new System.Drawing.Size(341, 479);
		flxEmployees.TabIndex = 19;
		c1ThemeController1.SetTheme(flxEmployees, "(default)");
		flxEmployees.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
		flxEmployees.BeforeSort += new SortColEventHandler(flxEmployees_BeforeSort);
		flxEmployees.RowColChange += new System.EventHandler(flxEmployees_RowColChange);
		flxEmployees.Click += new System.EventHandler(flxEmployees_Click);
		flxEmployees.KeyDown += new System.Windows.Forms.KeyEventHandler(flxEmployees_KeyDown);
		// 
		// txtEmployeeSearch
		// 
		txtEmployeeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		txtEmployeeSearch.Location = new System.Drawing.Point(12, 39);
		txtEmployeeSearch.Name = "txtEmployeeSearch";
		txtEmployeeSearch.Size = new System.Drawing.Size(341, 27);
		txtEmployeeSearch.TabIndex = 20;
		c1ThemeController1.SetTheme(txtEmployeeSearch, "(default)");
		txtEmployeeSearch.Click += new System.EventHandler(txtEmployeeSearch_Click);
		txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(txtEmployeeSearch_KeyDown);
		txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtEmployeeSearch_KeyPress);
		// 
		// lblEmployeeSearch
		// 
		lblEmployeeSearch.AutoSize = true;
		lblEmployeeSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblEmployeeSearch.Location = new System.Drawing.Point(11, 15);
		lblEmployeeSearch.Name = "lblEmployeeSearch";
		lblEmployeeSearch.Size = new System.Drawing.Size(185, 20);
		lblEmployeeSearch.TabIndex = 21;
		lblEmployeeSearch.Text = "Search(Employee Name):";
		c1ThemeController1.SetTheme(lblEmployeeSearch, "(default)");
		// 
		// btnEditEmployeeJob
		// 
		btnEditEmployeeJob.Location = new System.Drawing.Point(359, 480);
		btnEditEmployeeJob.Name = "btnEditEmployeeJob";
		btnEditEmployeeJob.Size = new System.Drawing.Size(137, 32);
		btnEditEmployeeJob.TabIndex = 22;
		btnEditEmployeeJob.Text = "Edit";
		c1ThemeController1.SetTheme(btnEditEmployeeJob, "(default)");
		btnEditEmployeeJob.UseVisualStyleBackColor = true;
		btnEditEmployeeJob.Click += new System.EventHandler(btnEditEmployeeJob_Click);
		// 
		// pnlEmployeeJobInfo
		// 
		pnlEmployeeJobInfo.Controls.Add(chkMandEmployee);
		pnlEmployeeJobInfo.Controls.Add(cboFlexEmployee);
		pnlEmployeeJobInfo.Controls.Add(txtDaysWorkedEmployee);
		pnlEmployeeJobInfo.Controls.Add(txtDaysDockedEmployee);
		pnlEmployeeJobInfo.Controls.Add(cboPositionsEmployee);
		pnlEmployeeJobInfo.Controls.Add(dpFirstDayEmployee);
		pnlEmployeeJobInfo.Controls.Add(dpLastDayEmployee);
		pnlEmployeeJobInfo.Controls.Add(txtHoursPerDayEmployee);
		pnlEmployeeJobInfo.Controls.Add(txtDaysRequiredEmployee);
		pnlEmployeeJobInfo.Controls.Add(cboClassifiedEmployee);
		pnlEmployeeJobInfo.Controls.Add(txtPosDescriptionEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblDaysWorkedEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblDaysDockedEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblPositionEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblHoursPerDayEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblFirstDayEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblLastDayEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblClassifiedEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblFlexEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblDaysRequiredEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblPosDescriptionEmployee);
		pnlEmployeeJobInfo.Controls.Add(lblMandInfoEmployee);
		pnlEmployeeJobInfo.Enabled = false;
		pnlEmployeeJobInfo.Location = new System.Drawing.Point(359, 14);
		pnlEmployeeJobInfo.Name = "pnlEmployeeJobInfo";
		pnlEmployeeJobInfo.Size = new System.Drawing.Size(497, 245);
		pnlEmployeeJobInfo.TabIndex = 24;
		c1ThemeController1.SetTheme(pnlEmployeeJobInfo, "(default)");
		// 
		// chkMandEmployee
		// 
		chkMandEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		chkMandEmployee.Location = new System.Drawing.Point(28, 206);
		chkMandEmployee.Name = "chkMandEmployee";
		chkMandEmployee.Size = new System.Drawing.Size(115, 29);
		chkMandEmployee.TabIndex = 16;
		chkMandEmployee.Text = "Mandatory";
		c1ThemeController1.SetTheme(chkMandEmployee, "(default)");
		chkMandEmployee.UseVisualStyleBackColor = true;
		// 
		// cboFlexEmployee
		// 
		cboFlexEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboFlexEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboFlexEmployee.FormattingEnabled = true;
		cboFlexEmployee.Location = new System.Drawing.Point(290, 25);
		cboFlexEmployee.Name = "cboFlexEmployee";
		cboFlexEmployee.Size = new System.Drawing.Size(83, 28);
		cboFlexEmployee.TabIndex = 10;
		c1ThemeController1.SetTheme(cboFlexEmployee, "(default)");
		// 
		// txtDaysWorkedEmployee
		// 
		txtDaysWorkedEmployee.Location = new System.Drawing.Point(164, 163);
		txtDaysWorkedEmployee.MaxLength = 5;
		txtDaysWorkedEmployee.Name = "txtDaysWorkedEmployee";
		txtDaysWorkedEmployee.ReadOnly = true;
		txtDaysWorkedEmployee.Size = new System.Drawing.Size(58, 27);
		txtDaysWorkedEmployee.TabIndex = 51;
		txtDaysWorkedEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtDaysWorkedEmployee, "(default)");
		// 
		// txtDaysDockedEmployee
		// 
		txtDaysDockedEmployee.Location = new System.Drawing.Point(164, 128);
		txtDaysDockedEmployee.MaxLength = 5;
		txtDaysDockedEmployee.Name = "txtDaysDockedEmployee";
		txtDaysDockedEmployee.Size = new System.Drawing.Size(58, 27);
		txtDaysDockedEmployee.TabIndex = 49;
		txtDaysDockedEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtDaysDockedEmployee, "(default)");
		txtDaysDockedEmployee.TextChanged += new System.EventHandler(txtDaysDockedEmployee_TextChanged);
		// 
		// cboPositionsEmployee
		// 
		cboPositionsEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboPositionsEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboPositionsEmployee.FormattingEnabled = true;
		cboPositionsEmployee.Location = new System.Drawing.Point(164, 26);
		cboPositionsEmployee.Name = "cboPositionsEmployee";
		cboPositionsEmployee.Size = new System.Drawing.Size(120, 28);
		cboPositionsEmployee.TabIndex = 47;
		c1ThemeController1.SetTheme(cboPositionsEmployee, "(default)");
		cboPositionsEmployee.SelectedIndexChanged += new System.EventHandler(cboPositionsEmployee_SelectedIndexChanged);
		// 
		// dpFirstDayEmployee
		// 
		dpFirstDayEmployee.AcceptsTab = true;
		dpFirstDayEmployee.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
		dpFirstDayEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		dpFirstDayEmployee.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		dpFirstDayEmployee.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		dpFirstDayEmployee.CustomFormat = "MMM/dd/yyyy";
		dpFirstDayEmployee.ExitOnLastChar = true;
		dpFirstDayEmployee.FormatType = FormatTypeEnum.CustomFormat;
		dpFirstDayEmployee.GapHeight = 0;
		dpFirstDayEmployee.ImagePadding = new System.Windows.Forms.Padding(0);
		dpFirstDayEmployee.InitialField = DateTimeField.Month;
		dpFirstDayEmployee.InitialSelection = InitialSelectionEnum.CaretAtStart;
		dpFirstDayEmployee.Location = new System.Drawing.Point(302, 152);
		dpFirstDayEmployee.MaskInfo.AutoTabWhenFilled = true;
		dpFirstDayEmployee.MaxLength = 15;
		dpFirstDayEmployee.Name = "dpFirstDayEmployee";
		dpFirstDayEmployee.Size = new System.Drawing.Size(154, 25);
		dpFirstDayEmployee.TabIndex = 42;
		dpFirstDayEmployee.Tag = null;
		dpFirstDayEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(dpFirstDayEmployee, "(default)");
		dpFirstDayEmployee.Value = new System.DateTime(0L);
		dpFirstDayEmployee.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// dpLastDayEmployee
		// 
		dpLastDayEmployee.AcceptsTab = true;
		dpLastDayEmployee.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
		dpLastDayEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		dpLastDayEmployee.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		dpLastDayEmployee.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		dpLastDayEmployee.CustomFormat = "MMM/dd/yyyy";
		dpLastDayEmployee.ExitOnLastChar = true;
		dpLastDayEmployee.FormatType = FormatTypeEnum.CustomFormat;
		dpLastDayEmployee.GapHeight = 0;
		dpLastDayEmployee.ImagePadding = new System.Windows.Forms.Padding(0);
		dpLastDayEmployee.InitialField = DateTimeField.Month;
		dpLastDayEmployee.InitialSelection = InitialSelectionEnum.CaretAtStart;
		dpLastDayEmployee.Location = new System.Drawing.Point(302, 206);
		dpLastDayEmployee.MaskInfo.AutoTabWhenFilled = true;
		dpLastDayEmployee.MaxLength = 15;
		dpLastDayEmployee.Name = "dpLastDayEmployee";
		dpLastDayEmployee.Size = new System.Drawing.Size(154, 25);
		dpLastDayEmployee.TabIndex = 43;
		dpLastDayEmployee.Tag = null;
		dpLastDayEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(dpLastDayEmployee, "(default)");
		dpLastDayEmployee.Value = new System.DateTime(0L);
		dpLastDayEmployee.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// txtHoursPerDayEmployee
		// 
		txtHoursPerDayEmployee.Location = new System.Drawing.Point(398, 95);
		txtHoursPerDayEmployee.MaxLength = 4;
		txtHoursPerDayEmployee.Name = "txtHoursPerDayEmployee";
		txtHoursPerDayEmployee.Size = new System.Drawing.Size(58, 27);
		txtHoursPerDayEmployee.TabIndex = 14;
		txtHoursPerDayEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtHoursPerDayEmployee, "(default)");
		// 
		// txtDaysRequiredEmployee
		// 
		txtDaysRequiredEmployee.Location = new System.Drawing.Point(164, 93);
		txtDaysRequiredEmployee.MaxLength = 3;
		txtDaysRequiredEmployee.Name = "txtDaysRequiredEmployee";
		txtDaysRequiredEmployee.Size = new System.Drawing.Size(58, 27);
		txtDaysRequiredEmployee.TabIndex = 13;
		txtDaysRequiredEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtDaysRequiredEmployee, "(default)");
		txtDaysRequiredEmployee.TextChanged += new System.EventHandler(txtDaysRequiredEmployee_TextChanged);
		// 
		// cboClassifiedEmployee
		// 
		cboClassifiedEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cboClassifiedEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		cboClassifiedEmployee.FormattingEnabled = true;
		cboClassifiedEmployee.Location = new System.Drawing.Point(379, 26);
		cboClassifiedEmployee.Name = "cboClassifiedEmployee";
		cboClassifiedEmployee.Size = new System.Drawing.Size(77, 28);
		cboClassifiedEmployee.TabIndex = 12;
		c1ThemeController1.SetTheme(cboClassifiedEmployee, "(default)");
		// 
		// txtPosDescriptionEmployee
		// 
		txtPosDescriptionEmployee.Location = new System.Drawing.Point(164, 60);
		txtPosDescriptionEmployee.MaxLength = 99;
		txtPosDescriptionEmployee.Name = "txtPosDescriptionEmployee";
		txtPosDescriptionEmployee.ReadOnly = true;
		txtPosDescriptionEmployee.Size = new System.Drawing.Size(292, 27);
		txtPosDescriptionEmployee.TabIndex = 2;
		c1ThemeController1.SetTheme(txtPosDescriptionEmployee, "(default)");
		// 
		// lblDaysWorkedEmployee
		// 
		lblDaysWorkedEmployee.AutoSize = true;
		lblDaysWorkedEmployee.Location = new System.Drawing.Point(55, 165);
		lblDaysWorkedEmployee.Name = "lblDaysWorkedEmployee";
		lblDaysWorkedEmployee.Size = new System.Drawing.Size(99, 20);
		lblDaysWorkedEmployee.TabIndex = 50;
		lblDaysWorkedEmployee.Text = "Days Worked:";
		c1ThemeController1.SetTheme(lblDaysWorkedEmployee, "(default)");
		// 
		// lblDaysDockedEmployee
		// 
		lblDaysDockedEmployee.AutoSize = true;
		lblDaysDockedEmployee.Location = new System.Drawing.Point(55, 130);
		lblDaysDockedEmployee.Name = "lblDaysDockedEmployee";
		lblDaysDockedEmployee.Size = new System.Drawing.Size(99, 20);
		lblDaysDockedEmployee.TabIndex = 48;
		lblDaysDockedEmployee.Text = "Days Docked:";
		c1ThemeController1.SetTheme(lblDaysDockedEmployee, "(default)");
		// 
		// lblPositionEmployee
		// 
		lblPositionEmployee.AutoSize = true;
		lblPositionEmployee.Location = new System.Drawing.Point(90, 33);
		lblPositionEmployee.Name = "lblPositionEmployee";
		lblPositionEmployee.Size = new System.Drawing.Size(64, 20);
		lblPositionEmployee.TabIndex = 46;
		lblPositionEmployee.Text = "Position:";
		c1ThemeController1.SetTheme(lblPositionEmployee, "(default)");
		// 
		// lblHoursPerDayEmployee
		// 
		lblHoursPerDayEmployee.AutoSize = true;
		lblHoursPerDayEmployee.Location = new System.Drawing.Point(298, 96);
		lblHoursPerDayEmployee.Name = "lblHoursPerDayEmployee";
		lblHoursPerDayEmployee.Size = new System.Drawing.Size(91, 20);
		lblHoursPerDayEmployee.TabIndex = 15;
		lblHoursPerDayEmployee.Text = "Hours / Day:";
		c1ThemeController1.SetTheme(lblHoursPerDayEmployee, "(default)");
		// 
		// lblFirstDayEmployee
		// 
		lblFirstDayEmployee.AutoSize = true;
		lblFirstDayEmployee.Location = new System.Drawing.Point(298, 128);
		lblFirstDayEmployee.Name = "lblFirstDayEmployee";
		lblFirstDayEmployee.Size = new System.Drawing.Size(69, 20);
		lblFirstDayEmployee.TabIndex = 45;
		lblFirstDayEmployee.Text = "First Day:";
		c1ThemeController1.SetTheme(lblFirstDayEmployee, "(default)");
		// 
		// lblLastDayEmployee
		// 
		lblLastDayEmployee.AutoSize = true;
		lblLastDayEmployee.Location = new System.Drawing.Point(298, 182);
		lblLastDayEmployee.Name = "lblLastDayEmployee";
		lblLastDayEmployee.Size = new System.Drawing.Size(68, 20);
		lblLastDayEmployee.TabIndex = 44;
		lblLastDayEmployee.Text = "Last Day:";
		c1ThemeController1.SetTheme(lblLastDayEmployee, "(default)");
		// 
		// lblClassifiedEmployee
		// 
		lblClassifiedEmployee.AutoSize = true;
		lblClassifiedEmployee.Location = new System.Drawing.Point(377, 2);
		lblClassifiedEmployee.Name = "lblClassifiedEmployee";
		lblClassifiedEmployee.Size = new System.Drawing.Size(75, 20);
		lblClassifiedEmployee.TabIndex = 11;
		lblClassifiedEmployee.Text = "Classified:";
		c1ThemeController1.SetTheme(lblClassifiedEmployee, "(default)");
		// 
		// lblFlexEmployee
		// 
		lblFlexEmployee.AutoSize = true;
		lblFlexEmployee.Location = new System.Drawing.Point(288, 2);
		lblFlexEmployee.Name = "lblFlexEmployee";
		lblFlexEmployee.Size = new System.Drawing.Size(67, 20);
		lblFlexEmployee.TabIndex = 9;
		lblFlexEmployee.Text = "Flex Y/N:";
		c1ThemeController1.SetTheme(lblFlexEmployee, "(default)");
		// 
		// lblDaysRequiredEmployee
		// 
		lblDaysRequiredEmployee.AutoSize = true;
		lblDaysRequiredEmployee.Location = new System.Drawing.Point(44, 95);
		lblDaysRequiredEmployee.Name = "lblDaysRequiredEmployee";
		lblDaysRequiredEmployee.Size = new System.Drawing.Size(108, 20);
		lblDaysRequiredEmployee.TabIndex = 6;
		lblDaysRequiredEmployee.Text = "Days Required:";
		c1ThemeController1.SetTheme(lblDaysRequiredEmployee, "(default)");
		// 
		// lblPosDescriptionEmployee
		// 
		lblPosDescriptionEmployee.AutoSize = true;
		lblPosDescriptionEmployee.Location = new System.Drawing.Point(66, 63);
		lblPosDescriptionEmployee.Name = "lblPosDescriptionEmployee";
		lblPosDescriptionEmployee.Size = new System.Drawing.Size(88, 20);
		lblPosDescriptionEmployee.TabIndex = 1;
		lblPosDescriptionEmployee.Text = "Description:";
		c1ThemeController1.SetTheme(lblPosDescriptionEmployee, "(default)");
		// 
		// lblMandInfoEmployee
		// 
		lblMandInfoEmployee.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
		lblMandInfoEmployee.Location = new System.Drawing.Point(146, 206);
		lblMandInfoEmployee.Name = "lblMandInfoEmployee";
		lblMandInfoEmployee.Size = new System.Drawing.Size(146, 40);
		lblMandInfoEmployee.TabIndex = 52;
		lblMandInfoEmployee.Text = "Mandatory membership for the position in TRS";
		c1ThemeController1.SetTheme(lblMandInfoEmployee, "(default)");
		// 
		// gbOtherTRSInfo
		// 
		gbOtherTRSInfo.Controls.Add(txtRetCodeEmployee);
		gbOtherTRSInfo.Controls.Add(lblRetCodeEmployee);
		gbOtherTRSInfo.Controls.Add(txtSickEmployee);
		gbOtherTRSInfo.Controls.Add(lblSickInfo);
		gbOtherTRSInfo.Controls.Add(lblSickEmployee);
		gbOtherTRSInfo.Controls.Add(chkTRSOptedInEmployee);
		gbOtherTRSInfo.Controls.Add(chkTRSEligibleEmployee);
		gbOtherTRSInfo.Enabled = false;
		gbOtherTRSInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gbOtherTRSInfo.Location = new System.Drawing.Point(359, 265);
		gbOtherTRSInfo.Name = "gbOtherTRSInfo";
		gbOtherTRSInfo.Size = new System.Drawing.Size(497, 90);
		gbOtherTRSInfo.TabIndex = 25;
		gbOtherTRSInfo.TabStop = false;
		gbOtherTRSInfo.Text = "Other Employee TRS Information";
		c1ThemeController1.SetTheme(gbOtherTRSInfo, "(default)");
		// 
		// txtRetCodeEmployee
		// 
		txtRetCodeEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		txtRetCodeEmployee.Location = new System.Drawing.Point(398, 36);
		txtRetCodeEmployee.MaxLength = 3;
		txtRetCodeEmployee.Name = "txtRetCodeEmployee";
		txtRetCodeEmployee.ReadOnly = true;
		txtRetCodeEmployee.Size = new System.Drawing.Size(58, 27);
		txtRetCodeEmployee.TabIndex = 20;
		txtRetCodeEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtRetCodeEmployee, "(default)");
		// 
		// lblRetCodeEmployee
		// 
		lblRetCodeEmployee.AutoSize = true;
		lblRetCodeEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblRetCodeEmployee.Location = new System.Drawing.Point(356, 12);
		lblRetCodeEmployee.Name = "lblRetCodeEmployee";
		lblRetCodeEmployee.Size = new System.Drawing.Size(124, 20);
		lblRetCodeEmployee.TabIndex = 19;
		lblRetCodeEmployee.Text = "Retirement Code:";
		c1ThemeController1.SetTheme(lblRetCodeEmployee, "(default)");
		// 
		// txtSickEmployee
		// 
		txtSickEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		txtSickEmployee.Location = new System.Drawing.Point(164, 36);
		txtSickEmployee.MaxLength = 5;
		txtSickEmployee.Name = "txtSickEmployee";
		txtSickEmployee.Size = new System.Drawing.Size(58, 27);
		txtSickEmployee.TabIndex = 15;
		txtSickEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtSickEmployee, "(default)");
		// 
		// lblSickInfo
		// 
		lblSickInfo.AutoSize = true;
		lblSickInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
		lblSickInfo.Location = new System.Drawing.Point(6, 68);
		lblSickInfo.Name = "lblSickInfo";
		lblSickInfo.Size = new System.Drawing.Size(199, 17);
		lblSickInfo.TabIndex = 16;
		lblSickInfo.Text = "Current Sick Balance is 0.00 Hours";
		c1ThemeController1.SetTheme(lblSickInfo, "(default)");
		// 
		// lblSickEmployee
		// 
		lblSickEmployee.AutoSize = true;
		lblSickEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblSickEmployee.Location = new System.Drawing.Point(24, 39);
		lblSickEmployee.Name = "lblSickEmployee";
		lblSickEmployee.Size = new System.Drawing.Size(129, 20);
		lblSickEmployee.TabIndex = 14;
		lblSickEmployee.Text = "Sick Balance(TRS):";
		c1ThemeController1.SetTheme(lblSickEmployee, "(default)");
		// 
		// chkTRSOptedInEmployee
		// 
		chkTRSOptedInEmployee.AutoSize = true;
		chkTRSOptedInEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		chkTRSOptedInEmployee.Location = new System.Drawing.Point(246, 57);
		chkTRSOptedInEmployee.Name = "chkTRSOptedInEmployee";
		chkTRSOptedInEmployee.Size = new System.Drawing.Size(117, 24);
		chkTRSOptedInEmployee.TabIndex = 18;
		chkTRSOptedInEmployee.Text = "TRS Opted-In";
		c1ThemeController1.SetTheme(chkTRSOptedInEmployee, "(default)");
		chkTRSOptedInEmployee.UseVisualStyleBackColor = true;
		chkTRSOptedInEmployee.CheckedChanged += new System.EventHandler(chkTRSOptedInEmployee_CheckedChanged);
		// 
		// chkTRSEligibleEmployee
		// 
		chkTRSEligibleEmployee.AutoSize = true;
		chkTRSEligibleEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		chkTRSEligibleEmployee.Location = new System.Drawing.Point(246, 26);
		chkTRSEligibleEmployee.Name = "chkTRSEligibleEmployee";
		chkTRSEligibleEmployee.Size = new System.Drawing.Size(107, 24);
		chkTRSEligibleEmployee.TabIndex = 17;
		chkTRSEligibleEmployee.Text = "TRS Eligible";
		c1ThemeController1.SetTheme(chkTRSEligibleEmployee, "(default)");
		chkTRSEligibleEmployee.UseVisualStyleBackColor = true;
		// 
		// gbPositionEmployee
		// 
		gbPositionEmployee.Controls.Add(dpPosFirstDayEmployee);
		gbPositionEmployee.Controls.Add(dpPosLastDayEmployee);
		gbPositionEmployee.Controls.Add(txtPosHoursPerDayEmployee);
		gbPositionEmployee.Controls.Add(txtPosDaysRequiredEmployee);
		gbPositionEmployee.Controls.Add(lblFirstDayPosEmployee);
		gbPositionEmployee.Controls.Add(lblLastDayPosEmployee);
		gbPositionEmployee.Controls.Add(lblHoursDayPosEmployee);
		gbPositionEmployee.Controls.Add(lblDaysReqPosEmployee);
		gbPositionEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		gbPositionEmployee.Location = new System.Drawing.Point(359, 370);
		gbPositionEmployee.Name = "gbPositionEmployee";
		gbPositionEmployee.Size = new System.Drawing.Size(497, 99);
		gbPositionEmployee.TabIndex = 26;
		gbPositionEmployee.TabStop = false;
		gbPositionEmployee.Text = "Position Settings (May be different than job above)";
		c1ThemeController1.SetTheme(gbPositionEmployee, "(default)");
		// 
		// dpPosFirstDayEmployee
		// 
		dpPosFirstDayEmployee.AcceptsTab = true;
		dpPosFirstDayEmployee.BackColor = System.Drawing.Color.FromArgb(237, 237, 239);
		dpPosFirstDayEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		dpPosFirstDayEmployee.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		dpPosFirstDayEmployee.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		dpPosFirstDayEmployee.CustomFormat = "MMM/dd/yyyy";
		dpPosFirstDayEmployee.ExitOnLastChar = true;
		dpPosFirstDayEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		dpPosFirstDayEmployee.FormatType = FormatTypeEnum.CustomFormat;
		dpPosFirstDayEmployee.GapHeight = 0;
		dpPosFirstDayEmployee.ImagePadding = new System.Windows.Forms.Padding(0);
		dpPosFirstDayEmployee.InitialField = DateTimeField.Month;
		dpPosFirstDayEmployee.InitialSelection = InitialSelectionEnum.CaretAtStart;
		dpPosFirstDayEmployee.Location = new System.Drawing.Point(85, 63);
		dpPosFirstDayEmployee.MaskInfo.AutoTabWhenFilled = true;
		dpPosFirstDayEmployee.MaxLength = 15;
		dpPosFirstDayEmployee.Name = "dpPosFirstDayEmployee";
		dpPosFirstDayEmployee.ReadOnly = true;
		dpPosFirstDayEmployee.Size = new System.Drawing.Size(137, 25);
		dpPosFirstDayEmployee.TabIndex = 46;
		dpPosFirstDayEmployee.Tag = null;
		dpPosFirstDayEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(dpPosFirstDayEmployee, "(default)");
		dpPosFirstDayEmployee.Value = new System.DateTime(0L);
		dpPosFirstDayEmployee.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// dpPosLastDayEmployee
		// 
		dpPosLastDayEmployee.AcceptsTab = true;
		dpPosLastDayEmployee.BackColor = System.Drawing.Color.FromArgb(237, 237, 239);
		dpPosLastDayEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		dpPosLastDayEmployee.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		dpPosLastDayEmployee.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		dpPosLastDayEmployee.CustomFormat = "MMM/dd/yyyy";
		dpPosLastDayEmployee.ExitOnLastChar = true;
		dpPosLastDayEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		dpPosLastDayEmployee.FormatType = FormatTypeEnum.CustomFormat;
		dpPosLastDayEmployee.GapHeight = 0;
		dpPosLastDayEmployee.ImagePadding = new System.Windows.Forms.Padding(0);
		dpPosLastDayEmployee.InitialField = DateTimeField.Month;
		dpPosLastDayEmployee.InitialSelection = InitialSelectionEnum.CaretAtStart;
		dpPosLastDayEmployee.Location = new System.Drawing.Point(319, 59);
		dpPosLastDayEmployee.MaskInfo.AutoTabWhenFilled = true;
		dpPosLastDayEmployee.MaxLength = 15;
		dpPosLastDayEmployee.Name = "dpPosLastDayEmployee";
		dpPosLastDayEmployee.ReadOnly = true;
		dpPosLastDayEmployee.Size = new System.Drawing.Size(137, 25);
		dpPosLastDayEmployee.TabIndex = 47;
		dpPosLastDayEmployee.Tag = null;
		dpPosLastDayEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(dpPosLastDayEmployee, "(default)");
		dpPosLastDayEmployee.Value = new System.DateTime(0L);
		dpPosLastDayEmployee.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// txtPosHoursPerDayEmployee
		// 
		txtPosHoursPerDayEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		txtPosHoursPerDayEmployee.Location = new System.Drawing.Point(398, 26);
		txtPosHoursPerDayEmployee.MaxLength = 4;
		txtPosHoursPerDayEmployee.Name = "txtPosHoursPerDayEmployee";
		txtPosHoursPerDayEmployee.ReadOnly = true;
		txtPosHoursPerDayEmployee.Size = new System.Drawing.Size(58, 27);
		txtPosHoursPerDayEmployee.TabIndex = 18;
		txtPosHoursPerDayEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtPosHoursPerDayEmployee, "(default)");
		// 
		// txtPosDaysRequiredEmployee
		// 
		txtPosDaysRequiredEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		txtPosDaysRequiredEmployee.Location = new System.Drawing.Point(164, 29);
		txtPosDaysRequiredEmployee.MaxLength = 3;
		txtPosDaysRequiredEmployee.Name = "txtPosDaysRequiredEmployee";
		txtPosDaysRequiredEmployee.ReadOnly = true;
		txtPosDaysRequiredEmployee.Size = new System.Drawing.Size(58, 27);
		txtPosDaysRequiredEmployee.TabIndex = 17;
		txtPosDaysRequiredEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		c1ThemeController1.SetTheme(txtPosDaysRequiredEmployee, "(default)");
		// 
		// lblFirstDayPosEmployee
		// 
		lblFirstDayPosEmployee.AutoSize = true;
		lblFirstDayPosEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblFirstDayPosEmployee.Location = new System.Drawing.Point(12, 65);
		lblFirstDayPosEmployee.Name = "lblFirstDayPosEmployee";
		lblFirstDayPosEmployee.Size = new System.Drawing.Size(69, 20);
		lblFirstDayPosEmployee.TabIndex = 49;
		lblFirstDayPosEmployee.Text = "First Day:";
		c1ThemeController1.SetTheme(lblFirstDayPosEmployee, "(default)");
		// 
		// lblLastDayPosEmployee
		// 
		lblLastDayPosEmployee.AutoSize = true;
		lblLastDayPosEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblLastDayPosEmployee.Location = new System.Drawing.Point(242, 61);
		lblLastDayPosEmployee.Name = "lblLastDayPosEmployee";
		lblLastDayPosEmployee.Size = new System.Drawing.Size(68, 20);
		lblLastDayPosEmployee.TabIndex = 48;
		lblLastDayPosEmployee.Text = "Last Day:";
		c1ThemeController1.SetTheme(lblLastDayPosEmployee, "(default)");
		// 
		// lblHoursDayPosEmployee
		// 
		lblHoursDayPosEmployee.AutoSize = true;
		lblHoursDayPosEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblHoursDayPosEmployee.Location = new System.Drawing.Point(298, 29);
		lblHoursDayPosEmployee.Name = "lblHoursDayPosEmployee";
		lblHoursDayPosEmployee.Size = new System.Drawing.Size(91, 20);
		lblHoursDayPosEmployee.TabIndex = 19;
		lblHoursDayPosEmployee.Text = "Hours / Day:";
		c1ThemeController1.SetTheme(lblHoursDayPosEmployee, "(default)");
		// 
		// lblDaysReqPosEmployee
		// 
		lblDaysReqPosEmployee.AutoSize = true;
		lblDaysReqPosEmployee.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		lblDaysReqPosEmployee.Location = new System.Drawing.Point(44, 32);
		lblDaysReqPosEmployee.Name = "lblDaysReqPosEmployee";
		lblDaysReqPosEmployee.Size = new System.Drawing.Size(108, 20);
		lblDaysReqPosEmployee.TabIndex = 16;
		lblDaysReqPosEmployee.Text = "Days Required:";
		c1ThemeController1.SetTheme(lblDaysReqPosEmployee, "(default)");
		// 
		// btnPrintGridEmployee
		// 
		btnPrintGridEmployee.Location = new System.Drawing.Point(719, 511);
		btnPrintGridEmployee.Name = "btnPrintGridEmployee";
		btnPrintGridEmployee.Size = new System.Drawing.Size(137, 32);
		btnPrintGridEmployee.TabIndex = 28;
		btnPrintGridEmployee.Text = "Print Grid";
		c1ThemeController1.SetTheme(btnPrintGridEmployee, "(default)");
		btnPrintGridEmployee.UseVisualStyleBackColor = true;
		btnPrintGridEmployee.Click += new System.EventHandler(btnPrintGridEmployee_Click);
		// 
		// btnExitEmployee
		// 
		btnExitEmployee.Location = new System.Drawing.Point(359, 513);
		btnExitEmployee.Name = "btnExitEmployee";
		btnExitEmployee.Size = new System.Drawing.Size(137, 32);
		btnExitEmployee.TabIndex = 27;
		btnExitEmployee.Text = "Exit";
		c1ThemeController1.SetTheme(btnExitEmployee, "(default)");
		btnExitEmployee.UseVisualStyleBackColor = true;
		btnExitEmployee.Click += new System.EventHandler(btnExitEmployee_Click);
		// 
		// btnQuickEntryEmployee
		// 
		btnQuickEntryEmployee.Location = new System.Drawing.Point(576, 511);
		btnQuickEntryEmployee.Name = "btnQuickEntryEmployee";
		btnQuickEntryEmployee.Size = new System.Drawing.Size(137, 32);
		btnQuickEntryEmployee.TabIndex = 29;
		btnQuickEntryEmployee.Text = "Options";
		btnQuickEntryEmployee.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		c1ThemeController1.SetTheme(btnQuickEntryEmployee, "(default)");
		btnQuickEntryEmployee.UseVisualStyleBackColor = true;
		btnQuickEntryEmployee.Click += new System.EventHandler(btnQuickEntryEmployee_Click);
		// 
		// lblDaysRequiredWarning
		// 
		lblDaysRequiredWarning.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
		lblDaysRequiredWarning.Location = new System.Drawing.Point(564, 546);
		lblDaysRequiredWarning.Name = "lblDaysRequiredWarning";
		lblDaysRequiredWarning.Size = new System.Drawing.Size(292, 21);
		lblDaysRequiredWarning.TabIndex = 30;
		lblDaysRequiredWarning.Text = "Days Required Less Than Instruction";
		lblDaysRequiredWarning.TextAlign = System.Drawing.ContentAlignment.TopRight;
		c1ThemeController1.SetTheme(lblDaysRequiredWarning, "(default)");
		// 
		// lblTRSPayrollRecordWarning
		// 
		lblTRSPayrollRecordWarning.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblTRSPayrollRecordWarning.Location = new System.Drawing.Point(508, 472);
		lblTRSPayrollRecordWarning.Name = "lblTRSPayrollRecordWarning";
		lblTRSPayrollRecordWarning.Size = new System.Drawing.Size(348, 21);
		lblTRSPayrollRecordWarning.TabIndex = 31;
		lblTRSPayrollRecordWarning.Text = "TRS Payroll Record Does Not Exist";
		lblTRSPayrollRecordWarning.TextAlign = System.Drawing.ContentAlignment.TopRight;
		c1ThemeController1.SetTheme(lblTRSPayrollRecordWarning, "(default)");
		// 
		// lblEmployeeJobTip
		// 
		lblEmployeeJobTip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
		lblEmployeeJobTip.Location = new System.Drawing.Point(8, 546);
		lblEmployeeJobTip.Name = "lblEmployeeJobTip";
		lblEmployeeJobTip.Size = new System.Drawing.Size(345, 47);
		lblEmployeeJobTip.TabIndex = 32;
		lblEmployeeJobTip.Text = "Employees marked with NONE should be assigned to a relevant Position if reporting to TRS.";
		c1ThemeController1.SetTheme(lblEmployeeJobTip, "(default)");
		// 
		// lblDateWarnings
		// 
		lblDateWarnings.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
		lblDateWarnings.Location = new System.Drawing.Point(440, 572);
		lblDateWarnings.Name = "lblDateWarnings";
		lblDateWarnings.Size = new System.Drawing.Size(416, 21);
		lblDateWarnings.TabIndex = 33;
		lblDateWarnings.Text = "First or Last Day Outside of Fiscal Year Boundary";
		lblDateWarnings.TextAlign = System.Drawing.ContentAlignment.TopRight;
		c1ThemeController1.SetTheme(lblDateWarnings, "(default)");
		// 
		// btnOptions
		// 
		btnOptions.Location = new System.Drawing.Point(220, 8);
		btnOptions.Name = "btnOptions";
		btnOptions.Size = new System.Drawing.Size(133, 28);
		btnOptions.TabIndex = 34;
		btnOptions.Text = "Grid Options";
		c1ThemeController1.SetTheme(btnOptions, "(default)");
		btnOptions.UseVisualStyleBackColor = true;
		btnOptions.Click += new System.EventHandler(btnOptions_Click);
		// 
		// ctxTRSEmployeeSetup
		// 
		ctxTRSEmployeeSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ctxAllEmp, toolStripSeparator2, ctxWithPositionEmployees, ctxWithoutPositionEmployees, toolStripSeparator1, ctxOptedInEmp, ctxOptedOutEmp, toolStripSeparator4, ctxEligibleEmp, ctxUnEligibleEmp, toolStripSeparator6, refreshGridToolStripMenuItem });
		ctxTRSEmployeeSetup.Name = "ctxTRSEmployeeSetup";
		ctxTRSEmployeeSetup.Size = new System.Drawing.Size(261, 204);
		c1ThemeController1.SetTheme(ctxTRSEmployeeSetup, "(default)");
		// 
		// ctxAllEmp
		// 
		ctxAllEmp.Checked = true;
		ctxAllEmp.CheckOnClick = true;
		ctxAllEmp.CheckState = System.Windows.Forms.CheckState.Checked;
		ctxAllEmp.Name = "ctxAllEmp";
		ctxAllEmp.Size = new System.Drawing.Size(260, 22);
		ctxAllEmp.Text = "All Employees";
		ctxAllEmp.Click += new System.EventHandler(GridSortMenu_Click);
		// 
		// toolStripSeparator2
		// 
		toolStripSeparator2.Name = "toolStripSeparator2";
		toolStripSeparator2.Size = new System.Drawing.Size(257, 6);
		// 
		// ctxWithPositionEmployees
		// 
		ctxWithPositionEmployees.CheckOnClick = true;
		ctxWithPositionEmployees.Name = "ctxWithPositionEmployees";
		ctxWithPositionEmployees.Size = new System.Drawing.Size(260, 22);
		ctxWithPositionEmployees.Text = "Employees With a Position Only";
		ctxWithPositionEmployees.Click += new System.EventHandler(GridSortMenu_Click);
		// 
		// ctxWithoutPositionEmployees
		// 
		ctxWithoutPositionEmployees.CheckOnClick = true;
		ctxWithoutPositionEmployees.Name = "ctxWithoutPositionEmployees";
		ctxWithoutPositionEmployees.Size = new System.Drawing.Size(260, 22);
		ctxWithoutPositionEmployees.Text = "Employees Without a Position Only";
		ctxWithoutPositionEmployees.Click += new System.EventHandler(GridSortMenu_Click);
		// 
		// toolStripSeparator1
		// 
		toolStripSeparator1.Name = "toolStripSeparator1";
		toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
		// 
		// ctxOptedInEmp
		// 
		ctxOptedInEmp.CheckOnClick = true;
		ctxOptedInEmp.Name = "ctxOptedInEmp";
		ctxOptedInEmp.Size = new System.Drawing.Size(260, 22);
		ctxOptedInEmp.Text = "Opted In Employees Only";
		ctxOptedInEmp.Click += new System.EventHandler(GridSortMenu_Click);
		// 
		// ctxOptedOutEmp
		// 
		ctxOptedOutEmp.CheckOnClick = true;
		ctxOptedOutEmp.Name = "ctxOptedOutEmp";
		ctxOptedOutEmp.Size = new System.Drawing.Size(260, 22);
		ctxOptedOutEmp.Text = "Opted Out Employees Only";
		ctxOptedOutEmp.Click += new System.EventHandler(GridSortMenu_Click);
		// 
		// toolStripSeparator4
		// 
		toolStripSeparator4.Name = "toolStripSeparator4";
		toolStripSeparator4.Size = new System.Drawing.Size(257, 6);
		// 
		// ctxEligibleEmp
		// 
		ctxEligibleEmp.CheckOnClick = true;
		ctxEligibleEmp.Name = "ctxEligibleEmp";
		ctxEligibleEmp.Size = new System.Drawing.Size(260, 22);
		ctxEligibleEmp.Text = "TRS Eligible Employees Only";
		ctxEligibleEmp.Click += new System.EventHandler(GridSortMenu_Click);
		// 
		// ctxUnEligibleEmp
		// 
		ctxUnEligibleEmp.CheckOnClick = true;
		ctxUnEligibleEmp.Name = "ctxUnEligibleEmp";
		ctxUnEligibleEmp.Size = new System.Drawing.Size(260, 22);
		ctxUnEligibleEmp.Text = "TRS Ineligible Employees Only";
		ctxUnEligibleEmp.Click += new System.EventHandler(GridSortMenu_Click);
		// 
		// toolStripSeparator6
		// 
		toolStripSeparator6.Name = "toolStripSeparator6";
		toolStripSeparator6.Size = new System.Drawing.Size(257, 6);
		// 
		// refreshGridToolStripMenuItem
		// 
		refreshGridToolStripMenuItem.Name = "refreshGridToolStripMenuItem";
		refreshGridToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
		refreshGridToolStripMenuItem.Text = "Refresh Grid";
		refreshGridToolStripMenuItem.Click += new System.EventHandler(refreshGridToolStripMenuItem_Click);
		// 
		// ctxOptionsTRSEmployeeSetup
		// 
		ctxOptionsTRSEmployeeSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { quickEntryPositionAssignmentToolStripMenuItem, toolStripSeparator5, updateAllFromPositionToolStripMenuItem, updateAllEmployeesSickBalanceToolStripMenuItem, toolStripSeparator3, resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem });
		ctxOptionsTRSEmployeeSetup.Name = "ctxOptionsTRSEmployeeSetup";
		ctxOptionsTRSEmployeeSetup.Size = new System.Drawing.Size(334, 126);
		c1ThemeController1.SetTheme(ctxOptionsTRSEmployeeSetup, "(default)");
		// 
		// quickEntryPositionAssignmentToolStripMenuItem
		// 
		quickEntryPositionAssignmentToolStripMenuItem.Name = "quickEntryPositionAssignmentToolStripMenuItem";
		quickEntryPositionAssignmentToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
		quickEntryPositionAssignmentToolStripMenuItem.Text = "Quick Entry - Position Assignment";
		quickEntryPositionAssignmentToolStripMenuItem.Click += new System.EventHandler(quickEntryPositionAssignmentToolStripMenuItem_Click);
		// 
		// toolStripSeparator5
		// 
		toolStripSeparator5.Name = "toolStripSeparator5";
		toolStripSeparator5.Size = new System.Drawing.Size(330, 6);
		// 
		// updateAllFromPositionToolStripMenuItem
		// 
		updateAllFromPositionToolStripMenuItem.Name = "updateAllFromPositionToolStripMenuItem";
		updateAllFromPositionToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
		updateAllFromPositionToolStripMenuItem.Text = "Update all Employees  from Position";
		updateAllFromPositionToolStripMenuItem.Click += new System.EventHandler(updateAllFromPositionToolStripMenuItem_Click);
		// 
		// updateAllEmployeesSickBalanceToolStripMenuItem
		// 
		updateAllEmployeesSickBalanceToolStripMenuItem.Name = "updateAllEmployeesSickBalanceToolStripMenuItem";
		updateAllEmployeesSickBalanceToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
		updateAllEmployeesSickBalanceToolStripMenuItem.Text = "Update all Employees Sick Balance";
		updateAllEmployeesSickBalanceToolStripMenuItem.Click += new System.EventHandler(updateAllEmployeesSickBalanceToolStripMenuItem_Click);
		// 
		// toolStripSeparator3
		// 
		toolStripSeparator3.Name = "toolStripSeparator3";
		toolStripSeparator3.Size = new System.Drawing.Size(330, 6);
		// 
		// resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem
		// 
		resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem.Name = "resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem";
		resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
		resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem.Text = "Reset all Employee Settings to Last Years Settings ";
		resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem.Click += new System.EventHandler(resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem_Click);
		// 
		// c1DockingManager1
		// 
		c1DockingManager1.ParentContainer = this;
		// 
		// c1TabTRS
		// 
		c1TabTRS.Controls.Add(tabPos);
		c1TabTRS.Controls.Add(tabEmployee);
		c1TabTRS.Controls.Add(tabSchool);
		c1TabTRS.Location = new System.Drawing.Point(0, 39);
		c1TabTRS.Name = "c1TabTRS";
		c1TabTRS.SelectedTabBold = true;
		c1TabTRS.Size = new System.Drawing.Size(869, 639);
		c1TabTRS.TabIndex = 13;
		// 
		// tabPos
		// 
		tabPos.Controls.Add(lblTrsSettings4);
		tabPos.Controls.Add(chkQuickPOSUpdateShow);
		tabPos.Controls.Add(gbPosQuickUpdate);
		tabPos.Controls.Add(btnEditPos);
		tabPos.Controls.Add(flxPositions);
		tabPos.Controls.Add(txtPositionsSearch);
		tabPos.Controls.Add(pnlEditPos);
		tabPos.Controls.Add(btnPrintPosGrid);
		tabPos.Controls.Add(btnAddPos);
		tabPos.Controls.Add(btnDeletePos);
		tabPos.Controls.Add(lblSearchEmployee);
		tabPos.Controls.Add(btnExitPos);
		tabPos.Location = new System.Drawing.Point(1, 32);
		tabPos.Name = "tabPos";
		tabPos.Size = new System.Drawing.Size(867, 606);
		tabPos.TabIndex = 0;
		tabPos.Text = "Position Setup";
		// 
		// tabEmployee
		// 
		tabEmployee.Controls.Add(flxEmployees);
		tabEmployee.Controls.Add(txtEmployeeSearch);
		tabEmployee.Controls.Add(btnOptions);
		tabEmployee.Controls.Add(lblDateWarnings);
		tabEmployee.Controls.Add(lblEmployeeJobTip);
		tabEmployee.Controls.Add(lblTRSPayrollRecordWarning);
		tabEmployee.Controls.Add(lblDaysRequiredWarning);
		tabEmployee.Controls.Add(lblEmployeeSearch);
		tabEmployee.Controls.Add(btnQuickEntryEmployee);
		tabEmployee.Controls.Add(btnPrintGridEmployee);
		tabEmployee.Controls.Add(btnExitEmployee);
		tabEmployee.Controls.Add(btnEditEmployeeJob);
		tabEmployee.Controls.Add(gbPositionEmployee);
		tabEmployee.Controls.Add(gbOtherTRSInfo);
		tabEmployee.Controls.Add(pnlEmployeeJobInfo);
		tabEmployee.Location = new System.Drawing.Point(1, 32);
		tabEmployee.Name = "tabEmployee";
		tabEmployee.Size = new System.Drawing.Size(867, 606);
		tabEmployee.TabIndex = 1;
		tabEmployee.Text = "Employee Setup";
		tabEmployee.TabClick += new System.EventHandler(tabEmployee_TabClick);
		// 
		// tabSchool
		// 
		tabSchool.Controls.Add(lblTrsSettings3);
		tabSchool.Controls.Add(btnEditSettings);
		tabSchool.Controls.Add(btnExitSettings);
		tabSchool.Controls.Add(gbInstructParams);
		tabSchool.Controls.Add(lblTrsSettings);
		tabSchool.Controls.Add(lblTrsSettings2);
		tabSchool.Location = new System.Drawing.Point(1, 32);
		tabSchool.Name = "tabSchool";
		tabSchool.Size = new System.Drawing.Size(867, 606);
		tabSchool.TabIndex = 2;
		tabSchool.Text = "School Settings";
		// 
		// TRSPositionSetup
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(869, 674);
		this.Controls.Add(cboFY);
		this.Controls.Add(lblFY);
		this.Controls.Add(c1TabTRS);
		this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.Name = "TRSPositionSetup";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Teacher Retirement Position Setup";
		c1ThemeController1.SetTheme(this, "(default)");
		this.Load += new System.EventHandler(TRSPositionSetup_Load);
		((System.ComponentModel.ISupportInitialize)c1ThemeController1).EndInit();
		((System.ComponentModel.ISupportInitialize)flxPositions).EndInit();
		pnlEditPos.ResumeLayout(false);
		pnlEditPos.PerformLayout();
		((System.ComponentModel.ISupportInitialize)dpFirstDayPos).EndInit();
		((System.ComponentModel.ISupportInitialize)dpLastDayPos).EndInit();
		gbPosQuickUpdate.ResumeLayout(false);
		gbPosQuickUpdate.PerformLayout();
		gbInstructParams.ResumeLayout(false);
		gbInstructParams.PerformLayout();
		((System.ComponentModel.ISupportInitialize)flxEmployees).EndInit();
		pnlEmployeeJobInfo.ResumeLayout(false);
		pnlEmployeeJobInfo.PerformLayout();
		((System.ComponentModel.ISupportInitialize)dpFirstDayEmployee).EndInit();
		((System.ComponentModel.ISupportInitialize)dpLastDayEmployee).EndInit();
		gbOtherTRSInfo.ResumeLayout(false);
		gbOtherTRSInfo.PerformLayout();
		gbPositionEmployee.ResumeLayout(false);
		gbPositionEmployee.PerformLayout();
		((System.ComponentModel.ISupportInitialize)dpPosFirstDayEmployee).EndInit();
		((System.ComponentModel.ISupportInitialize)dpPosLastDayEmployee).EndInit();
		ctxTRSEmployeeSetup.ResumeLayout(false);
		ctxOptionsTRSEmployeeSetup.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)c1DockingManager1).EndInit();
		((System.ComponentModel.ISupportInitialize)c1TabTRS).EndInit();
		c1TabTRS.ResumeLayout(false);
		tabPos.ResumeLayout(false);
		tabPos.PerformLayout();
		tabEmployee.ResumeLayout(false);
		tabEmployee.PerformLayout();
		tabSchool.ResumeLayout(false);
		tabSchool.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
} // TRSPositionSetup
