namespace TrendsPayrollAuthorization.Forms
{
    partial class BlanketPOActivityEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlanketPOActivityEditForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnPrintGrid = new System.Windows.Forms.Button();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.btnRecalcBenefits = new System.Windows.Forms.Button();
            this.btnSaveChanges = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnCloseBlanket = new System.Windows.Forms.Button();
            this.flxEdit = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnCloseAllBlankets = new System.Windows.Forms.Button();
            this.flxView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(605, 435);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(130, 41);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(469, 435);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(130, 41);
            this.btnDetail.TabIndex = 2;
            this.btnDetail.Text = "Display Detail";
            this.c1ThemeController1.SetTheme(this.btnDetail, "(default)");
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(333, 435);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(130, 41);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit Blanket";
            this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(197, 435);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(130, 41);
            this.btnPrintGrid.TabIndex = 4;
            this.btnPrintGrid.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
            this.btnPrintGrid.UseVisualStyleBackColor = true;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.btnRecalcBenefits);
            this.pnlEdit.Controls.Add(this.btnSaveChanges);
            this.pnlEdit.Controls.Add(this.btnBack);
            this.pnlEdit.Controls.Add(this.btnCloseBlanket);
            this.pnlEdit.Controls.Add(this.flxEdit);
            this.pnlEdit.Location = new System.Drawing.Point(758, 1);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(753, 482);
            this.pnlEdit.TabIndex = 5;
            this.c1ThemeController1.SetTheme(this.pnlEdit, "(default)");
            this.pnlEdit.Visible = false;
            // 
            // btnRecalcBenefits
            // 
            this.btnRecalcBenefits.Location = new System.Drawing.Point(179, 435);
            this.btnRecalcBenefits.Name = "btnRecalcBenefits";
            this.btnRecalcBenefits.Size = new System.Drawing.Size(148, 41);
            this.btnRecalcBenefits.TabIndex = 5;
            this.btnRecalcBenefits.Text = "Recalc Benefits";
            this.c1ThemeController1.SetTheme(this.btnRecalcBenefits, "(default)");
            this.btnRecalcBenefits.UseVisualStyleBackColor = true;
            this.btnRecalcBenefits.Click += new System.EventHandler(this.btnRecalcBenefits_Click);
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Location = new System.Drawing.Point(430, 435);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(148, 41);
            this.btnSaveChanges.TabIndex = 4;
            this.btnSaveChanges.Text = "Save Changes";
            this.c1ThemeController1.SetTheme(this.btnSaveChanges, "(default)");
            this.btnSaveChanges.UseVisualStyleBackColor = true;
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(584, 435);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(148, 41);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Back";
            this.c1ThemeController1.SetTheme(this.btnBack, "(default)");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCloseBlanket
            // 
            this.btnCloseBlanket.Location = new System.Drawing.Point(25, 435);
            this.btnCloseBlanket.Name = "btnCloseBlanket";
            this.btnCloseBlanket.Size = new System.Drawing.Size(148, 41);
            this.btnCloseBlanket.TabIndex = 2;
            this.btnCloseBlanket.Text = "Close All Amounts";
            this.c1ThemeController1.SetTheme(this.btnCloseBlanket, "(default)");
            this.btnCloseBlanket.UseVisualStyleBackColor = true;
            this.btnCloseBlanket.Click += new System.EventHandler(this.btnCloseBlanket_Click);
            // 
            // flxEdit
            // 
            this.flxEdit.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.flxEdit.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxEdit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxEdit.Location = new System.Drawing.Point(0, 0);
            this.flxEdit.Name = "flxEdit";
            this.flxEdit.Rows.Count = 1;
            this.flxEdit.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxEdit.Size = new System.Drawing.Size(752, 421);
            this.flxEdit.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.flxEdit, "(default)");
            this.flxEdit.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxEdit_BeforeSort);
            this.flxEdit.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxEdit_AfterEdit);
            // 
            // btnCloseAllBlankets
            // 
            this.btnCloseAllBlankets.Location = new System.Drawing.Point(12, 435);
            this.btnCloseAllBlankets.Name = "btnCloseAllBlankets";
            this.btnCloseAllBlankets.Size = new System.Drawing.Size(161, 41);
            this.btnCloseAllBlankets.TabIndex = 6;
            this.btnCloseAllBlankets.Text = "Close All Blankets";
            this.c1ThemeController1.SetTheme(this.btnCloseAllBlankets, "(default)");
            this.btnCloseAllBlankets.UseVisualStyleBackColor = true;
            this.btnCloseAllBlankets.Click += new System.EventHandler(this.btnCloseAllBlankets_Click);
            // 
            // flxView
            // 
            this.flxView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxView.AllowEditing = false;
            this.flxView.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxView.ColumnInfo = resources.GetString("flxView.ColumnInfo");
            this.flxView.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxView.Location = new System.Drawing.Point(0, 0);
            this.flxView.Name = "flxView";
            this.flxView.Rows.Count = 1;
            this.flxView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxView.Size = new System.Drawing.Size(752, 421);
            this.flxView.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.flxView, "(default)");
            this.flxView.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxView_BeforeSort);
            this.flxView.DoubleClick += new System.EventHandler(this.flxView_DoubleClick);
            // 
            // BlanketPOActivityEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1562, 482);
            this.Controls.Add(this.btnCloseAllBlankets);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.btnPrintGrid);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.flxView);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "BlanketPOActivityEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Display All Blanket Encumbrances";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.BlanketPOActivityEditForm_Load);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxView)).EndInit();
            this.ResumeLayout(false);
        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid flxView;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnPrintGrid;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Button btnSaveChanges;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnCloseBlanket;
        private C1.Win.C1FlexGrid.C1FlexGrid flxEdit;
        private System.Windows.Forms.Button btnRecalcBenefits;
        private System.Windows.Forms.Button btnCloseAllBlankets;
    }
}
