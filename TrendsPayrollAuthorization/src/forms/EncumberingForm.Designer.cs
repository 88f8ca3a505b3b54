namespace TrendsPayrollAuthorization.Forms;

partial class EncumberingForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncumberingForm));
        this.btnReverseSelection = new System.Windows.Forms.Button();
        this.btnSelectAll = new System.Windows.Forms.Button();
        this.flxLines = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.btnEncumber = new System.Windows.Forms.Button();
        this.btnExit = new System.Windows.Forms.Button();
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.lblCloseInfo = new System.Windows.Forms.Label();
        this.cboTypes = new System.Windows.Forms.ComboBox();
        this.ctxEncumberingPayrollAuth = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.showEncumberedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.maskSSNOnProofListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.ssInfo = new System.Windows.Forms.StatusStrip();
        this.ssLabelNotSel = new System.Windows.Forms.ToolStripStatusLabel();
        this.ssSpaceHolder = new System.Windows.Forms.ToolStripStatusLabel();
        this.ssLabelSel = new System.Windows.Forms.ToolStripStatusLabel();
        this.txtSearch = new System.Windows.Forms.TextBox();
        this.btnOptions = new System.Windows.Forms.Button();
        this.flxEmployee = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.label1 = new System.Windows.Forms.Label();
        this.lblTimer = new System.Windows.Forms.Label();
        this.btnCancel = new System.Windows.Forms.Button();
        this.bgEncumber = new System.ComponentModel.BackgroundWorker();
        this.bgTimer = new System.ComponentModel.BackgroundWorker();
        this.lblTipInfo = new System.Windows.Forms.Label();
        this.lblAction = new System.Windows.Forms.Label();
        this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.flxLines)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
        this.ctxEncumberingPayrollAuth.SuspendLayout();
        this.ssInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flxEmployee)).BeginInit();
        this.SuspendLayout();
        // 
        // btnReverseSelection
        // 
        this.btnReverseSelection.Location = new System.Drawing.Point(42, 406);
        this.btnReverseSelection.Name = "btnReverseSelection";
        this.btnReverseSelection.Size = new System.Drawing.Size(148, 30);
        this.btnReverseSelection.TabIndex = 1;
        this.btnReverseSelection.Text = "Reverse";
        this.c1ThemeController1.SetTheme(this.btnReverseSelection, "(default)");
        this.btnReverseSelection.UseVisualStyleBackColor = true;
        this.btnReverseSelection.Click += new System.EventHandler(this.btnReverseSelection_Click);
        // 
        // btnSelectAll
        // 
        this.btnSelectAll.Location = new System.Drawing.Point(192, 406);
        this.btnSelectAll.Name = "btnSelectAll";
        this.btnSelectAll.Size = new System.Drawing.Size(148, 30);
        this.btnSelectAll.TabIndex = 2;
        this.btnSelectAll.Text = "Select All";
        this.c1ThemeController1.SetTheme(this.btnSelectAll, "(default)");
        this.btnSelectAll.UseVisualStyleBackColor = true;
        this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
        // 
        // flxLines
        // 
        this.flxLines.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.flxLines.AllowEditing = false;
        this.flxLines.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"PO\";}\t2{Caption:\"Job\";}\t3{Caption:\"Type\";}\t4{Caption:\"Account\";}\t";
        this.flxLines.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.flxLines.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flxLines.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.flxLines.Location = new System.Drawing.Point(346, 17);
        this.flxLines.Name = "flxLines";
        this.flxLines.Rows.Count = 1;
        this.flxLines.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
        this.flxLines.Size = new System.Drawing.Size(660, 419);
        this.flxLines.TabIndex = 3;
        this.c1ThemeController1.SetTheme(this.flxLines, "(default)");
        this.flxLines.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxLines_MouseEnterCell);
        // 
        // btnEncumber
        // 
        this.btnEncumber.Location = new System.Drawing.Point(666, 442);
        this.btnEncumber.Name = "btnEncumber";
        this.btnEncumber.Size = new System.Drawing.Size(167, 30);
        this.btnEncumber.TabIndex = 4;
        this.btnEncumber.Text = "Encumber";
        this.c1ThemeController1.SetTheme(this.btnEncumber, "(default)");
        this.btnEncumber.UseVisualStyleBackColor = true;
        this.btnEncumber.Click += new System.EventHandler(this.btnEncumber_Click);
        // 
        // btnExit
        // 
        this.btnExit.Location = new System.Drawing.Point(839, 442);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(167, 30);
        this.btnExit.TabIndex = 5;
        this.btnExit.Text = "Exit";
        this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // lblCloseInfo
        // 
        this.lblCloseInfo.AutoSize = true;
        this.lblCloseInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCloseInfo.Location = new System.Drawing.Point(12, 367);
        this.lblCloseInfo.Name = "lblCloseInfo";
        this.lblCloseInfo.Size = new System.Drawing.Size(0, 20);
        this.lblCloseInfo.TabIndex = 6;
        this.c1ThemeController1.SetTheme(this.lblCloseInfo, "(default)");
        // 
        // cboTypes
        // 
        this.cboTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboTypes.FormattingEnabled = true;
        this.cboTypes.Items.AddRange(new object[] {
        "All Types",
        "Contract Only",
        "Hourly Income Only",
        "Hourly No Income Only"});
        this.cboTypes.Location = new System.Drawing.Point(485, 442);
        this.cboTypes.Name = "cboTypes";
        this.cboTypes.Size = new System.Drawing.Size(175, 28);
        this.cboTypes.TabIndex = 7;
        this.c1ThemeController1.SetTheme(this.cboTypes, "(default)");
        this.cboTypes.SelectedIndexChanged += new System.EventHandler(this.cboTypes_SelectedIndexChanged);
        // 
        // ctxEncumberingPayrollAuth
        // 
        this.ctxEncumberingPayrollAuth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.showEncumberedToolStripMenuItem1,
        this.maskSSNOnProofListToolStripMenuItem1});
        this.ctxEncumberingPayrollAuth.Name = "ctxEncumberingPayrollAuth";
        this.ctxEncumberingPayrollAuth.Size = new System.Drawing.Size(197, 48);
        this.c1ThemeController1.SetTheme(this.ctxEncumberingPayrollAuth, "(default)");
        // 
        // showEncumberedToolStripMenuItem1
        // 
        this.showEncumberedToolStripMenuItem1.CheckOnClick = true;
        this.showEncumberedToolStripMenuItem1.Name = "showEncumberedToolStripMenuItem1";
        this.showEncumberedToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        this.showEncumberedToolStripMenuItem1.Text = "Show Encumbered";
        this.showEncumberedToolStripMenuItem1.Click += new System.EventHandler(this.showEncumberedToolStripMenuItem1_Click);
        // 
        // maskSSNOnProofListToolStripMenuItem1
        // 
        this.maskSSNOnProofListToolStripMenuItem1.CheckOnClick = true;
        this.maskSSNOnProofListToolStripMenuItem1.Name = "maskSSNOnProofListToolStripMenuItem1";
        this.maskSSNOnProofListToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        this.maskSSNOnProofListToolStripMenuItem1.Text = "Mask SSN on Proof List";
        // 
        // ssInfo
        // 
        this.ssInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ssLabelNotSel,
        this.ssSpaceHolder,
        this.ssLabelSel});
        this.ssInfo.Location = new System.Drawing.Point(0, 555);
        this.ssInfo.Name = "ssInfo";
        this.ssInfo.Size = new System.Drawing.Size(1053, 22);
        this.ssInfo.TabIndex = 13;
        this.ssInfo.Text = "statusStrip1";
        this.c1ThemeController1.SetTheme(this.ssInfo, "(default)");
        // 
        // ssLabelNotSel
        // 
        this.ssLabelNotSel.Name = "ssLabelNotSel";
        this.ssLabelNotSel.Size = new System.Drawing.Size(80, 17);
        this.ssLabelNotSel.Text = "Not Selected: ";
        // 
        // ssSpaceHolder
        // 
        this.ssSpaceHolder.Name = "ssSpaceHolder";
        this.ssSpaceHolder.Size = new System.Drawing.Size(801, 17);
        this.ssSpaceHolder.Spring = true;
        // 
        // ssLabelSel
        // 
        this.ssLabelSel.Name = "ssLabelSel";
        this.ssLabelSel.Size = new System.Drawing.Size(157, 17);
        this.ssLabelSel.Text = "Selected to be Encumbered: ";
        this.ssLabelSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtSearch
        // 
        this.txtSearch.Location = new System.Drawing.Point(42, 17);
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Size = new System.Drawing.Size(298, 27);
        this.txtSearch.TabIndex = 0;
        this.c1ThemeController1.SetTheme(this.txtSearch, "(default)");
        this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
        this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
        this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
        // 
        // btnOptions
        // 
        this.btnOptions.ContextMenuStrip = this.ctxEncumberingPayrollAuth;
        this.btnOptions.Location = new System.Drawing.Point(347, 441);
        this.btnOptions.Name = "btnOptions";
        this.btnOptions.Size = new System.Drawing.Size(133, 31);
        this.btnOptions.TabIndex = 12;
        this.btnOptions.Text = "Other Options";
        this.c1ThemeController1.SetTheme(this.btnOptions, "(default)");
        this.btnOptions.UseVisualStyleBackColor = true;
        this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
        // 
        // flxEmployee
        // 
        this.flxEmployee.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.flxEmployee.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
        this.flxEmployee.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
        this.flxEmployee.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
        this.flxEmployee.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.flxEmployee.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flxEmployee.Location = new System.Drawing.Point(42, 48);
        this.flxEmployee.Name = "flxEmployee";
        this.flxEmployee.Rows.Count = 9;
        this.flxEmployee.Rows.Fixed = 0;
        this.flxEmployee.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.flxEmployee.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.flxEmployee.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
        this.flxEmployee.Size = new System.Drawing.Size(298, 352);
        this.flxEmployee.TabIndex = 27;
        this.c1ThemeController1.SetTheme(this.flxEmployee, "(default)");
        this.flxEmployee.RowColChange += new System.EventHandler(this.flxEmployee_RowColChange);
        this.flxEmployee.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxEmployee_AfterEdit);
        this.flxEmployee.Click += new System.EventHandler(this.flxEmployee_Click);
        this.flxEmployee.DoubleClick += new System.EventHandler(this.flxEmployee_DoubleClick);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(65, 525);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(939, 21);
        this.label1.TabIndex = 28;
        this.label1.Text = "To re-encumber purchase orders already encumbered please click the \"Show Encumbered\" option under the \"Other Options\" menu.";
        this.c1ThemeController1.SetTheme(this.label1, "(default)");
        // 
        // lblTimer
        // 
        this.lblTimer.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTimer.Location = new System.Drawing.Point(82, 460);
        this.lblTimer.Name = "lblTimer";
        this.lblTimer.Size = new System.Drawing.Size(223, 21);
        this.lblTimer.TabIndex = 29;
        this.lblTimer.Text = "Run time: 30 seconds";
        this.lblTimer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.c1ThemeController1.SetTheme(this.lblTimer, "(default)");
        this.lblTimer.Visible = false;
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(82, 484);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(223, 30);
        this.btnCancel.TabIndex = 30;
        this.btnCancel.Text = "Cancel Encumber";
        this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Visible = false;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // bgEncumber
        // 
        this.bgEncumber.WorkerSupportsCancellation = true;
        this.bgEncumber.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgEncumber_DoWork);
        this.bgEncumber.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgEncumber_RunWorkerCompleted);
        // 
        // bgTimer
        // 
        this.bgTimer.WorkerSupportsCancellation = true;
        this.bgTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgTimer_DoWork);
        // 
        // lblTipInfo
        // 
        this.lblTipInfo.AutoSize = true;
        this.lblTipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTipInfo.ForeColor = System.Drawing.Color.Blue;
        this.lblTipInfo.Location = new System.Drawing.Point(27, 525);
        this.lblTipInfo.Name = "lblTipInfo";
        this.lblTipInfo.Size = new System.Drawing.Size(35, 20);
        this.lblTipInfo.TabIndex = 31;
        this.lblTipInfo.Text = "Tip:";
        // 
        // lblAction
        // 
        this.lblAction.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAction.ForeColor = System.Drawing.Color.Blue;
        this.lblAction.Location = new System.Drawing.Point(42, 437);
        this.lblAction.Name = "lblAction";
        this.lblAction.Size = new System.Drawing.Size(298, 24);
        this.lblAction.TabIndex = 32;
        this.lblAction.Text = "Encumbering";
        this.lblAction.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.lblAction.Visible = false;
        // 
        // c1SuperTooltip1
        // 
        this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
        this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
        this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
        // 
        // EncumberingForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1053, 577);
        this.Controls.Add(this.lblAction);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.lblTipInfo);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.lblTimer);
        this.Controls.Add(this.flxEmployee);
        this.Controls.Add(this.txtSearch);
        this.Controls.Add(this.ssInfo);
        this.Controls.Add(this.btnOptions);
        this.Controls.Add(this.cboTypes);
        this.Controls.Add(this.lblCloseInfo);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.btnEncumber);
        this.Controls.Add(this.flxLines);
        this.Controls.Add(this.btnSelectAll);
        this.Controls.Add(this.btnReverseSelection);
        this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "EncumberingForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Encumber Payroll";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EncumberingForm_FormClosing);
        this.Load += new System.EventHandler(this.EncumberingForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.flxLines)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
        this.ctxEncumberingPayrollAuth.ResumeLayout(false);
        this.ssInfo.ResumeLayout(false);
        this.ssInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flxEmployee)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Button btnReverseSelection;
    private System.Windows.Forms.Button btnSelectAll;
    private C1.Win.C1FlexGrid.C1FlexGrid flxLines;
    private System.Windows.Forms.Button btnEncumber;
    private System.Windows.Forms.Button btnExit;
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private System.Windows.Forms.Label lblCloseInfo;
    private System.Windows.Forms.ComboBox cboTypes;
    private System.Windows.Forms.ContextMenuStrip ctxEncumberingPayrollAuth;
    private System.Windows.Forms.ToolStripMenuItem showEncumberedToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem maskSSNOnProofListToolStripMenuItem1;
    private System.Windows.Forms.StatusStrip ssInfo;
    private System.Windows.Forms.ToolStripStatusLabel ssLabelNotSel;
    private System.Windows.Forms.ToolStripStatusLabel ssSpaceHolder;
    private System.Windows.Forms.ToolStripStatusLabel ssLabelSel;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.Button btnOptions;
    private C1.Win.C1FlexGrid.C1FlexGrid flxEmployee;
    private System.Windows.Forms.Label label1;
    private System.ComponentModel.BackgroundWorker bgEncumber;
    private System.Windows.Forms.Label lblTimer;
    private System.Windows.Forms.Button btnCancel;
    private System.ComponentModel.BackgroundWorker bgTimer;
    private System.Windows.Forms.Label lblTipInfo;
    private System.Windows.Forms.Label lblAction;
    private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
}
