namespace TrendsBudget.Forms
{
    partial class PrimarySecondaryEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDescriptionPrimary;
        private System.Windows.Forms.TextBox txtDescriptionPrimary;
        private System.Windows.Forms.TextBox txtCodePrimary;
        private System.Windows.Forms.Button btnPrintPrimary;
        private System.Windows.Forms.Button btnDeletePrimary;
        private System.Windows.Forms.Button btnEditPrimary;
        private System.Windows.Forms.Button btnAddPrimary;
        private System.Windows.Forms.Label lblCodePrimary;
        private System.Windows.Forms.GroupBox gbSecondary;
        private System.Windows.Forms.Label lblDescriptionSecondary;
        private System.Windows.Forms.Label lblCodeSecondary;
        private System.Windows.Forms.TextBox txtDescriptionSecondary;
        private System.Windows.Forms.TextBox txtCodeSecondary;
        private System.Windows.Forms.Button btnPrintSecondary;
        private System.Windows.Forms.Button btnDeleteSecondary;
        private System.Windows.Forms.Button btnEditSecondary;
        private System.Windows.Forms.Button btnAddSecondary;
        private System.Windows.Forms.ListBox lbPrimary;
        private System.Windows.Forms.ListBox lbSecondary;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrimarySecondaryEditForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDescriptionPrimary = new System.Windows.Forms.Label();
            this.txtDescriptionPrimary = new System.Windows.Forms.TextBox();
            this.txtCodePrimary = new System.Windows.Forms.TextBox();
            this.btnPrintPrimary = new System.Windows.Forms.Button();
            this.btnDeletePrimary = new System.Windows.Forms.Button();
            this.btnEditPrimary = new System.Windows.Forms.Button();
            this.btnAddPrimary = new System.Windows.Forms.Button();
            this.lblCodePrimary = new System.Windows.Forms.Label();
            this.gbSecondary = new System.Windows.Forms.GroupBox();
            this.lblDescriptionSecondary = new System.Windows.Forms.Label();
            this.lblCodeSecondary = new System.Windows.Forms.Label();
            this.txtDescriptionSecondary = new System.Windows.Forms.TextBox();
            this.txtCodeSecondary = new System.Windows.Forms.TextBox();
            this.btnPrintSecondary = new System.Windows.Forms.Button();
            this.btnDeleteSecondary = new System.Windows.Forms.Button();
            this.btnEditSecondary = new System.Windows.Forms.Button();
            this.btnAddSecondary = new System.Windows.Forms.Button();
            this.lbPrimary = new System.Windows.Forms.ListBox();
            this.lbSecondary = new System.Windows.Forms.ListBox();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.groupBox1.SuspendLayout();
            this.gbSecondary.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDescriptionPrimary);
            this.groupBox1.Controls.Add(this.txtDescriptionPrimary);
            this.groupBox1.Controls.Add(this.txtCodePrimary);
            this.groupBox1.Controls.Add(this.btnPrintPrimary);
            this.groupBox1.Controls.Add(this.btnDeletePrimary);
            this.groupBox1.Controls.Add(this.btnEditPrimary);
            this.groupBox1.Controls.Add(this.btnAddPrimary);
            this.groupBox1.Controls.Add(this.lblCodePrimary);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox1.Location = new System.Drawing.Point(39, 14);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(422, 495);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Primary Level Codes";
            this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
            // 
            // lblDescriptionPrimary
            // 
            this.lblDescriptionPrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescriptionPrimary.Location = new System.Drawing.Point(61, 29);
            this.lblDescriptionPrimary.Name = "lblDescriptionPrimary";
            this.lblDescriptionPrimary.Size = new System.Drawing.Size(112, 21);
            this.lblDescriptionPrimary.TabIndex = 12;
            this.lblDescriptionPrimary.Text = "Description:";
            this.c1ThemeController1.SetTheme(this.lblDescriptionPrimary, "(default)");
            // 
            // txtDescriptionPrimary
            // 
            this.txtDescriptionPrimary.Enabled = false;
            this.txtDescriptionPrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescriptionPrimary.Location = new System.Drawing.Point(65, 53);
            this.txtDescriptionPrimary.MaxLength = 50;
            this.txtDescriptionPrimary.Name = "txtDescriptionPrimary";
            this.txtDescriptionPrimary.Size = new System.Drawing.Size(340, 29);
            this.txtDescriptionPrimary.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.txtDescriptionPrimary, "(default)");
            // 
            // txtCodePrimary
            // 
            this.txtCodePrimary.Enabled = false;
            this.txtCodePrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCodePrimary.Location = new System.Drawing.Point(17, 53);
            this.txtCodePrimary.MaxLength = 2;
            this.txtCodePrimary.Name = "txtCodePrimary";
            this.txtCodePrimary.Size = new System.Drawing.Size(42, 29);
            this.txtCodePrimary.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.txtCodePrimary, "(default)");
            // 
            // btnPrintPrimary
            // 
            this.btnPrintPrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnPrintPrimary.Location = new System.Drawing.Point(319, 88);
            this.btnPrintPrimary.Name = "btnPrintPrimary";
            this.btnPrintPrimary.Size = new System.Drawing.Size(99, 28);
            this.btnPrintPrimary.TabIndex = 3;
            this.btnPrintPrimary.Text = "Print";
            this.btnPrintPrimary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnPrintPrimary, "(default)");
            this.btnPrintPrimary.UseVisualStyleBackColor = true;
            this.btnPrintPrimary.Click += new System.EventHandler(this.btnPrintPrimary_Click);
            // 
            // btnDeletePrimary
            // 
            this.btnDeletePrimary.Enabled = false;
            this.btnDeletePrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDeletePrimary.Location = new System.Drawing.Point(214, 88);
            this.btnDeletePrimary.Name = "btnDeletePrimary";
            this.btnDeletePrimary.Size = new System.Drawing.Size(99, 28);
            this.btnDeletePrimary.TabIndex = 2;
            this.btnDeletePrimary.Text = "Delete";
            this.btnDeletePrimary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnDeletePrimary, "(default)");
            this.btnDeletePrimary.UseVisualStyleBackColor = true;
            this.btnDeletePrimary.Click += new System.EventHandler(this.btnDeletePrimary_Click);
            // 
            // btnEditPrimary
            // 
            this.btnEditPrimary.Enabled = false;
            this.btnEditPrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnEditPrimary.Location = new System.Drawing.Point(109, 88);
            this.btnEditPrimary.Name = "btnEditPrimary";
            this.btnEditPrimary.Size = new System.Drawing.Size(99, 28);
            this.btnEditPrimary.TabIndex = 3;
            this.btnEditPrimary.Text = "Edit";
            this.btnEditPrimary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnEditPrimary, "(default)");
            this.btnEditPrimary.UseVisualStyleBackColor = true;
            this.btnEditPrimary.Click += new System.EventHandler(this.btnEditPrimary_Click);
            // 
            // btnAddPrimary
            // 
            this.btnAddPrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAddPrimary.Location = new System.Drawing.Point(4, 88);
            this.btnAddPrimary.Name = "btnAddPrimary";
            this.btnAddPrimary.Size = new System.Drawing.Size(99, 28);
            this.btnAddPrimary.TabIndex = 0;
            this.btnAddPrimary.Text = "Add";
            this.btnAddPrimary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnAddPrimary, "(default)");
            this.btnAddPrimary.UseVisualStyleBackColor = true;
            this.btnAddPrimary.Click += new System.EventHandler(this.btnAddPrimary_Click);
            // 
            // lblCodePrimary
            // 
            this.lblCodePrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodePrimary.Location = new System.Drawing.Point(13, 29);
            this.lblCodePrimary.Name = "lblCodePrimary";
            this.lblCodePrimary.Size = new System.Drawing.Size(49, 21);
            this.lblCodePrimary.TabIndex = 6;
            this.lblCodePrimary.Text = "Code:";
            this.c1ThemeController1.SetTheme(this.lblCodePrimary, "(default)");
            // 
            // gbSecondary
            // 
            this.gbSecondary.Controls.Add(this.lblDescriptionSecondary);
            this.gbSecondary.Controls.Add(this.lblCodeSecondary);
            this.gbSecondary.Controls.Add(this.txtDescriptionSecondary);
            this.gbSecondary.Controls.Add(this.txtCodeSecondary);
            this.gbSecondary.Controls.Add(this.btnPrintSecondary);
            this.gbSecondary.Controls.Add(this.btnDeleteSecondary);
            this.gbSecondary.Controls.Add(this.btnEditSecondary);
            this.gbSecondary.Controls.Add(this.btnAddSecondary);
            this.gbSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbSecondary.Location = new System.Drawing.Point(499, 14);
            this.gbSecondary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSecondary.Name = "gbSecondary";
            this.gbSecondary.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSecondary.Size = new System.Drawing.Size(425, 495);
            this.gbSecondary.TabIndex = 1;
            this.gbSecondary.TabStop = false;
            this.gbSecondary.Text = "Secondary Level Codes";
            this.c1ThemeController1.SetTheme(this.gbSecondary, "(default)");
            // 
            // lblDescriptionSecondary
            // 
            this.lblDescriptionSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescriptionSecondary.Location = new System.Drawing.Point(63, 27);
            this.lblDescriptionSecondary.Name = "lblDescriptionSecondary";
            this.lblDescriptionSecondary.Size = new System.Drawing.Size(112, 21);
            this.lblDescriptionSecondary.TabIndex = 11;
            this.lblDescriptionSecondary.Text = "Description:";
            this.c1ThemeController1.SetTheme(this.lblDescriptionSecondary, "(default)");
            // 
            // lblCodeSecondary
            // 
            this.lblCodeSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodeSecondary.Location = new System.Drawing.Point(15, 27);
            this.lblCodeSecondary.Name = "lblCodeSecondary";
            this.lblCodeSecondary.Size = new System.Drawing.Size(49, 21);
            this.lblCodeSecondary.TabIndex = 10;
            this.lblCodeSecondary.Text = "Code:";
            this.c1ThemeController1.SetTheme(this.lblCodeSecondary, "(default)");
            // 
            // txtDescriptionSecondary
            // 
            this.txtDescriptionSecondary.Enabled = false;
            this.txtDescriptionSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescriptionSecondary.Location = new System.Drawing.Point(67, 51);
            this.txtDescriptionSecondary.MaxLength = 50;
            this.txtDescriptionSecondary.Name = "txtDescriptionSecondary";
            this.txtDescriptionSecondary.Size = new System.Drawing.Size(340, 29);
            this.txtDescriptionSecondary.TabIndex = 10;
            this.c1ThemeController1.SetTheme(this.txtDescriptionSecondary, "(default)");
            // 
            // txtCodeSecondary
            // 
            this.txtCodeSecondary.Enabled = false;
            this.txtCodeSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCodeSecondary.Location = new System.Drawing.Point(19, 51);
            this.txtCodeSecondary.MaxLength = 3;
            this.txtCodeSecondary.Name = "txtCodeSecondary";
            this.txtCodeSecondary.Size = new System.Drawing.Size(42, 29);
            this.txtCodeSecondary.TabIndex = 9;
            this.c1ThemeController1.SetTheme(this.txtCodeSecondary, "(default)");
            // 
            // btnPrintSecondary
            // 
            this.btnPrintSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnPrintSecondary.Location = new System.Drawing.Point(321, 88);
            this.btnPrintSecondary.Name = "btnPrintSecondary";
            this.btnPrintSecondary.Size = new System.Drawing.Size(99, 28);
            this.btnPrintSecondary.TabIndex = 7;
            this.btnPrintSecondary.Text = "Print";
            this.btnPrintSecondary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnPrintSecondary, "(default)");
            this.btnPrintSecondary.UseVisualStyleBackColor = true;
            this.btnPrintSecondary.Click += new System.EventHandler(this.btnPrintSecondary_Click);
            // 
            // btnDeleteSecondary
            // 
            this.btnDeleteSecondary.Enabled = false;
            this.btnDeleteSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteSecondary.Location = new System.Drawing.Point(216, 88);
            this.btnDeleteSecondary.Name = "btnDeleteSecondary";
            this.btnDeleteSecondary.Size = new System.Drawing.Size(99, 28);
            this.btnDeleteSecondary.TabIndex = 6;
            this.btnDeleteSecondary.Text = "Delete";
            this.btnDeleteSecondary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnDeleteSecondary, "(default)");
            this.btnDeleteSecondary.UseVisualStyleBackColor = true;
            this.btnDeleteSecondary.Click += new System.EventHandler(this.btnDeleteSecondary_Click);
            // 
            // btnEditSecondary
            // 
            this.btnEditSecondary.Enabled = false;
            this.btnEditSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnEditSecondary.Location = new System.Drawing.Point(111, 88);
            this.btnEditSecondary.Name = "btnEditSecondary";
            this.btnEditSecondary.Size = new System.Drawing.Size(99, 28);
            this.btnEditSecondary.TabIndex = 11;
            this.btnEditSecondary.Text = "Edit";
            this.btnEditSecondary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnEditSecondary, "(default)");
            this.btnEditSecondary.UseVisualStyleBackColor = true;
            this.btnEditSecondary.Click += new System.EventHandler(this.btnEditSecondary_Click);
            // 
            // btnAddSecondary
            // 
            this.btnAddSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAddSecondary.Location = new System.Drawing.Point(6, 88);
            this.btnAddSecondary.Name = "btnAddSecondary";
            this.btnAddSecondary.Size = new System.Drawing.Size(99, 28);
            this.btnAddSecondary.TabIndex = 4;
            this.btnAddSecondary.Text = "Add";
            this.btnAddSecondary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.btnAddSecondary, "(default)");
            this.btnAddSecondary.UseVisualStyleBackColor = true;
            this.btnAddSecondary.Click += new System.EventHandler(this.btnAddSecondary_Click);
            // 
            // lbPrimary
            // 
            this.lbPrimary.FormattingEnabled = true;
            this.lbPrimary.ItemHeight = 21;
            this.lbPrimary.Location = new System.Drawing.Point(67, 143);
            this.lbPrimary.Name = "lbPrimary";
            this.lbPrimary.Size = new System.Drawing.Size(352, 340);
            this.lbPrimary.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.lbPrimary, "(default)");
            this.lbPrimary.SelectedIndexChanged += new System.EventHandler(this.lbPrimary_SelectedIndexChanged);
            // 
            // lbSecondary
            // 
            this.lbSecondary.FormattingEnabled = true;
            this.lbSecondary.ItemHeight = 21;
            this.lbSecondary.Location = new System.Drawing.Point(538, 143);
            this.lbSecondary.Name = "lbSecondary";
            this.lbSecondary.Size = new System.Drawing.Size(352, 340);
            this.lbSecondary.TabIndex = 3;
            this.c1ThemeController1.SetTheme(this.lbSecondary, "(default)");
            this.lbSecondary.SelectedIndexChanged += new System.EventHandler(this.lbSecondary_SelectedIndexChanged);
            // 
            // PrimarySecondaryEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 527);
            this.Controls.Add(this.lbSecondary);
            this.Controls.Add(this.lbPrimary);
            this.Controls.Add(this.gbSecondary);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PrimarySecondaryEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add/Edit Primary and Secondary levels";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.PrimarySecondaryEditForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSecondary.ResumeLayout(false);
            this.gbSecondary.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
