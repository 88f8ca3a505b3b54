namespace TrendsRequisitions
{
    partial class FrmBlanket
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlanket));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.LblYear = new System.Windows.Forms.Label();
            this.LblFund = new System.Windows.Forms.Label();
            this.rdoViewNew = new System.Windows.Forms.RadioButton();
            this.rdoViewPrior = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.grpPrior = new System.Windows.Forms.GroupBox();
            this.lblPriorReqIssued = new System.Windows.Forms.Label();
            this.lblPriorReqAmount = new System.Windows.Forms.Label();
            this.lblPriorReqNumber = new System.Windows.Forms.Label();
            this.lblPriorReqFisyr = new System.Windows.Forms.Label();
            this.lblPriorIssued = new System.Windows.Forms.Label();
            this.lblPriorAmount = new System.Windows.Forms.Label();
            this.lblPriorNumber = new System.Windows.Forms.Label();
            this.lblPriorFisyr = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.chkRollSpent = new System.Windows.Forms.CheckBox();
            this.GridWork = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridImport = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.chkClearAttnTo = new System.Windows.Forms.CheckBox();
            this.chkShow0Expended = new System.Windows.Forms.CheckBox();
            this.chkUseFiscalBegin = new System.Windows.Forms.CheckBox();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpPrior.SuspendLayout();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImport)).BeginInit();
            this.Strip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.SuspendLayout();
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(101, 36);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(62, 29);
            this.cboFund.TabIndex = 56;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(14, 36);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(72, 29);
            this.cboFisyr.TabIndex = 55;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            // 
            // LblYear
            // 
            this.LblYear.AutoSize = true;
            this.LblYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblYear.Location = new System.Drawing.Point(10, 12);
            this.LblYear.Name = "LblYear";
            this.LblYear.Size = new System.Drawing.Size(43, 21);
            this.LblYear.TabIndex = 58;
            this.LblYear.Text = "Year:";
            this.c1ThemeController1.SetTheme(this.LblYear, "(default)");
            // 
            // LblFund
            // 
            this.LblFund.AutoSize = true;
            this.LblFund.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFund.Location = new System.Drawing.Point(97, 12);
            this.LblFund.Name = "LblFund";
            this.LblFund.Size = new System.Drawing.Size(48, 21);
            this.LblFund.TabIndex = 57;
            this.LblFund.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.LblFund, "(default)");
            // 
            // rdoViewNew
            // 
            this.rdoViewNew.AutoSize = true;
            this.rdoViewNew.Location = new System.Drawing.Point(733, 8);
            this.rdoViewNew.Name = "rdoViewNew";
            this.rdoViewNew.Size = new System.Drawing.Size(179, 25);
            this.rdoViewNew.TabIndex = 59;
            this.rdoViewNew.TabStop = true;
            this.rdoViewNew.Text = "View Ready To Import";
            this.c1ThemeController1.SetTheme(this.rdoViewNew, "(default)");
            this.rdoViewNew.UseVisualStyleBackColor = true;
            this.rdoViewNew.CheckedChanged += new System.EventHandler(this.rdoViewNew_CheckedChanged);
            // 
            // rdoViewPrior
            // 
            this.rdoViewPrior.AutoSize = true;
            this.rdoViewPrior.Location = new System.Drawing.Point(733, 36);
            this.rdoViewPrior.Name = "rdoViewPrior";
            this.rdoViewPrior.Size = new System.Drawing.Size(206, 25);
            this.rdoViewPrior.TabIndex = 60;
            this.rdoViewPrior.TabStop = true;
            this.rdoViewPrior.Text = "View Previously Imported";
            this.c1ThemeController1.SetTheme(this.rdoViewPrior, "(default)");
            this.rdoViewPrior.UseVisualStyleBackColor = true;
            this.rdoViewPrior.CheckedChanged += new System.EventHandler(this.rdoViewPrior_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(956, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(116, 30);
            this.btnCancel.TabIndex = 61;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(686, 172);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(116, 30);
            this.btnPrint.TabIndex = 62;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "Print";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(823, 172);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(116, 30);
            this.btnImport.TabIndex = 64;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Import";
            this.c1ThemeController1.SetTheme(this.btnImport, "(default)");
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // grpPrior
            // 
            this.grpPrior.Controls.Add(this.lblPriorReqIssued);
            this.grpPrior.Controls.Add(this.lblPriorReqAmount);
            this.grpPrior.Controls.Add(this.lblPriorReqNumber);
            this.grpPrior.Controls.Add(this.lblPriorReqFisyr);
            this.grpPrior.Controls.Add(this.lblPriorIssued);
            this.grpPrior.Controls.Add(this.lblPriorAmount);
            this.grpPrior.Controls.Add(this.lblPriorNumber);
            this.grpPrior.Controls.Add(this.lblPriorFisyr);
            this.grpPrior.Controls.Add(this.label6);
            this.grpPrior.Controls.Add(this.label5);
            this.grpPrior.Controls.Add(this.label4);
            this.grpPrior.Controls.Add(this.label3);
            this.grpPrior.Controls.Add(this.label2);
            this.grpPrior.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPrior.Location = new System.Drawing.Point(1100, 12);
            this.grpPrior.Name = "grpPrior";
            this.grpPrior.Size = new System.Drawing.Size(496, 164);
            this.grpPrior.TabIndex = 66;
            this.grpPrior.TabStop = false;
            this.grpPrior.Text = "Prior Year Information";
            this.c1ThemeController1.SetTheme(this.grpPrior, "(default)");
            // 
            // lblPriorReqIssued
            // 
            this.lblPriorReqIssued.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorReqIssued.Location = new System.Drawing.Point(344, 110);
            this.lblPriorReqIssued.Name = "lblPriorReqIssued";
            this.lblPriorReqIssued.Size = new System.Drawing.Size(94, 20);
            this.lblPriorReqIssued.TabIndex = 13;
            this.lblPriorReqIssued.Text = "07-01-2020";
            this.lblPriorReqIssued.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblPriorReqIssued, "(default)");
            // 
            // lblPriorReqAmount
            // 
            this.lblPriorReqAmount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorReqAmount.Location = new System.Drawing.Point(210, 110);
            this.lblPriorReqAmount.Name = "lblPriorReqAmount";
            this.lblPriorReqAmount.Size = new System.Drawing.Size(110, 20);
            this.lblPriorReqAmount.TabIndex = 12;
            this.lblPriorReqAmount.Text = "$1000000.00";
            this.lblPriorReqAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblPriorReqAmount, "(default)");
            // 
            // lblPriorReqNumber
            // 
            this.lblPriorReqNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorReqNumber.Location = new System.Drawing.Point(140, 110);
            this.lblPriorReqNumber.Name = "lblPriorReqNumber";
            this.lblPriorReqNumber.Size = new System.Drawing.Size(62, 20);
            this.lblPriorReqNumber.TabIndex = 11;
            this.lblPriorReqNumber.Text = "Left 14";
            this.lblPriorReqNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblPriorReqNumber, "(default)");
            // 
            // lblPriorReqFisyr
            // 
            this.lblPriorReqFisyr.AutoSize = true;
            this.lblPriorReqFisyr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorReqFisyr.Location = new System.Drawing.Point(19, 110);
            this.lblPriorReqFisyr.Name = "lblPriorReqFisyr";
            this.lblPriorReqFisyr.Size = new System.Drawing.Size(63, 20);
            this.lblPriorReqFisyr.TabIndex = 10;
            this.lblPriorReqFisyr.Text = "2020-11";
            this.c1ThemeController1.SetTheme(this.lblPriorReqFisyr, "(default)");
            // 
            // lblPriorIssued
            // 
            this.lblPriorIssued.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorIssued.Location = new System.Drawing.Point(344, 52);
            this.lblPriorIssued.Name = "lblPriorIssued";
            this.lblPriorIssued.Size = new System.Drawing.Size(94, 20);
            this.lblPriorIssued.TabIndex = 9;
            this.lblPriorIssued.Text = "07-01-2020";
            this.lblPriorIssued.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblPriorIssued, "(default)");
            // 
            // lblPriorAmount
            // 
            this.lblPriorAmount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorAmount.Location = new System.Drawing.Point(210, 52);
            this.lblPriorAmount.Name = "lblPriorAmount";
            this.lblPriorAmount.Size = new System.Drawing.Size(110, 20);
            this.lblPriorAmount.TabIndex = 8;
            this.lblPriorAmount.Text = "$1000000.00";
            this.lblPriorAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblPriorAmount, "(default)");
            // 
            // lblPriorNumber
            // 
            this.lblPriorNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorNumber.Location = new System.Drawing.Point(140, 52);
            this.lblPriorNumber.Name = "lblPriorNumber";
            this.lblPriorNumber.Size = new System.Drawing.Size(62, 20);
            this.lblPriorNumber.TabIndex = 7;
            this.lblPriorNumber.Text = "01234";
            this.lblPriorNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblPriorNumber, "(default)");
            // 
            // lblPriorFisyr
            // 
            this.lblPriorFisyr.AutoSize = true;
            this.lblPriorFisyr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriorFisyr.Location = new System.Drawing.Point(19, 52);
            this.lblPriorFisyr.Name = "lblPriorFisyr";
            this.lblPriorFisyr.Size = new System.Drawing.Size(63, 20);
            this.lblPriorFisyr.TabIndex = 6;
            this.lblPriorFisyr.Text = "2020-11";
            this.c1ThemeController1.SetTheme(this.lblPriorFisyr, "(default)");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(384, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 20);
            this.label6.TabIndex = 5;
            this.label6.Text = "Issued:";
            this.c1ThemeController1.SetTheme(this.label6, "(default)");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(254, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "Amount:";
            this.c1ThemeController1.SetTheme(this.label5, "(default)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(19, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "Imported to Requisition:";
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(136, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Number:";
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(19, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Purchase Order:";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // lblInfo1
            // 
            this.lblInfo1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(20, 28);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(470, 94);
            this.lblInfo1.TabIndex = 68;
            this.lblInfo1.Text = resources.GetString("lblInfo1.Text");
            this.c1ThemeController1.SetTheme(this.lblInfo1, "(default)");
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblInfo2);
            this.grpInfo.Controls.Add(this.lblInfo1);
            this.grpInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpInfo.Location = new System.Drawing.Point(172, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(496, 196);
            this.grpInfo.TabIndex = 69;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "Importing a purchase order";
            this.c1ThemeController1.SetTheme(this.grpInfo, "(default)");
            // 
            // lblInfo2
            // 
            this.lblInfo2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(20, 122);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(470, 32);
            this.lblInfo2.TabIndex = 69;
            this.lblInfo2.Text = "Rollover to the new year is required to process this correctly.";
            this.c1ThemeController1.SetTheme(this.lblInfo2, "(default)");
            // 
            // chkRollSpent
            // 
            this.chkRollSpent.AutoSize = true;
            this.chkRollSpent.Checked = true;
            this.chkRollSpent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRollSpent.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRollSpent.Location = new System.Drawing.Point(749, 64);
            this.chkRollSpent.Name = "chkRollSpent";
            this.chkRollSpent.Size = new System.Drawing.Size(196, 24);
            this.chkRollSpent.TabIndex = 70;
            this.chkRollSpent.Text = "Roll the expense amount ";
            this.c1ThemeController1.SetTheme(this.chkRollSpent, "(default)");
            this.toolTip1.SetToolTip(this.chkRollSpent, " Uses the spent amount rather than the encumbered amount ");
            this.chkRollSpent.UseVisualStyleBackColor = true;
            this.chkRollSpent.CheckedChanged += new System.EventHandler(this.chkRollSpent_CheckedChanged);
            // 
            // GridWork
            // 
            this.GridWork.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.GridWork.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridWork.ColumnInfo = "4,0,0,0,0,-1,Columns:";
            this.GridWork.ExtendLastCol = true;
            this.GridWork.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridWork.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.GridWork.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridWork.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridWork.Location = new System.Drawing.Point(12, 224);
            this.GridWork.Name = "GridWork";
            this.GridWork.Rows.Count = 1;
            this.GridWork.Rows.MinSize = 25;
            this.GridWork.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridWork.ShowCellLabels = true;
            this.GridWork.Size = new System.Drawing.Size(1316, 360);
            this.GridWork.TabIndex = 71;
            this.c1ThemeController1.SetTheme(this.GridWork, "(default)");
            this.GridWork.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(36)))), ((int)(((byte)(0)))));
            // 
            // GridImport
            // 
            this.GridImport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.GridImport.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.GridImport.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridImport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridImport.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.GridImport.Location = new System.Drawing.Point(12, 224);
            this.GridImport.Name = "GridImport";
            this.GridImport.ShowCellLabels = true;
            this.GridImport.Size = new System.Drawing.Size(1061, 360);
            this.GridImport.TabIndex = 72;
            this.c1ThemeController1.SetTheme(this.GridImport, "(default)");
            this.GridImport.BeforeDragRow += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.GridImport_BeforeDragRow);
            this.GridImport.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.GridImport_AfterSort);
            this.GridImport.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridImport_BeforeEdit);
            this.GridImport.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridImport_AfterEdit);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 35);
            this.label1.TabIndex = 75;
            this.label1.Text = "Drag to reorder";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // chkClearAttnTo
            // 
            this.chkClearAttnTo.AutoSize = true;
            this.chkClearAttnTo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClearAttnTo.Location = new System.Drawing.Point(749, 90);
            this.chkClearAttnTo.Name = "chkClearAttnTo";
            this.chkClearAttnTo.Size = new System.Drawing.Size(182, 24);
            this.chkClearAttnTo.TabIndex = 76;
            this.chkClearAttnTo.Text = "Clear Attention To field";
            this.c1ThemeController1.SetTheme(this.chkClearAttnTo, "(default)");
            this.toolTip1.SetToolTip(this.chkClearAttnTo, " The Attention To field contains the name of the submitter ");
            this.chkClearAttnTo.UseVisualStyleBackColor = true;
            // 
            // chkShow0Expended
            // 
            this.chkShow0Expended.AutoSize = true;
            this.chkShow0Expended.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShow0Expended.Location = new System.Drawing.Point(749, 115);
            this.chkShow0Expended.Name = "chkShow0Expended";
            this.chkShow0Expended.Size = new System.Drawing.Size(244, 24);
            this.chkShow0Expended.TabIndex = 77;
            this.chkShow0Expended.Text = "Show 0 Expense Purchase Orders";
            this.c1ThemeController1.SetTheme(this.chkShow0Expended, "(default)");
            this.chkShow0Expended.UseVisualStyleBackColor = true;
            this.chkShow0Expended.CheckedChanged += new System.EventHandler(this.chkShow0Expended_CheckedChanged);
            // 
            // chkUseFiscalBegin
            // 
            this.chkUseFiscalBegin.AutoSize = true;
            this.chkUseFiscalBegin.Checked = true;
            this.chkUseFiscalBegin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseFiscalBegin.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseFiscalBegin.Location = new System.Drawing.Point(749, 142);
            this.chkUseFiscalBegin.Name = "chkUseFiscalBegin";
            this.chkUseFiscalBegin.Size = new System.Drawing.Size(231, 24);
            this.chkUseFiscalBegin.TabIndex = 78;
            this.chkUseFiscalBegin.Text = "Use Fiscal Year Beginning Date";
            this.c1ThemeController1.SetTheme(this.chkUseFiscalBegin, "(default)");
            this.toolTip1.SetToolTip(this.chkUseFiscalBegin, " Uses the fiscal year beginning date for issued date");
            this.chkUseFiscalBegin.UseVisualStyleBackColor = true;
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.Strip1.Location = new System.Drawing.Point(0, 589);
            this.Strip1.Name = "Strip1";
            this.Strip1.Size = new System.Drawing.Size(1339, 22);
            this.Strip1.TabIndex = 65;
            this.Strip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "Poor Tom";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(1259, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "Black Dog";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // pic1
            // 
            this.pic1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(14, 98);
            this.pic1.Margin = new System.Windows.Forms.Padding(4);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(21, 22);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic1.TabIndex = 73;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // pic2
            // 
            this.pic2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
            this.pic2.Location = new System.Drawing.Point(38, 98);
            this.pic2.Margin = new System.Windows.Forms.Padding(4);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(21, 22);
            this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic2.TabIndex = 74;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // FrmBlanket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1339, 611);
            this.Controls.Add(this.chkUseFiscalBegin);
            this.Controls.Add(this.chkShow0Expended);
            this.Controls.Add(this.chkClearAttnTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pic2);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.GridImport);
            this.Controls.Add(this.GridWork);
            this.Controls.Add(this.chkRollSpent);
            this.Controls.Add(this.grpPrior);
            this.Controls.Add(this.Strip1);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.rdoViewPrior);
            this.Controls.Add(this.rdoViewNew);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.cboFisyr);
            this.Controls.Add(this.LblYear);
            this.Controls.Add(this.LblFund);
            this.Controls.Add(this.grpInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmBlanket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Prior Fiscal Year Purchase Orders";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmBlanket_Load);
            this.grpPrior.ResumeLayout(false);
            this.grpPrior.PerformLayout();
            this.grpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImport)).EndInit();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label LblYear;
        private System.Windows.Forms.Label LblFund;
        private System.Windows.Forms.RadioButton rdoViewNew;
        private System.Windows.Forms.RadioButton rdoViewPrior;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.StatusStrip Strip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.GroupBox grpPrior;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPriorReqFisyr;
        private System.Windows.Forms.Label lblPriorIssued;
        private System.Windows.Forms.Label lblPriorAmount;
        private System.Windows.Forms.Label lblPriorNumber;
        private System.Windows.Forms.Label lblPriorFisyr;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPriorReqNumber;
        private System.Windows.Forms.Label lblPriorReqIssued;
        private System.Windows.Forms.Label lblPriorReqAmount;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.CheckBox chkRollSpent;
        private C1.Win.C1FlexGrid.C1FlexGrid GridWork;
        private C1.Win.C1FlexGrid.C1FlexGrid GridImport;
        public System.Windows.Forms.PictureBox pic1;
        public System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkClearAttnTo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkShow0Expended;
        private System.Windows.Forms.CheckBox chkUseFiscalBegin;
    }
}
