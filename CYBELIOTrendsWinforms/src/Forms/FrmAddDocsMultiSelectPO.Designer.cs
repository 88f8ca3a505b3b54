namespace CYBELIO.Trends.Winforms.Forms
{
    partial class FrmAddDocsMultiSelectPO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDocsMultiSelectPO));
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.flxList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnReverseSelection = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.flxList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(12, 33);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(315, 29);
            this.txtEmployeeSearch.TabIndex = 58;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // 
            // flxList
            // 
            this.flxList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.flxList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.flxList.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t2{Visible:False;}\t";
            this.flxList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxList.Location = new System.Drawing.Point(12, 61);
            this.flxList.Name = "flxList";
            this.flxList.Rows.Count = 9;
            this.flxList.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxList.Rows.Fixed = 0;
            this.flxList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.flxList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxList.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
            this.flxList.Size = new System.Drawing.Size(315, 361);
            this.flxList.TabIndex = 59;
            this.c1ThemeController1.SetTheme(this.flxList, "(default)");
            this.flxList.RowColChange += new System.EventHandler(this.flxList_RowColChange);
            this.flxList.Click += new System.EventHandler(this.flxList_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(249, 21);
            this.label5.TabIndex = 60;
            this.label5.Text = "Search by PO number or Vendor:";
            this.c1ThemeController1.SetTheme(this.label5, "(default)");
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(12, 466);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(315, 29);
            this.btnFinish.TabIndex = 61;
            this.btnFinish.Text = "Finish Selection";
            this.c1ThemeController1.SetTheme(this.btnFinish, "(default)");
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(179, 428);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(148, 30);
            this.btnSelectAll.TabIndex = 63;
            this.btnSelectAll.Text = "Select All";
            this.c1ThemeController1.SetTheme(this.btnSelectAll, "(default)");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnReverseSelection
            // 
            this.btnReverseSelection.Location = new System.Drawing.Point(12, 428);
            this.btnReverseSelection.Name = "btnReverseSelection";
            this.btnReverseSelection.Size = new System.Drawing.Size(148, 30);
            this.btnReverseSelection.TabIndex = 62;
            this.btnReverseSelection.Text = "Reverse";
            this.c1ThemeController1.SetTheme(this.btnReverseSelection, "(default)");
            this.btnReverseSelection.UseVisualStyleBackColor = true;
            this.btnReverseSelection.Click += new System.EventHandler(this.btnReverseSelection_Click);
            // 
            // FrmAddDocsMultiSelectPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 504);
            this.Controls.Add(this.txtEmployeeSearch);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnReverseSelection);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.flxList);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDocsMultiSelectPO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select PO(s)";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmAddDocsMultiSelectPO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtEmployeeSearch;
        private C1.Win.C1FlexGrid.C1FlexGrid flxList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnFinish;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnReverseSelection;
    }
}
