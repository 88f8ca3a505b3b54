namespace TrendsPaymentsAP.Forms
{
    partial class FrmVendor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVendor));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelCard = new System.Windows.Forms.Panel();
            this.lblCard6 = new System.Windows.Forms.Label();
            this.lblCard5 = new System.Windows.Forms.Label();
            this.lblCard4 = new System.Windows.Forms.Label();
            this.lblCard3 = new System.Windows.Forms.Label();
            this.lblCard2 = new System.Windows.Forms.Label();
            this.lblCard1 = new System.Windows.Forms.Label();
            this.vendorControl1 = new CYBELIO.Winforms.Controls.VendorSelect.VendorControl();
            this.panelCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(450, 33);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(122, 32);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "&Select";
            this.c1ThemeController1.SetTheme(this.btnSelect, "(default)");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(578, 33);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(122, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelCard
            // 
            this.panelCard.Controls.Add(this.lblCard6);
            this.panelCard.Controls.Add(this.lblCard5);
            this.panelCard.Controls.Add(this.lblCard4);
            this.panelCard.Controls.Add(this.lblCard3);
            this.panelCard.Controls.Add(this.lblCard2);
            this.panelCard.Controls.Add(this.lblCard1);
            this.panelCard.Location = new System.Drawing.Point(450, 92);
            this.panelCard.Name = "panelCard";
            this.panelCard.Size = new System.Drawing.Size(250, 159);
            this.panelCard.TabIndex = 95;
            this.c1ThemeController1.SetTheme(this.panelCard, "(default)");
            this.panelCard.Visible = false;
            // 
            // lblCard6
            // 
            this.lblCard6.AutoSize = true;
            this.lblCard6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard6.Location = new System.Drawing.Point(10, 110);
            this.lblCard6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard6.Name = "lblCard6";
            this.lblCard6.Size = new System.Drawing.Size(39, 17);
            this.lblCard6.TabIndex = 30;
            this.lblCard6.Text = "Email";
            this.c1ThemeController1.SetTheme(this.lblCard6, "(default)");
            // 
            // lblCard5
            // 
            this.lblCard5.AutoSize = true;
            this.lblCard5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard5.Location = new System.Drawing.Point(10, 90);
            this.lblCard5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard5.Name = "lblCard5";
            this.lblCard5.Size = new System.Drawing.Size(27, 17);
            this.lblCard5.TabIndex = 29;
            this.lblCard5.Text = "Fax";
            this.c1ThemeController1.SetTheme(this.lblCard5, "(default)");
            // 
            // lblCard4
            // 
            this.lblCard4.AutoSize = true;
            this.lblCard4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard4.Location = new System.Drawing.Point(10, 70);
            this.lblCard4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard4.Name = "lblCard4";
            this.lblCard4.Size = new System.Drawing.Size(44, 17);
            this.lblCard4.TabIndex = 28;
            this.lblCard4.Text = "Phone";
            this.c1ThemeController1.SetTheme(this.lblCard4, "(default)");
            // 
            // lblCard3
            // 
            this.lblCard3.AutoSize = true;
            this.lblCard3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard3.Location = new System.Drawing.Point(10, 50);
            this.lblCard3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard3.Name = "lblCard3";
            this.lblCard3.Size = new System.Drawing.Size(29, 17);
            this.lblCard3.TabIndex = 27;
            this.lblCard3.Text = "City";
            this.c1ThemeController1.SetTheme(this.lblCard3, "(default)");
            // 
            // lblCard2
            // 
            this.lblCard2.AutoSize = true;
            this.lblCard2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard2.Location = new System.Drawing.Point(10, 30);
            this.lblCard2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard2.Name = "lblCard2";
            this.lblCard2.Size = new System.Drawing.Size(44, 17);
            this.lblCard2.TabIndex = 26;
            this.lblCard2.Text = "Addr2";
            this.c1ThemeController1.SetTheme(this.lblCard2, "(default)");
            // 
            // lblCard1
            // 
            this.lblCard1.AutoSize = true;
            this.lblCard1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCard1.Location = new System.Drawing.Point(10, 10);
            this.lblCard1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCard1.Name = "lblCard1";
            this.lblCard1.Size = new System.Drawing.Size(44, 17);
            this.lblCard1.TabIndex = 25;
            this.lblCard1.Text = "Addr1";
            this.c1ThemeController1.SetTheme(this.lblCard1, "(default)");
            // 
            // vendorControl1
            // 
            this.vendorControl1.AllowArchived = false;
            this.vendorControl1.AllowEditVendor = true;
            this.vendorControl1.Caret = 0;
            this.vendorControl1.Expanded = false;
            this.vendorControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vendorControl1.Location = new System.Drawing.Point(12, 34);
            this.vendorControl1.Margin = new System.Windows.Forms.Padding(4);
            this.vendorControl1.MinimumSize = new System.Drawing.Size(200, 30);
            this.vendorControl1.Name = "vendorControl1";
            this.vendorControl1.Size = new System.Drawing.Size(423, 30);
            this.vendorControl1.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.vendorControl1, "(default)");
            this.vendorControl1.VendorAddress1 = "";
            this.vendorControl1.VendorAddress2 = "";
            this.vendorControl1.VendorCity = "";
            this.vendorControl1.VendorEmailAddress = "";
            this.vendorControl1.VendorFax = "";
            this.vendorControl1.VendorPhone = "";
            this.vendorControl1.VendorState = "";
            this.vendorControl1.VendorZip = "";
            this.vendorControl1.VendorZipExt = "";
            this.vendorControl1.VendorExpansionChanged += new CYBELIO.Winforms.Controls.VendorSelect.VendorControl.ExpansionChangedEventHandler(this.vendorControl1_VendorExpansionChanged);
            this.vendorControl1.VendorSelectionChanged += new CYBELIO.Winforms.Controls.VendorSelect.VendorControl.SelectionChangedEventHandler(this.vendorControl1_VendorSelectionChanged);
            this.vendorControl1.ValidChanged += new CYBELIO.Winforms.Controls.VendorSelect.VendorControl.ValidChangedEventHandler(this.vendorControl1_ValidChanged);
            // 
            // FrmVendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 263);
            this.Controls.Add(this.panelCard);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.vendorControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmVendor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Select Vendor";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmVendor_Load);
            this.Shown += new System.EventHandler(this.FrmVendor_Shown);
            this.panelCard.ResumeLayout(false);
            this.panelCard.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private CYBELIO.Winforms.Controls.VendorSelect.VendorControl vendorControl1;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panelCard;
        private System.Windows.Forms.Label lblCard6;
        private System.Windows.Forms.Label lblCard5;
        private System.Windows.Forms.Label lblCard4;
        private System.Windows.Forms.Label lblCard3;
        private System.Windows.Forms.Label lblCard2;
        private System.Windows.Forms.Label lblCard1;
    }
}
