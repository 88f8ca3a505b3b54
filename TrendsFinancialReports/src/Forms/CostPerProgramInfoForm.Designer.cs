namespace TrendsFinancialReports.Forms
{
    partial class CostPerProgramInfoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostPerProgramInfoForm));
            this.txtCostPerProgramInfo = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtCostPerProgramInfo
            // 
            this.txtCostPerProgramInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCostPerProgramInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostPerProgramInfo.Location = new System.Drawing.Point(12, 12);
            this.txtCostPerProgramInfo.Multiline = true;
            this.txtCostPerProgramInfo.Name = "txtCostPerProgramInfo";
            this.txtCostPerProgramInfo.ReadOnly = true;
            this.txtCostPerProgramInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCostPerProgramInfo.Size = new System.Drawing.Size(1022, 441);
            this.txtCostPerProgramInfo.TabIndex = 0;
            this.txtCostPerProgramInfo.Text = resources.GetString("txtCostPerProgramInfo.Text");
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(384, 478);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(347, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close Screen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CostPerProgramInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 522);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtCostPerProgramInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CostPerProgramInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cost Per Program Information";
            this.Load += new System.EventHandler(this.CostPerProgramInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCostPerProgramInfo;
        private System.Windows.Forms.Button btnClose;
    }
}
