namespace TrendsFinancialReports.Forms
{
    public partial class MainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart2()
        {
            txtDim8ToTab0.Location = new System.Drawing.Point(422, 88);
            txtDim8ToTab0.MaxLength = 3;
            txtDim8ToTab0.Name = "txtDim8ToTab0";
            txtDim8ToTab0.Size = new System.Drawing.Size(51, 27);
            txtDim8ToTab0.TabIndex = 68;
            txtDim8ToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim8ToTab0, "(default)");
            txtDim8ToTab0.Visible = false;
            // 
            // txtDim7ToTab0
            // 
            txtDim7ToTab0.Location = new System.Drawing.Point(365, 88);
            txtDim7ToTab0.MaxLength = 4;
            txtDim7ToTab0.Name = "txtDim7ToTab0";
            txtDim7ToTab0.Size = new System.Drawing.Size(51, 27);
            txtDim7ToTab0.TabIndex = 66;
            txtDim7ToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim7ToTab0, "(default)");
            txtDim7ToTab0.Visible = false;
            // 
            // txtDim6ToTab0
            // 
            txtDim6ToTab0.Location = new System.Drawing.Point(308, 88);
            txtDim6ToTab0.MaxLength = 3;
            txtDim6ToTab0.Name = "txtDim6ToTab0";
            txtDim6ToTab0.Size = new System.Drawing.Size(51, 27);
            txtDim6ToTab0.TabIndex = 64;
            txtDim6ToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim6ToTab0, "(default)");
            txtDim6ToTab0.Visible = false;
            // 
            // txtDim5ToTab0
            // 
            txtDim5ToTab0.Location = new System.Drawing.Point(251, 88);
            txtDim5ToTab0.MaxLength = 3;
            txtDim5ToTab0.Name = "txtDim5ToTab0";
            txtDim5ToTab0.Size = new System.Drawing.Size(51, 27);
            txtDim5ToTab0.TabIndex = 62;
            txtDim5ToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim5ToTab0, "(default)");
            txtDim5ToTab0.Visible = false;
            // 
            // txtDim4ToTab0
            // 
            txtDim4ToTab0.Location = new System.Drawing.Point(194, 88);
            txtDim4ToTab0.MaxLength = 4;
            txtDim4ToTab0.Name = "txtDim4ToTab0";
            txtDim4ToTab0.Size = new System.Drawing.Size(51, 27);
            txtDim4ToTab0.TabIndex = 60;
            txtDim4ToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim4ToTab0, "(default)");
            txtDim4ToTab0.Visible = false;
            // 
            // txtDim3ToTab0
            // 
            txtDim3ToTab0.Location = new System.Drawing.Point(137, 88);
            txtDim3ToTab0.MaxLength = 3;
            txtDim3ToTab0.Name = "txtDim3ToTab0";
            txtDim3ToTab0.Size = new System.Drawing.Size(51, 27);
            txtDim3ToTab0.TabIndex = 58;
            txtDim3ToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim3ToTab0, "(default)");
            txtDim3ToTab0.Visible = false;
            // 
            // txtDim2ToTab0
            // 
            txtDim2ToTab0.Location = new System.Drawing.Point(79, 88);
            txtDim2ToTab0.MaxLength = 2;
            txtDim2ToTab0.Name = "txtDim2ToTab0";
            txtDim2ToTab0.Size = new System.Drawing.Size(51, 27);
            txtDim2ToTab0.TabIndex = 56;
            txtDim2ToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim2ToTab0, "(default)");
            txtDim2ToTab0.Visible = false;
            // 
            // lblTo9Tab0
            // 
            lblTo9Tab0.AutoSize = true;
            lblTo9Tab0.Location = new System.Drawing.Point(475, 67);
            lblTo9Tab0.Name = "lblTo9Tab0";
            lblTo9Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo9Tab0.TabIndex = 45;
            lblTo9Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo9Tab0, "(default)");
            lblTo9Tab0.Visible = false;
            // 
            // lblTo8Tab0
            // 
            lblTo8Tab0.AutoSize = true;
            lblTo8Tab0.Location = new System.Drawing.Point(418, 67);
            lblTo8Tab0.Name = "lblTo8Tab0";
            lblTo8Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo8Tab0.TabIndex = 44;
            lblTo8Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo8Tab0, "(default)");
            lblTo8Tab0.Visible = false;
            // 
            // lblTo7Tab0
            // 
            lblTo7Tab0.AutoSize = true;
            lblTo7Tab0.Location = new System.Drawing.Point(361, 67);
            lblTo7Tab0.Name = "lblTo7Tab0";
            lblTo7Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo7Tab0.TabIndex = 43;
            lblTo7Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo7Tab0, "(default)");
            lblTo7Tab0.Visible = false;
            // 
            // lblTo6Tab0
            // 
            lblTo6Tab0.AutoSize = true;
            lblTo6Tab0.Location = new System.Drawing.Point(304, 67);
            lblTo6Tab0.Name = "lblTo6Tab0";
            lblTo6Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo6Tab0.TabIndex = 42;
            lblTo6Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo6Tab0, "(default)");
            lblTo6Tab0.Visible = false;
            // 
            // lblTo5Tab0
            // 
            lblTo5Tab0.AutoSize = true;
            lblTo5Tab0.Location = new System.Drawing.Point(248, 67);
            lblTo5Tab0.Name = "lblTo5Tab0";
            lblTo5Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo5Tab0.TabIndex = 41;
            lblTo5Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo5Tab0, "(default)");
            lblTo5Tab0.Visible = false;
            // 
            // lblTo4Tab0
            // 
            lblTo4Tab0.AutoSize = true;
            lblTo4Tab0.Location = new System.Drawing.Point(190, 67);
            lblTo4Tab0.Name = "lblTo4Tab0";
            lblTo4Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo4Tab0.TabIndex = 40;
            lblTo4Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo4Tab0, "(default)");
            lblTo4Tab0.Visible = false;
            // 
            // lblTo3Tab0
            // 
            lblTo3Tab0.AutoSize = true;
            lblTo3Tab0.Location = new System.Drawing.Point(133, 67);
            lblTo3Tab0.Name = "lblTo3Tab0";
            lblTo3Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo3Tab0.TabIndex = 39;
            lblTo3Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo3Tab0, "(default)");
            lblTo3Tab0.Visible = false;
            // 
            // lblTo2Tab0
            // 
            lblTo2Tab0.AutoSize = true;
            lblTo2Tab0.Location = new System.Drawing.Point(75, 67);
            lblTo2Tab0.Name = "lblTo2Tab0";
            lblTo2Tab0.Size = new System.Drawing.Size(28, 20);
            lblTo2Tab0.TabIndex = 38;
            lblTo2Tab0.Text = "To:";
            c1ThemeController1.SetTheme(lblTo2Tab0, "(default)");
            lblTo2Tab0.Visible = false;
            // 
            // lblDimFieldsValuesInfoTab0
            // 
            lblDimFieldsValuesInfoTab0.AutoSize = true;
            lblDimFieldsValuesInfoTab0.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblDimFieldsValuesInfoTab0.Location = new System.Drawing.Point(54, 408);
            lblDimFieldsValuesInfoTab0.Name = "lblDimFieldsValuesInfoTab0";
            lblDimFieldsValuesInfoTab0.Size = new System.Drawing.Size(432, 20);
            lblDimFieldsValuesInfoTab0.TabIndex = 7;
            lblDimFieldsValuesInfoTab0.Text = "Enter Values As Criteria For The Report Or Leave Blank for All ";
            c1ThemeController1.SetTheme(lblDimFieldsValuesInfoTab0, "(default)");
            // 
            // rbCondFinancialTab0
            // 
            rbCondFinancialTab0.AutoSize = true;
            rbCondFinancialTab0.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rbCondFinancialTab0.Location = new System.Drawing.Point(58, 362);
            rbCondFinancialTab0.Name = "rbCondFinancialTab0";
            rbCondFinancialTab0.Size = new System.Drawing.Size(185, 29);
            rbCondFinancialTab0.TabIndex = 6;
            rbCondFinancialTab0.Text = "Condensed Report";
            c1ThemeController1.SetTheme(rbCondFinancialTab0, "(default)");
            rbCondFinancialTab0.UseVisualStyleBackColor = true;
            rbCondFinancialTab0.CheckedChanged += new System.EventHandler(rbCondFinancialTab0_CheckedChanged);
            // 
            // rbDetailFinancialTab0
            // 
            rbDetailFinancialTab0.AutoSize = true;
            rbDetailFinancialTab0.Checked = true;
            rbDetailFinancialTab0.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rbDetailFinancialTab0.Location = new System.Drawing.Point(57, 327);
            rbDetailFinancialTab0.Name = "rbDetailFinancialTab0";
            rbDetailFinancialTab0.Size = new System.Drawing.Size(160, 29);
            rbDetailFinancialTab0.TabIndex = 5;
            rbDetailFinancialTab0.TabStop = true;
            rbDetailFinancialTab0.Text = "Detailed Report";
            c1ThemeController1.SetTheme(rbDetailFinancialTab0, "(default)");
            rbDetailFinancialTab0.UseVisualStyleBackColor = true;
            rbDetailFinancialTab0.CheckedChanged += new System.EventHandler(rbDetailFinancialTab0_CheckedChanged);
            // 
            // pnlDateSelectionTab0
            // 
            pnlDateSelectionTab0.Controls.Add(dtpToTab0);
            pnlDateSelectionTab0.Controls.Add(lblDataSelectInfo2Tab0);
            pnlDateSelectionTab0.Controls.Add(chkExpensesOnlyTab0);
            pnlDateSelectionTab0.Controls.Add(dtpFromTab0);
            pnlDateSelectionTab0.Controls.Add(lblDateSelectionInfoTab0);
            pnlDateSelectionTab0.Controls.Add(cbDateSelectionTab0);
            pnlDateSelectionTab0.Controls.Add(lblDataSelectToInfoTab0);
            pnlDateSelectionTab0.Controls.Add(lblDataSelectFromInfoTab0);
            pnlDateSelectionTab0.Controls.Add(lblDataSelectInfoTab0);
            pnlDateSelectionTab0.Location = new System.Drawing.Point(448, 22);
            pnlDateSelectionTab0.Name = "pnlDateSelectionTab0";
            pnlDateSelectionTab0.Size = new System.Drawing.Size(291, 121);
            pnlDateSelectionTab0.TabIndex = 4;
            c1ThemeController1.SetTheme(pnlDateSelectionTab0, "(default)");
            // 
            // dtpToTab0
            // 
            dtpToTab0.AcceptsTab = true;
            dtpToTab0.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            dtpToTab0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dtpToTab0.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            dtpToTab0.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpToTab0.CustomFormat = "MMM-dd-yyyy";
            dtpToTab0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpToTab0.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatEnabled | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpToTab0.EditFormat.CustomFormat = "MM-dd-yyyy";
            dtpToTab0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpToTab0.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpToTab0.Enabled = false;
            dtpToTab0.ExitOnLastChar = true;
            dtpToTab0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpToTab0.GapHeight = 0;
            dtpToTab0.ImagePadding = new System.Windows.Forms.Padding(0);
            dtpToTab0.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dtpToTab0.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.WholeFocus;
            dtpToTab0.Location = new System.Drawing.Point(57, 90);
            dtpToTab0.LoopPosition = false;
            dtpToTab0.MaskInfo.AutoTabWhenFilled = true;
            dtpToTab0.Name = "dtpToTab0";
            dtpToTab0.Size = new System.Drawing.Size(217, 25);
            dtpToTab0.TabIndex = 39;
            dtpToTab0.Tag = null;
            dtpToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpToTab0, "(default)");
            dtpToTab0.Value = new System.DateTime(0L);
            dtpToTab0.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // lblDataSelectInfo2Tab0
            // 
            lblDataSelectInfo2Tab0.AutoSize = true;
            lblDataSelectInfo2Tab0.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblDataSelectInfo2Tab0.Location = new System.Drawing.Point(94, 29);
            lblDataSelectInfo2Tab0.Name = "lblDataSelectInfo2Tab0";
            lblDataSelectInfo2Tab0.Size = new System.Drawing.Size(107, 17);
            lblDataSelectInfo2Tab0.TabIndex = 38;
            lblDataSelectInfo2Tab0.Text = "Expenditures Only";
            c1ThemeController1.SetTheme(lblDataSelectInfo2Tab0, "(default)");
            // 
            // chkExpensesOnlyTab0
            // 
            chkExpensesOnlyTab0.AutoSize = true;
            chkExpensesOnlyTab0.Checked = true;
            chkExpensesOnlyTab0.CheckState = System.Windows.Forms.CheckState.Checked;
            chkExpensesOnlyTab0.Location = new System.Drawing.Point(207, 32);
            chkExpensesOnlyTab0.Name = "chkExpensesOnlyTab0";
            chkExpensesOnlyTab0.Size = new System.Drawing.Size(15, 14);
            chkExpensesOnlyTab0.TabIndex = 37;
            c1ThemeController1.SetTheme(chkExpensesOnlyTab0, "(default)");
            chkExpensesOnlyTab0.UseVisualStyleBackColor = true;
            chkExpensesOnlyTab0.CheckedChanged += new System.EventHandler(chkExpensesOnlyTab0_CheckedChanged);
            // 
            // dtpFromTab0
            // 
            dtpFromTab0.AcceptsTab = true;
            dtpFromTab0.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            dtpFromTab0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dtpFromTab0.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            dtpFromTab0.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpFromTab0.CustomFormat = "MMM-dd-yyyy";
            dtpFromTab0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpFromTab0.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatEnabled | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpFromTab0.EditFormat.CustomFormat = "MM-dd-yyyy";
            dtpFromTab0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpFromTab0.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpFromTab0.Enabled = false;
            dtpFromTab0.ExitOnLastChar = true;
            dtpFromTab0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpFromTab0.GapHeight = 0;
            dtpFromTab0.ImagePadding = new System.Windows.Forms.Padding(0);
            dtpFromTab0.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dtpFromTab0.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.WholeFocus;
            dtpFromTab0.Location = new System.Drawing.Point(57, 59);
            dtpFromTab0.LoopPosition = false;
            dtpFromTab0.MaskInfo.AutoTabWhenFilled = true;
            dtpFromTab0.Name = "dtpFromTab0";
            dtpFromTab0.Size = new System.Drawing.Size(217, 25);
            dtpFromTab0.TabIndex = 36;
            dtpFromTab0.Tag = null;
            dtpFromTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpFromTab0, "(default)");
            dtpFromTab0.Value = new System.DateTime(0L);
            dtpFromTab0.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // lblDateSelectionInfoTab0
            // 
            lblDateSelectionInfoTab0.AutoSize = true;
            lblDateSelectionInfoTab0.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblDateSelectionInfoTab0.Location = new System.Drawing.Point(4, 160);
            lblDateSelectionInfoTab0.Name = "lblDateSelectionInfoTab0";
            lblDateSelectionInfoTab0.Size = new System.Drawing.Size(0, 17);
            lblDateSelectionInfoTab0.TabIndex = 7;
            c1ThemeController1.SetTheme(lblDateSelectionInfoTab0, "(default)");
            // 
            // cbDateSelectionTab0
            // 
            cbDateSelectionTab0.AutoSize = true;
            cbDateSelectionTab0.Location = new System.Drawing.Point(227, 12);
            cbDateSelectionTab0.Name = "cbDateSelectionTab0";
            cbDateSelectionTab0.Size = new System.Drawing.Size(15, 14);
            cbDateSelectionTab0.TabIndex = 6;
            c1ThemeController1.SetTheme(cbDateSelectionTab0, "(default)");
            cbDateSelectionTab0.UseVisualStyleBackColor = true;
            cbDateSelectionTab0.CheckedChanged += new System.EventHandler(cbDateSelectionTab0_CheckedChanged);
            // 
            // lblDataSelectToInfoTab0
            // 
            lblDataSelectToInfoTab0.AutoSize = true;
            lblDataSelectToInfoTab0.Location = new System.Drawing.Point(2, 95);
            lblDataSelectToInfoTab0.Name = "lblDataSelectToInfoTab0";
            lblDataSelectToInfoTab0.Size = new System.Drawing.Size(28, 20);
            lblDataSelectToInfoTab0.TabIndex = 5;
            lblDataSelectToInfoTab0.Text = "To:";
            c1ThemeController1.SetTheme(lblDataSelectToInfoTab0, "(default)");
            // 
            // lblDataSelectFromInfoTab0
            // 
            lblDataSelectFromInfoTab0.AutoSize = true;
            lblDataSelectFromInfoTab0.Location = new System.Drawing.Point(2, 64);
            lblDataSelectFromInfoTab0.Name = "lblDataSelectFromInfoTab0";
            lblDataSelectFromInfoTab0.Size = new System.Drawing.Size(46, 20);
            lblDataSelectFromInfoTab0.TabIndex = 4;
            lblDataSelectFromInfoTab0.Text = "From:";
            c1ThemeController1.SetTheme(lblDataSelectFromInfoTab0, "(default)");
            // 
            // lblDataSelectInfoTab0
            // 
            lblDataSelectInfoTab0.AutoSize = true;
            lblDataSelectInfoTab0.Location = new System.Drawing.Point(75, 8);
            lblDataSelectInfoTab0.Name = "lblDataSelectInfoTab0";
            lblDataSelectInfoTab0.Size = new System.Drawing.Size(141, 20);
            lblDataSelectInfoTab0.TabIndex = 0;
            lblDataSelectInfoTab0.Text = "Use Date Selection?";
            c1ThemeController1.SetTheme(lblDataSelectInfoTab0, "(default)");
            // 
            // tabFunctionSummary
            // 
            tabFunctionSummary.Controls.Add(pnlFunctionSummary);
            tabFunctionSummary.Location = new System.Drawing.Point(4, 22);
            tabFunctionSummary.Name = "tabFunctionSummary";
            tabFunctionSummary.Size = new System.Drawing.Size(967, 611);
            tabFunctionSummary.TabIndex = 1;
            tabFunctionSummary.Text = "Func Summary";
            c1ThemeController1.SetTheme(tabFunctionSummary, "(default)");
            // 
            // pnlFunctionSummary
            // 
            pnlFunctionSummary.Controls.Add(cbPortraitTab1);
            pnlFunctionSummary.Controls.Add(cbPercentagesTab1);
            pnlFunctionSummary.Controls.Add(gbLimitingDateTab1);
            pnlFunctionSummary.Controls.Add(lblInvoicesInfoTab1);
            pnlFunctionSummary.Controls.Add(lblDateSelectMessageTab1);
            pnlFunctionSummary.Controls.Add(pnlDateSelectionTab1);
            pnlFunctionSummary.Controls.Add(lblFuncSummarySiteInfoTab1);
            pnlFunctionSummary.Controls.Add(lblFuncSummaryTotalEncumInfoTab1);
            pnlFunctionSummary.Controls.Add(cbShowSiteTotalEncumbranceTab1);
            pnlFunctionSummary.Controls.Add(cbShowEncumbranceAsTotalTab1);
            pnlFunctionSummary.Location = new System.Drawing.Point(5, 2);
            pnlFunctionSummary.Name = "pnlFunctionSummary";
            pnlFunctionSummary.Size = new System.Drawing.Size(801, 586);
            pnlFunctionSummary.TabIndex = 2;
            c1ThemeController1.SetTheme(pnlFunctionSummary, "(default)");
            // 
            // cbPortraitTab1
            // 
            cbPortraitTab1.AutoSize = true;
            cbPortraitTab1.Location = new System.Drawing.Point(87, 381);
            cbPortraitTab1.Name = "cbPortraitTab1";
            cbPortraitTab1.Size = new System.Drawing.Size(250, 24);
            cbPortraitTab1.TabIndex = 59;
            cbPortraitTab1.Text = "Print report in Portrait Orientation";
            c1ThemeController1.SetTheme(cbPortraitTab1, "(default)");
            cbPortraitTab1.UseVisualStyleBackColor = true;
            cbPortraitTab1.CheckedChanged += new System.EventHandler(cbPortraitTab1_CheckedChanged);
            // 
            // cbPercentagesTab1
            // 
            cbPercentagesTab1.AutoSize = true;
            cbPercentagesTab1.Location = new System.Drawing.Point(88, 316);
            cbPercentagesTab1.Name = "cbPercentagesTab1";
            cbPercentagesTab1.Size = new System.Drawing.Size(266, 24);
            cbPercentagesTab1.TabIndex = 58;
            cbPercentagesTab1.Text = "Show Percentage Column on Report";
            c1ThemeController1.SetTheme(cbPercentagesTab1, "(default)");
            cbPercentagesTab1.UseVisualStyleBackColor = true;
            // 
            // gbLimitingDateTab1
            // 
            gbLimitingDateTab1.Controls.Add(dtpLimitDateTab1);
            gbLimitingDateTab1.Controls.Add(chkUseLimitingDateTab1);
            gbLimitingDateTab1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gbLimitingDateTab1.Location = new System.Drawing.Point(506, 104);
            gbLimitingDateTab1.Name = "gbLimitingDateTab1";
            gbLimitingDateTab1.Size = new System.Drawing.Size(271, 97);
            gbLimitingDateTab1.TabIndex = 57;
            gbLimitingDateTab1.TabStop = false;
            gbLimitingDateTab1.Text = "Limiting Date";
            c1ThemeController1.SetTheme(gbLimitingDateTab1, "(default)");
            // 
            // dtpLimitDateTab1
            // 
            dtpLimitDateTab1.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            dtpLimitDateTab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dtpLimitDateTab1.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            dtpLimitDateTab1.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpLimitDateTab1.CustomFormat = "MMM/dd/yyyy";
            dtpLimitDateTab1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpLimitDateTab1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatEnabled | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpLimitDateTab1.Enabled = false;
            dtpLimitDateTab1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpLimitDateTab1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpLimitDateTab1.GapHeight = 0;
            dtpLimitDateTab1.ImagePadding = new System.Windows.Forms.Padding(0);
            dtpLimitDateTab1.InitialField = C1.Win.C1Input.DateTimeField.Year;
            dtpLimitDateTab1.Location = new System.Drawing.Point(33, 56);
            dtpLimitDateTab1.LoopPosition = false;
            dtpLimitDateTab1.Name = "dtpLimitDateTab1";
            dtpLimitDateTab1.Size = new System.Drawing.Size(204, 25);
            dtpLimitDateTab1.TabIndex = 53;
            dtpLimitDateTab1.Tag = null;
            dtpLimitDateTab1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpLimitDateTab1, "(default)");
            dtpLimitDateTab1.Value = new System.DateTime(0L);
            dtpLimitDateTab1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // chkUseLimitingDateTab1
            // 
            chkUseLimitingDateTab1.AutoSize = true;
            chkUseLimitingDateTab1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkUseLimitingDateTab1.Location = new System.Drawing.Point(33, 26);
            chkUseLimitingDateTab1.Name = "chkUseLimitingDateTab1";
            chkUseLimitingDateTab1.Size = new System.Drawing.Size(146, 24);
            chkUseLimitingDateTab1.TabIndex = 52;
            chkUseLimitingDateTab1.Text = "Use Limiting Date";
            c1ThemeController1.SetTheme(chkUseLimitingDateTab1, "(default)");
            chkUseLimitingDateTab1.UseVisualStyleBackColor = true;
            chkUseLimitingDateTab1.CheckedChanged += new System.EventHandler(chkUseLimitingDateTab1_CheckedChanged);
            // 
            // lblInvoicesInfoTab1
            // 
            lblInvoicesInfoTab1.AutoSize = true;
            lblInvoicesInfoTab1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblInvoicesInfoTab1.Location = new System.Drawing.Point(85, 419);
            lblInvoicesInfoTab1.Name = "lblInvoicesInfoTab1";
            lblInvoicesInfoTab1.Size = new System.Drawing.Size(263, 17);
            lblInvoicesInfoTab1.TabIndex = 31;
            lblInvoicesInfoTab1.Text = "$100.00 in open invoice exist for selected year";
            c1ThemeController1.SetTheme(lblInvoicesInfoTab1, "(default)");
            lblInvoicesInfoTab1.Visible = false;
            // 
            // lblDateSelectMessageTab1
            // 
            lblDateSelectMessageTab1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblDateSelectMessageTab1.Location = new System.Drawing.Point(454, 470);
            lblDateSelectMessageTab1.Name = "lblDateSelectMessageTab1";
            lblDateSelectMessageTab1.Size = new System.Drawing.Size(323, 75);
            lblDateSelectMessageTab1.TabIndex = 30;
            lblDateSelectMessageTab1.Text = "Date selection filters for date the items are entered while limiting date will give you everything in a fiscal year up to a certain calendar date at 12:59 at night.";
            lblDateSelectMessageTab1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            c1ThemeController1.SetTheme(lblDateSelectMessageTab1, "(default)");
            // 
            // pnlDateSelectionTab1
            // 
            pnlDateSelectionTab1.Controls.Add(dtpFromTab1);
            pnlDateSelectionTab1.Controls.Add(dtpToTab1);
            pnlDateSelectionTab1.Controls.Add(cbDateSelectionTab1);
            pnlDateSelectionTab1.Controls.Add(lblDateSelectToInfoTab1);
            pnlDateSelectionTab1.Controls.Add(lblDateSelectFromInfoTab1);
            pnlDateSelectionTab1.Controls.Add(lblDateSelectInfoTab1);
            pnlDateSelectionTab1.Location = new System.Drawing.Point(521, 302);
            pnlDateSelectionTab1.Name = "pnlDateSelectionTab1";
            pnlDateSelectionTab1.Size = new System.Drawing.Size(225, 165);
            pnlDateSelectionTab1.TabIndex = 29;
            c1ThemeController1.SetTheme(pnlDateSelectionTab1, "(default)");
            // 
            // dtpFromTab1
            // 
            dtpFromTab1.AcceptsTab = true;
            dtpFromTab1.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            dtpFromTab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dtpFromTab1.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            dtpFromTab1.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpFromTab1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            dtpFromTab1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatEnabled | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpFromTab1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            dtpFromTab1.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatEnabled | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpFromTab1.Enabled = false;
            dtpFromTab1.ExitOnLastChar = true;
            dtpFromTab1.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            dtpFromTab1.GapHeight = 0;
            dtpFromTab1.ImagePadding = new System.Windows.Forms.Padding(0);
            dtpFromTab1.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dtpFromTab1.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.WholeFocus;
            dtpFromTab1.Location = new System.Drawing.Point(7, 61);
            dtpFromTab1.LoopPosition = false;
            dtpFromTab1.MaskInfo.AutoTabWhenFilled = true;
            dtpFromTab1.Name = "dtpFromTab1";
            dtpFromTab1.Size = new System.Drawing.Size(204, 25);
            dtpFromTab1.TabIndex = 32;
            dtpFromTab1.Tag = null;
            dtpFromTab1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpFromTab1, "(default)");
            dtpFromTab1.Value = new System.DateTime(0L);
            dtpFromTab1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dtpToTab1
            // 
            dtpToTab1.AcceptsTab = true;
            dtpToTab1.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            dtpToTab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dtpToTab1.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            dtpToTab1.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpToTab1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            dtpToTab1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpToTab1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            dtpToTab1.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatEnabled | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart);
            dtpToTab1.Enabled = false;
            dtpToTab1.ExitOnLastChar = true;
            dtpToTab1.GapHeight = 0;
            dtpToTab1.ImagePadding = new System.Windows.Forms.Padding(0);
            dtpToTab1.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dtpToTab1.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.WholeFocus;
            dtpToTab1.Location = new System.Drawing.Point(9, 117);
            dtpToTab1.LoopPosition = false;
            dtpToTab1.MaskInfo.AutoTabWhenFilled = true;
            dtpToTab1.Name = "dtpToTab1";
            dtpToTab1.Size = new System.Drawing.Size(202, 25);
            dtpToTab1.TabIndex = 31;
            dtpToTab1.Tag = null;
            dtpToTab1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpToTab1, "(default)");
            dtpToTab1.Value = new System.DateTime(0L);
            dtpToTab1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // cbDateSelectionTab1
            // 
            cbDateSelectionTab1.AutoSize = true;
            cbDateSelectionTab1.Location = new System.Drawing.Point(157, 5);
            cbDateSelectionTab1.Name = "cbDateSelectionTab1";
            cbDateSelectionTab1.Size = new System.Drawing.Size(15, 14);
            cbDateSelectionTab1.TabIndex = 6;
            c1ThemeController1.SetTheme(cbDateSelectionTab1, "(default)");
            cbDateSelectionTab1.UseVisualStyleBackColor = true;
            cbDateSelectionTab1.CheckedChanged += new System.EventHandler(cbDateSelectTab1_CheckedChanged);
            // 
            // lblDateSelectToInfoTab1
            // 
            lblDateSelectToInfoTab1.AutoSize = true;
            lblDateSelectToInfoTab1.Location = new System.Drawing.Point(3, 93);
            lblDateSelectToInfoTab1.Name = "lblDateSelectToInfoTab1";
            lblDateSelectToInfoTab1.Size = new System.Drawing.Size(28, 20);
            lblDateSelectToInfoTab1.TabIndex = 5;
            lblDateSelectToInfoTab1.Text = "To:";
            c1ThemeController1.SetTheme(lblDateSelectToInfoTab1, "(default)");
            // 
            // lblDateSelectFromInfoTab1
            // 
            lblDateSelectFromInfoTab1.AutoSize = true;
            lblDateSelectFromInfoTab1.Location = new System.Drawing.Point(5, 37);
            lblDateSelectFromInfoTab1.Name = "lblDateSelectFromInfoTab1";
            lblDateSelectFromInfoTab1.Size = new System.Drawing.Size(46, 20);
            lblDateSelectFromInfoTab1.TabIndex = 4;
            lblDateSelectFromInfoTab1.Text = "From:";
            c1ThemeController1.SetTheme(lblDateSelectFromInfoTab1, "(default)");
            // 
            // lblDateSelectInfoTab1
            // 
            lblDateSelectInfoTab1.AutoSize = true;
            lblDateSelectInfoTab1.Location = new System.Drawing.Point(5, 1);
            lblDateSelectInfoTab1.Name = "lblDateSelectInfoTab1";
            lblDateSelectInfoTab1.Size = new System.Drawing.Size(141, 20);
            lblDateSelectInfoTab1.TabIndex = 0;
            lblDateSelectInfoTab1.Text = "Use Date Selection?";
            c1ThemeController1.SetTheme(lblDateSelectInfoTab1, "(default)");
            // 
            // lblFuncSummarySiteInfoTab1
            // 
            lblFuncSummarySiteInfoTab1.AutoSize = true;
            lblFuncSummarySiteInfoTab1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblFuncSummarySiteInfoTab1.Location = new System.Drawing.Point(85, 268);
            lblFuncSummarySiteInfoTab1.Name = "lblFuncSummarySiteInfoTab1";
            lblFuncSummarySiteInfoTab1.Size = new System.Drawing.Size(357, 17);
            lblFuncSummarySiteInfoTab1.TabIndex = 5;
            lblFuncSummarySiteInfoTab1.Text = "* This option will break out site totals for each function section.";
            c1ThemeController1.SetTheme(lblFuncSummarySiteInfoTab1, "(default)");
            // 
            // lblFuncSummaryTotalEncumInfoTab1
            // 
            lblFuncSummaryTotalEncumInfoTab1.AutoSize = true;
            lblFuncSummaryTotalEncumInfoTab1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblFuncSummaryTotalEncumInfoTab1.Location = new System.Drawing.Point(84, 177);
            lblFuncSummaryTotalEncumInfoTab1.Name = "lblFuncSummaryTotalEncumInfoTab1";
            lblFuncSummaryTotalEncumInfoTab1.Size = new System.Drawing.Size(346, 17);
            lblFuncSummaryTotalEncumInfoTab1.TabIndex = 4;
            lblFuncSummaryTotalEncumInfoTab1.Text = "* This option will add total expenses to the encumbered total.";
            c1ThemeController1.SetTheme(lblFuncSummaryTotalEncumInfoTab1, "(default)");
            // 
            // cbShowSiteTotalEncumbranceTab1
            // 
            cbShowSiteTotalEncumbranceTab1.AutoSize = true;
            cbShowSiteTotalEncumbranceTab1.Location = new System.Drawing.Point(88, 240);
            cbShowSiteTotalEncumbranceTab1.Name = "cbShowSiteTotalEncumbranceTab1";
            cbShowSiteTotalEncumbranceTab1.Size = new System.Drawing.Size(389, 24);
            cbShowSiteTotalEncumbranceTab1.TabIndex = 3;
            cbShowSiteTotalEncumbranceTab1.Text = "Show Site Code Totals Encumbrance and Expense Only";
            c1ThemeController1.SetTheme(cbShowSiteTotalEncumbranceTab1, "(default)");
            cbShowSiteTotalEncumbranceTab1.UseVisualStyleBackColor = true;
            // 
            // cbShowEncumbranceAsTotalTab1
            // 
            cbShowEncumbranceAsTotalTab1.AutoSize = true;
            cbShowEncumbranceAsTotalTab1.Location = new System.Drawing.Point(88, 149);
            cbShowEncumbranceAsTotalTab1.Name = "cbShowEncumbranceAsTotalTab1";
            cbShowEncumbranceAsTotalTab1.Size = new System.Drawing.Size(366, 24);
            cbShowEncumbranceAsTotalTab1.TabIndex = 2;
            cbShowEncumbranceAsTotalTab1.Text = "Show Encumbrance Column as Total Encumbrances";
            c1ThemeController1.SetTheme(cbShowEncumbranceAsTotalTab1, "(default)");
            cbShowEncumbranceAsTotalTab1.UseVisualStyleBackColor = true;
            // 
            // tabAccountsPayable
            // 
            tabAccountsPayable.Controls.Add(pnlAPReport);
            tabAccountsPayable.Location = new System.Drawing.Point(4, 29);
            tabAccountsPayable.Name = "tabAccountsPayable";
            tabAccountsPayable.Size = new System.Drawing.Size(967, 604);
            tabAccountsPayable.TabIndex = 2;
            tabAccountsPayable.Text = "AP Report";
            c1ThemeController1.SetTheme(tabAccountsPayable, "(default)");
            // 
            // pnlAPReport
            // 
            pnlAPReport.Controls.Add(gbAPReportItemsTab2);
            pnlAPReport.Location = new System.Drawing.Point(5, 2);
            pnlAPReport.Name = "pnlAPReport";
            pnlAPReport.Size = new System.Drawing.Size(839, 605);
            pnlAPReport.TabIndex = 18;
            c1ThemeController1.SetTheme(pnlAPReport, "(default)");
            // 
            // gbAPReportItemsTab2
            // 
            gbAPReportItemsTab2.Controls.Add(vendorControlAPReport);
            gbAPReportItemsTab2.Controls.Add(cboPrimary);
            gbAPReportItemsTab2.Controls.Add(chkRunByPrimaryAP);
            gbAPReportItemsTab2.Controls.Add(btnAPPOClose);
            gbAPReportItemsTab2.Controls.Add(chkUseVendorFilter);
            gbAPReportItemsTab2.Controls.Add(pnlDimRangeTab2);
            gbAPReportItemsTab2.Controls.Add(cboToPercTab2);
            gbAPReportItemsTab2.Controls.Add(lblUsePercentTab2);
            gbAPReportItemsTab2.Controls.Add(cboFromPercTab2);
            gbAPReportItemsTab2.Controls.Add(chkUsePercentTab2);
            gbAPReportItemsTab2.Controls.Add(gbOtherOptionsTab2);
            gbAPReportItemsTab2.Controls.Add(cbPrintAllTab2);
            gbAPReportItemsTab2.Controls.Add(cbNonBlanketsOnlyTab2);
            gbAPReportItemsTab2.Controls.Add(cbOnlyNegativesTab2);
            gbAPReportItemsTab2.Controls.Add(btnTreasuryUnpaidExportTab2);
            gbAPReportItemsTab2.Controls.Add(cbExpenseColumnTab2);
            gbAPReportItemsTab2.Controls.Add(pnlDateSelectionTab2);
            gbAPReportItemsTab2.Controls.Add(cboSelectedTypesTab2);
            gbAPReportItemsTab2.Controls.Add(cboOrderByTab2);
            gbAPReportItemsTab2.Controls.Add(cbOrderByTab2);
            gbAPReportItemsTab2.Controls.Add(cbBlanketsOnlyTab2);
            gbAPReportItemsTab2.Controls.Add(rbSelectedTypesTab2);
            gbAPReportItemsTab2.Controls.Add(rbAllPOTypesTab2);
            gbAPReportItemsTab2.Location = new System.Drawing.Point(13, 0);
            gbAPReportItemsTab2.Name = "gbAPReportItemsTab2";
            gbAPReportItemsTab2.Size = new System.Drawing.Size(773, 576);
            gbAPReportItemsTab2.TabIndex = 17;
            gbAPReportItemsTab2.TabStop = false;
            c1ThemeController1.SetTheme(gbAPReportItemsTab2, "(default)");
            // 
            // vendorControlAPReport
            // 
            vendorControlAPReport.AllowArchived = false;
            vendorControlAPReport.AllowEditVendor = true;
            vendorControlAPReport.BackColor = System.Drawing.Color.Transparent;
            vendorControlAPReport.Caret = 0;
            vendorControlAPReport.Enabled = false;
            vendorControlAPReport.Expanded = false;
            vendorControlAPReport.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            vendorControlAPReport.Location = new System.Drawing.Point(84, 300);
            vendorControlAPReport.Margin = new System.Windows.Forms.Padding(4);
            vendorControlAPReport.MinimumSize = new System.Drawing.Size(200, 30);
            vendorControlAPReport.Name = "vendorControlAPReport";
            vendorControlAPReport.Size = new System.Drawing.Size(333, 30);
            vendorControlAPReport.TabIndex = 51;
            c1ThemeController1.SetTheme(vendorControlAPReport, "(default)");
            vendorControlAPReport.VendorAddress1 = "";
            vendorControlAPReport.VendorAddress2 = "";
            vendorControlAPReport.VendorCity = "";
            vendorControlAPReport.VendorEmailAddress = "";
            vendorControlAPReport.VendorFax = "";
            vendorControlAPReport.VendorPhone = "";
            vendorControlAPReport.VendorState = "";
            vendorControlAPReport.VendorZip = "";
            vendorControlAPReport.VendorZipExt = "";
            // 
            // cboPrimary
            // 
            cboPrimary.DropDownHeight = 150;
            cboPrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPrimary.Enabled = false;
            cboPrimary.FormattingEnabled = true;
            cboPrimary.IntegralHeight = false;
            cboPrimary.ItemHeight = 20;
            cboPrimary.Location = new System.Drawing.Point(84, 359);
            cboPrimary.Name = "cboPrimary";
            cboPrimary.Size = new System.Drawing.Size(333, 28);
            cboPrimary.TabIndex = 54;
            c1ThemeController1.SetTheme(cboPrimary, "(default)");
            // 
            // chkRunByPrimaryAP
            // 
            chkRunByPrimaryAP.AutoSize = true;
            chkRunByPrimaryAP.Location = new System.Drawing.Point(64, 334);
            chkRunByPrimaryAP.Name = "chkRunByPrimaryAP";
            chkRunByPrimaryAP.Size = new System.Drawing.Size(272, 24);
            chkRunByPrimaryAP.TabIndex = 53;
            chkRunByPrimaryAP.Text = "Run Report By Primary Budget Levels";
            c1ThemeController1.SetTheme(chkRunByPrimaryAP, "(default)");
            chkRunByPrimaryAP.UseVisualStyleBackColor = true;
            chkRunByPrimaryAP.CheckedChanged += new System.EventHandler(chkRunByPrimaryAP_CheckedChanged);
            // 
            // btnAPPOClose
            // 
            btnAPPOClose.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAPPOClose.Location = new System.Drawing.Point(510, 431);
            btnAPPOClose.Name = "btnAPPOClose";
            btnAPPOClose.Size = new System.Drawing.Size(240, 51);
            btnAPPOClose.TabIndex = 52;
            btnAPPOClose.Text = "Close AP PO Wizard";
            c1ThemeController1.SetTheme(btnAPPOClose, "(default)");
            btnAPPOClose.UseVisualStyleBackColor = true;
            btnAPPOClose.Click += new System.EventHandler(btnAPPOClose_Click);
            // 
            // chkUseVendorFilter
            // 
            chkUseVendorFilter.AutoSize = true;
            chkUseVendorFilter.Location = new System.Drawing.Point(64, 268);
            chkUseVendorFilter.Name = "chkUseVendorFilter";
            chkUseVendorFilter.Size = new System.Drawing.Size(188, 24);
            chkUseVendorFilter.TabIndex = 50;
            chkUseVendorFilter.Text = "Filter By Specific Vendor";
            c1ThemeController1.SetTheme(chkUseVendorFilter, "(default)");
            chkUseVendorFilter.UseVisualStyleBackColor = true;
            chkUseVendorFilter.CheckedChanged += new System.EventHandler(chkUseVendorFilter_CheckedChanged);
            // 
            // pnlDimRangeTab2
            // 
            pnlDimRangeTab2.Controls.Add(dim1Tab2);
            pnlDimRangeTab2.Controls.Add(dim9Tab2);
            pnlDimRangeTab2.Controls.Add(dim8Tab2);
            pnlDimRangeTab2.Controls.Add(dim7Tab2);
            pnlDimRangeTab2.Controls.Add(dim6Tab2);
            pnlDimRangeTab2.Controls.Add(dim5Tab2);
            pnlDimRangeTab2.Controls.Add(dim4Tab2);
            pnlDimRangeTab2.Controls.Add(dim3Tab2);
            pnlDimRangeTab2.Controls.Add(dim2Tab2);
            pnlDimRangeTab2.Controls.Add(txtDim9ToTab2);
            pnlDimRangeTab2.Controls.Add(txtDim8ToTab2);
            pnlDimRangeTab2.Controls.Add(txtDim7ToTab2);
            pnlDimRangeTab2.Controls.Add(txtDim6ToTab2);
            pnlDimRangeTab2.Controls.Add(txtDim5ToTab2);
            pnlDimRangeTab2.Controls.Add(txtDim4ToTab2);
            pnlDimRangeTab2.Controls.Add(txtDim3ToTab2);
            pnlDimRangeTab2.Controls.Add(txtDim2ToTab2);
            pnlDimRangeTab2.Controls.Add(lblTo9Tab2);
            pnlDimRangeTab2.Controls.Add(lblTo8Tab2);
            pnlDimRangeTab2.Controls.Add(lblTo7Tab2);
            pnlDimRangeTab2.Controls.Add(lblTo6Tab2);
            pnlDimRangeTab2.Controls.Add(lblTo5Tab2);
            pnlDimRangeTab2.Controls.Add(lblTo4Tab2);
            pnlDimRangeTab2.Controls.Add(lblTo3Tab2);
            pnlDimRangeTab2.Controls.Add(lblTo2Tab2);
            pnlDimRangeTab2.Location = new System.Drawing.Point(30, 412);
            pnlDimRangeTab2.Name = "pnlDimRangeTab2";
            pnlDimRangeTab2.Size = new System.Drawing.Size(463, 128);
            pnlDimRangeTab2.TabIndex = 49;
            c1ThemeController1.SetTheme(pnlDimRangeTab2, "(default)");
            // 
            // dim1Tab2
            // 
            dim1Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim1Tab2.Location = new System.Drawing.Point(465, 65);
            dim1Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim1Tab2.MaxLength = 2;
            dim1Tab2.Name = "dim1Tab2";
            dim1Tab2.Size = new System.Drawing.Size(50, 60);
            dim1Tab2.TabIndex = 71;
            c1ThemeController1.SetTheme(dim1Tab2, "(default)");
            // 
            // dim9Tab2
            // 
            dim9Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim9Tab2.Location = new System.Drawing.Point(405, 6);
            dim9Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim9Tab2.MaxLength = 3;
            dim9Tab2.Name = "dim9Tab2";
            dim9Tab2.Size = new System.Drawing.Size(50, 60);
            dim9Tab2.TabIndex = 69;
            c1ThemeController1.SetTheme(dim9Tab2, "(default)");
            // 
            // dim8Tab2
            // 
            dim8Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim8Tab2.Location = new System.Drawing.Point(348, 6);
            dim8Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim8Tab2.MaxLength = 3;
            dim8Tab2.Name = "dim8Tab2";
            dim8Tab2.Size = new System.Drawing.Size(50, 60);
            dim8Tab2.TabIndex = 67;
            c1ThemeController1.SetTheme(dim8Tab2, "(default)");
            // 
            // dim7Tab2
            // 
            dim7Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim7Tab2.Location = new System.Drawing.Point(291, 6);
            dim7Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim7Tab2.MaxLength = 4;
            dim7Tab2.Name = "dim7Tab2";
            dim7Tab2.Size = new System.Drawing.Size(50, 60);
            dim7Tab2.TabIndex = 65;
            c1ThemeController1.SetTheme(dim7Tab2, "(default)");
            // 
            // dim6Tab2
            // 
            dim6Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim6Tab2.Location = new System.Drawing.Point(234, 6);
            dim6Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim6Tab2.MaxLength = 3;
            dim6Tab2.Name = "dim6Tab2";
            dim6Tab2.Size = new System.Drawing.Size(50, 60);
            dim6Tab2.TabIndex = 63;
            c1ThemeController1.SetTheme(dim6Tab2, "(default)");
            // 
            // dim5Tab2
            // 
            dim5Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim5Tab2.Location = new System.Drawing.Point(178, 6);
            dim5Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim5Tab2.MaxLength = 3;
            dim5Tab2.Name = "dim5Tab2";
            dim5Tab2.Size = new System.Drawing.Size(50, 60);
            dim5Tab2.TabIndex = 61;
            c1ThemeController1.SetTheme(dim5Tab2, "(default)");
            // 
            // dim4Tab2
            // 
            dim4Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim4Tab2.Location = new System.Drawing.Point(120, 6);
            dim4Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim4Tab2.MaxLength = 4;
            dim4Tab2.Name = "dim4Tab2";
            dim4Tab2.Size = new System.Drawing.Size(50, 60);
            dim4Tab2.TabIndex = 59;
            c1ThemeController1.SetTheme(dim4Tab2, "(default)");
            // 
            // dim3Tab2
            // 
            dim3Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim3Tab2.Location = new System.Drawing.Point(63, 6);
            dim3Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim3Tab2.MaxLength = 3;
            dim3Tab2.Name = "dim3Tab2";
            dim3Tab2.Size = new System.Drawing.Size(50, 60);
            dim3Tab2.TabIndex = 57;
            c1ThemeController1.SetTheme(dim3Tab2, "(default)");
            // 
            // dim2Tab2
            // 
            dim2Tab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dim2Tab2.Location = new System.Drawing.Point(5, 6);
            dim2Tab2.Margin = new System.Windows.Forms.Padding(0);
            dim2Tab2.MaxLength = 2;
            dim2Tab2.Name = "dim2Tab2";
            dim2Tab2.Size = new System.Drawing.Size(50, 60);
            dim2Tab2.TabIndex = 55;
            c1ThemeController1.SetTheme(dim2Tab2, "(default)");
            // 
            // txtDim9ToTab2
            // 
            txtDim9ToTab2.Location = new System.Drawing.Point(405, 91);
            txtDim9ToTab2.MaxLength = 3;
            txtDim9ToTab2.Name = "txtDim9ToTab2";
            txtDim9ToTab2.Size = new System.Drawing.Size(51, 27);
            txtDim9ToTab2.TabIndex = 70;
            txtDim9ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim9ToTab2, "(default)");
            txtDim9ToTab2.Visible = false;
            // 
            // txtDim8ToTab2
            // 
            txtDim8ToTab2.Location = new System.Drawing.Point(348, 91);
            txtDim8ToTab2.MaxLength = 3;
            txtDim8ToTab2.Name = "txtDim8ToTab2";
            txtDim8ToTab2.Size = new System.Drawing.Size(51, 27);
            txtDim8ToTab2.TabIndex = 68;
            txtDim8ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim8ToTab2, "(default)");
            txtDim8ToTab2.Visible = false;
            // 
            // txtDim7ToTab2
            // 
            txtDim7ToTab2.Location = new System.Drawing.Point(291, 91);
            txtDim7ToTab2.MaxLength = 4;
            txtDim7ToTab2.Name = "txtDim7ToTab2";
            txtDim7ToTab2.Size = new System.Drawing.Size(51, 27);
            txtDim7ToTab2.TabIndex = 66;
            txtDim7ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim7ToTab2, "(default)");
            txtDim7ToTab2.Visible = false;
            // 
            // txtDim6ToTab2
            // 
            txtDim6ToTab2.Location = new System.Drawing.Point(234, 91);
            txtDim6ToTab2.MaxLength = 3;
            txtDim6ToTab2.Name = "txtDim6ToTab2";
            txtDim6ToTab2.Size = new System.Drawing.Size(51, 27);
            txtDim6ToTab2.TabIndex = 64;
            txtDim6ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim6ToTab2, "(default)");
            txtDim6ToTab2.Visible = false;
            // 
            // txtDim5ToTab2
            // 
            txtDim5ToTab2.Location = new System.Drawing.Point(177, 91);
            txtDim5ToTab2.MaxLength = 3;
            txtDim5ToTab2.Name = "txtDim5ToTab2";
            txtDim5ToTab2.Size = new System.Drawing.Size(51, 27);
            txtDim5ToTab2.TabIndex = 62;
            txtDim5ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim5ToTab2, "(default)");
            txtDim5ToTab2.Visible = false;
            // 
            // txtDim4ToTab2
            // 
            txtDim4ToTab2.Location = new System.Drawing.Point(120, 91);
            txtDim4ToTab2.MaxLength = 4;
            txtDim4ToTab2.Name = "txtDim4ToTab2";
            txtDim4ToTab2.Size = new System.Drawing.Size(51, 27);
            txtDim4ToTab2.TabIndex = 60;
            txtDim4ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim4ToTab2, "(default)");
            txtDim4ToTab2.Visible = false;
            // 
            // txtDim3ToTab2
            // 
            txtDim3ToTab2.Location = new System.Drawing.Point(63, 91);
            txtDim3ToTab2.MaxLength = 3;
            txtDim3ToTab2.Name = "txtDim3ToTab2";
        }

        #endregion
    }
}
