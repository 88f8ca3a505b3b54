using System;
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;

namespace TrendsAccountsPayableSetup.Forms {
	public partial class FrmBankInfo : Form {
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBankInfo));
			this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
			this.txtAddLine2 = new System.Windows.Forms.TextBox();
			this.cboState = new System.Windows.Forms.ComboBox();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.txtAddLine1 = new System.Windows.Forms.TextBox();
			this.lblBankName = new System.Windows.Forms.Label();
			this.lblAddr1 = new System.Windows.Forms.Label();
			this.lblAddr2 = new System.Windows.Forms.Label();
			this.lblCity = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.lblZipInfo = new System.Windows.Forms.Label();
			this.lblPhoneTab0 = new System.Windows.Forms.Label();
			this.cboBankName = new System.Windows.Forms.ComboBox();
			this.txtPOC = new System.Windows.Forms.TextBox();
			this.lblPOC = new System.Windows.Forms.Label();
			this.txtRoutingNumber = new System.Windows.Forms.TextBox();
			this.lblRoutingNumber = new System.Windows.Forms.Label();
			this.gbAccounts = new System.Windows.Forms.GroupBox();
			this.flxAccounts = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.btnDeleteAccount = new System.Windows.Forms.Button();
			this.btnEditAccount = new System.Windows.Forms.Button();
			this.btnAddAccount = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.txtBankAddEdit = new System.Windows.Forms.TextBox();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.txtZipExtra = new System.Windows.Forms.TextBox();
			this.txtZip = new System.Windows.Forms.TextBox();
			this.gbAccounts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxAccounts)).BeginInit();
			this.SuspendLayout();
			//
			//txtAddLine2
			//
			this.txtAddLine2.AcceptsReturn = true;
			this.txtAddLine2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtAddLine2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtAddLine2.Location = new System.Drawing.Point(13, 151);
			this.txtAddLine2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtAddLine2.MaxLength = 30;
			this.txtAddLine2.Name = "txtAddLine2";
			this.txtAddLine2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtAddLine2.Size = new System.Drawing.Size(397, 29);
			this.txtAddLine2.TabIndex = 3;
			this.c1ThemeController1.SetTheme(this.txtAddLine2, "(default)");
			//
			//cboState
			//
			this.cboState.Cursor = System.Windows.Forms.Cursors.Default;
			this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboState.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.cboState.Location = new System.Drawing.Point(216, 204);
			this.cboState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboState.Name = "cboState";
			this.cboState.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboState.Size = new System.Drawing.Size(194, 29);
			this.cboState.TabIndex = 5;
			this.c1ThemeController1.SetTheme(this.cboState, "(default)");
			//
			//txtCity
			//
			this.txtCity.AcceptsReturn = true;
			this.txtCity.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCity.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtCity.Location = new System.Drawing.Point(13, 204);
			this.txtCity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtCity.MaxLength = 30;
			this.txtCity.Name = "txtCity";
			this.txtCity.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCity.Size = new System.Drawing.Size(194, 29);
			this.txtCity.TabIndex = 4;
			this.c1ThemeController1.SetTheme(this.txtCity, "(default)");
			//
			//txtAddLine1
			//
			this.txtAddLine1.AcceptsReturn = true;
			this.txtAddLine1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtAddLine1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtAddLine1.Location = new System.Drawing.Point(13, 98);
			this.txtAddLine1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtAddLine1.MaxLength = 30;
			this.txtAddLine1.Name = "txtAddLine1";
			this.txtAddLine1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtAddLine1.Size = new System.Drawing.Size(397, 29);
			this.txtAddLine1.TabIndex = 2;
			this.c1ThemeController1.SetTheme(this.txtAddLine1, "(default)");
			//
			//lblBankName
			//
			this.lblBankName.AutoSize = true;
			this.lblBankName.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblBankName.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblBankName.Location = new System.Drawing.Point(9, 16);
			this.lblBankName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblBankName.Name = "lblBankName";
			this.lblBankName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblBankName.Size = new System.Drawing.Size(96, 21);
			this.lblBankName.TabIndex = 105;
			this.lblBankName.Text = "Bank Name:";
			this.c1ThemeController1.SetTheme(this.lblBankName, "(default)");
			//
			//lblAddr1
			//
			this.lblAddr1.AutoSize = true;
			this.lblAddr1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblAddr1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblAddr1.Location = new System.Drawing.Point(9, 76);
			this.lblAddr1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAddr1.Name = "lblAddr1";
			this.lblAddr1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblAddr1.Size = new System.Drawing.Size(115, 21);
			this.lblAddr1.TabIndex = 107;
			this.lblAddr1.Text = "Address Line 1:";
			this.c1ThemeController1.SetTheme(this.lblAddr1, "(default)");
			//
			//lblAddr2
			//
			this.lblAddr2.AutoSize = true;
			this.lblAddr2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblAddr2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblAddr2.Location = new System.Drawing.Point(9, 131);
			this.lblAddr2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAddr2.Name = "lblAddr2";
			this.lblAddr2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblAddr2.Size = new System.Drawing.Size(115, 21);
			this.lblAddr2.TabIndex = 109;
			this.lblAddr2.Text = "Address Line 2:";
			this.c1ThemeController1.SetTheme(this.lblAddr2, "(default)");
			//
			//lblCity
			//
			this.lblCity.AutoSize = true;
			this.lblCity.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCity.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblCity.Location = new System.Drawing.Point(9, 181);
			this.lblCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCity.Name = "lblCity";
			this.lblCity.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCity.Size = new System.Drawing.Size(40, 21);
			this.lblCity.TabIndex = 111;
			this.lblCity.Text = "City:";
			this.c1ThemeController1.SetTheme(this.lblCity, "(default)");
			//
			//lblState
			//
			this.lblState.AutoSize = true;
			this.lblState.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblState.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblState.Location = new System.Drawing.Point(212, 181);
			this.lblState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblState.Name = "lblState";
			this.lblState.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblState.Size = new System.Drawing.Size(47, 21);
			this.lblState.TabIndex = 115;
			this.lblState.Text = "State:";
			this.c1ThemeController1.SetTheme(this.lblState, "(default)");
			//
			//lblZipInfo
			//
			this.lblZipInfo.AutoSize = true;
			this.lblZipInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblZipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblZipInfo.Location = new System.Drawing.Point(9, 240);
			this.lblZipInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblZipInfo.Name = "lblZipInfo";
			this.lblZipInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblZipInfo.Size = new System.Drawing.Size(75, 21);
			this.lblZipInfo.TabIndex = 116;
			this.lblZipInfo.Text = "Zip Code:";
			this.c1ThemeController1.SetTheme(this.lblZipInfo, "(default)");
			//
			//lblPhoneTab0
			//
			this.lblPhoneTab0.AutoSize = true;
			this.lblPhoneTab0.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPhoneTab0.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblPhoneTab0.Location = new System.Drawing.Point(212, 239);
			this.lblPhoneTab0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPhoneTab0.Name = "lblPhoneTab0";
			this.lblPhoneTab0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPhoneTab0.Size = new System.Drawing.Size(57, 21);
			this.lblPhoneTab0.TabIndex = 120;
			this.lblPhoneTab0.Text = "Phone:";
			this.c1ThemeController1.SetTheme(this.lblPhoneTab0, "(default)");
			//
			//cboBankName
			//
			this.cboBankName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboBankName.FormattingEnabled = true;
			this.cboBankName.Location = new System.Drawing.Point(13, 41);
			this.cboBankName.Name = "cboBankName";
			this.cboBankName.Size = new System.Drawing.Size(397, 29);
			this.cboBankName.TabIndex = 124;
			this.c1ThemeController1.SetTheme(this.cboBankName, "(default)");
			this.cboBankName.SelectedIndexChanged += new System.EventHandler(this.cboBankName_SelectedIndexChanged);
			//
			//txtPOC
			//
			this.txtPOC.AcceptsReturn = true;
			this.txtPOC.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPOC.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtPOC.Location = new System.Drawing.Point(13, 322);
			this.txtPOC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtPOC.MaxLength = 25;
			this.txtPOC.Name = "txtPOC";
			this.txtPOC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPOC.Size = new System.Drawing.Size(397, 29);
			this.txtPOC.TabIndex = 9;
			this.c1ThemeController1.SetTheme(this.txtPOC, "(default)");
			//
			//lblPOC
			//
			this.lblPOC.AutoSize = true;
			this.lblPOC.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPOC.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblPOC.Location = new System.Drawing.Point(9, 300);
			this.lblPOC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPOC.Name = "lblPOC";
			this.lblPOC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPOC.Size = new System.Drawing.Size(123, 21);
			this.lblPOC.TabIndex = 125;
			this.lblPOC.Text = "Point of Contact:";
			this.c1ThemeController1.SetTheme(this.lblPOC, "(default)");
			//
			//txtRoutingNumber
			//
			this.txtRoutingNumber.AcceptsReturn = true;
			this.txtRoutingNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtRoutingNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtRoutingNumber.Location = new System.Drawing.Point(429, 41);
			this.txtRoutingNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtRoutingNumber.MaxLength = 9;
			this.txtRoutingNumber.Name = "txtRoutingNumber";
			this.txtRoutingNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtRoutingNumber.Size = new System.Drawing.Size(146, 29);
			this.txtRoutingNumber.TabIndex = 10;
			this.txtRoutingNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.txtRoutingNumber, "(default)");
			//
			//lblRoutingNumber
			//
			this.lblRoutingNumber.AutoSize = true;
			this.lblRoutingNumber.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblRoutingNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblRoutingNumber.Location = new System.Drawing.Point(425, 18);
			this.lblRoutingNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRoutingNumber.Name = "lblRoutingNumber";
			this.lblRoutingNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblRoutingNumber.Size = new System.Drawing.Size(137, 21);
			this.lblRoutingNumber.TabIndex = 127;
			this.lblRoutingNumber.Text = "Routing Number:";
			this.c1ThemeController1.SetTheme(this.lblRoutingNumber, "(default)");
			//
			//gbAccounts
			//
			this.gbAccounts.Controls.Add(this.flxAccounts);
			this.gbAccounts.Controls.Add(this.btnDeleteAccount);
			this.gbAccounts.Controls.Add(this.btnEditAccount);
			this.gbAccounts.Controls.Add(this.btnAddAccount);
			this.gbAccounts.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.gbAccounts.Location = new System.Drawing.Point(429, 89);
			this.gbAccounts.Name = "gbAccounts";
			this.gbAccounts.Size = new System.Drawing.Size(460, 324);
			this.gbAccounts.TabIndex = 129;
			this.gbAccounts.TabStop = false;
			this.gbAccounts.Text = "Account Number(s) All Banks";
			this.c1ThemeController1.SetTheme(this.gbAccounts, "(default)");
			//
			//flxAccounts
			//
			this.flxAccounts.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxAccounts.AllowEditing = false;
			this.flxAccounts.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
			this.flxAccounts.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.flxAccounts.ColumnInfo = "10,1,0,0,0,-1,Columns:";
			this.flxAccounts.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.flxAccounts.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.flxAccounts.Location = new System.Drawing.Point(7, 29);
			this.flxAccounts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.flxAccounts.Name = "flxAccounts";
			this.flxAccounts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flxAccounts.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.flxAccounts.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
			this.flxAccounts.Size = new System.Drawing.Size(446, 246);
			this.flxAccounts.TabIndex = 136;
			this.c1ThemeController1.SetTheme(this.flxAccounts, "(default)");
			this.flxAccounts.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.flxAccounts_AfterSelChange);
			//
			//btnDeleteAccount
			//
			this.btnDeleteAccount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnDeleteAccount.Location = new System.Drawing.Point(345, 282);
			this.btnDeleteAccount.Name = "btnDeleteAccount";
			this.btnDeleteAccount.Size = new System.Drawing.Size(108, 33);
			this.btnDeleteAccount.TabIndex = 135;
			this.btnDeleteAccount.Text = "Delete";
			this.c1ThemeController1.SetTheme(this.btnDeleteAccount, "(default)");
			this.btnDeleteAccount.UseVisualStyleBackColor = true;
			this.btnDeleteAccount.Click += new System.EventHandler(this.btnDeleteAccount_Click);
			//
			//btnEditAccount
			//
			this.btnEditAccount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnEditAccount.Location = new System.Drawing.Point(125, 282);
			this.btnEditAccount.Name = "btnEditAccount";
			this.btnEditAccount.Size = new System.Drawing.Size(108, 33);
			this.btnEditAccount.TabIndex = 134;
			this.btnEditAccount.Text = "Edit";
			this.c1ThemeController1.SetTheme(this.btnEditAccount, "(default)");
			this.btnEditAccount.UseVisualStyleBackColor = true;
			this.btnEditAccount.Click += new System.EventHandler(this.btnEditAccount_Click);
			//
			//btnAddAccount
			//
			this.btnAddAccount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnAddAccount.Location = new System.Drawing.Point(6, 282);
			this.btnAddAccount.Name = "btnAddAccount";
			this.btnAddAccount.Size = new System.Drawing.Size(108, 33);
			this.btnAddAccount.TabIndex = 133;
			this.btnAddAccount.Text = "Add";
			this.c1ThemeController1.SetTheme(this.btnAddAccount, "(default)");
			this.btnAddAccount.UseVisualStyleBackColor = true;
			this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
			//
			//btnAdd
			//
			this.btnAdd.Location = new System.Drawing.Point(13, 380);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(124, 33);
			this.btnAdd.TabIndex = 11;
			this.btnAdd.Text = "Add";
			this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			//
			//btnEdit
			//
			this.btnEdit.Location = new System.Drawing.Point(143, 380);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(124, 33);
			this.btnEdit.TabIndex = 131;
			this.btnEdit.Text = "Edit";
			this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			//
			//btnExit
			//
			this.btnExit.Location = new System.Drawing.Point(286, 380);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(124, 33);
			this.btnExit.TabIndex = 132;
			this.btnExit.Text = "Exit";
			this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			//
			//txtBankAddEdit
			//
			this.txtBankAddEdit.AcceptsReturn = true;
			this.txtBankAddEdit.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtBankAddEdit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtBankAddEdit.Location = new System.Drawing.Point(13, 41);
			this.txtBankAddEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtBankAddEdit.MaxLength = 40;
			this.txtBankAddEdit.Name = "txtBankAddEdit";
			this.txtBankAddEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtBankAddEdit.Size = new System.Drawing.Size(397, 29);
			this.txtBankAddEdit.TabIndex = 1;
			this.c1ThemeController1.SetTheme(this.txtBankAddEdit, "(default)");
			this.txtBankAddEdit.Visible = false;
			//
			//txtPhone
			//
			this.txtPhone.Location = new System.Drawing.Point(216, 263);
			this.txtPhone.MaxLength = 25;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(194, 29);
			this.txtPhone.TabIndex = 8;
			this.c1ThemeController1.SetTheme(this.txtPhone, "(default)");
			//
			//txtZipExtra
			//
			this.txtZipExtra.Location = new System.Drawing.Point(90, 263);
			this.txtZipExtra.MaxLength = 4;
			this.txtZipExtra.Name = "txtZipExtra";
			this.txtZipExtra.Size = new System.Drawing.Size(45, 29);
			this.txtZipExtra.TabIndex = 7;
			this.txtZipExtra.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.txtZipExtra, "(default)");
			//
			//txtZip
			//
			this.txtZip.Location = new System.Drawing.Point(13, 263);
			this.txtZip.MaxLength = 5;
			this.txtZip.Name = "txtZip";
			this.txtZip.Size = new System.Drawing.Size(71, 29);
			this.txtZip.TabIndex = 6;
			this.txtZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.txtZip, "(default)");
			//
			//FrmBankInfo
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(901, 421);
			this.Controls.Add(this.txtZipExtra);
			this.Controls.Add(this.txtZip);
			this.Controls.Add(this.txtPhone);
			this.Controls.Add(this.txtBankAddEdit);
			this.Controls.Add(this.txtRoutingNumber);
			this.Controls.Add(this.txtPOC);
			this.Controls.Add(this.txtAddLine2);
			this.Controls.Add(this.cboState);
			this.Controls.Add(this.txtCity);
			this.Controls.Add(this.txtAddLine1);
			this.Controls.Add(this.cboBankName);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.gbAccounts);
			this.Controls.Add(this.lblRoutingNumber);
			this.Controls.Add(this.lblPOC);
			this.Controls.Add(this.lblBankName);
			this.Controls.Add(this.lblAddr1);
			this.Controls.Add(this.lblAddr2);
			this.Controls.Add(this.lblCity);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.lblZipInfo);
			this.Controls.Add(this.lblPhoneTab0);
			this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "FrmBankInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bank Information";
			this.c1ThemeController1.SetTheme(this, "(default)");
			this.Load += new System.EventHandler(this.FrmBankInfo_Load);
			this.gbAccounts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.flxAccounts)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
		public System.Windows.Forms.TextBox txtAddLine2;
		public System.Windows.Forms.ComboBox cboState;
		public System.Windows.Forms.TextBox txtCity;
		public System.Windows.Forms.TextBox txtAddLine1;
		public System.Windows.Forms.Label lblBankName;
		public System.Windows.Forms.Label lblAddr1;
		public System.Windows.Forms.Label lblAddr2;
		public System.Windows.Forms.Label lblCity;
		public System.Windows.Forms.Label lblState;
		public System.Windows.Forms.Label lblZipInfo;
		public System.Windows.Forms.Label lblPhoneTab0;
		private System.Windows.Forms.ComboBox cboBankName;
		public System.Windows.Forms.TextBox txtPOC;
		public System.Windows.Forms.Label lblPOC;
		public System.Windows.Forms.TextBox txtRoutingNumber;
		public System.Windows.Forms.Label lblRoutingNumber;
		private System.Windows.Forms.GroupBox gbAccounts;
		private System.Windows.Forms.Button btnDeleteAccount;
		private System.Windows.Forms.Button btnEditAccount;
		private System.Windows.Forms.Button btnAddAccount;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnExit;
		private C1FlexGrid flxAccounts;
		public System.Windows.Forms.TextBox txtBankAddEdit;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.TextBox txtZipExtra;
		private System.Windows.Forms.TextBox txtZip;
	}
}
