namespace TrendsPayrollAuthorization.Forms
{
    partial class PayrollOCASForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayrollOCASForm));
            this.gbAllOrBad = new System.Windows.Forms.GroupBox();
            this.rbBadCodes = new System.Windows.Forms.RadioButton();
            this.rbAllCodes = new System.Windows.Forms.RadioButton();
            this.gbSort = new System.Windows.Forms.GroupBox();
            this.rbSortByCodeEmpEnc = new System.Windows.Forms.RadioButton();
            this.rbSortByEmpCodeEnc = new System.Windows.Forms.RadioButton();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.rbExcludeZeroEnc = new System.Windows.Forms.RadioButton();
            this.rbShowAllLines = new System.Windows.Forms.RadioButton();
            this.rbOnlyZeroEnc = new System.Windows.Forms.RadioButton();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.gbAllOrBad.SuspendLayout();
            this.gbSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAllOrBad
            // 
            this.gbAllOrBad.Controls.Add(this.rbBadCodes);
            this.gbAllOrBad.Controls.Add(this.rbAllCodes);
            this.gbAllOrBad.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAllOrBad.Location = new System.Drawing.Point(12, 16);
            this.gbAllOrBad.Name = "gbAllOrBad";
            this.gbAllOrBad.Size = new System.Drawing.Size(161, 100);
            this.gbAllOrBad.TabIndex = 0;
            this.gbAllOrBad.TabStop = false;
            this.gbAllOrBad.Text = "Report Type";
            this.c1ThemeController1.SetTheme(this.gbAllOrBad, "(default)");
            // 
            // rbBadCodes
            // 
            this.rbBadCodes.AutoSize = true;
            this.rbBadCodes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBadCodes.Location = new System.Drawing.Point(17, 60);
            this.rbBadCodes.Name = "rbBadCodes";
            this.rbBadCodes.Size = new System.Drawing.Size(138, 25);
            this.rbBadCodes.TabIndex = 1;
            this.rbBadCodes.Text = "Only Bad Codes";
            this.c1ThemeController1.SetTheme(this.rbBadCodes, "(default)");
            this.rbBadCodes.UseVisualStyleBackColor = true;
            this.rbBadCodes.CheckedChanged += new System.EventHandler(this.rbBadCodes_CheckedChanged);
            // 
            // rbAllCodes
            // 
            this.rbAllCodes.AutoSize = true;
            this.rbAllCodes.Checked = true;
            this.rbAllCodes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAllCodes.Location = new System.Drawing.Point(17, 28);
            this.rbAllCodes.Name = "rbAllCodes";
            this.rbAllCodes.Size = new System.Drawing.Size(93, 25);
            this.rbAllCodes.TabIndex = 0;
            this.rbAllCodes.TabStop = true;
            this.rbAllCodes.Text = "All Codes";
            this.c1ThemeController1.SetTheme(this.rbAllCodes, "(default)");
            this.rbAllCodes.UseVisualStyleBackColor = true;
            this.rbAllCodes.CheckedChanged += new System.EventHandler(this.rbAllCodes_CheckedChanged);
            // 
            // gbSort
            // 
            this.gbSort.Controls.Add(this.rbSortByCodeEmpEnc);
            this.gbSort.Controls.Add(this.rbSortByEmpCodeEnc);
            this.gbSort.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSort.Location = new System.Drawing.Point(12, 125);
            this.gbSort.Name = "gbSort";
            this.gbSort.Size = new System.Drawing.Size(283, 100);
            this.gbSort.TabIndex = 1;
            this.gbSort.TabStop = false;
            this.gbSort.Text = "Sort Report By";
            this.c1ThemeController1.SetTheme(this.gbSort, "(default)");
            // 
            // rbSortByCodeEmpEnc
            // 
            this.rbSortByCodeEmpEnc.AutoSize = true;
            this.rbSortByCodeEmpEnc.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSortByCodeEmpEnc.Location = new System.Drawing.Point(17, 60);
            this.rbSortByCodeEmpEnc.Name = "rbSortByCodeEmpEnc";
            this.rbSortByCodeEmpEnc.Size = new System.Drawing.Size(254, 25);
            this.rbSortByCodeEmpEnc.TabIndex = 1;
            this.rbSortByCodeEmpEnc.Text = "Code - Employee - Encumbrance";
            this.c1ThemeController1.SetTheme(this.rbSortByCodeEmpEnc, "(default)");
            this.rbSortByCodeEmpEnc.UseVisualStyleBackColor = true;
            this.rbSortByCodeEmpEnc.CheckedChanged += new System.EventHandler(this.rbSortByCodeEmpEnc_CheckedChanged);
            // 
            // rbSortByEmpCodeEnc
            // 
            this.rbSortByEmpCodeEnc.AutoSize = true;
            this.rbSortByEmpCodeEnc.Checked = true;
            this.rbSortByEmpCodeEnc.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSortByEmpCodeEnc.Location = new System.Drawing.Point(17, 29);
            this.rbSortByEmpCodeEnc.Name = "rbSortByEmpCodeEnc";
            this.rbSortByEmpCodeEnc.Size = new System.Drawing.Size(254, 25);
            this.rbSortByEmpCodeEnc.TabIndex = 0;
            this.rbSortByEmpCodeEnc.TabStop = true;
            this.rbSortByEmpCodeEnc.Text = "Employee - Code - Encumbrance";
            this.c1ThemeController1.SetTheme(this.rbSortByEmpCodeEnc, "(default)");
            this.rbSortByEmpCodeEnc.UseVisualStyleBackColor = true;
            this.rbSortByEmpCodeEnc.CheckedChanged += new System.EventHandler(this.rbSortByEmpCodeEnc_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(330, 139);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(189, 40);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print Report";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(330, 185);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(189, 40);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // rbExcludeZeroEnc
            // 
            this.rbExcludeZeroEnc.AutoSize = true;
            this.rbExcludeZeroEnc.Checked = true;
            this.rbExcludeZeroEnc.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbExcludeZeroEnc.Location = new System.Drawing.Point(285, 47);
            this.rbExcludeZeroEnc.Name = "rbExcludeZeroEnc";
            this.rbExcludeZeroEnc.Size = new System.Drawing.Size(214, 25);
            this.rbExcludeZeroEnc.TabIndex = 4;
            this.rbExcludeZeroEnc.TabStop = true;
            this.rbExcludeZeroEnc.Text = "Exclude Zero Encumbrance";
            this.c1ThemeController1.SetTheme(this.rbExcludeZeroEnc, "(default)");
            this.rbExcludeZeroEnc.UseVisualStyleBackColor = true;
            this.rbExcludeZeroEnc.CheckedChanged += new System.EventHandler(this.rbExcludeZeroEnc_CheckedChanged);
            // 
            // rbShowAllLines
            // 
            this.rbShowAllLines.AutoSize = true;
            this.rbShowAllLines.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbShowAllLines.Location = new System.Drawing.Point(285, 16);
            this.rbShowAllLines.Name = "rbShowAllLines";
            this.rbShowAllLines.Size = new System.Drawing.Size(133, 25);
            this.rbShowAllLines.TabIndex = 5;
            this.rbShowAllLines.Text = "Show All Lines ";
            this.c1ThemeController1.SetTheme(this.rbShowAllLines, "(default)");
            this.rbShowAllLines.UseVisualStyleBackColor = true;
            this.rbShowAllLines.CheckedChanged += new System.EventHandler(this.rbShowAllLines_CheckedChanged);
            // 
            // rbOnlyZeroEnc
            // 
            this.rbOnlyZeroEnc.AutoSize = true;
            this.rbOnlyZeroEnc.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOnlyZeroEnc.Location = new System.Drawing.Point(285, 78);
            this.rbOnlyZeroEnc.Name = "rbOnlyZeroEnc";
            this.rbOnlyZeroEnc.Size = new System.Drawing.Size(235, 25);
            this.rbOnlyZeroEnc.TabIndex = 6;
            this.rbOnlyZeroEnc.Text = "Show only Zero Encumbrance";
            this.c1ThemeController1.SetTheme(this.rbOnlyZeroEnc, "(default)");
            this.rbOnlyZeroEnc.UseVisualStyleBackColor = true;
            this.rbOnlyZeroEnc.CheckedChanged += new System.EventHandler(this.rbOnlyZeroEnc_CheckedChanged);
            // 
            // PayrollOCASForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 234);
            this.Controls.Add(this.rbOnlyZeroEnc);
            this.Controls.Add(this.rbShowAllLines);
            this.Controls.Add(this.rbExcludeZeroEnc);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gbSort);
            this.Controls.Add(this.gbAllOrBad);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayrollOCASForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payroll OCAS Coding Report";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.PayrollOCASForm_Load);
            this.gbAllOrBad.ResumeLayout(false);
            this.gbAllOrBad.PerformLayout();
            this.gbSort.ResumeLayout(false);
            this.gbSort.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbAllOrBad;
        private System.Windows.Forms.RadioButton rbBadCodes;
        private System.Windows.Forms.RadioButton rbAllCodes;
        private System.Windows.Forms.GroupBox gbSort;
        private System.Windows.Forms.RadioButton rbSortByCodeEmpEnc;
        private System.Windows.Forms.RadioButton rbSortByEmpCodeEnc;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.RadioButton rbExcludeZeroEnc;
        private System.Windows.Forms.RadioButton rbShowAllLines;
        private System.Windows.Forms.RadioButton rbOnlyZeroEnc;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    }
}
