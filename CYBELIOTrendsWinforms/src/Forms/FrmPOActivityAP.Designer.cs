namespace CYBELIO.Trends.Winforms.Forms
{
    partial class FrmPOActivityAP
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOActivityAP));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblPendingTotal = new System.Windows.Forms.Label();
            this.lblEndingBalance = new System.Windows.Forms.Label();
            this.lblExpenseTotal = new System.Windows.Forms.Label();
            this.lblEncumberedTotal = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblPending = new System.Windows.Forms.Label();
            this.lblExpense = new System.Windows.Forms.Label();
            this.lblEncumbered = new System.Windows.Forms.Label();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtIssued = new System.Windows.Forms.TextBox();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.GridEncumbrance = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridWork = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncumbrance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(14, 533);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(167, 38);
            this.btnOk.TabIndex = 0;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnOk, "(default)");
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(903, 533);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(167, 38);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "&Print Activity";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblPendingTotal
            // 
            this.lblPendingTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPendingTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingTotal.Location = new System.Drawing.Point(599, 540);
            this.lblPendingTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPendingTotal.Name = "lblPendingTotal";
            this.lblPendingTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPendingTotal.Size = new System.Drawing.Size(130, 30);
            this.lblPendingTotal.TabIndex = 62;
            this.lblPendingTotal.Text = "$0.00";
            this.lblPendingTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblPendingTotal, "(default)");
            // 
            // lblEndingBalance
            // 
            this.lblEndingBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEndingBalance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndingBalance.Location = new System.Drawing.Point(763, 540);
            this.lblEndingBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndingBalance.Name = "lblEndingBalance";
            this.lblEndingBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEndingBalance.Size = new System.Drawing.Size(130, 30);
            this.lblEndingBalance.TabIndex = 61;
            this.lblEndingBalance.Text = "$0.00";
            this.lblEndingBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblEndingBalance, "(default)");
            // 
            // lblExpenseTotal
            // 
            this.lblExpenseTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblExpenseTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpenseTotal.Location = new System.Drawing.Point(411, 540);
            this.lblExpenseTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpenseTotal.Name = "lblExpenseTotal";
            this.lblExpenseTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblExpenseTotal.Size = new System.Drawing.Size(130, 30);
            this.lblExpenseTotal.TabIndex = 60;
            this.lblExpenseTotal.Text = "$0.00";
            this.lblExpenseTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblExpenseTotal, "(default)");
            // 
            // lblEncumberedTotal
            // 
            this.lblEncumberedTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEncumberedTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncumberedTotal.Location = new System.Drawing.Point(229, 540);
            this.lblEncumberedTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEncumberedTotal.Name = "lblEncumberedTotal";
            this.lblEncumberedTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEncumberedTotal.Size = new System.Drawing.Size(130, 30);
            this.lblEncumberedTotal.TabIndex = 59;
            this.lblEncumberedTotal.Text = "$0.00";
            this.lblEncumberedTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblEncumberedTotal, "(default)");
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(763, 512);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(70, 21);
            this.lblBalance.TabIndex = 66;
            this.lblBalance.Text = "Balance:";
            this.c1ThemeController1.SetTheme(this.lblBalance, "(default)");
            // 
            // lblPending
            // 
            this.lblPending.AutoSize = true;
            this.lblPending.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPending.Location = new System.Drawing.Point(599, 512);
            this.lblPending.Name = "lblPending";
            this.lblPending.Size = new System.Drawing.Size(73, 21);
            this.lblPending.TabIndex = 65;
            this.lblPending.Text = "Pending:";
            this.c1ThemeController1.SetTheme(this.lblPending, "(default)");
            // 
            // lblExpense
            // 
            this.lblExpense.AutoSize = true;
            this.lblExpense.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpense.Location = new System.Drawing.Point(415, 512);
            this.lblExpense.Name = "lblExpense";
            this.lblExpense.Size = new System.Drawing.Size(57, 21);
            this.lblExpense.TabIndex = 64;
            this.lblExpense.Text = "Spent:";
            this.c1ThemeController1.SetTheme(this.lblExpense, "(default)");
            // 
            // lblEncumbered
            // 
            this.lblEncumbered.AutoSize = true;
            this.lblEncumbered.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncumbered.Location = new System.Drawing.Point(229, 512);
            this.lblEncumbered.Name = "lblEncumbered";
            this.lblEncumbered.Size = new System.Drawing.Size(106, 21);
            this.lblEncumbered.TabIndex = 63;
            this.lblEncumbered.Text = "Encumbered:";
            this.c1ThemeController1.SetTheme(this.lblEncumbered, "(default)");
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.Enabled = false;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(103, 34);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(78, 28);
            this.cboFund.TabIndex = 116;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.Enabled = false;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(14, 34);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(78, 28);
            this.cboFisyr.TabIndex = 115;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.Location = new System.Drawing.Point(99, 8);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(50, 21);
            this.lblFund.TabIndex = 117;
            this.lblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(10, 8);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(46, 21);
            this.lblYear.TabIndex = 118;
            this.lblYear.Text = "Year:";
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // txtIssued
            // 
            this.txtIssued.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIssued.Location = new System.Drawing.Point(277, 34);
            this.txtIssued.MaxLength = 5;
            this.txtIssued.Name = "txtIssued";
            this.txtIssued.ReadOnly = true;
            this.txtIssued.Size = new System.Drawing.Size(125, 20);
            this.txtIssued.TabIndex = 119;
            this.txtIssued.TabStop = false;
            this.txtIssued.Text = "May 22, 2022";
            this.c1ThemeController1.SetTheme(this.txtIssued, "(default)");
            // 
            // txtVendor
            // 
            this.txtVendor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVendor.Location = new System.Drawing.Point(408, 34);
            this.txtVendor.MaxLength = 5;
            this.txtVendor.Multiline = true;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.ReadOnly = true;
            this.txtVendor.Size = new System.Drawing.Size(321, 44);
            this.txtVendor.TabIndex = 120;
            this.txtVendor.TabStop = false;
            this.txtVendor.Text = "Vendor ";
            this.c1ThemeController1.SetTheme(this.txtVendor, "(default)");
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescription.Location = new System.Drawing.Point(735, 34);
            this.txtDescription.MaxLength = 5;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(335, 44);
            this.txtDescription.TabIndex = 121;
            this.txtDescription.TabStop = false;
            this.txtDescription.Text = "Description";
            this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumber.Location = new System.Drawing.Point(196, 34);
            this.txtNumber.MaxLength = 5;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.ReadOnly = true;
            this.txtNumber.Size = new System.Drawing.Size(75, 20);
            this.txtNumber.TabIndex = 122;
            this.txtNumber.TabStop = false;
            this.txtNumber.Text = "10001";
            this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(192, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 21);
            this.label1.TabIndex = 123;
            this.label1.Text = "Number:";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(275, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 21);
            this.label2.TabIndex = 124;
            this.label2.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(404, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 21);
            this.label3.TabIndex = 125;
            this.label3.Text = "Vendor:";
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(731, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 21);
            this.label4.TabIndex = 126;
            this.label4.Text = "General Description:";
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // GridEncumbrance
            // 
            this.GridEncumbrance.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridEncumbrance.AllowEditing = false;
            this.GridEncumbrance.AllowFiltering = true;
            this.GridEncumbrance.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.GridEncumbrance.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridEncumbrance.ExtendLastCol = true;
            this.GridEncumbrance.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridEncumbrance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridEncumbrance.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.GridEncumbrance.Location = new System.Drawing.Point(14, 85);
            this.GridEncumbrance.Margin = new System.Windows.Forms.Padding(4);
            this.GridEncumbrance.Name = "GridEncumbrance";
            this.GridEncumbrance.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridEncumbrance.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Always;
            this.GridEncumbrance.Size = new System.Drawing.Size(1058, 423);
            this.GridEncumbrance.TabIndex = 2;
            this.GridEncumbrance.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridEncumbrance, "(default)");
            this.GridEncumbrance.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.GridWrk_AfterSort);
            this.GridEncumbrance.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridEncumbrance_MouseEnterCell);
            // 
            // GridWork
            // 
            this.GridWork.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridWork.AllowEditing = false;
            this.GridWork.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.GridWork.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.GridWork.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.GridWork.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridWork.ExtendLastCol = true;
            this.GridWork.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridWork.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridWork.Location = new System.Drawing.Point(5000, 263);
            this.GridWork.Name = "GridWork";
            this.GridWork.Rows.Count = 10;
            this.GridWork.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridWork.Size = new System.Drawing.Size(224, 40);
            this.GridWork.TabIndex = 130;
            this.GridWork.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridWork, "(default)");
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
            // 
            // FrmPOActivityAP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 580);
            this.Controls.Add(this.GridWork);
            this.Controls.Add(this.GridEncumbrance);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtVendor);
            this.Controls.Add(this.txtIssued);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.cboFisyr);
            this.Controls.Add(this.lblFund);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblPendingTotal);
            this.Controls.Add(this.lblEndingBalance);
            this.Controls.Add(this.lblExpenseTotal);
            this.Controls.Add(this.lblEncumberedTotal);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblPending);
            this.Controls.Add(this.lblExpense);
            this.Controls.Add(this.lblEncumbered);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmPOActivityAP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Display All PO Activity";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncumbrance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridEncumbrance;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnPrint;
        public System.Windows.Forms.Label lblPendingTotal;
        public System.Windows.Forms.Label lblEndingBalance;
        public System.Windows.Forms.Label lblExpenseTotal;
        public System.Windows.Forms.Label lblEncumberedTotal;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblPending;
        private System.Windows.Forms.Label lblExpense;
        private System.Windows.Forms.Label lblEncumbered;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox txtIssued;
        private System.Windows.Forms.TextBox txtVendor;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private C1.Win.C1FlexGrid.C1FlexGrid GridWork;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
    }
}
