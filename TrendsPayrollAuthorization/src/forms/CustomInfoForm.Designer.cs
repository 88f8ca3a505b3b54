namespace TrendsPayrollAuthorization.Forms
{
    // The form's layout, moved here from CustomInfoForm.OtherVersion.cs, which stays out of the build (its
    // other members are written against another code base). The fields are declared in
    // CustomInfoForm.cs, Dispose in CustomInfoForm.Colors.cs.
    partial class CustomInfoForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomInfoForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.flxCustom = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblFY = new System.Windows.Forms.Label();
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.lblReports = new System.Windows.Forms.Label();
            this.cboReports = new System.Windows.Forms.ComboBox();
            this.cboFileTypes = new System.Windows.Forms.ComboBox();
            this.lblFileTypes = new System.Windows.Forms.Label();
            this.btnPrintGrid = new System.Windows.Forms.Button();
            this.btnCreateExport = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.udGridText = new System.Windows.Forms.NumericUpDown();
            this.lblFont = new System.Windows.Forms.Label();
            this.c1Font = new C1.Win.C1Input.C1FontPicker();
            this.flxSearch = new C1.Win.C1FlexGrid.C1FlexGridSearchPanel();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblSelStats = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.c1MergedHeaderColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label1 = new C1.Win.C1Input.C1Label();
            this.c1TotalRowsColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label2 = new C1.Win.C1Input.C1Label();
            this.c1Label3 = new C1.Win.C1Input.C1Label();
            this.c1GridBorderColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label4 = new C1.Win.C1Input.C1Label();
            this.c1GridTotalsTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label5 = new C1.Win.C1Input.C1Label();
            this.c1MergedHeaderTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label6 = new C1.Win.C1Input.C1Label();
            this.c1NodeLineColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1FixedTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label7 = new C1.Win.C1Input.C1Label();
            this.c1Label8 = new C1.Win.C1Input.C1Label();
            this.c1FixedColor = new C1.Win.C1Input.C1ColorPicker();
            this.dtpToTab0 = new C1.Win.Calendar.C1DateEdit();
            this.dtpFromTab0 = new C1.Win.Calendar.C1DateEdit();
            this.cbDateSelection = new System.Windows.Forms.CheckBox();
            this.lblDataSelectToInfoTab0 = new System.Windows.Forms.Label();
            this.lblDataSelectFromInfoTab0 = new System.Windows.Forms.Label();
            this.c1DetailTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label9 = new C1.Win.C1Input.C1Label();
            this.c1DetailColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label10 = new C1.Win.C1Input.C1Label();
            this.c1AltDetailTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label11 = new C1.Win.C1Input.C1Label();
            this.c1AltDetailColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label12 = new C1.Win.C1Input.C1Label();
            this.btnC1Apply = new C1.Win.C1Input.C1Button();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.btnHelp = new C1.Win.C1Input.C1Button();
            this.c1Radial = new C1.Win.C1Command.C1RadialMenu();
            this.rmRefresh = new C1.Win.C1Command.RadialMenuItem();
            this.rmRemoveGroupings = new C1.Win.C1Command.RadialMenuItem();
            this.rmExcel = new C1.Win.C1Command.RadialMenuItem();
            this.rmCollapse = new C1.Win.C1Command.RadialMenuItem();
            this.rmExpand = new C1.Win.C1Command.RadialMenuItem();
            this.rmNoMerge = new C1.Win.C1Command.RadialMenuItem();
            this.rmMerge = new C1.Win.C1Command.RadialMenuItem();
            this.lblTipInfo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.flxCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TotalRowsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridBorderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridTotalsTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NodeLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnC1Apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // flxCustom
            // 
            this.flxCustom.AllowEditing = false;
            this.flxCustom.AllowFiltering = true;
            this.flxCustom.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.flxCustom.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.flxCustom.AutoClipboard = true;
            this.flxCustom.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.flxCustom.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.flxSearch.SetC1FlexGridSearchPanel(this.flxCustom, this.flxSearch);
            this.flxCustom.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.flxCustom.ColumnCaptionAsAlias = true;
            this.flxCustom.ColumnContextMenuEnabled = true;
            this.flxCustom.ColumnInfo = "15,1,0,0,0,-1,Columns:1{StyleFixed:\"Border:Groove,1,Black,Horizontal;\";}\t";
            this.flxCustom.ColumnPickerInfo.SearchMode = C1.Win.C1FlexGrid.ColumnPickerSearchMode.Default;
            this.flxCustom.ColumnPickerInfo.ShowColumnMenuItem = true;
            this.flxCustom.ColumnPickerInfo.ShowToolButton = true;
            this.flxCustom.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.flxCustom.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxCustom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxCustom.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.flxCustom.Location = new System.Drawing.Point(9, 46);
            this.flxCustom.Name = "flxCustom";
            this.flxCustom.Rows.GlyphRow = 0;
            this.flxCustom.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.flxCustom.ShowCellLabels = true;
            this.flxCustom.ShowCursor = true;
            this.flxCustom.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Always;
            this.flxCustom.Size = new System.Drawing.Size(1702, 505);
            this.flxCustom.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.flxCustom.TabIndex = 99;
            this.c1ThemeController1.SetTheme(this.flxCustom, "(default)");
            this.flxCustom.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxCustom_AfterSort);
            this.flxCustom.SelChange += new System.EventHandler(this.flxCustom_SelChange);
            this.flxCustom.AfterFilter += new System.EventHandler(this.flxCustom_AfterFilter);
            this.flxCustom.AfterGroupUpdate += new System.EventHandler(this.flxCustom_AfterGroupUpdate);
            this.flxCustom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flxCustom_MouseClick);
            // 
            // lblFY
            // 
            this.lblFY.AutoSize = true;
            this.lblFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFY.Location = new System.Drawing.Point(2, 569);
            this.lblFY.Name = "lblFY";
            this.lblFY.Size = new System.Drawing.Size(94, 21);
            this.lblFY.TabIndex = 1;
            this.lblFY.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
            // 
            // cboFY
            // 
            this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.FormattingEnabled = true;
            this.cboFY.Location = new System.Drawing.Point(123, 566);
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(147, 29);
            this.cboFY.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReports.Location = new System.Drawing.Point(2, 639);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(72, 21);
            this.lblReports.TabIndex = 3;
            this.lblReports.Text = "Reports:";
            this.c1ThemeController1.SetTheme(this.lblReports, "(default)");
            // 
            // cboReports
            // 
            this.cboReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReports.DropDownWidth = 450;
            this.cboReports.FormattingEnabled = true;
            this.cboReports.Location = new System.Drawing.Point(123, 636);
            this.cboReports.Name = "cboReports";
            this.cboReports.Size = new System.Drawing.Size(584, 29);
            this.cboReports.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.cboReports, "(default)");
            this.cboReports.SelectedIndexChanged += new System.EventHandler(this.cboReports_SelectedIndexChanged);
            // 
            // cboFileTypes
            // 
            this.cboFileTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileTypes.DropDownWidth = 250;
            this.cboFileTypes.FormattingEnabled = true;
            this.cboFileTypes.Items.AddRange(new object[] {
            "Comma Delimited(.csv)",
            "Tab Delimited(.txt)",
            "Pipe Delimited(.txt)"});
            this.cboFileTypes.Location = new System.Drawing.Point(123, 601);
            this.cboFileTypes.Name = "cboFileTypes";
            this.cboFileTypes.Size = new System.Drawing.Size(147, 29);
            this.cboFileTypes.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.cboFileTypes, "(default)");
            // 
            // lblFileTypes
            // 
            this.lblFileTypes.AutoSize = true;
            this.lblFileTypes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileTypes.Location = new System.Drawing.Point(2, 604);
            this.lblFileTypes.Name = "lblFileTypes";
            this.lblFileTypes.Size = new System.Drawing.Size(111, 21);
            this.lblFileTypes.TabIndex = 5;
            this.lblFileTypes.Text = "Export Types:";
            this.c1ThemeController1.SetTheme(this.lblFileTypes, "(default)");
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(1506, 597);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(205, 34);
            this.btnPrintGrid.TabIndex = 7;
            this.btnPrintGrid.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
            this.btnPrintGrid.UseVisualStyleBackColor = true;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnCreateExport
            // 
            this.btnCreateExport.Location = new System.Drawing.Point(1506, 636);
            this.btnCreateExport.Name = "btnCreateExport";
            this.btnCreateExport.Size = new System.Drawing.Size(205, 34);
            this.btnCreateExport.TabIndex = 8;
            this.btnCreateExport.Text = "Create Export";
            this.c1ThemeController1.SetTheme(this.btnCreateExport, "(default)");
            this.btnCreateExport.UseVisualStyleBackColor = true;
            this.btnCreateExport.Click += new System.EventHandler(this.btnCreateExport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1506, 675);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(205, 34);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // udGridText
            // 
            this.udGridText.DecimalPlaces = 1;
            this.udGridText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udGridText.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udGridText.Location = new System.Drawing.Point(169, 697);
            this.udGridText.Name = "udGridText";
            this.udGridText.Size = new System.Drawing.Size(57, 25);
            this.udGridText.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.udGridText, "(default)");
            this.udGridText.ThousandsSeparator = true;
            this.udGridText.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udGridText.ValueChanged += new System.EventHandler(this.udGridText_ValueChanged);
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFont.Location = new System.Drawing.Point(120, 701);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(34, 15);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "Font:";
            this.c1ThemeController1.SetTheme(this.lblFont, "(default)");
            // 
            // c1Font
            // 
            this.c1Font.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1Font.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1Font.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Font.GapHeight = 0;
            this.c1Font.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1Font.InvalidFontFamily.SelectedFontFamily = "Segoe UI";
            this.c1Font.Location = new System.Drawing.Point(123, 724);
            this.c1Font.Name = "c1Font";
            this.c1Font.Placeholder = "Select Font";
            this.c1Font.Size = new System.Drawing.Size(103, 23);
            this.c1Font.TabIndex = 15;
            this.c1Font.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1Font, "(default)");
            this.c1Font.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1Font.ValueChanged += new System.EventHandler(this.c1Font_ValueChanged);
            // 
            // flxSearch
            // 
            this.flxSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flxSearch.HighlightSearchResultsMode = C1.Win.C1FlexGrid.SearchHighlightMode.Always;
            this.flxSearch.Location = new System.Drawing.Point(5, 5);
            this.flxSearch.Margin = new System.Windows.Forms.Padding(0);
            this.flxSearch.Name = "flxSearch";
            this.flxSearch.SearchMode = C1.Win.C1FlexGrid.SearchMode.Always;
            this.flxSearch.SearchThroughVisibleRows = true;
            this.flxSearch.ShowSearchButton = false;
            this.flxSearch.Size = new System.Drawing.Size(459, 37);
            this.flxSearch.TabIndex = 99;
            this.c1ThemeController1.SetTheme(this.flxSearch, "(default)");
            this.flxSearch.Watermark = "Enter text to filter results...";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.Location = new System.Drawing.Point(836, 15);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(706, 17);
            this.lblTip.TabIndex = 39;
            this.lblTip.Text = "Right click column headers for more sorting options. Hit the small arrows in the right of the column for filter options.";
            this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
            // 
            // lblSelStats
            // 
            this.lblSelStats.AutoEllipsis = true;
            this.lblSelStats.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelStats.Location = new System.Drawing.Point(1114, 554);
            this.lblSelStats.Name = "lblSelStats";
            this.lblSelStats.Size = new System.Drawing.Size(597, 25);
            this.lblSelStats.TabIndex = 100;
            this.lblSelStats.Text = "Selection statistics are displayed when you drag your mouse over a cell range";
            this.lblSelStats.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblSelStats, "(default)");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1391, 712);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 42);
            this.label1.TabIndex = 101;
            this.label1.Text = "Right click anywhere in this screen for additional options. (export to excel, refresh grid, etc)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // c1MergedHeaderColor
            // 
            this.c1MergedHeaderColor.AllowEmpty = false;
            this.c1MergedHeaderColor.AllowTransparent = false;
            this.c1MergedHeaderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1MergedHeaderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1MergedHeaderColor.Color = System.Drawing.Color.White;
            this.c1MergedHeaderColor.GapHeight = 0;
            this.c1MergedHeaderColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderColor.Label = this.c1Label1;
            this.c1MergedHeaderColor.Location = new System.Drawing.Point(345, 694);
            this.c1MergedHeaderColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderColor.Name = "c1MergedHeaderColor";
            this.c1MergedHeaderColor.Size = new System.Drawing.Size(38, 27);
            this.c1MergedHeaderColor.TabIndex = 103;
            this.c1MergedHeaderColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1MergedHeaderColor, "(default)");
            this.c1MergedHeaderColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1MergedHeaderColor.ColorChanged += new System.EventHandler(this.c1MergedHeaderColor_ColorChanged);
            // 
            // c1Label1
            // 
            this.c1Label1.AutoSize = true;
            this.c1Label1.BackColor = System.Drawing.Color.Transparent;
            this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label1.Location = new System.Drawing.Point(253, 702);
            this.c1Label1.Name = "c1Label1";
            this.c1Label1.Size = new System.Drawing.Size(86, 13);
            this.c1Label1.TabIndex = 104;
            this.c1Label1.Tag = null;
            this.c1Label1.Text = "Merged Headers";
            this.c1Label1.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label1, "(default)");
            // 
            // c1TotalRowsColor
            // 
            this.c1TotalRowsColor.AllowEmpty = false;
            this.c1TotalRowsColor.AllowTransparent = false;
            this.c1TotalRowsColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1TotalRowsColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1TotalRowsColor.Color = System.Drawing.Color.White;
            this.c1TotalRowsColor.GapHeight = 0;
            this.c1TotalRowsColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1TotalRowsColor.Label = this.c1Label2;
            this.c1TotalRowsColor.Location = new System.Drawing.Point(482, 695);
            this.c1TotalRowsColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1TotalRowsColor.Name = "c1TotalRowsColor";
            this.c1TotalRowsColor.Size = new System.Drawing.Size(38, 27);
            this.c1TotalRowsColor.TabIndex = 105;
            this.c1TotalRowsColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1TotalRowsColor, "(default)");
            this.c1TotalRowsColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1TotalRowsColor.ColorChanged += new System.EventHandler(this.c1TotalRowsColor_ColorChanged);
            // 
            // c1Label2
            // 
            this.c1Label2.AutoSize = true;
            this.c1Label2.BackColor = System.Drawing.Color.Transparent;
            this.c1Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label2.Location = new System.Drawing.Point(415, 703);
            this.c1Label2.Name = "c1Label2";
            this.c1Label2.Size = new System.Drawing.Size(61, 13);
            this.c1Label2.TabIndex = 106;
            this.c1Label2.Tag = null;
            this.c1Label2.Text = "Total Rows";
            this.c1Label2.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label2, "(default)");
            // 
            // c1Label3
            // 
            this.c1Label3.AutoSize = true;
            this.c1Label3.BackColor = System.Drawing.Color.Transparent;
            this.c1Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label3.Location = new System.Drawing.Point(547, 702);
            this.c1Label3.Name = "c1Label3";
            this.c1Label3.Size = new System.Drawing.Size(43, 13);
            this.c1Label3.TabIndex = 108;
            this.c1Label3.Tag = null;
            this.c1Label3.Text = "Borders";
            this.c1Label3.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label3, "(default)");
            // 
            // c1GridBorderColor
            // 
            this.c1GridBorderColor.AllowEmpty = false;
            this.c1GridBorderColor.AllowTransparent = false;
            this.c1GridBorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1GridBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1GridBorderColor.Color = System.Drawing.Color.White;
            this.c1GridBorderColor.GapHeight = 0;
            this.c1GridBorderColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1GridBorderColor.Label = this.c1Label3;
            this.c1GridBorderColor.Location = new System.Drawing.Point(599, 693);
            this.c1GridBorderColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1GridBorderColor.Name = "c1GridBorderColor";
            this.c1GridBorderColor.Size = new System.Drawing.Size(38, 27);
            this.c1GridBorderColor.TabIndex = 107;
            this.c1GridBorderColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1GridBorderColor, "(default)");
            this.c1GridBorderColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1GridBorderColor.ColorChanged += new System.EventHandler(this.c1GridTextColor_ColorChanged);
            // 
            // c1Label4
            // 
            this.c1Label4.AutoSize = true;
            this.c1Label4.BackColor = System.Drawing.Color.Transparent;
            this.c1Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label4.Location = new System.Drawing.Point(529, 729);
            this.c1Label4.Name = "c1Label4";
            this.c1Label4.Size = new System.Drawing.Size(61, 13);
            this.c1Label4.TabIndex = 110;
            this.c1Label4.Tag = null;
            this.c1Label4.Text = "Node Lines";
            this.c1Label4.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label4, "(default)");
            // 
            // c1GridTotalsTextColor
            // 
            this.c1GridTotalsTextColor.AllowEmpty = false;
            this.c1GridTotalsTextColor.AllowTransparent = false;
            this.c1GridTotalsTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1GridTotalsTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1GridTotalsTextColor.Color = System.Drawing.Color.White;
            this.c1GridTotalsTextColor.GapHeight = 0;
            this.c1GridTotalsTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1GridTotalsTextColor.Label = this.c1Label4;
            this.c1GridTotalsTextColor.Location = new System.Drawing.Point(482, 722);
            this.c1GridTotalsTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1GridTotalsTextColor.Name = "c1GridTotalsTextColor";
            this.c1GridTotalsTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1GridTotalsTextColor.TabIndex = 109;
            this.c1GridTotalsTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1GridTotalsTextColor, "(default)");
            this.c1GridTotalsTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1GridTotalsTextColor.ColorChanged += new System.EventHandler(this.c1GridTotalsTextColor_ColorChanged);
            // 
            // c1Label5
            // 
            this.c1Label5.AutoSize = true;
            this.c1Label5.BackColor = System.Drawing.Color.Transparent;
            this.c1Label5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label5.Location = new System.Drawing.Point(234, 730);
            this.c1Label5.Name = "c1Label5";
            this.c1Label5.Size = new System.Drawing.Size(105, 13);
            this.c1Label5.TabIndex = 111;
            this.c1Label5.Tag = null;
            this.c1Label5.Text = "Merged Header Text";
            this.c1Label5.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label5, "(default)");
            // 
            // c1MergedHeaderTextColor
            // 
            this.c1MergedHeaderTextColor.AllowEmpty = false;
            this.c1MergedHeaderTextColor.AllowTransparent = false;
            this.c1MergedHeaderTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1MergedHeaderTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1MergedHeaderTextColor.Color = System.Drawing.Color.White;
            this.c1MergedHeaderTextColor.GapHeight = 0;
            this.c1MergedHeaderTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderTextColor.Label = this.c1Label4;
            this.c1MergedHeaderTextColor.Location = new System.Drawing.Point(345, 722);
            this.c1MergedHeaderTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderTextColor.Name = "c1MergedHeaderTextColor";
            this.c1MergedHeaderTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1MergedHeaderTextColor.TabIndex = 112;
            this.c1MergedHeaderTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1MergedHeaderTextColor, "(default)");
            this.c1MergedHeaderTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1MergedHeaderTextColor.ColorChanged += new System.EventHandler(this.c1MergedHeaderTextColor_ColorChanged);
            // 
            // c1Label6
            // 
            this.c1Label6.AutoSize = true;
            this.c1Label6.BackColor = System.Drawing.Color.Transparent;
            this.c1Label6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label6.Location = new System.Drawing.Point(391, 731);
            this.c1Label6.Name = "c1Label6";
            this.c1Label6.Size = new System.Drawing.Size(85, 13);
            this.c1Label6.TabIndex = 113;
            this.c1Label6.Tag = null;
            this.c1Label6.Text = "Total Rows Text";
            this.c1Label6.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label6, "(default)");
            // 
            // c1NodeLineColor
            // 
            this.c1NodeLineColor.AllowEmpty = false;
            this.c1NodeLineColor.AllowTransparent = false;
            this.c1NodeLineColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1NodeLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1NodeLineColor.Color = System.Drawing.Color.White;
            this.c1NodeLineColor.GapHeight = 0;
            this.c1NodeLineColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1NodeLineColor.Label = this.c1Label3;
            this.c1NodeLineColor.Location = new System.Drawing.Point(599, 721);
            this.c1NodeLineColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1NodeLineColor.Name = "c1NodeLineColor";
            this.c1NodeLineColor.Size = new System.Drawing.Size(38, 27);
            this.c1NodeLineColor.TabIndex = 114;
            this.c1NodeLineColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1NodeLineColor, "(default)");
            this.c1NodeLineColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1NodeLineColor.ColorChanged += new System.EventHandler(this.c1NodeLineColor_ColorChanged);
            // 
            // c1FixedTextColor
            // 
            this.c1FixedTextColor.AllowEmpty = false;
            this.c1FixedTextColor.AllowTransparent = false;
            this.c1FixedTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1FixedTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1FixedTextColor.Color = System.Drawing.Color.White;
            this.c1FixedTextColor.GapHeight = 0;
            this.c1FixedTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1FixedTextColor.Label = this.c1Label7;
            this.c1FixedTextColor.Location = new System.Drawing.Point(706, 722);
            this.c1FixedTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1FixedTextColor.Name = "c1FixedTextColor";
            this.c1FixedTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1FixedTextColor.TabIndex = 118;
            this.c1FixedTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1FixedTextColor, "(default)");
            this.c1FixedTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1FixedTextColor.ColorChanged += new System.EventHandler(this.c1FixedTextColor_ColorChanged);
            // 
            // c1Label7
            // 
            this.c1Label7.AutoSize = true;
            this.c1Label7.BackColor = System.Drawing.Color.Transparent;
            this.c1Label7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label7.Location = new System.Drawing.Point(668, 702);
            this.c1Label7.Name = "c1Label7";
            this.c1Label7.Size = new System.Drawing.Size(32, 13);
            this.c1Label7.TabIndex = 116;
            this.c1Label7.Tag = null;
            this.c1Label7.Text = "Fixed";
            this.c1Label7.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label7, "(default)");
            // 
            // c1Label8
            // 
            this.c1Label8.AutoSize = true;
            this.c1Label8.BackColor = System.Drawing.Color.Transparent;
            this.c1Label8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label8.Location = new System.Drawing.Point(644, 730);
            this.c1Label8.Name = "c1Label8";
            this.c1Label8.Size = new System.Drawing.Size(56, 13);
            this.c1Label8.TabIndex = 117;
            this.c1Label8.Tag = null;
            this.c1Label8.Text = "Fixed Text";
            this.c1Label8.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label8, "(default)");
            // 
            // c1FixedColor
            // 
            this.c1FixedColor.AllowEmpty = false;
            this.c1FixedColor.AllowTransparent = false;
            this.c1FixedColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1FixedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1FixedColor.Color = System.Drawing.Color.White;
            this.c1FixedColor.GapHeight = 0;
            this.c1FixedColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1FixedColor.Label = this.c1Label7;
            this.c1FixedColor.Location = new System.Drawing.Point(706, 694);
            this.c1FixedColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1FixedColor.Name = "c1FixedColor";
            this.c1FixedColor.Size = new System.Drawing.Size(38, 27);
            this.c1FixedColor.TabIndex = 115;
            this.c1FixedColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1FixedColor, "(default)");
            this.c1FixedColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1FixedColor.ColorChanged += new System.EventHandler(this.c1FixedColor_ColorChanged);
            // 
            // dtpToTab0
            // 
            this.dtpToTab0.AcceptsTab = true;
            this.dtpToTab0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpToTab0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpToTab0.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpToTab0.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpToTab0.CustomFormat = "MMM-dd-yyyy";
            this.dtpToTab0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab0.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToTab0.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.dtpToTab0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab0.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToTab0.Enabled = false;
            this.dtpToTab0.ExitOnLastChar = true;
            this.dtpToTab0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab0.GapHeight = 0;
            this.dtpToTab0.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpToTab0.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpToTab0.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.dtpToTab0.Location = new System.Drawing.Point(776, 639);
            this.dtpToTab0.LoopPosition = false;
            this.dtpToTab0.MaskInfo.AutoTabWhenFilled = true;
            this.dtpToTab0.Name = "dtpToTab0";
            this.dtpToTab0.Size = new System.Drawing.Size(200, 27);
            this.dtpToTab0.TabIndex = 121;
            this.dtpToTab0.Tag = null;
            this.dtpToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpToTab0, "(default)");
            this.dtpToTab0.Value = new System.DateTime(((long)(0)));
            this.dtpToTab0.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dtpFromTab0
            // 
            this.dtpFromTab0.AcceptsTab = true;
            this.dtpFromTab0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpFromTab0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpFromTab0.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpFromTab0.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpFromTab0.CustomFormat = "MMM-dd-yyyy";
            this.dtpFromTab0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab0.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromTab0.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.dtpFromTab0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab0.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromTab0.Enabled = false;
            this.dtpFromTab0.ExitOnLastChar = true;
            this.dtpFromTab0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab0.GapHeight = 0;
            this.dtpFromTab0.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpFromTab0.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpFromTab0.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.dtpFromTab0.Location = new System.Drawing.Point(776, 604);
            this.dtpFromTab0.LoopPosition = false;
            this.dtpFromTab0.MaskInfo.AutoTabWhenFilled = true;
            this.dtpFromTab0.Name = "dtpFromTab0";
            this.dtpFromTab0.Size = new System.Drawing.Size(200, 27);
            this.dtpFromTab0.TabIndex = 120;
            this.dtpFromTab0.Tag = null;
            this.dtpFromTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpFromTab0, "(default)");
            this.dtpFromTab0.Value = new System.DateTime(((long)(0)));
            this.dtpFromTab0.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // cbDateSelection
            // 
            this.cbDateSelection.AutoSize = true;
            this.cbDateSelection.Location = new System.Drawing.Point(776, 573);
            this.cbDateSelection.Name = "cbDateSelection";
            this.cbDateSelection.Size = new System.Drawing.Size(137, 25);
            this.cbDateSelection.TabIndex = 123;
            this.cbDateSelection.Text = "Use Date Filter?";
            this.c1ThemeController1.SetTheme(this.cbDateSelection, "(default)");
            this.cbDateSelection.UseVisualStyleBackColor = true;
            this.cbDateSelection.CheckedChanged += new System.EventHandler(this.cbDateSelection_CheckedChanged);
            // 
            // lblDataSelectToInfoTab0
            // 
            this.lblDataSelectToInfoTab0.AutoSize = true;
            this.lblDataSelectToInfoTab0.Location = new System.Drawing.Point(722, 641);
            this.lblDataSelectToInfoTab0.Name = "lblDataSelectToInfoTab0";
            this.lblDataSelectToInfoTab0.Size = new System.Drawing.Size(28, 21);
            this.lblDataSelectToInfoTab0.TabIndex = 125;
            this.lblDataSelectToInfoTab0.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblDataSelectToInfoTab0, "(default)");
            // 
            // lblDataSelectFromInfoTab0
            // 
            this.lblDataSelectFromInfoTab0.AutoSize = true;
            this.lblDataSelectFromInfoTab0.Location = new System.Drawing.Point(720, 607);
            this.lblDataSelectFromInfoTab0.Name = "lblDataSelectFromInfoTab0";
            this.lblDataSelectFromInfoTab0.Size = new System.Drawing.Size(50, 21);
            this.lblDataSelectFromInfoTab0.TabIndex = 124;
            this.lblDataSelectFromInfoTab0.Text = "From:";
            this.c1ThemeController1.SetTheme(this.lblDataSelectFromInfoTab0, "(default)");
            // 
            // c1DetailTextColor
            // 
            this.c1DetailTextColor.AllowEmpty = false;
            this.c1DetailTextColor.AllowTransparent = false;
            this.c1DetailTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1DetailTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DetailTextColor.Color = System.Drawing.Color.White;
            this.c1DetailTextColor.GapHeight = 0;
            this.c1DetailTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1DetailTextColor.Label = this.c1Label9;
            this.c1DetailTextColor.Location = new System.Drawing.Point(812, 722);
            this.c1DetailTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1DetailTextColor.Name = "c1DetailTextColor";
            this.c1DetailTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1DetailTextColor.TabIndex = 129;
            this.c1DetailTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1DetailTextColor, "(default)");
            this.c1DetailTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1DetailTextColor.ColorChanged += new System.EventHandler(this.c1DetailTextColor_ColorChanged);
            // 
            // c1Label9
            // 
            this.c1Label9.AutoSize = true;
            this.c1Label9.BackColor = System.Drawing.Color.Transparent;
            this.c1Label9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label9.Location = new System.Drawing.Point(774, 702);
            this.c1Label9.Name = "c1Label9";
            this.c1Label9.Size = new System.Drawing.Size(34, 13);
            this.c1Label9.TabIndex = 127;
            this.c1Label9.Tag = null;
            this.c1Label9.Text = "Detail";
            this.c1Label9.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label9, "(default)");
            // 
            // c1DetailColor
            // 
            this.c1DetailColor.AllowEmpty = false;
            this.c1DetailColor.AllowTransparent = false;
            this.c1DetailColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1DetailColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DetailColor.ButtonCursor = System.Windows.Forms.Cursors.IBeam;
            this.c1DetailColor.Color = System.Drawing.Color.White;
            this.c1DetailColor.GapHeight = 0;
            this.c1DetailColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1DetailColor.Label = this.c1Label9;
            this.c1DetailColor.Location = new System.Drawing.Point(812, 694);
            this.c1DetailColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1DetailColor.Name = "c1DetailColor";
            this.c1DetailColor.Size = new System.Drawing.Size(38, 27);
            this.c1DetailColor.TabIndex = 126;
            this.c1DetailColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1DetailColor, "(default)");
            this.c1DetailColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1DetailColor.ColorChanged += new System.EventHandler(this.c1DetailColor_ColorChanged);
            // 
            // c1Label10
            // 
            this.c1Label10.AutoSize = true;
            this.c1Label10.BackColor = System.Drawing.Color.Transparent;
            this.c1Label10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label10.Location = new System.Drawing.Point(750, 730);
            this.c1Label10.Name = "c1Label10";
            this.c1Label10.Size = new System.Drawing.Size(58, 13);
            this.c1Label10.TabIndex = 128;
            this.c1Label10.Tag = null;
            this.c1Label10.Text = "Detail Text";
            this.c1Label10.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label10, "(default)");
            // 
            // c1AltDetailTextColor
            // 
            this.c1AltDetailTextColor.AllowEmpty = false;
            this.c1AltDetailTextColor.AllowTransparent = false;
            this.c1AltDetailTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1AltDetailTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1AltDetailTextColor.Color = System.Drawing.Color.White;
            this.c1AltDetailTextColor.GapHeight = 0;
            this.c1AltDetailTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1AltDetailTextColor.Label = this.c1Label11;
            this.c1AltDetailTextColor.Location = new System.Drawing.Point(938, 722);
            this.c1AltDetailTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1AltDetailTextColor.Name = "c1AltDetailTextColor";
            this.c1AltDetailTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1AltDetailTextColor.TabIndex = 133;
            this.c1AltDetailTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1AltDetailTextColor, "(default)");
            this.c1AltDetailTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1AltDetailTextColor.ColorChanged += new System.EventHandler(this.c1AltDetailTextColor_ColorChanged);
            // 
            // c1Label11
            // 
            this.c1Label11.AutoSize = true;
            this.c1Label11.BackColor = System.Drawing.Color.Transparent;
            this.c1Label11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label11.Location = new System.Drawing.Point(879, 702);
            this.c1Label11.Name = "c1Label11";
            this.c1Label11.Size = new System.Drawing.Size(49, 13);
            this.c1Label11.TabIndex = 131;
            this.c1Label11.Tag = null;
            this.c1Label11.Text = "Alt Detail";
            this.c1Label11.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label11, "(default)");
            // 
            // c1AltDetailColor
            // 
            this.c1AltDetailColor.AllowEmpty = false;
            this.c1AltDetailColor.AllowTransparent = false;
            this.c1AltDetailColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1AltDetailColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1AltDetailColor.Color = System.Drawing.Color.White;
            this.c1AltDetailColor.GapHeight = 0;
            this.c1AltDetailColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1AltDetailColor.Label = this.c1Label11;
            this.c1AltDetailColor.Location = new System.Drawing.Point(938, 694);
            this.c1AltDetailColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1AltDetailColor.Name = "c1AltDetailColor";
            this.c1AltDetailColor.Size = new System.Drawing.Size(38, 27);
            this.c1AltDetailColor.TabIndex = 130;
            this.c1AltDetailColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1AltDetailColor, "(default)");
            this.c1AltDetailColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1AltDetailColor.ColorChanged += new System.EventHandler(this.c1AltDetailColor_ColorChanged);
            // 
            // c1Label12
            // 
            this.c1Label12.AutoSize = true;
            this.c1Label12.BackColor = System.Drawing.Color.Transparent;
            this.c1Label12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label12.Location = new System.Drawing.Point(855, 730);
            this.c1Label12.Name = "c1Label12";
            this.c1Label12.Size = new System.Drawing.Size(73, 13);
            this.c1Label12.TabIndex = 132;
            this.c1Label12.Tag = null;
            this.c1Label12.Text = "Alt Detail Text";
            this.c1Label12.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label12, "(default)");
            // 
            // btnC1Apply
            // 
            this.btnC1Apply.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC1Apply.Location = new System.Drawing.Point(925, 573);
            this.btnC1Apply.Name = "btnC1Apply";
            this.btnC1Apply.Size = new System.Drawing.Size(51, 27);
            this.btnC1Apply.TabIndex = 134;
            this.btnC1Apply.Text = "Apply";
            this.c1ThemeController1.SetTheme(this.btnC1Apply, "(default)");
            this.btnC1Apply.UseVisualStyleBackColor = true;
            this.btnC1Apply.UseVisualStyleForeColor = true;
            this.btnC1Apply.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.btnC1Apply.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnC1Apply.Click += new System.EventHandler(this.btnC1Apply_Click);
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.BackColor = System.Drawing.Color.DimGray;
            this.c1SuperTooltip1.BackgroundGradient = C1.Win.C1SuperTooltip.BackgroundGradient.None;
            this.c1SuperTooltip1.Border = false;
            this.c1SuperTooltip1.BorderColor = System.Drawing.Color.Navy;
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1SuperTooltip1.ForeColor = System.Drawing.Color.White;
            this.c1SuperTooltip1.Images.Add(new C1.Win.C1SuperTooltip.ImageEntry("Grid FunctionalityNew.png", ((System.Drawing.Image)(resources.GetObject("c1SuperTooltip1.Images")))));
            this.c1SuperTooltip1.IsBalloon = true;
            this.c1SuperTooltip1.Opacity = 0.95D;
            this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.c1SuperTooltip1.RoundedCorners = true;
            this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(1634, 8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(77, 29);
            this.btnHelp.TabIndex = 135;
            this.btnHelp.Text = "Help";
            this.c1ThemeController1.SetTheme(this.btnHelp, "(default)");
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.UseVisualStyleForeColor = true;
            this.btnHelp.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.btnHelp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // c1Radial
            // 
            this.c1Radial.ButtonRadius = 14;
            this.c1Radial.Image = global::TrendsPayrollAuthorization.Properties.Resources.CYBELIO;
            this.c1Radial.InnerRadius = 35;
            this.c1Radial.Items.Add(this.rmRefresh);
            this.c1Radial.Items.Add(this.rmRemoveGroupings);
            this.c1Radial.Items.Add(this.rmExcel);
            this.c1Radial.Items.Add(this.rmCollapse);
            this.c1Radial.Items.Add(this.rmExpand);
            this.c1Radial.Items.Add(this.rmNoMerge);
            this.c1Radial.Items.Add(this.rmMerge);
            this.c1Radial.Radius = 240;
            this.c1ThemeController1.SetTheme(this.c1Radial, "(default)");
            this.c1Radial.ItemClick += new C1.Win.C1Command.RadialMenuItemClickEventHandler(this.c1Radial_ItemClick);
            // 
            // rmRefresh
            // 
            this.rmRefresh.BackColor = System.Drawing.Color.White;
            this.rmRefresh.Image = global::TrendsPayrollAuthorization.Properties.Resources.RestoreDatabase_Black;
            this.rmRefresh.Name = "rmRefresh";
            this.rmRefresh.Text = "Reset Report";
            // 
            // rmRemoveGroupings
            // 
            this.rmRemoveGroupings.Image = global::TrendsPayrollAuthorization.Properties.Resources.X_1;
            this.rmRemoveGroupings.Name = "rmRemoveGroupings";
            this.rmRemoveGroupings.Text = "Remove Groupings";
            this.rmRemoveGroupings.ToolTip = "Remove the default grids set in the grids";
            // 
            // rmExcel
            // 
            this.rmExcel.Image = global::TrendsPayrollAuthorization.Properties.Resources.GetFileFromCYBELIO_Black;
            this.rmExcel.Name = "rmExcel";
            this.rmExcel.Text = "Export To Excel";
            // 
            // rmCollapse
            // 
            this.rmCollapse.Image = global::TrendsPayrollAuthorization.Properties.Resources.Applications_1;
            this.rmCollapse.Name = "rmCollapse";
            this.rmCollapse.Text = "Collapse All";
            // 
            // rmExpand
            // 
            this.rmExpand.Image = global::TrendsPayrollAuthorization.Properties.Resources.AccountsPayableSetup_1;
            this.rmExpand.Name = "rmExpand";
            this.rmExpand.Text = "Expand All";
            // 
            // rmNoMerge
            // 
            this.rmNoMerge.Image = global::TrendsPayrollAuthorization.Properties.Resources.X_1;
            this.rmNoMerge.Name = "rmNoMerge";
            this.rmNoMerge.Text = "Turn Merging Off";
            // 
            // rmMerge
            // 
            this.rmMerge.Image = global::TrendsPayrollAuthorization.Properties.Resources.AddPlus_1;
            this.rmMerge.Name = "rmMerge";
            this.rmMerge.Text = "Turn Merging On";
            // 
            // lblTipInfo
            // 
            this.lblTipInfo.AutoSize = true;
            this.lblTipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTipInfo.Location = new System.Drawing.Point(785, 10);
            this.lblTipInfo.Name = "lblTipInfo";
            this.lblTipInfo.Size = new System.Drawing.Size(38, 21);
            this.lblTipInfo.TabIndex = 40;
            this.lblTipInfo.Text = "Tip:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(1364, 723);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 21);
            this.label2.TabIndex = 102;
            this.label2.Text = "Tip:";
            // 
            // CustomInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1723, 761);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnC1Apply);
            this.Controls.Add(this.c1AltDetailTextColor);
            this.Controls.Add(this.c1AltDetailColor);
            this.Controls.Add(this.c1Label12);
            this.Controls.Add(this.c1Label11);
            this.Controls.Add(this.c1DetailTextColor);
            this.Controls.Add(this.c1DetailColor);
            this.Controls.Add(this.c1Label10);
            this.Controls.Add(this.c1Label9);
            this.Controls.Add(this.lblDataSelectToInfoTab0);
            this.Controls.Add(this.lblDataSelectFromInfoTab0);
            this.Controls.Add(this.cbDateSelection);
            this.Controls.Add(this.dtpToTab0);
            this.Controls.Add(this.dtpFromTab0);
            this.Controls.Add(this.flxCustom);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateExport);
            this.Controls.Add(this.btnPrintGrid);
            this.Controls.Add(this.c1FixedTextColor);
            this.Controls.Add(this.c1FixedColor);
            this.Controls.Add(this.c1NodeLineColor);
            this.Controls.Add(this.c1MergedHeaderTextColor);
            this.Controls.Add(this.c1GridTotalsTextColor);
            this.Controls.Add(this.c1GridBorderColor);
            this.Controls.Add(this.c1TotalRowsColor);
            this.Controls.Add(this.c1MergedHeaderColor);
            this.Controls.Add(this.c1Font);
            this.Controls.Add(this.udGridText);
            this.Controls.Add(this.cboFileTypes);
            this.Controls.Add(this.cboReports);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.c1Label8);
            this.Controls.Add(this.c1Label7);
            this.Controls.Add(this.c1Label6);
            this.Controls.Add(this.c1Label5);
            this.Controls.Add(this.c1Label4);
            this.Controls.Add(this.c1Label3);
            this.Controls.Add(this.c1Label2);
            this.Controls.Add(this.c1Label1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSelStats);
            this.Controls.Add(this.lblTipInfo);
            this.Controls.Add(this.flxSearch);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.lblFileTypes);
            this.Controls.Add(this.lblReports);
            this.Controls.Add(this.lblFY);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CustomInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payroll Information";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.CustomInfoForm_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CustomInfoForm_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.flxCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TotalRowsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridBorderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridTotalsTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NodeLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnC1Apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
