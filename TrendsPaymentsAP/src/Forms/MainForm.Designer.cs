namespace TrendsPaymentsAP.Forms
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::C1.Win.C1Input;
	using global::C1.Win.C1FlexGrid;

	public partial class MainForm : Form
	{
		#region Designer

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			c1ThemeController1 = new global::C1.Win.C1Themes.C1ThemeController();
			Strip2 = new global::System.Windows.Forms.StatusStrip();
			Strip2Description = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip2Encumber = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip2Payments = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip2Pending = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip2Balance = new global::System.Windows.Forms.ToolStripStatusLabel();
			GridEncumbrance = new global::C1.Win.C1FlexGrid.C1FlexGrid();
			cboFisyr = new System.Windows.Forms.ComboBox();
			cboFund = new System.Windows.Forms.ComboBox();
			txtNumber = new System.Windows.Forms.TextBox();
			BtnRefresh = new global::System.Windows.Forms.Button();
			Strip1 = new global::System.Windows.Forms.StatusStrip();
			Strip1Description = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip1Encumber = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip1Payments = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip1Pending = new global::System.Windows.Forms.ToolStripStatusLabel();
			Strip1Balance = new global::System.Windows.Forms.ToolStripStatusLabel();
			chkMultiVendor = new System.Windows.Forms.CheckBox();
			chkShowMessage = new System.Windows.Forms.CheckBox();
			BtnAction = new global::System.Windows.Forms.Button();
			BtnExit = new System.Windows.Forms.Button();
			dtpIssuedNew = new global::C1.Win.Calendar.C1DateEdit();
			GridPayment = new global::C1.Win.C1FlexGrid.C1FlexGrid();
			BtnPrint = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			txtDescription = new global::System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			CtxOptions = new global::System.Windows.Forms.ContextMenuStrip(components);
			CtxOptClosePurchaseOrder = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxOptClosePurchaseOrderItem = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxOptSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
			CtxOptAddLineItem = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxOptDeletePayment = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxOptPayBalance = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxOptSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
			CtxOptDisplayPOs = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxOptViewPurchaseDetail = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxOptViewLineItemActivity = new global::System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			mnuAddDocs = new global::System.Windows.Forms.ToolStripMenuItem();
			mnuSupportingDocs = new global::System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			resetGridColumnWidthsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			CtxPrint = new global::System.Windows.Forms.ContextMenuStrip(components);
			CtxPrintPurchaseOrder = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxPrintSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
			CtxPrintWarrantDetail = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxPrintSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
			CtxPrintInvoiceStatement = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxPrintPaymentList = new global::System.Windows.Forms.ToolStripMenuItem();
			CtxPrintPOBalances = new global::System.Windows.Forms.ToolStripMenuItem();
			gbOptions = new global::System.Windows.Forms.GroupBox();
			chkNonKickBack = new System.Windows.Forms.CheckBox();
			chkSortByPayment = new System.Windows.Forms.CheckBox();
			txtVendor = new System.Windows.Forms.TextBox();
			txtPOType = new global::System.Windows.Forms.TextBox();
			panelCard = new global::System.Windows.Forms.Panel();
			lblCardId = new global::System.Windows.Forms.Label();
			lblCard10 = new global::System.Windows.Forms.Label();
			lblCard0 = new global::System.Windows.Forms.Label();
			lblCard5 = new global::System.Windows.Forms.Label();
			lblCard4 = new global::System.Windows.Forms.Label();
			lblCard3 = new global::System.Windows.Forms.Label();
			lblCard2 = new global::System.Windows.Forms.Label();
			lblCard1 = new global::System.Windows.Forms.Label();
			splitContainer1 = new global::System.Windows.Forms.SplitContainer();
			pictureBox1 = new global::System.Windows.Forms.PictureBox();
			button1 = new global::System.Windows.Forms.Button();
			toolTip1 = new global::System.Windows.Forms.ToolTip(components);
			c1SuperTooltip1 = new global::C1.Win.C1SuperTooltip.C1SuperTooltip(components);
			((System.ComponentModel.ISupportInitialize)(c1ThemeController1)).BeginInit();
			Strip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GridEncumbrance)).BeginInit();
			Strip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dtpIssuedNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(GridPayment)).BeginInit();
			CtxOptions.SuspendLayout();
			CtxPrint.SuspendLayout();
			gbOptions.SuspendLayout();
			panelCard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// Strip2
			// 
			this.Strip2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.Strip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip2Description,
            this.Strip2Encumber,
            this.Strip2Payments,
            this.Strip2Pending,
            this.Strip2Balance});
			this.Strip2.Location = new System.Drawing.Point(0, 692);
			this.Strip2.Name = "Strip2";
			this.Strip2.Size = new System.Drawing.Size(1284, 29);
			this.Strip2.SizingGrip = false;
			this.Strip2.TabIndex = 97;
			this.Strip2.Text = "statusStrip1";
			this.c1ThemeController1.SetTheme(this.Strip2, "(default)");
			this.toolTip1.SetToolTip(this.Strip2, " Purchase order summary ");
			// 
			// Strip2Description
			// 
			this.Strip2Description.AutoSize = false;
			this.Strip2Description.Margin = new System.Windows.Forms.Padding(8, 3, 0, 2);
			this.Strip2Description.Name = "Strip2Description";
			this.Strip2Description.Size = new System.Drawing.Size(100, 24);
			this.Strip2Description.Text = "Total:";
			this.Strip2Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Strip2Encumber
			// 
			this.Strip2Encumber.AutoSize = false;
			this.Strip2Encumber.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip2Encumber.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip2Encumber.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip2Encumber.Name = "Strip2Encumber";
			this.Strip2Encumber.Size = new System.Drawing.Size(235, 24);
			this.Strip2Encumber.Text = "Encumbered";
			this.Strip2Encumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Strip2Payments
			// 
			this.Strip2Payments.AutoSize = false;
			this.Strip2Payments.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip2Payments.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip2Payments.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip2Payments.Name = "Strip2Payments";
			this.Strip2Payments.Size = new System.Drawing.Size(235, 24);
			this.Strip2Payments.Text = "Payments";
			this.Strip2Payments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Strip2Pending
			// 
			this.Strip2Pending.AutoSize = false;
			this.Strip2Pending.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip2Pending.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip2Pending.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip2Pending.Name = "Strip2Pending";
			this.Strip2Pending.Size = new System.Drawing.Size(235, 24);
			this.Strip2Pending.Text = "Pending";
			this.Strip2Pending.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Strip2Balance
			// 
			this.Strip2Balance.AutoSize = false;
			this.Strip2Balance.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip2Balance.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip2Balance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip2Balance.Name = "Strip2Balance";
			this.Strip2Balance.Size = new System.Drawing.Size(456, 24);
			this.Strip2Balance.Spring = true;
			this.Strip2Balance.Text = "Balance";
			this.Strip2Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GridEncumbrance
			// 
			this.GridEncumbrance.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.GridEncumbrance.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.GridEncumbrance.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
			this.GridEncumbrance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridEncumbrance.ExtendLastCol = true;
			this.GridEncumbrance.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.GridEncumbrance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.GridEncumbrance.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.GridEncumbrance.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.GridEncumbrance.Location = new System.Drawing.Point(0, 0);
			this.GridEncumbrance.Margin = new System.Windows.Forms.Padding(4);
			this.GridEncumbrance.Name = "GridEncumbrance";
			this.GridEncumbrance.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.GridEncumbrance.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
			this.GridEncumbrance.Size = new System.Drawing.Size(1064, 200);
			this.GridEncumbrance.TabIndex = 98;
			this.c1ThemeController1.SetTheme(this.GridEncumbrance, "(default)");
			this.GridEncumbrance.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
			this.GridEncumbrance.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridEncumbrance_AfterResizeColumn);
			this.GridEncumbrance.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridEncumbrance_MouseEnterCell);
			this.GridEncumbrance.RowColChange += new System.EventHandler(this.GridEncumbrance_RowColChange);
			this.GridEncumbrance.LeaveCell += new System.EventHandler(this.GridEncumbrance_LeaveCell);
			this.GridEncumbrance.EnterCell += new System.EventHandler(this.GridEncumbrance_EnterCell);
			this.GridEncumbrance.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridEncumbrance_BeforeEdit);
			this.GridEncumbrance.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridEncumbrance_CellChecked);
			this.GridEncumbrance.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.GridEncumbrance_KeyPressEdit);
			this.GridEncumbrance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridEncumbrance_KeyUp);
			// 
			// cboFisyr
			// 
			this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboFisyr.FormattingEnabled = true;
			this.cboFisyr.Location = new System.Drawing.Point(12, 33);
			this.cboFisyr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboFisyr.Name = "cboFisyr";
			this.cboFisyr.Size = new System.Drawing.Size(92, 28);
			this.cboFisyr.TabIndex = 0;
			this.cboFisyr.TabStop = false;
			this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
			this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
			// 
			// cboFund
			// 
			this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboFund.FormattingEnabled = true;
			this.cboFund.Location = new System.Drawing.Point(110, 33);
			this.cboFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboFund.Name = "cboFund";
			this.cboFund.Size = new System.Drawing.Size(268, 28);
			this.cboFund.TabIndex = 1;
			this.cboFund.TabStop = false;
			this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
			this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
			// 
			// txtNumber
			// 
			this.txtNumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
			this.txtNumber.Location = new System.Drawing.Point(384, 33);
			this.txtNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtNumber.MaxLength = 5;
			this.txtNumber.Name = "txtNumber";
			this.txtNumber.Size = new System.Drawing.Size(85, 27);
			this.txtNumber.TabIndex = 2;
			this.txtNumber.Text = "0";
			this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
			this.txtNumber.DoubleClick += new System.EventHandler(this.txtNumber_DoubleClick);
			this.txtNumber.Enter += new System.EventHandler(this.txtNumber_Enter);
			this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
			this.txtNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNumber_KeyUp);
			this.txtNumber.Leave += new System.EventHandler(this.txtNumber_Leave);
			// 
			// BtnRefresh
			// 
			this.BtnRefresh.Location = new System.Drawing.Point(1150, 21);
			this.BtnRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnRefresh.Name = "BtnRefresh";
			this.BtnRefresh.Size = new System.Drawing.Size(110, 29);
			this.BtnRefresh.TabIndex = 102;
			this.BtnRefresh.Text = "Refresh";
			this.c1ThemeController1.SetTheme(this.BtnRefresh, "(default)");
			this.BtnRefresh.UseVisualStyleBackColor = true;
			this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
			// 
			// Strip1
			// 
			this.Strip1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip1Description,
            this.Strip1Encumber,
            this.Strip1Payments,
            this.Strip1Pending,
            this.Strip1Balance});
			this.Strip1.Location = new System.Drawing.Point(0, 663);
			this.Strip1.Name = "Strip1";
			this.Strip1.Size = new System.Drawing.Size(1284, 29);
			this.Strip1.SizingGrip = false;
			this.Strip1.TabIndex = 103;
			this.Strip1.Text = "statusStrip1";
			this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
			this.toolTip1.SetToolTip(this.Strip1, " Line summary ");
			// 
			// Strip1Description
			// 
			this.Strip1Description.AutoSize = false;
			this.Strip1Description.Margin = new System.Windows.Forms.Padding(8, 3, 0, 2);
			this.Strip1Description.Name = "Strip1Description";
			this.Strip1Description.Size = new System.Drawing.Size(100, 24);
			this.Strip1Description.Text = "Line:";
			this.Strip1Description.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Strip1Encumber
			// 
			this.Strip1Encumber.AutoSize = false;
			this.Strip1Encumber.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip1Encumber.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip1Encumber.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip1Encumber.Name = "Strip1Encumber";
			this.Strip1Encumber.Size = new System.Drawing.Size(235, 24);
			this.Strip1Encumber.Text = "Encumbered";
			this.Strip1Encumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Strip1Payments
			// 
			this.Strip1Payments.AutoSize = false;
			this.Strip1Payments.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip1Payments.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip1Payments.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip1Payments.Name = "Strip1Payments";
			this.Strip1Payments.Size = new System.Drawing.Size(235, 24);
			this.Strip1Payments.Text = "Payments";
			this.Strip1Payments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Strip1Pending
			// 
			this.Strip1Pending.AutoSize = false;
			this.Strip1Pending.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip1Pending.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip1Pending.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip1Pending.Name = "Strip1Pending";
			this.Strip1Pending.Size = new System.Drawing.Size(235, 24);
			this.Strip1Pending.Text = "Pending";
			this.Strip1Pending.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Strip1Balance
			// 
			this.Strip1Balance.AutoSize = false;
			this.Strip1Balance.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.Strip1Balance.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.Strip1Balance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.Strip1Balance.Name = "Strip1Balance";
			this.Strip1Balance.Size = new System.Drawing.Size(456, 24);
			this.Strip1Balance.Spring = true;
			this.Strip1Balance.Text = "Balance";
			this.Strip1Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkMultiVendor
			// 
			this.chkMultiVendor.AutoSize = true;
			this.chkMultiVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.chkMultiVendor.Location = new System.Drawing.Point(32, 68);
			this.chkMultiVendor.Name = "chkMultiVendor";
			this.chkMultiVendor.Size = new System.Drawing.Size(115, 24);
			this.chkMultiVendor.TabIndex = 104;
			this.chkMultiVendor.TabStop = false;
			this.chkMultiVendor.Text = "Multi-Vendor";
			this.c1ThemeController1.SetTheme(this.chkMultiVendor, "(default)");
			this.toolTip1.SetToolTip(this.chkMultiVendor, " Allow new vendor on payment line ");
			this.chkMultiVendor.UseVisualStyleBackColor = true;
			// 
			// chkShowMessage
			// 
			this.chkShowMessage.AutoSize = true;
			this.chkShowMessage.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.chkShowMessage.Location = new System.Drawing.Point(32, 103);
			this.chkShowMessage.Name = "chkShowMessage";
			this.chkShowMessage.Size = new System.Drawing.Size(172, 24);
			this.chkShowMessage.TabIndex = 105;
			this.chkShowMessage.TabStop = false;
			this.chkShowMessage.Text = "Show message screen";
			this.c1ThemeController1.SetTheme(this.chkShowMessage, "(default)");
			this.toolTip1.SetToolTip(this.chkShowMessage, " Shows message after close or pay balance ");
			this.chkShowMessage.UseVisualStyleBackColor = true;
			// 
			// BtnAction
			// 
			this.BtnAction.Location = new System.Drawing.Point(628, 30);
			this.BtnAction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnAction.Name = "BtnAction";
			this.BtnAction.Size = new System.Drawing.Size(173, 38);
			this.BtnAction.TabIndex = 10;
			this.BtnAction.TabStop = false;
			this.BtnAction.Text = "Action";
			this.c1ThemeController1.SetTheme(this.BtnAction, "(default)");
			this.BtnAction.UseVisualStyleBackColor = true;
			this.BtnAction.Click += new System.EventHandler(this.BtnAction_Click);
			// 
			// BtnExit
			// 
			this.BtnExit.Location = new System.Drawing.Point(628, 163);
			this.BtnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnExit.Name = "BtnExit";
			this.BtnExit.Size = new System.Drawing.Size(173, 38);
			this.BtnExit.TabIndex = 12;
			this.BtnExit.TabStop = false;
			this.BtnExit.Text = "Exit ";
			this.c1ThemeController1.SetTheme(this.BtnExit, "(default)");
			this.BtnExit.UseVisualStyleBackColor = true;
			this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
			// 
			// dtpIssuedNew
			// 
			this.dtpIssuedNew.AcceptsTab = true;
			this.dtpIssuedNew.AutoSize = false;
			this.dtpIssuedNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.dtpIssuedNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dtpIssuedNew.ButtonCursor = System.Windows.Forms.Cursors.No;
			// 
			// 
			// 
			this.dtpIssuedNew.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
			this.dtpIssuedNew.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2016White;
			this.dtpIssuedNew.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.dtpIssuedNew.CustomFormat = "MMM-dd-yyyy";
			this.dtpIssuedNew.EditFormat.CustomFormat = "MM-dd-yyyy";
			this.dtpIssuedNew.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.Trim | C1.Win.C1Input.FormatInfoInheritFlags.NullAsDefaultValue) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Calendar) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)));
			this.dtpIssuedNew.ExitOnLastChar = true;
			this.dtpIssuedNew.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.dtpIssuedNew.GapHeight = 0;
			this.dtpIssuedNew.ImagePadding = new System.Windows.Forms.Padding(0);
			this.dtpIssuedNew.InitialField = C1.Win.C1Input.DateTimeField.Date;
			this.dtpIssuedNew.Location = new System.Drawing.Point(384, 91);
			// 
			// 
			// 
			this.dtpIssuedNew.MaskInfo.AutoTabWhenFilled = true;
			this.dtpIssuedNew.Name = "dtpIssuedNew";
			this.dtpIssuedNew.ReadOnly = true;
			this.dtpIssuedNew.Size = new System.Drawing.Size(186, 28);
			this.dtpIssuedNew.TabIndex = 5;
			this.dtpIssuedNew.TabStop = false;
			this.dtpIssuedNew.Tag = null;
			this.dtpIssuedNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.dtpIssuedNew, "(default)");
			this.dtpIssuedNew.Value = new System.DateTime(2023, 4, 6, 9, 28, 0, 0);
			this.dtpIssuedNew.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.dtpIssuedNew.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2016White;
			// 
			// GridPayment
			// 
			this.GridPayment.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.GridPayment.AllowEditing = false;
			this.GridPayment.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
			this.GridPayment.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
			this.GridPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridPayment.ExtendLastCol = true;
			this.GridPayment.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.GridPayment.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.GridPayment.Location = new System.Drawing.Point(0, 0);
			this.GridPayment.Margin = new System.Windows.Forms.Padding(4);
			this.GridPayment.Name = "GridPayment";
			this.GridPayment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.GridPayment.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.GridPayment.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
			this.GridPayment.Size = new System.Drawing.Size(1064, 248);
			this.GridPayment.TabIndex = 112;
			this.c1ThemeController1.SetTheme(this.GridPayment, "(default)");
			this.GridPayment.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
			this.GridPayment.RowColChange += new System.EventHandler(this.GridPayment_RowColChange);
			this.GridPayment.DoubleClick += new System.EventHandler(this.GridPayment_DoubleClick);
			// 
			// BtnPrint
			// 
			this.BtnPrint.Location = new System.Drawing.Point(628, 87);
			this.BtnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnPrint.Name = "BtnPrint";
			this.BtnPrint.Size = new System.Drawing.Size(173, 38);
			this.BtnPrint.TabIndex = 11;
			this.BtnPrint.TabStop = false;
			this.BtnPrint.Text = "Print";
			this.c1ThemeController1.SetTheme(this.BtnPrint, "(default)");
			this.BtnPrint.UseVisualStyleBackColor = true;
			this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 21);
			this.label1.TabIndex = 113;
			this.label1.Text = "Year:";
			this.c1ThemeController1.SetTheme(this.label1, "(default)");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(106, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 21);
			this.label2.TabIndex = 114;
			this.label2.Text = "Fund:";
			this.c1ThemeController1.SetTheme(this.label2, "(default)");
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(380, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 21);
			this.label3.TabIndex = 115;
			this.label3.Text = "Number:";
			this.c1ThemeController1.SetTheme(this.label3, "(default)");
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(472, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 20);
			this.label4.TabIndex = 116;
			this.label4.Text = "Type:";
			this.c1ThemeController1.SetTheme(this.label4, "(default)");
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 20);
			this.label5.TabIndex = 117;
			this.label5.Text = "Vendor:";
			this.c1ThemeController1.SetTheme(this.label5, "(default)");
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(381, 67);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 20);
			this.label6.TabIndex = 118;
			this.label6.Text = "Issued:";
			this.c1ThemeController1.SetTheme(this.label6, "(default)");
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(12, 148);
			this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtDescription.MaxLength = 5;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = true;
			this.txtDescription.Size = new System.Drawing.Size(558, 53);
			this.txtDescription.TabIndex = 6;
			this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 123);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(143, 20);
			this.label7.TabIndex = 120;
			this.label7.Text = "General Description:";
			this.c1ThemeController1.SetTheme(this.label7, "(default)");
			// 
			// CtxOptions
			// 
			this.CtxOptions.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.CtxOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxOptClosePurchaseOrder,
            this.CtxOptClosePurchaseOrderItem,
            this.CtxOptSeparator1,
            this.CtxOptAddLineItem,
            this.CtxOptDeletePayment,
            this.CtxOptPayBalance,
            this.CtxOptSeparator2,
            this.CtxOptDisplayPOs,
            this.CtxOptViewPurchaseDetail,
            this.CtxOptViewLineItemActivity,
            this.toolStripSeparator1,
            this.mnuAddDocs,
            this.mnuSupportingDocs,
            this.toolStripSeparator2,
            this.resetGridColumnWidthsToolStripMenuItem});
			this.CtxOptions.Name = "CtxOptions";
			this.CtxOptions.Size = new System.Drawing.Size(382, 292);
			this.c1ThemeController1.SetTheme(this.CtxOptions, "(default)");
			this.CtxOptions.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.CtxOptions_Closed);
			// 
			// CtxOptClosePurchaseOrder
			// 
			this.CtxOptClosePurchaseOrder.Name = "CtxOptClosePurchaseOrder";
			this.CtxOptClosePurchaseOrder.Size = new System.Drawing.Size(381, 24);
			this.CtxOptClosePurchaseOrder.Text = "Close Purchase Order";
			this.CtxOptClosePurchaseOrder.Click += new System.EventHandler(this.CtxOptClosePurchaseOrder_Click);
			// 
			// CtxOptClosePurchaseOrderItem
			// 
			this.CtxOptClosePurchaseOrderItem.Name = "CtxOptClosePurchaseOrderItem";
			this.CtxOptClosePurchaseOrderItem.Size = new System.Drawing.Size(381, 24);
			this.CtxOptClosePurchaseOrderItem.Text = "Close Purchase Order Line";
			this.CtxOptClosePurchaseOrderItem.Click += new System.EventHandler(this.CtxOptClosePurchaseOrderItem_Click);
			// 
			// CtxOptSeparator1
			// 
			this.CtxOptSeparator1.Name = "CtxOptSeparator1";
			this.CtxOptSeparator1.Size = new System.Drawing.Size(378, 6);
			// 
			// CtxOptAddLineItem
			// 
			this.CtxOptAddLineItem.Name = "CtxOptAddLineItem";
			this.CtxOptAddLineItem.Size = new System.Drawing.Size(381, 24);
			this.CtxOptAddLineItem.Text = "Add Purchase Order Line";
			this.CtxOptAddLineItem.Click += new System.EventHandler(this.CtxOptAddLineItem_Click);
			// 
			// CtxOptDeletePayment
			// 
			this.CtxOptDeletePayment.Name = "CtxOptDeletePayment";
			this.CtxOptDeletePayment.Size = new System.Drawing.Size(381, 24);
			this.CtxOptDeletePayment.Text = "Delete Payment";
			this.CtxOptDeletePayment.Click += new System.EventHandler(this.CtxOptDeletePayment_Click);
			// 
			// CtxOptPayBalance
			// 
			this.CtxOptPayBalance.Name = "CtxOptPayBalance";
			this.CtxOptPayBalance.Size = new System.Drawing.Size(381, 24);
			this.CtxOptPayBalance.Text = "Pay Balance";
			this.CtxOptPayBalance.Click += new System.EventHandler(this.CtxOptPayBalance_Click);
			// 
			// CtxOptSeparator2
			// 
			this.CtxOptSeparator2.Name = "CtxOptSeparator2";
			this.CtxOptSeparator2.Size = new System.Drawing.Size(378, 6);
			// 
			// CtxOptDisplayPOs
			// 
			this.CtxOptDisplayPOs.Name = "CtxOptDisplayPOs";
			this.CtxOptDisplayPOs.Size = new System.Drawing.Size(381, 24);
			this.CtxOptDisplayPOs.Text = "View All Purchase Orders";
			this.CtxOptDisplayPOs.Click += new System.EventHandler(this.CtxOptDisplayPOs_Click);
			// 
			// CtxOptViewPurchaseDetail
			// 
			this.CtxOptViewPurchaseDetail.Name = "CtxOptViewPurchaseDetail";
			this.CtxOptViewPurchaseDetail.Size = new System.Drawing.Size(381, 24);
			this.CtxOptViewPurchaseDetail.Text = "View All PO Activity";
			this.CtxOptViewPurchaseDetail.Click += new System.EventHandler(this.CtxOptViewPurchaseDetail_Click);
			// 
			// CtxOptViewLineItemActivity
			// 
			this.CtxOptViewLineItemActivity.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CtxOptViewLineItemActivity.Name = "CtxOptViewLineItemActivity";
			this.CtxOptViewLineItemActivity.Size = new System.Drawing.Size(381, 24);
			this.CtxOptViewLineItemActivity.Text = "View Line Item Activity";
			this.CtxOptViewLineItemActivity.Click += new System.EventHandler(this.CtxOptViewLineItemActivity_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(378, 6);
			// 
			// mnuAddDocs
			// 
			this.mnuAddDocs.Name = "mnuAddDocs";
			this.mnuAddDocs.Size = new System.Drawing.Size(381, 24);
			this.mnuAddDocs.Text = "Add Supporting Documents(s) to Selected PO";
			this.mnuAddDocs.Visible = false;
			this.mnuAddDocs.Click += new System.EventHandler(this.mnuAddDocs_Click);
			// 
			// mnuSupportingDocs
			// 
			this.mnuSupportingDocs.Name = "mnuSupportingDocs";
			this.mnuSupportingDocs.Size = new System.Drawing.Size(381, 24);
			this.mnuSupportingDocs.Text = "Purchase Order Supporting Documentation";
			this.mnuSupportingDocs.Click += new System.EventHandler(this.mnuSupportingDocs_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(378, 6);
			// 
			// resetGridColumnWidthsToolStripMenuItem
			// 
			this.resetGridColumnWidthsToolStripMenuItem.Name = "resetGridColumnWidthsToolStripMenuItem";
			this.resetGridColumnWidthsToolStripMenuItem.Size = new System.Drawing.Size(381, 24);
			this.resetGridColumnWidthsToolStripMenuItem.Text = "Reset Grid Column Widths";
			this.resetGridColumnWidthsToolStripMenuItem.Click += new System.EventHandler(this.resetGridColumnWidthsToolStripMenuItem_Click);
			// 
			// CtxPrint
			// 
			this.CtxPrint.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.CtxPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxPrintPurchaseOrder,
            this.CtxPrintSeparator1,
            this.CtxPrintWarrantDetail,
            this.CtxPrintSeparator2,
            this.CtxPrintInvoiceStatement,
            this.CtxPrintPaymentList,
            this.CtxPrintPOBalances});
			this.CtxPrint.Name = "CtxPrint";
			this.CtxPrint.Size = new System.Drawing.Size(283, 136);
			this.c1ThemeController1.SetTheme(this.CtxPrint, "(default)");
			this.CtxPrint.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.CtxPrint_Closed);
			// 
			// CtxPrintPurchaseOrder
			// 
			this.CtxPrintPurchaseOrder.Name = "CtxPrintPurchaseOrder";
			this.CtxPrintPurchaseOrder.Size = new System.Drawing.Size(282, 24);
			this.CtxPrintPurchaseOrder.Text = "Print Purchase Order(s)";
			this.CtxPrintPurchaseOrder.Click += new System.EventHandler(this.CtxPrintPurchaseOrder_Click);
			// 
			// CtxPrintSeparator1
			// 
			this.CtxPrintSeparator1.Name = "CtxPrintSeparator1";
			this.CtxPrintSeparator1.Size = new System.Drawing.Size(279, 6);
			// 
			// CtxPrintWarrantDetail
			// 
			this.CtxPrintWarrantDetail.Name = "CtxPrintWarrantDetail";
			this.CtxPrintWarrantDetail.Size = new System.Drawing.Size(282, 24);
			this.CtxPrintWarrantDetail.Text = "Print Warrants Pending Reports";
			this.CtxPrintWarrantDetail.Click += new System.EventHandler(this.CtxPrintWarrantDetail_Click);
			// 
			// CtxPrintSeparator2
			// 
			this.CtxPrintSeparator2.Name = "CtxPrintSeparator2";
			this.CtxPrintSeparator2.Size = new System.Drawing.Size(279, 6);
			// 
			// CtxPrintInvoiceStatement
			// 
			this.CtxPrintInvoiceStatement.Name = "CtxPrintInvoiceStatement";
			this.CtxPrintInvoiceStatement.Size = new System.Drawing.Size(282, 24);
			this.CtxPrintInvoiceStatement.Text = "Print Invoice Statement";
			this.CtxPrintInvoiceStatement.Click += new System.EventHandler(this.CtxPrintInvoiceStatement_Click);
			// 
			// CtxPrintPaymentList
			// 
			this.CtxPrintPaymentList.Name = "CtxPrintPaymentList";
			this.CtxPrintPaymentList.Size = new System.Drawing.Size(282, 24);
			this.CtxPrintPaymentList.Text = "Print Payment Listing";
			this.CtxPrintPaymentList.Click += new System.EventHandler(this.CtxPrintPaymentList_Click);
			// 
			// CtxPrintPOBalances
			// 
			this.CtxPrintPOBalances.Name = "CtxPrintPOBalances";
			this.CtxPrintPOBalances.Size = new System.Drawing.Size(282, 24);
			this.CtxPrintPOBalances.Text = "Print PO Balances";
			this.CtxPrintPOBalances.Click += new System.EventHandler(this.CtxPrintPOBalances_Click);
			// 
			// gbOptions
			// 
			this.gbOptions.Controls.Add(this.chkNonKickBack);
			this.gbOptions.Controls.Add(this.chkSortByPayment);
			this.gbOptions.Controls.Add(this.chkMultiVendor);
			this.gbOptions.Controls.Add(this.chkShowMessage);
			this.gbOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.gbOptions.Location = new System.Drawing.Point(837, 20);
			this.gbOptions.Name = "gbOptions";
			this.gbOptions.Size = new System.Drawing.Size(234, 181);
			this.gbOptions.TabIndex = 121;
			this.gbOptions.TabStop = false;
			this.gbOptions.Text = " Options ";
			this.c1ThemeController1.SetTheme(this.gbOptions, "(default)");
			// 
			// chkNonKickBack
			// 
			this.chkNonKickBack.AutoSize = true;
			this.chkNonKickBack.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.chkNonKickBack.Location = new System.Drawing.Point(32, 138);
			this.chkNonKickBack.Name = "chkNonKickBack";
			this.chkNonKickBack.Size = new System.Drawing.Size(182, 24);
			this.chkNonKickBack.TabIndex = 110;
			this.chkNonKickBack.TabStop = false;
			this.chkNonKickBack.Text = "Non-kickback received ";
			this.c1ThemeController1.SetTheme(this.chkNonKickBack, "(default)");
			this.toolTip1.SetToolTip(this.chkNonKickBack, "Updates non-kickback affidavit received ");
			this.chkNonKickBack.UseVisualStyleBackColor = true;
			this.chkNonKickBack.Click += new System.EventHandler(this.chkNonKickback_Click);
			// 
			// chkSortByPayment
			// 
			this.chkSortByPayment.AutoSize = true;
			this.chkSortByPayment.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.chkSortByPayment.Location = new System.Drawing.Point(32, 33);
			this.chkSortByPayment.Name = "chkSortByPayment";
			this.chkSortByPayment.Size = new System.Drawing.Size(158, 24);
			this.chkSortByPayment.TabIndex = 109;
			this.chkSortByPayment.TabStop = false;
			this.chkSortByPayment.Text = "Sort by no payment";
			this.c1ThemeController1.SetTheme(this.chkSortByPayment, "(default)");
			this.toolTip1.SetToolTip(this.chkSortByPayment, " Sorts items with no payment to the top  ");
			this.chkSortByPayment.UseVisualStyleBackColor = true;
			this.chkSortByPayment.CheckedChanged += new System.EventHandler(this.chkSortByPayment_CheckedChanged);
			// 
			// txtVendor
			// 
			this.txtVendor.Location = new System.Drawing.Point(12, 91);
			this.txtVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtVendor.MaxLength = 5;
			this.txtVendor.Multiline = true;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.ReadOnly = true;
			this.txtVendor.Size = new System.Drawing.Size(365, 28);
			this.txtVendor.TabIndex = 4;
			this.c1ThemeController1.SetTheme(this.txtVendor, "(default)");
			this.txtVendor.MouseLeave += new System.EventHandler(this.txtVendor_MouseLeave);
			this.txtVendor.MouseHover += new System.EventHandler(this.txtVendor_MouseHover);
			// 
			// txtPOType
			// 
			this.txtPOType.Location = new System.Drawing.Point(475, 33);
			this.txtPOType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtPOType.MaxLength = 5;
			this.txtPOType.Multiline = true;
			this.txtPOType.Name = "txtPOType";
			this.txtPOType.ReadOnly = true;
			this.txtPOType.Size = new System.Drawing.Size(95, 29);
			this.txtPOType.TabIndex = 122;
			this.txtPOType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1ThemeController1.SetTheme(this.txtPOType, "(default)");
			// 
			// panelCard
			// 
			this.panelCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCard.Controls.Add(this.lblCardId);
			this.panelCard.Controls.Add(this.lblCard10);
			this.panelCard.Controls.Add(this.lblCard0);
			this.panelCard.Controls.Add(this.lblCard5);
			this.panelCard.Controls.Add(this.lblCard4);
			this.panelCard.Controls.Add(this.lblCard3);
			this.panelCard.Controls.Add(this.lblCard2);
			this.panelCard.Controls.Add(this.lblCard1);
			this.panelCard.Location = new System.Drawing.Point(1150, 60);
			this.panelCard.Name = "panelCard";
			this.panelCard.Size = new System.Drawing.Size(365, 156);
			this.panelCard.TabIndex = 123;
			this.c1ThemeController1.SetTheme(this.panelCard, "(default)");
			this.panelCard.Visible = false;
			// 
			// lblCardId
			// 
			this.lblCardId.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCardId.Location = new System.Drawing.Point(288, 10);
			this.lblCardId.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCardId.Name = "lblCardId";
			this.lblCardId.Size = new System.Drawing.Size(72, 17);
			this.lblCardId.TabIndex = 33;
			this.lblCardId.Text = "Id: 1138";
			this.lblCardId.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.c1ThemeController1.SetTheme(this.lblCardId, "(default)");
			// 
			// lblCard10
			// 
			this.lblCard10.AutoSize = true;
			this.lblCard10.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblCard10.Location = new System.Drawing.Point(10, 30);
			this.lblCard10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCard10.Name = "lblCard10";
			this.lblCard10.Size = new System.Drawing.Size(41, 17);
			this.lblCard10.TabIndex = 32;
			this.lblCard10.Text = "Remit";
			this.c1ThemeController1.SetTheme(this.lblCard10, "(default)");
			// 
			// lblCard0
			// 
			this.lblCard0.AutoSize = true;
			this.lblCard0.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCard0.Location = new System.Drawing.Point(10, 10);
			this.lblCard0.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCard0.Name = "lblCard0";
			this.lblCard0.Size = new System.Drawing.Size(122, 17);
			this.lblCard0.TabIndex = 31;
			this.lblCard0.Text = "Remit Information:";
			this.c1ThemeController1.SetTheme(this.lblCard0, "(default)");
			// 
			// lblCard5
			// 
			this.lblCard5.AutoSize = true;
			this.lblCard5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblCard5.Location = new System.Drawing.Point(10, 130);
			this.lblCard5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCard5.Name = "lblCard5";
			this.lblCard5.Size = new System.Drawing.Size(39, 17);
			this.lblCard5.TabIndex = 30;
			this.lblCard5.Text = "Email";
			this.c1ThemeController1.SetTheme(this.lblCard5, "(default)");
			// 
			// lblCard4
			// 
			this.lblCard4.AutoSize = true;
			this.lblCard4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblCard4.Location = new System.Drawing.Point(10, 110);
			this.lblCard4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCard4.Name = "lblCard4";
			this.lblCard4.Size = new System.Drawing.Size(44, 17);
			this.lblCard4.TabIndex = 28;
			this.lblCard4.Text = "Phone";
			this.c1ThemeController1.SetTheme(this.lblCard4, "(default)");
			// 
			// lblCard3
			// 
			this.lblCard3.AutoSize = true;
			this.lblCard3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblCard3.Location = new System.Drawing.Point(10, 90);
			this.lblCard3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCard3.Name = "lblCard3";
			this.lblCard3.Size = new System.Drawing.Size(29, 17);
			this.lblCard3.TabIndex = 27;
			this.lblCard3.Text = "City";
			this.c1ThemeController1.SetTheme(this.lblCard3, "(default)");
			// 
			// lblCard2
			// 
			this.lblCard2.AutoSize = true;
			this.lblCard2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblCard2.Location = new System.Drawing.Point(10, 70);
			this.lblCard2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCard2.Name = "lblCard2";
			this.lblCard2.Size = new System.Drawing.Size(44, 17);
			this.lblCard2.TabIndex = 26;
			this.lblCard2.Text = "Addr2";
			this.c1ThemeController1.SetTheme(this.lblCard2, "(default)");
			// 
			// lblCard1
			// 
			this.lblCard1.AutoSize = true;
			this.lblCard1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblCard1.Location = new System.Drawing.Point(10, 50);
			this.lblCard1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblCard1.Name = "lblCard1";
			this.lblCard1.Size = new System.Drawing.Size(44, 17);
			this.lblCard1.TabIndex = 25;
			this.lblCard1.Text = "Addr1";
			this.c1ThemeController1.SetTheme(this.lblCard1, "(default)");
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.splitContainer1.Location = new System.Drawing.Point(10, 212);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
			this.splitContainer1.Panel1.Controls.Add(this.GridEncumbrance);
			this.c1ThemeController1.SetTheme(this.splitContainer1.Panel1, "(default)");
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.GridPayment);
			this.c1ThemeController1.SetTheme(this.splitContainer1.Panel2, "(default)");
			this.splitContainer1.Size = new System.Drawing.Size(1064, 450);
			this.splitContainer1.SplitterDistance = 200;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 124;
			this.c1ThemeController1.SetTheme(this.splitContainer1, "(default)");
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox1.Location = new System.Drawing.Point(0, 198);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(1064, 2);
			this.pictureBox1.TabIndex = 113;
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.button1.Location = new System.Drawing.Point(1150, 222);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(173, 32);
			this.button1.TabIndex = 97;
			this.button1.Text = "Test";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 2500;
			this.toolTip1.InitialDelay = 760;
			this.toolTip1.ReshowDelay = 152;
			// 
			// c1SuperTooltip1
			// 
			this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
			this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1284, 721);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.panelCard);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.txtVendor);
			this.Controls.Add(this.dtpIssuedNew);
			this.Controls.Add(this.txtPOType);
			this.Controls.Add(this.txtNumber);
			this.Controls.Add(this.cboFisyr);
			this.Controls.Add(this.cboFund);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.gbOptions);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.BtnPrint);
			this.Controls.Add(this.BtnExit);
			this.Controls.Add(this.BtnAction);
			this.Controls.Add(this.Strip1);
			this.Controls.Add(this.BtnRefresh);
			this.Controls.Add(this.Strip2);
			this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Trends Payments";
			this.c1ThemeController1.SetTheme(this, "(default)");
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
			this.Strip2.ResumeLayout(false);
			this.Strip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridEncumbrance)).EndInit();
			this.Strip1.ResumeLayout(false);
			this.Strip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpIssuedNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridPayment)).EndInit();
			this.CtxOptions.ResumeLayout(false);
			this.CtxPrint.ResumeLayout(false);
			this.gbOptions.ResumeLayout(false);
			this.gbOptions.PerformLayout();
			this.panelCard.ResumeLayout(false);
			this.panelCard.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
