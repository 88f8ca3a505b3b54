namespace TrendsPurchaseOrdersAP.Forms
{
    partial class FrmSelectPrint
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectPrint));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.txtBegin = new System.Windows.Forms.TextBox();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.chkNonKickback = new System.Windows.Forms.CheckBox();
            this.chkNonKickbackOnly = new System.Windows.Forms.CheckBox();
            this.chkSendToBottom = new System.Windows.Forms.CheckBox();
            this.chkNoPreview = new System.Windows.Forms.CheckBox();
            this.BtnPreview = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.chkReducedSize = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkSingleDoc = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBegin
            // 
            this.txtBegin.Location = new System.Drawing.Point(321, 45);
            this.txtBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBegin.MaxLength = 5;
            this.txtBegin.Name = "txtBegin";
            this.txtBegin.Size = new System.Drawing.Size(85, 27);
            this.txtBegin.TabIndex = 0;
            this.txtBegin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtBegin, "(default)");
            this.txtBegin.Enter += new System.EventHandler(this.txtBegin_Enter);
            this.txtBegin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBegin_KeyUp);
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(416, 45);
            this.txtEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEnd.MaxLength = 5;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(85, 27);
            this.txtEnd.TabIndex = 1;
            this.txtEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtEnd, "(default)");
            this.txtEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBegin_KeyUp);
            // 
            // chkNonKickback
            // 
            this.chkNonKickback.AutoSize = true;
            this.chkNonKickback.Location = new System.Drawing.Point(21, 102);
            this.chkNonKickback.Name = "chkNonKickback";
            this.chkNonKickback.Size = new System.Drawing.Size(194, 24);
            this.chkNonKickback.TabIndex = 6;
            this.chkNonKickback.TabStop = false;
            this.chkNonKickback.Text = "Don't Print Non-Kickback";
            this.c1ThemeController1.SetTheme(this.chkNonKickback, "(default)");
            this.toolTip1.SetToolTip(this.chkNonKickback, "Turns off automatic printing of Non-Kickback on qualifying purchase orders.");
            this.chkNonKickback.UseVisualStyleBackColor = true;
            this.chkNonKickback.Click += new System.EventHandler(this.chkNonKickback_Click);
            // 
            // chkNonKickbackOnly
            // 
            this.chkNonKickbackOnly.AutoSize = true;
            this.chkNonKickbackOnly.Location = new System.Drawing.Point(21, 132);
            this.chkNonKickbackOnly.Name = "chkNonKickbackOnly";
            this.chkNonKickbackOnly.Size = new System.Drawing.Size(188, 24);
            this.chkNonKickbackOnly.TabIndex = 7;
            this.chkNonKickbackOnly.TabStop = false;
            this.chkNonKickbackOnly.Text = "Print Non-Kickback Only";
            this.c1ThemeController1.SetTheme(this.chkNonKickbackOnly, "(default)");
            this.chkNonKickbackOnly.UseVisualStyleBackColor = true;
            this.chkNonKickbackOnly.Click += new System.EventHandler(this.chkNonKickbackOnly_Click);
            // 
            // chkSendToBottom
            // 
            this.chkSendToBottom.AutoSize = true;
            this.chkSendToBottom.Location = new System.Drawing.Point(21, 162);
            this.chkSendToBottom.Name = "chkSendToBottom";
            this.chkSendToBottom.Size = new System.Drawing.Size(190, 24);
            this.chkSendToBottom.TabIndex = 8;
            this.chkSendToBottom.TabStop = false;
            this.chkSendToBottom.Text = "Add Send To On Bottom";
            this.c1ThemeController1.SetTheme(this.chkSendToBottom, "(default)");
            this.chkSendToBottom.UseVisualStyleBackColor = true;
            // 
            // chkNoPreview
            // 
            this.chkNoPreview.AutoSize = true;
            this.chkNoPreview.Location = new System.Drawing.Point(21, 192);
            this.chkNoPreview.Name = "chkNoPreview";
            this.chkNoPreview.Size = new System.Drawing.Size(217, 24);
            this.chkNoPreview.TabIndex = 9;
            this.chkNoPreview.TabStop = false;
            this.chkNoPreview.Text = "No Preview (send to default)";
            this.c1ThemeController1.SetTheme(this.chkNoPreview, "(default)");
            this.chkNoPreview.UseVisualStyleBackColor = true;
            this.chkNoPreview.CheckedChanged += new System.EventHandler(this.chkNoPreview_CheckedChanged);
            // 
            // BtnPreview
            // 
            this.BtnPreview.Location = new System.Drawing.Point(338, 140);
            this.BtnPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnPreview.Name = "BtnPreview";
            this.BtnPreview.Size = new System.Drawing.Size(138, 34);
            this.BtnPreview.TabIndex = 2;
            this.BtnPreview.Text = "Preview";
            this.c1ThemeController1.SetTheme(this.BtnPreview, "(default)");
            this.BtnPreview.UseVisualStyleBackColor = true;
            this.BtnPreview.Click += new System.EventHandler(this.BtnPreview_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(338, 203);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(138, 34);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.BtnCancel, "(default)");
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(105, 45);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(185, 28);
            this.cboFund.TabIndex = 5;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(21, 45);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(78, 28);
            this.cboFisyr.TabIndex = 4;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.Location = new System.Drawing.Point(101, 21);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(50, 21);
            this.lblFund.TabIndex = 11;
            this.lblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(17, 21);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(46, 21);
            this.lblYear.TabIndex = 10;
            this.lblYear.Text = "Year:";
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // chkReducedSize
            // 
            this.chkReducedSize.AutoSize = true;
            this.chkReducedSize.Location = new System.Drawing.Point(21, 222);
            this.chkReducedSize.Name = "chkReducedSize";
            this.chkReducedSize.Size = new System.Drawing.Size(117, 24);
            this.chkReducedSize.TabIndex = 14;
            this.chkReducedSize.TabStop = false;
            this.chkReducedSize.Text = "Reduced Size";
            this.c1ThemeController1.SetTheme(this.chkReducedSize, "(default)");
            this.toolTip1.SetToolTip(this.chkReducedSize, " Prints purchase order with smaller font and dimensions ");
            this.chkReducedSize.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(317, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 21);
            this.label4.TabIndex = 105;
            this.label4.Text = "Starting:";
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(412, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 21);
            this.label3.TabIndex = 104;
            this.label3.Text = "Ending:";
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // chkSingleDoc
            // 
            this.chkSingleDoc.AutoSize = true;
            this.chkSingleDoc.Location = new System.Drawing.Point(21, 252);
            this.chkSingleDoc.Name = "chkSingleDoc";
            this.chkSingleDoc.Size = new System.Drawing.Size(320, 24);
            this.chkSingleDoc.TabIndex = 106;
            this.chkSingleDoc.TabStop = false;
            this.chkSingleDoc.Text = "Single Document Printing(to default printer)";
            this.c1ThemeController1.SetTheme(this.chkSingleDoc, "(default)");
            this.toolTip1.SetToolTip(this.chkSingleDoc, " Auto-prints purchase order to a single document ");
            this.chkSingleDoc.UseVisualStyleBackColor = true;
            this.chkSingleDoc.CheckedChanged += new System.EventHandler(this.chkSingleDoc_CheckedChanged);
            // 
            // FrmSelectPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 294);
            this.Controls.Add(this.chkSingleDoc);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.txtBegin);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.cboFisyr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkReducedSize);
            this.Controls.Add(this.lblFund);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnPreview);
            this.Controls.Add(this.chkNoPreview);
            this.Controls.Add(this.chkSendToBottom);
            this.Controls.Add(this.chkNonKickbackOnly);
            this.Controls.Add(this.chkNonKickback);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.Name = "FrmSelectPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Print Purchase Orders";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmSelectPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.TextBox txtBegin;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.CheckBox chkNonKickback;
        private System.Windows.Forms.CheckBox chkNonKickbackOnly;
        private System.Windows.Forms.CheckBox chkSendToBottom;
        private System.Windows.Forms.CheckBox chkNoPreview;
        private System.Windows.Forms.Button BtnPreview;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.CheckBox chkReducedSize;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkSingleDoc;
    }
}
