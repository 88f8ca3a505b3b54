using System;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsFinancialReports.Forms
{
    partial class MainForm
    {
        private void InitializeComponentPart5()
        {
            c1ThemeController1.SetTheme(chkOmitClassificationTab5, "(default)");
            chkOmitClassificationTab5.UseVisualStyleBackColor = true;
            // 
            // chkPrintSecondarySummaryTab5
            // 
            chkPrintSecondarySummaryTab5.AutoSize = true;
            chkPrintSecondarySummaryTab5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintSecondarySummaryTab5.Location = new Point(17, 106);
            chkPrintSecondarySummaryTab5.Name = "chkPrintSecondarySummaryTab5";
            chkPrintSecondarySummaryTab5.Size = new Size(192, 24);
            chkPrintSecondarySummaryTab5.TabIndex = 4;
            chkPrintSecondarySummaryTab5.Text = "Print Sec. Level Summary";
            c1ThemeController1.SetTheme(chkPrintSecondarySummaryTab5, "(default)");
            chkPrintSecondarySummaryTab5.UseVisualStyleBackColor = true;
            chkPrintSecondarySummaryTab5.CheckedChanged += chkPrintSecondarySummaryTab5_CheckedChanged;
            // 
            // chkPrintPrimarySummaryTab5
            // 
            chkPrintPrimarySummaryTab5.AutoSize = true;
            chkPrintPrimarySummaryTab5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintPrimarySummaryTab5.Location = new Point(17, 52);
            chkPrintPrimarySummaryTab5.Name = "chkPrintPrimarySummaryTab5";
            chkPrintPrimarySummaryTab5.Size = new Size(216, 24);
            chkPrintPrimarySummaryTab5.TabIndex = 3;
            chkPrintPrimarySummaryTab5.Text = "Print Primary Level Summary";
            c1ThemeController1.SetTheme(chkPrintPrimarySummaryTab5, "(default)");
            chkPrintPrimarySummaryTab5.UseVisualStyleBackColor = true;
            chkPrintPrimarySummaryTab5.CheckedChanged += chkPrintPrimarySummaryTab5_CheckedChanged;
            // 
            // gbObject100200OptionsTab5
            // 
            gbObject100200OptionsTab5.Controls.Add(chkSeries200Tab5);
            gbObject100200OptionsTab5.Controls.Add(chkSeries100Tab5);
            gbObject100200OptionsTab5.Controls.Add(rbOmitObjectTab5);
            gbObject100200OptionsTab5.Controls.Add(rb100200OnlyTab5);
            gbObject100200OptionsTab5.Controls.Add(rbOmitNothingTab5);
            gbObject100200OptionsTab5.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbObject100200OptionsTab5.Location = new Point(47, 383);
            gbObject100200OptionsTab5.Name = "gbObject100200OptionsTab5";
            gbObject100200OptionsTab5.Size = new Size(722, 126);
            gbObject100200OptionsTab5.TabIndex = 0;
            gbObject100200OptionsTab5.TabStop = false;
            gbObject100200OptionsTab5.Text = "100/200 Object Code Options";
            c1ThemeController1.SetTheme(gbObject100200OptionsTab5, "(default)");
            // 
            // chkSeries200Tab5
            // 
            chkSeries200Tab5.AutoSize = true;
            chkSeries200Tab5.Enabled = false;
            chkSeries200Tab5.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            chkSeries200Tab5.Location = new Point(589, 95);
            chkSeries200Tab5.Name = "chkSeries200Tab5";
            chkSeries200Tab5.Size = new Size(83, 21);
            chkSeries200Tab5.TabIndex = 5;
            chkSeries200Tab5.Text = "200 Series";
            c1ThemeController1.SetTheme(chkSeries200Tab5, "(default)");
            chkSeries200Tab5.UseVisualStyleBackColor = true;
            // 
            // chkSeries100Tab5
            // 
            chkSeries100Tab5.AutoSize = true;
            chkSeries100Tab5.Enabled = false;
            chkSeries100Tab5.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            chkSeries100Tab5.Location = new Point(589, 64);
            chkSeries100Tab5.Name = "chkSeries100Tab5";
            chkSeries100Tab5.Size = new Size(83, 21);
            chkSeries100Tab5.TabIndex = 4;
            chkSeries100Tab5.Text = "100 Series";
            c1ThemeController1.SetTheme(chkSeries100Tab5, "(default)");
            chkSeries100Tab5.UseVisualStyleBackColor = true;
            // 
            // rbOmitObjectTab5
            // 
            rbOmitObjectTab5.AutoSize = true;
            rbOmitObjectTab5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbOmitObjectTab5.Location = new Point(557, 37);
            rbOmitObjectTab5.Name = "rbOmitObjectTab5";
            rbOmitObjectTab5.Size = new Size(153, 24);
            rbOmitObjectTab5.TabIndex = 2;
            rbOmitObjectTab5.Text = "Omit Object Codes";
            c1ThemeController1.SetTheme(rbOmitObjectTab5, "(default)");
            rbOmitObjectTab5.UseVisualStyleBackColor = true;
            rbOmitObjectTab5.CheckedChanged += rbOmitObjectTab5_CheckedChanged;
            // 
            // rb100200OnlyTab5
            // 
            rb100200OnlyTab5.AutoSize = true;
            rb100200OnlyTab5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rb100200OnlyTab5.Location = new Point(297, 37);
            rb100200OnlyTab5.Name = "rb100200OnlyTab5";
            rb100200OnlyTab5.Size = new Size(215, 24);
            rb100200OnlyTab5.TabIndex = 1;
            rb100200OnlyTab5.Text = "Include Object 100/200 Only";
            c1ThemeController1.SetTheme(rb100200OnlyTab5, "(default)");
            rb100200OnlyTab5.UseVisualStyleBackColor = true;
            rb100200OnlyTab5.CheckedChanged += rb100200OnlyTab5_CheckedChanged;
            // 
            // rbOmitNothingTab5
            // 
            rbOmitNothingTab5.AutoSize = true;
            rbOmitNothingTab5.Checked = true;
            rbOmitNothingTab5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbOmitNothingTab5.Location = new Point(40, 37);
            rbOmitNothingTab5.Name = "rbOmitNothingTab5";
            rbOmitNothingTab5.Size = new Size(203, 24);
            rbOmitNothingTab5.TabIndex = 0;
            rbOmitNothingTab5.TabStop = true;
            rbOmitNothingTab5.Text = "Omit Nothing from Report";
            c1ThemeController1.SetTheme(rbOmitNothingTab5, "(default)");
            rbOmitNothingTab5.UseVisualStyleBackColor = true;
            rbOmitNothingTab5.CheckedChanged += rbOmitNothingTab5_CheckedChanged;
            // 
            // tabEncumbranceBoardApproval
            // 
            tabEncumbranceBoardApproval.Controls.Add(pnlEncumBoardApp);
            tabEncumbranceBoardApproval.Location = new Point(4, 22);
            tabEncumbranceBoardApproval.Name = "tabEncumbranceBoardApproval";
            tabEncumbranceBoardApproval.Padding = new Padding(3);
            tabEncumbranceBoardApproval.Size = new Size(967, 611);
            tabEncumbranceBoardApproval.TabIndex = 5;
            tabEncumbranceBoardApproval.Text = "EncumbBA";
            c1ThemeController1.SetTheme(tabEncumbranceBoardApproval, "(default)");
            // 
            // pnlEncumBoardApp
            // 
            pnlEncumBoardApp.Controls.Add(chkExcludeAPTab6);
            pnlEncumBoardApp.Controls.Add(lblTipInfoTabEFBA);
            pnlEncumBoardApp.Controls.Add(lblTipTabEFBA);
            pnlEncumBoardApp.Controls.Add(chkExcludePayrollTab6);
            pnlEncumBoardApp.Controls.Add(gbChangeOrderTab6);
            pnlEncumBoardApp.Controls.Add(chkGenByPOCreationDateTab6);
            pnlEncumBoardApp.Controls.Add(chkGenByPONumTab6);
            pnlEncumBoardApp.Controls.Add(chkGenByPODateTab6);
            pnlEncumBoardApp.Controls.Add(gbMaxMinTaxTab6);
            pnlEncumBoardApp.Controls.Add(cboReportDims2Tab6);
            pnlEncumBoardApp.Controls.Add(cboReportDims1Tab6);
            pnlEncumBoardApp.Controls.Add(lblGenReportsInfoTab6);
            pnlEncumBoardApp.Controls.Add(pnlPONumSelectionTab6);
            pnlEncumBoardApp.Controls.Add(pnlDateSelectionTab6);
            pnlEncumBoardApp.Controls.Add(gbOtherOptionsTab6);
            pnlEncumBoardApp.Controls.Add(chkGenChngOrderTab6);
            pnlEncumBoardApp.Controls.Add(cboFundTab6);
            pnlEncumBoardApp.Controls.Add(label8);
            pnlEncumBoardApp.Location = new Point(5, 2);
            pnlEncumBoardApp.Name = "pnlEncumBoardApp";
            pnlEncumBoardApp.Size = new Size(801, 593);
            pnlEncumBoardApp.TabIndex = 14;
            c1ThemeController1.SetTheme(pnlEncumBoardApp, "(default)");
            // 
            // chkExcludeAPTab6
            // 
            chkExcludeAPTab6.AutoSize = true;
            chkExcludeAPTab6.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            chkExcludeAPTab6.Location = new Point(625, 416);
            chkExcludeAPTab6.Name = "chkExcludeAPTab6";
            chkExcludeAPTab6.Size = new Size(87, 21);
            chkExcludeAPTab6.TabIndex = 79;
            chkExcludeAPTab6.Text = "Exclude AP";
            c1ThemeController1.SetTheme(chkExcludeAPTab6, "(default)");
            chkExcludeAPTab6.UseVisualStyleBackColor = true;
            // 
            // lblTipInfoTabEFBA
            // 
            lblTipInfoTabEFBA.AutoSize = true;
            lblTipInfoTabEFBA.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTipInfoTabEFBA.ForeColor = Color.Blue;
            lblTipInfoTabEFBA.Location = new Point(465, 451);
            lblTipInfoTabEFBA.Name = "lblTipInfoTabEFBA";
            lblTipInfoTabEFBA.Size = new Size(37, 21);
            lblTipInfoTabEFBA.TabIndex = 77;
            lblTipInfoTabEFBA.Text = "Tip:";
            // 
            // lblTipTabEFBA
            // 
            lblTipTabEFBA.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            lblTipTabEFBA.Location = new Point(508, 451);
            lblTipTabEFBA.Name = "lblTipTabEFBA";
            lblTipTabEFBA.Size = new Size(252, 122);
            lblTipTabEFBA.TabIndex = 78;
            lblTipTabEFBA.Text = "Change orders will not show up on the change order report if the PO creation date is after the beginning date entered.";
            c1ThemeController1.SetTheme(lblTipTabEFBA, "(default)");
            // 
            // chkExcludePayrollTab6
            // 
            chkExcludePayrollTab6.AutoSize = true;
            chkExcludePayrollTab6.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            chkExcludePayrollTab6.Location = new Point(489, 416);
            chkExcludePayrollTab6.Name = "chkExcludePayrollTab6";
            chkExcludePayrollTab6.Size = new Size(110, 21);
            chkExcludePayrollTab6.TabIndex = 5;
            chkExcludePayrollTab6.Text = "Exclude Payroll";
            c1ThemeController1.SetTheme(chkExcludePayrollTab6, "(default)");
            chkExcludePayrollTab6.UseVisualStyleBackColor = true;
            // 
            // gbChangeOrderTab6
            // 
            gbChangeOrderTab6.Controls.Add(dtpMinPODateChngOrderTab6);
            gbChangeOrderTab6.Controls.Add(lblMinPODateChangeOrderTab6);
            gbChangeOrderTab6.Controls.Add(pnlChngOrderdatesTab6);
            gbChangeOrderTab6.Controls.Add(lblMinChngInfoTab6);
            gbChangeOrderTab6.Controls.Add(txtMinChngOrderTab6);
            gbChangeOrderTab6.Controls.Add(chkUseMinChngOrderTab6);
            gbChangeOrderTab6.Controls.Add(cboChngOrderTab6);
            gbChangeOrderTab6.Controls.Add(lblChangeOrderInfoTab6);
            gbChangeOrderTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbChangeOrderTab6.Location = new Point(33, 303);
            gbChangeOrderTab6.Name = "gbChangeOrderTab6";
            gbChangeOrderTab6.Size = new Size(417, 238);
            gbChangeOrderTab6.TabIndex = 51;
            gbChangeOrderTab6.TabStop = false;
            gbChangeOrderTab6.Text = "Change order report options";
            c1ThemeController1.SetTheme(gbChangeOrderTab6, "(default)");
            gbChangeOrderTab6.Visible = false;
            // 
            // dtpMinPODateChngOrderTab6
            // 
            dtpMinPODateChngOrderTab6.AcceptsTab = true;
            dtpMinPODateChngOrderTab6.BackColor = Color.FromArgb(234, 242, 255);
            dtpMinPODateChngOrderTab6.BorderStyle = BorderStyle.FixedSingle;
            // 
            // 
            // 
            dtpMinPODateChngOrderTab6.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpMinPODateChngOrderTab6.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpMinPODateChngOrderTab6.CustomFormat = "MMM-dd-yyyy";
            // 
            // 
            // 
            dtpMinPODateChngOrderTab6.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpMinPODateChngOrderTab6.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)476;
            dtpMinPODateChngOrderTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpMinPODateChngOrderTab6.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpMinPODateChngOrderTab6.GapHeight = 0;
            dtpMinPODateChngOrderTab6.ImagePadding = new Padding(0);
            dtpMinPODateChngOrderTab6.InitialField = C1.Win.C1Input.DateTimeField.Day;
            dtpMinPODateChngOrderTab6.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            dtpMinPODateChngOrderTab6.Location = new Point(11, 174);
            dtpMinPODateChngOrderTab6.LoopPosition = false;
            dtpMinPODateChngOrderTab6.Name = "dtpMinPODateChngOrderTab6";
            dtpMinPODateChngOrderTab6.Size = new Size(135, 25);
            dtpMinPODateChngOrderTab6.TabIndex = 60;
            dtpMinPODateChngOrderTab6.Tag = null;
            dtpMinPODateChngOrderTab6.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpMinPODateChngOrderTab6, "(default)");
            dtpMinPODateChngOrderTab6.Value = new DateTime(0L);
            dtpMinPODateChngOrderTab6.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // lblMinPODateChangeOrderTab6
            // 
            lblMinPODateChangeOrderTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblMinPODateChangeOrderTab6.Location = new Point(7, 101);
            lblMinPODateChangeOrderTab6.Name = "lblMinPODateChangeOrderTab6";
            lblMinPODateChangeOrderTab6.Size = new Size(169, 72);
            lblMinPODateChangeOrderTab6.TabIndex = 59;
            lblMinPODateChangeOrderTab6.Text = "PO Creation Date Less Than(Usually the same as beginning date):";
            c1ThemeController1.SetTheme(lblMinPODateChangeOrderTab6, "(default)");
            // 
            // pnlChngOrderdatesTab6
            // 
            pnlChngOrderdatesTab6.Controls.Add(dtpToChngOrderTab6);
            pnlChngOrderdatesTab6.Controls.Add(dtpFromChngOrderTab6);
            pnlChngOrderdatesTab6.Controls.Add(lblReportEndChngOrderTab6);
            pnlChngOrderdatesTab6.Controls.Add(lblReportBeginChngOrderTab6);
            pnlChngOrderdatesTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlChngOrderdatesTab6.Location = new Point(58, 34);
            pnlChngOrderdatesTab6.Name = "pnlChngOrderdatesTab6";
            pnlChngOrderdatesTab6.Size = new Size(339, 64);
            pnlChngOrderdatesTab6.TabIndex = 62;
            c1ThemeController1.SetTheme(pnlChngOrderdatesTab6, "(default)");
            // 
            // dtpToChngOrderTab6
            // 
            dtpToChngOrderTab6.AcceptsTab = true;
            dtpToChngOrderTab6.BackColor = Color.FromArgb(234, 242, 255);
            dtpToChngOrderTab6.BorderStyle = BorderStyle.FixedSingle;
            // 
            // 
            // 
            dtpToChngOrderTab6.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpToChngOrderTab6.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpToChngOrderTab6.CustomFormat = "MMM-dd-yyyy";
            // 
            // 
            // 
            dtpToChngOrderTab6.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpToChngOrderTab6.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)476;
            dtpToChngOrderTab6.ExitOnLastChar = true;
            dtpToChngOrderTab6.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpToChngOrderTab6.GapHeight = 0;
            dtpToChngOrderTab6.ImagePadding = new Padding(0);
            dtpToChngOrderTab6.InitialField = C1.Win.C1Input.DateTimeField.Day;
            dtpToChngOrderTab6.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            dtpToChngOrderTab6.Location = new Point(135, 36);
            dtpToChngOrderTab6.LoopPosition = false;
            dtpToChngOrderTab6.MaskInfo.AutoTabWhenFilled = true;
            dtpToChngOrderTab6.Name = "dtpToChngOrderTab6";
            dtpToChngOrderTab6.Size = new Size(204, 25);
            dtpToChngOrderTab6.TabIndex = 51;
            dtpToChngOrderTab6.Tag = null;
            dtpToChngOrderTab6.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpToChngOrderTab6, "(default)");
            dtpToChngOrderTab6.Value = new DateTime(0L);
            dtpToChngOrderTab6.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dtpFromChngOrderTab6
            // 
            dtpFromChngOrderTab6.AcceptsTab = true;
            dtpFromChngOrderTab6.BackColor = Color.FromArgb(234, 242, 255);
            dtpFromChngOrderTab6.BorderStyle = BorderStyle.FixedSingle;
            // 
            // 
            // 
            dtpFromChngOrderTab6.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpFromChngOrderTab6.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpFromChngOrderTab6.CustomFormat = "MMM-dd-yyyy HH:mm";
            // 
            // 
            // 
            dtpFromChngOrderTab6.DisplayFormat.CustomFormat = "MMM-dd-yyyy HH:mm";
            dtpFromChngOrderTab6.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpFromChngOrderTab6.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)472;
            dtpFromChngOrderTab6.ExitOnLastChar = true;
            dtpFromChngOrderTab6.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpFromChngOrderTab6.GapHeight = 0;
            dtpFromChngOrderTab6.ImagePadding = new Padding(0);
            dtpFromChngOrderTab6.InitialField = C1.Win.C1Input.DateTimeField.Day;
            dtpFromChngOrderTab6.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            dtpFromChngOrderTab6.Location = new Point(135, 3);
            dtpFromChngOrderTab6.LoopPosition = false;
            dtpFromChngOrderTab6.MaskInfo.AutoTabWhenFilled = true;
            dtpFromChngOrderTab6.Name = "dtpFromChngOrderTab6";
            dtpFromChngOrderTab6.Size = new Size(204, 25);
            dtpFromChngOrderTab6.TabIndex = 50;
            dtpFromChngOrderTab6.Tag = null;
            dtpFromChngOrderTab6.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpFromChngOrderTab6, "(default)");
            dtpFromChngOrderTab6.Value = new DateTime(1, 1, 1, 12, 0, 0, 0);
            dtpFromChngOrderTab6.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpFromChngOrderTab6.ValueChanged += dtpFromChngOrderTab6_ValueChanged;
            // 
            // lblReportEndChngOrderTab6
            // 
            lblReportEndChngOrderTab6.AutoSize = true;
            lblReportEndChngOrderTab6.Location = new Point(32, 36);
            lblReportEndChngOrderTab6.Name = "lblReportEndChngOrderTab6";
            lblReportEndChngOrderTab6.Size = new Size(94, 20);
            lblReportEndChngOrderTab6.TabIndex = 49;
            lblReportEndChngOrderTab6.Text = "Ending Date:";
            c1ThemeController1.SetTheme(lblReportEndChngOrderTab6, "(default)");
            // 
            // lblReportBeginChngOrderTab6
            // 
            lblReportBeginChngOrderTab6.AutoSize = true;
            lblReportBeginChngOrderTab6.Location = new Point(10, 6);
            lblReportBeginChngOrderTab6.Name = "lblReportBeginChngOrderTab6";
            lblReportBeginChngOrderTab6.Size = new Size(115, 20);
            lblReportBeginChngOrderTab6.TabIndex = 48;
            lblReportBeginChngOrderTab6.Text = "Beginning Date:";
            c1ThemeController1.SetTheme(lblReportBeginChngOrderTab6, "(default)");
            // 
            // lblMinChngInfoTab6
            // 
            lblMinChngInfoTab6.AutoSize = true;
            lblMinChngInfoTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblMinChngInfoTab6.Location = new Point(189, 180);
            lblMinChngInfoTab6.Name = "lblMinChngInfoTab6";
            lblMinChngInfoTab6.Size = new Size(72, 20);
            lblMinChngInfoTab6.TabIndex = 56;
            lblMinChngInfoTab6.Text = "Minimum";
            c1ThemeController1.SetTheme(lblMinChngInfoTab6, "(default)");
            // 
            // txtMinChngOrderTab6
            // 
            txtMinChngOrderTab6.Enabled = false;
            txtMinChngOrderTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMinChngOrderTab6.Location = new Point(278, 177);
            txtMinChngOrderTab6.Name = "txtMinChngOrderTab6";
            txtMinChngOrderTab6.Size = new Size(119, 27);
            txtMinChngOrderTab6.TabIndex = 55;
            txtMinChngOrderTab6.Text = "0.00";
            txtMinChngOrderTab6.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtMinChngOrderTab6, "(default)");
            // 
            // chkUseMinChngOrderTab6
            // 
            chkUseMinChngOrderTab6.AutoSize = true;
            chkUseMinChngOrderTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkUseMinChngOrderTab6.Location = new Point(193, 148);
            chkUseMinChngOrderTab6.Name = "chkUseMinChngOrderTab6";
            chkUseMinChngOrderTab6.Size = new Size(174, 24);
            chkUseMinChngOrderTab6.TabIndex = 54;
            chkUseMinChngOrderTab6.Text = "Use minimum amount";
            c1ThemeController1.SetTheme(chkUseMinChngOrderTab6, "(default)");
            chkUseMinChngOrderTab6.UseVisualStyleBackColor = true;
            chkUseMinChngOrderTab6.CheckedChanged += chkUseMinChngOrderTab6_CheckedChanged;
            // 
            // cboChngOrderTab6
            // 
            cboChngOrderTab6.DropDownStyle = ComboBoxStyle.DropDownList;
            cboChngOrderTab6.DropDownWidth = 300;
            cboChngOrderTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboChngOrderTab6.FormattingEnabled = true;
            cboChngOrderTab6.Items.AddRange(new object[] { "Accounts Payable and Payroll", "Accounts Payable only", "Payroll only" });
            cboChngOrderTab6.Location = new Point(191, 113);
            cboChngOrderTab6.Name = "cboChngOrderTab6";
            cboChngOrderTab6.Size = new Size(204, 28);
            cboChngOrderTab6.TabIndex = 52;
            c1ThemeController1.SetTheme(cboChngOrderTab6, "(default)");
            // 
            // lblChangeOrderInfoTab6
            // 
            lblChangeOrderInfoTab6.AutoSize = true;
            lblChangeOrderInfoTab6.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblChangeOrderInfoTab6.Location = new Point(48, 213);
            lblChangeOrderInfoTab6.Name = "lblChangeOrderInfoTab6";
            lblChangeOrderInfoTab6.Size = new Size(320, 17);
            lblChangeOrderInfoTab6.TabIndex = 64;
            lblChangeOrderInfoTab6.Text = "Some options available when printing change order only";
            c1ThemeController1.SetTheme(lblChangeOrderInfoTab6, "(default)");
            // 
            // chkGenByPOCreationDateTab6
            // 
            chkGenByPOCreationDateTab6.AutoSize = true;
            chkGenByPOCreationDateTab6.Location = new Point(218, 51);
            chkGenByPOCreationDateTab6.Name = "chkGenByPOCreationDateTab6";
            chkGenByPOCreationDateTab6.Size = new Size(223, 24);
            chkGenByPOCreationDateTab6.TabIndex = 58;
            chkGenByPOCreationDateTab6.Text = "Generate by PO creation date";
            c1ThemeController1.SetTheme(chkGenByPOCreationDateTab6, "(default)");
            chkGenByPOCreationDateTab6.UseVisualStyleBackColor = true;
            chkGenByPOCreationDateTab6.CheckedChanged += chkGenByPOCreationDateTab6_CheckedChanged;
            // 
            // chkGenByPONumTab6
            // 
            chkGenByPONumTab6.AutoSize = true;
            chkGenByPONumTab6.Checked = true;
            chkGenByPONumTab6.CheckState = CheckState.Checked;
            chkGenByPONumTab6.Location = new Point(218, 113);
            chkGenByPONumTab6.Name = "chkGenByPONumTab6";
            chkGenByPONumTab6.Size = new Size(186, 24);
            chkGenByPONumTab6.TabIndex = 57;
            chkGenByPONumTab6.Text = "Generate by PO number";
            c1ThemeController1.SetTheme(chkGenByPONumTab6, "(default)");
            chkGenByPONumTab6.UseVisualStyleBackColor = true;
            // 
            // chkGenByPODateTab6
            // 
            chkGenByPODateTab6.AutoSize = true;
            chkGenByPODateTab6.Location = new Point(218, 82);
            chkGenByPODateTab6.Name = "chkGenByPODateTab6";
            chkGenByPODateTab6.Size = new Size(167, 24);
            chkGenByPODateTab6.TabIndex = 56;
            chkGenByPODateTab6.Text = "Generate by PO Date";
            c1ThemeController1.SetTheme(chkGenByPODateTab6, "(default)");
            chkGenByPODateTab6.UseVisualStyleBackColor = true;
            // 
            // gbMaxMinTaxTab6
            // 
            gbMaxMinTaxTab6.Controls.Add(lblMaxInfoTab6);
            gbMaxMinTaxTab6.Controls.Add(lblMinInfoTab6);
            gbMaxMinTaxTab6.Controls.Add(txtMaxTab6);
            gbMaxMinTaxTab6.Controls.Add(txtMinTab6);
            gbMaxMinTaxTab6.Location = new Point(489, 316);
            gbMaxMinTaxTab6.Name = "gbMaxMinTaxTab6";
            gbMaxMinTaxTab6.Size = new Size(223, 94);
            gbMaxMinTaxTab6.TabIndex = 18;
            gbMaxMinTaxTab6.TabStop = false;
            c1ThemeController1.SetTheme(gbMaxMinTaxTab6, "(default)");
            // 
            // lblMaxInfoTab6
            // 
            lblMaxInfoTab6.AutoSize = true;
            lblMaxInfoTab6.Location = new Point(7, 55);
            lblMaxInfoTab6.Name = "lblMaxInfoTab6";
            lblMaxInfoTab6.Size = new Size(75, 20);
            lblMaxInfoTab6.TabIndex = 7;
            lblMaxInfoTab6.Text = "Maximum";
            c1ThemeController1.SetTheme(lblMaxInfoTab6, "(default)");
            // 
            // lblMinInfoTab6
            // 
            lblMinInfoTab6.AutoSize = true;
            lblMinInfoTab6.Location = new Point(6, 23);
            lblMinInfoTab6.Name = "lblMinInfoTab6";
            lblMinInfoTab6.Size = new Size(72, 20);
            lblMinInfoTab6.TabIndex = 6;
            lblMinInfoTab6.Text = "Minimum";
            c1ThemeController1.SetTheme(lblMinInfoTab6, "(default)");
            // 
            // txtMaxTab6
            // 
            txtMaxTab6.Location = new Point(90, 52);
            txtMaxTab6.MaxLength = 12;
            txtMaxTab6.Name = "txtMaxTab6";
            txtMaxTab6.Size = new Size(119, 27);
            txtMaxTab6.TabIndex = 4;
            txtMaxTab6.Text = "0.00";
            txtMaxTab6.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtMaxTab6, "(default)");
            // 
            // txtMinTab6
            // 
            txtMinTab6.Location = new Point(90, 20);
            txtMinTab6.MaxLength = 12;
            txtMinTab6.Name = "txtMinTab6";
            txtMinTab6.Size = new Size(119, 27);
            txtMinTab6.TabIndex = 3;
            txtMinTab6.Text = "0.00";
            txtMinTab6.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtMinTab6, "(default)");
            // 
            // cboReportDims2Tab6
            // 
            cboReportDims2Tab6.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportDims2Tab6.DropDownWidth = 200;
            cboReportDims2Tab6.Enabled = false;
            cboReportDims2Tab6.FormattingEnabled = true;
            cboReportDims2Tab6.Items.AddRange(new object[] { "<None>" });
            cboReportDims2Tab6.Location = new Point(489, 86);
            cboReportDims2Tab6.Name = "cboReportDims2Tab6";
            cboReportDims2Tab6.Size = new Size(223, 28);
            cboReportDims2Tab6.TabIndex = 50;
            c1ThemeController1.SetTheme(cboReportDims2Tab6, "(default)");
            // 
            // cboReportDims1Tab6
            // 
            cboReportDims1Tab6.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportDims1Tab6.DropDownWidth = 200;
            cboReportDims1Tab6.FormattingEnabled = true;
            cboReportDims1Tab6.Items.AddRange(new object[] { "<None>", "Project Reporting", "Function", "Object", "Program", "Subject", "Job Class", "Site" });
            cboReportDims1Tab6.Location = new Point(489, 51);
            cboReportDims1Tab6.Name = "cboReportDims1Tab6";
            cboReportDims1Tab6.Size = new Size(223, 28);
            cboReportDims1Tab6.TabIndex = 49;
            c1ThemeController1.SetTheme(cboReportDims1Tab6, "(default)");
            cboReportDims1Tab6.SelectedIndexChanged += cboReportDims1Tab6_SelectedIndexChanged;
            // 
            // lblGenReportsInfoTab6
            // 
            lblGenReportsInfoTab6.AutoSize = true;
            lblGenReportsInfoTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGenReportsInfoTab6.Location = new Point(485, 28);
            lblGenReportsInfoTab6.Name = "lblGenReportsInfoTab6";
            lblGenReportsInfoTab6.Size = new Size(157, 20);
            lblGenReportsInfoTab6.TabIndex = 48;
            lblGenReportsInfoTab6.Text = "Generate Reports by:";
            c1ThemeController1.SetTheme(lblGenReportsInfoTab6, "(default)");
            // 
            // pnlPONumSelectionTab6
            // 
            pnlPONumSelectionTab6.Controls.Add(txtEndPONumTab6);
            pnlPONumSelectionTab6.Controls.Add(txtBeginPONumTab6);
            pnlPONumSelectionTab6.Controls.Add(lblEndingPONumTab6);
            pnlPONumSelectionTab6.Controls.Add(lblBeginningPONumTab6);
            pnlPONumSelectionTab6.Location = new Point(31, 210);
            pnlPONumSelectionTab6.Name = "pnlPONumSelectionTab6";
            pnlPONumSelectionTab6.Size = new Size(400, 77);
            pnlPONumSelectionTab6.TabIndex = 47;
            c1ThemeController1.SetTheme(pnlPONumSelectionTab6, "(default)");
            // 
            // txtEndPONumTab6
            // 
            txtEndPONumTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtEndPONumTab6.Location = new Point(187, 38);
            txtEndPONumTab6.MaxLength = 5;
            txtEndPONumTab6.Name = "txtEndPONumTab6";
            txtEndPONumTab6.Size = new Size(204, 27);
            txtEndPONumTab6.TabIndex = 43;
            txtEndPONumTab6.Text = "99999";
            txtEndPONumTab6.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtEndPONumTab6, "(default)");
            // 
            // txtBeginPONumTab6
            // 
            txtBeginPONumTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtBeginPONumTab6.Location = new Point(187, 6);
            txtBeginPONumTab6.MaxLength = 5;
            txtBeginPONumTab6.Name = "txtBeginPONumTab6";
            txtBeginPONumTab6.Size = new Size(204, 27);
            txtBeginPONumTab6.TabIndex = 42;
            txtBeginPONumTab6.Text = "1";
            txtBeginPONumTab6.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtBeginPONumTab6, "(default)");
            // 
            // lblEndingPONumTab6
            // 
            lblEndingPONumTab6.AutoSize = true;
            lblEndingPONumTab6.Location = new Point(33, 42);
            lblEndingPONumTab6.Name = "lblEndingPONumTab6";
            lblEndingPONumTab6.Size = new Size(139, 20);
            lblEndingPONumTab6.TabIndex = 41;
            lblEndingPONumTab6.Text = "Ending PO Number:";
            c1ThemeController1.SetTheme(lblEndingPONumTab6, "(default)");
            // 
            // lblBeginningPONumTab6
            // 
            lblBeginningPONumTab6.AutoSize = true;
            lblBeginningPONumTab6.Location = new Point(11, 9);
            lblBeginningPONumTab6.Name = "lblBeginningPONumTab6";
            lblBeginningPONumTab6.Size = new Size(160, 20);
            lblBeginningPONumTab6.TabIndex = 40;
            lblBeginningPONumTab6.Text = "Beginning PO Number:";
            c1ThemeController1.SetTheme(lblBeginningPONumTab6, "(default)");
            // 
            // pnlDateSelectionTab6
            // 
            pnlDateSelectionTab6.Controls.Add(dtpToTab6);
            pnlDateSelectionTab6.Controls.Add(dtpFromTab6);
            pnlDateSelectionTab6.Controls.Add(label3);
            pnlDateSelectionTab6.Controls.Add(lblBeginDateTab6);
            pnlDateSelectionTab6.Location = new Point(31, 210);
            pnlDateSelectionTab6.Name = "pnlDateSelectionTab6";
            pnlDateSelectionTab6.Size = new Size(400, 77);
            pnlDateSelectionTab6.TabIndex = 45;
            c1ThemeController1.SetTheme(pnlDateSelectionTab6, "(default)");
            pnlDateSelectionTab6.Visible = false;
            // 
            // dtpToTab6
            // 
            dtpToTab6.AcceptsTab = true;
            dtpToTab6.BackColor = Color.FromArgb(234, 242, 255);
            dtpToTab6.BorderStyle = BorderStyle.FixedSingle;
            // 
            // 
            // 
            dtpToTab6.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpToTab6.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpToTab6.CustomFormat = "MMM-dd-yyyy";
            // 
            // 
            // 
            dtpToTab6.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpToTab6.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)476;
            dtpToTab6.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpToTab6.GapHeight = 0;
            dtpToTab6.ImagePadding = new Padding(0);
            dtpToTab6.InitialField = C1.Win.C1Input.DateTimeField.Day;
            dtpToTab6.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            dtpToTab6.Location = new Point(187, 38);
            dtpToTab6.Name = "dtpToTab6";
            dtpToTab6.Size = new Size(204, 25);
            dtpToTab6.TabIndex = 43;
            dtpToTab6.Tag = null;
            dtpToTab6.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpToTab6, "(default)");
            dtpToTab6.Value = new DateTime(0L);
            dtpToTab6.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dtpFromTab6
            // 
            dtpFromTab6.AcceptsTab = true;
            dtpFromTab6.BackColor = Color.FromArgb(234, 242, 255);
            dtpFromTab6.BorderStyle = BorderStyle.FixedSingle;
            // 
            // 
            // 
            dtpFromTab6.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpFromTab6.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            dtpFromTab6.CustomFormat = "MMM-dd-yyyy";
            // 
            // 
            // 
            dtpFromTab6.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpFromTab6.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)476;
            dtpFromTab6.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            dtpFromTab6.GapHeight = 0;
            dtpFromTab6.ImagePadding = new Padding(0);
            dtpFromTab6.InitialField = C1.Win.C1Input.DateTimeField.Day;
            dtpFromTab6.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            dtpFromTab6.Location = new Point(187, 5);
            dtpFromTab6.Name = "dtpFromTab6";
            dtpFromTab6.Size = new Size(204, 25);
            dtpFromTab6.TabIndex = 42;
            dtpFromTab6.Tag = null;
            dtpFromTab6.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpFromTab6, "(default)");
            dtpFromTab6.Value = new DateTime(0L);
            dtpFromTab6.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(34, 41);
            label3.Name = "label3";
            label3.Size = new Size(143, 20);
            label3.TabIndex = 41;
            label3.Text = "Ending Report Date:";
            c1ThemeController1.SetTheme(label3, "(default)");
            // 
            // lblBeginDateTab6
            // 
            lblBeginDateTab6.AutoSize = true;
            lblBeginDateTab6.Location = new Point(12, 8);
            lblBeginDateTab6.Name = "lblBeginDateTab6";
            lblBeginDateTab6.Size = new Size(164, 20);
            lblBeginDateTab6.TabIndex = 40;
            lblBeginDateTab6.Text = "Beginning Report Date:";
            c1ThemeController1.SetTheme(lblBeginDateTab6, "(default)");
            // 
            // gbOtherOptionsTab6
            // 
            gbOtherOptionsTab6.Controls.Add(chksPrintPortraitTab6);
            gbOtherOptionsTab6.Controls.Add(chkPrintCodesTab6);
            gbOtherOptionsTab6.Controls.Add(chkPrintDescrTab6);
            gbOtherOptionsTab6.Controls.Add(chksIncludeZeroTab6);
            gbOtherOptionsTab6.Controls.Add(chkPrintDateTab6);
            gbOtherOptionsTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbOtherOptionsTab6.Location = new Point(489, 121);
            gbOtherOptionsTab6.Name = "gbOtherOptionsTab6";
            gbOtherOptionsTab6.Size = new Size(223, 190);
            gbOtherOptionsTab6.TabIndex = 44;
            gbOtherOptionsTab6.TabStop = false;
            gbOtherOptionsTab6.Text = "Other Report Options";
            c1ThemeController1.SetTheme(gbOtherOptionsTab6, "(default)");
            // 
            // chksPrintPortraitTab6
            // 
            chksPrintPortraitTab6.AutoSize = true;
            chksPrintPortraitTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chksPrintPortraitTab6.Location = new Point(13, 158);
            chksPrintPortraitTab6.Name = "chksPrintPortraitTab6";
            chksPrintPortraitTab6.Size = new Size(132, 24);
            chksPrintPortraitTab6.TabIndex = 8;
            chksPrintPortraitTab6.Text = "Print Landscape";
            c1ThemeController1.SetTheme(chksPrintPortraitTab6, "(default)");
            chksPrintPortraitTab6.UseVisualStyleBackColor = true;
            // 
            // chkPrintCodesTab6
            // 
            chkPrintCodesTab6.AutoSize = true;
            chkPrintCodesTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintCodesTab6.Location = new Point(13, 64);
            chkPrintCodesTab6.Name = "chkPrintCodesTab6";
            chkPrintCodesTab6.Size = new Size(160, 24);
            chkPrintCodesTab6.TabIndex = 7;
            chkPrintCodesTab6.Text = "Print Account Codes";
            c1ThemeController1.SetTheme(chkPrintCodesTab6, "(default)");
            chkPrintCodesTab6.UseVisualStyleBackColor = true;
            chkPrintCodesTab6.CheckedChanged += chkPrintCodesTab6_CheckedChanged;
            // 
            // chkPrintDescrTab6
            // 
            chkPrintDescrTab6.AutoSize = true;
            chkPrintDescrTab6.Checked = true;
            chkPrintDescrTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintDescrTab6.Location = new Point(13, 33);
            chkPrintDescrTab6.Name = "chkPrintDescrTab6";
            chkPrintDescrTab6.Size = new Size(160, 24);
            chkPrintDescrTab6.TabIndex = 6;
            chkPrintDescrTab6.TabStop = true;
            chkPrintDescrTab6.Text = "Print PO Description";
            c1ThemeController1.SetTheme(chkPrintDescrTab6, "(default)");
            chkPrintDescrTab6.UseVisualStyleBackColor = true;
            // 
            // chksIncludeZeroTab6
            // 
            chksIncludeZeroTab6.AutoSize = true;
            chksIncludeZeroTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chksIncludeZeroTab6.Location = new Point(13, 126);
            chksIncludeZeroTab6.Name = "chksIncludeZeroTab6";
            chksIncludeZeroTab6.Size = new Size(198, 24);
            chksIncludeZeroTab6.TabIndex = 5;
            chksIncludeZeroTab6.Text = "Include zero/deleted PO's";
            c1ThemeController1.SetTheme(chksIncludeZeroTab6, "(default)");
            chksIncludeZeroTab6.UseVisualStyleBackColor = true;
            // 
            // chkPrintDateTab6
            // 
            chkPrintDateTab6.AutoSize = true;
            chkPrintDateTab6.Checked = true;
            chkPrintDateTab6.CheckState = CheckState.Checked;
            chkPrintDateTab6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintDateTab6.Location = new Point(13, 95);
            chkPrintDateTab6.Name = "chkPrintDateTab6";
            chkPrintDateTab6.Size = new Size(158, 24);
            chkPrintDateTab6.TabIndex = 4;
            chkPrintDateTab6.Text = "Print date on report";
            c1ThemeController1.SetTheme(chkPrintDateTab6, "(default)");
            chkPrintDateTab6.UseVisualStyleBackColor = true;
            // 
            // chkGenChngOrderTab6
            // 
            chkGenChngOrderTab6.AutoSize = true;
            chkGenChngOrderTab6.Location = new Point(218, 144);
            chkGenChngOrderTab6.Name = "chkGenChngOrderTab6";
            chkGenChngOrderTab6.Size = new Size(225, 24);
            chkGenChngOrderTab6.TabIndex = 43;
            chkGenChngOrderTab6.Text = "Generate change order report";
            c1ThemeController1.SetTheme(chkGenChngOrderTab6, "(default)");
            chkGenChngOrderTab6.UseVisualStyleBackColor = true;
            // 
            // cboFundTab6
            // 
            cboFundTab6.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFundTab6.DropDownWidth = 300;
            cboFundTab6.FormattingEnabled = true;
            cboFundTab6.Location = new Point(218, 175);
            cboFundTab6.Name = "cboFundTab6";
            cboFundTab6.Size = new Size(204, 28);
            cboFundTab6.TabIndex = 17;
            c1ThemeController1.SetTheme(cboFundTab6, "(default)");
            cboFundTab6.SelectedIndexChanged += cboFundTab6_SelectedIndexChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(119, 178);
            label8.Name = "label8";
            label8.Size = new Size(88, 20);
            label8.TabIndex = 16;
            label8.Text = "Select Fund:";
            c1ThemeController1.SetTheme(label8, "(default)");
            // 
            // tabCodeSummary
            // 
            tabCodeSummary.Controls.Add(pnlCodeSummary);
            tabCodeSummary.Location = new Point(4, 22);
            tabCodeSummary.Name = "tabCodeSummary";
            tabCodeSummary.Size = new Size(967, 611);
            tabCodeSummary.TabIndex = 6;
            tabCodeSummary.Text = "CodeSummary";
            c1ThemeController1.SetTheme(tabCodeSummary, "(default)");
            // 
            // pnlCodeSummary
            // 
            pnlCodeSummary.Controls.Add(pnlTab7DateRange);
            pnlCodeSummary.Controls.Add(gbReportOptionsTab7);
            pnlCodeSummary.Controls.Add(rbFuncBasedTab7);
            pnlCodeSummary.Controls.Add(rbFuncObjBasedTab7);
            pnlCodeSummary.Controls.Add(rbProjFuncObjBasedTab7);
            pnlCodeSummary.Controls.Add(rbProjFuncBasedTab7);
            pnlCodeSummary.Controls.Add(rbObjBasedTab7);
            pnlCodeSummary.Controls.Add(rbProjBasedTab7);
            pnlCodeSummary.Location = new Point(5, 2);
            pnlCodeSummary.Name = "pnlCodeSummary";
            pnlCodeSummary.Size = new Size(801, 586);
            pnlCodeSummary.TabIndex = 3;
            c1ThemeController1.SetTheme(pnlCodeSummary, "(default)");
            // 
            // pnlTab7DateRange
            // 
            pnlTab7DateRange.Controls.Add(dtpTab7From);
            pnlTab7DateRange.Controls.Add(dtpTab7To);
            pnlTab7DateRange.Controls.Add(chkTab7Date);
            pnlTab7DateRange.Controls.Add(lblTab7To);
            pnlTab7DateRange.Controls.Add(lblTab7From);
            pnlTab7DateRange.Controls.Add(lblTab7Date);
            pnlTab7DateRange.Location = new Point(71, 402);
            pnlTab7DateRange.Name = "pnlTab7DateRange";
            pnlTab7DateRange.Size = new Size(225, 165);
            pnlTab7DateRange.TabIndex = 30;
            c1ThemeController1.SetTheme(pnlTab7DateRange, "(default)");
            // 
            // dtpTab7From
            // 
            dtpTab7From.AcceptsTab = true;
            dtpTab7From.BackColor = Color.FromArgb(234, 242, 255);
            dtpTab7From.BorderStyle = BorderStyle.FixedSingle;
            // 
            // 
            // 
            dtpTab7From.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpTab7From.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // 
            // 
            dtpTab7From.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)15;
            dtpTab7From.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)476;
            // 
            // 
            // 
            dtpTab7From.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)15;
            dtpTab7From.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)476;
            dtpTab7From.Enabled = false;
            dtpTab7From.ExitOnLastChar = true;
            dtpTab7From.FormatType = (C1.Win.C1Input.FormatTypeEnum)15;
            dtpTab7From.GapHeight = 0;
            dtpTab7From.ImagePadding = new Padding(0);
            dtpTab7From.InitialField = C1.Win.C1Input.DateTimeField.Day;
            dtpTab7From.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            dtpTab7From.Location = new Point(7, 61);
            dtpTab7From.LoopPosition = false;
            dtpTab7From.MaskInfo.AutoTabWhenFilled = true;
            dtpTab7From.Name = "dtpTab7From";
            dtpTab7From.Size = new Size(204, 25);
            dtpTab7From.TabIndex = 32;
            dtpTab7From.Tag = null;
            dtpTab7From.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpTab7From, "(default)");
            dtpTab7From.Value = new DateTime(0L);
            dtpTab7From.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dtpTab7To
            // 
            dtpTab7To.AcceptsTab = true;
            dtpTab7To.BackColor = Color.FromArgb(234, 242, 255);
            dtpTab7To.BorderStyle = BorderStyle.FixedSingle;
            // 
            // 
            // 
            dtpTab7To.Calendar.RightToLeft = RightToLeft.Inherit;
            dtpTab7To.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // 
            // 
            dtpTab7To.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)15;
            dtpTab7To.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)472;
            // 
            // 
            // 
            dtpTab7To.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)15;
            dtpTab7To.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)476;
            dtpTab7To.Enabled = false;
            dtpTab7To.ExitOnLastChar = true;
            dtpTab7To.GapHeight = 0;
            dtpTab7To.ImagePadding = new Padding(0);
            dtpTab7To.InitialField = C1.Win.C1Input.DateTimeField.Day;
            dtpTab7To.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.FirstField;
            dtpTab7To.Location = new Point(9, 117);
            dtpTab7To.LoopPosition = false;
            dtpTab7To.MaskInfo.AutoTabWhenFilled = true;
            dtpTab7To.Name = "dtpTab7To";
            dtpTab7To.Size = new Size(202, 25);
            dtpTab7To.TabIndex = 31;
            dtpTab7To.Tag = null;
            dtpTab7To.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(dtpTab7To, "(default)");
            dtpTab7To.Value = new DateTime(0L);
            dtpTab7To.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // chkTab7Date
            // 
            chkTab7Date.AutoSize = true;
            chkTab7Date.Location = new Point(157, 5);
            chkTab7Date.Name = "chkTab7Date";
            chkTab7Date.Size = new Size(15, 14);
            chkTab7Date.TabIndex = 6;
            c1ThemeController1.SetTheme(chkTab7Date, "(default)");
            chkTab7Date.UseVisualStyleBackColor = true;
            chkTab7Date.CheckedChanged += chkTab7Date_CheckedChanged;
            // 
            // lblTab7To
            // 
            lblTab7To.AutoSize = true;
            lblTab7To.Location = new Point(3, 93);
            lblTab7To.Name = "lblTab7To";
            lblTab7To.Size = new Size(28, 20);
            lblTab7To.TabIndex = 5;
            lblTab7To.Text = "To:";
            c1ThemeController1.SetTheme(lblTab7To, "(default)");
            // 
            // lblTab7From
            // 
            lblTab7From.AutoSize = true;
            lblTab7From.Location = new Point(5, 37);
            lblTab7From.Name = "lblTab7From";
            lblTab7From.Size = new Size(46, 20);
            lblTab7From.TabIndex = 4;
            lblTab7From.Text = "From:";
            c1ThemeController1.SetTheme(lblTab7From, "(default)");
            // 
            // lblTab7Date
            // 
            lblTab7Date.AutoSize = true;
            lblTab7Date.Location = new Point(5, 1);
            lblTab7Date.Name = "lblTab7Date";
            lblTab7Date.Size = new Size(141, 20);
            lblTab7Date.TabIndex = 0;
            lblTab7Date.Text = "Use Date Selection?";
            c1ThemeController1.SetTheme(lblTab7Date, "(default)");
            // 
            // gbReportOptionsTab7
            // 
            gbReportOptionsTab7.Controls.Add(chkPrintEncumTotalsTab7);
            gbReportOptionsTab7.Controls.Add(chkPrintPayrollObjTab7);
            gbReportOptionsTab7.Controls.Add(chkAddSiteTab7);
            gbReportOptionsTab7.Controls.Add(chkPrintProjTotalsTab7);
            gbReportOptionsTab7.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        }
    }
}
