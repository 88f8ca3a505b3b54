namespace TrendsPayrollAuthorization.Forms
{
    partial class PayrollAuthSearchForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayrollAuthSearchForm));
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.flxSearch = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.chkfullSSN = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.flxSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(2, 4);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(338, 29);
            this.txtEmployeeSearch.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(298, 406);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(139, 30);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(12, 406);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(139, 30);
            this.btnSelect.TabIndex = 9;
            this.btnSelect.Text = "Select";
            this.c1ThemeController1.SetTheme(this.btnSelect, "(default)");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // flxSearch
            // 
            this.flxSearch.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxSearch.AllowEditing = false;
            this.flxSearch.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.flxSearch.Location = new System.Drawing.Point(2, 35);
            this.flxSearch.Name = "flxSearch";
            this.flxSearch.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxSearch.Size = new System.Drawing.Size(446, 365);
            this.flxSearch.TabIndex = 10;
            this.flxSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1ThemeController1.SetTheme(this.flxSearch, "(default)");
            this.flxSearch.SelChange += new System.EventHandler(this.flxSearch_SelChange);
            this.flxSearch.Click += new System.EventHandler(this.flxSearch_Click);
            this.flxSearch.DoubleClick += new System.EventHandler(this.flxSearch_DoubleClick);
            // 
            // chkfullSSN
            // 
            this.chkfullSSN.AutoSize = true;
            this.chkfullSSN.Location = new System.Drawing.Point(346, 8);
            this.chkfullSSN.Name = "chkfullSSN";
            this.chkfullSSN.Size = new System.Drawing.Size(88, 25);
            this.chkfullSSN.TabIndex = 11;
            this.chkfullSSN.Text = "Full SSN";
            this.c1ThemeController1.SetTheme(this.chkfullSSN, "(default)");
            this.chkfullSSN.UseVisualStyleBackColor = true;
            this.chkfullSSN.CheckedChanged += new System.EventHandler(this.chkfullSSN_CheckedChanged);
            // 
            // PayrollAuthSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 442);
            this.Controls.Add(this.chkfullSSN);
            this.Controls.Add(this.flxSearch);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtEmployeeSearch);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayrollAuthSearchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find Employee By SSN";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.PayrollAuthSearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtEmployeeSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelect;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid flxSearch;
        private System.Windows.Forms.CheckBox chkfullSSN;
    }
}
