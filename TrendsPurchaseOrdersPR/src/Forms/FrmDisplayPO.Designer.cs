namespace TrendsPurchaseOrdersPR.Forms
{
   partial class FrmDisplayPO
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDisplayPO));
         this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
         this.groupHeader = new System.Windows.Forms.GroupBox();
         this.txtSearchByVendor = new System.Windows.Forms.TextBox();
         this.lblSearch = new System.Windows.Forms.Label();
         this.chkDispBlankets = new System.Windows.Forms.CheckBox();
         this.txtSearchByNum = new System.Windows.Forms.TextBox();
         this.rdoByNumber = new System.Windows.Forms.RadioButton();
         this.rdoByVendor = new System.Windows.Forms.RadioButton();
         this.btnSelect = new System.Windows.Forms.Button();
         this.btnPrintGrid = new System.Windows.Forms.Button();
         this.btnPrintPO = new System.Windows.Forms.Button();
         this.btnClose = new System.Windows.Forms.Button();
         this.lblHdr4 = new System.Windows.Forms.Label();
         this.LblNumber = new System.Windows.Forms.Label();
         this.GridWork = new C1.Win.C1FlexGrid.C1FlexGrid();
         this.StripEncumbrance = new System.Windows.Forms.StatusStrip();
         this.Strip1Label1 = new System.Windows.Forms.ToolStripStatusLabel();
         this.Strip1Label2 = new System.Windows.Forms.ToolStripStatusLabel();
         this.Strip1Label3 = new System.Windows.Forms.ToolStripStatusLabel();
         this.Strip1Label4 = new System.Windows.Forms.ToolStripStatusLabel();
         this.Strip1Label5 = new System.Windows.Forms.ToolStripStatusLabel();
         this.Strip1Label6 = new System.Windows.Forms.ToolStripStatusLabel();
         this.Strip1Label7 = new System.Windows.Forms.ToolStripStatusLabel();
         this.Strip1Label8 = new System.Windows.Forms.ToolStripStatusLabel();
         this.GridVendors = new C1.Win.C1FlexGrid.C1FlexGrid();
         this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
         this.GridEncumbrances = new C1.Win.C1FlexGrid.C1FlexGrid();
         this.GridPOByVendor = new C1.Win.C1FlexGrid.C1FlexGrid();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.groupHeader.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.GridWork)).BeginInit();
         this.StripEncumbrance.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.GridVendors)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridEncumbrances)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridPOByVendor)).BeginInit();
         this.SuspendLayout();
         // 
         // groupHeader
         // 
         this.groupHeader.Controls.Add(this.txtSearchByVendor);
         this.groupHeader.Controls.Add(this.lblSearch);
         this.groupHeader.Controls.Add(this.chkDispBlankets);
         this.groupHeader.Controls.Add(this.txtSearchByNum);
         this.groupHeader.Controls.Add(this.rdoByNumber);
         this.groupHeader.Controls.Add(this.rdoByVendor);
         this.groupHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.groupHeader.Location = new System.Drawing.Point(566, 2);
         this.groupHeader.Name = "groupHeader";
         this.groupHeader.Size = new System.Drawing.Size(430, 148);
         this.groupHeader.TabIndex = 5;
         this.groupHeader.TabStop = false;
         this.groupHeader.Text = "Display";
         this.c1ThemeController1.SetTheme(this.groupHeader, "(default)");
         // 
         // txtSearchByVendor
         // 
         this.txtSearchByVendor.Location = new System.Drawing.Point(243, 53);
         this.txtSearchByVendor.Name = "txtSearchByVendor";
         this.txtSearchByVendor.Size = new System.Drawing.Size(181, 29);
         this.txtSearchByVendor.TabIndex = 1;
         this.c1ThemeController1.SetTheme(this.txtSearchByVendor, "(default)");
         this.txtSearchByVendor.Click += new System.EventHandler(this.txtSearchByVendor_Click);
         this.txtSearchByVendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchByVendor_KeyPress);
         // 
         // lblSearch
         // 
         this.lblSearch.AutoSize = true;
         this.lblSearch.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSearch.Location = new System.Drawing.Point(239, 25);
         this.lblSearch.Name = "lblSearch";
         this.lblSearch.Size = new System.Drawing.Size(142, 20);
         this.lblSearch.TabIndex = 120;
         this.lblSearch.Text = "Search by Number:";
         this.c1ThemeController1.SetTheme(this.lblSearch, "(default)");
         // 
         // chkDispBlankets
         // 
         this.chkDispBlankets.AutoSize = true;
         this.chkDispBlankets.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDispBlankets.Location = new System.Drawing.Point(14, 95);
         this.chkDispBlankets.Name = "chkDispBlankets";
         this.chkDispBlankets.Size = new System.Drawing.Size(130, 25);
         this.chkDispBlankets.TabIndex = 4;
         this.chkDispBlankets.Text = "Show Blankets";
         this.c1ThemeController1.SetTheme(this.chkDispBlankets, "(default)");
         this.chkDispBlankets.UseVisualStyleBackColor = true;
         this.chkDispBlankets.CheckedChanged += new System.EventHandler(this.chkDispBlankets_CheckedChanged);
         // 
         // txtSearchByNum
         // 
         this.txtSearchByNum.Location = new System.Drawing.Point(243, 53);
         this.txtSearchByNum.Name = "txtSearchByNum";
         this.txtSearchByNum.Size = new System.Drawing.Size(142, 29);
         this.txtSearchByNum.TabIndex = 0;
         this.c1ThemeController1.SetTheme(this.txtSearchByNum, "(default)");
         this.txtSearchByNum.TextChanged += new System.EventHandler(this.txtSearchByNum_TextChanged);
         this.txtSearchByNum.Enter += new System.EventHandler(this.txtSearchByNum_Enter);
         this.txtSearchByNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchByNum_KeyUp);
         // 
         // rdoByNumber
         // 
         this.rdoByNumber.AutoSize = true;
         this.rdoByNumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rdoByNumber.Location = new System.Drawing.Point(14, 32);
         this.rdoByNumber.Name = "rdoByNumber";
         this.rdoByNumber.Size = new System.Drawing.Size(107, 25);
         this.rdoByNumber.TabIndex = 0;
         this.rdoByNumber.Text = "By Number";
         this.c1ThemeController1.SetTheme(this.rdoByNumber, "(default)");
         this.rdoByNumber.UseVisualStyleBackColor = true;
         this.rdoByNumber.CheckedChanged += new System.EventHandler(this.rdoByNumber_CheckedChanged);
         // 
         // rdoByVendor
         // 
         this.rdoByVendor.AutoSize = true;
         this.rdoByVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rdoByVendor.Location = new System.Drawing.Point(14, 63);
         this.rdoByVendor.Name = "rdoByVendor";
         this.rdoByVendor.Size = new System.Drawing.Size(99, 25);
         this.rdoByVendor.TabIndex = 1;
         this.rdoByVendor.Text = "By Vendor";
         this.c1ThemeController1.SetTheme(this.rdoByVendor, "(default)");
         this.rdoByVendor.UseVisualStyleBackColor = true;
         this.rdoByVendor.CheckedChanged += new System.EventHandler(this.rdoByVendor_CheckedChanged);
         // 
         // btnSelect
         // 
         this.btnSelect.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnSelect.Location = new System.Drawing.Point(851, 156);
         this.btnSelect.Name = "btnSelect";
         this.btnSelect.Size = new System.Drawing.Size(145, 40);
         this.btnSelect.TabIndex = 7;
         this.btnSelect.Text = "&Select";
         this.c1ThemeController1.SetTheme(this.btnSelect, "(default)");
         this.btnSelect.UseVisualStyleBackColor = true;
         this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
         // 
         // btnPrintGrid
         // 
         this.btnPrintGrid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnPrintGrid.Location = new System.Drawing.Point(851, 198);
         this.btnPrintGrid.Name = "btnPrintGrid";
         this.btnPrintGrid.Size = new System.Drawing.Size(145, 40);
         this.btnPrintGrid.TabIndex = 8;
         this.btnPrintGrid.Text = "Print &Grid";
         this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
         this.btnPrintGrid.UseVisualStyleBackColor = true;
         this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
         // 
         // btnPrintPO
         // 
         this.btnPrintPO.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnPrintPO.Location = new System.Drawing.Point(851, 240);
         this.btnPrintPO.Name = "btnPrintPO";
         this.btnPrintPO.Size = new System.Drawing.Size(145, 40);
         this.btnPrintPO.TabIndex = 9;
         this.btnPrintPO.Text = "&Print PO";
         this.c1ThemeController1.SetTheme(this.btnPrintPO, "(default)");
         this.btnPrintPO.UseVisualStyleBackColor = true;
         this.btnPrintPO.Click += new System.EventHandler(this.btnPrintPO_Click);
         // 
         // btnClose
         // 
         this.btnClose.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnClose.Location = new System.Drawing.Point(851, 282);
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new System.Drawing.Size(145, 40);
         this.btnClose.TabIndex = 10;
         this.btnClose.Text = "E&xit";
         this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
         this.btnClose.UseVisualStyleBackColor = true;
         this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
         // 
         // lblHdr4
         // 
         this.lblHdr4.AutoSize = true;
         this.lblHdr4.Location = new System.Drawing.Point(1434, 413);
         this.lblHdr4.Name = "lblHdr4";
         this.lblHdr4.Size = new System.Drawing.Size(106, 21);
         this.lblHdr4.TabIndex = 78;
         this.lblHdr4.Text = "Submitted by:";
         this.c1ThemeController1.SetTheme(this.lblHdr4, "(default)");
         // 
         // LblNumber
         // 
         this.LblNumber.AutoSize = true;
         this.LblNumber.Location = new System.Drawing.Point(1436, 469);
         this.LblNumber.Name = "LblNumber";
         this.LblNumber.Size = new System.Drawing.Size(100, 21);
         this.LblNumber.TabIndex = 97;
         this.LblNumber.Text = "PO Number :";
         this.c1ThemeController1.SetTheme(this.LblNumber, "(default)");
         // 
         // GridWork
         // 
         this.GridWork.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
         this.GridWork.ColumnInfo = "10,0,0,0,0,-1,Columns:";
         this.GridWork.ExtendLastCol = true;
         this.GridWork.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.GridWork.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
         this.GridWork.Location = new System.Drawing.Point(1207, 12);
         this.GridWork.Name = "GridWork";
         this.GridWork.Rows.Count = 10;
         this.GridWork.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.GridWork.Size = new System.Drawing.Size(224, 54);
         this.GridWork.TabIndex = 70;
         this.GridWork.TabStop = false;
         this.c1ThemeController1.SetTheme(this.GridWork, "(default)");
         // 
         // StripEncumbrance
         // 
         this.StripEncumbrance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.StripEncumbrance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip1Label1,
            this.Strip1Label2,
            this.Strip1Label3,
            this.Strip1Label4,
            this.Strip1Label5,
            this.Strip1Label6,
            this.Strip1Label7,
            this.Strip1Label8});
         this.StripEncumbrance.Location = new System.Drawing.Point(0, 555);
         this.StripEncumbrance.Name = "StripEncumbrance";
         this.StripEncumbrance.Size = new System.Drawing.Size(1013, 22);
         this.StripEncumbrance.SizingGrip = false;
         this.StripEncumbrance.TabIndex = 98;
         this.StripEncumbrance.Text = "statusStrip1";
         this.c1ThemeController1.SetTheme(this.StripEncumbrance, "(default)");
         // 
         // Strip1Label1
         // 
         this.Strip1Label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Strip1Label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.Strip1Label1.Name = "Strip1Label1";
         this.Strip1Label1.Size = new System.Drawing.Size(87, 17);
         this.Strip1Label1.Text = "Encumbered:";
         this.Strip1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // Strip1Label2
         // 
         this.Strip1Label2.AutoSize = false;
         this.Strip1Label2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
         this.Strip1Label2.Name = "Strip1Label2";
         this.Strip1Label2.Size = new System.Drawing.Size(138, 17);
         this.Strip1Label2.Spring = true;
         this.Strip1Label2.Text = "[$Encumber]";
         this.Strip1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // Strip1Label3
         // 
         this.Strip1Label3.AutoSize = false;
         this.Strip1Label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Strip1Label3.Name = "Strip1Label3";
         this.Strip1Label3.Size = new System.Drawing.Size(138, 17);
         this.Strip1Label3.Spring = true;
         this.Strip1Label3.Text = "Spent:";
         this.Strip1Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // Strip1Label4
         // 
         this.Strip1Label4.AutoSize = false;
         this.Strip1Label4.Name = "Strip1Label4";
         this.Strip1Label4.Size = new System.Drawing.Size(138, 17);
         this.Strip1Label4.Spring = true;
         this.Strip1Label4.Text = "[$Spent]";
         this.Strip1Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // Strip1Label5
         // 
         this.Strip1Label5.AutoSize = false;
         this.Strip1Label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Strip1Label5.Name = "Strip1Label5";
         this.Strip1Label5.Size = new System.Drawing.Size(138, 17);
         this.Strip1Label5.Spring = true;
         this.Strip1Label5.Text = "Pending:";
         this.Strip1Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // Strip1Label6
         // 
         this.Strip1Label6.AutoSize = false;
         this.Strip1Label6.Name = "Strip1Label6";
         this.Strip1Label6.Size = new System.Drawing.Size(138, 17);
         this.Strip1Label6.Spring = true;
         this.Strip1Label6.Text = "[$Pending]";
         this.Strip1Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // Strip1Label7
         // 
         this.Strip1Label7.AutoSize = false;
         this.Strip1Label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Strip1Label7.Name = "Strip1Label7";
         this.Strip1Label7.Size = new System.Drawing.Size(82, 17);
         this.Strip1Label7.Text = "Balance:";
         this.Strip1Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // Strip1Label8
         // 
         this.Strip1Label8.AutoSize = false;
         this.Strip1Label8.Name = "Strip1Label8";
         this.Strip1Label8.Size = new System.Drawing.Size(138, 17);
         this.Strip1Label8.Spring = true;
         this.Strip1Label8.Text = "[$Balance]";
         this.Strip1Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // GridVendors
         // 
         this.GridVendors.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
         this.GridVendors.AllowEditing = false;
         this.GridVendors.ColumnInfo = "10,0,0,0,0,-1,Columns:";
         this.GridVendors.ExtendLastCol = true;
         this.GridVendors.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
         this.GridVendors.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.GridVendors.Location = new System.Drawing.Point(12, 12);
         this.GridVendors.Name = "GridVendors";
         this.GridVendors.Rows.Count = 1;
         this.GridVendors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.GridVendors.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
         this.GridVendors.Size = new System.Drawing.Size(409, 310);
         this.GridVendors.TabIndex = 2;
         this.GridVendors.TabStop = false;
         this.c1ThemeController1.SetTheme(this.GridVendors, "(default)");
         this.GridVendors.RowColChange += new System.EventHandler(this.GridVendors_RowColChange);
         // 
         // GridDetail
         // 
         this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
         this.GridDetail.AllowEditing = false;
         this.GridDetail.ColumnInfo = "10,1,0,0,0,-1,Columns:";
         this.GridDetail.ExtendLastCol = true;
         this.GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
         this.GridDetail.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.GridDetail.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
         this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
         this.GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
         this.GridDetail.Location = new System.Drawing.Point(12, 328);
         this.GridDetail.Name = "GridDetail";
         this.GridDetail.Rows.Count = 1;
         this.GridDetail.Rows.MinSize = 25;
         this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
         this.GridDetail.Size = new System.Drawing.Size(984, 212);
         this.GridDetail.TabIndex = 6;
         this.GridDetail.TabStop = false;
         this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
         // 
         // GridEncumbrances
         // 
         this.GridEncumbrances.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
         this.GridEncumbrances.AllowEditing = false;
         this.GridEncumbrances.ColumnInfo = "10,0,0,0,0,-1,Columns:";
         this.GridEncumbrances.ExtendLastCol = true;
         this.GridEncumbrances.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
         this.GridEncumbrances.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.GridEncumbrances.Location = new System.Drawing.Point(1207, 72);
         this.GridEncumbrances.Name = "GridEncumbrances";
         this.GridEncumbrances.Rows.Count = 1;
         this.GridEncumbrances.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.GridEncumbrances.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
         this.GridEncumbrances.Size = new System.Drawing.Size(548, 310);
         this.GridEncumbrances.TabIndex = 7;
         this.GridEncumbrances.TabStop = false;
         this.c1ThemeController1.SetTheme(this.GridEncumbrances, "(default)");
         this.GridEncumbrances.RowColChange += new System.EventHandler(this.GridEncumbrances_RowColChange);
         this.GridEncumbrances.DoubleClick += new System.EventHandler(this.GridEncumbrances_DoubleClick);
         // 
         // GridPOByVendor
         // 
         this.GridPOByVendor.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
         this.GridPOByVendor.ColumnInfo = "10,0,0,0,0,-1,Columns:";
         this.GridPOByVendor.ExtendLastCol = true;
         this.GridPOByVendor.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
         this.GridPOByVendor.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.GridPOByVendor.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
         this.GridPOByVendor.Location = new System.Drawing.Point(419, 12);
         this.GridPOByVendor.Name = "GridPOByVendor";
         this.GridPOByVendor.Rows.Count = 1;
         this.GridPOByVendor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.GridPOByVendor.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
         this.GridPOByVendor.Size = new System.Drawing.Size(141, 310);
         this.GridPOByVendor.TabIndex = 3;
         this.GridPOByVendor.TabStop = false;
         this.c1ThemeController1.SetTheme(this.GridPOByVendor, "(default)");
         this.GridPOByVendor.RowColChange += new System.EventHandler(this.GridPOByVendor_RowColChange);
         this.GridPOByVendor.DoubleClick += new System.EventHandler(this.GridPOByVendor_DoubleClick);
         // 
         // FrmDisplayPO
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(1013, 577);
         this.Controls.Add(this.GridPOByVendor);
         this.Controls.Add(this.GridVendors);
         this.Controls.Add(this.StripEncumbrance);
         this.Controls.Add(this.btnSelect);
         this.Controls.Add(this.GridDetail);
         this.Controls.Add(this.groupHeader);
         this.Controls.Add(this.GridEncumbrances);
         this.Controls.Add(this.GridWork);
         this.Controls.Add(this.lblHdr4);
         this.Controls.Add(this.btnPrintGrid);
         this.Controls.Add(this.LblNumber);
         this.Controls.Add(this.btnPrintPO);
         this.Controls.Add(this.btnClose);
         this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.Name = "FrmDisplayPO";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = " Display All Purchase Orders";
         this.c1ThemeController1.SetTheme(this, "(default)");
         this.Load += new System.EventHandler(this.FrmDisplay_Load);
         this.groupHeader.ResumeLayout(false);
         this.groupHeader.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.GridWork)).EndInit();
         this.StripEncumbrance.ResumeLayout(false);
         this.StripEncumbrance.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.GridVendors)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridEncumbrances)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridPOByVendor)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
      private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
      private C1.Win.C1FlexGrid.C1FlexGrid GridEncumbrances;
      private System.Windows.Forms.GroupBox groupHeader;
      private System.Windows.Forms.Label lblHdr4;
      private C1.Win.C1FlexGrid.C1FlexGrid GridWork;
      private System.Windows.Forms.Label LblNumber;
      private System.Windows.Forms.Button btnClose;
      private C1.Win.C1FlexGrid.C1FlexGrid GridPOByVendor;
      private System.Windows.Forms.Button btnPrintPO;
      private System.Windows.Forms.RadioButton rdoByVendor;
      private System.Windows.Forms.RadioButton rdoByNumber;
      private System.Windows.Forms.ToolTip toolTip1;
      private System.Windows.Forms.Button btnPrintGrid;
      private System.Windows.Forms.StatusStrip StripEncumbrance;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label1;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label2;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label3;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label4;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label5;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label6;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label7;
      private System.Windows.Forms.ToolStripStatusLabel Strip1Label8;
      private System.Windows.Forms.TextBox txtSearchByNum;
      private System.Windows.Forms.CheckBox chkDispBlankets;
      private C1.Win.C1FlexGrid.C1FlexGrid GridVendors;
      private System.Windows.Forms.Button btnSelect;
      private System.Windows.Forms.Label lblSearch;
      private System.Windows.Forms.TextBox txtSearchByVendor;
   }
}
