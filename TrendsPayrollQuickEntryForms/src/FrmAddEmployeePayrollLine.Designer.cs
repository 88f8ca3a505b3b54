namespace TrendsPayrollQuickEntry.Forms
{
    partial class FrmAddEmployeePayrollLine
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtEmployeeSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelect;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid flxSearch;
        private System.Windows.Forms.Label lblEmployeeSearch;
        private System.Windows.Forms.ToolTip toolTip1;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddEmployeePayrollLine));
            txtEmployeeSearch = new System.Windows.Forms.TextBox();
            btnCancel = new System.Windows.Forms.Button();
            btnSelect = new System.Windows.Forms.Button();
            c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            flxSearch = new C1.Win.C1FlexGrid.C1FlexGrid();
            lblEmployeeSearch = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip();
            ((System.ComponentModel.ISupportInitialize)flxSearch).BeginInit();
            SuspendLayout();
            // 
            // txtEmployeeSearch
            // 
            txtEmployeeSearch.Location = new System.Drawing.Point(12, 28);
            txtEmployeeSearch.Name = "txtEmployeeSearch";
            txtEmployeeSearch.Size = new System.Drawing.Size(233, 29);
            txtEmployeeSearch.TabIndex = 0;
            c1ThemeController1.SetTheme(txtEmployeeSearch, "(default)");
            txtEmployeeSearch.Click += txtEmployeeSearch_Click;
            txtEmployeeSearch.KeyDown += txtEmployeeSearch_KeyDown;
            txtEmployeeSearch.KeyPress += txtEmployeeSearch_KeyPress;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(197, 406);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(169, 30);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "Cancel";
            c1ThemeController1.SetTheme(btnCancel, "(default)");
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSelect
            // 
            btnSelect.Location = new System.Drawing.Point(12, 406);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(169, 30);
            btnSelect.TabIndex = 9;
            btnSelect.Text = "Add Line";
            c1ThemeController1.SetTheme(btnSelect, "(default)");
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += btnSelect_Click;
            // 
            // flxSearch
            // 
            flxSearch.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            flxSearch.AllowEditing = false;
            flxSearch.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            flxSearch.ExtendLastCol = true;
            flxSearch.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            flxSearch.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            flxSearch.Location = new System.Drawing.Point(12, 55);
            flxSearch.Name = "flxSearch";
            flxSearch.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            flxSearch.Size = new System.Drawing.Size(354, 345);
            flxSearch.TabIndex = 10;
            c1ThemeController1.SetTheme(flxSearch, "(default)");
            flxSearch.SelChange += flxSearch_SelChange;
            flxSearch.Click += flxSearch_Click;
            flxSearch.DoubleClick += flxSearch_DoubleClick;
            // 
            // lblEmployeeSearch
            // 
            lblEmployeeSearch.AutoSize = true;
            lblEmployeeSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEmployeeSearch.Location = new System.Drawing.Point(8, 4);
            lblEmployeeSearch.Name = "lblEmployeeSearch";
            lblEmployeeSearch.Size = new System.Drawing.Size(218, 21);
            lblEmployeeSearch.TabIndex = 58;
            lblEmployeeSearch.Text = "Search By Employee Name:";
            c1ThemeController1.SetTheme(lblEmployeeSearch, "(default)");
            // 
            // FrmAddEmployeePayrollLine
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(380, 473);
            Controls.Add(flxSearch);
            Controls.Add(txtEmployeeSearch);
            Controls.Add(lblEmployeeSearch);
            Controls.Add(btnSelect);
            Controls.Add(btnCancel);
            Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAddEmployeePayrollLine";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Select an Employee to add a Line To:";
            c1ThemeController1.SetTheme(this, "(default)");
            Load += PayrollAuthSearchForm_Load;
            ((System.ComponentModel.ISupportInitialize)flxSearch).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
