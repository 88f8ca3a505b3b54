namespace TrendsAccountsPayableSetup.Forms
{
    partial class FrmAccountFundsEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountFundsEdit));
            this.txtAccountNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.chkMakeDefault = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.flxFunds = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblAssignFunds = new System.Windows.Forms.Label();
            this.lblTip = new System.Windows.Forms.Label();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            ((System.ComponentModel.ISupportInitialize)(this.flxFunds)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.AcceptsReturn = true;
            this.txtAccountNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAccountNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountNumber.Location = new System.Drawing.Point(24, 42);
            this.txtAccountNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccountNumber.MaxLength = 17;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAccountNumber.Size = new System.Drawing.Size(200, 29);
            this.txtAccountNumber.TabIndex = 128;
            this.txtAccountNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtAccountNumber, "(default)");
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(20, 19);
            this.lblNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblNumber.Size = new System.Drawing.Size(140, 21);
            this.lblNumber.TabIndex = 129;
            this.lblNumber.Text = "Account Number:";
            this.c1ThemeController1.SetTheme(this.lblNumber, "(default)");
            // 
            // chkMakeDefault
            // 
            this.chkMakeDefault.Location = new System.Drawing.Point(23, 105);
            this.chkMakeDefault.Name = "chkMakeDefault";
            this.chkMakeDefault.Size = new System.Drawing.Size(171, 78);
            this.chkMakeDefault.TabIndex = 130;
            this.chkMakeDefault.Text = "Make this account the Default for Un-Assigned Funds";
            this.c1ThemeController1.SetTheme(this.chkMakeDefault, "(default)");
            this.chkMakeDefault.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(24, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(200, 33);
            this.btnCancel.TabIndex = 133;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(24, 216);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(200, 33);
            this.btnSave.TabIndex = 132;
            this.btnSave.Text = "Save";
            this.c1ThemeController1.SetTheme(this.btnSave, "(default)");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flxFunds
            // 
            this.flxFunds.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxFunds.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.flxFunds.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.flxFunds.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlig" +
    "n:CenterCenter;\";}\t";
            this.flxFunds.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxFunds.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxFunds.Location = new System.Drawing.Point(256, 42);
            this.flxFunds.Name = "flxFunds";
            this.flxFunds.Rows.Count = 9;
            this.flxFunds.Rows.Fixed = 0;
            this.flxFunds.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.flxFunds.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.flxFunds.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.AllRows;
            this.flxFunds.Size = new System.Drawing.Size(122, 246);
            this.flxFunds.TabIndex = 134;
            this.c1ThemeController1.SetTheme(this.flxFunds, "(default)");
            // 
            // lblAssignFunds
            // 
            this.lblAssignFunds.AutoSize = true;
            this.lblAssignFunds.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAssignFunds.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignFunds.Location = new System.Drawing.Point(252, 19);
            this.lblAssignFunds.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssignFunds.Name = "lblAssignFunds";
            this.lblAssignFunds.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAssignFunds.Size = new System.Drawing.Size(116, 21);
            this.lblAssignFunds.TabIndex = 135;
            this.lblAssignFunds.Text = "Select Fund(s):";
            this.c1ThemeController1.SetTheme(this.lblAssignFunds, "(default)");
            // 
            // lblTip
            // 
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.Location = new System.Drawing.Point(19, 301);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(359, 44);
            this.lblTip.TabIndex = 136;
            this.lblTip.Text = "A fund highlighted in red means it is currently assigned to another account number" +
    ".";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
            // 
            // FrmAccountFundsAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 354);
            this.Controls.Add(this.txtAccountNumber);
            this.Controls.Add(this.flxFunds);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblAssignFunds);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkMakeDefault);
            this.Controls.Add(this.lblNumber);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccountFundsAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Bank Account Number";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmAccountFundsAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxFunds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.TextBox txtAccountNumber;
        public System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.CheckBox chkMakeDefault;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private C1.Win.C1FlexGrid.C1FlexGrid flxFunds;
        public System.Windows.Forms.Label lblAssignFunds;
        private System.Windows.Forms.Label lblTip;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    }
}
