using System;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets up the Federal Report, Bold Code and Budget Report tab controls.
        /// </summary>
        private void InitializeComponentPart4()
        {
            chkUseDateReqRep.AutoSize = true;
            chkUseDateReqRep.Location = new System.Drawing.Point(157, 9);
            chkUseDateReqRep.Name = "chkUseDateReqRep";
            chkUseDateReqRep.Size = new System.Drawing.Size(15, 14);
            chkUseDateReqRep.TabIndex = 6;
            c1ThemeController1.SetTheme(chkUseDateReqRep, "(default)");
            chkUseDateReqRep.UseVisualStyleBackColor = true;
            chkUseDateReqRep.CheckedChanged += new EventHandler(chkUseDateReqRep_CheckedChanged);
            
            lblReqRepInfo2.AutoSize = true;
            lblReqRepInfo2.Location = new System.Drawing.Point(3, 93);
            lblReqRepInfo2.Name = "lblReqRepInfo2";
            lblReqRepInfo2.Size = new System.Drawing.Size(28, 20);
            lblReqRepInfo2.TabIndex = 5;
            lblReqRepInfo2.Text = "To:";
            c1ThemeController1.SetTheme(lblReqRepInfo2, "(default)");
            
            lblReqRepInfo.AutoSize = true;
            lblReqRepInfo.Location = new System.Drawing.Point(5, 37);
            lblReqRepInfo.Name = "lblReqRepInfo";
            lblReqRepInfo.Size = new System.Drawing.Size(46, 20);
            lblReqRepInfo.TabIndex = 4;
            lblReqRepInfo.Text = "From:";
            c1ThemeController1.SetTheme(lblReqRepInfo, "(default)");
            
            lblReqRepInfo3.AutoSize = true;
            lblReqRepInfo3.Location = new System.Drawing.Point(5, 4);
            lblReqRepInfo3.Name = "lblReqRepInfo3";
            lblReqRepInfo3.Size = new System.Drawing.Size(141, 20);
            lblReqRepInfo3.TabIndex = 0;
            lblReqRepInfo3.Text = "Use Date Selection?";
            c1ThemeController1.SetTheme(lblReqRepInfo3, "(default)");
            
            cboOrderResultsReqRep.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOrderResultsReqRep.Enabled = false;
            cboOrderResultsReqRep.FormattingEnabled = true;
            cboOrderResultsReqRep.Items.AddRange(new object[] { "Vendor Name", "Requisition Date", "Owner Name", "Requisition Status", "Requisition Total" });
            cboOrderResultsReqRep.Location = new System.Drawing.Point(197, 234);
            cboOrderResultsReqRep.Name = "cboOrderResultsReqRep";
            cboOrderResultsReqRep.Size = new System.Drawing.Size(189, 28);
            cboOrderResultsReqRep.TabIndex = 7;
            c1ThemeController1.SetTheme(cboOrderResultsReqRep, "(default)");
            
            chkOrderResultsReqRep.AutoSize = true;
            chkOrderResultsReqRep.Location = new System.Drawing.Point(35, 234);
            chkOrderResultsReqRep.Name = "chkOrderResultsReqRep";
            chkOrderResultsReqRep.Size = new System.Drawing.Size(136, 24);
            chkOrderResultsReqRep.TabIndex = 6;
            chkOrderResultsReqRep.Text = "Order Results By";
            c1ThemeController1.SetTheme(chkOrderResultsReqRep, "(default)");
            chkOrderResultsReqRep.UseVisualStyleBackColor = true;
            chkOrderResultsReqRep.CheckedChanged += new EventHandler(chkOrderResultsReqRep_CheckedChanged);
            
            chkBlanketsOnlyReq.AutoSize = true;
            chkBlanketsOnlyReq.Font = new System.Drawing.Font("Segoe UI Light", 12F, FontStyle.Italic, GraphicsUnit.Point, 0);
            chkBlanketsOnlyReq.Location = new System.Drawing.Point(491, 300);
            chkBlanketsOnlyReq.Name = "chkBlanketsOnlyReq";
            chkBlanketsOnlyReq.Size = new System.Drawing.Size(114, 25);
            chkBlanketsOnlyReq.TabIndex = 2;
            chkBlanketsOnlyReq.Text = "Blankets only";
            c1ThemeController1.SetTheme(chkBlanketsOnlyReq, "(default)");
            chkBlanketsOnlyReq.UseVisualStyleBackColor = true;
            chkBlanketsOnlyReq.CheckedChanged += new EventHandler(chkBlanketsOnlyReq_CheckedChanged);
            
            tabFedRep.Controls.Add(pnlFedRpt);
            tabFedRep.Location = new System.Drawing.Point(4, 22);
            tabFedRep.Name = "tabFedRep";
            tabFedRep.Size = new System.Drawing.Size(967, 611);
            tabFedRep.TabIndex = 3;
            tabFedRep.Text = "FedRep";
            c1ThemeController1.SetTheme(tabFedRep, "(default)");
            
            pnlFedRpt.Controls.Add(btnCreatePOPackage);
            pnlFedRpt.Controls.Add(lblProgramInfo);
            pnlFedRpt.Controls.Add(txtProgramTab3);
            pnlFedRpt.Controls.Add(lblSiteInfo);
            pnlFedRpt.Controls.Add(txtSiteTab3);
            pnlFedRpt.Controls.Add(chkBySiteTab3);
            pnlFedRpt.Controls.Add(groupBox1);
            pnlFedRpt.Controls.Add(btnFedBalsCYBELIOTab3);
            pnlFedRpt.Controls.Add(btnCYBELIOVendTab3);
            pnlFedRpt.Controls.Add(chkCSVTab3);
            pnlFedRpt.Controls.Add(lblBICInfoTab3);
            pnlFedRpt.Controls.Add(dtpToTab3);
            pnlFedRpt.Controls.Add(dtpFromTab3);
            pnlFedRpt.Controls.Add(lblDateSelectToInfoTab3);
            pnlFedRpt.Controls.Add(lblDateSelectFromInfoTab3);
            pnlFedRpt.Controls.Add(gbBudgetIndirectCostTab3);
            pnlFedRpt.Controls.Add(gbIndirectCostTab3);
            pnlFedRpt.Controls.Add(cboFundTab3);
            pnlFedRpt.Controls.Add(lblFundTab3);
            pnlFedRpt.Controls.Add(lblProjectTab3);
            pnlFedRpt.Controls.Add(txtProjectTab3);
            pnlFedRpt.Location = new System.Drawing.Point(5, 2);
            pnlFedRpt.Name = "pnlFedRpt";
            pnlFedRpt.Size = new System.Drawing.Size(801, 559);
            pnlFedRpt.TabIndex = 13;
            c1ThemeController1.SetTheme(pnlFedRpt, "(default)");
            
            btnCreatePOPackage.Location = new System.Drawing.Point(545, 398);
            btnCreatePOPackage.Name = "btnCreatePOPackage";
            btnCreatePOPackage.Size = new System.Drawing.Size(204, 56);
            btnCreatePOPackage.TabIndex = 57;
            btnCreatePOPackage.Text = "Create Supporting Documentation Package";
            c1ThemeController1.SetTheme(btnCreatePOPackage, "(default)");
            btnCreatePOPackage.UseVisualStyleBackColor = true;
            btnCreatePOPackage.Click += new EventHandler(btnCreatePOPackage_Click);
            
            lblProgramInfo.AutoSize = true;
            lblProgramInfo.Location = new System.Drawing.Point(478, 208);
            lblProgramInfo.Name = "lblProgramInfo";
            lblProgramInfo.Size = new System.Drawing.Size(181, 20);
            lblProgramInfo.TabIndex = 56;
            lblProgramInfo.Text = "(Optional)Select Program:";
            c1ThemeController1.SetTheme(lblProgramInfo, "(default)");
            
            txtProgramTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtProgramTab3.Location = new System.Drawing.Point(673, 205);
            txtProgramTab3.MaxLength = 3;
            txtProgramTab3.Name = "txtProgramTab3";
            txtProgramTab3.Size = new System.Drawing.Size(50, 27);
            txtProgramTab3.TabIndex = 55;
            txtProgramTab3.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtProgramTab3, "(default)");
            
            lblSiteInfo.AutoSize = true;
            lblSiteInfo.Location = new System.Drawing.Point(359, 37);
            lblSiteInfo.Name = "lblSiteInfo";
            lblSiteInfo.Size = new System.Drawing.Size(149, 20);
            lblSiteInfo.TabIndex = 54;
            lblSiteInfo.Text = "(Optional)Select Site:";
            c1ThemeController1.SetTheme(lblSiteInfo, "(default)");
            lblSiteInfo.Visible = false;
            
            txtSiteTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtSiteTab3.Location = new System.Drawing.Point(519, 34);
            txtSiteTab3.MaxLength = 3;
            txtSiteTab3.Name = "txtSiteTab3";
            txtSiteTab3.Size = new System.Drawing.Size(50, 27);
            txtSiteTab3.TabIndex = 53;
            txtSiteTab3.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtSiteTab3, "(default)");
            txtSiteTab3.Visible = false;
            
            chkBySiteTab3.AutoSize = true;
            chkBySiteTab3.CheckAlign = ContentAlignment.MiddleRight;
            chkBySiteTab3.Location = new System.Drawing.Point(596, 71);
            chkBySiteTab3.Name = "chkBySiteTab3";
            chkBySiteTab3.Size = new System.Drawing.Size(122, 24);
            chkBySiteTab3.TabIndex = 20;
            chkBySiteTab3.Text = "Report By Site";
            c1ThemeController1.SetTheme(chkBySiteTab3, "(default)");
            chkBySiteTab3.UseVisualStyleBackColor = true;
            chkBySiteTab3.CheckedChanged += new EventHandler(chkBySiteTab3_CheckedChanged);
            
            groupBox1.Controls.Add(dpReportDateTab3);
            groupBox1.Controls.Add(chkPrintDateOnReportTab3);
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(79, 420);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(271, 97);
            groupBox1.TabIndex = 52;
            groupBox1.TabStop = false;
            groupBox1.Text = "Report Date";
            c1ThemeController1.SetTheme(groupBox1, "(default)");
            
            this.dpReportDateTab3.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.dpReportDateTab3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dpReportDateTab3.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dpReportDateTab3.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dpReportDateTab3.CustomFormat = "MMM/dd/yyyy";
            this.dpReportDateTab3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpReportDateTab3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(476));
            this.dpReportDateTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dpReportDateTab3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpReportDateTab3.GapHeight = 0;
            this.dpReportDateTab3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dpReportDateTab3.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dpReportDateTab3.Location = new System.Drawing.Point(33, 56);
            this.dpReportDateTab3.LoopPosition = false;
            this.dpReportDateTab3.Name = "dpReportDateTab3";
            this.dpReportDateTab3.Size = new System.Drawing.Size(204, 25);
            this.dpReportDateTab3.TabIndex = 53;
            this.dpReportDateTab3.Tag = null;
            this.dpReportDateTab3.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(this.dpReportDateTab3, "(default)");
            this.dpReportDateTab3.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.dpReportDateTab3.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            
            chkPrintDateOnReportTab3.AutoSize = true;
            chkPrintDateOnReportTab3.Checked = true;
            chkPrintDateOnReportTab3.CheckState = CheckState.Checked;
            chkPrintDateOnReportTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPrintDateOnReportTab3.Location = new System.Drawing.Point(33, 26);
            chkPrintDateOnReportTab3.Name = "chkPrintDateOnReportTab3";
            chkPrintDateOnReportTab3.Size = new System.Drawing.Size(166, 24);
            chkPrintDateOnReportTab3.TabIndex = 52;
            chkPrintDateOnReportTab3.Text = "Print Date On Report";
            c1ThemeController1.SetTheme(chkPrintDateOnReportTab3, "(default)");
            chkPrintDateOnReportTab3.UseVisualStyleBackColor = true;
            chkPrintDateOnReportTab3.CheckedChanged += new EventHandler(chkPrintDateOnReportTab3_CheckedChanged);
            
            btnFedBalsCYBELIOTab3.Location = new System.Drawing.Point(545, 459);
            btnFedBalsCYBELIOTab3.Name = "btnFedBalsCYBELIOTab3";
            btnFedBalsCYBELIOTab3.Size = new System.Drawing.Size(204, 37);
            btnFedBalsCYBELIOTab3.TabIndex = 43;
            btnFedBalsCYBELIOTab3.Text = "Federal Balances";
            c1ThemeController1.SetTheme(btnFedBalsCYBELIOTab3, "(default)");
            btnFedBalsCYBELIOTab3.UseVisualStyleBackColor = true;
            btnFedBalsCYBELIOTab3.Click += new EventHandler(btnFedBalsCYBELIOTab3_Click);
            
            btnCYBELIOVendTab3.Location = new System.Drawing.Point(545, 355);
            btnCYBELIOVendTab3.Name = "btnCYBELIOVendTab3";
            btnCYBELIOVendTab3.Size = new System.Drawing.Size(204, 37);
            btnCYBELIOVendTab3.TabIndex = 42;
            btnCYBELIOVendTab3.Text = "CYBELIO Vend Rules";
            c1ThemeController1.SetTheme(btnCYBELIOVendTab3, "(default)");
            btnCYBELIOVendTab3.UseVisualStyleBackColor = true;
            btnCYBELIOVendTab3.Visible = false;
            btnCYBELIOVendTab3.Click += new EventHandler(btnCYBELIOVendTab3_Click);
            
            chkCSVTab3.AutoSize = true;
            chkCSVTab3.Location = new System.Drawing.Point(545, 502);
            chkCSVTab3.Name = "chkCSVTab3";
            chkCSVTab3.Size = new System.Drawing.Size(218, 24);
            chkCSVTab3.TabIndex = 41;
            chkCSVTab3.Text = "Save Federal Report CSV File";
            c1ThemeController1.SetTheme(chkCSVTab3, "(default)");
            chkCSVTab3.UseVisualStyleBackColor = true;
            
            lblBICInfoTab3.Location = new System.Drawing.Point(487, 250);
            lblBICInfoTab3.Name = "lblBICInfoTab3";
            lblBICInfoTab3.Size = new System.Drawing.Size(236, 28);
            lblBICInfoTab3.TabIndex = 40;
            lblBICInfoTab3.Text = "* Budgeted Indirect Cost Applied";
            c1ThemeController1.SetTheme(lblBICInfoTab3, "(default)");
            lblBICInfoTab3.Visible = false;
            
            this.dtpToTab3.AcceptsTab = true;
            this.dtpToTab3.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.dtpToTab3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpToTab3.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpToTab3.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpToTab3.CustomFormat = "MMM-dd-yyyy";
            this.dtpToTab3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(476));
            this.dtpToTab3.ExitOnLastChar = true;
            this.dtpToTab3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab3.GapHeight = 0;
            this.dtpToTab3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpToTab3.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dtpToTab3.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.Field;
            this.dtpToTab3.Location = new System.Drawing.Point(519, 172);
            this.dtpToTab3.LoopPosition = false;
            this.dtpToTab3.MaskInfo.AutoTabWhenFilled = true;
            this.dtpToTab3.Name = "dtpToTab3";
            this.dtpToTab3.Size = new System.Drawing.Size(204, 25);
            this.dtpToTab3.TabIndex = 39;
            this.dtpToTab3.Tag = null;
            this.dtpToTab3.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(this.dtpToTab3, "(default)");
            this.dtpToTab3.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.dtpToTab3.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            
            this.dtpFromTab3.AcceptsTab = true;
            this.dtpFromTab3.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.dtpFromTab3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpFromTab3.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpFromTab3.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpFromTab3.CustomFormat = "MMM-dd-yyyy";
            this.dtpFromTab3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(476));
            this.dtpFromTab3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab3.GapHeight = 0;
            this.dtpFromTab3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpFromTab3.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dtpFromTab3.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.Field;
            this.dtpFromTab3.Location = new System.Drawing.Point(519, 139);
            this.dtpFromTab3.LoopPosition = false;
            this.dtpFromTab3.MaxLength = 25;
            this.dtpFromTab3.Name = "dtpFromTab3";
            this.dtpFromTab3.Size = new System.Drawing.Size(204, 25);
            this.dtpFromTab3.TabIndex = 38;
            this.dtpFromTab3.Tag = null;
            this.dtpFromTab3.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(this.dtpFromTab3, "(default)");
            this.dtpFromTab3.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.dtpFromTab3.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            
            lblDateSelectToInfoTab3.AutoSize = true;
            lblDateSelectToInfoTab3.Location = new System.Drawing.Point(366, 175);
            lblDateSelectToInfoTab3.Name = "lblDateSelectToInfoTab3";
            lblDateSelectToInfoTab3.Size = new System.Drawing.Size(143, 20);
            lblDateSelectToInfoTab3.TabIndex = 37;
            lblDateSelectToInfoTab3.Text = "Ending Report Date:";
            c1ThemeController1.SetTheme(lblDateSelectToInfoTab3, "(default)");
            
            lblDateSelectFromInfoTab3.AutoSize = true;
            lblDateSelectFromInfoTab3.Location = new System.Drawing.Point(344, 142);
            lblDateSelectFromInfoTab3.Name = "lblDateSelectFromInfoTab3";
            lblDateSelectFromInfoTab3.Size = new System.Drawing.Size(164, 20);
            lblDateSelectFromInfoTab3.TabIndex = 36;
            lblDateSelectFromInfoTab3.Text = "Beginning Report Date:";
            c1ThemeController1.SetTheme(lblDateSelectFromInfoTab3, "(default)");
            
            gbBudgetIndirectCostTab3.Controls.Add(btnSaveBICTab3);
            gbBudgetIndirectCostTab3.Controls.Add(lblBudgetIndirectCostAmountInfoTab3);
            gbBudgetIndirectCostTab3.Controls.Add(txtBudgetedIndirectCostAmountTab3);
            gbBudgetIndirectCostTab3.Controls.Add(lblProjectBudgetedIndirectCostTab3);
            gbBudgetIndirectCostTab3.Controls.Add(lblBudgetedIndirectCostSelProjectTab3);
            gbBudgetIndirectCostTab3.Controls.Add(cbEditBudgetedIndirectCostTab3);
            gbBudgetIndirectCostTab3.Controls.Add(lbBudgetedIndirectCostTab3ProjectCodes);
            gbBudgetIndirectCostTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbBudgetIndirectCostTab3.Location = new System.Drawing.Point(79, 195);
            gbBudgetIndirectCostTab3.Name = "gbBudgetIndirectCostTab3";
            gbBudgetIndirectCostTab3.Size = new System.Drawing.Size(271, 219);
            gbBudgetIndirectCostTab3.TabIndex = 19;
            gbBudgetIndirectCostTab3.TabStop = false;
            gbBudgetIndirectCostTab3.Text = "Budgeted Indirect Cost";
            c1ThemeController1.SetTheme(gbBudgetIndirectCostTab3, "(default)");
            
            btnSaveBICTab3.Enabled = false;
            btnSaveBICTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSaveBICTab3.Location = new System.Drawing.Point(88, 172);
            btnSaveBICTab3.Name = "btnSaveBICTab3";
            btnSaveBICTab3.Size = new System.Drawing.Size(163, 29);
            btnSaveBICTab3.TabIndex = 6;
            btnSaveBICTab3.Text = "Save";
            c1ThemeController1.SetTheme(btnSaveBICTab3, "(default)");
            btnSaveBICTab3.UseVisualStyleBackColor = true;
            btnSaveBICTab3.Click += new EventHandler(btnSaveBICTab3_Click);
            
            lblBudgetIndirectCostAmountInfoTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBudgetIndirectCostAmountInfoTab3.Location = new System.Drawing.Point(84, 104);
            lblBudgetIndirectCostAmountInfoTab3.Name = "lblBudgetIndirectCostAmountInfoTab3";
            lblBudgetIndirectCostAmountInfoTab3.Size = new System.Drawing.Size(181, 21);
            lblBudgetIndirectCostAmountInfoTab3.TabIndex = 5;
            lblBudgetIndirectCostAmountInfoTab3.Text = "Budgeted Indirect Cost:";
            c1ThemeController1.SetTheme(lblBudgetIndirectCostAmountInfoTab3, "(default)");

            txtBudgetedIndirectCostAmountTab3.Enabled = false;
            txtBudgetedIndirectCostAmountTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBudgetedIndirectCostAmountTab3.Location = new System.Drawing.Point(88, 128);
            txtBudgetedIndirectCostAmountTab3.MaxLength = 12;
            txtBudgetedIndirectCostAmountTab3.Name = "txtBudgetedIndirectCostAmountTab3";
            txtBudgetedIndirectCostAmountTab3.Size = new System.Drawing.Size(163, 27);
            txtBudgetedIndirectCostAmountTab3.TabIndex = 4;
            txtBudgetedIndirectCostAmountTab3.Text = "$0.00";
            txtBudgetedIndirectCostAmountTab3.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtBudgetedIndirectCostAmountTab3, "(default)");
            
            lblProjectBudgetedIndirectCostTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblProjectBudgetedIndirectCostTab3.Location = new System.Drawing.Point(213, 63);
            lblProjectBudgetedIndirectCostTab3.Name = "lblProjectBudgetedIndirectCostTab3";
            lblProjectBudgetedIndirectCostTab3.Size = new System.Drawing.Size(38, 20);
            lblProjectBudgetedIndirectCostTab3.TabIndex = 3;
            lblProjectBudgetedIndirectCostTab3.Text = "000";
            c1ThemeController1.SetTheme(lblProjectBudgetedIndirectCostTab3, "(default)");
            
            lblBudgetedIndirectCostSelProjectTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBudgetedIndirectCostSelProjectTab3.Location = new System.Drawing.Point(84, 63);
            lblBudgetedIndirectCostSelProjectTab3.Name = "lblBudgetedIndirectCostSelProjectTab3";
            lblBudgetedIndirectCostSelProjectTab3.Size = new System.Drawing.Size(125, 21);
            lblBudgetedIndirectCostSelProjectTab3.TabIndex = 2;
            lblBudgetedIndirectCostSelProjectTab3.Text = "Selected Project:";
            c1ThemeController1.SetTheme(lblBudgetedIndirectCostSelProjectTab3, "(default)");
            
            cbEditBudgetedIndirectCostTab3.AutoSize = true;
            cbEditBudgetedIndirectCostTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbEditBudgetedIndirectCostTab3.Location = new System.Drawing.Point(88, 26);
            cbEditBudgetedIndirectCostTab3.Name = "cbEditBudgetedIndirectCostTab3";
            cbEditBudgetedIndirectCostTab3.Size = new System.Drawing.Size(141, 24);
            cbEditBudgetedIndirectCostTab3.TabIndex = 1;
            cbEditBudgetedIndirectCostTab3.Text = "Edit Indirect Cost";
            c1ThemeController1.SetTheme(cbEditBudgetedIndirectCostTab3, "(default)");
            cbEditBudgetedIndirectCostTab3.UseVisualStyleBackColor = true;
            cbEditBudgetedIndirectCostTab3.CheckedChanged += new EventHandler(cbEditBudgetedIndirectCostTab3_CheckedChanged);
            
            lbBudgetedIndirectCostTab3ProjectCodes.Enabled = false;
            lbBudgetedIndirectCostTab3ProjectCodes.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbBudgetedIndirectCostTab3ProjectCodes.FormattingEnabled = true;
            lbBudgetedIndirectCostTab3ProjectCodes.ItemHeight = 20;
            lbBudgetedIndirectCostTab3ProjectCodes.Location = new System.Drawing.Point(7, 29);
            lbBudgetedIndirectCostTab3ProjectCodes.Name = "lbBudgetedIndirectCostTab3ProjectCodes";
            lbBudgetedIndirectCostTab3ProjectCodes.Size = new System.Drawing.Size(67, 164);
            lbBudgetedIndirectCostTab3ProjectCodes.TabIndex = 0;
            c1ThemeController1.SetTheme(lbBudgetedIndirectCostTab3ProjectCodes, "(default)");
            lbBudgetedIndirectCostTab3ProjectCodes.SelectedIndexChanged += new EventHandler(lbBudgetedIndirectCostTab3ProjectCodes_SelectedIndexChanged);
            
            gbIndirectCostTab3.Controls.Add(txtIndirectCostAmountTab3);
            gbIndirectCostTab3.Controls.Add(rbIndirectCostPercentTab3);
            gbIndirectCostTab3.Controls.Add(rbIndirectCostAmountTab3);
            gbIndirectCostTab3.Controls.Add(rbIndirectCostNoneTab3);
            gbIndirectCostTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbIndirectCostTab3.Location = new System.Drawing.Point(79, 31);
            gbIndirectCostTab3.Name = "gbIndirectCostTab3";
            gbIndirectCostTab3.Size = new System.Drawing.Size(176, 153);
            gbIndirectCostTab3.TabIndex = 18;
            gbIndirectCostTab3.TabStop = false;
            gbIndirectCostTab3.Text = "Indirect Cost";
            c1ThemeController1.SetTheme(gbIndirectCostTab3, "(default)");
            
            txtIndirectCostAmountTab3.Enabled = false;
            txtIndirectCostAmountTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtIndirectCostAmountTab3.Location = new System.Drawing.Point(37, 114);
            txtIndirectCostAmountTab3.MaxLength = 12;
            txtIndirectCostAmountTab3.Name = "txtIndirectCostAmountTab3";
            txtIndirectCostAmountTab3.Size = new System.Drawing.Size(119, 27);
            txtIndirectCostAmountTab3.TabIndex = 3;
            txtIndirectCostAmountTab3.Text = "0.00";
            txtIndirectCostAmountTab3.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtIndirectCostAmountTab3, "(default)");
            
            rbIndirectCostPercentTab3.AutoSize = true;
            rbIndirectCostPercentTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbIndirectCostPercentTab3.Location = new System.Drawing.Point(37, 83);
            rbIndirectCostPercentTab3.Name = "rbIndirectCostPercentTab3";
            rbIndirectCostPercentTab3.Size = new System.Drawing.Size(100, 24);
            rbIndirectCostPercentTab3.TabIndex = 2;
            rbIndirectCostPercentTab3.Text = "Percentage";
            c1ThemeController1.SetTheme(rbIndirectCostPercentTab3, "(default)");
            rbIndirectCostPercentTab3.UseVisualStyleBackColor = true;
            rbIndirectCostPercentTab3.CheckedChanged += new EventHandler(rbIndirectCostPercentTab3_CheckedChanged);
            
            rbIndirectCostAmountTab3.AutoSize = true;
            rbIndirectCostAmountTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbIndirectCostAmountTab3.Location = new System.Drawing.Point(37, 57);
            rbIndirectCostAmountTab3.Name = "rbIndirectCostAmountTab3";
            rbIndirectCostAmountTab3.Size = new System.Drawing.Size(80, 24);
            rbIndirectCostAmountTab3.TabIndex = 1;
            rbIndirectCostAmountTab3.Text = "Amount";
            c1ThemeController1.SetTheme(rbIndirectCostAmountTab3, "(default)");
            rbIndirectCostAmountTab3.UseVisualStyleBackColor = true;
            rbIndirectCostAmountTab3.CheckedChanged += new EventHandler(rbIndirectCostAmountTab3_CheckedChanged);
            
            rbIndirectCostNoneTab3.AutoSize = true;
            rbIndirectCostNoneTab3.Checked = true;
            rbIndirectCostNoneTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbIndirectCostNoneTab3.Location = new System.Drawing.Point(37, 29);
            rbIndirectCostNoneTab3.Name = "rbIndirectCostNoneTab3";
            rbIndirectCostNoneTab3.Size = new System.Drawing.Size(63, 24);
            rbIndirectCostNoneTab3.TabIndex = 0;
            rbIndirectCostNoneTab3.TabStop = true;
            rbIndirectCostNoneTab3.Text = "None";
            c1ThemeController1.SetTheme(rbIndirectCostNoneTab3, "(default)");
            rbIndirectCostNoneTab3.UseVisualStyleBackColor = true;
            rbIndirectCostNoneTab3.CheckedChanged += new EventHandler(rbIndirectCostNoneTab3_CheckedChanged);
            
            cboFundTab3.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFundTab3.DropDownWidth = 300;
            cboFundTab3.FormattingEnabled = true;
            cboFundTab3.Location = new System.Drawing.Point(519, 104);
            cboFundTab3.Name = "cboFundTab3";
            cboFundTab3.Size = new System.Drawing.Size(204, 28);
            cboFundTab3.TabIndex = 17;
            c1ThemeController1.SetTheme(cboFundTab3, "(default)");
            
            lblFundTab3.AutoSize = true;
            lblFundTab3.Location = new System.Drawing.Point(421, 107);
            lblFundTab3.Name = "lblFundTab3";
            lblFundTab3.Size = new System.Drawing.Size(88, 20);
            lblFundTab3.TabIndex = 16;
            lblFundTab3.Text = "Select Fund:";
            c1ThemeController1.SetTheme(lblFundTab3, "(default)");
            
            lblProjectTab3.AutoSize = true;
            lblProjectTab3.Location = new System.Drawing.Point(408, 72);
            lblProjectTab3.Name = "lblProjectTab3";
            lblProjectTab3.Size = new System.Drawing.Size(102, 20);
            lblProjectTab3.TabIndex = 15;
            lblProjectTab3.Text = "Select Project:";
            c1ThemeController1.SetTheme(lblProjectTab3, "(default)");
            
            txtProjectTab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtProjectTab3.Location = new System.Drawing.Point(519, 69);
            txtProjectTab3.MaxLength = 3;
            txtProjectTab3.Name = "txtProjectTab3";
            txtProjectTab3.Size = new System.Drawing.Size(50, 27);
            txtProjectTab3.TabIndex = 14;
            txtProjectTab3.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtProjectTab3, "(default)");
            txtProjectTab3.TextChanged += new EventHandler(txtProjectTab3_TextChanged);
            
            tabBoldCode.Controls.Add(pnlBoldCode);
            tabBoldCode.Location = new System.Drawing.Point(4, 22);
            tabBoldCode.Name = "tabBoldCode";
            tabBoldCode.Size = new System.Drawing.Size(967, 611);
            tabBoldCode.TabIndex = 4;
            tabBoldCode.Text = "BoldCode";
            c1ThemeController1.SetTheme(tabBoldCode, "(default)");
            
            pnlBoldCode.Controls.Add(gbBoldLimitingDateTab4);
            pnlBoldCode.Controls.Add(btnUnrollTab4);
            pnlBoldCode.Controls.Add(lblBoldCodeSiteInfo2Tab4);
            pnlBoldCode.Controls.Add(chkAdminCostReportTab4);
            pnlBoldCode.Controls.Add(chkCreateCSVTab4);
            pnlBoldCode.Controls.Add(lblDimUpdateTab4);
            pnlBoldCode.Controls.Add(pbDimUpdateTab4);
            pnlBoldCode.Controls.Add(lblBoldCodeSiteInfoTab4);
            pnlBoldCode.Controls.Add(lblBoldCodeSiteTab4);
            pnlBoldCode.Controls.Add(btnMergeWizardTab4);
            pnlBoldCode.Controls.Add(btnDimUpdateTab4);
            pnlBoldCode.Controls.Add(chkDimDescriptionsTab4);
            pnlBoldCode.Controls.Add(chkErrorsOnlyTab4);
            pnlBoldCode.Controls.Add(chkProduceErrorPrintoutTab4);
            pnlBoldCode.Controls.Add(chkCreateSDFileTab4);
            pnlBoldCode.Location = new System.Drawing.Point(5, 2);
            pnlBoldCode.Name = "pnlBoldCode";
            pnlBoldCode.Size = new System.Drawing.Size(801, 586);
            pnlBoldCode.TabIndex = 11;
            c1ThemeController1.SetTheme(pnlBoldCode, "(default)");
            
            gbBoldLimitingDateTab4.Controls.Add(dtpBoldLimitDateTab4);
            gbBoldLimitingDateTab4.Controls.Add(chkUseLimitingDateTab4);
            gbBoldLimitingDateTab4.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbBoldLimitingDateTab4.Location = new System.Drawing.Point(86, 384);
            gbBoldLimitingDateTab4.Name = "gbBoldLimitingDateTab4";
            gbBoldLimitingDateTab4.Size = new System.Drawing.Size(271, 97);
            gbBoldLimitingDateTab4.TabIndex = 56;
            gbBoldLimitingDateTab4.TabStop = false;
            gbBoldLimitingDateTab4.Text = "Bold Code Limiting Date";
            c1ThemeController1.SetTheme(gbBoldLimitingDateTab4, "(default)");
            
            this.dtpBoldLimitDateTab4.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.dtpBoldLimitDateTab4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpBoldLimitDateTab4.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpBoldLimitDateTab4.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpBoldLimitDateTab4.CustomFormat = "MMM/dd/yyyy";
            this.dtpBoldLimitDateTab4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpBoldLimitDateTab4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(476));
            this.dtpBoldLimitDateTab4.Enabled = false;
            this.dtpBoldLimitDateTab4.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpBoldLimitDateTab4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpBoldLimitDateTab4.GapHeight = 0;
            this.dtpBoldLimitDateTab4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpBoldLimitDateTab4.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpBoldLimitDateTab4.Location = new System.Drawing.Point(33, 56);
            this.dtpBoldLimitDateTab4.LoopPosition = false;
            this.dtpBoldLimitDateTab4.Name = "dtpBoldLimitDateTab4";
            this.dtpBoldLimitDateTab4.Size = new System.Drawing.Size(204, 25);
            this.dtpBoldLimitDateTab4.TabIndex = 53;
            this.dtpBoldLimitDateTab4.Tag = null;
            this.dtpBoldLimitDateTab4.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(this.dtpBoldLimitDateTab4, "(default)");
            this.dtpBoldLimitDateTab4.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.dtpBoldLimitDateTab4.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            
            chkUseLimitingDateTab4.AutoSize = true;
            chkUseLimitingDateTab4.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkUseLimitingDateTab4.Location = new System.Drawing.Point(33, 26);
            chkUseLimitingDateTab4.Name = "chkUseLimitingDateTab4";
            chkUseLimitingDateTab4.Size = new System.Drawing.Size(146, 24);
            chkUseLimitingDateTab4.TabIndex = 52;
            chkUseLimitingDateTab4.Text = "Use Limiting Date";
            c1ThemeController1.SetTheme(chkUseLimitingDateTab4, "(default)");
            chkUseLimitingDateTab4.UseVisualStyleBackColor = true;
            chkUseLimitingDateTab4.CheckedChanged += new EventHandler(chkUseLimitingDateTab4_CheckedChanged);
            
            btnUnrollTab4.Location = new System.Drawing.Point(469, 382);
            btnUnrollTab4.Name = "btnUnrollTab4";
            btnUnrollTab4.Size = new System.Drawing.Size(216, 29);
            btnUnrollTab4.TabIndex = 27;
            btnUnrollTab4.Text = "Code Check(Unroll)";
            c1ThemeController1.SetTheme(btnUnrollTab4, "(default)");
            btnUnrollTab4.UseVisualStyleBackColor = true;
            btnUnrollTab4.Click += new EventHandler(btnUnrollTab4_Click);
            
            lblBoldCodeSiteInfo2Tab4.Location = new System.Drawing.Point(470, 237);
            lblBoldCodeSiteInfo2Tab4.Name = "lblBoldCodeSiteInfo2Tab4";
            lblBoldCodeSiteInfo2Tab4.Size = new System.Drawing.Size(285, 71);
            lblBoldCodeSiteInfo2Tab4.TabIndex = 26;
            lblBoldCodeSiteInfo2Tab4.Text = "To check your site codes, go to the Accounts Payable Setup screen under Utilities > System Setup.";
            c1ThemeController1.SetTheme(lblBoldCodeSiteInfo2Tab4, "(default)");
            
            chkAdminCostReportTab4.AutoSize = true;
            chkAdminCostReportTab4.Location = new System.Drawing.Point(86, 171);
            chkAdminCostReportTab4.Name = "chkAdminCostReportTab4";
            chkAdminCostReportTab4.Size = new System.Drawing.Size(253, 24);
            chkAdminCostReportTab4.TabIndex = 25;
            chkAdminCostReportTab4.Text = "Create Administrative Cost Report";
            c1ThemeController1.SetTheme(chkAdminCostReportTab4, "(default)");
            chkAdminCostReportTab4.UseVisualStyleBackColor = true;
            
            chkCreateCSVTab4.AutoSize = true;
            chkCreateCSVTab4.Location = new System.Drawing.Point(86, 137);
            chkCreateCSVTab4.Name = "chkCreateCSVTab4";
            chkCreateCSVTab4.Size = new System.Drawing.Size(275, 24);
            chkCreateCSVTab4.TabIndex = 24;
            chkCreateCSVTab4.Text = "Create Expend CSV file rolled to bold";
            c1ThemeController1.SetTheme(chkCreateCSVTab4, "(default)");
            chkCreateCSVTab4.UseVisualStyleBackColor = true;
            
            lblDimUpdateTab4.Location = new System.Drawing.Point(470, 484);
            lblDimUpdateTab4.Name = "lblDimUpdateTab4";
            lblDimUpdateTab4.Size = new System.Drawing.Size(215, 25);
            lblDimUpdateTab4.TabIndex = 23;
            lblDimUpdateTab4.Text = "Updating Dimensions...";
            c1ThemeController1.SetTheme(lblDimUpdateTab4, "(default)");
            lblDimUpdateTab4.Visible = false;
            
            this.pbDimUpdateTab4.FloodColor = System.Drawing.Color.Blue;
            this.pbDimUpdateTab4.FloodPercent = ((short)(0));
            this.pbDimUpdateTab4.Location = new System.Drawing.Point(470, 489);
            this.pbDimUpdateTab4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pbDimUpdateTab4.Maximum = 100;
            this.pbDimUpdateTab4.Name = "pbDimUpdateTab4";
            this.pbDimUpdateTab4.Size = new System.Drawing.Size(215, 10);
            this.pbDimUpdateTab4.StartPosition = CYBELIO.Winforms.Controls.PrirodorSimpleProgressBar.LayoutPosition.Left;
            this.pbDimUpdateTab4.TabIndex = 22;
            c1ThemeController1.SetTheme(this.pbDimUpdateTab4, "(default)");
            this.pbDimUpdateTab4.Value = ((long)(0));
            this.pbDimUpdateTab4.Visible = false;
            
            lblBoldCodeSiteInfoTab4.Location = new System.Drawing.Point(465, 129);
            lblBoldCodeSiteInfoTab4.Name = "lblBoldCodeSiteInfoTab4";
            lblBoldCodeSiteInfoTab4.Size = new System.Drawing.Size(290, 98);
            lblBoldCodeSiteInfoTab4.TabIndex = 21;
            lblBoldCodeSiteInfoTab4.Text = "To ensure the bold code rolls to the correct site code, be sure to check your site code values and ensure the correct sites are marked as bold.                                                    ";
            c1ThemeController1.SetTheme(lblBoldCodeSiteInfoTab4, "(default)");
            
            lblBoldCodeSiteTab4.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBoldCodeSiteTab4.Location = new System.Drawing.Point(465, 104);
            lblBoldCodeSiteTab4.Name = "lblBoldCodeSiteTab4";
            lblBoldCodeSiteTab4.Size = new System.Drawing.Size(195, 25);
            lblBoldCodeSiteTab4.TabIndex = 20;
            lblBoldCodeSiteTab4.Text = "Site Code Reminder:";
            c1ThemeController1.SetTheme(lblBoldCodeSiteTab4, "(default)");
            
            btnMergeWizardTab4.Location = new System.Drawing.Point(469, 417);
            btnMergeWizardTab4.Name = "btnMergeWizardTab4";
            btnMergeWizardTab4.Size = new System.Drawing.Size(216, 29);
            btnMergeWizardTab4.TabIndex = 19;
            btnMergeWizardTab4.Text = "Launch Merge Wizard";
            c1ThemeController1.SetTheme(btnMergeWizardTab4, "(default)");
            btnMergeWizardTab4.UseVisualStyleBackColor = true;
            btnMergeWizardTab4.Click += new EventHandler(btnMergeWizardTab4_Click);
            
            btnDimUpdateTab4.Location = new System.Drawing.Point(469, 452);
            btnDimUpdateTab4.Name = "btnDimUpdateTab4";
            btnDimUpdateTab4.Size = new System.Drawing.Size(216, 29);
            btnDimUpdateTab4.TabIndex = 15;
            btnDimUpdateTab4.Text = "2022 Dimension Update";
            c1ThemeController1.SetTheme(btnDimUpdateTab4, "(default)");
            btnDimUpdateTab4.UseVisualStyleBackColor = true;
            btnDimUpdateTab4.Click += new EventHandler(btnDimUpdateTab4_Click);
            
            chkDimDescriptionsTab4.AutoSize = true;
            chkDimDescriptionsTab4.Location = new System.Drawing.Point(469, 339);
            chkDimDescriptionsTab4.Name = "chkDimDescriptionsTab4";
            chkDimDescriptionsTab4.Size = new System.Drawing.Size(238, 24);
            chkDimDescriptionsTab4.TabIndex = 14;
            chkDimDescriptionsTab4.Text = "Update Dimension Descriptions";
            c1ThemeController1.SetTheme(chkDimDescriptionsTab4, "(default)");
            chkDimDescriptionsTab4.UseVisualStyleBackColor = true;
            
            chkErrorsOnlyTab4.AutoSize = true;
            chkErrorsOnlyTab4.Location = new System.Drawing.Point(86, 233);
            chkErrorsOnlyTab4.Name = "chkErrorsOnlyTab4";
            chkErrorsOnlyTab4.Size = new System.Drawing.Size(140, 24);
            chkErrorsOnlyTab4.TabIndex = 13;
            chkErrorsOnlyTab4.Text = "Show Errors Only";
            c1ThemeController1.SetTheme(chkErrorsOnlyTab4, "(default)");
            chkErrorsOnlyTab4.UseVisualStyleBackColor = true;
            
            chkProduceErrorPrintoutTab4.AutoSize = true;
            chkProduceErrorPrintoutTab4.Location = new System.Drawing.Point(86, 202);
            chkProduceErrorPrintoutTab4.Name = "chkProduceErrorPrintoutTab4";
            chkProduceErrorPrintoutTab4.Size = new System.Drawing.Size(235, 24);
            chkProduceErrorPrintoutTab4.TabIndex = 12;
            chkProduceErrorPrintoutTab4.Text = "Produce Detailed Error Printout";
            c1ThemeController1.SetTheme(chkProduceErrorPrintoutTab4, "(default)");
            chkProduceErrorPrintoutTab4.UseVisualStyleBackColor = true;
            
            chkCreateSDFileTab4.AutoSize = true;
            chkCreateSDFileTab4.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkCreateSDFileTab4.Location = new System.Drawing.Point(86, 106);
            chkCreateSDFileTab4.Name = "chkCreateSDFileTab4";
            chkCreateSDFileTab4.Size = new System.Drawing.Size(229, 24);
            chkCreateSDFileTab4.TabIndex = 11;
            chkCreateSDFileTab4.Text = "Create state Department File";
            c1ThemeController1.SetTheme(chkCreateSDFileTab4, "(default)");
            chkCreateSDFileTab4.UseVisualStyleBackColor = true;
            
            tabBudgetReport.Controls.Add(pnlBudgetReport);
            tabBudgetReport.Location = new System.Drawing.Point(4, 22);
            tabBudgetReport.Name = "tabBudgetReport";
            tabBudgetReport.Size = new System.Drawing.Size(967, 611);
            tabBudgetReport.TabIndex = 10;
            tabBudgetReport.Text = "Budget Report";
            c1ThemeController1.SetTheme(tabBudgetReport, "(default)");
            
            pnlBudgetReport.Controls.Add(label5);
            pnlBudgetReport.Controls.Add(label4);
            pnlBudgetReport.Controls.Add(cbByOwnerTab5);
            pnlBudgetReport.Controls.Add(cboOwnerTab5);
            pnlBudgetReport.Controls.Add(cboSecondaryTab5);
            pnlBudgetReport.Controls.Add(cboPrimaryTab5);
            pnlBudgetReport.Controls.Add(cboLevelsTab5);
            pnlBudgetReport.Controls.Add(chkDetailTab5);
            pnlBudgetReport.Controls.Add(gbLevelOptionsTab5);
            pnlBudgetReport.Controls.Add(gbObject100200OptionsTab5);
            pnlBudgetReport.Location = new System.Drawing.Point(5, 2);
            pnlBudgetReport.Name = "pnlBudgetReport";
            pnlBudgetReport.Size = new System.Drawing.Size(801, 586);
            pnlBudgetReport.TabIndex = 12;
            c1ThemeController1.SetTheme(pnlBudgetReport, "(default)");
            
            label5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, FontStyle.Bold | FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(179, 524);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(547, 31);
            label5.TabIndex = 76;
            label5.Text = "Pending Payments are included in expenditure totals for this report.";
            c1ThemeController1.SetTheme(label5, "(default)");
            
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.Blue;
            label4.Location = new System.Drawing.Point(139, 524);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(37, 21);
            label4.TabIndex = 75;
            label4.Text = "Tip:";
            
            cbByOwnerTab5.AutoSize = true;
            cbByOwnerTab5.Enabled = false;
            cbByOwnerTab5.Location = new System.Drawing.Point(47, 168);
            cbByOwnerTab5.Name = "cbByOwnerTab5";
            cbByOwnerTab5.Size = new System.Drawing.Size(120, 24);
            cbByOwnerTab5.TabIndex = 43;
            cbByOwnerTab5.Text = "Run By Owner";
            c1ThemeController1.SetTheme(cbByOwnerTab5, "(default)");
            cbByOwnerTab5.UseVisualStyleBackColor = true;
            cbByOwnerTab5.Visible = false;
            cbByOwnerTab5.CheckedChanged += new EventHandler(cbByOwnerTab5_CheckedChanged);
            
            cboOwnerTab5.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOwnerTab5.Enabled = false;
            cboOwnerTab5.FormattingEnabled = true;
            cboOwnerTab5.Location = new System.Drawing.Point(47, 199);
            cboOwnerTab5.Name = "cboOwnerTab5";
            cboOwnerTab5.Size = new System.Drawing.Size(283, 28);
            cboOwnerTab5.TabIndex = 42;
            c1ThemeController1.SetTheme(cboOwnerTab5, "(default)");
            cboOwnerTab5.Visible = false;
            
            cboSecondaryTab5.DropDownHeight = 150;
            cboSecondaryTab5.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSecondaryTab5.FormattingEnabled = true;
            cboSecondaryTab5.IntegralHeight = false;
            cboSecondaryTab5.Location = new System.Drawing.Point(47, 348);
            cboSecondaryTab5.Name = "cboSecondaryTab5";
            cboSecondaryTab5.Size = new System.Drawing.Size(434, 28);
            cboSecondaryTab5.TabIndex = 5;
            c1ThemeController1.SetTheme(cboSecondaryTab5, "(default)");
            
            cboPrimaryTab5.DropDownHeight = 150;
            cboPrimaryTab5.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPrimaryTab5.FormattingEnabled = true;
            cboPrimaryTab5.IntegralHeight = false;
            cboPrimaryTab5.ItemHeight = 20;
            cboPrimaryTab5.Location = new System.Drawing.Point(47, 299);
            cboPrimaryTab5.Name = "cboPrimaryTab5";
            cboPrimaryTab5.Size = new System.Drawing.Size(434, 28);
            cboPrimaryTab5.TabIndex = 4;
            c1ThemeController1.SetTheme(cboPrimaryTab5, "(default)");
            
            cboLevelsTab5.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLevelsTab5.FormattingEnabled = true;
            cboLevelsTab5.Items.AddRange(new object[] { "All Levels", "Selected Primary Levels", "Selected Secondary Levels" });
            cboLevelsTab5.Location = new System.Drawing.Point(47, 250);
            cboLevelsTab5.Name = "cboLevelsTab5";
            cboLevelsTab5.Size = new System.Drawing.Size(283, 28);
            cboLevelsTab5.TabIndex = 3;
            c1ThemeController1.SetTheme(cboLevelsTab5, "(default)");
            cboLevelsTab5.SelectedIndexChanged += new EventHandler(cboLevelsTab5_SelectedIndexChanged);
            
            chkDetailTab5.AutoSize = true;
            chkDetailTab5.Location = new System.Drawing.Point(47, 80);
            chkDetailTab5.Name = "chkDetailTab5";
            chkDetailTab5.Size = new System.Drawing.Size(250, 24);
            chkDetailTab5.TabIndex = 2;
            chkDetailTab5.Text = "Generate Detailed Budget Report";
            c1ThemeController1.SetTheme(chkDetailTab5, "(default)");
            chkDetailTab5.UseVisualStyleBackColor = true;
            chkDetailTab5.CheckedChanged += new EventHandler(chkDetailTab5_CheckedChanged);
            gbLevelOptionsTab5.Controls.Add(chkPageBreakTab5);
            gbLevelOptionsTab5.Controls.Add(chkUsedCodesTab5);
            gbLevelOptionsTab5.Controls.Add(chkOmitClassificationTab5);
            gbLevelOptionsTab5.Controls.Add(chkPrintSecondarySummaryTab5);
            gbLevelOptionsTab5.Controls.Add(chkPrintPrimarySummaryTab5);
            gbLevelOptionsTab5.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbLevelOptionsTab5.Location = new System.Drawing.Point(518, 65);
            gbLevelOptionsTab5.Name = "gbLevelOptionsTab5";
            gbLevelOptionsTab5.Size = new System.Drawing.Size(251, 312);
            gbLevelOptionsTab5.TabIndex = 1;
            gbLevelOptionsTab5.TabStop = false;
            gbLevelOptionsTab5.Text = "Level Options";
            c1ThemeController1.SetTheme(gbLevelOptionsTab5, "(default)");
            
            chkPageBreakTab5.AutoSize = true;
            chkPageBreakTab5.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPageBreakTab5.Location = new System.Drawing.Point(17, 215);
            chkPageBreakTab5.Name = "chkPageBreakTab5";
            chkPageBreakTab5.Size = new System.Drawing.Size(195, 24);
            chkPageBreakTab5.TabIndex = 8;
            chkPageBreakTab5.Text = "Page Break on Secondary";
            c1ThemeController1.SetTheme(chkPageBreakTab5, "(default)");
            chkPageBreakTab5.UseVisualStyleBackColor = true;
            
            chkUsedCodesTab5.AutoSize = true;
            chkUsedCodesTab5.Checked = true;
            chkUsedCodesTab5.CheckState = CheckState.Checked;
            chkUsedCodesTab5.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkUsedCodesTab5.Location = new System.Drawing.Point(17, 270);
            chkUsedCodesTab5.Name = "chkUsedCodesTab5";
            chkUsedCodesTab5.Size = new System.Drawing.Size(180, 24);
            chkUsedCodesTab5.TabIndex = 7;
            chkUsedCodesTab5.Text = "Show Used Codes Only";
            c1ThemeController1.SetTheme(chkUsedCodesTab5, "(default)");
            chkUsedCodesTab5.UseVisualStyleBackColor = true;
            chkUsedCodesTab5.CheckedChanged += new EventHandler(chkUsedCodesTab5_CheckedChanged);
            
            chkOmitClassificationTab5.AutoSize = true;
            chkOmitClassificationTab5.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkOmitClassificationTab5.Location = new System.Drawing.Point(17, 165);
            chkOmitClassificationTab5.Name = "chkOmitClassificationTab5";
            chkOmitClassificationTab5.Size = new System.Drawing.Size(152, 24);
            chkOmitClassificationTab5.TabIndex = 6;
            chkOmitClassificationTab5.Text = "Omit Classification";
        }
    }
}
