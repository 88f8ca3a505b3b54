using CYBELIO.Trends.Data;
using CYBELIO.Winforms;

namespace TrendsBudget.forms
{
    partial class BudgetAuditForm : global::System.Windows.Forms.Form
    {

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public BudgetAuditForm()
        {
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(BudgetAuditForm));
            this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new global::System.Windows.Forms.Button();
            this.btnExit = new global::System.Windows.Forms.Button();
            this.c1ThemeController1 = new global::C1.Win.C1Themes.C1ThemeController();
            this.cboFY = new global::System.Windows.Forms.ComboBox();
            this.lblFY = new global::System.Windows.Forms.Label();
            this.gridAudit = new global::C1.Win.C1FlexGrid.C1FlexGrid();
            this.cboEmployees = new System.Windows.Forms.ComboBox();
            this.chkEmployeeNameFilter = new System.Windows.Forms.CheckBox();
            ((global::System.ComponentModel.ISupportInitialize)this.gridAudit).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.btnPrint.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnPrint.Location = new global::System.Drawing.Point(27, 561);
            this.btnPrint.Margin = new global::System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new global::System.Drawing.Size(235, 46);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "&Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new global::System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.btnExit.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnExit.Location = new global::System.Drawing.Point(731, 561);
            this.btnExit.Margin = new global::System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.btnExit.Size = new global::System.Drawing.Size(235, 46);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new global::System.EventHandler(this.btnExit_Click);
            // 
            // cboFY
            // 
            this.cboFY.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cboFY.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.cboFY.Location = new global::System.Drawing.Point(28, 33);
            this.cboFY.Margin = new global::System.Windows.Forms.Padding(4);
            this.cboFY.Name = "cboFY";
            this.cboFY.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cboFY.Size = new global::System.Drawing.Size(104, 29);
            this.cboFY.TabIndex = 65;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new global::System.EventHandler(this.cboFY_SelectedIndexChanged);
            // 
            // lblFY
            // 
            this.lblFY.AutoSize = true;
            this.lblFY.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblFY.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblFY.Location = new global::System.Drawing.Point(24, 12);
            this.lblFY.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFY.Name = "lblFY";
            this.lblFY.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lblFY.Size = new global::System.Drawing.Size(85, 21);
            this.lblFY.TabIndex = 64;
            this.lblFY.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
            // 
            // gridAudit
            // 
            this.gridAudit.AllowDragging = global::C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridAudit.AllowEditing = false;
            this.gridAudit.AllowSorting = global::C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.gridAudit.AutoSearch = global::C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.gridAudit.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.gridAudit.ExtendLastCol = true;
            this.gridAudit.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.gridAudit.Location = new global::System.Drawing.Point(27, 128);
            this.gridAudit.Margin = new global::System.Windows.Forms.Padding(4);
            this.gridAudit.Name = "gridAudit";
            this.gridAudit.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.gridAudit.SelectionMode = global::C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridAudit.ShowSortPosition = global::C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.gridAudit.Size = new global::System.Drawing.Size(939, 425);
            this.gridAudit.TabIndex = 67;
            this.c1ThemeController1.SetTheme(this.gridAudit, "(default)");
            // 
            // cboEmployees
            // 
            this.cboEmployees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployees.Enabled = false;
            this.cboEmployees.FormattingEnabled = true;
            this.cboEmployees.Location = new System.Drawing.Point(27, 92);
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.Size = new System.Drawing.Size(309, 29);
            this.cboEmployees.TabIndex = 68;
            this.c1ThemeController1.SetTheme(this.cboEmployees, "(default)");
            this.cboEmployees.SelectedIndexChanged += new System.EventHandler(this.cboEmployees_SelectedIndexChanged);
            // 
            // chkEmployeeNameFilter
            // 
            this.chkEmployeeNameFilter.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkEmployeeNameFilter.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.chkEmployeeNameFilter.Location = new global::System.Drawing.Point(27, 68);
            this.chkEmployeeNameFilter.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkEmployeeNameFilter.Name = "chkEmployeeNameFilter";
            this.chkEmployeeNameFilter.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.chkEmployeeNameFilter.Size = new global::System.Drawing.Size(271, 26);
            this.chkEmployeeNameFilter.TabIndex = 69;
            this.chkEmployeeNameFilter.Text = "Apply Employee Name Filter";
            this.c1ThemeController1.SetTheme(this.chkEmployeeNameFilter, "(default)");
            this.chkEmployeeNameFilter.UseVisualStyleBackColor = false;
            this.chkEmployeeNameFilter.CheckedChanged += new System.EventHandler(this.chkEmployeeNameFilter_CheckedChanged);
            // 
            // BudgetAuditForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.Control;
            this.ClientSize = new global::System.Drawing.Size(996, 620);
            this.Controls.Add(this.cboEmployees);
            this.Controls.Add(this.chkEmployeeNameFilter);
            this.Controls.Add(this.gridAudit);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.lblFY);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExit);
            this.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new global::System.Drawing.Point(3, 22);
            this.Margin = new global::System.Windows.Forms.Padding(4);
            this.Name = "BudgetAuditForm";
            this.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Budget Amount Audit";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new global::System.EventHandler(this.BudgetAuditForm_Load);
            ((global::System.ComponentModel.ISupportInitialize)this.gridAudit).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public global::System.Windows.Forms.ToolTip ToolTip1;
        public global::System.Windows.Forms.Button btnPrint;
        public global::System.Windows.Forms.Button btnExit;
        private global::C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        public global::System.Windows.Forms.ComboBox cboFY;
        public global::System.Windows.Forms.Label lblFY;
        private global::C1.Win.C1FlexGrid.C1FlexGrid gridAudit;
        private System.Windows.Forms.ComboBox cboEmployees;
        public System.Windows.Forms.CheckBox chkEmployeeNameFilter;
    }
}
