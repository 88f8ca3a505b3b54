namespace TrendsFinancialReports.Forms
{
    partial class BoldCode_ObjXref_WrkComp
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoldCode_ObjXref_WrkComp));
            this.GridRef = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblXRefInfo = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            ((System.ComponentModel.ISupportInitialize)(this.GridRef)).BeginInit();
            this.SuspendLayout();
            // 
            // GridRef
            // 
            this.GridRef.ColumnInfo = "4,1,0,0,0,-1,Columns:2{Width:450;}\t";
            this.GridRef.ExtendLastCol = true;
            this.GridRef.Location = new System.Drawing.Point(54, 63);
            this.GridRef.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GridRef.Name = "GridRef";
            this.GridRef.Size = new System.Drawing.Size(821, 384);
            this.GridRef.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.GridRef, "(default)");
            // 
            // lblXRefInfo
            // 
            this.lblXRefInfo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXRefInfo.Location = new System.Drawing.Point(54, 18);
            this.lblXRefInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblXRefInfo.Name = "lblXRefInfo";
            this.lblXRefInfo.Size = new System.Drawing.Size(821, 31);
            this.lblXRefInfo.TabIndex = 1;
            this.lblXRefInfo.Text = "Please Review all Cross Referenced Items before you Continue";
            this.lblXRefInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblXRefInfo, "(default)");
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(676, 455);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(199, 37);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "Save/Continue";
            this.c1ThemeController1.SetTheme(this.btnContinue, "(default)");
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(54, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(199, 37);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BoldCode_ObjXref_WrkComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 504);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblXRefInfo);
            this.Controls.Add(this.GridRef);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "BoldCode_ObjXref_WrkComp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bold Code 200 Series X-Reference";
            this.c1ThemeController1.SetTheme(this, "(default)");
            ((System.ComponentModel.ISupportInitialize)(this.GridRef)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1FlexGrid.C1FlexGrid GridRef;
        private System.Windows.Forms.Label lblXRefInfo;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnCancel;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    }
}
