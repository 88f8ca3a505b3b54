/*
 * Sets the layout, captions, default values, theming and event handlers for the report tab
 * controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm
    {
        /// <summary>
        /// Only assigns properties, so every control must already be constructed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            gbReportOptionsTab7.Location = new Point(572, 86);
            gbReportOptionsTab7.Name = "gbReportOptionsTab7";
            gbReportOptionsTab7.Size = new Size(182, 368);
            gbReportOptionsTab7.TabIndex = 6;
            gbReportOptionsTab7.TabStop = false;
            gbReportOptionsTab7.Text = "Report Options";
            c1ThemeController1.SetTheme(gbReportOptionsTab7, "(default)");
            // 
            // chkPrintEncumTotalsTab7
            // 
            chkPrintEncumTotalsTab7.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkPrintEncumTotalsTab7.Location = new Point(15, 252);
            chkPrintEncumTotalsTab7.Name = "chkPrintEncumTotalsTab7";
            chkPrintEncumTotalsTab7.Size = new Size(157, 92);
            chkPrintEncumTotalsTab7.TabIndex = 5;
            chkPrintEncumTotalsTab7.Text = "Print Encumbrance Columns as Total Encumbrance ";
            c1ThemeController1.SetTheme(chkPrintEncumTotalsTab7, "(default)");
            chkPrintEncumTotalsTab7.UseVisualStyleBackColor = true;
            // 
            // chkPrintPayrollObjTab7
            // 
            chkPrintPayrollObjTab7.Enabled = false;
            chkPrintPayrollObjTab7.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkPrintPayrollObjTab7.Location = new Point(15, 88);
            chkPrintPayrollObjTab7.Name = "chkPrintPayrollObjTab7";
            chkPrintPayrollObjTab7.Size = new Size(146, 54);
            chkPrintPayrollObjTab7.TabIndex = 4;
            chkPrintPayrollObjTab7.Text = "Print Payroll Objects Only";
            c1ThemeController1.SetTheme(chkPrintPayrollObjTab7, "(default)");
            chkPrintPayrollObjTab7.UseVisualStyleBackColor = true;
            // 
            // chkAddSiteTab7
            // 
            chkAddSiteTab7.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkAddSiteTab7.Location = new Point(15, 172);
            chkAddSiteTab7.Name = "chkAddSiteTab7";
            chkAddSiteTab7.Size = new Size(146, 55);
            chkAddSiteTab7.TabIndex = 3;
            chkAddSiteTab7.Text = "Add Site to Selected Report";
            c1ThemeController1.SetTheme(chkAddSiteTab7, "(default)");
            chkAddSiteTab7.UseVisualStyleBackColor = true;
            // 
            // chkPrintProjTotalsTab7
            // 
            chkPrintProjTotalsTab7.AutoSize = true;
            chkPrintProjTotalsTab7.Enabled = false;
            chkPrintProjTotalsTab7.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkPrintProjTotalsTab7.Location = new Point(15, 38);
            chkPrintProjTotalsTab7.Name = "chkPrintProjTotalsTab7";
            chkPrintProjTotalsTab7.Size = new Size(151, 24);
            chkPrintProjTotalsTab7.TabIndex = 1;
            chkPrintProjTotalsTab7.Text = "Print Project Totals";
            c1ThemeController1.SetTheme(chkPrintProjTotalsTab7, "(default)");
            chkPrintProjTotalsTab7.UseVisualStyleBackColor = true;
            // 
            // rbFuncBasedTab7
            // 
            rbFuncBasedTab7.AutoSize = true;
            rbFuncBasedTab7.Location = new Point(78, 336);
            rbFuncBasedTab7.Name = "rbFuncBasedTab7";
            rbFuncBasedTab7.Size = new Size(242, 24);
            rbFuncBasedTab7.TabIndex = 5;
            rbFuncBasedTab7.Text = "Function Based Summary Report";
            c1ThemeController1.SetTheme(rbFuncBasedTab7, "(default)");
            rbFuncBasedTab7.UseVisualStyleBackColor = true;
            // 
            // rbFuncObjBasedTab7
            // 
            rbFuncObjBasedTab7.AutoSize = true;
            rbFuncObjBasedTab7.Location = new Point(78, 288);
            rbFuncObjBasedTab7.Name = "rbFuncObjBasedTab7";
            rbFuncObjBasedTab7.Size = new Size(300, 24);
            rbFuncObjBasedTab7.TabIndex = 4;
            rbFuncObjBasedTab7.Text = "Function - Object Based Summary Report";
            c1ThemeController1.SetTheme(rbFuncObjBasedTab7, "(default)");
            rbFuncObjBasedTab7.UseVisualStyleBackColor = true;
            rbFuncObjBasedTab7.CheckedChanged += rbFuncObjBasedTab7_CheckedChanged;
            // 
            // rbProjFuncObjBasedTab7
            // 
            rbProjFuncObjBasedTab7.AutoSize = true;
            rbProjFuncObjBasedTab7.Location = new Point(78, 237);
            rbProjFuncObjBasedTab7.Name = "rbProjFuncObjBasedTab7";
            rbProjFuncObjBasedTab7.Size = new Size(360, 24);
            rbProjFuncObjBasedTab7.TabIndex = 3;
            rbProjFuncObjBasedTab7.Text = "Project - Function - Object Based Summary Report";
            c1ThemeController1.SetTheme(rbProjFuncObjBasedTab7, "(default)");
            rbProjFuncObjBasedTab7.UseVisualStyleBackColor = true;
            rbProjFuncObjBasedTab7.CheckedChanged += rbProjFuncObjBasedTab7_CheckedChanged;
            // 
            // rbProjFuncBasedTab7
            // 
            rbProjFuncBasedTab7.AutoSize = true;
            rbProjFuncBasedTab7.Location = new Point(78, 191);
            rbProjFuncBasedTab7.Name = "rbProjFuncBasedTab7";
            rbProjFuncBasedTab7.Size = new Size(302, 24);
            rbProjFuncBasedTab7.TabIndex = 2;
            rbProjFuncBasedTab7.Text = "Project - Function Based Summary Report";
            c1ThemeController1.SetTheme(rbProjFuncBasedTab7, "(default)");
            rbProjFuncBasedTab7.UseVisualStyleBackColor = true;
            rbProjFuncBasedTab7.CheckedChanged += rbProjFuncBasedTab7_CheckedChanged;
            // 
            // rbObjBasedTab7
            // 
            rbObjBasedTab7.AutoSize = true;
            rbObjBasedTab7.Checked = true;
            rbObjBasedTab7.Location = new Point(78, 139);
            rbObjBasedTab7.Name = "rbObjBasedTab7";
            rbObjBasedTab7.Size = new Size(230, 24);
            rbObjBasedTab7.TabIndex = 1;
            rbObjBasedTab7.TabStop = true;
            rbObjBasedTab7.Text = "Object Based Summary Report";
            c1ThemeController1.SetTheme(rbObjBasedTab7, "(default)");
            rbObjBasedTab7.UseVisualStyleBackColor = true;
            rbObjBasedTab7.CheckedChanged += rbObjBasedTab7_CheckedChanged;
            // 
            // rbProjBasedTab7
            // 
            rbProjBasedTab7.AutoSize = true;
            rbProjBasedTab7.Location = new Point(78, 89);
            rbProjBasedTab7.Name = "rbProjBasedTab7";
            rbProjBasedTab7.Size = new Size(232, 24);
            rbProjBasedTab7.TabIndex = 0;
            rbProjBasedTab7.Text = "Project Based Summary Report";
            c1ThemeController1.SetTheme(rbProjBasedTab7, "(default)");
            rbProjBasedTab7.UseVisualStyleBackColor = true;
            // 
            // tabAPSigReg
            // 
            tabAPSigReg.Controls.Add(pnlAPSigReg);
            tabAPSigReg.Location = new Point(4, 22);
            tabAPSigReg.Name = "tabAPSigReg";
            tabAPSigReg.Size = new Size(967, 611);
            tabAPSigReg.TabIndex = 7;
            tabAPSigReg.Text = "AP Sig Reg";
            c1ThemeController1.SetTheme(tabAPSigReg, "(default)");
            // 
            // pnlAPSigReg
            // 
            pnlAPSigReg.Controls.Add(lblPONumInfoTab8);
            pnlAPSigReg.Controls.Add(pnlPORangeTab8);
            pnlAPSigReg.Controls.Add(cboFundTab8);
            pnlAPSigReg.Controls.Add(lblFundInfoTab8);
            pnlAPSigReg.Location = new Point(5, 2);
            pnlAPSigReg.Name = "pnlAPSigReg";
            pnlAPSigReg.Size = new Size(801, 586);
            pnlAPSigReg.TabIndex = 4;
            c1ThemeController1.SetTheme(pnlAPSigReg, "(default)");
            // 
            // lblPONumInfoTab8
            // 
            lblPONumInfoTab8.AutoSize = true;
            lblPONumInfoTab8.Font = new Font("Segoe UI", 11.25F, FontStyle.Italic, GraphicsUnit.Point);
            lblPONumInfoTab8.Location = new Point(140, 327);
            lblPONumInfoTab8.Name = "lblPONumInfoTab8";
            lblPONumInfoTab8.Size = new Size(494, 20);
            lblPONumInfoTab8.TabIndex = 50;
            lblPONumInfoTab8.Text = "For a single purchase order enter the same number as beginning and ending.";
            c1ThemeController1.SetTheme(lblPONumInfoTab8, "(default)");
            // 
            // pnlPORangeTab8
            // 
            pnlPORangeTab8.Controls.Add(txtEndPONumTab8);
            pnlPORangeTab8.Controls.Add(txtBeginPONumTab8);
            pnlPORangeTab8.Controls.Add(lblEndPONumTab8);
            pnlPORangeTab8.Controls.Add(lblBeginPONumTab8);
            pnlPORangeTab8.Location = new Point(211, 247);
            pnlPORangeTab8.Name = "pnlPORangeTab8";
            pnlPORangeTab8.Size = new Size(400, 77);
            pnlPORangeTab8.TabIndex = 49;
            c1ThemeController1.SetTheme(pnlPORangeTab8, "(default)");
            // 
            // txtEndPONumTab8
            // 
            txtEndPONumTab8.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            txtEndPONumTab8.Location = new Point(184, 44);
            txtEndPONumTab8.MaxLength = 5;
            txtEndPONumTab8.Name = "txtEndPONumTab8";
            txtEndPONumTab8.Size = new Size(204, 27);
            txtEndPONumTab8.TabIndex = 43;
            txtEndPONumTab8.Text = "99999";
            txtEndPONumTab8.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtEndPONumTab8, "(default)");
            // 
            // txtBeginPONumTab8
            // 
            txtBeginPONumTab8.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            txtBeginPONumTab8.Location = new Point(184, 12);
            txtBeginPONumTab8.MaxLength = 5;
            txtBeginPONumTab8.Name = "txtBeginPONumTab8";
            txtBeginPONumTab8.Size = new Size(204, 27);
            txtBeginPONumTab8.TabIndex = 42;
            txtBeginPONumTab8.Text = "1";
            txtBeginPONumTab8.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtBeginPONumTab8, "(default)");
            // 
            // lblEndPONumTab8
            // 
            lblEndPONumTab8.AutoSize = true;
            lblEndPONumTab8.Location = new Point(30, 48);
            lblEndPONumTab8.Name = "lblEndPONumTab8";
            lblEndPONumTab8.Size = new Size(139, 20);
            lblEndPONumTab8.TabIndex = 41;
            lblEndPONumTab8.Text = "Ending PO Number:";
            c1ThemeController1.SetTheme(lblEndPONumTab8, "(default)");
            // 
            // lblBeginPONumTab8
            // 
            lblBeginPONumTab8.AutoSize = true;
            lblBeginPONumTab8.Location = new Point(8, 15);
            lblBeginPONumTab8.Name = "lblBeginPONumTab8";
            lblBeginPONumTab8.Size = new Size(160, 20);
            lblBeginPONumTab8.TabIndex = 40;
            lblBeginPONumTab8.Text = "Beginning PO Number:";
            c1ThemeController1.SetTheme(lblBeginPONumTab8, "(default)");
            // 
            // cboFundTab8
            // 
            cboFundTab8.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFundTab8.DropDownWidth = 300;
            cboFundTab8.FormattingEnabled = true;
            cboFundTab8.Location = new Point(287, 212);
            cboFundTab8.Name = "cboFundTab8";
            cboFundTab8.Size = new Size(312, 28);
            cboFundTab8.TabIndex = 19;
            c1ThemeController1.SetTheme(cboFundTab8, "(default)");
            cboFundTab8.SelectedIndexChanged += cboFundTab8_SelectedIndexChanged;
            // 
            // lblFundInfoTab8
            // 
            lblFundInfoTab8.AutoSize = true;
            lblFundInfoTab8.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblFundInfoTab8.Location = new Point(283, 188);
            lblFundInfoTab8.Name = "lblFundInfoTab8";
            lblFundInfoTab8.Size = new Size(150, 20);
            lblFundInfoTab8.TabIndex = 18;
            lblFundInfoTab8.Text = "Select Fund to Print:";
            c1ThemeController1.SetTheme(lblFundInfoTab8, "(default)");
            // 
            // tabMonthSummary
            // 
            tabMonthSummary.Controls.Add(pnlMonthlySummary);
            tabMonthSummary.Location = new Point(4, 22);
            tabMonthSummary.Name = "tabMonthSummary";
            tabMonthSummary.Size = new Size(967, 611);
            tabMonthSummary.TabIndex = 8;
            tabMonthSummary.Text = "Monthly Summary";
            c1ThemeController1.SetTheme(tabMonthSummary, "(default)");
            // 
            // pnlMonthlySummary
            // 
            pnlMonthlySummary.Controls.Add(rbMonthlyFuncByObjSumTab9);
            pnlMonthlySummary.Controls.Add(cboObjToTab9);
            pnlMonthlySummary.Controls.Add(lblToTab9);
            pnlMonthlySummary.Controls.Add(cboObjFromTab9);
            pnlMonthlySummary.Controls.Add(chkObjRangeTab9);
            pnlMonthlySummary.Controls.Add(dtpFromTab9);
            pnlMonthlySummary.Controls.Add(dtpToTab9);
            pnlMonthlySummary.Controls.Add(lblDateToTab9);
            pnlMonthlySummary.Controls.Add(lblDateFromTab9);
            pnlMonthlySummary.Controls.Add(rbMonthlyFuncObjSumTab9);
            pnlMonthlySummary.Controls.Add(rbMonthlyProjFuncObjSumTab9);
            pnlMonthlySummary.Controls.Add(rbMonthlyObjSumTab9);
            pnlMonthlySummary.Controls.Add(rbMonthlyFuncSumTab9);
            pnlMonthlySummary.Location = new Point(5, 2);
            pnlMonthlySummary.Name = "pnlMonthlySummary";
            pnlMonthlySummary.Size = new Size(801, 586);
            pnlMonthlySummary.TabIndex = 5;
            c1ThemeController1.SetTheme(pnlMonthlySummary, "(default)");
            // 
            // rbMonthlyFuncByObjSumTab9
            // 
            rbMonthlyFuncByObjSumTab9.AutoSize = true;
            rbMonthlyFuncByObjSumTab9.Location = new Point(171, 274);
            rbMonthlyFuncByObjSumTab9.Name = "rbMonthlyFuncByObjSumTab9";
            rbMonthlyFuncByObjSumTab9.Size = new Size(318, 24);
            rbMonthlyFuncByObjSumTab9.TabIndex = 41;
            rbMonthlyFuncByObjSumTab9.TabStop = true;
            rbMonthlyFuncByObjSumTab9.Text = "Monthly Function Summary By Object Series";
            c1ThemeController1.SetTheme(rbMonthlyFuncByObjSumTab9, "(default)");
            rbMonthlyFuncByObjSumTab9.UseVisualStyleBackColor = true;
            // 
            // cboObjToTab9
            // 
            cboObjToTab9.DropDownStyle = ComboBoxStyle.DropDownList;
            cboObjToTab9.FormattingEnabled = true;
            cboObjToTab9.Location = new Point(617, 399);
            cboObjToTab9.Name = "cboObjToTab9";
            cboObjToTab9.Size = new Size(65, 28);
            cboObjToTab9.TabIndex = 40;
            c1ThemeController1.SetTheme(cboObjToTab9, "(default)");
            cboObjToTab9.Visible = false;
            // 
            // lblToTab9
            // 
            lblToTab9.AutoSize = true;
            lblToTab9.Location = new Point(586, 399);
            lblToTab9.Name = "lblToTab9";
            lblToTab9.Size = new Size(25, 20);
            lblToTab9.TabIndex = 39;
            lblToTab9.Text = "To";
            c1ThemeController1.SetTheme(lblToTab9, "(default)");
            lblToTab9.Visible = false;
            // 
            // cboObjFromTab9
            // 
            cboObjFromTab9.DropDownStyle = ComboBoxStyle.DropDownList;
            cboObjFromTab9.FormattingEnabled = true;
            cboObjFromTab9.Location = new Point(617, 361);
            cboObjFromTab9.Name = "cboObjFromTab9";
            cboObjFromTab9.Size = new Size(65, 28);
            cboObjFromTab9.TabIndex = 38;
            c1ThemeController1.SetTheme(cboObjFromTab9, "(default)");
            cboObjFromTab9.Visible = false;
            // 
            // chkObjRangeTab9
            // 
            chkObjRangeTab9.AutoSize = true;
            chkObjRangeTab9.Enabled = false;
            chkObjRangeTab9.Location = new Point(530, 329);
            chkObjRangeTab9.Name = "chkObjRangeTab9";
            chkObjRangeTab9.Size = new Size(146, 24);
            chkObjRangeTab9.TabIndex = 37;
            chkObjRangeTab9.Text = "Use Object Range";
            c1ThemeController1.SetTheme(chkObjRangeTab9, "(default)");
            chkObjRangeTab9.UseVisualStyleBackColor = true;
            chkObjRangeTab9.CheckedChanged += chkObjRangeTab9_CheckedChanged;
            // 
            // dtpFromTab9
            // 
            dtpFromTab9.AcceptsTab = true;
            dtpFromTab9.BackColor = Color.FromArgb(234, 242, 255);
            dtpFromTab9.BorderStyle = BorderStyle.FixedSingle;
            dtpFromTab9.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpFromTab9.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpFromTab9.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateTime;
            dtpFromTab9.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.LCID | C1.Win.C1Input.FormatInfoInheritFlags.Alignment | C1.Win.C1Input.FormatInfoInheritFlags.VisualStyleBaseStyle | C1.Win.C1Input.FormatInfoInheritFlags.FormatType;
            dtpFromTab9.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateTime;
            dtpFromTab9.GapHeight = 0;
            dtpFromTab9.ImagePadding = new Padding(0);
            dtpFromTab9.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dtpFromTab9.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            dtpFromTab9.Location = new Point(528, 226);
            dtpFromTab9.Name = "dtpFromTab9";
            dtpFromTab9.Size = new Size(206, 25);
            dtpFromTab9.TabIndex = 36;
            dtpFromTab9.Tag = null;
            c1ThemeController1.SetTheme(dtpFromTab9, "(default)");
            dtpFromTab9.Value = new DateTime(0L);
            dtpFromTab9.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dtpToTab9
            // 
            dtpToTab9.AcceptsTab = true;
            dtpToTab9.BackColor = Color.FromArgb(234, 242, 255);
            dtpToTab9.BorderStyle = BorderStyle.FixedSingle;
            dtpToTab9.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpToTab9.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpToTab9.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateTime;
            dtpToTab9.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.LCID | C1.Win.C1Input.FormatInfoInheritFlags.Alignment | C1.Win.C1Input.FormatInfoInheritFlags.VisualStyleBaseStyle;
            dtpToTab9.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateTime;
            dtpToTab9.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.LCID | C1.Win.C1Input.FormatInfoInheritFlags.Alignment | C1.Win.C1Input.FormatInfoInheritFlags.VisualStyleBaseStyle | C1.Win.C1Input.FormatInfoInheritFlags.FormatType;
            dtpToTab9.GapHeight = 0;
            dtpToTab9.ImagePadding = new Padding(0);
            dtpToTab9.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dtpToTab9.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            dtpToTab9.Location = new Point(528, 281);
            dtpToTab9.Name = "dtpToTab9";
            dtpToTab9.Size = new Size(206, 25);
            dtpToTab9.TabIndex = 35;
            dtpToTab9.Tag = null;
            c1ThemeController1.SetTheme(dtpToTab9, "(default)");
            dtpToTab9.Value = new DateTime(0L);
            dtpToTab9.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // lblDateToTab9
            // 
            lblDateToTab9.AutoSize = true;
            lblDateToTab9.Location = new Point(522, 257);
            lblDateToTab9.Name = "lblDateToTab9";
            lblDateToTab9.Size = new Size(128, 20);
            lblDateToTab9.TabIndex = 34;
            lblDateToTab9.Text = "Ending Date Time";
            c1ThemeController1.SetTheme(lblDateToTab9, "(default)");
            // 
            // lblDateFromTab9
            // 
            lblDateFromTab9.AutoSize = true;
            lblDateFromTab9.Location = new Point(526, 202);
            lblDateFromTab9.Name = "lblDateFromTab9";
            lblDateFromTab9.Size = new Size(141, 20);
            lblDateFromTab9.TabIndex = 33;
            lblDateFromTab9.Text = "Begining Date Time";
            c1ThemeController1.SetTheme(lblDateFromTab9, "(default)");
            // 
            // rbMonthlyFuncObjSumTab9
            // 
            rbMonthlyFuncObjSumTab9.AutoSize = true;
            rbMonthlyFuncObjSumTab9.Location = new Point(171, 233);
            rbMonthlyFuncObjSumTab9.Name = "rbMonthlyFuncObjSumTab9";
            rbMonthlyFuncObjSumTab9.Size = new Size(255, 24);
            rbMonthlyFuncObjSumTab9.TabIndex = 3;
            rbMonthlyFuncObjSumTab9.TabStop = true;
            rbMonthlyFuncObjSumTab9.Text = "Monthly Function Object Summary";
            c1ThemeController1.SetTheme(rbMonthlyFuncObjSumTab9, "(default)");
            rbMonthlyFuncObjSumTab9.UseVisualStyleBackColor = true;
            // 
            // rbMonthlyProjFuncObjSumTab9
            // 
            rbMonthlyProjFuncObjSumTab9.AutoSize = true;
            rbMonthlyProjFuncObjSumTab9.Location = new Point(171, 316);
            rbMonthlyProjFuncObjSumTab9.Name = "rbMonthlyProjFuncObjSumTab9";
            rbMonthlyProjFuncObjSumTab9.Size = new Size(305, 24);
            rbMonthlyProjFuncObjSumTab9.TabIndex = 2;
            rbMonthlyProjFuncObjSumTab9.TabStop = true;
            rbMonthlyProjFuncObjSumTab9.Text = "Monthly Project Function Object Summary";
            c1ThemeController1.SetTheme(rbMonthlyProjFuncObjSumTab9, "(default)");
            rbMonthlyProjFuncObjSumTab9.UseVisualStyleBackColor = true;
            // 
            // rbMonthlyObjSumTab9
            // 
            rbMonthlyObjSumTab9.AutoSize = true;
            rbMonthlyObjSumTab9.Location = new Point(171, 362);
            rbMonthlyObjSumTab9.Name = "rbMonthlyObjSumTab9";
            rbMonthlyObjSumTab9.Size = new Size(195, 24);
            rbMonthlyObjSumTab9.TabIndex = 1;
            rbMonthlyObjSumTab9.TabStop = true;
            rbMonthlyObjSumTab9.Text = "Monthly Object Summary";
            c1ThemeController1.SetTheme(rbMonthlyObjSumTab9, "(default)");
            rbMonthlyObjSumTab9.UseVisualStyleBackColor = true;
            // 
            // rbMonthlyFuncSumTab9
            // 
            rbMonthlyFuncSumTab9.AutoSize = true;
            rbMonthlyFuncSumTab9.Checked = true;
            rbMonthlyFuncSumTab9.Location = new Point(171, 190);
            rbMonthlyFuncSumTab9.Name = "rbMonthlyFuncSumTab9";
            rbMonthlyFuncSumTab9.Size = new Size(207, 24);
            rbMonthlyFuncSumTab9.TabIndex = 0;
            rbMonthlyFuncSumTab9.TabStop = true;
            rbMonthlyFuncSumTab9.Text = "Monthly Function Summary";
            c1ThemeController1.SetTheme(rbMonthlyFuncSumTab9, "(default)");
            rbMonthlyFuncSumTab9.UseVisualStyleBackColor = true;
            rbMonthlyFuncSumTab9.CheckedChanged += rbMonthlyFuncSumTab9_CheckedChanged;
            // 
            // tabExpenditureComparisons
            // 
            tabExpenditureComparisons.Controls.Add(gbExpendComparison);
            tabExpenditureComparisons.Cursor = Cursors.Default;
            tabExpenditureComparisons.Location = new Point(4, 22);
            tabExpenditureComparisons.Name = "tabExpenditureComparisons";
            tabExpenditureComparisons.Padding = new Padding(3);
            tabExpenditureComparisons.Size = new Size(967, 611);
            tabExpenditureComparisons.TabIndex = 12;
            tabExpenditureComparisons.Text = "ExpendComp";
            c1ThemeController1.SetTheme(tabExpenditureComparisons, "(default)");
            // 
            // gbExpendComparison
            // 
            gbExpendComparison.Controls.Add(rbVendorBasedTab11);
            gbExpendComparison.Controls.Add(rbFullCodeTab11);
            gbExpendComparison.Controls.Add(label1);
            gbExpendComparison.Controls.Add(label2);
            gbExpendComparison.Controls.Add(rbFuncBasedTab11);
            gbExpendComparison.Controls.Add(rbFuncObjBasedTab11);
            gbExpendComparison.Controls.Add(rbProjFuncObjBasedTab11);
            gbExpendComparison.Controls.Add(rbProjFuncBasedTab11);
            gbExpendComparison.Controls.Add(rbObjBasedTab11);
            gbExpendComparison.Controls.Add(rbProjBasedTab11);
            gbExpendComparison.Controls.Add(btnResetTab11);
            gbExpendComparison.Controls.Add(gbFiscalYearsTab11);
            gbExpendComparison.Controls.Add(pnlDateTab11);
            gbExpendComparison.Controls.Add(pnlDimRangeTab11);
            gbExpendComparison.Location = new Point(13, 0);
            gbExpendComparison.Name = "gbExpendComparison";
            gbExpendComparison.Size = new Size(773, 576);
            gbExpendComparison.TabIndex = 18;
            gbExpendComparison.TabStop = false;
            c1ThemeController1.SetTheme(gbExpendComparison, "(default)");
            // 
            // rbVendorBasedTab11
            // 
            rbVendorBasedTab11.AutoSize = true;
            rbVendorBasedTab11.Location = new Point(227, 42);
            rbVendorBasedTab11.Name = "rbVendorBasedTab11";
            rbVendorBasedTab11.Size = new Size(202, 24);
            rbVendorBasedTab11.TabIndex = 62;
            rbVendorBasedTab11.Text = "Vendor Based Comparison";
            c1ThemeController1.SetTheme(rbVendorBasedTab11, "(default)");
            rbVendorBasedTab11.UseVisualStyleBackColor = true;
            // 
            // rbFullCodeTab11
            // 
            rbFullCodeTab11.AutoSize = true;
            rbFullCodeTab11.Location = new Point(227, 322);
            rbFullCodeTab11.Name = "rbFullCodeTab11";
            rbFullCodeTab11.Size = new Size(173, 24);
            rbFullCodeTab11.TabIndex = 61;
            rbFullCodeTab11.Text = "Full Code Comparison";
            c1ThemeController1.SetTheme(rbFullCodeTab11, "(default)");
            rbFullCodeTab11.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Location = new Point(513, 441);
            label1.Name = "label1";
            label1.Size = new Size(254, 111);
            label1.TabIndex = 60;
            label1.Text = "These reports gather data from multiple fiscal years which can sometimes take a bit to process. Thank you for your patience!";
            c1ThemeController1.SetTheme(label1, "(default)");
            // 
            // label2
            // 
            label2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(513, 416);
            label2.Name = "label2";
            label2.Size = new Size(143, 25);
            label2.TabIndex = 59;
            label2.Text = "Note:";
            c1ThemeController1.SetTheme(label2, "(default)");
            // 
            // rbFuncBasedTab11
            // 
            rbFuncBasedTab11.AutoSize = true;
            rbFuncBasedTab11.Location = new Point(227, 282);
            rbFuncBasedTab11.Name = "rbFuncBasedTab11";
            rbFuncBasedTab11.Size = new Size(211, 24);
            rbFuncBasedTab11.TabIndex = 58;
            rbFuncBasedTab11.Text = "Function Based Comparison";
            c1ThemeController1.SetTheme(rbFuncBasedTab11, "(default)");
            rbFuncBasedTab11.UseVisualStyleBackColor = true;
            // 
            // rbFuncObjBasedTab11
            // 
            rbFuncObjBasedTab11.AutoSize = true;
            rbFuncObjBasedTab11.Location = new Point(227, 242);
            rbFuncObjBasedTab11.Name = "rbFuncObjBasedTab11";
            rbFuncObjBasedTab11.Size = new Size(269, 24);
            rbFuncObjBasedTab11.TabIndex = 57;
            rbFuncObjBasedTab11.Text = "Function - Object Based Comparison";
            c1ThemeController1.SetTheme(rbFuncObjBasedTab11, "(default)");
            rbFuncObjBasedTab11.UseVisualStyleBackColor = true;
            // 
            // rbProjFuncObjBasedTab11
            // 
            rbProjFuncObjBasedTab11.AutoSize = true;
            rbProjFuncObjBasedTab11.Location = new Point(227, 202);
            rbProjFuncObjBasedTab11.Name = "rbProjFuncObjBasedTab11";
            rbProjFuncObjBasedTab11.Size = new Size(329, 24);
            rbProjFuncObjBasedTab11.TabIndex = 56;
            rbProjFuncObjBasedTab11.Text = "Project - Function - Object Based Comparison";
            c1ThemeController1.SetTheme(rbProjFuncObjBasedTab11, "(default)");
            rbProjFuncObjBasedTab11.UseVisualStyleBackColor = true;
            // 
            // rbProjFuncBasedTab11
            // 
            rbProjFuncBasedTab11.AutoSize = true;
            rbProjFuncBasedTab11.Location = new Point(227, 162);
            rbProjFuncBasedTab11.Name = "rbProjFuncBasedTab11";
            rbProjFuncBasedTab11.Size = new Size(271, 24);
            rbProjFuncBasedTab11.TabIndex = 55;
            rbProjFuncBasedTab11.Text = "Project - Function Based Comparison";
            c1ThemeController1.SetTheme(rbProjFuncBasedTab11, "(default)");
            rbProjFuncBasedTab11.UseVisualStyleBackColor = true;
            // 
            // rbObjBasedTab11
            // 
            rbObjBasedTab11.AutoSize = true;
            rbObjBasedTab11.Checked = true;
            rbObjBasedTab11.Location = new Point(227, 122);
            rbObjBasedTab11.Name = "rbObjBasedTab11";
            rbObjBasedTab11.Size = new Size(199, 24);
            rbObjBasedTab11.TabIndex = 54;
            rbObjBasedTab11.TabStop = true;
            rbObjBasedTab11.Text = "Object Based Comparison";
            c1ThemeController1.SetTheme(rbObjBasedTab11, "(default)");
            rbObjBasedTab11.UseVisualStyleBackColor = true;
            // 
            // rbProjBasedTab11
            // 
            rbProjBasedTab11.AutoSize = true;
            rbProjBasedTab11.Location = new Point(227, 82);
            rbProjBasedTab11.Name = "rbProjBasedTab11";
            rbProjBasedTab11.Size = new Size(201, 24);
            rbProjBasedTab11.TabIndex = 53;
            rbProjBasedTab11.Text = "Project Based Comparison";
            c1ThemeController1.SetTheme(rbProjBasedTab11, "(default)");
            rbProjBasedTab11.UseVisualStyleBackColor = true;
            // 
            // btnResetTab11
            // 
            btnResetTab11.Location = new Point(27, 313);
            btnResetTab11.Name = "btnResetTab11";
            btnResetTab11.Size = new Size(171, 33);
            btnResetTab11.TabIndex = 52;
            btnResetTab11.Text = "Reset Selection";
            c1ThemeController1.SetTheme(btnResetTab11, "(default)");
            btnResetTab11.UseVisualStyleBackColor = true;
            btnResetTab11.Click += btnResetTab11_Click;
            // 
            // gbFiscalYearsTab11
            // 
            gbFiscalYearsTab11.Controls.Add(flxFiscalYearsTab11);
            gbFiscalYearsTab11.Location = new Point(28, 28);
            gbFiscalYearsTab11.Name = "gbFiscalYearsTab11";
            gbFiscalYearsTab11.Size = new Size(170, 293);
            gbFiscalYearsTab11.TabIndex = 51;
            gbFiscalYearsTab11.TabStop = false;
            c1ThemeController1.SetTheme(gbFiscalYearsTab11, "(default)");
            // 
            // flxFiscalYearsTab11
            // 
            flxFiscalYearsTab11.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            flxFiscalYearsTab11.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            flxFiscalYearsTab11.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            flxFiscalYearsTab11.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
            flxFiscalYearsTab11.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            flxFiscalYearsTab11.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            flxFiscalYearsTab11.Location = new Point(22, 19);
            flxFiscalYearsTab11.Name = "flxFiscalYearsTab11";
            flxFiscalYearsTab11.Rows.Count = 9;
            flxFiscalYearsTab11.Rows.Fixed = 0;
            flxFiscalYearsTab11.ScrollBars = ScrollBars.Vertical;
            flxFiscalYearsTab11.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            flxFiscalYearsTab11.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
            flxFiscalYearsTab11.Size = new Size(122, 260);
            flxFiscalYearsTab11.TabIndex = 26;
            c1ThemeController1.SetTheme(flxFiscalYearsTab11, "(default)");
            flxFiscalYearsTab11.CellChecked += flxFiscalYearsTab11_CellChecked;
            flxFiscalYearsTab11.Click += flxFiscalYearsTab11_Click;
            // 
            // pnlDateTab11
            // 
            pnlDateTab11.Controls.Add(dpFromTab11);
            pnlDateTab11.Controls.Add(dpToTab11);
            pnlDateTab11.Controls.Add(lblDateToTab11);
            pnlDateTab11.Controls.Add(lblDateFromTab11);
            pnlDateTab11.Location = new Point(555, 18);
            pnlDateTab11.Name = "pnlDateTab11";
            pnlDateTab11.Size = new Size(212, 154);
            pnlDateTab11.TabIndex = 50;
            c1ThemeController1.SetTheme(pnlDateTab11, "(default)");
            // 
            // dpFromTab11
            // 
            dpFromTab11.AcceptsTab = true;
            dpFromTab11.BackColor = Color.FromArgb(234, 242, 255);
            dpFromTab11.BorderStyle = BorderStyle.FixedSingle;
            dpFromTab11.Calendar.RightToLeft = RightToLeft.Inherit;
            dpFromTab11.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dpFromTab11.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            dpFromTab11.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.LCID | C1.Win.C1Input.FormatInfoInheritFlags.Alignment | C1.Win.C1Input.FormatInfoInheritFlags.VisualStyleBaseStyle | C1.Win.C1Input.FormatInfoInheritFlags.FormatType;
            dpFromTab11.ExitOnLastChar = true;
            dpFromTab11.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            dpFromTab11.GapHeight = 0;
            dpFromTab11.ImagePadding = new Padding(0);
            dpFromTab11.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dpFromTab11.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            dpFromTab11.Location = new Point(39, 46);
            dpFromTab11.LoopPosition = false;
            dpFromTab11.MaskInfo.AutoTabWhenFilled = true;
            dpFromTab11.Name = "dpFromTab11";
            dpFromTab11.Size = new Size(143, 25);
            dpFromTab11.TabIndex = 32;
            dpFromTab11.Tag = null;
            dpFromTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dpFromTab11, "(default)");
            dpFromTab11.Value = new DateTime(0L);
            dpFromTab11.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dpToTab11
            // 
            dpToTab11.AcceptsTab = true;
            dpToTab11.BackColor = Color.FromArgb(234, 242, 255);
            dpToTab11.BorderStyle = BorderStyle.FixedSingle;
            dpToTab11.Calendar.RightToLeft = RightToLeft.Inherit;
            dpToTab11.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dpToTab11.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            dpToTab11.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.LCID | C1.Win.C1Input.FormatInfoInheritFlags.Alignment | C1.Win.C1Input.FormatInfoInheritFlags.VisualStyleBaseStyle;
            dpToTab11.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            dpToTab11.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.LCID | C1.Win.C1Input.FormatInfoInheritFlags.Alignment | C1.Win.C1Input.FormatInfoInheritFlags.VisualStyleBaseStyle | C1.Win.C1Input.FormatInfoInheritFlags.FormatType;
            dpToTab11.ExitOnLastChar = true;
            dpToTab11.GapHeight = 0;
            dpToTab11.ImagePadding = new Padding(0);
            dpToTab11.InitialField = C1.Win.C1Input.DateTimeField.Month;
            dpToTab11.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            dpToTab11.Location = new Point(41, 102);
            dpToTab11.LoopPosition = false;
            dpToTab11.MaskInfo.AutoTabWhenFilled = true;
            dpToTab11.Name = "dpToTab11";
            dpToTab11.Size = new Size(141, 25);
            dpToTab11.TabIndex = 31;
            dpToTab11.Tag = null;
            dpToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dpToTab11, "(default)");
            dpToTab11.Value = new DateTime(0L);
            dpToTab11.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // lblDateToTab11
            // 
            lblDateToTab11.AutoSize = true;
            lblDateToTab11.Location = new Point(35, 78);
            lblDateToTab11.Name = "lblDateToTab11";
            lblDateToTab11.Size = new Size(28, 20);
            lblDateToTab11.TabIndex = 5;
            lblDateToTab11.Text = "To:";
            c1ThemeController1.SetTheme(lblDateToTab11, "(default)");
            // 
            // lblDateFromTab11
            // 
            lblDateFromTab11.AutoSize = true;
            lblDateFromTab11.Location = new Point(37, 22);
            lblDateFromTab11.Name = "lblDateFromTab11";
            lblDateFromTab11.Size = new Size(46, 20);
            lblDateFromTab11.TabIndex = 4;
            lblDateFromTab11.Text = "From:";
            c1ThemeController1.SetTheme(lblDateFromTab11, "(default)");
            // 
            // pnlDimRangeTab11
            // 
            pnlDimRangeTab11.Controls.Add(dim1Tab11);
            pnlDimRangeTab11.Controls.Add(dim9Tab11);
            pnlDimRangeTab11.Controls.Add(dim8Tab11);
            pnlDimRangeTab11.Controls.Add(dim7Tab11);
            pnlDimRangeTab11.Controls.Add(dim6Tab11);
            pnlDimRangeTab11.Controls.Add(dim5Tab11);
            pnlDimRangeTab11.Controls.Add(dim4Tab11);
            pnlDimRangeTab11.Controls.Add(dim3Tab11);
            pnlDimRangeTab11.Controls.Add(dim2Tab11);
            pnlDimRangeTab11.Controls.Add(txtDim9ToTab11);
            pnlDimRangeTab11.Controls.Add(txtDim8ToTab11);
            pnlDimRangeTab11.Controls.Add(txtDim7ToTab11);
            pnlDimRangeTab11.Controls.Add(txtDim6ToTab11);
            pnlDimRangeTab11.Controls.Add(txtDim5ToTab11);
            pnlDimRangeTab11.Controls.Add(txtDim4ToTab11);
            pnlDimRangeTab11.Controls.Add(txtDim3ToTab11);
            pnlDimRangeTab11.Controls.Add(txtDim2ToTab11);
            pnlDimRangeTab11.Controls.Add(lblTo9Tab11);
            pnlDimRangeTab11.Controls.Add(lblTo8Tab11);
            pnlDimRangeTab11.Controls.Add(lblTo7Tab11);
            pnlDimRangeTab11.Controls.Add(lblTo6Tab11);
            pnlDimRangeTab11.Controls.Add(lblTo5Tab11);
            pnlDimRangeTab11.Controls.Add(lblTo4Tab11);
            pnlDimRangeTab11.Controls.Add(lblTo3Tab11);
            pnlDimRangeTab11.Controls.Add(lblTo2Tab11);
            pnlDimRangeTab11.Location = new Point(28, 414);
            pnlDimRangeTab11.Name = "pnlDimRangeTab11";
            pnlDimRangeTab11.Size = new Size(463, 128);
            pnlDimRangeTab11.TabIndex = 49;
            c1ThemeController1.SetTheme(pnlDimRangeTab11, "(default)");
            // 
            // dim1Tab11
            // 
            dim1Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim1Tab11.Location = new Point(465, 65);
            dim1Tab11.Margin = new Padding(0);
            dim1Tab11.MaxLength = 2;
            dim1Tab11.Name = "dim1Tab11";
            dim1Tab11.Size = new Size(50, 60);
            dim1Tab11.TabIndex = 71;
            c1ThemeController1.SetTheme(dim1Tab11, "(default)");
            // 
            // dim9Tab11
            // 
            dim9Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim9Tab11.Location = new Point(405, 6);
            dim9Tab11.Margin = new Padding(0);
            dim9Tab11.MaxLength = 3;
            dim9Tab11.Name = "dim9Tab11";
            dim9Tab11.Size = new Size(50, 60);
            dim9Tab11.TabIndex = 69;
            c1ThemeController1.SetTheme(dim9Tab11, "(default)");
            // 
            // dim8Tab11
            // 
            dim8Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim8Tab11.Location = new Point(348, 6);
            dim8Tab11.Margin = new Padding(0);
            dim8Tab11.MaxLength = 3;
            dim8Tab11.Name = "dim8Tab11";
            dim8Tab11.Size = new Size(50, 60);
            dim8Tab11.TabIndex = 67;
            c1ThemeController1.SetTheme(dim8Tab11, "(default)");
            // 
            // dim7Tab11
            // 
            dim7Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim7Tab11.Location = new Point(291, 6);
            dim7Tab11.Margin = new Padding(0);
            dim7Tab11.MaxLength = 4;
            dim7Tab11.Name = "dim7Tab11";
            dim7Tab11.Size = new Size(50, 60);
            dim7Tab11.TabIndex = 65;
            c1ThemeController1.SetTheme(dim7Tab11, "(default)");
            // 
            // dim6Tab11
            // 
            dim6Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim6Tab11.Location = new Point(234, 6);
            dim6Tab11.Margin = new Padding(0);
            dim6Tab11.MaxLength = 3;
            dim6Tab11.Name = "dim6Tab11";
            dim6Tab11.Size = new Size(50, 60);
            dim6Tab11.TabIndex = 63;
            c1ThemeController1.SetTheme(dim6Tab11, "(default)");
            // 
            // dim5Tab11
            // 
            dim5Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim5Tab11.Location = new Point(178, 6);
            dim5Tab11.Margin = new Padding(0);
            dim5Tab11.MaxLength = 3;
            dim5Tab11.Name = "dim5Tab11";
            dim5Tab11.Size = new Size(50, 60);
            dim5Tab11.TabIndex = 61;
            c1ThemeController1.SetTheme(dim5Tab11, "(default)");
            // 
            // dim4Tab11
            // 
            dim4Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim4Tab11.Location = new Point(120, 6);
            dim4Tab11.Margin = new Padding(0);
            dim4Tab11.MaxLength = 4;
            dim4Tab11.Name = "dim4Tab11";
            dim4Tab11.Size = new Size(50, 60);
            dim4Tab11.TabIndex = 59;
            c1ThemeController1.SetTheme(dim4Tab11, "(default)");
            // 
            // dim3Tab11
            // 
            dim3Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim3Tab11.Location = new Point(63, 6);
            dim3Tab11.Margin = new Padding(0);
            dim3Tab11.MaxLength = 3;
            dim3Tab11.Name = "dim3Tab11";
            dim3Tab11.Size = new Size(50, 60);
            dim3Tab11.TabIndex = 57;
            c1ThemeController1.SetTheme(dim3Tab11, "(default)");
            // 
            // dim2Tab11
            // 
            dim2Tab11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dim2Tab11.Location = new Point(5, 6);
            dim2Tab11.Margin = new Padding(0);
            dim2Tab11.MaxLength = 2;
            dim2Tab11.Name = "dim2Tab11";
            dim2Tab11.Size = new Size(50, 60);
            dim2Tab11.TabIndex = 55;
            c1ThemeController1.SetTheme(dim2Tab11, "(default)");
            // 
            // txtDim9ToTab11
            // 
            txtDim9ToTab11.Location = new Point(405, 91);
            txtDim9ToTab11.MaxLength = 3;
            txtDim9ToTab11.Name = "txtDim9ToTab11";
            txtDim9ToTab11.Size = new Size(51, 27);
            txtDim9ToTab11.TabIndex = 70;
            txtDim9ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim9ToTab11, "(default)");
            txtDim9ToTab11.Visible = false;
            // 
            // txtDim8ToTab11
            // 
            txtDim8ToTab11.Location = new Point(348, 91);
            txtDim8ToTab11.MaxLength = 3;
            txtDim8ToTab11.Name = "txtDim8ToTab11";
            txtDim8ToTab11.Size = new Size(51, 27);
            txtDim8ToTab11.TabIndex = 68;
            txtDim8ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim8ToTab11, "(default)");
            txtDim8ToTab11.Visible = false;
            // 
            // txtDim7ToTab11
            // 
            txtDim7ToTab11.Location = new Point(291, 91);
            txtDim7ToTab11.MaxLength = 4;
            txtDim7ToTab11.Name = "txtDim7ToTab11";
            txtDim7ToTab11.Size = new Size(51, 27);
            txtDim7ToTab11.TabIndex = 66;
            txtDim7ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim7ToTab11, "(default)");
            txtDim7ToTab11.Visible = false;
            // 
            // txtDim6ToTab11
            // 
            txtDim6ToTab11.Location = new Point(234, 91);
            txtDim6ToTab11.MaxLength = 3;
            txtDim6ToTab11.Name = "txtDim6ToTab11";
            txtDim6ToTab11.Size = new Size(51, 27);
            txtDim6ToTab11.TabIndex = 64;
            txtDim6ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim6ToTab11, "(default)");
            txtDim6ToTab11.Visible = false;
            // 
            // txtDim5ToTab11
            // 
            txtDim5ToTab11.Location = new Point(177, 91);
            txtDim5ToTab11.MaxLength = 3;
            txtDim5ToTab11.Name = "txtDim5ToTab11";
            txtDim5ToTab11.Size = new Size(51, 27);
            txtDim5ToTab11.TabIndex = 62;
            txtDim5ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim5ToTab11, "(default)");
            txtDim5ToTab11.Visible = false;
            // 
            // txtDim4ToTab11
            // 
            txtDim4ToTab11.Location = new Point(120, 91);
            txtDim4ToTab11.MaxLength = 4;
            txtDim4ToTab11.Name = "txtDim4ToTab11";
            txtDim4ToTab11.Size = new Size(51, 27);
            txtDim4ToTab11.TabIndex = 60;
            txtDim4ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim4ToTab11, "(default)");
            txtDim4ToTab11.Visible = false;
            // 
            // txtDim3ToTab11
            // 
            txtDim3ToTab11.Location = new Point(63, 91);
            txtDim3ToTab11.MaxLength = 3;
            txtDim3ToTab11.Name = "txtDim3ToTab11";
            txtDim3ToTab11.Size = new Size(51, 27);
            txtDim3ToTab11.TabIndex = 58;
            txtDim3ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim3ToTab11, "(default)");
            txtDim3ToTab11.Visible = false;
            // 
            // txtDim2ToTab11
            // 
            txtDim2ToTab11.Location = new Point(5, 91);
            txtDim2ToTab11.MaxLength = 2;
            txtDim2ToTab11.Name = "txtDim2ToTab11";
            txtDim2ToTab11.Size = new Size(51, 27);
            txtDim2ToTab11.TabIndex = 56;
            txtDim2ToTab11.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim2ToTab11, "(default)");
            txtDim2ToTab11.Visible = false;
            // 
            // lblTo9Tab11
            // 
            lblTo9Tab11.AutoSize = true;
            lblTo9Tab11.Location = new Point(401, 70);
            lblTo9Tab11.Name = "lblTo9Tab11";
            lblTo9Tab11.Size = new Size(28, 20);
            lblTo9Tab11.TabIndex = 45;
            lblTo9Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo9Tab11, "(default)");
            lblTo9Tab11.Visible = false;
            // 
            // lblTo8Tab11
            // 
            lblTo8Tab11.AutoSize = true;
            lblTo8Tab11.Location = new Point(344, 70);
            lblTo8Tab11.Name = "lblTo8Tab11";
            lblTo8Tab11.Size = new Size(28, 20);
            lblTo8Tab11.TabIndex = 44;
            lblTo8Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo8Tab11, "(default)");
            lblTo8Tab11.Visible = false;
            // 
            // lblTo7Tab11
            // 
            lblTo7Tab11.AutoSize = true;
            lblTo7Tab11.Location = new Point(287, 70);
            lblTo7Tab11.Name = "lblTo7Tab11";
            lblTo7Tab11.Size = new Size(28, 20);
            lblTo7Tab11.TabIndex = 43;
            lblTo7Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo7Tab11, "(default)");
            lblTo7Tab11.Visible = false;
            // 
            // lblTo6Tab11
            // 
            lblTo6Tab11.AutoSize = true;
            lblTo6Tab11.Location = new Point(230, 70);
            lblTo6Tab11.Name = "lblTo6Tab11";
            lblTo6Tab11.Size = new Size(28, 20);
            lblTo6Tab11.TabIndex = 42;
            lblTo6Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo6Tab11, "(default)");
            lblTo6Tab11.Visible = false;
            // 
            // lblTo5Tab11
            // 
            lblTo5Tab11.AutoSize = true;
            lblTo5Tab11.Location = new Point(174, 70);
            lblTo5Tab11.Name = "lblTo5Tab11";
            lblTo5Tab11.Size = new Size(28, 20);
            lblTo5Tab11.TabIndex = 41;
            lblTo5Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo5Tab11, "(default)");
            lblTo5Tab11.Visible = false;
            // 
            // lblTo4Tab11
            // 
            lblTo4Tab11.AutoSize = true;
            lblTo4Tab11.Location = new Point(116, 70);
            lblTo4Tab11.Name = "lblTo4Tab11";
            lblTo4Tab11.Size = new Size(28, 20);
            lblTo4Tab11.TabIndex = 40;
            lblTo4Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo4Tab11, "(default)");
            lblTo4Tab11.Visible = false;
            // 
            // lblTo3Tab11
            // 
            lblTo3Tab11.AutoSize = true;
            lblTo3Tab11.Location = new Point(59, 70);
            lblTo3Tab11.Name = "lblTo3Tab11";
            lblTo3Tab11.Size = new Size(28, 20);
            lblTo3Tab11.TabIndex = 39;
            lblTo3Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo3Tab11, "(default)");
            lblTo3Tab11.Visible = false;
            // 
            // lblTo2Tab11
            // 
            lblTo2Tab11.AutoSize = true;
            lblTo2Tab11.Location = new Point(1, 70);
            lblTo2Tab11.Name = "lblTo2Tab11";
            lblTo2Tab11.Size = new Size(28, 20);
            lblTo2Tab11.TabIndex = 38;
            lblTo2Tab11.Text = "To:";
            c1ThemeController1.SetTheme(lblTo2Tab11, "(default)");
            lblTo2Tab11.Visible = false;
            // 
            // tabCostPerProgram
            // 
            tabCostPerProgram.Controls.Add(pnlCostPerProgram);
            tabCostPerProgram.Location = new Point(4, 22);
            tabCostPerProgram.Name = "tabCostPerProgram";
            tabCostPerProgram.Size = new Size(967, 611);
            tabCostPerProgram.TabIndex = 9;
            tabCostPerProgram.Text = "CostPerProg";
            c1ThemeController1.SetTheme(tabCostPerProgram, "(default)");
            // 
            // pnlCostPerProgram
            // 
            pnlCostPerProgram.Controls.Add(lblCostPerProgramInfoTab10);
            pnlCostPerProgram.Controls.Add(pnlProgressTab10);
        }
    }
}
