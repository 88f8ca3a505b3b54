using CYBELIO.Trends.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Themes;

namespace TrendsEmployeeInformation.Forms;

partial class TRSPositionQuickEntry
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private C1FlexGrid flxEmployees;
    private System.Windows.Forms.TextBox txtEmployeeSearch;
    private System.Windows.Forms.Button btnOptions;
    private System.Windows.Forms.Label lblEmployeeSearch;
    private System.Windows.Forms.ComboBox cboPositionsEmployee;
    private System.Windows.Forms.Label lblPositionEmployee;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnAssignJob;
    private System.Windows.Forms.ContextMenuStrip ctxTRSEmployeeSetupQE;
    private System.Windows.Forms.ToolStripMenuItem ctxAllEmp;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem ctxWithPositionEmployees;
    private System.Windows.Forms.ToolStripMenuItem ctxWithoutPositionEmployees;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem ctxOptedInEmp;
    private System.Windows.Forms.ToolStripMenuItem ctxOptedOutEmp;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem ctxEligibleEmp;
    private System.Windows.Forms.ToolStripMenuItem ctxUnEligibleEmp;
    private C1ThemeController c1ThemeController1;
    private System.Windows.Forms.Button btnSelectAll;
    private System.Windows.Forms.Button btnReverseSelection;
    private System.Windows.Forms.Button btnSelectAllInSelPosition;
    private System.Windows.Forms.Panel pnlEditPos;
    private System.Windows.Forms.CheckBox chkMandPos;
    private C1DateEdit dpFirstDayPos;
    private C1DateEdit dpLastDayPos;
    private System.Windows.Forms.Label lblHoursPerDayPos;
    private System.Windows.Forms.Label lblFirstDayPos;
    private System.Windows.Forms.Label lblLastDayPos;
    private System.Windows.Forms.TextBox txtHoursPerDayPos;
    private System.Windows.Forms.TextBox txtFTEDaysPos;
    private System.Windows.Forms.ComboBox cboClassifiedPos;
    private System.Windows.Forms.Label lblClassifiedPos;
    private System.Windows.Forms.ComboBox cboFlexEligPos;
    private System.Windows.Forms.Label lblFlexEligiblePos;
    private System.Windows.Forms.ComboBox cboObjSeriesPos;
    private System.Windows.Forms.Label lblObjectSeriesPos;
    private System.Windows.Forms.Label lblFTEDaysPos;
    private System.Windows.Forms.ComboBox cboJobClassPos;
    private System.Windows.Forms.Label lblJobClassPos;
    private System.Windows.Forms.TextBox txtPosId;
    private System.Windows.Forms.TextBox txtDescrPos;
    private System.Windows.Forms.Label lblDescriptionPos;
    private System.Windows.Forms.Label lblPosID;
    private System.Windows.Forms.Label label1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TRSPositionQuickEntry));
		this.flxEmployees = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
		this.btnOptions = new System.Windows.Forms.Button();
		this.lblEmployeeSearch = new System.Windows.Forms.Label();
		this.cboPositionsEmployee = new System.Windows.Forms.ComboBox();
		this.lblPositionEmployee = new System.Windows.Forms.Label();
		this.btnExit = new System.Windows.Forms.Button();
		this.btnAssignJob = new System.Windows.Forms.Button();
		this.ctxTRSEmployeeSetupQE = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.ctxAllEmp = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.ctxWithPositionEmployees = new System.Windows.Forms.ToolStripMenuItem();
		this.ctxWithoutPositionEmployees = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.ctxOptedInEmp = new System.Windows.Forms.ToolStripMenuItem();
		this.ctxOptedOutEmp = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		this.ctxEligibleEmp = new System.Windows.Forms.ToolStripMenuItem();
		this.ctxUnEligibleEmp = new System.Windows.Forms.ToolStripMenuItem();
		this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
		this.btnSelectAll = new System.Windows.Forms.Button();
		this.btnReverseSelection = new System.Windows.Forms.Button();
		this.btnSelectAllInSelPosition = new System.Windows.Forms.Button();
		this.pnlEditPos = new System.Windows.Forms.Panel();
		this.chkMandPos = new System.Windows.Forms.CheckBox();
		this.dpFirstDayPos = new C1.Win.C1Input.C1DateEdit();
		this.dpLastDayPos = new C1.Win.C1Input.C1DateEdit();
		this.lblHoursPerDayPos = new System.Windows.Forms.Label();
		this.lblFirstDayPos = new System.Windows.Forms.Label();
		this.lblLastDayPos = new System.Windows.Forms.Label();
		this.txtHoursPerDayPos = new System.Windows.Forms.TextBox();
		this.txtFTEDaysPos = new System.Windows.Forms.TextBox();
		this.cboClassifiedPos = new System.Windows.Forms.ComboBox();
		this.lblClassifiedPos = new System.Windows.Forms.Label();
		this.cboFlexEligPos = new System.Windows.Forms.ComboBox();
		this.lblFlexEligiblePos = new System.Windows.Forms.Label();
		this.cboObjSeriesPos = new System.Windows.Forms.ComboBox();
		this.lblObjectSeriesPos = new System.Windows.Forms.Label();
		this.lblFTEDaysPos = new System.Windows.Forms.Label();
		this.cboJobClassPos = new System.Windows.Forms.ComboBox();
		this.lblJobClassPos = new System.Windows.Forms.Label();
		this.txtPosId = new System.Windows.Forms.TextBox();
		this.txtDescrPos = new System.Windows.Forms.TextBox();
		this.lblDescriptionPos = new System.Windows.Forms.Label();
		this.lblPosID = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.flxEmployees)).BeginInit();
		this.ctxTRSEmployeeSetupQE.SuspendLayout();
		this.pnlEditPos.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dpFirstDayPos)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dpLastDayPos)).BeginInit();
		this.SuspendLayout();
		// 
		// flxEmployees
		// 
		this.flxEmployees.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.flxEmployees.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
		this.flxEmployees.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		this.flxEmployees.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
		this.flxEmployees.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
		this.flxEmployees.Font = new System.Drawing.Font("Segoe UI", 12F);
		this.flxEmployees.Location = new System.Drawing.Point(12, 67);
		this.flxEmployees.Name = "flxEmployees";
		this.flxEmployees.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
		this.flxEmployees.Size = new System.Drawing.Size(481, 479);
		this.flxEmployees.TabIndex = 35;
		this.c1ThemeController1.SetTheme(this.flxEmployees, "(default)");
		this.flxEmployees.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxEmployees_AfterSort);
		this.flxEmployees.RowColChange += new System.EventHandler(this.flxEmployees_RowColChange);
		this.flxEmployees.Click += new System.EventHandler(this.flxEmployees_Click);
		this.flxEmployees.DoubleClick += new System.EventHandler(this.flxEmployees_DoubleClick);
		this.flxEmployees.KeyDown += new System.Windows.Forms.KeyEventHandler(this.flxEmployees_KeyDown);
		// 
		// txtEmployeeSearch
		// 
		this.txtEmployeeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtEmployeeSearch.Location = new System.Drawing.Point(12, 42);
		this.txtEmployeeSearch.Name = "txtEmployeeSearch";
		this.txtEmployeeSearch.Size = new System.Drawing.Size(481, 29);
		this.txtEmployeeSearch.TabIndex = 36;
		this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
		this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
		this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
		this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
		// 
		// btnOptions
		// 
		this.btnOptions.Location = new System.Drawing.Point(360, 12);
		this.btnOptions.Name = "btnOptions";
		this.btnOptions.Size = new System.Drawing.Size(133, 28);
		this.btnOptions.TabIndex = 38;
		this.btnOptions.Text = "Grid Options";
		this.c1ThemeController1.SetTheme(this.btnOptions, "(default)");
		this.btnOptions.UseVisualStyleBackColor = true;
		this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
		// 
		// lblEmployeeSearch
		// 
		this.lblEmployeeSearch.AutoSize = true;
		this.lblEmployeeSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblEmployeeSearch.Location = new System.Drawing.Point(11, 18);
		this.lblEmployeeSearch.Name = "lblEmployeeSearch";
		this.lblEmployeeSearch.Size = new System.Drawing.Size(203, 21);
		this.lblEmployeeSearch.TabIndex = 37;
		this.lblEmployeeSearch.Text = "Search(Employee Name):";
		this.c1ThemeController1.SetTheme(this.lblEmployeeSearch, "(default)");
		// 
		// cboPositionsEmployee
		// 
		this.cboPositionsEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboPositionsEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cboPositionsEmployee.FormattingEnabled = true;
		this.cboPositionsEmployee.Location = new System.Drawing.Point(638, 117);
		this.cboPositionsEmployee.Name = "cboPositionsEmployee";
		this.cboPositionsEmployee.Size = new System.Drawing.Size(137, 29);
		this.cboPositionsEmployee.TabIndex = 49;
		this.c1ThemeController1.SetTheme(this.cboPositionsEmployee, "(default)");
		this.cboPositionsEmployee.SelectedIndexChanged += new System.EventHandler(this.cboPositionsEmployee_SelectedIndexChanged);
		// 
		// lblPositionEmployee
		// 
		this.lblPositionEmployee.AutoSize = true;
		this.lblPositionEmployee.Location = new System.Drawing.Point(634, 91);
		this.lblPositionEmployee.Name = "lblPositionEmployee";
		this.lblPositionEmployee.Size = new System.Drawing.Size(68, 21);
		this.lblPositionEmployee.TabIndex = 48;
		this.lblPositionEmployee.Text = "Position:";
		this.c1ThemeController1.SetTheme(this.lblPositionEmployee, "(default)");
		// 
		// btnExit
		// 
		this.btnExit.Location = new System.Drawing.Point(638, 187);
		this.btnExit.Name = "btnExit";
		this.btnExit.Size = new System.Drawing.Size(137, 34);
		this.btnExit.TabIndex = 51;
		this.btnExit.Text = "Close";
		this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
		this.btnExit.UseVisualStyleBackColor = true;
		this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
		// 
		// btnAssignJob
		// 
		this.btnAssignJob.Location = new System.Drawing.Point(638, 152);
		this.btnAssignJob.Name = "btnAssignJob";
		this.btnAssignJob.Size = new System.Drawing.Size(137, 34);
		this.btnAssignJob.TabIndex = 50;
		this.btnAssignJob.Text = "Assign";
		this.c1ThemeController1.SetTheme(this.btnAssignJob, "(default)");
		this.btnAssignJob.UseVisualStyleBackColor = true;
		this.btnAssignJob.Click += new System.EventHandler(this.btnAssignJob_Click);
		// 
		// ctxTRSEmployeeSetupQE
		// 
		this.ctxTRSEmployeeSetupQE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxAllEmp,
            this.toolStripSeparator2,
            this.ctxWithPositionEmployees,
            this.ctxWithoutPositionEmployees,
            this.toolStripSeparator1,
            this.ctxOptedInEmp,
            this.ctxOptedOutEmp,
            this.toolStripSeparator4,
            this.ctxEligibleEmp,
            this.ctxUnEligibleEmp});
		this.ctxTRSEmployeeSetupQE.Name = "ctxTRSEmployeeSetupQE";
		this.ctxTRSEmployeeSetupQE.Size = new System.Drawing.Size(261, 176);
		this.c1ThemeController1.SetTheme(this.ctxTRSEmployeeSetupQE, "(default)");
		// 
		// ctxAllEmp
		// 
		this.ctxAllEmp.Checked = true;
		this.ctxAllEmp.CheckOnClick = true;
		this.ctxAllEmp.CheckState = System.Windows.Forms.CheckState.Checked;
		this.ctxAllEmp.Name = "ctxAllEmp";
		this.ctxAllEmp.Size = new System.Drawing.Size(260, 22);
		this.ctxAllEmp.Text = "All Employees";
		this.ctxAllEmp.Click += new System.EventHandler(this.GridSortMenu_Click);
		// 
		// toolStripSeparator2
		// 
		this.toolStripSeparator2.Name = "toolStripSeparator2";
		this.toolStripSeparator2.Size = new System.Drawing.Size(257, 6);
		// 
		// ctxWithPositionEmployees
		// 
		this.ctxWithPositionEmployees.CheckOnClick = true;
		this.ctxWithPositionEmployees.Name = "ctxWithPositionEmployees";
		this.ctxWithPositionEmployees.Size = new System.Drawing.Size(260, 22);
		this.ctxWithPositionEmployees.Text = "Employees With a Position Only";
		this.ctxWithPositionEmployees.Click += new System.EventHandler(this.GridSortMenu_Click);
		// 
		// ctxWithoutPositionEmployees
		// 
		this.ctxWithoutPositionEmployees.CheckOnClick = true;
		this.ctxWithoutPositionEmployees.Name = "ctxWithoutPositionEmployees";
		this.ctxWithoutPositionEmployees.Size = new System.Drawing.Size(260, 22);
		this.ctxWithoutPositionEmployees.Text = "Employees Without a Position Only";
		this.ctxWithoutPositionEmployees.Click += new System.EventHandler(this.GridSortMenu_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
		// 
		// ctxOptedInEmp
		// 
		this.ctxOptedInEmp.CheckOnClick = true;
		this.ctxOptedInEmp.Name = "ctxOptedInEmp";
		this.ctxOptedInEmp.Size = new System.Drawing.Size(260, 22);
		this.ctxOptedInEmp.Text = "Opted In Employees Only";
		this.ctxOptedInEmp.Click += new System.EventHandler(this.GridSortMenu_Click);
		// 
		// ctxOptedOutEmp
		// 
		this.ctxOptedOutEmp.CheckOnClick = true;
		this.ctxOptedOutEmp.Name = "ctxOptedOutEmp";
		this.ctxOptedOutEmp.Size = new System.Drawing.Size(260, 22);
		this.ctxOptedOutEmp.Text = "Opted Out Employees Only";
		this.ctxOptedOutEmp.Click += new System.EventHandler(this.GridSortMenu_Click);
		// 
		// toolStripSeparator4
		// 
		this.toolStripSeparator4.Name = "toolStripSeparator4";
		this.toolStripSeparator4.Size = new System.Drawing.Size(257, 6);
		// 
		// ctxEligibleEmp
		// 
		this.ctxEligibleEmp.CheckOnClick = true;
		this.ctxEligibleEmp.Name = "ctxEligibleEmp";
		this.ctxEligibleEmp.Size = new System.Drawing.Size(260, 22);
		this.ctxEligibleEmp.Text = "TRS Eligible Employees Only";
		this.ctxEligibleEmp.Click += new System.EventHandler(this.GridSortMenu_Click);
		// 
		// ctxUnEligibleEmp
		// 
		this.ctxUnEligibleEmp.CheckOnClick = true;
		this.ctxUnEligibleEmp.Name = "ctxUnEligibleEmp";
		this.ctxUnEligibleEmp.Size = new System.Drawing.Size(260, 22);
		this.ctxUnEligibleEmp.Text = "TRS Ineligible Employees Only";
		this.ctxUnEligibleEmp.Click += new System.EventHandler(this.GridSortMenu_Click);
		// 
		// btnSelectAll
		// 
		this.btnSelectAll.Location = new System.Drawing.Point(129, 552);
		this.btnSelectAll.Name = "btnSelectAll";
		this.btnSelectAll.Size = new System.Drawing.Size(115, 34);
		this.btnSelectAll.TabIndex = 53;
		this.btnSelectAll.Text = "Select All";
		this.c1ThemeController1.SetTheme(this.btnSelectAll, "(default)");
		this.btnSelectAll.UseVisualStyleBackColor = true;
		this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
		// 
		// btnReverseSelection
		// 
		this.btnReverseSelection.Location = new System.Drawing.Point(11, 552);
		this.btnReverseSelection.Name = "btnReverseSelection";
		this.btnReverseSelection.Size = new System.Drawing.Size(112, 34);
		this.btnReverseSelection.TabIndex = 52;
		this.btnReverseSelection.Text = "Reverse";
		this.c1ThemeController1.SetTheme(this.btnReverseSelection, "(default)");
		this.btnReverseSelection.UseVisualStyleBackColor = true;
		this.btnReverseSelection.Click += new System.EventHandler(this.btnReverseSelection_Click);
		// 
		// btnSelectAllInSelPosition
		// 
		this.btnSelectAllInSelPosition.Location = new System.Drawing.Point(250, 552);
		this.btnSelectAllInSelPosition.Name = "btnSelectAllInSelPosition";
		this.btnSelectAllInSelPosition.Size = new System.Drawing.Size(243, 34);
		this.btnSelectAllInSelPosition.TabIndex = 54;
		this.btnSelectAllInSelPosition.Text = "Select All in Selected Position";
		this.c1ThemeController1.SetTheme(this.btnSelectAllInSelPosition, "(default)");
		this.btnSelectAllInSelPosition.UseVisualStyleBackColor = true;
		this.btnSelectAllInSelPosition.Click += new System.EventHandler(this.btnSelectAllInSelPosition_Click);
		// 
		// pnlEditPos
		// 
		this.pnlEditPos.Controls.Add(this.chkMandPos);
		this.pnlEditPos.Controls.Add(this.dpFirstDayPos);
		this.pnlEditPos.Controls.Add(this.dpLastDayPos);
		this.pnlEditPos.Controls.Add(this.lblHoursPerDayPos);
		this.pnlEditPos.Controls.Add(this.lblFirstDayPos);
		this.pnlEditPos.Controls.Add(this.lblLastDayPos);
		this.pnlEditPos.Controls.Add(this.txtHoursPerDayPos);
		this.pnlEditPos.Controls.Add(this.txtFTEDaysPos);
		this.pnlEditPos.Controls.Add(this.cboClassifiedPos);
		this.pnlEditPos.Controls.Add(this.lblClassifiedPos);
		this.pnlEditPos.Controls.Add(this.cboFlexEligPos);
		this.pnlEditPos.Controls.Add(this.lblFlexEligiblePos);
		this.pnlEditPos.Controls.Add(this.cboObjSeriesPos);
		this.pnlEditPos.Controls.Add(this.lblObjectSeriesPos);
		this.pnlEditPos.Controls.Add(this.lblFTEDaysPos);
		this.pnlEditPos.Controls.Add(this.cboJobClassPos);
		this.pnlEditPos.Controls.Add(this.lblJobClassPos);
		this.pnlEditPos.Controls.Add(this.txtPosId);
		this.pnlEditPos.Controls.Add(this.txtDescrPos);
		this.pnlEditPos.Controls.Add(this.lblDescriptionPos);
		this.pnlEditPos.Controls.Add(this.lblPosID);
		this.pnlEditPos.Enabled = false;
		this.pnlEditPos.Location = new System.Drawing.Point(499, 284);
		this.pnlEditPos.Name = "pnlEditPos";
		this.pnlEditPos.Size = new System.Drawing.Size(386, 262);
		this.pnlEditPos.TabIndex = 55;
		this.c1ThemeController1.SetTheme(this.pnlEditPos, "(default)");
		// 
		// chkMandPos
		// 
		this.chkMandPos.AutoSize = true;
		this.chkMandPos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
		this.chkMandPos.Location = new System.Drawing.Point(35, 230);
		this.chkMandPos.Name = "chkMandPos";
		this.chkMandPos.Size = new System.Drawing.Size(114, 25);
		this.chkMandPos.TabIndex = 16;
		this.chkMandPos.Text = "Mandatory";
		this.c1ThemeController1.SetTheme(this.chkMandPos, "(default)");
		this.chkMandPos.UseVisualStyleBackColor = true;
		// 
		// dpFirstDayPos
		// 
		this.dpFirstDayPos.AcceptsTab = true;
		this.dpFirstDayPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
		this.dpFirstDayPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		// 
		// 
		// 
		this.dpFirstDayPos.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		this.dpFirstDayPos.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		this.dpFirstDayPos.CustomFormat = "MMM/dd/yyyy";
		this.dpFirstDayPos.ExitOnLastChar = true;
		this.dpFirstDayPos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
		this.dpFirstDayPos.GapHeight = 0;
		this.dpFirstDayPos.ImagePadding = new System.Windows.Forms.Padding(0);
		this.dpFirstDayPos.InitialField = C1.Win.C1Input.DateTimeField.Month;
		this.dpFirstDayPos.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.DateTimeField;
		this.dpFirstDayPos.Location = new System.Drawing.Point(35, 140);
		this.dpFirstDayPos.MaskInfo.AutoTabWhenFilled = true;
		this.dpFirstDayPos.MaxLength = 15;
		this.dpFirstDayPos.Name = "dpFirstDayPos";
		this.dpFirstDayPos.Size = new System.Drawing.Size(140, 27);
		this.dpFirstDayPos.TabIndex = 42;
		this.dpFirstDayPos.Tag = null;
		this.dpFirstDayPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.c1ThemeController1.SetTheme(this.dpFirstDayPos, "(default)");
		this.dpFirstDayPos.Value = new System.DateTime(((long)(0)));
		this.dpFirstDayPos.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// dpLastDayPos
		// 
		this.dpLastDayPos.AcceptsTab = true;
		this.dpLastDayPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
		this.dpLastDayPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		// 
		// 
		// 
		this.dpLastDayPos.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
		this.dpLastDayPos.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		this.dpLastDayPos.CustomFormat = "MMM/dd/yyyy";
		this.dpLastDayPos.ExitOnLastChar = true;
		this.dpLastDayPos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
		this.dpLastDayPos.GapHeight = 0;
		this.dpLastDayPos.ImagePadding = new System.Windows.Forms.Padding(0);
		this.dpLastDayPos.InitialField = C1.Win.C1Input.DateTimeField.Month;
		this.dpLastDayPos.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.DateTimeField;
		this.dpLastDayPos.Location = new System.Drawing.Point(35, 194);
		this.dpLastDayPos.MaskInfo.AutoTabWhenFilled = true;
		this.dpLastDayPos.MaxLength = 15;
		this.dpLastDayPos.Name = "dpLastDayPos";
		this.dpLastDayPos.Size = new System.Drawing.Size(140, 27);
		this.dpLastDayPos.TabIndex = 43;
		this.dpLastDayPos.Tag = null;
		this.dpLastDayPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.c1ThemeController1.SetTheme(this.dpLastDayPos, "(default)");
		this.dpLastDayPos.Value = new System.DateTime(((long)(0)));
		this.dpLastDayPos.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
		// 
		// lblHoursPerDayPos
		// 
		this.lblHoursPerDayPos.AutoSize = true;
		this.lblHoursPerDayPos.Location = new System.Drawing.Point(197, 77);
		this.lblHoursPerDayPos.Name = "lblHoursPerDayPos";
		this.lblHoursPerDayPos.Size = new System.Drawing.Size(96, 21);
		this.lblHoursPerDayPos.TabIndex = 15;
		this.lblHoursPerDayPos.Text = "Hours / Day:";
		this.c1ThemeController1.SetTheme(this.lblHoursPerDayPos, "(default)");
		// 
		// lblFirstDayPos
		// 
		this.lblFirstDayPos.AutoSize = true;
		this.lblFirstDayPos.Location = new System.Drawing.Point(31, 116);
		this.lblFirstDayPos.Name = "lblFirstDayPos";
		this.lblFirstDayPos.Size = new System.Drawing.Size(74, 21);
		this.lblFirstDayPos.TabIndex = 45;
		this.lblFirstDayPos.Text = "First Day:";
		this.c1ThemeController1.SetTheme(this.lblFirstDayPos, "(default)");
		// 
		// lblLastDayPos
		// 
		this.lblLastDayPos.AutoSize = true;
		this.lblLastDayPos.Location = new System.Drawing.Point(31, 170);
		this.lblLastDayPos.Name = "lblLastDayPos";
		this.lblLastDayPos.Size = new System.Drawing.Size(72, 21);
		this.lblLastDayPos.TabIndex = 44;
		this.lblLastDayPos.Text = "Last Day:";
		this.c1ThemeController1.SetTheme(this.lblLastDayPos, "(default)");
		// 
		// txtHoursPerDayPos
		// 
		this.txtHoursPerDayPos.Location = new System.Drawing.Point(300, 74);
		this.txtHoursPerDayPos.MaxLength = 4;
		this.txtHoursPerDayPos.Name = "txtHoursPerDayPos";
		this.txtHoursPerDayPos.Size = new System.Drawing.Size(77, 29);
		this.txtHoursPerDayPos.TabIndex = 14;
		this.txtHoursPerDayPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.c1ThemeController1.SetTheme(this.txtHoursPerDayPos, "(default)");
		// 
		// txtFTEDaysPos
		// 
		this.txtFTEDaysPos.Location = new System.Drawing.Point(108, 74);
		this.txtFTEDaysPos.MaxLength = 3;
		this.txtFTEDaysPos.Name = "txtFTEDaysPos";
		this.txtFTEDaysPos.Size = new System.Drawing.Size(83, 29);
		this.txtFTEDaysPos.TabIndex = 13;
		this.txtFTEDaysPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.c1ThemeController1.SetTheme(this.txtFTEDaysPos, "(default)");
		// 
		// cboClassifiedPos
		// 
		this.cboClassifiedPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboClassifiedPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cboClassifiedPos.FormattingEnabled = true;
		this.cboClassifiedPos.Location = new System.Drawing.Point(301, 199);
		this.cboClassifiedPos.Name = "cboClassifiedPos";
		this.cboClassifiedPos.Size = new System.Drawing.Size(77, 29);
		this.cboClassifiedPos.TabIndex = 12;
		this.c1ThemeController1.SetTheme(this.cboClassifiedPos, "(default)");
		// 
		// lblClassifiedPos
		// 
		this.lblClassifiedPos.AutoSize = true;
		this.lblClassifiedPos.Location = new System.Drawing.Point(215, 202);
		this.lblClassifiedPos.Name = "lblClassifiedPos";
		this.lblClassifiedPos.Size = new System.Drawing.Size(79, 21);
		this.lblClassifiedPos.TabIndex = 11;
		this.lblClassifiedPos.Text = "Classified:";
		this.c1ThemeController1.SetTheme(this.lblClassifiedPos, "(default)");
		// 
		// cboFlexEligPos
		// 
		this.cboFlexEligPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboFlexEligPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cboFlexEligPos.FormattingEnabled = true;
		this.cboFlexEligPos.Location = new System.Drawing.Point(301, 167);
		this.cboFlexEligPos.Name = "cboFlexEligPos";
		this.cboFlexEligPos.Size = new System.Drawing.Size(77, 29);
		this.cboFlexEligPos.TabIndex = 10;
		this.c1ThemeController1.SetTheme(this.cboFlexEligPos, "(default)");
		// 
		// lblFlexEligiblePos
		// 
		this.lblFlexEligiblePos.AutoSize = true;
		this.lblFlexEligiblePos.Location = new System.Drawing.Point(201, 170);
		this.lblFlexEligiblePos.Name = "lblFlexEligiblePos";
		this.lblFlexEligiblePos.Size = new System.Drawing.Size(94, 21);
		this.lblFlexEligiblePos.TabIndex = 9;
		this.lblFlexEligiblePos.Text = "Flex Eligible:";
		this.c1ThemeController1.SetTheme(this.lblFlexEligiblePos, "(default)");
		// 
		// cboObjSeriesPos
		// 
		this.cboObjSeriesPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboObjSeriesPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cboObjSeriesPos.FormattingEnabled = true;
		this.cboObjSeriesPos.Location = new System.Drawing.Point(301, 134);
		this.cboObjSeriesPos.Name = "cboObjSeriesPos";
		this.cboObjSeriesPos.Size = new System.Drawing.Size(77, 29);
		this.cboObjSeriesPos.TabIndex = 8;
		this.c1ThemeController1.SetTheme(this.cboObjSeriesPos, "(default)");
		// 
		// lblObjectSeriesPos
		// 
		this.lblObjectSeriesPos.AutoSize = true;
		this.lblObjectSeriesPos.Location = new System.Drawing.Point(191, 137);
		this.lblObjectSeriesPos.Name = "lblObjectSeriesPos";
		this.lblObjectSeriesPos.Size = new System.Drawing.Size(104, 21);
		this.lblObjectSeriesPos.TabIndex = 7;
		this.lblObjectSeriesPos.Text = "Object Series:";
		this.c1ThemeController1.SetTheme(this.lblObjectSeriesPos, "(default)");
		// 
		// lblFTEDaysPos
		// 
		this.lblFTEDaysPos.AutoSize = true;
		this.lblFTEDaysPos.Location = new System.Drawing.Point(0, 77);
		this.lblFTEDaysPos.Name = "lblFTEDaysPos";
		this.lblFTEDaysPos.Size = new System.Drawing.Size(106, 21);
		this.lblFTEDaysPos.TabIndex = 6;
		this.lblFTEDaysPos.Text = "FTE Days Req:";
		this.c1ThemeController1.SetTheme(this.lblFTEDaysPos, "(default)");
		// 
		// cboJobClassPos
		// 
		this.cboJobClassPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboJobClassPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cboJobClassPos.FormattingEnabled = true;
		this.cboJobClassPos.Location = new System.Drawing.Point(300, 9);
		this.cboJobClassPos.Name = "cboJobClassPos";
		this.cboJobClassPos.Size = new System.Drawing.Size(77, 29);
		this.cboJobClassPos.TabIndex = 5;
		this.c1ThemeController1.SetTheme(this.cboJobClassPos, "(default)");
		// 
		// lblJobClassPos
		// 
		this.lblJobClassPos.AutoSize = true;
		this.lblJobClassPos.Location = new System.Drawing.Point(217, 12);
		this.lblJobClassPos.Name = "lblJobClassPos";
		this.lblJobClassPos.Size = new System.Drawing.Size(77, 21);
		this.lblJobClassPos.TabIndex = 4;
		this.lblJobClassPos.Text = "Job Class:";
		this.c1ThemeController1.SetTheme(this.lblJobClassPos, "(default)");
		// 
		// txtPosId
		// 
		this.txtPosId.Location = new System.Drawing.Point(108, 9);
		this.txtPosId.MaxLength = 36;
		this.txtPosId.Name = "txtPosId";
		this.txtPosId.ReadOnly = true;
		this.txtPosId.Size = new System.Drawing.Size(83, 29);
		this.txtPosId.TabIndex = 3;
		this.txtPosId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.c1ThemeController1.SetTheme(this.txtPosId, "(default)");
		// 
		// txtDescrPos
		// 
		this.txtDescrPos.Location = new System.Drawing.Point(108, 42);
		this.txtDescrPos.MaxLength = 99;
		this.txtDescrPos.Name = "txtDescrPos";
		this.txtDescrPos.Size = new System.Drawing.Size(269, 29);
		this.txtDescrPos.TabIndex = 2;
		this.c1ThemeController1.SetTheme(this.txtDescrPos, "(default)");
		// 
		// lblDescriptionPos
		// 
		this.lblDescriptionPos.AutoSize = true;
		this.lblDescriptionPos.Location = new System.Drawing.Point(14, 45);
		this.lblDescriptionPos.Name = "lblDescriptionPos";
		this.lblDescriptionPos.Size = new System.Drawing.Size(92, 21);
		this.lblDescriptionPos.TabIndex = 1;
		this.lblDescriptionPos.Text = "Description:";
		this.c1ThemeController1.SetTheme(this.lblDescriptionPos, "(default)");
		// 
		// lblPosID
		// 
		this.lblPosID.AutoSize = true;
		this.lblPosID.Location = new System.Drawing.Point(19, 12);
		this.lblPosID.Name = "lblPosID";
		this.lblPosID.Size = new System.Drawing.Size(87, 21);
		this.lblPosID.TabIndex = 0;
		this.lblPosID.Text = "Position ID:";
		this.c1ThemeController1.SetTheme(this.lblPosID, "(default)");
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(495, 260);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(381, 21);
		this.label1.TabIndex = 56;
		this.label1.Text = "Selected Position Information(not editable from here):";
		this.c1ThemeController1.SetTheme(this.label1, "(default)");
		// 
		// TRSPositionQuickEntry
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(885, 595);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.pnlEditPos);
		this.Controls.Add(this.btnSelectAllInSelPosition);
		this.Controls.Add(this.btnSelectAll);
		this.Controls.Add(this.btnReverseSelection);
		this.Controls.Add(this.flxEmployees);
		this.Controls.Add(this.btnExit);
		this.Controls.Add(this.btnAssignJob);
		this.Controls.Add(this.cboPositionsEmployee);
		this.Controls.Add(this.lblPositionEmployee);
		this.Controls.Add(this.txtEmployeeSearch);
		this.Controls.Add(this.btnOptions);
		this.Controls.Add(this.lblEmployeeSearch);
		this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.Name = "TRSPositionQuickEntry";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Teacher Retirement - Employee Setup Quick Entry";
		this.c1ThemeController1.SetTheme(this, "(default)");
		this.Load += new System.EventHandler(this.TRSPositionQuickEntry_Load);
		((System.ComponentModel.ISupportInitialize)(this.flxEmployees)).EndInit();
		this.ctxTRSEmployeeSetupQE.ResumeLayout(false);
		this.pnlEditPos.ResumeLayout(false);
		this.pnlEditPos.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dpFirstDayPos)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dpLastDayPos)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

    }

    #endregion
}
