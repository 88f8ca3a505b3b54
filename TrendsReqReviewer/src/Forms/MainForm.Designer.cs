namespace TrendsReqReviewer.Forms
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.groupDetail = new System.Windows.Forms.GroupBox();
            this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.chkReviewed = new System.Windows.Forms.CheckBox();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnApprove = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkEmailEnabled = new System.Windows.Forms.CheckBox();
            this.lblSubmitterBalance = new System.Windows.Forms.Label();
            this.groupOptions = new System.Windows.Forms.GroupBox();
            this.txtSubmitterBalance = new System.Windows.Forms.TextBox();
            this.btnViewReviewerRequisitions = new System.Windows.Forms.Button();
            this.btnViewSubmittersBudget = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.GridRequisitions = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.cboShipping = new System.Windows.Forms.ComboBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.cboVendor = new System.Windows.Forms.ComboBox();
            this.cboApprover = new System.Windows.Forms.ComboBox();
            this.GridReviewer = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtRequisitionTotal = new System.Windows.Forms.TextBox();
            this.txtSubmitter = new System.Windows.Forms.TextBox();
            this.txtAttention = new System.Windows.Forms.TextBox();
            this.txtVendAttention = new System.Windows.Forms.TextBox();
            this.txtNoneAvailable = new System.Windows.Forms.TextBox();
            this.txtLockedBy = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.lblHdr3 = new System.Windows.Forms.Label();
            this.lblHdr2 = new System.Windows.Forms.Label();
            this.lblHdr1 = new System.Windows.Forms.Label();
            this.lblHdr6 = new System.Windows.Forms.Label();
            this.lblHdr7 = new System.Windows.Forms.Label();
            this.lblHdr5 = new System.Windows.Forms.Label();
            this.lblHdr4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblHdr10 = new System.Windows.Forms.Label();
            this.lblHdr9 = new System.Windows.Forms.Label();
            this.btnComments = new System.Windows.Forms.Button();
            this.mnuFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            this.groupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRequisitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReviewer)).BeginInit();
            this.SuspendLayout();
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(128, 35);
            this.cboFund.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(219, 29);
            this.cboFund.TabIndex = 1;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(11, 35);
            this.cboFisyr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(111, 29);
            this.cboFisyr.TabIndex = 0;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.Location = new System.Drawing.Point(124, 11);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(50, 21);
            this.lblFund.TabIndex = 65;
            this.lblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(7, 11);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(89, 21);
            this.lblYear.TabIndex = 66;
            this.lblYear.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // groupDetail
            // 
            this.groupDetail.Controls.Add(this.GridDetail);
            this.groupDetail.Location = new System.Drawing.Point(355, 365);
            this.groupDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupDetail.Name = "groupDetail";
            this.groupDetail.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupDetail.Size = new System.Drawing.Size(845, 273);
            this.groupDetail.TabIndex = 3;
            this.groupDetail.TabStop = false;
            this.groupDetail.Text = "Line Items";
            this.c1ThemeController1.SetTheme(this.groupDetail, "(default)");
            // 
            // GridDetail
            // 
            this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridDetail.AllowEditing = false;
            this.GridDetail.ColumnInfo = "12,1,0,0,0,-1,Columns:";
            this.GridDetail.ExtendLastCol = true;
            this.GridDetail.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridDetail.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridDetail.Location = new System.Drawing.Point(12, 28);
            this.GridDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Rows.Count = 1;
            this.GridDetail.Rows.MinSize = 25;
            this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridDetail.Size = new System.Drawing.Size(822, 233);
            this.GridDetail.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
            this.GridDetail.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetail_AfterResizeColumn);
            // 
            // chkReviewed
            // 
            this.chkReviewed.AutoSize = true;
            this.chkReviewed.Location = new System.Drawing.Point(52, 92);
            this.chkReviewed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkReviewed.Name = "chkReviewed";
            this.chkReviewed.Size = new System.Drawing.Size(181, 25);
            this.chkReviewed.TabIndex = 85;
            this.chkReviewed.Text = "Reviewed requisitions";
            this.c1ThemeController1.SetTheme(this.chkReviewed, "(default)");
            this.chkReviewed.UseVisualStyleBackColor = true;
            this.chkReviewed.Click += new System.EventHandler(this.chkReviewed_Click);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(690, 640);
            this.btnReject.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(159, 38);
            this.btnReject.TabIndex = 5;
            this.btnReject.Text = "&Reject";
            this.c1ThemeController1.SetTheme(this.btnReject, "(default)");
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.Location = new System.Drawing.Point(855, 640);
            this.btnApprove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(159, 38);
            this.btnApprove.TabIndex = 6;
            this.btnApprove.Text = "&Approve";
            this.c1ThemeController1.SetTheme(this.btnApprove, "(default)");
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1040, 640);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(159, 38);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkEmailEnabled
            // 
            this.chkEmailEnabled.AutoSize = true;
            this.chkEmailEnabled.Enabled = false;
            this.chkEmailEnabled.Location = new System.Drawing.Point(52, 122);
            this.chkEmailEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkEmailEnabled.Name = "chkEmailEnabled";
            this.chkEmailEnabled.Size = new System.Drawing.Size(126, 25);
            this.chkEmailEnabled.TabIndex = 91;
            this.chkEmailEnabled.Text = "Email enabled";
            this.c1ThemeController1.SetTheme(this.chkEmailEnabled, "(default)");
            this.chkEmailEnabled.UseVisualStyleBackColor = true;
            // 
            // lblSubmitterBalance
            // 
            this.lblSubmitterBalance.AutoSize = true;
            this.lblSubmitterBalance.Location = new System.Drawing.Point(48, 24);
            this.lblSubmitterBalance.Name = "lblSubmitterBalance";
            this.lblSubmitterBalance.Size = new System.Drawing.Size(139, 21);
            this.lblSubmitterBalance.TabIndex = 96;
            this.lblSubmitterBalance.Text = "Submitter Balance:";
            this.c1ThemeController1.SetTheme(this.lblSubmitterBalance, "(default)");
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.txtSubmitterBalance);
            this.groupOptions.Controls.Add(this.btnViewReviewerRequisitions);
            this.groupOptions.Controls.Add(this.btnViewSubmittersBudget);
            this.groupOptions.Controls.Add(this.chkReviewed);
            this.groupOptions.Controls.Add(this.chkEmailEnabled);
            this.groupOptions.Controls.Add(this.lblSubmitterBalance);
            this.groupOptions.Location = new System.Drawing.Point(11, 365);
            this.groupOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupOptions.Size = new System.Drawing.Size(336, 273);
            this.groupOptions.TabIndex = 4;
            this.groupOptions.TabStop = false;
            this.c1ThemeController1.SetTheme(this.groupOptions, "(default)");
            // 
            // txtSubmitterBalance
            // 
            this.txtSubmitterBalance.Location = new System.Drawing.Point(52, 50);
            this.txtSubmitterBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSubmitterBalance.MaxLength = 125;
            this.txtSubmitterBalance.Name = "txtSubmitterBalance";
            this.txtSubmitterBalance.ReadOnly = true;
            this.txtSubmitterBalance.Size = new System.Drawing.Size(192, 29);
            this.txtSubmitterBalance.TabIndex = 95;
            this.txtSubmitterBalance.TabStop = false;
            this.txtSubmitterBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtSubmitterBalance, "(default)");
            // 
            // btnViewReviewerRequisitions
            // 
            this.btnViewReviewerRequisitions.Location = new System.Drawing.Point(52, 204);
            this.btnViewReviewerRequisitions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnViewReviewerRequisitions.Name = "btnViewReviewerRequisitions";
            this.btnViewReviewerRequisitions.Size = new System.Drawing.Size(226, 31);
            this.btnViewReviewerRequisitions.TabIndex = 98;
            this.btnViewReviewerRequisitions.Text = "View Reviewer Requisitions";
            this.c1ThemeController1.SetTheme(this.btnViewReviewerRequisitions, "(default)");
            this.btnViewReviewerRequisitions.UseVisualStyleBackColor = true;
            this.btnViewReviewerRequisitions.Click += new System.EventHandler(this.btnViewReviewerRequisitions_Click);
            // 
            // btnViewSubmittersBudget
            // 
            this.btnViewSubmittersBudget.Location = new System.Drawing.Point(52, 166);
            this.btnViewSubmittersBudget.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnViewSubmittersBudget.Name = "btnViewSubmittersBudget";
            this.btnViewSubmittersBudget.Size = new System.Drawing.Size(226, 31);
            this.btnViewSubmittersBudget.TabIndex = 97;
            this.btnViewSubmittersBudget.Text = "&View Submitters Budget";
            this.c1ThemeController1.SetTheme(this.btnViewSubmittersBudget, "(default)");
            this.btnViewSubmittersBudget.UseVisualStyleBackColor = true;
            this.btnViewSubmittersBudget.Click += new System.EventHandler(this.btnViewSubmittersBudget_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(519, 640);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(159, 38);
            this.btnEdit.TabIndex = 94;
            this.btnEdit.Text = "&Edit";
            this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(354, 640);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(159, 38);
            this.btnPrint.TabIndex = 95;
            this.btnPrint.Text = "&Print";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // GridRequisitions
            // 
            this.GridRequisitions.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridRequisitions.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridRequisitions.ExtendLastCol = true;
            this.GridRequisitions.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridRequisitions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridRequisitions.Location = new System.Drawing.Point(11, 68);
            this.GridRequisitions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridRequisitions.Name = "GridRequisitions";
            this.GridRequisitions.Rows.Count = 1;
            this.GridRequisitions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridRequisitions.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridRequisitions.Size = new System.Drawing.Size(336, 293);
            this.GridRequisitions.TabIndex = 8;
            this.GridRequisitions.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridRequisitions, "(default)");
            this.GridRequisitions.RowColChange += new System.EventHandler(this.GridRequisitions_RowColChange);
            this.GridRequisitions.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridRequisitions_BeforeEdit);
            this.GridRequisitions.DoubleClick += new System.EventHandler(this.GridRequisitions_DoubleClick);
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(361, 272);
            this.txtComments.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtComments.MaxLength = 125;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ReadOnly = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(264, 89);
            this.txtComments.TabIndex = 112;
            this.txtComments.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtComments, "(default)");
            // 
            // cboShipping
            // 
            this.cboShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShipping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboShipping.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboShipping.FormattingEnabled = true;
            this.cboShipping.Location = new System.Drawing.Point(361, 96);
            this.cboShipping.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboShipping.Name = "cboShipping";
            this.cboShipping.Size = new System.Drawing.Size(264, 28);
            this.cboShipping.TabIndex = 99;
            this.cboShipping.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboShipping, "(default)");
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(361, 156);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDescription.MaxLength = 125;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(264, 89);
            this.txtDescription.TabIndex = 97;
            this.txtDescription.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
            // 
            // cboVendor
            // 
            this.cboVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVendor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVendor.FormattingEnabled = true;
            this.cboVendor.ItemHeight = 20;
            this.cboVendor.Location = new System.Drawing.Point(361, 36);
            this.cboVendor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboVendor.MaxDropDownItems = 4;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(264, 28);
            this.cboVendor.TabIndex = 96;
            this.cboVendor.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboVendor, "(default)");
            // 
            // cboApprover
            // 
            this.cboApprover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboApprover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboApprover.FormattingEnabled = true;
            this.cboApprover.Location = new System.Drawing.Point(920, 35);
            this.cboApprover.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboApprover.Name = "cboApprover";
            this.cboApprover.Size = new System.Drawing.Size(280, 29);
            this.cboApprover.TabIndex = 107;
            this.cboApprover.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboApprover, "(default)");
            // 
            // GridReviewer
            // 
            this.GridReviewer.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridReviewer.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridReviewer.ExtendLastCol = true;
            this.GridReviewer.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridReviewer.Location = new System.Drawing.Point(920, 95);
            this.GridReviewer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridReviewer.Name = "GridReviewer";
            this.GridReviewer.Rows.Count = 0;
            this.GridReviewer.Rows.Fixed = 0;
            this.GridReviewer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridReviewer.Size = new System.Drawing.Size(280, 266);
            this.GridReviewer.TabIndex = 98;
            this.GridReviewer.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridReviewer, "(default)");
            // 
            // txtRequisitionTotal
            // 
            this.txtRequisitionTotal.Location = new System.Drawing.Point(650, 36);
            this.txtRequisitionTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRequisitionTotal.MaxLength = 125;
            this.txtRequisitionTotal.Name = "txtRequisitionTotal";
            this.txtRequisitionTotal.ReadOnly = true;
            this.txtRequisitionTotal.Size = new System.Drawing.Size(251, 29);
            this.txtRequisitionTotal.TabIndex = 115;
            this.txtRequisitionTotal.TabStop = false;
            this.txtRequisitionTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtRequisitionTotal, "(default)");
            // 
            // txtSubmitter
            // 
            this.txtSubmitter.Location = new System.Drawing.Point(650, 156);
            this.txtSubmitter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSubmitter.MaxLength = 125;
            this.txtSubmitter.Name = "txtSubmitter";
            this.txtSubmitter.ReadOnly = true;
            this.txtSubmitter.Size = new System.Drawing.Size(252, 29);
            this.txtSubmitter.TabIndex = 113;
            this.txtSubmitter.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtSubmitter, "(default)");
            // 
            // txtAttention
            // 
            this.txtAttention.Location = new System.Drawing.Point(650, 96);
            this.txtAttention.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAttention.MaxLength = 125;
            this.txtAttention.Name = "txtAttention";
            this.txtAttention.ReadOnly = true;
            this.txtAttention.Size = new System.Drawing.Size(252, 29);
            this.txtAttention.TabIndex = 100;
            this.txtAttention.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtAttention, "(default)");
            // 
            // txtVendAttention
            // 
            this.txtVendAttention.Location = new System.Drawing.Point(650, 216);
            this.txtVendAttention.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtVendAttention.MaxLength = 125;
            this.txtVendAttention.Name = "txtVendAttention";
            this.txtVendAttention.ReadOnly = true;
            this.txtVendAttention.Size = new System.Drawing.Size(252, 29);
            this.txtVendAttention.TabIndex = 103;
            this.txtVendAttention.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtVendAttention, "(default)");
            // 
            // txtNoneAvailable
            // 
            this.txtNoneAvailable.Location = new System.Drawing.Point(649, 272);
            this.txtNoneAvailable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNoneAvailable.MaxLength = 125;
            this.txtNoneAvailable.Multiline = true;
            this.txtNoneAvailable.Name = "txtNoneAvailable";
            this.txtNoneAvailable.Size = new System.Drawing.Size(252, 60);
            this.txtNoneAvailable.TabIndex = 118;
            this.txtNoneAvailable.TabStop = false;
            this.txtNoneAvailable.Text = "No requisitions found for selected fiscal year and fund";
            this.c1ThemeController1.SetTheme(this.txtNoneAvailable, "(default)");
            // 
            // txtLockedBy
            // 
            this.txtLockedBy.Location = new System.Drawing.Point(650, 272);
            this.txtLockedBy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLockedBy.MaxLength = 125;
            this.txtLockedBy.Multiline = true;
            this.txtLockedBy.Name = "txtLockedBy";
            this.txtLockedBy.Size = new System.Drawing.Size(252, 60);
            this.txtLockedBy.TabIndex = 106;
            this.txtLockedBy.TabStop = false;
            this.txtLockedBy.Text = "Locked by: ";
            this.c1ThemeController1.SetTheme(this.txtLockedBy, "(default)");
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(357, 249);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(89, 21);
            this.lblComments.TabIndex = 114;
            this.lblComments.Text = "Comments:";
            this.c1ThemeController1.SetTheme(this.lblComments, "(default)");
            // 
            // lblHdr3
            // 
            this.lblHdr3.AutoSize = true;
            this.lblHdr3.Location = new System.Drawing.Point(357, 132);
            this.lblHdr3.Name = "lblHdr3";
            this.lblHdr3.Size = new System.Drawing.Size(92, 21);
            this.lblHdr3.TabIndex = 105;
            this.lblHdr3.Text = "Description:";
            this.c1ThemeController1.SetTheme(this.lblHdr3, "(default)");
            // 
            // lblHdr2
            // 
            this.lblHdr2.AutoSize = true;
            this.lblHdr2.Location = new System.Drawing.Point(357, 72);
            this.lblHdr2.Name = "lblHdr2";
            this.lblHdr2.Size = new System.Drawing.Size(75, 21);
            this.lblHdr2.TabIndex = 102;
            this.lblHdr2.Text = "Shipping:";
            this.c1ThemeController1.SetTheme(this.lblHdr2, "(default)");
            // 
            // lblHdr1
            // 
            this.lblHdr1.AutoSize = true;
            this.lblHdr1.Location = new System.Drawing.Point(357, 13);
            this.lblHdr1.Name = "lblHdr1";
            this.lblHdr1.Size = new System.Drawing.Size(63, 21);
            this.lblHdr1.TabIndex = 101;
            this.lblHdr1.Text = "Vendor:";
            this.c1ThemeController1.SetTheme(this.lblHdr1, "(default)");
            // 
            // lblHdr6
            // 
            this.lblHdr6.AutoSize = true;
            this.lblHdr6.Location = new System.Drawing.Point(646, 13);
            this.lblHdr6.Name = "lblHdr6";
            this.lblHdr6.Size = new System.Drawing.Size(127, 21);
            this.lblHdr6.TabIndex = 116;
            this.lblHdr6.Text = "Requisition Total:";
            this.c1ThemeController1.SetTheme(this.lblHdr6, "(default)");
            // 
            // lblHdr7
            // 
            this.lblHdr7.AutoSize = true;
            this.lblHdr7.Location = new System.Drawing.Point(646, 72);
            this.lblHdr7.Name = "lblHdr7";
            this.lblHdr7.Size = new System.Drawing.Size(96, 21);
            this.lblHdr7.TabIndex = 111;
            this.lblHdr7.Text = "Attention To:";
            this.c1ThemeController1.SetTheme(this.lblHdr7, "(default)");
            // 
            // lblHdr5
            // 
            this.lblHdr5.AutoSize = true;
            this.lblHdr5.Location = new System.Drawing.Point(646, 193);
            this.lblHdr5.Name = "lblHdr5";
            this.lblHdr5.Size = new System.Drawing.Size(150, 21);
            this.lblHdr5.TabIndex = 110;
            this.lblHdr5.Text = "Vendor Attention To:";
            this.c1ThemeController1.SetTheme(this.lblHdr5, "(default)");
            // 
            // lblHdr4
            // 
            this.lblHdr4.AutoSize = true;
            this.lblHdr4.Location = new System.Drawing.Point(646, 133);
            this.lblHdr4.Name = "lblHdr4";
            this.lblHdr4.Size = new System.Drawing.Size(106, 21);
            this.lblHdr4.TabIndex = 104;
            this.lblHdr4.Text = "Submitted by:";
            this.c1ThemeController1.SetTheme(this.lblHdr4, "(default)");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(1074, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 17);
            this.label16.TabIndex = 117;
            this.label16.Text = "(Mandatory in bold)";
            this.c1ThemeController1.SetTheme(this.label16, "(default)");
            // 
            // lblHdr10
            // 
            this.lblHdr10.AutoSize = true;
            this.lblHdr10.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdr10.Location = new System.Drawing.Point(916, 72);
            this.lblHdr10.Name = "lblHdr10";
            this.lblHdr10.Size = new System.Drawing.Size(88, 21);
            this.lblHdr10.TabIndex = 109;
            this.lblHdr10.Text = "Reviewers:";
            this.c1ThemeController1.SetTheme(this.lblHdr10, "(default)");
            // 
            // lblHdr9
            // 
            this.lblHdr9.AutoSize = true;
            this.lblHdr9.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdr9.Location = new System.Drawing.Point(916, 11);
            this.lblHdr9.Name = "lblHdr9";
            this.lblHdr9.Size = new System.Drawing.Size(85, 21);
            this.lblHdr9.TabIndex = 108;
            this.lblHdr9.Text = "Approver:";
            this.c1ThemeController1.SetTheme(this.lblHdr9, "(default)");
            // 
            // btnComments
            // 
            this.btnComments.Image = ((System.Drawing.Image)(resources.GetObject("btnComments.Image")));
            this.btnComments.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComments.Location = new System.Drawing.Point(452, 246);
            this.btnComments.Name = "btnComments";
            this.btnComments.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnComments.Size = new System.Drawing.Size(28, 25);
            this.btnComments.TabIndex = 181;
            this.btnComments.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnComments, "(default)");
            this.toolTip1.SetToolTip(this.btnComments, " Add or edit comments ");
            this.btnComments.UseVisualStyleBackColor = true;
            this.btnComments.Click += new System.EventHandler(this.btnComments_Click);
            // 
            // mnuFileClose
            // 
            this.mnuFileClose.Name = "mnuFileClose";
            this.mnuFileClose.Size = new System.Drawing.Size(32, 19);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1484, 686);
            this.Controls.Add(this.btnComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.cboShipping);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.cboApprover);
            this.Controls.Add(this.GridReviewer);
            this.Controls.Add(this.txtRequisitionTotal);
            this.Controls.Add(this.txtSubmitter);
            this.Controls.Add(this.txtAttention);
            this.Controls.Add(this.txtVendAttention);
            this.Controls.Add(this.txtNoneAvailable);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.cboFisyr);
            this.Controls.Add(this.txtLockedBy);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.lblHdr3);
            this.Controls.Add(this.lblHdr2);
            this.Controls.Add(this.lblHdr1);
            this.Controls.Add(this.lblHdr6);
            this.Controls.Add(this.lblHdr7);
            this.Controls.Add(this.lblHdr5);
            this.Controls.Add(this.lblHdr4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblHdr10);
            this.Controls.Add(this.lblHdr9);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.groupOptions);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApprove);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.groupDetail);
            this.Controls.Add(this.lblFund);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.GridRequisitions);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Review Requisitions";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRequisitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReviewer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridRequisitions;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.GroupBox groupDetail;
        private System.Windows.Forms.CheckBox chkReviewed;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.Button btnApprove;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkEmailEnabled;
        private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuFileClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtSubmitterBalance;
        private System.Windows.Forms.Label lblSubmitterBalance;
        private System.Windows.Forms.GroupBox groupOptions;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.ComboBox cboShipping;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.ComboBox cboVendor;
        private System.Windows.Forms.ComboBox cboApprover;
        private C1.Win.C1FlexGrid.C1FlexGrid GridReviewer;
        private System.Windows.Forms.TextBox txtRequisitionTotal;
        private System.Windows.Forms.TextBox txtSubmitter;
        private System.Windows.Forms.TextBox txtAttention;
        private System.Windows.Forms.TextBox txtVendAttention;
        private System.Windows.Forms.TextBox txtNoneAvailable;
        private System.Windows.Forms.TextBox txtLockedBy;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.Label lblHdr3;
        private System.Windows.Forms.Label lblHdr2;
        private System.Windows.Forms.Label lblHdr1;
        private System.Windows.Forms.Label lblHdr6;
        private System.Windows.Forms.Label lblHdr7;
        private System.Windows.Forms.Label lblHdr5;
        private System.Windows.Forms.Label lblHdr4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblHdr10;
        private System.Windows.Forms.Label lblHdr9;
        private System.Windows.Forms.Button btnViewReviewerRequisitions;
        private System.Windows.Forms.Button btnViewSubmittersBudget;
        private System.Windows.Forms.Button btnComments;
    }
}
