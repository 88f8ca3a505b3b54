namespace TrendsPayrollAuthorization.Forms
{
    partial class AddNewBlanketForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewBlanketForm));
            this.lblPOInfo = new System.Windows.Forms.Label();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.lblFundInfo = new System.Windows.Forms.Label();
            this.cboPO = new System.Windows.Forms.ComboBox();
            this.cboRet = new System.Windows.Forms.ComboBox();
            this.lblRetType = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDisplayBlankets = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.lblPODate = new System.Windows.Forms.Label();
            this.lblSalary = new System.Windows.Forms.Label();
            this.txtSalary = new System.Windows.Forms.TextBox();
            this.dpBlanket = new C1.Win.C1Input.C1DateEdit();
            this.flxPreview = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.txtInsurance = new System.Windows.Forms.TextBox();
            this.lblHealthInsurance = new System.Windows.Forms.Label();
            this.lblTip = new System.Windows.Forms.Label();
            this.vendorControl1 = new CYBELIO.Winforms.Controls.VendorSelect.VendorControl();
            this.accountControl1 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
            this.lblTipInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dpBlanket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPOInfo
            // 
            this.lblPOInfo.AutoSize = true;
            this.lblPOInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOInfo.Location = new System.Drawing.Point(21, 94);
            this.lblPOInfo.Name = "lblPOInfo";
            this.lblPOInfo.Size = new System.Drawing.Size(104, 21);
            this.lblPOInfo.TabIndex = 13;
            this.lblPOInfo.Text = "PO Number:";
            this.c1ThemeController1.SetTheme(this.lblPOInfo, "(default)");
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(25, 38);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(257, 29);
            this.cboFund.TabIndex = 10;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // lblFundInfo
            // 
            this.lblFundInfo.AutoSize = true;
            this.lblFundInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundInfo.Location = new System.Drawing.Point(21, 14);
            this.lblFundInfo.Name = "lblFundInfo";
            this.lblFundInfo.Size = new System.Drawing.Size(102, 21);
            this.lblFundInfo.TabIndex = 8;
            this.lblFundInfo.Text = "Select Fund:";
            this.c1ThemeController1.SetTheme(this.lblFundInfo, "(default)");
            // 
            // cboPO
            // 
            this.cboPO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPO.FormatString = "#####";
            this.cboPO.FormattingEnabled = true;
            this.cboPO.Location = new System.Drawing.Point(25, 116);
            this.cboPO.MaxLength = 5;
            this.cboPO.Name = "cboPO";
            this.cboPO.Size = new System.Drawing.Size(100, 29);
            this.cboPO.TabIndex = 18;
            this.c1ThemeController1.SetTheme(this.cboPO, "(default)");
            this.cboPO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPO_KeyPress);
            this.cboPO.Leave += new System.EventHandler(this.cboPO_Leave);
            // 
            // cboRet
            // 
            this.cboRet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboRet.FormattingEnabled = true;
            this.cboRet.Items.AddRange(new object[] {
            "None",
            "District Paid Teacher Retirement",
            "Reduced Teacher Retirement",
            "Z Retirement"});
            this.cboRet.Location = new System.Drawing.Point(307, 38);
            this.cboRet.Name = "cboRet";
            this.cboRet.Size = new System.Drawing.Size(257, 29);
            this.cboRet.TabIndex = 20;
            this.c1ThemeController1.SetTheme(this.cboRet, "(default)");
            // 
            // lblRetType
            // 
            this.lblRetType.AutoSize = true;
            this.lblRetType.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetType.Location = new System.Drawing.Point(303, 14);
            this.lblRetType.Name = "lblRetType";
            this.lblRetType.Size = new System.Drawing.Size(189, 21);
            this.lblRetType.TabIndex = 19;
            this.lblRetType.Text = "Select Retirement Type:";
            this.c1ThemeController1.SetTheme(this.lblRetType, "(default)");
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(387, 291);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(177, 32);
            this.btnAdd.TabIndex = 26;
            this.btnAdd.Text = "Next";
            this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDisplayBlankets
            // 
            this.btnDisplayBlankets.Location = new System.Drawing.Point(25, 291);
            this.btnDisplayBlankets.Name = "btnDisplayBlankets";
            this.btnDisplayBlankets.Size = new System.Drawing.Size(168, 32);
            this.btnDisplayBlankets.TabIndex = 27;
            this.btnDisplayBlankets.Text = "Display All Blankets";
            this.c1ThemeController1.SetTheme(this.btnDisplayBlankets, "(default)");
            this.btnDisplayBlankets.UseVisualStyleBackColor = true;
            this.btnDisplayBlankets.Click += new System.EventHandler(this.btnDisplayBlankets_Click);
            // 
            // lblPODate
            // 
            this.lblPODate.AutoSize = true;
            this.lblPODate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPODate.Location = new System.Drawing.Point(136, 94);
            this.lblPODate.Name = "lblPODate";
            this.lblPODate.Size = new System.Drawing.Size(76, 21);
            this.lblPODate.TabIndex = 29;
            this.lblPODate.Text = "PO Date:";
            this.c1ThemeController1.SetTheme(this.lblPODate, "(default)");
            // 
            // lblSalary
            // 
            this.lblSalary.AutoSize = true;
            this.lblSalary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalary.Location = new System.Drawing.Point(303, 96);
            this.lblSalary.Name = "lblSalary";
            this.lblSalary.Size = new System.Drawing.Size(62, 21);
            this.lblSalary.TabIndex = 30;
            this.lblSalary.Text = "Salary:";
            this.c1ThemeController1.SetTheme(this.lblSalary, "(default)");
            // 
            // txtSalary
            // 
            this.txtSalary.Location = new System.Drawing.Point(307, 118);
            this.txtSalary.MaxLength = 14;
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.Size = new System.Drawing.Size(124, 29);
            this.txtSalary.TabIndex = 31;
            this.txtSalary.Text = "0.00";
            this.txtSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtSalary, "(default)");
            // 
            // dpBlanket
            // 
            this.dpBlanket.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.dpBlanket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dpBlanket.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dpBlanket.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dpBlanket.CustomFormat = "MMM/dd/yyyy";
            this.dpBlanket.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpBlanket.GapHeight = 0;
            this.dpBlanket.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dpBlanket.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dpBlanket.Location = new System.Drawing.Point(140, 118);
            this.dpBlanket.MaxLength = 15;
            this.dpBlanket.Name = "dpBlanket";
            this.dpBlanket.Size = new System.Drawing.Size(152, 27);
            this.dpBlanket.TabIndex = 32;
            this.dpBlanket.Tag = null;
            this.dpBlanket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dpBlanket, "(default)");
            this.dpBlanket.Value = new System.DateTime(0L);
            this.dpBlanket.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // flxPreview
            // 
            this.flxPreview.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxPreview.AllowEditing = false;
            this.flxPreview.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Caption:\"Description\";}\t1{Caption:\"Amount\";}\t2{Caption:\"Code\";}\t";
            this.flxPreview.ExtendLastCol = true;
            this.flxPreview.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxPreview.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxPreview.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.flxPreview.Location = new System.Drawing.Point(632, 1);
            this.flxPreview.Name = "flxPreview";
            this.flxPreview.Size = new System.Drawing.Size(592, 282);
            this.flxPreview.TabIndex = 33;
            this.c1ThemeController1.SetTheme(this.flxPreview, "(default)");
            this.flxPreview.Visible = false;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Location = new System.Drawing.Point(204, 291);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(177, 32);
            this.btnPrevious.TabIndex = 34;
            this.btnPrevious.Text = "Previous";
            this.c1ThemeController1.SetTheme(this.btnPrevious, "(default)");
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // txtInsurance
            // 
            this.txtInsurance.Location = new System.Drawing.Point(440, 118);
            this.txtInsurance.MaxLength = 14;
            this.txtInsurance.Name = "txtInsurance";
            this.txtInsurance.Size = new System.Drawing.Size(124, 29);
            this.txtInsurance.TabIndex = 36;
            this.txtInsurance.Text = "0.00";
            this.txtInsurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtInsurance, "(default)");
            // 
            // lblHealthInsurance
            // 
            this.lblHealthInsurance.AutoSize = true;
            this.lblHealthInsurance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHealthInsurance.Location = new System.Drawing.Point(436, 96);
            this.lblHealthInsurance.Name = "lblHealthInsurance";
            this.lblHealthInsurance.Size = new System.Drawing.Size(88, 21);
            this.lblHealthInsurance.TabIndex = 35;
            this.lblHealthInsurance.Text = "Insurance:";
            this.c1ThemeController1.SetTheme(this.lblHealthInsurance, "(default)");
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.Location = new System.Drawing.Point(52, 338);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(502, 20);
            this.lblTip.TabIndex = 37;
            this.lblTip.Text = "Adding Insurance is optional. If you leave it at 0 it won't add a line for it.";
            this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
            // 
            // vendorControl1
            // 
            this.vendorControl1.AllowArchived = false;
            this.vendorControl1.AllowEditVendor = true;
            this.vendorControl1.BackColor = System.Drawing.Color.Transparent;
            this.vendorControl1.Caret = 0;
            this.vendorControl1.Expanded = false;
            this.vendorControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vendorControl1.Location = new System.Drawing.Point(25, 168);
            this.vendorControl1.Margin = new System.Windows.Forms.Padding(4);
            this.vendorControl1.MinimumSize = new System.Drawing.Size(200, 30);
            this.vendorControl1.Name = "vendorControl1";
            this.vendorControl1.Size = new System.Drawing.Size(539, 30);
            this.vendorControl1.TabIndex = 15;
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
            // 
            // accountControl1
            // 
            this.accountControl1.Allow100Object = false;
            this.accountControl1.Allow200Object = false;
            this.accountControl1.AllowAPObject = true;
            this.accountControl1.AllowAppropriated = false;
            this.accountControl1.AllowArchived = false;
            this.accountControl1.AllowBudgetScreen = true;
            this.accountControl1.AllowClearing = false;
            this.accountControl1.AllowNewAccounts = false;
            this.accountControl1.AutoSize = true;
            this.accountControl1.BudgetBalanceVisible = false;
            this.accountControl1.Description = "";
            this.accountControl1.Dimension1 = "3";
            this.accountControl1.Dimension2 = "11";
            this.accountControl1.Dimension3 = "";
            this.accountControl1.Dimension4 = "";
            this.accountControl1.Dimension5 = "";
            this.accountControl1.Dimension6 = "";
            this.accountControl1.Dimension7 = "";
            this.accountControl1.Dimension8 = "";
            this.accountControl1.Dimension9 = "";
            this.accountControl1.FiscalYear = 2023;
            this.accountControl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountControl1.Fund = 11;
            this.accountControl1.Location = new System.Drawing.Point(20, 217);
            this.accountControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.accountControl1.MinimumSize = new System.Drawing.Size(548, 0);
            this.accountControl1.Name = "accountControl1";
            this.accountControl1.Size = new System.Drawing.Size(556, 67);
            this.accountControl1.TabIndex = 24;
            this.c1ThemeController1.SetTheme(this.accountControl1, "(default)");
            // 
            // lblTipInfo
            // 
            this.lblTipInfo.AutoSize = true;
            this.lblTipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblTipInfo.Location = new System.Drawing.Point(8, 338);
            this.lblTipInfo.Name = "lblTipInfo";
            this.lblTipInfo.Size = new System.Drawing.Size(38, 21);
            this.lblTipInfo.TabIndex = 38;
            this.lblTipInfo.Text = "Tip:";
            // 
            // AddNewBlanketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 367);
            this.Controls.Add(this.flxPreview);
            this.Controls.Add(this.vendorControl1);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblTipInfo);
            this.Controls.Add(this.txtInsurance);
            this.Controls.Add(this.lblHealthInsurance);
            this.Controls.Add(this.dpBlanket);
            this.Controls.Add(this.txtSalary);
            this.Controls.Add(this.cboRet);
            this.Controls.Add(this.cboPO);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblSalary);
            this.Controls.Add(this.lblPODate);
            this.Controls.Add(this.btnDisplayBlankets);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.accountControl1);
            this.Controls.Add(this.lblRetType);
            this.Controls.Add(this.lblPOInfo);
            this.Controls.Add(this.lblFundInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AddNewBlanketForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blanket Payroll Purchase Orders";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.AddNewBlanketForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dpBlanket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPOInfo;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.Label lblFundInfo;
        private CYBELIO.Winforms.Controls.VendorSelect.VendorControl vendorControl1;
        private System.Windows.Forms.ComboBox cboPO;
        private System.Windows.Forms.ComboBox cboRet;
        private System.Windows.Forms.Label lblRetType;
        private CYBELIO.Winforms.Controls.AccountCode.AccountControl accountControl1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDisplayBlankets;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label lblPODate;
        private System.Windows.Forms.Label lblSalary;
        private System.Windows.Forms.TextBox txtSalary;
        private C1.Win.C1Input.C1DateEdit dpBlanket;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPreview;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.TextBox txtInsurance;
        private System.Windows.Forms.Label lblHealthInsurance;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblTipInfo;
    }
}
