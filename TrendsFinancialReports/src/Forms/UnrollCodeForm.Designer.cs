namespace TrendsFinancialReports.Forms
{
    partial class UnrollCodeForm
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
            this.lblCode = new System.Windows.Forms.Label();
            this.txtDim1 = new System.Windows.Forms.TextBox();
            this.txtDim2 = new System.Windows.Forms.TextBox();
            this.txtDim3 = new System.Windows.Forms.TextBox();
            this.txtDim4 = new System.Windows.Forms.TextBox();
            this.txtDim5 = new System.Windows.Forms.TextBox();
            this.txtDim6 = new System.Windows.Forms.TextBox();
            this.txtDim7 = new System.Windows.Forms.TextBox();
            this.txtDim8 = new System.Windows.Forms.TextBox();
            this.txtDim9 = new System.Windows.Forms.TextBox();
            this.btnUnroll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.flxDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Code:";
            // 
            // txtDim1 .. txtDim9: the code's nine dimensions (fund, project, function, object, program, subject, job, operational unit, site)
            // 
            System.Windows.Forms.TextBox[] dims = { this.txtDim1, this.txtDim2, this.txtDim3, this.txtDim4, this.txtDim5, this.txtDim6, this.txtDim7, this.txtDim8, this.txtDim9 };
            for (int i = 0; i < dims.Length; i++)
            {
                dims[i].Location = new System.Drawing.Point(60 + i * 56, 12);
                dims[i].Name = "txtDim" + (i + 1);
                dims[i].Size = new System.Drawing.Size(50, 22);
                dims[i].TabIndex = i;
            }
            // 
            // btnUnroll
            // 
            this.btnUnroll.Location = new System.Drawing.Point(572, 10);
            this.btnUnroll.Name = "btnUnroll";
            this.btnUnroll.Size = new System.Drawing.Size(90, 26);
            this.btnUnroll.TabIndex = 9;
            this.btnUnroll.Text = "Unroll";
            this.btnUnroll.UseVisualStyleBackColor = true;
            this.btnUnroll.Click += new System.EventHandler(this.btnUnroll_Click);
            // 
            // flxDetail
            // 
            this.flxDetail.AllowEditing = false;
            this.flxDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxDetail.Location = new System.Drawing.Point(12, 44);
            this.flxDetail.Name = "flxDetail";
            this.flxDetail.Size = new System.Drawing.Size(650, 330);
            this.flxDetail.TabIndex = 10;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 388);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(572, 382);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UnrollCodeForm
            // 
            this.AcceptButton = this.btnUnroll;
            this.ClientSize = new System.Drawing.Size(674, 420);
            this.Controls.Add(this.lblCode);
            this.Controls.AddRange(dims);
            this.Controls.Add(this.btnUnroll);
            this.Controls.Add(this.flxDetail);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnClose);
            this.Name = "UnrollCodeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Code Check (Unroll)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtDim1;
        private System.Windows.Forms.TextBox txtDim2;
        private System.Windows.Forms.TextBox txtDim3;
        private System.Windows.Forms.TextBox txtDim4;
        private System.Windows.Forms.TextBox txtDim5;
        private System.Windows.Forms.TextBox txtDim6;
        private System.Windows.Forms.TextBox txtDim7;
        private System.Windows.Forms.TextBox txtDim8;
        private System.Windows.Forms.TextBox txtDim9;
        private System.Windows.Forms.Button btnUnroll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblCount;
        private C1.Win.C1FlexGrid.C1FlexGrid flxDetail;
    }
}
