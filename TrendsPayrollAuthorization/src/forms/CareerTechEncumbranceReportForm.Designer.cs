namespace TrendsPayrollAuthorization.Forms;

partial class CareerTechEncumbranceReportForm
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CareerTechEncumbranceReportForm));
        this.pnlEmployeesTab0 = new System.Windows.Forms.Panel();
        this.flxEmployeeTab0 = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.txtSearchTab0 = new System.Windows.Forms.TextBox();
        this.lblOptionalEmployeeSearchTab0 = new System.Windows.Forms.Label();
        this.btnSelectAllTab0 = new System.Windows.Forms.Button();
        this.btnReverseSelectionTab0 = new System.Windows.Forms.Button();
        this.lblInfo = new System.Windows.Forms.Label();
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.btnPreview = new System.Windows.Forms.Button();
        this.txtIgnored = new System.Windows.Forms.TextBox();
        this.txtRetirement = new System.Windows.Forms.TextBox();
        this.txtHealth = new System.Windows.Forms.TextBox();
        this.txtSal = new System.Windows.Forms.TextBox();
        this.lblSalaryFilter = new System.Windows.Forms.Label();
        this.lblHealthFilter = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.btnDefaults = new System.Windows.Forms.Button();
        this.lblTip = new System.Windows.Forms.Label();
        this.pnlEmployeesTab0.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab0)).BeginInit();
        this.SuspendLayout();
        // 
        // pnlEmployeesTab0
        // 
        this.pnlEmployeesTab0.Controls.Add(this.flxEmployeeTab0);
        this.pnlEmployeesTab0.Controls.Add(this.txtSearchTab0);
        this.pnlEmployeesTab0.Controls.Add(this.lblOptionalEmployeeSearchTab0);
        this.pnlEmployeesTab0.Controls.Add(this.btnSelectAllTab0);
        this.pnlEmployeesTab0.Controls.Add(this.btnReverseSelectionTab0);
        this.pnlEmployeesTab0.Location = new System.Drawing.Point(12, 16);
        this.pnlEmployeesTab0.Name = "pnlEmployeesTab0";
        this.pnlEmployeesTab0.Size = new System.Drawing.Size(326, 459);
        this.pnlEmployeesTab0.TabIndex = 40;
        this.c1ThemeController1.SetTheme(this.pnlEmployeesTab0, "(default)");
        // 
        // flxEmployeeTab0
        // 
        this.flxEmployeeTab0.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.flxEmployeeTab0.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
        this.flxEmployeeTab0.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
        this.flxEmployeeTab0.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
        this.flxEmployeeTab0.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.flxEmployeeTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flxEmployeeTab0.Location = new System.Drawing.Point(16, 63);
        this.flxEmployeeTab0.Name = "flxEmployeeTab0";
        this.flxEmployeeTab0.Rows.Count = 9;
        this.flxEmployeeTab0.Rows.Fixed = 0;
        this.flxEmployeeTab0.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.flxEmployeeTab0.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.flxEmployeeTab0.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
        this.flxEmployeeTab0.Size = new System.Drawing.Size(298, 352);
        this.flxEmployeeTab0.TabIndex = 36;
        this.c1ThemeController1.SetTheme(this.flxEmployeeTab0, "(default)");
        this.flxEmployeeTab0.RowColChange += new System.EventHandler(this.flxEmployeeTab0_RowColChange);
        this.flxEmployeeTab0.Click += new System.EventHandler(this.flxEmployeeTab0_Click);
        this.flxEmployeeTab0.DoubleClick += new System.EventHandler(this.flxEmployeeTab0_DoubleClick);
        // 
        // txtSearchTab0
        // 
        this.txtSearchTab0.Location = new System.Drawing.Point(16, 38);
        this.txtSearchTab0.Name = "txtSearchTab0";
        this.txtSearchTab0.Size = new System.Drawing.Size(298, 29);
        this.txtSearchTab0.TabIndex = 33;
        this.c1ThemeController1.SetTheme(this.txtSearchTab0, "(default)");
        this.txtSearchTab0.Click += new System.EventHandler(this.txtSearchTab0_Click);
        this.txtSearchTab0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchTab0_KeyDown);
        this.txtSearchTab0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchTab0_KeyPress);
        // 
        // lblOptionalEmployeeSearchTab0
        // 
        this.lblOptionalEmployeeSearchTab0.AutoSize = true;
        this.lblOptionalEmployeeSearchTab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOptionalEmployeeSearchTab0.Location = new System.Drawing.Point(12, 14);
        this.lblOptionalEmployeeSearchTab0.Name = "lblOptionalEmployeeSearchTab0";
        this.lblOptionalEmployeeSearchTab0.Size = new System.Drawing.Size(226, 21);
        this.lblOptionalEmployeeSearchTab0.TabIndex = 37;
        this.lblOptionalEmployeeSearchTab0.Text = "Select Employees(Optional):";
        this.c1ThemeController1.SetTheme(this.lblOptionalEmployeeSearchTab0, "(default)");
        // 
        // btnSelectAllTab0
        // 
        this.btnSelectAllTab0.Location = new System.Drawing.Point(166, 421);
        this.btnSelectAllTab0.Name = "btnSelectAllTab0";
        this.btnSelectAllTab0.Size = new System.Drawing.Size(148, 30);
        this.btnSelectAllTab0.TabIndex = 35;
        this.btnSelectAllTab0.Text = "Select All";
        this.c1ThemeController1.SetTheme(this.btnSelectAllTab0, "(default)");
        this.btnSelectAllTab0.UseVisualStyleBackColor = true;
        this.btnSelectAllTab0.Click += new System.EventHandler(this.btnSelectAllTab0_Click);
        // 
        // btnReverseSelectionTab0
        // 
        this.btnReverseSelectionTab0.Location = new System.Drawing.Point(16, 421);
        this.btnReverseSelectionTab0.Name = "btnReverseSelectionTab0";
        this.btnReverseSelectionTab0.Size = new System.Drawing.Size(148, 30);
        this.btnReverseSelectionTab0.TabIndex = 34;
        this.btnReverseSelectionTab0.Text = "Reverse";
        this.c1ThemeController1.SetTheme(this.btnReverseSelectionTab0, "(default)");
        this.btnReverseSelectionTab0.UseVisualStyleBackColor = true;
        this.btnReverseSelectionTab0.Click += new System.EventHandler(this.btnReverseSelectionTab0_Click);
        // 
        // lblInfo
        // 
        this.lblInfo.AutoSize = true;
        this.lblInfo.Location = new System.Drawing.Point(102, 501);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Size = new System.Drawing.Size(516, 21);
        this.lblInfo.TabIndex = 41;
        this.lblInfo.Text = "This report will be available in the new payroll reports when it is released.";
        this.c1ThemeController1.SetTheme(this.lblInfo, "(default)");
        // 
        // btnPreview
        // 
        this.btnPreview.Location = new System.Drawing.Point(413, 437);
        this.btnPreview.Name = "btnPreview";
        this.btnPreview.Size = new System.Drawing.Size(244, 38);
        this.btnPreview.TabIndex = 42;
        this.btnPreview.Text = "Preview Report";
        this.c1ThemeController1.SetTheme(this.btnPreview, "(default)");
        this.btnPreview.UseVisualStyleBackColor = true;
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // txtIgnored
        // 
        this.txtIgnored.Location = new System.Drawing.Point(355, 220);
        this.txtIgnored.Name = "txtIgnored";
        this.txtIgnored.Size = new System.Drawing.Size(369, 29);
        this.txtIgnored.TabIndex = 43;
        this.c1ThemeController1.SetTheme(this.txtIgnored, "(default)");
        // 
        // txtRetirement
        // 
        this.txtRetirement.Location = new System.Drawing.Point(355, 164);
        this.txtRetirement.Name = "txtRetirement";
        this.txtRetirement.Size = new System.Drawing.Size(369, 29);
        this.txtRetirement.TabIndex = 44;
        this.c1ThemeController1.SetTheme(this.txtRetirement, "(default)");
        // 
        // txtHealth
        // 
        this.txtHealth.Location = new System.Drawing.Point(355, 109);
        this.txtHealth.Name = "txtHealth";
        this.txtHealth.Size = new System.Drawing.Size(369, 29);
        this.txtHealth.TabIndex = 45;
        this.c1ThemeController1.SetTheme(this.txtHealth, "(default)");
        // 
        // txtSal
        // 
        this.txtSal.Location = new System.Drawing.Point(355, 53);
        this.txtSal.Name = "txtSal";
        this.txtSal.Size = new System.Drawing.Size(369, 29);
        this.txtSal.TabIndex = 46;
        this.c1ThemeController1.SetTheme(this.txtSal, "(default)");
        // 
        // lblSalaryFilter
        // 
        this.lblSalaryFilter.AutoSize = true;
        this.lblSalaryFilter.Location = new System.Drawing.Point(351, 29);
        this.lblSalaryFilter.Name = "lblSalaryFilter";
        this.lblSalaryFilter.Size = new System.Drawing.Size(144, 21);
        this.lblSalaryFilter.TabIndex = 47;
        this.lblSalaryFilter.Text = "Salary Object Filter:";
        this.c1ThemeController1.SetTheme(this.lblSalaryFilter, "(default)");
        // 
        // lblHealthFilter
        // 
        this.lblHealthFilter.AutoSize = true;
        this.lblHealthFilter.Location = new System.Drawing.Point(351, 85);
        this.lblHealthFilter.Name = "lblHealthFilter";
        this.lblHealthFilter.Size = new System.Drawing.Size(146, 21);
        this.lblHealthFilter.TabIndex = 48;
        this.lblHealthFilter.Text = "Health Object Filter:";
        this.c1ThemeController1.SetTheme(this.lblHealthFilter, "(default)");
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(351, 140);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(178, 21);
        this.label1.TabIndex = 49;
        this.label1.Text = "Retirement Object Filter:";
        this.c1ThemeController1.SetTheme(this.label1, "(default)");
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(351, 196);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(155, 21);
        this.label2.TabIndex = 50;
        this.label2.Text = "Ignored Object Filter:";
        this.c1ThemeController1.SetTheme(this.label2, "(default)");
        // 
        // btnDefaults
        // 
        this.btnDefaults.Location = new System.Drawing.Point(573, 280);
        this.btnDefaults.Name = "btnDefaults";
        this.btnDefaults.Size = new System.Drawing.Size(151, 32);
        this.btnDefaults.TabIndex = 51;
        this.btnDefaults.Text = "Reset To Defaults";
        this.c1ThemeController1.SetTheme(this.btnDefaults, "(default)");
        this.btnDefaults.UseVisualStyleBackColor = true;
        this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
        // 
        // lblTip
        // 
        this.lblTip.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip.Location = new System.Drawing.Point(355, 256);
        this.lblTip.Name = "lblTip";
        this.lblTip.Size = new System.Drawing.Size(369, 46);
        this.lblTip.TabIndex = 52;
        this.lblTip.Text = "Tip: You can utilize both single objects and ranges.\r\nExample: 110, 120, 121-125";
        this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
        // 
        // CareerTechEncumbranceReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(736, 533);
        this.Controls.Add(this.txtSal);
        this.Controls.Add(this.txtHealth);
        this.Controls.Add(this.txtRetirement);
        this.Controls.Add(this.txtIgnored);
        this.Controls.Add(this.btnDefaults);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.lblHealthFilter);
        this.Controls.Add(this.lblSalaryFilter);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.lblInfo);
        this.Controls.Add(this.pnlEmployeesTab0);
        this.Controls.Add(this.lblTip);
        this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "CareerTechEncumbranceReportForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Encumbrance Report (Condensed)";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.Load += new System.EventHandler(this.CareerTechEncumbranceReportForm_Load);
        this.pnlEmployeesTab0.ResumeLayout(false);
        this.pnlEmployeesTab0.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab0)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Panel pnlEmployeesTab0;
    private System.Windows.Forms.Label lblOptionalEmployeeSearchTab0;
    private C1.Win.C1FlexGrid.C1FlexGrid flxEmployeeTab0;
    private System.Windows.Forms.TextBox txtSearchTab0;
    private System.Windows.Forms.Button btnSelectAllTab0;
    private System.Windows.Forms.Button btnReverseSelectionTab0;
    private System.Windows.Forms.Label lblInfo;
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private System.Windows.Forms.Button btnPreview;
    private System.Windows.Forms.TextBox txtIgnored;
    private System.Windows.Forms.TextBox txtRetirement;
    private System.Windows.Forms.TextBox txtHealth;
    private System.Windows.Forms.TextBox txtSal;
    private System.Windows.Forms.Label lblSalaryFilter;
    private System.Windows.Forms.Label lblHealthFilter;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btnDefaults;
    private System.Windows.Forms.Label lblTip;
}
