namespace TrendsBudget.Forms
{
    partial class frmBudgetForecasting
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
            C1.Win.C1FlexGrid.FooterDescription footerDescription1 = new C1.Win.C1FlexGrid.FooterDescription();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition1 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition2 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition3 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition4 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition5 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition6 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition7 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition8 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition9 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition10 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition11 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition12 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition13 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition14 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition15 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition16 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition17 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition18 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition19 = new C1.Win.C1FlexGrid.AggregateDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBudgetForecasting));
            flxBudget = new C1.Win.C1FlexGrid.C1FlexGrid();
            btnLRMonths = new System.Windows.Forms.Button();
            lblRowCount = new System.Windows.Forms.Label();
            numUDGrowthRate = new System.Windows.Forms.NumericUpDown();
            numUDExponentialSmoothing = new System.Windows.Forms.NumericUpDown();
            numUDYearsToForecast = new System.Windows.Forms.NumericUpDown();
            chkExcludeJumps = new System.Windows.Forms.CheckBox();
            chkFilterSingleExpends = new System.Windows.Forms.CheckBox();
            chkExcludeNoExpenseLatestFY = new System.Windows.Forms.CheckBox();
            cboFY = new System.Windows.Forms.ComboBox();
            lblFY = new System.Windows.Forms.Label();
            c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            btnLinear = new C1.Win.C1Input.C1Button();
            btnSeasonal = new C1.Win.C1Input.C1Button();
            btnExponential = new C1.Win.C1Input.C1Button();
            lblYearsForecast = new System.Windows.Forms.Label();
            lblExponentialSmoothing = new System.Windows.Forms.Label();
            lblMaxAllowableGrowth = new System.Windows.Forms.Label();
            c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(components);
            lblTipInfo = new System.Windows.Forms.Label();
            btnExcelExport = new C1.Win.C1Input.C1Button();
            btnForecastML = new System.Windows.Forms.Button();
            lblTip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)flxBudget).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUDGrowthRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUDExponentialSmoothing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUDYearsToForecast).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnLinear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSeasonal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnExponential).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnExcelExport).BeginInit();
            SuspendLayout();
            // 
            // flxBudget
            // 
            flxBudget.AllowFiltering = true;
            flxBudget.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.MultiColumn;
            flxBudget.AutoClipboard = true;
            flxBudget.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat3D;
            flxBudget.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            flxBudget.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            aggregateDefinition1.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition1.Column = 9;
            aggregateDefinition2.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition2.Column = 10;
            aggregateDefinition3.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition3.Column = 11;
            aggregateDefinition4.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition4.Column = 12;
            aggregateDefinition5.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition5.Column = 13;
            aggregateDefinition6.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition6.Column = 14;
            aggregateDefinition7.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition7.Column = 15;
            aggregateDefinition8.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition8.Column = 15;
            aggregateDefinition9.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition9.Column = 16;
            aggregateDefinition10.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition10.Column = 17;
            aggregateDefinition11.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition11.Column = 18;
            aggregateDefinition12.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition12.Column = 19;
            aggregateDefinition13.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition13.Column = 20;
            aggregateDefinition14.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition14.Column = 21;
            aggregateDefinition15.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition15.Column = 8;
            aggregateDefinition16.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition16.Column = 7;
            aggregateDefinition17.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition17.Column = 6;
            aggregateDefinition18.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition18.Column = 5;
            aggregateDefinition19.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition19.Column = 4;
            footerDescription1.Aggregates.Add(aggregateDefinition1);
            footerDescription1.Aggregates.Add(aggregateDefinition2);
            footerDescription1.Aggregates.Add(aggregateDefinition3);
            footerDescription1.Aggregates.Add(aggregateDefinition4);
            footerDescription1.Aggregates.Add(aggregateDefinition5);
            footerDescription1.Aggregates.Add(aggregateDefinition6);
            footerDescription1.Aggregates.Add(aggregateDefinition7);
            footerDescription1.Aggregates.Add(aggregateDefinition8);
            footerDescription1.Aggregates.Add(aggregateDefinition9);
            footerDescription1.Aggregates.Add(aggregateDefinition10);
            footerDescription1.Aggregates.Add(aggregateDefinition11);
            footerDescription1.Aggregates.Add(aggregateDefinition12);
            footerDescription1.Aggregates.Add(aggregateDefinition13);
            footerDescription1.Aggregates.Add(aggregateDefinition14);
            footerDescription1.Aggregates.Add(aggregateDefinition15);
            footerDescription1.Aggregates.Add(aggregateDefinition16);
            footerDescription1.Aggregates.Add(aggregateDefinition17);
            footerDescription1.Aggregates.Add(aggregateDefinition18);
            footerDescription1.Aggregates.Add(aggregateDefinition19);
            footerDescription1.Caption = "Totals:";
            flxBudget.Footers.Descriptions.Add(footerDescription1);
            flxBudget.Footers.Fixed = true;
            flxBudget.Location = new System.Drawing.Point(13, 181);
            flxBudget.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            flxBudget.Name = "flxBudget";
            flxBudget.Rows.Count = 51;
            flxBudget.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Visible;
            flxBudget.Size = new System.Drawing.Size(1590, 529);
            flxBudget.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            flxBudget.TabIndex = 0;
            c1ThemeController1.SetTheme(flxBudget, "(default)");
            flxBudget.OwnerDrawCell += flxBudget_OwnerDrawCell;
            // 
            // btnLRMonths
            // 
            btnLRMonths.Location = new System.Drawing.Point(1302, 170);
            btnLRMonths.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnLRMonths.Name = "btnLRMonths";
            btnLRMonths.Size = new System.Drawing.Size(327, 43);
            btnLRMonths.TabIndex = 3;
            btnLRMonths.Text = "Calculate Using Linear Regression Months";
            c1ThemeController1.SetTheme(btnLRMonths, "(default)");
            btnLRMonths.UseVisualStyleBackColor = true;
            btnLRMonths.Visible = false;
            btnLRMonths.Click += btnLRMonths_Click;
            // 
            // lblRowCount
            // 
            lblRowCount.AutoSize = true;
            lblRowCount.Location = new System.Drawing.Point(14, 716);
            lblRowCount.Name = "lblRowCount";
            lblRowCount.Size = new System.Drawing.Size(0, 21);
            lblRowCount.TabIndex = 4;
            c1ThemeController1.SetTheme(lblRowCount, "(default)");
            // 
            // numUDGrowthRate
            // 
            numUDGrowthRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            numUDGrowthRate.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            numUDGrowthRate.Location = new System.Drawing.Point(412, 105);
            numUDGrowthRate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numUDGrowthRate.Name = "numUDGrowthRate";
            numUDGrowthRate.Size = new System.Drawing.Size(49, 25);
            numUDGrowthRate.TabIndex = 7;
            numUDGrowthRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(numUDGrowthRate, "(default)");
            c1SuperTooltip1.SetToolTip(numUDGrowthRate, "Offsets the max allowable growth rate, down is less up is more.");
            numUDGrowthRate.Value = new decimal(new int[] { 75, 0, 0, 0 });
            // 
            // numUDExponentialSmoothing
            // 
            numUDExponentialSmoothing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            numUDExponentialSmoothing.DecimalPlaces = 1;
            numUDExponentialSmoothing.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            numUDExponentialSmoothing.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numUDExponentialSmoothing.Location = new System.Drawing.Point(412, 74);
            numUDExponentialSmoothing.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            numUDExponentialSmoothing.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            numUDExponentialSmoothing.Name = "numUDExponentialSmoothing";
            numUDExponentialSmoothing.Size = new System.Drawing.Size(49, 25);
            numUDExponentialSmoothing.TabIndex = 9;
            numUDExponentialSmoothing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(numUDExponentialSmoothing, "(default)");
            c1SuperTooltip1.SetToolTip(numUDExponentialSmoothing, "Smooth out exponential increases, lower is less on a scale of 0.1 to 1.");
            numUDExponentialSmoothing.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            // 
            // numUDYearsToForecast
            // 
            numUDYearsToForecast.BorderStyle = System.Windows.Forms.BorderStyle.None;
            numUDYearsToForecast.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            numUDYearsToForecast.Location = new System.Drawing.Point(412, 43);
            numUDYearsToForecast.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            numUDYearsToForecast.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numUDYearsToForecast.Name = "numUDYearsToForecast";
            numUDYearsToForecast.Size = new System.Drawing.Size(49, 25);
            numUDYearsToForecast.TabIndex = 12;
            numUDYearsToForecast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(numUDYearsToForecast, "(default)");
            c1SuperTooltip1.SetToolTip(numUDYearsToForecast, "The number of years to project forward after last real year.");
            numUDYearsToForecast.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // chkExcludeJumps
            // 
            chkExcludeJumps.Location = new System.Drawing.Point(483, 74);
            chkExcludeJumps.Name = "chkExcludeJumps";
            chkExcludeJumps.Size = new System.Drawing.Size(499, 30);
            chkExcludeJumps.TabIndex = 13;
            chkExcludeJumps.Text = "Exclude Large Jumps in Expend data from projection";
            c1ThemeController1.SetTheme(chkExcludeJumps, "(default)");
            c1SuperTooltip1.SetToolTip(chkExcludeJumps, "Smooth out large jumps in expenditure data.");
            chkExcludeJumps.UseVisualStyleBackColor = true;
            // 
            // chkFilterSingleExpends
            // 
            chkFilterSingleExpends.Location = new System.Drawing.Point(483, 41);
            chkFilterSingleExpends.Name = "chkFilterSingleExpends";
            chkFilterSingleExpends.Size = new System.Drawing.Size(499, 33);
            chkFilterSingleExpends.TabIndex = 14;
            chkFilterSingleExpends.Text = "Don't Project Forward First time expenses";
            c1ThemeController1.SetTheme(chkFilterSingleExpends, "(default)");
            c1SuperTooltip1.SetToolTip(chkFilterSingleExpends, "Don't project forward single expenditures if only one year of data exists in latest FY. If you spent 2000 in a code you normally wouldn't last year, don't project that amount forward.");
            chkFilterSingleExpends.UseVisualStyleBackColor = true;
            // 
            // chkExcludeNoExpenseLatestFY
            // 
            chkExcludeNoExpenseLatestFY.Checked = true;
            chkExcludeNoExpenseLatestFY.CheckState = System.Windows.Forms.CheckState.Checked;
            chkExcludeNoExpenseLatestFY.Location = new System.Drawing.Point(483, 100);
            chkExcludeNoExpenseLatestFY.Name = "chkExcludeNoExpenseLatestFY";
            chkExcludeNoExpenseLatestFY.Size = new System.Drawing.Size(412, 37);
            chkExcludeNoExpenseLatestFY.TabIndex = 15;
            chkExcludeNoExpenseLatestFY.Text = "Exclude Items with no Expenses in latest FY";
            c1ThemeController1.SetTheme(chkExcludeNoExpenseLatestFY, "(default)");
            c1SuperTooltip1.SetToolTip(chkExcludeNoExpenseLatestFY, "Exclude items that had no expenses posted in the newest real fiscal year.");
            chkExcludeNoExpenseLatestFY.UseVisualStyleBackColor = true;
            // 
            // cboFY
            // 
            cboFY.Cursor = System.Windows.Forms.Cursors.Default;
            cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboFY.Location = new System.Drawing.Point(13, 47);
            cboFY.Margin = new System.Windows.Forms.Padding(4);
            cboFY.Name = "cboFY";
            cboFY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cboFY.Size = new System.Drawing.Size(104, 29);
            cboFY.TabIndex = 65;
            c1ThemeController1.SetTheme(cboFY, "(default)");
            cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
            // 
            // lblFY
            // 
            lblFY.AutoSize = true;
            lblFY.Cursor = System.Windows.Forms.Cursors.Default;
            lblFY.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFY.Location = new System.Drawing.Point(9, 22);
            lblFY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblFY.Name = "lblFY";
            lblFY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblFY.Size = new System.Drawing.Size(89, 21);
            lblFY.TabIndex = 64;
            lblFY.Text = "Fiscal Year:";
            c1ThemeController1.SetTheme(lblFY, "(default)");
            // 
            // btnLinear
            // 
            btnLinear.Location = new System.Drawing.Point(1011, 57);
            btnLinear.Name = "btnLinear";
            btnLinear.Size = new System.Drawing.Size(281, 38);
            btnLinear.TabIndex = 67;
            btnLinear.Text = "Forecast Using Linear Regression";
            c1ThemeController1.SetTheme(btnLinear, "(default)");
            c1SuperTooltip1.SetToolTip(btnLinear, resources.GetString("btnLinear.ToolTip"));
            btnLinear.UseVisualStyleBackColor = true;
            btnLinear.UseVisualStyleForeColor = true;
            btnLinear.VisualStyle = C1.Win.C1Input.VisualStyle.Flat;
            btnLinear.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.OfficeXP;
            btnLinear.Click += btnLinear_Click;
            // 
            // btnSeasonal
            // 
            btnSeasonal.Location = new System.Drawing.Point(1300, 57);
            btnSeasonal.Name = "btnSeasonal";
            btnSeasonal.Size = new System.Drawing.Size(281, 38);
            btnSeasonal.TabIndex = 68;
            btnSeasonal.Text = "Forecast Using Seasonal Projection";
            c1ThemeController1.SetTheme(btnSeasonal, "(default)");
            c1SuperTooltip1.SetToolTip(btnSeasonal, resources.GetString("btnSeasonal.ToolTip"));
            btnSeasonal.UseVisualStyleBackColor = true;
            btnSeasonal.UseVisualStyleForeColor = true;
            btnSeasonal.VisualStyle = C1.Win.C1Input.VisualStyle.Flat;
            btnSeasonal.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.OfficeXP;
            btnSeasonal.Click += btnSeasonal_Click;
            // 
            // btnExponential
            // 
            btnExponential.Location = new System.Drawing.Point(1153, 104);
            btnExponential.Name = "btnExponential";
            btnExponential.Size = new System.Drawing.Size(281, 38);
            btnExponential.TabIndex = 69;
            btnExponential.Text = "Forecast Using Exponential Growth";
            c1ThemeController1.SetTheme(btnExponential, "(default)");
            c1SuperTooltip1.SetToolTip(btnExponential, resources.GetString("btnExponential.ToolTip"));
            btnExponential.UseVisualStyleBackColor = true;
            btnExponential.UseVisualStyleForeColor = true;
            btnExponential.VisualStyle = C1.Win.C1Input.VisualStyle.Flat;
            btnExponential.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.OfficeXP;
            btnExponential.Click += btnExponential_Click;
            // 
            // lblYearsForecast
            // 
            lblYearsForecast.AutoSize = true;
            lblYearsForecast.Location = new System.Drawing.Point(279, 44);
            lblYearsForecast.Name = "lblYearsForecast";
            lblYearsForecast.Size = new System.Drawing.Size(127, 21);
            lblYearsForecast.TabIndex = 70;
            lblYearsForecast.Text = "Years to Forecast";
            c1ThemeController1.SetTheme(lblYearsForecast, "(default)");
            // 
            // lblExponentialSmoothing
            // 
            lblExponentialSmoothing.AutoSize = true;
            lblExponentialSmoothing.Location = new System.Drawing.Point(189, 74);
            lblExponentialSmoothing.Name = "lblExponentialSmoothing";
            lblExponentialSmoothing.Size = new System.Drawing.Size(217, 21);
            lblExponentialSmoothing.TabIndex = 71;
            lblExponentialSmoothing.Text = "Exponential Smoothing Factor";
            c1ThemeController1.SetTheme(lblExponentialSmoothing, "(default)");
            // 
            // lblMaxAllowableGrowth
            // 
            lblMaxAllowableGrowth.AutoSize = true;
            lblMaxAllowableGrowth.Location = new System.Drawing.Point(158, 105);
            lblMaxAllowableGrowth.Name = "lblMaxAllowableGrowth";
            lblMaxAllowableGrowth.Size = new System.Drawing.Size(248, 21);
            lblMaxAllowableGrowth.TabIndex = 72;
            lblMaxAllowableGrowth.Text = "Max Allowable Growth Rate Offset";
            c1ThemeController1.SetTheme(lblMaxAllowableGrowth, "(default)");
            // 
            // c1SuperTooltip1
            // 
            c1SuperTooltip1.AutoPopDelay = 50000;
            c1SuperTooltip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            c1ThemeController1.SetTheme(c1SuperTooltip1, "(default)");
            // 
            // lblTipInfo
            // 
            lblTipInfo.AutoSize = true;
            lblTipInfo.Cursor = System.Windows.Forms.Cursors.Default;
            lblTipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblTipInfo.Location = new System.Drawing.Point(1068, 9);
            lblTipInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTipInfo.Name = "lblTipInfo";
            lblTipInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblTipInfo.Size = new System.Drawing.Size(488, 21);
            lblTipInfo.TabIndex = 74;
            lblTipInfo.Text = "Hover over any options on the screen for a tip on what the item does.";
            c1ThemeController1.SetTheme(lblTipInfo, "(default)");
            // 
            // btnExcelExport
            // 
            btnExcelExport.Image = Properties.Resources.Save_3;
            btnExcelExport.Location = new System.Drawing.Point(1406, 718);
            btnExcelExport.Name = "btnExcelExport";
            btnExcelExport.Size = new System.Drawing.Size(197, 24);
            btnExcelExport.TabIndex = 75;
            btnExcelExport.Text = "Export Grid to Excel";
            btnExcelExport.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            c1ThemeController1.SetTheme(btnExcelExport, "(default)");
            btnExcelExport.UseVisualStyleBackColor = true;
            btnExcelExport.UseVisualStyleForeColor = true;
            btnExcelExport.VisualStyle = C1.Win.C1Input.VisualStyle.Flat;
            btnExcelExport.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.OfficeXP;
            btnExcelExport.Click += btnExcelExport_Click;
            // 
            // btnForecastML
            // 
            btnForecastML.Location = new System.Drawing.Point(0, 0);
            btnForecastML.Name = "btnForecastML";
            btnForecastML.Size = new System.Drawing.Size(75, 23);
            btnForecastML.TabIndex = 0;
            // 
            // lblTip
            // 
            lblTip.AutoSize = true;
            lblTip.Cursor = System.Windows.Forms.Cursors.Default;
            lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTip.ForeColor = System.Drawing.Color.Blue;
            lblTip.Location = new System.Drawing.Point(1023, 9);
            lblTip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTip.Name = "lblTip";
            lblTip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblTip.Size = new System.Drawing.Size(37, 21);
            lblTip.TabIndex = 73;
            lblTip.Text = "Tip:";
            // 
            // frmBudgetForecasting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1607, 746);
            Controls.Add(btnExcelExport);
            Controls.Add(lblTipInfo);
            Controls.Add(lblTip);
            Controls.Add(lblMaxAllowableGrowth);
            Controls.Add(lblExponentialSmoothing);
            Controls.Add(lblYearsForecast);
            Controls.Add(flxBudget);
            Controls.Add(btnExponential);
            Controls.Add(btnSeasonal);
            Controls.Add(btnLinear);
            Controls.Add(cboFY);
            Controls.Add(lblFY);
            Controls.Add(chkExcludeNoExpenseLatestFY);
            Controls.Add(chkFilterSingleExpends);
            Controls.Add(chkExcludeJumps);
            Controls.Add(numUDYearsToForecast);
            Controls.Add(numUDExponentialSmoothing);
            Controls.Add(numUDGrowthRate);
            Controls.Add(lblRowCount);
            Controls.Add(btnLRMonths);
            Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "frmBudgetForecasting";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Budget Forecasting";
            c1ThemeController1.SetTheme(this, "(default)");
            Load += frmBudgetForecasting_Load;
            ((System.ComponentModel.ISupportInitialize)flxBudget).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUDGrowthRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUDExponentialSmoothing).EndInit();
            ((System.ComponentModel.ISupportInitialize)numUDYearsToForecast).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnLinear).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSeasonal).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnExponential).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnExcelExport).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private C1.Win.C1FlexGrid.C1FlexGrid flxBudget;
        private System.Windows.Forms.Button btnLRMonths;
        private System.Windows.Forms.Label lblRowCount;
        private System.Windows.Forms.NumericUpDown numUDGrowthRate;
        private System.Windows.Forms.NumericUpDown numUDExponentialSmoothing;
        private System.Windows.Forms.NumericUpDown numUDYearsToForecast;
        private System.Windows.Forms.CheckBox chkExcludeJumps;
        private System.Windows.Forms.CheckBox chkFilterSingleExpends;
        private System.Windows.Forms.CheckBox chkExcludeNoExpenseLatestFY;
        public System.Windows.Forms.ComboBox cboFY;
        public System.Windows.Forms.Label lblFY;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnForecastML;
        private C1.Win.C1Input.C1Button btnLinear;
        private C1.Win.C1Input.C1Button btnSeasonal;
        private C1.Win.C1Input.C1Button btnExponential;
        private System.Windows.Forms.Label lblYearsForecast;
        private System.Windows.Forms.Label lblExponentialSmoothing;
        private System.Windows.Forms.Label lblMaxAllowableGrowth;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        public System.Windows.Forms.Label lblTip;
        public System.Windows.Forms.Label lblTipInfo;
        private C1.Win.C1Input.C1Button btnExcelExport;
    }
}
