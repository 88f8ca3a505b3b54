namespace TrendsFinancialReports.Forms
{
    partial class AddEditDeleteMultiUseForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditDeleteMultiUseForm));
            this.gridAddEdit = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pnlAddVendor = new System.Windows.Forms.Panel();
            this.cboCheck = new System.Windows.Forms.ComboBox();
            this.cboYearAddVend = new System.Windows.Forms.ComboBox();
            this.cboEncAddVend = new System.Windows.Forms.ComboBox();
            this.cboFundAddVend = new System.Windows.Forms.ComboBox();
            this.cboProjAddVend = new System.Windows.Forms.ComboBox();
            this.lblCheck = new System.Windows.Forms.Label();
            this.txtVendName = new System.Windows.Forms.TextBox();
            this.btnCancelAddVendor = new System.Windows.Forms.Button();
            this.btnSaveAddVendor = new System.Windows.Forms.Button();
            this.lblVendInfoAddVend = new System.Windows.Forms.Label();
            this.lblEncumInfoAddVend = new System.Windows.Forms.Label();
            this.lblProjectInfoAddVend = new System.Windows.Forms.Label();
            this.lblFundInfoAddVend = new System.Windows.Forms.Label();
            this.lblProjInfoAddVend = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddEdit)).BeginInit();
            this.pnlAddVendor.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridAddEdit
            // 
            this.gridAddEdit.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.gridAddEdit.Location = new System.Drawing.Point(18, 19);
            this.gridAddEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridAddEdit.Name = "gridAddEdit";
            this.gridAddEdit.Size = new System.Drawing.Size(575, 539);
            this.gridAddEdit.TabIndex = 9;
            this.c1ThemeController1.SetTheme(this.gridAddEdit, "(default)");
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(601, 478);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(291, 35);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "Add Vendor Rule";
            this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlAddVendor
            // 
            this.pnlAddVendor.Controls.Add(this.cboCheck);
            this.pnlAddVendor.Controls.Add(this.cboYearAddVend);
            this.pnlAddVendor.Controls.Add(this.cboEncAddVend);
            this.pnlAddVendor.Controls.Add(this.cboFundAddVend);
            this.pnlAddVendor.Controls.Add(this.cboProjAddVend);
            this.pnlAddVendor.Controls.Add(this.lblCheck);
            this.pnlAddVendor.Controls.Add(this.txtVendName);
            this.pnlAddVendor.Controls.Add(this.btnCancelAddVendor);
            this.pnlAddVendor.Controls.Add(this.btnSaveAddVendor);
            this.pnlAddVendor.Controls.Add(this.lblVendInfoAddVend);
            this.pnlAddVendor.Controls.Add(this.lblEncumInfoAddVend);
            this.pnlAddVendor.Controls.Add(this.lblProjectInfoAddVend);
            this.pnlAddVendor.Controls.Add(this.lblFundInfoAddVend);
            this.pnlAddVendor.Controls.Add(this.lblProjInfoAddVend);
            this.pnlAddVendor.Location = new System.Drawing.Point(601, 17);
            this.pnlAddVendor.Name = "pnlAddVendor";
            this.pnlAddVendor.Size = new System.Drawing.Size(291, 263);
            this.pnlAddVendor.TabIndex = 12;
            this.c1ThemeController1.SetTheme(this.pnlAddVendor, "(default)");
            this.pnlAddVendor.Visible = false;
            // 
            // cboCheck
            // 
            this.cboCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCheck.FormattingEnabled = true;
            this.cboCheck.Location = new System.Drawing.Point(139, 133);
            this.cboCheck.Name = "cboCheck";
            this.cboCheck.Size = new System.Drawing.Size(121, 29);
            this.cboCheck.TabIndex = 14;
            this.c1ThemeController1.SetTheme(this.cboCheck, "(default)");
            // 
            // cboYearAddVend
            // 
            this.cboYearAddVend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYearAddVend.FormattingEnabled = true;
            this.cboYearAddVend.Location = new System.Drawing.Point(39, 27);
            this.cboYearAddVend.Name = "cboYearAddVend";
            this.cboYearAddVend.Size = new System.Drawing.Size(94, 29);
            this.cboYearAddVend.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.cboYearAddVend, "(default)");
            // 
            // cboEncAddVend
            // 
            this.cboEncAddVend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEncAddVend.FormattingEnabled = true;
            this.cboEncAddVend.Location = new System.Drawing.Point(139, 79);
            this.cboEncAddVend.Name = "cboEncAddVend";
            this.cboEncAddVend.Size = new System.Drawing.Size(121, 29);
            this.cboEncAddVend.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.cboEncAddVend, "(default)");
            this.cboEncAddVend.SelectedIndexChanged += new System.EventHandler(this.cboEncAddVend_SelectedIndexChanged);
            // 
            // cboFundAddVend
            // 
            this.cboFundAddVend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFundAddVend.FormattingEnabled = true;
            this.cboFundAddVend.Location = new System.Drawing.Point(139, 27);
            this.cboFundAddVend.Name = "cboFundAddVend";
            this.cboFundAddVend.Size = new System.Drawing.Size(54, 29);
            this.cboFundAddVend.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.cboFundAddVend, "(default)");
            this.cboFundAddVend.SelectedIndexChanged += new System.EventHandler(this.cboFundAddVend_SelectedIndexChanged);
            // 
            // cboProjAddVend
            // 
            this.cboProjAddVend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjAddVend.FormattingEnabled = true;
            this.cboProjAddVend.Location = new System.Drawing.Point(39, 79);
            this.cboProjAddVend.Name = "cboProjAddVend";
            this.cboProjAddVend.Size = new System.Drawing.Size(94, 29);
            this.cboProjAddVend.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.cboProjAddVend, "(default)");
            // 
            // lblCheck
            // 
            this.lblCheck.AutoSize = true;
            this.lblCheck.Location = new System.Drawing.Point(135, 111);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(52, 21);
            this.lblCheck.TabIndex = 15;
            this.lblCheck.Text = "Check";
            this.c1ThemeController1.SetTheme(this.lblCheck, "(default)");
            // 
            // txtVendName
            // 
            this.txtVendName.Location = new System.Drawing.Point(39, 180);
            this.txtVendName.MaxLength = 50;
            this.txtVendName.Name = "txtVendName";
            this.txtVendName.Size = new System.Drawing.Size(221, 29);
            this.txtVendName.TabIndex = 13;
            this.c1ThemeController1.SetTheme(this.txtVendName, "(default)");
            // 
            // btnCancelAddVendor
            // 
            this.btnCancelAddVendor.Location = new System.Drawing.Point(39, 217);
            this.btnCancelAddVendor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancelAddVendor.Name = "btnCancelAddVendor";
            this.btnCancelAddVendor.Size = new System.Drawing.Size(100, 33);
            this.btnCancelAddVendor.TabIndex = 12;
            this.btnCancelAddVendor.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancelAddVendor, "(default)");
            this.btnCancelAddVendor.UseVisualStyleBackColor = true;
            this.btnCancelAddVendor.Click += new System.EventHandler(this.btnCancelAddVendor_Click);
            // 
            // btnSaveAddVendor
            // 
            this.btnSaveAddVendor.Location = new System.Drawing.Point(147, 217);
            this.btnSaveAddVendor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSaveAddVendor.Name = "btnSaveAddVendor";
            this.btnSaveAddVendor.Size = new System.Drawing.Size(113, 33);
            this.btnSaveAddVendor.TabIndex = 11;
            this.btnSaveAddVendor.Text = "Save";
            this.c1ThemeController1.SetTheme(this.btnSaveAddVendor, "(default)");
            this.btnSaveAddVendor.UseVisualStyleBackColor = true;
            this.btnSaveAddVendor.Click += new System.EventHandler(this.btnSaveAddVendor_Click);
            // 
            // lblVendInfoAddVend
            // 
            this.lblVendInfoAddVend.AutoSize = true;
            this.lblVendInfoAddVend.Location = new System.Drawing.Point(35, 156);
            this.lblVendInfoAddVend.Name = "lblVendInfoAddVend";
            this.lblVendInfoAddVend.Size = new System.Drawing.Size(60, 21);
            this.lblVendInfoAddVend.TabIndex = 9;
            this.lblVendInfoAddVend.Text = "Vendor";
            this.c1ThemeController1.SetTheme(this.lblVendInfoAddVend, "(default)");
            // 
            // lblEncumInfoAddVend
            // 
            this.lblEncumInfoAddVend.AutoSize = true;
            this.lblEncumInfoAddVend.Location = new System.Drawing.Point(135, 58);
            this.lblEncumInfoAddVend.Name = "lblEncumInfoAddVend";
            this.lblEncumInfoAddVend.Size = new System.Drawing.Size(104, 21);
            this.lblEncumInfoAddVend.TabIndex = 7;
            this.lblEncumInfoAddVend.Text = "Encumbrance";
            this.c1ThemeController1.SetTheme(this.lblEncumInfoAddVend, "(default)");
            // 
            // lblProjectInfoAddVend
            // 
            this.lblProjectInfoAddVend.AutoSize = true;
            this.lblProjectInfoAddVend.Location = new System.Drawing.Point(35, 58);
            this.lblProjectInfoAddVend.Name = "lblProjectInfoAddVend";
            this.lblProjectInfoAddVend.Size = new System.Drawing.Size(58, 21);
            this.lblProjectInfoAddVend.TabIndex = 6;
            this.lblProjectInfoAddVend.Text = "Project";
            this.c1ThemeController1.SetTheme(this.lblProjectInfoAddVend, "(default)");
            // 
            // lblFundInfoAddVend
            // 
            this.lblFundInfoAddVend.AutoSize = true;
            this.lblFundInfoAddVend.Location = new System.Drawing.Point(135, 6);
            this.lblFundInfoAddVend.Name = "lblFundInfoAddVend";
            this.lblFundInfoAddVend.Size = new System.Drawing.Size(45, 21);
            this.lblFundInfoAddVend.TabIndex = 8;
            this.lblFundInfoAddVend.Text = "Fund";
            this.c1ThemeController1.SetTheme(this.lblFundInfoAddVend, "(default)");
            // 
            // lblProjInfoAddVend
            // 
            this.lblProjInfoAddVend.AutoSize = true;
            this.lblProjInfoAddVend.Location = new System.Drawing.Point(35, 6);
            this.lblProjInfoAddVend.Name = "lblProjInfoAddVend";
            this.lblProjInfoAddVend.Size = new System.Drawing.Size(40, 21);
            this.lblProjInfoAddVend.TabIndex = 5;
            this.lblProjInfoAddVend.Text = "Year";
            this.c1ThemeController1.SetTheme(this.lblProjInfoAddVend, "(default)");
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(601, 523);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(291, 35);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete Selected Rule";
            this.c1ThemeController1.SetTheme(this.btnDelete, "(default)");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(302, 523);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(291, 35);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // AddEditDeleteMultiUseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 572);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pnlAddVendor);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gridAddEdit);
            this.Controls.Add(this.btnPrint);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AddEditDeleteMultiUseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Federal Report Vendor Rules";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.AddEditDeleteMultiUseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddEdit)).EndInit();
            this.pnlAddVendor.ResumeLayout(false);
            this.pnlAddVendor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridAddEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlAddVendor;
        private System.Windows.Forms.Button btnCancelAddVendor;
        private System.Windows.Forms.Button btnSaveAddVendor;
        private System.Windows.Forms.Label lblVendInfoAddVend;
        private System.Windows.Forms.Label lblFundInfoAddVend;
        private System.Windows.Forms.Label lblEncumInfoAddVend;
        private System.Windows.Forms.Label lblProjectInfoAddVend;
        private System.Windows.Forms.Label lblProjInfoAddVend;
        private System.Windows.Forms.ComboBox cboYearAddVend;
        private System.Windows.Forms.ComboBox cboEncAddVend;
        private System.Windows.Forms.ComboBox cboFundAddVend;
        private System.Windows.Forms.ComboBox cboProjAddVend;
        private System.Windows.Forms.Button btnDelete;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.TextBox txtVendName;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cboCheck;
        private System.Windows.Forms.Label lblCheck;
    }
}
