namespace TrendsReqConvert.Forms
{
    partial class FrmRequisitionStatus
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRequisitionStatus));
            c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            GridRequisitions = new C1.Win.C1FlexGrid.C1FlexGrid();
            cboFund = new System.Windows.Forms.ComboBox();
            cboFisyr = new System.Windows.Forms.ComboBox();
            lblFund = new System.Windows.Forms.Label();
            lblYear = new System.Windows.Forms.Label();
            cboApprovers = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cboStatus = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            groupHeader = new System.Windows.Forms.GroupBox();
            lstReviewers = new System.Windows.Forms.ListBox();
            txtVendor = new System.Windows.Forms.TextBox();
            txtSubmitter = new System.Windows.Forms.TextBox();
            txtRemarks = new System.Windows.Forms.TextBox();
            txtAttention = new System.Windows.Forms.TextBox();
            lblReviewers = new System.Windows.Forms.Label();
            lblSubmitter = new System.Windows.Forms.Label();
            lblVendor = new System.Windows.Forms.Label();
            lblRemarks = new System.Windows.Forms.Label();
            lblAttnTo = new System.Windows.Forms.Label();
            btnPrintGrid = new System.Windows.Forms.Button();
            btnPrint = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            lblTotalReqs = new System.Windows.Forms.Label();
            lblTotalReqCount = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)GridRequisitions).BeginInit();
            groupHeader.SuspendLayout();
            SuspendLayout();
            // 
            // GridRequisitions
            // 
            GridRequisitions.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            GridRequisitions.AllowEditing = false;
            GridRequisitions.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            GridRequisitions.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            GridRequisitions.ExtendLastCol = true;
            GridRequisitions.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            GridRequisitions.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            GridRequisitions.Location = new System.Drawing.Point(12, 72);
            GridRequisitions.Name = "GridRequisitions";
            GridRequisitions.Rows.Count = 1;
            GridRequisitions.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            GridRequisitions.Size = new System.Drawing.Size(790, 522);
            GridRequisitions.TabIndex = 4;
            c1ThemeController1.SetTheme(GridRequisitions, "(default)");
            GridRequisitions.RowColChange += GridRequisitions_RowColChange;
            // 
            // cboFund
            // 
            cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboFund.FormattingEnabled = true;
            cboFund.Location = new System.Drawing.Point(108, 37);
            cboFund.Name = "cboFund";
            cboFund.Size = new System.Drawing.Size(243, 29);
            cboFund.TabIndex = 1;
            c1ThemeController1.SetTheme(cboFund, "(default)");
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
            // 
            // cboFisyr
            // 
            cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboFisyr.FormattingEnabled = true;
            cboFisyr.Location = new System.Drawing.Point(14, 37);
            cboFisyr.Name = "cboFisyr";
            cboFisyr.Size = new System.Drawing.Size(87, 29);
            cboFisyr.TabIndex = 0;
            c1ThemeController1.SetTheme(cboFisyr, "(default)");
            cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;
            // 
            // lblFund
            // 
            lblFund.AutoSize = true;
            lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            lblFund.Location = new System.Drawing.Point(104, 10);
            lblFund.Name = "lblFund";
            lblFund.Size = new System.Drawing.Size(50, 21);
            lblFund.TabIndex = 74;
            lblFund.Text = "Fund:";
            c1ThemeController1.SetTheme(lblFund, "(default)");
            // 
            // lblYear
            // 
            lblYear.AutoSize = true;
            lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            lblYear.Location = new System.Drawing.Point(10, 10);
            lblYear.Name = "lblYear";
            lblYear.Size = new System.Drawing.Size(46, 21);
            lblYear.TabIndex = 75;
            lblYear.Text = "Year:";
            c1ThemeController1.SetTheme(lblYear, "(default)");
            // 
            // cboApprovers
            // 
            cboApprovers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboApprovers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboApprovers.FormattingEnabled = true;
            cboApprovers.Location = new System.Drawing.Point(404, 37);
            cboApprovers.Name = "cboApprovers";
            cboApprovers.Size = new System.Drawing.Size(258, 29);
            cboApprovers.TabIndex = 2;
            c1ThemeController1.SetTheme(cboApprovers, "(default)");
            cboApprovers.SelectedIndexChanged += cboApprovers_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(400, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(78, 21);
            label1.TabIndex = 77;
            label1.Text = "Approver:";
            c1ThemeController1.SetTheme(label1, "(default)");
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboStatus.FormattingEnabled = true;
            cboStatus.Location = new System.Drawing.Point(680, 37);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new System.Drawing.Size(122, 29);
            cboStatus.TabIndex = 3;
            c1ThemeController1.SetTheme(cboStatus, "(default)");
            cboStatus.SelectedIndexChanged += cboStatus_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(676, 11);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 21);
            label2.TabIndex = 79;
            label2.Text = "Status:";
            c1ThemeController1.SetTheme(label2, "(default)");
            // 
            // groupHeader
            // 
            groupHeader.Controls.Add(lstReviewers);
            groupHeader.Controls.Add(txtVendor);
            groupHeader.Controls.Add(txtSubmitter);
            groupHeader.Controls.Add(txtRemarks);
            groupHeader.Controls.Add(txtAttention);
            groupHeader.Controls.Add(lblReviewers);
            groupHeader.Controls.Add(lblSubmitter);
            groupHeader.Controls.Add(lblVendor);
            groupHeader.Controls.Add(lblRemarks);
            groupHeader.Controls.Add(lblAttnTo);
            groupHeader.Location = new System.Drawing.Point(820, 62);
            groupHeader.Name = "groupHeader";
            groupHeader.Size = new System.Drawing.Size(354, 453);
            groupHeader.TabIndex = 5;
            groupHeader.TabStop = false;
            c1ThemeController1.SetTheme(groupHeader, "(default)");
            // 
            // lstReviewers
            // 
            lstReviewers.FormattingEnabled = true;
            lstReviewers.ItemHeight = 21;
            lstReviewers.Location = new System.Drawing.Point(13, 350);
            lstReviewers.Name = "lstReviewers";
            lstReviewers.SelectionMode = System.Windows.Forms.SelectionMode.None;
            lstReviewers.Size = new System.Drawing.Size(329, 88);
            lstReviewers.TabIndex = 5;
            lstReviewers.TabStop = false;
            c1ThemeController1.SetTheme(lstReviewers, "(default)");
            // 
            // txtVendor
            // 
            txtVendor.Location = new System.Drawing.Point(13, 104);
            txtVendor.MaxLength = 125;
            txtVendor.Name = "txtVendor";
            txtVendor.ReadOnly = true;
            txtVendor.Size = new System.Drawing.Size(329, 29);
            txtVendor.TabIndex = 2;
            txtVendor.TabStop = false;
            txtVendor.Text = "Vendor";
            c1ThemeController1.SetTheme(txtVendor, "(default)");
            // 
            // txtSubmitter
            // 
            txtSubmitter.Location = new System.Drawing.Point(13, 48);
            txtSubmitter.MaxLength = 125;
            txtSubmitter.Name = "txtSubmitter";
            txtSubmitter.ReadOnly = true;
            txtSubmitter.Size = new System.Drawing.Size(329, 29);
            txtSubmitter.TabIndex = 1;
            txtSubmitter.TabStop = false;
            txtSubmitter.Text = "Submitted by:";
            c1ThemeController1.SetTheme(txtSubmitter, "(default)");
            // 
            // txtRemarks
            // 
            txtRemarks.Location = new System.Drawing.Point(13, 225);
            txtRemarks.MaxLength = 125;
            txtRemarks.Multiline = true;
            txtRemarks.Name = "txtRemarks";
            txtRemarks.ReadOnly = true;
            txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtRemarks.Size = new System.Drawing.Size(329, 89);
            txtRemarks.TabIndex = 4;
            txtRemarks.TabStop = false;
            txtRemarks.Text = "Remarks";
            c1ThemeController1.SetTheme(txtRemarks, "(default)");
            // 
            // txtAttention
            // 
            txtAttention.Location = new System.Drawing.Point(13, 164);
            txtAttention.MaxLength = 125;
            txtAttention.Name = "txtAttention";
            txtAttention.ReadOnly = true;
            txtAttention.Size = new System.Drawing.Size(329, 29);
            txtAttention.TabIndex = 3;
            txtAttention.TabStop = false;
            txtAttention.Text = "Attention To:";
            c1ThemeController1.SetTheme(txtAttention, "(default)");
            // 
            // lblReviewers
            // 
            lblReviewers.AutoSize = true;
            lblReviewers.Location = new System.Drawing.Point(12, 325);
            lblReviewers.Name = "lblReviewers";
            lblReviewers.Size = new System.Drawing.Size(151, 21);
            lblReviewers.TabIndex = 117;
            lblReviewers.Text = "Assigned Reviewers:";
            c1ThemeController1.SetTheme(lblReviewers, "(default)");
            // 
            // lblSubmitter
            // 
            lblSubmitter.AutoSize = true;
            lblSubmitter.Location = new System.Drawing.Point(12, 24);
            lblSubmitter.Name = "lblSubmitter";
            lblSubmitter.Size = new System.Drawing.Size(106, 21);
            lblSubmitter.TabIndex = 78;
            lblSubmitter.Text = "Submitted by:";
            c1ThemeController1.SetTheme(lblSubmitter, "(default)");
            // 
            // lblVendor
            // 
            lblVendor.AutoSize = true;
            lblVendor.Location = new System.Drawing.Point(11, 80);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new System.Drawing.Size(63, 21);
            lblVendor.TabIndex = 75;
            lblVendor.Text = "Vendor:";
            c1ThemeController1.SetTheme(lblVendor, "(default)");
            // 
            // lblRemarks
            // 
            lblRemarks.AutoSize = true;
            lblRemarks.Location = new System.Drawing.Point(11, 201);
            lblRemarks.Name = "lblRemarks";
            lblRemarks.Size = new System.Drawing.Size(74, 21);
            lblRemarks.TabIndex = 89;
            lblRemarks.Text = "Remarks:";
            c1ThemeController1.SetTheme(lblRemarks, "(default)");
            // 
            // lblAttnTo
            // 
            lblAttnTo.AutoSize = true;
            lblAttnTo.Location = new System.Drawing.Point(12, 140);
            lblAttnTo.Name = "lblAttnTo";
            lblAttnTo.Size = new System.Drawing.Size(96, 21);
            lblAttnTo.TabIndex = 86;
            lblAttnTo.Text = "Attention To:";
            c1ThemeController1.SetTheme(lblAttnTo, "(default)");
            // 
            // btnPrintGrid
            // 
            btnPrintGrid.Location = new System.Drawing.Point(944, 547);
            btnPrintGrid.Name = "btnPrintGrid";
            btnPrintGrid.Size = new System.Drawing.Size(107, 38);
            btnPrintGrid.TabIndex = 7;
            btnPrintGrid.TabStop = false;
            btnPrintGrid.Text = "Print Grid";
            c1ThemeController1.SetTheme(btnPrintGrid, "(default)");
            toolTip1.SetToolTip(btnPrintGrid, " Print contents of grid ");
            btnPrintGrid.UseVisualStyleBackColor = true;
            btnPrintGrid.Click += btnPrintGrid_Click;
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(820, 547);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(107, 38);
            btnPrint.TabIndex = 6;
            btnPrint.TabStop = false;
            btnPrint.Text = "Print";
            c1ThemeController1.SetTheme(btnPrint, "(default)");
            toolTip1.SetToolTip(btnPrint, " Print Requisition ");
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnExit
            // 
            btnExit.Location = new System.Drawing.Point(1067, 547);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(107, 38);
            btnExit.TabIndex = 8;
            btnExit.Text = "Exit";
            c1ThemeController1.SetTheme(btnExit, "(default)");
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // lblTotalReqs
            // 
            lblTotalReqs.AutoSize = true;
            lblTotalReqs.Location = new System.Drawing.Point(12, 612);
            lblTotalReqs.Name = "lblTotalReqs";
            lblTotalReqs.Size = new System.Drawing.Size(134, 21);
            lblTotalReqs.TabIndex = 96;
            lblTotalReqs.Text = "Total Requisitions:";
            c1ThemeController1.SetTheme(lblTotalReqs, "(default)");
            // 
            // lblTotalReqCount
            // 
            lblTotalReqCount.AutoSize = true;
            lblTotalReqCount.Location = new System.Drawing.Point(152, 612);
            lblTotalReqCount.Name = "lblTotalReqCount";
            lblTotalReqCount.Size = new System.Drawing.Size(19, 21);
            lblTotalReqCount.TabIndex = 97;
            lblTotalReqCount.Text = "0";
            c1ThemeController1.SetTheme(lblTotalReqCount, "(default)");
            // 
            // FrmRequisitionStatus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1184, 661);
            Controls.Add(cboStatus);
            Controls.Add(cboApprovers);
            Controls.Add(cboFund);
            Controls.Add(cboFisyr);
            Controls.Add(lblTotalReqCount);
            Controls.Add(lblTotalReqs);
            Controls.Add(btnExit);
            Controls.Add(btnPrint);
            Controls.Add(btnPrintGrid);
            Controls.Add(groupHeader);
            Controls.Add(GridRequisitions);
            Controls.Add(lblFund);
            Controls.Add(lblYear);
            Controls.Add(label2);
            Controls.Add(label1);
            Font = new System.Drawing.Font("Segoe UI", 11.25F);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "FrmRequisitionStatus";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = " View By Requisition Status";
            c1ThemeController1.SetTheme(this, "(default)");
            Load += FrmRequisitionStatus_Load;
            ((System.ComponentModel.ISupportInitialize)GridRequisitions).EndInit();
            groupHeader.ResumeLayout(false);
            groupHeader.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Collections.Generic.List<CYBELIO.Winforms.ControlItem> l_ControlList = new System.Collections.Generic.List<CYBELIO.Winforms.ControlItem>();
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridRequisitions;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox cboApprovers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupHeader;
        private System.Windows.Forms.TextBox txtVendor;
        private System.Windows.Forms.TextBox txtSubmitter;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblSubmitter;
        private System.Windows.Forms.TextBox txtAttention;
        private System.Windows.Forms.Label lblVendor;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.Label lblAttnTo;
        private System.Windows.Forms.Button btnPrintGrid;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblReviewers;
        private System.Windows.Forms.ListBox lstReviewers;
        private System.Windows.Forms.Label lblTotalReqs;
        private System.Windows.Forms.Label lblTotalReqCount;
    }
}
