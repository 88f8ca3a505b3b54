namespace TrendsPurchaseOrdersAP.Forms
{
    partial class FrmAccountDisplay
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountDisplay));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.GrpHeader = new System.Windows.Forms.GroupBox();
            this.txtFund = new System.Windows.Forms.TextBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.txtPOIssued = new System.Windows.Forms.TextBox();
            this.txtPONumber = new System.Windows.Forms.TextBox();
            this.LblNumber = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.LblIssued = new System.Windows.Forms.Label();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblHdr1 = new System.Windows.Forms.Label();
            this.GridEncumbrance = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GrpCheck = new System.Windows.Forms.GroupBox();
            this.c1DateNew = new C1.Win.Calendar.C1DateEdit();
            this.c1DateOrig = new C1.Win.Calendar.C1DateEdit();
            this.cboExpenseDates = new System.Windows.Forms.ComboBox();
            this.lblCheckMessage = new System.Windows.Forms.Label();
            this.lblCheckError = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblGrpChk3 = new System.Windows.Forms.Label();
            this.lblGrpChk2 = new System.Windows.Forms.Label();
            this.lblGrpChk1 = new System.Windows.Forms.Label();
            this.GridAccounts = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridExpense = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.StripEncumbrance = new System.Windows.Forms.StatusStrip();
            this.Strip1Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip1Label4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.GrpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncumbrance)).BeginInit();
            this.GrpCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExpense)).BeginInit();
            this.StripEncumbrance.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpHeader
            // 
            this.GrpHeader.Controls.Add(this.txtFund);
            this.GrpHeader.Controls.Add(this.txtYear);
            this.GrpHeader.Controls.Add(this.txtVendor);
            this.GrpHeader.Controls.Add(this.txtPOIssued);
            this.GrpHeader.Controls.Add(this.txtPONumber);
            this.GrpHeader.Controls.Add(this.LblNumber);
            this.GrpHeader.Controls.Add(this.lblYear);
            this.GrpHeader.Controls.Add(this.LblIssued);
            this.GrpHeader.Controls.Add(this.lblFund);
            this.GrpHeader.Controls.Add(this.lblHdr1);
            this.GrpHeader.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpHeader.Location = new System.Drawing.Point(12, 12);
            this.GrpHeader.Name = "GrpHeader";
            this.GrpHeader.Size = new System.Drawing.Size(889, 92);
            this.GrpHeader.TabIndex = 4;
            this.GrpHeader.TabStop = false;
            this.GrpHeader.Text = "Purchase Order:";
            this.c1ThemeController1.SetTheme(this.GrpHeader, "(default)");
            // 
            // txtFund
            // 
            this.txtFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFund.Location = new System.Drawing.Point(80, 48);
            this.txtFund.MaxLength = 5;
            this.txtFund.Name = "txtFund";
            this.txtFund.ReadOnly = true;
            this.txtFund.Size = new System.Drawing.Size(210, 29);
            this.txtFund.TabIndex = 118;
            this.txtFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtFund, "(default)");
            // 
            // txtYear
            // 
            this.txtYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYear.Location = new System.Drawing.Point(6, 48);
            this.txtYear.MaxLength = 5;
            this.txtYear.Name = "txtYear";
            this.txtYear.ReadOnly = true;
            this.txtYear.Size = new System.Drawing.Size(68, 29);
            this.txtYear.TabIndex = 117;
            this.txtYear.TabStop = false;
            this.txtYear.Text = "0";
            this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtYear, "(default)");
            // 
            // txtVendor
            // 
            this.txtVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendor.Location = new System.Drawing.Point(395, 48);
            this.txtVendor.MaxLength = 5;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.ReadOnly = true;
            this.txtVendor.Size = new System.Drawing.Size(341, 29);
            this.txtVendor.TabIndex = 116;
            this.txtVendor.TabStop = false;
            this.c1ThemeController1.SetTheme(this.txtVendor, "(default)");
            // 
            // txtPOIssued
            // 
            this.txtPOIssued.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOIssued.Location = new System.Drawing.Point(742, 48);
            this.txtPOIssued.MaxLength = 5;
            this.txtPOIssued.Name = "txtPOIssued";
            this.txtPOIssued.ReadOnly = true;
            this.txtPOIssued.Size = new System.Drawing.Size(126, 29);
            this.txtPOIssued.TabIndex = 115;
            this.txtPOIssued.TabStop = false;
            this.txtPOIssued.Text = "May 22, 2022";
            this.txtPOIssued.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPOIssued, "(default)");
            // 
            // txtPONumber
            // 
            this.txtPONumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPONumber.Location = new System.Drawing.Point(297, 48);
            this.txtPONumber.MaxLength = 5;
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.ReadOnly = true;
            this.txtPONumber.Size = new System.Drawing.Size(92, 29);
            this.txtPONumber.TabIndex = 94;
            this.txtPONumber.TabStop = false;
            this.txtPONumber.Text = "0";
            this.txtPONumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPONumber, "(default)");
            // 
            // LblNumber
            // 
            this.LblNumber.AutoSize = true;
            this.LblNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumber.Location = new System.Drawing.Point(302, 24);
            this.LblNumber.Name = "LblNumber";
            this.LblNumber.Size = new System.Drawing.Size(75, 21);
            this.LblNumber.TabIndex = 97;
            this.LblNumber.Text = "Number:";
            this.c1ThemeController1.SetTheme(this.LblNumber, "(default)");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(13, 24);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(46, 21);
            this.lblYear.TabIndex = 71;
            this.lblYear.Text = "Year:";
            this.c1ThemeController1.SetTheme(this.lblYear, "(default)");
            // 
            // LblIssued
            // 
            this.LblIssued.AutoSize = true;
            this.LblIssued.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIssued.Location = new System.Drawing.Point(738, 24);
            this.LblIssued.Name = "LblIssued";
            this.LblIssued.Size = new System.Drawing.Size(89, 21);
            this.LblIssued.TabIndex = 96;
            this.LblIssued.Text = "Issue Date:";
            this.c1ThemeController1.SetTheme(this.LblIssued, "(default)");
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.Location = new System.Drawing.Point(82, 24);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(50, 21);
            this.lblFund.TabIndex = 70;
            this.lblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.lblFund, "(default)");
            // 
            // lblHdr1
            // 
            this.lblHdr1.AutoSize = true;
            this.lblHdr1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdr1.Location = new System.Drawing.Point(392, 24);
            this.lblHdr1.Name = "lblHdr1";
            this.lblHdr1.Size = new System.Drawing.Size(68, 21);
            this.lblHdr1.TabIndex = 75;
            this.lblHdr1.Text = "Vendor:";
            this.c1ThemeController1.SetTheme(this.lblHdr1, "(default)");
            // 
            // GridEncumbrance
            // 
            this.GridEncumbrance.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridEncumbrance.AllowEditing = false;
            this.GridEncumbrance.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridEncumbrance.ExtendLastCol = true;
            this.GridEncumbrance.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridEncumbrance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridEncumbrance.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridEncumbrance.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridEncumbrance.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridEncumbrance.Location = new System.Drawing.Point(309, 114);
            this.GridEncumbrance.Name = "GridEncumbrance";
            this.GridEncumbrance.Rows.Count = 1;
            this.GridEncumbrance.Rows.MinSize = 25;
            this.GridEncumbrance.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridEncumbrance.Size = new System.Drawing.Size(593, 157);
            this.GridEncumbrance.TabIndex = 113;
            this.c1ThemeController1.SetTheme(this.GridEncumbrance, "(default)");
            // 
            // GrpCheck
            // 
            this.GrpCheck.Controls.Add(this.c1DateNew);
            this.GrpCheck.Controls.Add(this.c1DateOrig);
            this.GrpCheck.Controls.Add(this.cboExpenseDates);
            this.GrpCheck.Controls.Add(this.lblCheckMessage);
            this.GrpCheck.Controls.Add(this.lblCheckError);
            this.GrpCheck.Controls.Add(this.btnCancel);
            this.GrpCheck.Controls.Add(this.btnEdit);
            this.GrpCheck.Controls.Add(this.lblGrpChk3);
            this.GrpCheck.Controls.Add(this.lblGrpChk2);
            this.GrpCheck.Controls.Add(this.lblGrpChk1);
            this.GrpCheck.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpCheck.Location = new System.Drawing.Point(13, 450);
            this.GrpCheck.Name = "GrpCheck";
            this.GrpCheck.Size = new System.Drawing.Size(889, 122);
            this.GrpCheck.TabIndex = 72;
            this.GrpCheck.TabStop = false;
            this.GrpCheck.Text = " Edit the Check Issued Date: ";
            this.c1ThemeController1.SetTheme(this.GrpCheck, "(default)");
            // 
            // c1DateNew
            // 
            this.c1DateNew.AcceptsTab = true;
            this.c1DateNew.AutoSize = false;
            this.c1DateNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1DateNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DateNew.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.c1DateNew.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1DateNew.CustomFormat = "MMM-dd-yyyy";
            this.c1DateNew.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.c1DateNew.ExitOnLastChar = true;
            this.c1DateNew.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DateNew.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.c1DateNew.GapHeight = 0;
            this.c1DateNew.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1DateNew.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.c1DateNew.Location = new System.Drawing.Point(384, 59);
            this.c1DateNew.MaskInfo.AutoTabWhenFilled = true;
            this.c1DateNew.Name = "c1DateNew";
            this.c1DateNew.Size = new System.Drawing.Size(159, 29);
            this.c1DateNew.TabIndex = 117;
            this.c1DateNew.Tag = null;
            this.c1DateNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.c1DateNew, "(default)");
            this.c1DateNew.Value = new System.DateTime(2023, 4, 30, 9, 28, 0, 0);
            this.c1DateNew.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1DateNew.ReadOnlyChanged += new System.EventHandler(this.c1DateNew_ReadOnlyChanged);
            // 
            // c1DateOrig
            // 
            this.c1DateOrig.AcceptsTab = true;
            this.c1DateOrig.AutoSize = false;
            this.c1DateOrig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.c1DateOrig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DateOrig.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.c1DateOrig.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1DateOrig.CustomFormat = "MMM-dd-yyyy";
            this.c1DateOrig.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.c1DateOrig.ExitOnLastChar = true;
            this.c1DateOrig.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DateOrig.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.c1DateOrig.GapHeight = 0;
            this.c1DateOrig.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1DateOrig.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.c1DateOrig.Location = new System.Drawing.Point(202, 59);
            this.c1DateOrig.MaskInfo.AutoTabWhenFilled = true;
            this.c1DateOrig.Name = "c1DateOrig";
            this.c1DateOrig.ReadOnly = true;
            this.c1DateOrig.Size = new System.Drawing.Size(159, 29);
            this.c1DateOrig.TabIndex = 116;
            this.c1DateOrig.TabStop = false;
            this.c1DateOrig.Tag = null;
            this.c1DateOrig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.c1DateOrig, "(default)");
            this.c1DateOrig.Value = new System.DateTime(2023, 4, 30, 9, 28, 0, 0);
            this.c1DateOrig.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // cboExpenseDates
            // 
            this.cboExpenseDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpenseDates.Enabled = false;
            this.cboExpenseDates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboExpenseDates.FormattingEnabled = true;
            this.cboExpenseDates.Location = new System.Drawing.Point(16, 59);
            this.cboExpenseDates.Name = "cboExpenseDates";
            this.cboExpenseDates.Size = new System.Drawing.Size(142, 29);
            this.cboExpenseDates.TabIndex = 103;
            this.c1ThemeController1.SetTheme(this.cboExpenseDates, "(default)");
            this.cboExpenseDates.SelectedIndexChanged += new System.EventHandler(this.cboExpenseDates_SelectedIndexChanged);
            // 
            // lblCheckMessage
            // 
            this.lblCheckMessage.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckMessage.Location = new System.Drawing.Point(529, 36);
            this.lblCheckMessage.Name = "lblCheckMessage";
            this.lblCheckMessage.Size = new System.Drawing.Size(320, 21);
            this.lblCheckMessage.TabIndex = 123;
            this.lblCheckMessage.Text = "Check Invalid Message:";
            this.lblCheckMessage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblCheckMessage, "(default)");
            // 
            // lblCheckError
            // 
            this.lblCheckError.BackColor = System.Drawing.SystemColors.Control;
            this.lblCheckError.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckError.ForeColor = System.Drawing.Color.Red;
            this.lblCheckError.Location = new System.Drawing.Point(529, 16);
            this.lblCheckError.Name = "lblCheckError";
            this.lblCheckError.Size = new System.Drawing.Size(320, 21);
            this.lblCheckError.TabIndex = 122;
            this.lblCheckError.Text = "Check invalid message:";
            this.lblCheckError.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCheckError.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(745, 59);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(122, 32);
            this.btnCancel.TabIndex = 119;
            this.btnCancel.Text = "Close";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(600, 59);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(122, 33);
            this.btnEdit.TabIndex = 118;
            this.btnEdit.Text = "Edit";
            this.c1ThemeController1.SetTheme(this.btnEdit, "(default)");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblGrpChk3
            // 
            this.lblGrpChk3.AutoSize = true;
            this.lblGrpChk3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrpChk3.Location = new System.Drawing.Point(387, 36);
            this.lblGrpChk3.Name = "lblGrpChk3";
            this.lblGrpChk3.Size = new System.Drawing.Size(121, 20);
            this.lblGrpChk3.TabIndex = 121;
            this.lblGrpChk3.Text = "Change To Date:";
            this.c1ThemeController1.SetTheme(this.lblGrpChk3, "(default)");
            // 
            // lblGrpChk2
            // 
            this.lblGrpChk2.AutoSize = true;
            this.lblGrpChk2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrpChk2.Location = new System.Drawing.Point(204, 36);
            this.lblGrpChk2.Name = "lblGrpChk2";
            this.lblGrpChk2.Size = new System.Drawing.Size(140, 20);
            this.lblGrpChk2.TabIndex = 120;
            this.lblGrpChk2.Text = "Last Changed Date:";
            this.c1ThemeController1.SetTheme(this.lblGrpChk2, "(default)");
            // 
            // lblGrpChk1
            // 
            this.lblGrpChk1.AutoSize = true;
            this.lblGrpChk1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrpChk1.Location = new System.Drawing.Point(16, 36);
            this.lblGrpChk1.Name = "lblGrpChk1";
            this.lblGrpChk1.Size = new System.Drawing.Size(152, 20);
            this.lblGrpChk1.TabIndex = 104;
            this.lblGrpChk1.Text = "Show Expense Dates:";
            this.c1ThemeController1.SetTheme(this.lblGrpChk1, "(default)");
            // 
            // GridAccounts
            // 
            this.GridAccounts.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridAccounts.AllowEditing = false;
            this.GridAccounts.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridAccounts.ExtendLastCol = true;
            this.GridAccounts.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridAccounts.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridAccounts.Location = new System.Drawing.Point(13, 114);
            this.GridAccounts.Name = "GridAccounts";
            this.GridAccounts.Rows.Count = 1;
            this.GridAccounts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridAccounts.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridAccounts.Size = new System.Drawing.Size(289, 325);
            this.GridAccounts.TabIndex = 112;
            this.GridAccounts.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridAccounts, "(default)");
            this.GridAccounts.RowColChange += new System.EventHandler(this.GridAccounts_RowColChange);
            // 
            // GridExpense
            // 
            this.GridExpense.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridExpense.AllowEditing = false;
            this.GridExpense.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridExpense.ExtendLastCol = true;
            this.GridExpense.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridExpense.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridExpense.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridExpense.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridExpense.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridExpense.Location = new System.Drawing.Point(309, 278);
            this.GridExpense.Name = "GridExpense";
            this.GridExpense.Rows.Count = 1;
            this.GridExpense.Rows.MinSize = 25;
            this.GridExpense.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridExpense.Size = new System.Drawing.Size(593, 162);
            this.GridExpense.TabIndex = 114;
            this.c1ThemeController1.SetTheme(this.GridExpense, "(default)");
            this.GridExpense.RowColChange += new System.EventHandler(this.GridExpense_RowColChange);
            // 
            // StripEncumbrance
            // 
            this.StripEncumbrance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StripEncumbrance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip1Label1,
            this.Strip1Label2,
            this.Strip1Label3,
            this.Strip1Label4});
            this.StripEncumbrance.Location = new System.Drawing.Point(0, 585);
            this.StripEncumbrance.Name = "StripEncumbrance";
            this.StripEncumbrance.Size = new System.Drawing.Size(1240, 29);
            this.StripEncumbrance.SizingGrip = false;
            this.StripEncumbrance.TabIndex = 115;
            this.StripEncumbrance.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.StripEncumbrance, "(default)");
            // 
            // Strip1Label1
            // 
            this.Strip1Label1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1Label1.Name = "Strip1Label1";
            this.Strip1Label1.Size = new System.Drawing.Size(99, 24);
            this.Strip1Label1.Text = "Encumbered:";
            this.Strip1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip1Label2
            // 
            this.Strip1Label2.AutoSize = false;
            this.Strip1Label2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1Label2.Name = "Strip1Label2";
            this.Strip1Label2.Size = new System.Drawing.Size(375, 24);
            this.Strip1Label2.Spring = true;
            this.Strip1Label2.Text = "Spent:";
            this.Strip1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Strip1Label3
            // 
            this.Strip1Label3.AutoSize = false;
            this.Strip1Label3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1Label3.Name = "Strip1Label3";
            this.Strip1Label3.Size = new System.Drawing.Size(375, 24);
            this.Strip1Label3.Spring = true;
            this.Strip1Label3.Text = "Pending:";
            this.Strip1Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Strip1Label4
            // 
            this.Strip1Label4.AutoSize = false;
            this.Strip1Label4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1Label4.Name = "Strip1Label4";
            this.Strip1Label4.Size = new System.Drawing.Size(375, 24);
            this.Strip1Label4.Spring = true;
            this.Strip1Label4.Text = "Balance:";
            this.Strip1Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmAccountDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 614);
            this.Controls.Add(this.StripEncumbrance);
            this.Controls.Add(this.GridExpense);
            this.Controls.Add(this.GridEncumbrance);
            this.Controls.Add(this.GridAccounts);
            this.Controls.Add(this.GrpCheck);
            this.Controls.Add(this.GrpHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmAccountDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Display Purchase Order By Account";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmAccountDisplay_Load);
            this.GrpHeader.ResumeLayout(false);
            this.GrpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncumbrance)).EndInit();
            this.GrpCheck.ResumeLayout(false);
            this.GrpCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExpense)).EndInit();
            this.StripEncumbrance.ResumeLayout(false);
            this.StripEncumbrance.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.GroupBox GrpHeader;
        private C1.Win.C1FlexGrid.C1FlexGrid GridEncumbrance;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.GroupBox GrpCheck;
        private System.Windows.Forms.Label lblHdr1;
        private System.Windows.Forms.TextBox txtPONumber;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label LblIssued;
        private System.Windows.Forms.Label lblGrpChk1;
        private System.Windows.Forms.ComboBox cboExpenseDates;
        private System.Windows.Forms.ToolTip toolTip1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridAccounts;
        private C1.Win.C1FlexGrid.C1FlexGrid GridExpense;
        private C1.Win.Calendar.C1DateEdit c1DateNew;
        private C1.Win.Calendar.C1DateEdit c1DateOrig;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label lblGrpChk3;
        private System.Windows.Forms.Label lblGrpChk2;
        private System.Windows.Forms.TextBox txtPOIssued;
        private System.Windows.Forms.Label lblCheckError;
        private System.Windows.Forms.StatusStrip StripEncumbrance;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label1;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label2;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label3;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label4;
        private System.Windows.Forms.Label lblCheckMessage;
        private System.Windows.Forms.TextBox txtVendor;
        private System.Windows.Forms.TextBox txtFund;
        private System.Windows.Forms.TextBox txtYear;
    }
}
