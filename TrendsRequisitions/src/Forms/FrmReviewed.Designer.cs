namespace TrendsRequisitions.Forms
{
    partial class FrmReviewed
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReviewed));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.grpRequests = new System.Windows.Forms.GroupBox();
            this.GridInfo = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridRequest = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkStatAll = new System.Windows.Forms.CheckBox();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkStatPending = new System.Windows.Forms.CheckBox();
            this.chkStatHold = new System.Windows.Forms.CheckBox();
            this.chkStatConvert = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRequest)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.Strip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRequests
            // 
            this.grpRequests.Controls.Add(this.GridInfo);
            this.grpRequests.Controls.Add(this.GridRequest);
            this.grpRequests.Location = new System.Drawing.Point(12, 12);
            this.grpRequests.Name = "grpRequests";
            this.grpRequests.Size = new System.Drawing.Size(740, 630);
            this.grpRequests.TabIndex = 79;
            this.grpRequests.TabStop = false;
            this.grpRequests.Text = "Requisitions For Reviewer: ";
            this.c1ThemeController1.SetTheme(this.grpRequests, "(default)");
            // 
            // GridInfo
            // 
            this.GridInfo.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.GridInfo.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.GridInfo.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridInfo.ExtendLastCol = true;
            this.GridInfo.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridInfo.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridInfo.Location = new System.Drawing.Point(6, 372);
            this.GridInfo.Name = "GridInfo";
            this.GridInfo.Size = new System.Drawing.Size(728, 250);
            this.GridInfo.TabIndex = 75;
            this.c1ThemeController1.SetTheme(this.GridInfo, "(default)");
            // 
            // GridRequest
            // 
            this.GridRequest.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.GridRequest.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridRequest.ExtendLastCol = true;
            this.GridRequest.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridRequest.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridRequest.Location = new System.Drawing.Point(6, 28);
            this.GridRequest.Name = "GridRequest";
            this.GridRequest.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridRequest.Size = new System.Drawing.Size(728, 338);
            this.GridRequest.TabIndex = 74;
            this.c1ThemeController1.SetTheme(this.GridRequest, "(default)");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkStatAll);
            this.groupBox1.Controls.Add(this.cboFund);
            this.groupBox1.Controls.Add(this.cboFisyr);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkStatPending);
            this.groupBox1.Controls.Add(this.chkStatHold);
            this.groupBox1.Controls.Add(this.chkStatConvert);
            this.groupBox1.Location = new System.Drawing.Point(759, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(275, 297);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Options";
            this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
            // 
            // chkStatAll
            // 
            this.chkStatAll.AutoSize = true;
            this.chkStatAll.Checked = true;
            this.chkStatAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatAll.Location = new System.Drawing.Point(28, 40);
            this.chkStatAll.Name = "chkStatAll";
            this.chkStatAll.Size = new System.Drawing.Size(47, 25);
            this.chkStatAll.TabIndex = 19;
            this.chkStatAll.Text = "All";
            this.c1ThemeController1.SetTheme(this.chkStatAll, "(default)");
            this.chkStatAll.UseVisualStyleBackColor = true;
            this.chkStatAll.CheckedChanged += new System.EventHandler(this.chkHandle_CheckedChanged);
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(28, 200);
            this.cboFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(234, 28);
            this.cboFund.TabIndex = 14;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(28, 140);
            this.cboFisyr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(85, 28);
            this.cboFisyr.TabIndex = 16;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 176);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 21);
            this.label3.TabIndex = 18;
            this.label3.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 21);
            this.label1.TabIndex = 17;
            this.label1.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // chkStatPending
            // 
            this.chkStatPending.AutoSize = true;
            this.chkStatPending.Checked = true;
            this.chkStatPending.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatPending.Location = new System.Drawing.Point(146, 40);
            this.chkStatPending.Name = "chkStatPending";
            this.chkStatPending.Size = new System.Drawing.Size(85, 25);
            this.chkStatPending.TabIndex = 12;
            this.chkStatPending.Text = "Pending";
            this.c1ThemeController1.SetTheme(this.chkStatPending, "(default)");
            this.chkStatPending.UseVisualStyleBackColor = true;
            this.chkStatPending.CheckedChanged += new System.EventHandler(this.chkHandle_CheckedChanged);
            // 
            // chkStatHold
            // 
            this.chkStatHold.AutoSize = true;
            this.chkStatHold.Checked = true;
            this.chkStatHold.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatHold.Location = new System.Drawing.Point(146, 71);
            this.chkStatHold.Name = "chkStatHold";
            this.chkStatHold.Size = new System.Drawing.Size(87, 25);
            this.chkStatHold.TabIndex = 11;
            this.chkStatHold.Text = "On Hold";
            this.c1ThemeController1.SetTheme(this.chkStatHold, "(default)");
            this.chkStatHold.UseVisualStyleBackColor = true;
            this.chkStatHold.CheckedChanged += new System.EventHandler(this.chkHandle_CheckedChanged);
            // 
            // chkStatConvert
            // 
            this.chkStatConvert.AutoSize = true;
            this.chkStatConvert.Checked = true;
            this.chkStatConvert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatConvert.Location = new System.Drawing.Point(28, 71);
            this.chkStatConvert.Name = "chkStatConvert";
            this.chkStatConvert.Size = new System.Drawing.Size(101, 25);
            this.chkStatConvert.TabIndex = 10;
            this.chkStatConvert.Text = "Converted";
            this.c1ThemeController1.SetTheme(this.chkStatConvert, "(default)");
            this.chkStatConvert.UseVisualStyleBackColor = true;
            this.chkStatConvert.CheckedChanged += new System.EventHandler(this.chkHandle_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(847, 515);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(162, 41);
            this.btnCancel.TabIndex = 81;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(847, 445);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(162, 41);
            this.btnPrint.TabIndex = 83;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "Print";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6});
            this.Strip1.Location = new System.Drawing.Point(0, 650);
            this.Strip1.Name = "Strip1";
            this.Strip1.Size = new System.Drawing.Size(1039, 26);
            this.Strip1.TabIndex = 84;
            this.Strip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(200, 21);
            this.toolStripStatusLabel1.Text = "Poor Tom";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(120, 21);
            this.toolStripStatusLabel2.Text = "Black Dog";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(120, 21);
            this.toolStripStatusLabel3.Text = "Kashmir";
            this.toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(120, 21);
            this.toolStripStatusLabel4.Text = "Ramble On";
            this.toolStripStatusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.AutoSize = false;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(404, 21);
            this.toolStripStatusLabel5.Spring = true;
            this.toolStripStatusLabel5.Text = "Carouselambra";
            this.toolStripStatusLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.AutoSize = false;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(60, 21);
            // 
            // FrmReviewed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 676);
            this.Controls.Add(this.Strip1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpRequests);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmReviewed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Requisition By Reviewer";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmStatus_Load);
            this.grpRequests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRequest)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.GroupBox grpRequests;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkStatPending;
        private System.Windows.Forms.CheckBox chkStatHold;
        private System.Windows.Forms.CheckBox chkStatConvert;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.StatusStrip Strip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridRequest;
        private System.Windows.Forms.CheckBox chkStatAll;
        private C1.Win.C1FlexGrid.C1FlexGrid GridInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
    }
}
