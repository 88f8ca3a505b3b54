namespace TrendsPayrollAuthorization.Forms
{
    partial class FrmMultiPOPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMultiPOPrint));
            this.txtPOFrom = new System.Windows.Forms.TextBox();
            this.lblPOInfo = new System.Windows.Forms.Label();
            this.txtPOTo = new System.Windows.Forms.TextBox();
            this.lblPOInfo1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.SuspendLayout();
            // 
            // txtPOFrom
            // 
            this.txtPOFrom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOFrom.Location = new System.Drawing.Point(178, 21);
            this.txtPOFrom.MaxLength = 5;
            this.txtPOFrom.Name = "txtPOFrom";
            this.txtPOFrom.Size = new System.Drawing.Size(89, 29);
            this.txtPOFrom.TabIndex = 42;
            this.txtPOFrom.Text = "70000";
            this.txtPOFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPOFrom, "(default)");
            // 
            // lblPOInfo
            // 
            this.lblPOInfo.AutoSize = true;
            this.lblPOInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOInfo.Location = new System.Drawing.Point(18, 21);
            this.lblPOInfo.Name = "lblPOInfo";
            this.lblPOInfo.Size = new System.Drawing.Size(142, 21);
            this.lblPOInfo.TabIndex = 41;
            this.lblPOInfo.Text = "From PO Number:";
            this.c1ThemeController1.SetTheme(this.lblPOInfo, "(default)");
            // 
            // txtPOTo
            // 
            this.txtPOTo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOTo.Location = new System.Drawing.Point(178, 55);
            this.txtPOTo.MaxLength = 5;
            this.txtPOTo.Name = "txtPOTo";
            this.txtPOTo.Size = new System.Drawing.Size(89, 29);
            this.txtPOTo.TabIndex = 44;
            this.txtPOTo.Text = "70000";
            this.txtPOTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPOTo, "(default)");
            // 
            // lblPOInfo1
            // 
            this.lblPOInfo1.AutoSize = true;
            this.lblPOInfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOInfo1.Location = new System.Drawing.Point(39, 58);
            this.lblPOInfo1.Name = "lblPOInfo1";
            this.lblPOInfo1.Size = new System.Drawing.Size(121, 21);
            this.lblPOInfo1.TabIndex = 43;
            this.lblPOInfo1.Text = "To PO Number:";
            this.c1ThemeController1.SetTheme(this.lblPOInfo1, "(default)");
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(43, 102);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(199, 35);
            this.btnPrint.TabIndex = 45;
            this.btnPrint.Text = "Print Range";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmMultiPOPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 149);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtPOTo);
            this.Controls.Add(this.lblPOInfo1);
            this.Controls.Add(this.txtPOFrom);
            this.Controls.Add(this.lblPOInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmMultiPOPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Multiple Payroll Purchase Orders";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmMultiPOPrint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtPOFrom;
        private System.Windows.Forms.Label lblPOInfo;
        private System.Windows.Forms.TextBox txtPOTo;
        private System.Windows.Forms.Label lblPOInfo1;
        private System.Windows.Forms.Button btnPrint;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    }
}
