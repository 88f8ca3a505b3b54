namespace TrendsAccountsPayableSetup.Forms
{
    partial class FrmNewCode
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewCode));
            this.lblAcctName = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dim9Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim8Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim7Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim6Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim5Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim4Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim3Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim2Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.dim1Tab0 = new CYBELIO.Winforms.Controls.DimensionControl();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.SuspendLayout();
            // 
            // lblAcctName
            // 
            this.lblAcctName.AutoSize = true;
            this.lblAcctName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcctName.Location = new System.Drawing.Point(8, 88);
            this.lblAcctName.Name = "lblAcctName";
            this.lblAcctName.Size = new System.Drawing.Size(127, 21);
            this.lblAcctName.TabIndex = 1;
            this.lblAcctName.Text = "Account Name:";
            this.c1ThemeController1.SetTheme(this.lblAcctName, "(default)");
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(12, 112);
            this.txtAccountName.MaxLength = 50;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(287, 29);
            this.txtAccountName.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.txtAccountName, "(default)");
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(305, 112);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(244, 29);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add Account";
            this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dim9Tab0
            // 
            this.dim9Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim9Tab0.Location = new System.Drawing.Point(491, 18);
            this.dim9Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim9Tab0.MaxLength = 3;
            this.dim9Tab0.Name = "dim9Tab0";
            this.dim9Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim9Tab0.TabIndex = 78;
            this.c1ThemeController1.SetTheme(this.dim9Tab0, "(default)");
            // 
            // dim8Tab0
            // 
            this.dim8Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim8Tab0.Location = new System.Drawing.Point(434, 18);
            this.dim8Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim8Tab0.MaxLength = 3;
            this.dim8Tab0.Name = "dim8Tab0";
            this.dim8Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim8Tab0.TabIndex = 77;
            this.c1ThemeController1.SetTheme(this.dim8Tab0, "(default)");
            // 
            // dim7Tab0
            // 
            this.dim7Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim7Tab0.Location = new System.Drawing.Point(377, 18);
            this.dim7Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim7Tab0.MaxLength = 4;
            this.dim7Tab0.Name = "dim7Tab0";
            this.dim7Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim7Tab0.TabIndex = 76;
            this.c1ThemeController1.SetTheme(this.dim7Tab0, "(default)");
            // 
            // dim6Tab0
            // 
            this.dim6Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim6Tab0.Location = new System.Drawing.Point(320, 18);
            this.dim6Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim6Tab0.MaxLength = 3;
            this.dim6Tab0.Name = "dim6Tab0";
            this.dim6Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim6Tab0.TabIndex = 75;
            this.c1ThemeController1.SetTheme(this.dim6Tab0, "(default)");
            // 
            // dim5Tab0
            // 
            this.dim5Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim5Tab0.Location = new System.Drawing.Point(264, 18);
            this.dim5Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim5Tab0.MaxLength = 3;
            this.dim5Tab0.Name = "dim5Tab0";
            this.dim5Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim5Tab0.TabIndex = 74;
            this.c1ThemeController1.SetTheme(this.dim5Tab0, "(default)");
            this.dim5Tab0.TextBoxFilled += new CYBELIO.Winforms.Controls.DimensionControl.TextBoxFilledEventHandler(this.dim5Tab0_TextBoxFilled);
            // 
            // dim4Tab0
            // 
            this.dim4Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim4Tab0.Location = new System.Drawing.Point(206, 18);
            this.dim4Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim4Tab0.MaxLength = 4;
            this.dim4Tab0.Name = "dim4Tab0";
            this.dim4Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim4Tab0.TabIndex = 73;
            this.c1ThemeController1.SetTheme(this.dim4Tab0, "(default)");
            // 
            // dim3Tab0
            // 
            this.dim3Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim3Tab0.Location = new System.Drawing.Point(149, 18);
            this.dim3Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim3Tab0.MaxLength = 3;
            this.dim3Tab0.Name = "dim3Tab0";
            this.dim3Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim3Tab0.TabIndex = 72;
            this.c1ThemeController1.SetTheme(this.dim3Tab0, "(default)");
            // 
            // dim2Tab0
            // 
            this.dim2Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim2Tab0.Location = new System.Drawing.Point(91, 18);
            this.dim2Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim2Tab0.MaxLength = 2;
            this.dim2Tab0.Name = "dim2Tab0";
            this.dim2Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim2Tab0.TabIndex = 71;
            this.c1ThemeController1.SetTheme(this.dim2Tab0, "(default)");
            // 
            // dim1Tab0
            // 
            this.dim1Tab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim1Tab0.Location = new System.Drawing.Point(34, 18);
            this.dim1Tab0.Margin = new System.Windows.Forms.Padding(0);
            this.dim1Tab0.MaxLength = 1;
            this.dim1Tab0.Name = "dim1Tab0";
            this.dim1Tab0.Size = new System.Drawing.Size(50, 60);
            this.dim1Tab0.TabIndex = 70;
            this.c1ThemeController1.SetTheme(this.dim1Tab0, "(default)");
            // 
            // FrmNewCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 153);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.dim9Tab0);
            this.Controls.Add(this.dim8Tab0);
            this.Controls.Add(this.dim7Tab0);
            this.Controls.Add(this.dim6Tab0);
            this.Controls.Add(this.dim5Tab0);
            this.Controls.Add(this.dim4Tab0);
            this.Controls.Add(this.dim3Tab0);
            this.Controls.Add(this.dim2Tab0);
            this.Controls.Add(this.dim1Tab0);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblAcctName);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Code";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmNewCode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAcctName;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Button btnAdd;
        private CYBELIO.Winforms.Controls.DimensionControl dim9Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim8Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim7Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim6Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim5Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim4Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim3Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim2Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim1Tab0;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    }
}
