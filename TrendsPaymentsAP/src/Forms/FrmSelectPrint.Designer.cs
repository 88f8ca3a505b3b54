namespace TrendsPaymentsAP.Forms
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
			this.btnCancel = new System.Windows.Forms.Button();
			this.cboFund = new System.Windows.Forms.ComboBox();
			this.cboFisyr = new System.Windows.Forms.ComboBox();
			this.lblFund = new System.Windows.Forms.Label();
			this.lblYear = new System.Windows.Forms.Label();
			this.grpPurchaseOrders = new System.Windows.Forms.GroupBox();
			this.chkReducedSize = new System.Windows.Forms.CheckBox();
			this.grpReports = new System.Windows.Forms.GroupBox();
			this.rdoRptWarrantDetail = new System.Windows.Forms.RadioButton();
			this.rdoRptWarrantSummary = new System.Windows.Forms.RadioButton();
			this.chkDateRange = new System.Windows.Forms.CheckBox();
			this.chkNumberRange = new System.Windows.Forms.CheckBox();
			this.chkRemittance = new System.Windows.Forms.CheckBox();
			this.chkFundSel = new System.Windows.Forms.CheckBox();
			this.dtStartDate = new C1.Win.Calendar.C1DateEdit();
			this.dtEndDate = new C1.Win.Calendar.C1DateEdit();
			this.grpDateBox = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.grpOrderBy = new System.Windows.Forms.GroupBox();
			this.rdoSortVendor = new System.Windows.Forms.RadioButton();
			this.rdoSortNumber = new System.Windows.Forms.RadioButton();
			this.grpFundSel = new System.Windows.Forms.GroupBox();
			this.cboFundSel = new System.Windows.Forms.ComboBox();
			this.btnPreview = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
			this.grpPurchaseOrders.SuspendLayout();
			this.grpReports.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
			this.grpDateBox.SuspendLayout();
			this.grpOrderBy.SuspendLayout();
			this.grpFundSel.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtBegin
			// 
			this.txtBegin.Location = new System.Drawing.Point(409, 38);
			this.txtBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtBegin.MaxLength = 5;
			this.txtBegin.Name = "txtBegin";
			this.txtBegin.Size = new System.Drawing.Size(65, 27);
			this.txtBegin.TabIndex = 0;
			this.txtBegin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.txtBegin, "(default)");
			this.txtBegin.Enter += new System.EventHandler(this.txtBegin_Enter);
			this.txtBegin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBegin_KeyUp);
			// 
			// txtEnd
			// 
			this.txtEnd.Location = new System.Drawing.Point(483, 38);
			this.txtEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtEnd.MaxLength = 5;
			this.txtEnd.Name = "txtEnd";
			this.txtEnd.Size = new System.Drawing.Size(65, 27);
			this.txtEnd.TabIndex = 1;
			this.txtEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.txtEnd, "(default)");
			this.txtEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBegin_KeyUp);
			// 
			// chkNonKickback
			// 
			this.chkNonKickback.AutoSize = true;
			this.chkNonKickback.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNonKickback.Location = new System.Drawing.Point(30, 30);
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
			this.chkNonKickbackOnly.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNonKickbackOnly.Location = new System.Drawing.Point(30, 60);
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
			this.chkSendToBottom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSendToBottom.Location = new System.Drawing.Point(30, 90);
			this.chkSendToBottom.Name = "chkSendToBottom";
			this.chkSendToBottom.Size = new System.Drawing.Size(190, 24);
			this.chkSendToBottom.TabIndex = 8;
			this.chkSendToBottom.TabStop = false;
			this.chkSendToBottom.Text = "Add Send To On Bottom";
			this.c1ThemeController1.SetTheme(this.chkSendToBottom, "(default)");
			this.chkSendToBottom.UseVisualStyleBackColor = true;
			this.chkSendToBottom.Click += new System.EventHandler(this.chkSendToBottom_Click);
			// 
			// chkNoPreview
			// 
			this.chkNoPreview.AutoSize = true;
			this.chkNoPreview.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNoPreview.Location = new System.Drawing.Point(30, 120);
			this.chkNoPreview.Name = "chkNoPreview";
			this.chkNoPreview.Size = new System.Drawing.Size(217, 24);
			this.chkNoPreview.TabIndex = 9;
			this.chkNoPreview.TabStop = false;
			this.chkNoPreview.Text = "No Preview (send to default)";
			this.c1ThemeController1.SetTheme(this.chkNoPreview, "(default)");
			this.chkNoPreview.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(483, 338);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(138, 38);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// cboFund
			// 
			this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboFund.FormattingEnabled = true;
			this.cboFund.Location = new System.Drawing.Point(100, 38);
			this.cboFund.Name = "cboFund";
			this.cboFund.Size = new System.Drawing.Size(226, 28);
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
			this.cboFisyr.Location = new System.Drawing.Point(16, 38);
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
			this.lblFund.Location = new System.Drawing.Point(96, 13);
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
			this.lblYear.Location = new System.Drawing.Point(12, 13);
			this.lblYear.Name = "lblYear";
			this.lblYear.Size = new System.Drawing.Size(46, 21);
			this.lblYear.TabIndex = 10;
			this.lblYear.Text = "Year:";
			this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
			// 
			// grpPurchaseOrders
			// 
			this.grpPurchaseOrders.Controls.Add(this.chkReducedSize);
			this.grpPurchaseOrders.Controls.Add(this.chkNonKickback);
			this.grpPurchaseOrders.Controls.Add(this.chkNonKickbackOnly);
			this.grpPurchaseOrders.Controls.Add(this.chkSendToBottom);
			this.grpPurchaseOrders.Controls.Add(this.chkNoPreview);
			this.grpPurchaseOrders.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpPurchaseOrders.Location = new System.Drawing.Point(16, 80);
			this.grpPurchaseOrders.Name = "grpPurchaseOrders";
			this.grpPurchaseOrders.Size = new System.Drawing.Size(310, 206);
			this.grpPurchaseOrders.TabIndex = 12;
			this.grpPurchaseOrders.TabStop = false;
			this.grpPurchaseOrders.Text = " Purchase Orders";
			this.c1ThemeController1.SetTheme(this.grpPurchaseOrders, "(default)");
			// 
			// chkReducedSize
			// 
			this.chkReducedSize.AutoSize = true;
			this.chkReducedSize.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkReducedSize.Location = new System.Drawing.Point(30, 150);
			this.chkReducedSize.Name = "chkReducedSize";
			this.chkReducedSize.Size = new System.Drawing.Size(117, 24);
			this.chkReducedSize.TabIndex = 10;
			this.chkReducedSize.TabStop = false;
			this.chkReducedSize.Text = "Reduced Size";
			this.c1ThemeController1.SetTheme(this.chkReducedSize, "(default)");
			this.toolTip1.SetToolTip(this.chkReducedSize, " Prints purchase order with smaller font and dimensions ");
			this.chkReducedSize.UseVisualStyleBackColor = true;
			// 
			// grpReports
			// 
			this.grpReports.Controls.Add(this.rdoRptWarrantDetail);
			this.grpReports.Controls.Add(this.rdoRptWarrantSummary);
			this.grpReports.Controls.Add(this.chkDateRange);
			this.grpReports.Controls.Add(this.chkNumberRange);
			this.grpReports.Controls.Add(this.chkRemittance);
			this.grpReports.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpReports.Location = new System.Drawing.Point(700, 80);
			this.grpReports.Name = "grpReports";
			this.grpReports.Size = new System.Drawing.Size(310, 206);
			this.grpReports.TabIndex = 13;
			this.grpReports.TabStop = false;
			this.grpReports.Text = " Reports";
			this.c1ThemeController1.SetTheme(this.grpReports, "(default)");
			// 
			// rdoRptWarrantDetail
			// 
			this.rdoRptWarrantDetail.AutoSize = true;
			this.rdoRptWarrantDetail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoRptWarrantDetail.Location = new System.Drawing.Point(16, 62);
			this.rdoRptWarrantDetail.Name = "rdoRptWarrantDetail";
			this.rdoRptWarrantDetail.Size = new System.Drawing.Size(186, 24);
			this.rdoRptWarrantDetail.TabIndex = 16;
			this.rdoRptWarrantDetail.Text = "Warrants Pending Detail";
			this.c1ThemeController1.SetTheme(this.rdoRptWarrantDetail, "(default)");
			this.rdoRptWarrantDetail.UseVisualStyleBackColor = true;
			this.rdoRptWarrantDetail.CheckedChanged += new System.EventHandler(this.rdoRptWarrantDetail_CheckedChanged);
			// 
			// rdoRptWarrantSummary
			// 
			this.rdoRptWarrantSummary.AutoSize = true;
			this.rdoRptWarrantSummary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoRptWarrantSummary.Location = new System.Drawing.Point(16, 30);
			this.rdoRptWarrantSummary.Name = "rdoRptWarrantSummary";
			this.rdoRptWarrantSummary.Size = new System.Drawing.Size(208, 24);
			this.rdoRptWarrantSummary.TabIndex = 15;
			this.rdoRptWarrantSummary.Text = "Warrants Pending Summary";
			this.c1ThemeController1.SetTheme(this.rdoRptWarrantSummary, "(default)");
			this.rdoRptWarrantSummary.UseVisualStyleBackColor = true;
			this.rdoRptWarrantSummary.CheckedChanged += new System.EventHandler(this.rdoRptWarrantSummary_CheckedChanged);
			// 
			// chkDateRange
			// 
			this.chkDateRange.AutoSize = true;
			this.chkDateRange.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDateRange.Location = new System.Drawing.Point(67, 154);
			this.chkDateRange.Name = "chkDateRange";
			this.chkDateRange.Size = new System.Drawing.Size(190, 24);
			this.chkDateRange.TabIndex = 10;
			this.chkDateRange.TabStop = false;
			this.chkDateRange.Text = "Use payment date range";
			this.c1ThemeController1.SetTheme(this.chkDateRange, "(default)");
			this.chkDateRange.UseVisualStyleBackColor = true;
			this.chkDateRange.CheckedChanged += new System.EventHandler(this.chkDateRange_CheckedChanged);
			// 
			// chkNumberRange
			// 
			this.chkNumberRange.AutoSize = true;
			this.chkNumberRange.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNumberRange.Location = new System.Drawing.Point(67, 123);
			this.chkNumberRange.Name = "chkNumberRange";
			this.chkNumberRange.Size = new System.Drawing.Size(149, 24);
			this.chkNumberRange.TabIndex = 9;
			this.chkNumberRange.TabStop = false;
			this.chkNumberRange.Text = "Use number range";
			this.c1ThemeController1.SetTheme(this.chkNumberRange, "(default)");
			this.chkNumberRange.UseVisualStyleBackColor = true;
			this.chkNumberRange.CheckedChanged += new System.EventHandler(this.chkNumberRange_CheckedChanged);
			// 
			// chkRemittance
			// 
			this.chkRemittance.AutoSize = true;
			this.chkRemittance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRemittance.Location = new System.Drawing.Point(67, 92);
			this.chkRemittance.Name = "chkRemittance";
			this.chkRemittance.Size = new System.Drawing.Size(139, 24);
			this.chkRemittance.TabIndex = 8;
			this.chkRemittance.TabStop = false;
			this.chkRemittance.Text = "Show remittance";
			this.c1ThemeController1.SetTheme(this.chkRemittance, "(default)");
			this.chkRemittance.UseVisualStyleBackColor = true;
			// 
			// chkFundSel
			// 
			this.chkFundSel.AutoSize = true;
			this.chkFundSel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFundSel.Location = new System.Drawing.Point(30, 35);
			this.chkFundSel.Name = "chkFundSel";
			this.chkFundSel.Size = new System.Drawing.Size(107, 24);
			this.chkFundSel.TabIndex = 17;
			this.chkFundSel.TabStop = false;
			this.chkFundSel.Text = "Select Fund:";
			this.c1ThemeController1.SetTheme(this.chkFundSel, "(default)");
			this.chkFundSel.UseVisualStyleBackColor = true;
			this.chkFundSel.CheckedChanged += new System.EventHandler(this.chkFundSel_CheckedChanged);
			// 
			// dtStartDate
			// 
			this.dtStartDate.AcceptsTab = true;
			this.dtStartDate.AutoSize = false;
			this.dtStartDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dtStartDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dtStartDate.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
			this.dtStartDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
			this.dtStartDate.CustomFormat = "MMM-dd-yyyy";
			this.dtStartDate.EditFormat.CustomFormat = "MM-dd-yyyy";
			this.dtStartDate.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(474));
			this.dtStartDate.ExitOnLastChar = true;
			this.dtStartDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtStartDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.dtStartDate.GapHeight = 0;
			this.dtStartDate.ImagePadding = new System.Windows.Forms.Padding(0);
			this.dtStartDate.InitialField = ((C1.Win.C1Input.DateTimeField)(2));
			this.dtStartDate.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
			this.dtStartDate.Location = new System.Drawing.Point(127, 32);
			this.dtStartDate.MaskInfo.AutoTabWhenFilled = true;
			this.dtStartDate.Name = "dtStartDate";
			this.dtStartDate.Size = new System.Drawing.Size(143, 29);
			this.dtStartDate.TabIndex = 95;
			this.dtStartDate.Tag = null;
			this.dtStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.dtStartDate, "(default)");
			this.dtStartDate.Value = new System.DateTime(2023, 5, 22, 9, 28, 0, 0);
			this.dtStartDate.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
			// 
			// dtEndDate
			// 
			this.dtEndDate.AcceptsTab = true;
			this.dtEndDate.AutoSize = false;
			this.dtEndDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dtEndDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dtEndDate.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
			this.dtEndDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
			this.dtEndDate.CustomFormat = "MMM-dd-yyyy";
			this.dtEndDate.EditFormat.CustomFormat = "MM-dd-yyyy";
			this.dtEndDate.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(474));
			this.dtEndDate.ExitOnLastChar = true;
			this.dtEndDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtEndDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.dtEndDate.GapHeight = 0;
			this.dtEndDate.ImagePadding = new System.Windows.Forms.Padding(0);
			this.dtEndDate.InitialField = ((C1.Win.C1Input.DateTimeField)(2));
			this.dtEndDate.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
			this.dtEndDate.Location = new System.Drawing.Point(127, 67);
			this.dtEndDate.MaskInfo.AutoTabWhenFilled = true;
			this.dtEndDate.Name = "dtEndDate";
			this.dtEndDate.Size = new System.Drawing.Size(143, 29);
			this.dtEndDate.TabIndex = 96;
			this.dtEndDate.Tag = null;
			this.dtEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.dtEndDate, "(default)");
			this.dtEndDate.Value = new System.DateTime(2023, 5, 22, 9, 28, 0, 0);
			this.dtEndDate.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
			// 
			// grpDateBox
			// 
			this.grpDateBox.Controls.Add(this.label2);
			this.grpDateBox.Controls.Add(this.label1);
			this.grpDateBox.Controls.Add(this.dtEndDate);
			this.grpDateBox.Controls.Add(this.dtStartDate);
			this.grpDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpDateBox.Location = new System.Drawing.Point(336, 80);
			this.grpDateBox.Name = "grpDateBox";
			this.grpDateBox.Size = new System.Drawing.Size(285, 104);
			this.grpDateBox.TabIndex = 97;
			this.grpDateBox.TabStop = false;
			this.grpDateBox.Text = " Date Range";
			this.c1ThemeController1.SetTheme(this.grpDateBox, "(default)");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(26, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 20);
			this.label2.TabIndex = 98;
			this.label2.Text = "Ending date:";
			this.c1ThemeController1.SetTheme(this.label2, "(default)");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(42, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 20);
			this.label1.TabIndex = 97;
			this.label1.Text = "Start date:";
			this.c1ThemeController1.SetTheme(this.label1, "(default)");
			// 
			// grpOrderBy
			// 
			this.grpOrderBy.Controls.Add(this.rdoSortVendor);
			this.grpOrderBy.Controls.Add(this.rdoSortNumber);
			this.grpOrderBy.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpOrderBy.Location = new System.Drawing.Point(336, 188);
			this.grpOrderBy.Name = "grpOrderBy";
			this.grpOrderBy.Size = new System.Drawing.Size(285, 98);
			this.grpOrderBy.TabIndex = 99;
			this.grpOrderBy.TabStop = false;
			this.grpOrderBy.Text = " Order By";
			this.c1ThemeController1.SetTheme(this.grpOrderBy, "(default)");
			// 
			// rdoSortVendor
			// 
			this.rdoSortVendor.AutoSize = true;
			this.rdoSortVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoSortVendor.Location = new System.Drawing.Point(30, 58);
			this.rdoSortVendor.Name = "rdoSortVendor";
			this.rdoSortVendor.Size = new System.Drawing.Size(118, 24);
			this.rdoSortVendor.TabIndex = 100;
			this.rdoSortVendor.Text = "Vendor Name";
			this.c1ThemeController1.SetTheme(this.rdoSortVendor, "(default)");
			this.rdoSortVendor.UseVisualStyleBackColor = true;
			// 
			// rdoSortNumber
			// 
			this.rdoSortNumber.AutoSize = true;
			this.rdoSortNumber.Checked = true;
			this.rdoSortNumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoSortNumber.Location = new System.Drawing.Point(30, 27);
			this.rdoSortNumber.Name = "rdoSortNumber";
			this.rdoSortNumber.Size = new System.Drawing.Size(185, 24);
			this.rdoSortNumber.TabIndex = 99;
			this.rdoSortNumber.TabStop = true;
			this.rdoSortNumber.Text = "Purchase Order Number";
			this.c1ThemeController1.SetTheme(this.rdoSortNumber, "(default)");
			this.rdoSortNumber.UseVisualStyleBackColor = true;
			// 
			// grpFundSel
			// 
			this.grpFundSel.Controls.Add(this.cboFundSel);
			this.grpFundSel.Controls.Add(this.chkFundSel);
			this.grpFundSel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpFundSel.Location = new System.Drawing.Point(16, 288);
			this.grpFundSel.Name = "grpFundSel";
			this.grpFundSel.Size = new System.Drawing.Size(310, 88);
			this.grpFundSel.TabIndex = 100;
			this.grpFundSel.TabStop = false;
			this.grpFundSel.Text = " Fund Options";
			this.c1ThemeController1.SetTheme(this.grpFundSel, "(default)");
			// 
			// cboFundSel
			// 
			this.cboFundSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFundSel.Enabled = false;
			this.cboFundSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboFundSel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboFundSel.FormattingEnabled = true;
			this.cboFundSel.Location = new System.Drawing.Point(142, 32);
			this.cboFundSel.Name = "cboFundSel";
			this.cboFundSel.Size = new System.Drawing.Size(73, 28);
			this.cboFundSel.TabIndex = 99;
			this.cboFundSel.TabStop = false;
			this.c1ThemeController1.SetTheme(this.cboFundSel, "(default)");
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(336, 338);
			this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(138, 38);
			this.btnPreview.TabIndex = 101;
			this.btnPreview.Text = "Preview";
			this.c1ThemeController1.SetTheme(this.btnPreview, "(default)");
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(485, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 21);
			this.label3.TabIndex = 102;
			this.label3.Text = "Ending:";
			this.c1ThemeController1.SetTheme(this.label3, "(default)");
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(407, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 21);
			this.label4.TabIndex = 103;
			this.label4.Text = "Starting:";
			this.c1ThemeController1.SetTheme(this.label4, "(default)");
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.button1.Location = new System.Drawing.Point(657, 32);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(138, 33);
			this.button1.TabIndex = 14;
			this.button1.Text = "Test";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FrmSelectPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(958, 387);
			this.Controls.Add(this.cboFund);
			this.Controls.Add(this.cboFisyr);
			this.Controls.Add(this.txtEnd);
			this.Controls.Add(this.txtBegin);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grpOrderBy);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.grpFundSel);
			this.Controls.Add(this.grpDateBox);
			this.Controls.Add(this.grpReports);
			this.Controls.Add(this.grpPurchaseOrders);
			this.Controls.Add(this.lblFund);
			this.Controls.Add(this.lblYear);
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
			this.grpPurchaseOrders.ResumeLayout(false);
			this.grpPurchaseOrders.PerformLayout();
			this.grpReports.ResumeLayout(false);
			this.grpReports.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
			this.grpDateBox.ResumeLayout(false);
			this.grpDateBox.PerformLayout();
			this.grpOrderBy.ResumeLayout(false);
			this.grpOrderBy.PerformLayout();
			this.grpFundSel.ResumeLayout(false);
			this.grpFundSel.PerformLayout();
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
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cboFund;
		private System.Windows.Forms.ComboBox cboFisyr;
		private System.Windows.Forms.Label lblFund;
		private System.Windows.Forms.Label lblYear;
		private System.Windows.Forms.GroupBox grpPurchaseOrders;
		private System.Windows.Forms.GroupBox grpReports;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox chkDateRange;
		private System.Windows.Forms.CheckBox chkNumberRange;
		private System.Windows.Forms.CheckBox chkRemittance;
		private System.Windows.Forms.RadioButton rdoRptWarrantDetail;
		private System.Windows.Forms.RadioButton rdoRptWarrantSummary;
		private C1.Win.Calendar.C1DateEdit dtStartDate;
		private C1.Win.Calendar.C1DateEdit dtEndDate;
		private System.Windows.Forms.GroupBox grpDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkFundSel;
		private System.Windows.Forms.GroupBox grpOrderBy;
		private System.Windows.Forms.GroupBox grpFundSel;
		private System.Windows.Forms.RadioButton rdoSortVendor;
		private System.Windows.Forms.RadioButton rdoSortNumber;
		private System.Windows.Forms.ComboBox cboFundSel;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkReducedSize;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
