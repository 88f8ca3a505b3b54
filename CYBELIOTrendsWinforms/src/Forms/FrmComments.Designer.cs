namespace CYBELIO.Trends.Winforms.Forms
{
    partial class FrmComments
    {
        private System.ComponentModel.IContainer components;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Panel PanelWrkFlow;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblHeader3;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblHeader2;
        private System.Windows.Forms.Label lblHeader1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComments));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.PanelWrkFlow = new System.Windows.Forms.Panel();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblHeader2 = new System.Windows.Forms.Label();
            this.lblHeader1 = new System.Windows.Forms.Label();
            this.lblHeader3 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.PanelWrkFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(-1, 73);
            this.txtComments.MaxLength = 2500;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(487, 195);
            this.txtComments.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtComments, "(default)");
            // 
            // PanelWrkFlow
            // 
            this.PanelWrkFlow.Controls.Add(this.lblNumber);
            this.PanelWrkFlow.Controls.Add(this.lblFund);
            this.PanelWrkFlow.Controls.Add(this.lblYear);
            this.PanelWrkFlow.Controls.Add(this.lblHeader2);
            this.PanelWrkFlow.Controls.Add(this.lblHeader1);
            this.PanelWrkFlow.Controls.Add(this.lblHeader3);
            this.PanelWrkFlow.Location = new System.Drawing.Point(12, 0);
            this.PanelWrkFlow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelWrkFlow.Name = "PanelWrkFlow";
            this.PanelWrkFlow.Size = new System.Drawing.Size(460, 66);
            this.PanelWrkFlow.TabIndex = 114;
            this.c1ThemeController1.SetTheme(this.PanelWrkFlow, "(default)");
            // 
            // lblNumber
            // 
            this.lblNumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(359, 36);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(85, 20);
            this.lblNumber.TabIndex = 67;
            this.lblNumber.Text = "Number";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblNumber, "(default)");
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.Location = new System.Drawing.Point(68, 36);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(41, 20);
            this.lblFund.TabIndex = 63;
            this.lblFund.Text = "Fund";
            this.lblFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(13, 36);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(37, 20);
            this.lblYear.TabIndex = 62;
            this.lblYear.Text = "Year";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.lblHeader2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.Location = new System.Drawing.Point(66, 13);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(48, 20);
            this.lblHeader2.TabIndex = 66;
            this.lblHeader2.Text = "Fund:";
            this.lblHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblHeader2, "(default)");
            // 
            // lblHeader1
            // 
            this.lblHeader1.AutoSize = true;
            this.lblHeader1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader1.Location = new System.Drawing.Point(12, 13);
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Size = new System.Drawing.Size(44, 20);
            this.lblHeader1.TabIndex = 65;
            this.lblHeader1.Text = "Year:";
            this.lblHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblHeader1, "(default)");
            // 
            // lblHeader3
            // 
            this.lblHeader3.AutoSize = true;
            this.lblHeader3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader3.Location = new System.Drawing.Point(355, 13);
            this.lblHeader3.Name = "lblHeader3";
            this.lblHeader3.Size = new System.Drawing.Size(89, 20);
            this.lblHeader3.TabIndex = 64;
            this.lblHeader3.Text = "Requisition:";
            this.lblHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblHeader3, "(default)");
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(329, 289);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(127, 38);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "C&ancel";
            this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(29, 289);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(127, 38);
            this.btnSave.TabIndex = 2;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "S&ave";
            this.c1ThemeController1.SetTheme(this.btnSave, "(default)");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmComments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 341);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.PanelWrkFlow);
            this.Controls.Add(this.txtComments);
            this.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmComments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Edit Comments ";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmComments_Load);
            this.PanelWrkFlow.ResumeLayout(false);
            this.PanelWrkFlow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
