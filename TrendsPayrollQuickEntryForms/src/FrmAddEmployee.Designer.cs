namespace TrendsPayrollQuickEntry.Forms
{
    partial class FrmAddEmployee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddEmployee));
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.flxSearch = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblDetailEditInfo = new System.Windows.Forms.Label();
            this.lblEmployeeSearch = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.flxSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(12, 28);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(233, 29);
            this.txtEmployeeSearch.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(685, 406);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(169, 30);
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
            this.btnSelect.Size = new System.Drawing.Size(169, 30);
            this.btnSelect.TabIndex = 9;
            this.btnSelect.Text = "Add Employee";
            this.c1ThemeController1.SetTheme(this.btnSelect, "(default)");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // flxSearch
            // 
            this.flxSearch.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxSearch.AllowEditing = false;
            this.flxSearch.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.flxSearch.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxSearch.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxSearch.Location = new System.Drawing.Point(12, 55);
            this.flxSearch.Name = "flxSearch";
            this.flxSearch.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxSearch.Size = new System.Drawing.Size(842, 345);
            this.flxSearch.TabIndex = 10;
            this.c1ThemeController1.SetTheme(this.flxSearch, "(default)");
            this.flxSearch.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxSearch_AfterSort);
            this.flxSearch.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxSearch_MouseEnterCell);
            this.flxSearch.SelChange += new System.EventHandler(this.flxSearch_SelChange);
            this.flxSearch.Click += new System.EventHandler(this.flxSearch_Click);
            this.flxSearch.DoubleClick += new System.EventHandler(this.flxSearch_DoubleClick);
            // 
            // lblDetailEditInfo
            // 
            this.lblDetailEditInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetailEditInfo.Location = new System.Drawing.Point(12, 449);
            this.lblDetailEditInfo.Name = "lblDetailEditInfo";
            this.lblDetailEditInfo.Size = new System.Drawing.Size(842, 25);
            this.lblDetailEditInfo.TabIndex = 12;
            this.lblDetailEditInfo.Text = "PO numbers Highlighted in Yellow have detail edit information";
            this.lblDetailEditInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblDetailEditInfo, "(default)");
            // 
            // lblEmployeeSearch
            // 
            this.lblEmployeeSearch.AutoSize = true;
            this.lblEmployeeSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeSearch.Location = new System.Drawing.Point(8, 4);
            this.lblEmployeeSearch.Name = "lblEmployeeSearch";
            this.lblEmployeeSearch.Size = new System.Drawing.Size(397, 21);
            this.lblEmployeeSearch.TabIndex = 58;
            this.lblEmployeeSearch.Text = "Search By Employee Name/Encumbrance Number:";
            this.c1ThemeController1.SetTheme(this.lblEmployeeSearch, "(default)");
            // 
            // FrmAddEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 473);
            this.Controls.Add(this.flxSearch);
            this.Controls.Add(this.txtEmployeeSearch);
            this.Controls.Add(this.lblEmployeeSearch);
            this.Controls.Add(this.lblDetailEditInfo);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add an Employee";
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
        private System.Windows.Forms.Label lblDetailEditInfo;
        private System.Windows.Forms.Label lblEmployeeSearch;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
