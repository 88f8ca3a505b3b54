namespace TrendsPayrollAuthorization.Forms
{
    partial class DetailViewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailViewForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnPrintGrid = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.Flex = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Flex)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(197, 463);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(179, 32);
            this.btnPrintGrid.TabIndex = 1;
            this.btnPrintGrid.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
            this.btnPrintGrid.UseVisualStyleBackColor = true;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(932, 462);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(179, 32);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Location = new System.Drawing.Point(12, 463);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(179, 32);
            this.btnExcelExport.TabIndex = 6;
            this.btnExcelExport.Text = "Export To Excel";
            this.c1ThemeController1.SetTheme(this.btnExcelExport, "(default)");
            this.btnExcelExport.UseVisualStyleBackColor = true;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // Flex
            // 
            this.Flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.Flex.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.Flex.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Flex.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.Flex.Location = new System.Drawing.Point(12, 12);
            this.Flex.Name = "Flex";
            this.Flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Flex.Size = new System.Drawing.Size(1099, 444);
            this.Flex.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.Flex, "(default)");
            this.Flex.DoubleClick += new System.EventHandler(this.Flex_DoubleClick);
            // 
            // DetailViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 507);
            this.Controls.Add(this.btnExcelExport);
            this.Controls.Add(this.Flex);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrintGrid);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DetailViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payroll Detail View";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.DetailViewForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Flex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnPrintGrid;
        private System.Windows.Forms.Button btnExit;
        private C1.Win.C1FlexGrid.C1FlexGrid Flex;
        private System.Windows.Forms.Button btnExcelExport;
    }
}
