/*
 * Sets the layout, theme and event handlers for the rest of the payables tab and for the
 * requisitions report tab's filter, dimension and date controls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using CYBELIO.BoldCode;
using CYBELIO.Trends.Common;
using C1.Win.C1Document;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Themes;
using C1.Win.FlexReport;
using Serilog;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Private Methods

        /// <summary>
        /// The dimension "To" boxes and labels start hidden, and the date pickers and most filter
        /// combos start disabled.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.txtDim3ToTab2.Size = new System.Drawing.Size(51, 27);
            this.txtDim3ToTab2.TabIndex = 58;
            this.txtDim3ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim3ToTab2, "(default)");
            this.txtDim3ToTab2.Visible = false;
            // 
            // txtDim2ToTab2
            // 
            this.txtDim2ToTab2.Location = new System.Drawing.Point(5, 91);
            this.txtDim2ToTab2.MaxLength = 2;
            this.txtDim2ToTab2.Name = "txtDim2ToTab2";
            this.txtDim2ToTab2.Size = new System.Drawing.Size(51, 27);
            this.txtDim2ToTab2.TabIndex = 56;
            this.txtDim2ToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim2ToTab2, "(default)");
            this.txtDim2ToTab2.Visible = false;
            // 
            // lblTo9Tab2
            // 
            this.lblTo9Tab2.AutoSize = true;
            this.lblTo9Tab2.Location = new System.Drawing.Point(401, 70);
            this.lblTo9Tab2.Name = "lblTo9Tab2";
            this.lblTo9Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo9Tab2.TabIndex = 45;
            this.lblTo9Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo9Tab2, "(default)");
            this.lblTo9Tab2.Visible = false;
            // 
            // lblTo8Tab2
            // 
            this.lblTo8Tab2.AutoSize = true;
            this.lblTo8Tab2.Location = new System.Drawing.Point(344, 70);
            this.lblTo8Tab2.Name = "lblTo8Tab2";
            this.lblTo8Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo8Tab2.TabIndex = 44;
            this.lblTo8Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo8Tab2, "(default)");
            this.lblTo8Tab2.Visible = false;
            // 
            // lblTo7Tab2
            // 
            this.lblTo7Tab2.AutoSize = true;
            this.lblTo7Tab2.Location = new System.Drawing.Point(287, 70);
            this.lblTo7Tab2.Name = "lblTo7Tab2";
            this.lblTo7Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo7Tab2.TabIndex = 43;
            this.lblTo7Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo7Tab2, "(default)");
            this.lblTo7Tab2.Visible = false;
            // 
            // lblTo6Tab2
            // 
            this.lblTo6Tab2.AutoSize = true;
            this.lblTo6Tab2.Location = new System.Drawing.Point(230, 70);
            this.lblTo6Tab2.Name = "lblTo6Tab2";
            this.lblTo6Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo6Tab2.TabIndex = 42;
            this.lblTo6Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo6Tab2, "(default)");
            this.lblTo6Tab2.Visible = false;
            // 
            // lblTo5Tab2
            // 
            this.lblTo5Tab2.AutoSize = true;
            this.lblTo5Tab2.Location = new System.Drawing.Point(174, 70);
            this.lblTo5Tab2.Name = "lblTo5Tab2";
            this.lblTo5Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo5Tab2.TabIndex = 41;
            this.lblTo5Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo5Tab2, "(default)");
            this.lblTo5Tab2.Visible = false;
            // 
            // lblTo4Tab2
            // 
            this.lblTo4Tab2.AutoSize = true;
            this.lblTo4Tab2.Location = new System.Drawing.Point(116, 70);
            this.lblTo4Tab2.Name = "lblTo4Tab2";
            this.lblTo4Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo4Tab2.TabIndex = 40;
            this.lblTo4Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo4Tab2, "(default)");
            this.lblTo4Tab2.Visible = false;
            // 
            // lblTo3Tab2
            // 
            this.lblTo3Tab2.AutoSize = true;
            this.lblTo3Tab2.Location = new System.Drawing.Point(59, 70);
            this.lblTo3Tab2.Name = "lblTo3Tab2";
            this.lblTo3Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo3Tab2.TabIndex = 39;
            this.lblTo3Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo3Tab2, "(default)");
            this.lblTo3Tab2.Visible = false;
            // 
            // lblTo2Tab2
            // 
            this.lblTo2Tab2.AutoSize = true;
            this.lblTo2Tab2.Location = new System.Drawing.Point(1, 70);
            this.lblTo2Tab2.Name = "lblTo2Tab2";
            this.lblTo2Tab2.Size = new System.Drawing.Size(28, 20);
            this.lblTo2Tab2.TabIndex = 38;
            this.lblTo2Tab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo2Tab2, "(default)");
            this.lblTo2Tab2.Visible = false;
            // 
            // cboToPercTab2
            // 
            this.cboToPercTab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToPercTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboToPercTab2.FormattingEnabled = true;
            this.cboToPercTab2.Location = new System.Drawing.Point(352, 225);
            this.cboToPercTab2.Name = "cboToPercTab2";
            this.cboToPercTab2.Size = new System.Drawing.Size(65, 28);
            this.cboToPercTab2.TabIndex = 46;
            this.c1ThemeController1.SetTheme(this.cboToPercTab2, "(default)");
            this.cboToPercTab2.Visible = false;
            // 
            // lblUsePercentTab2
            // 
            this.lblUsePercentTab2.AutoSize = true;
            this.lblUsePercentTab2.Location = new System.Drawing.Point(305, 225);
            this.lblUsePercentTab2.Name = "lblUsePercentTab2";
            this.lblUsePercentTab2.Size = new System.Drawing.Size(25, 20);
            this.lblUsePercentTab2.TabIndex = 45;
            this.lblUsePercentTab2.Text = "To";
            this.c1ThemeController1.SetTheme(this.lblUsePercentTab2, "(default)");
            this.lblUsePercentTab2.Visible = false;
            // 
            // cboFromPercTab2
            // 
            this.cboFromPercTab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromPercTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFromPercTab2.FormattingEnabled = true;
            this.cboFromPercTab2.Location = new System.Drawing.Point(228, 225);
            this.cboFromPercTab2.Name = "cboFromPercTab2";
            this.cboFromPercTab2.Size = new System.Drawing.Size(65, 28);
            this.cboFromPercTab2.TabIndex = 44;
            this.c1ThemeController1.SetTheme(this.cboFromPercTab2, "(default)");
            this.cboFromPercTab2.Visible = false;
            // 
            // chkUsePercentTab2
            // 
            this.chkUsePercentTab2.AutoSize = true;
            this.chkUsePercentTab2.Location = new System.Drawing.Point(64, 229);
            this.chkUsePercentTab2.Name = "chkUsePercentTab2";
            this.chkUsePercentTab2.Size = new System.Drawing.Size(128, 24);
            this.chkUsePercentTab2.TabIndex = 43;
            this.chkUsePercentTab2.Text = "Percent Unpaid";
            this.c1ThemeController1.SetTheme(this.chkUsePercentTab2, "(default)");
            this.chkUsePercentTab2.UseVisualStyleBackColor = true;
            this.chkUsePercentTab2.CheckedChanged += new System.EventHandler(this.chkUsePercentTab2_CheckedChanged);
            // 
            // gbOtherOptionsTab2
            // 
            this.gbOtherOptionsTab2.Controls.Add(this.cbRepByObjectTab2);
            this.gbOtherOptionsTab2.Controls.Add(this.cbShipToAttentionTab2);
            this.gbOtherOptionsTab2.Controls.Add(this.cbByProgramTab2);
            this.gbOtherOptionsTab2.Controls.Add(this.cbRepByProjectTab2);
            this.gbOtherOptionsTab2.Controls.Add(this.rbAccountCodesTab2);
            this.gbOtherOptionsTab2.Controls.Add(this.rbDescriptionTab2);
            this.gbOtherOptionsTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOtherOptionsTab2.Location = new System.Drawing.Point(510, 218);
            this.gbOtherOptionsTab2.Name = "gbOtherOptionsTab2";
            this.gbOtherOptionsTab2.Size = new System.Drawing.Size(240, 207);
            this.gbOtherOptionsTab2.TabIndex = 42;
            this.gbOtherOptionsTab2.TabStop = false;
            this.gbOtherOptionsTab2.Text = "Other Reporting options";
            this.c1ThemeController1.SetTheme(this.gbOtherOptionsTab2, "(default)");
            // 
            // cbRepByObjectTab2
            // 
            this.cbRepByObjectTab2.AutoSize = true;
            this.cbRepByObjectTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRepByObjectTab2.Location = new System.Drawing.Point(28, 116);
            this.cbRepByObjectTab2.Name = "cbRepByObjectTab2";
            this.cbRepByObjectTab2.Size = new System.Drawing.Size(125, 24);
            this.cbRepByObjectTab2.TabIndex = 49;
            this.cbRepByObjectTab2.Text = "Print By Object";
            this.c1ThemeController1.SetTheme(this.cbRepByObjectTab2, "(default)");
            this.cbRepByObjectTab2.UseVisualStyleBackColor = true;
            this.cbRepByObjectTab2.CheckedChanged += new System.EventHandler(this.cbRepByObjectTab2_CheckedChanged);
            // 
            // cbShipToAttentionTab2
            // 
            this.cbShipToAttentionTab2.AutoSize = true;
            this.cbShipToAttentionTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShipToAttentionTab2.Location = new System.Drawing.Point(28, 176);
            this.cbShipToAttentionTab2.Name = "cbShipToAttentionTab2";
            this.cbShipToAttentionTab2.Size = new System.Drawing.Size(181, 24);
            this.cbShipToAttentionTab2.TabIndex = 47;
            this.cbShipToAttentionTab2.Text = "Print Shipping ATTN To";
            this.c1ThemeController1.SetTheme(this.cbShipToAttentionTab2, "(default)");
            this.cbShipToAttentionTab2.UseVisualStyleBackColor = true;
            this.cbShipToAttentionTab2.CheckedChanged += new System.EventHandler(this.cbShipToAttentionTab2_CheckedChanged);
            // 
            // cbByProgramTab2
            // 
            this.cbByProgramTab2.AutoSize = true;
            this.cbByProgramTab2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbByProgramTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbByProgramTab2.Location = new System.Drawing.Point(28, 145);
            this.cbByProgramTab2.Name = "cbByProgramTab2";
            this.cbByProgramTab2.Size = new System.Drawing.Size(138, 24);
            this.cbByProgramTab2.TabIndex = 48;
            this.cbByProgramTab2.Text = "Print By Program";
            this.c1ThemeController1.SetTheme(this.cbByProgramTab2, "(default)");
            this.cbByProgramTab2.UseVisualStyleBackColor = true;
            this.cbByProgramTab2.CheckedChanged += new System.EventHandler(this.cbByProgramTab2_CheckedChanged);
            // 
            // cbRepByProjectTab2
            // 
            this.cbRepByProjectTab2.AutoSize = true;
            this.cbRepByProjectTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRepByProjectTab2.Location = new System.Drawing.Point(28, 90);
            this.cbRepByProjectTab2.Name = "cbRepByProjectTab2";
            this.cbRepByProjectTab2.Size = new System.Drawing.Size(127, 24);
            this.cbRepByProjectTab2.TabIndex = 47;
            this.cbRepByProjectTab2.Text = "Print By Project";
            this.c1ThemeController1.SetTheme(this.cbRepByProjectTab2, "(default)");
            this.cbRepByProjectTab2.UseVisualStyleBackColor = true;
            this.cbRepByProjectTab2.CheckedChanged += new System.EventHandler(this.cbRepByProjectTab2_CheckedChanged);
            // 
            // rbAccountCodesTab2
            // 
            this.rbAccountCodesTab2.AutoSize = true;
            this.rbAccountCodesTab2.Checked = true;
            this.rbAccountCodesTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAccountCodesTab2.Location = new System.Drawing.Point(28, 32);
            this.rbAccountCodesTab2.Name = "rbAccountCodesTab2";
            this.rbAccountCodesTab2.Size = new System.Drawing.Size(160, 24);
            this.rbAccountCodesTab2.TabIndex = 46;
            this.rbAccountCodesTab2.TabStop = true;
            this.rbAccountCodesTab2.Text = "Print Account Codes";
            this.c1ThemeController1.SetTheme(this.rbAccountCodesTab2, "(default)");
            this.rbAccountCodesTab2.UseVisualStyleBackColor = true;
            // 
            // rbDescriptionTab2
            // 
            this.rbDescriptionTab2.AutoSize = true;
            this.rbDescriptionTab2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDescriptionTab2.Location = new System.Drawing.Point(28, 63);
            this.rbDescriptionTab2.Name = "rbDescriptionTab2";
            this.rbDescriptionTab2.Size = new System.Drawing.Size(160, 24);
            this.rbDescriptionTab2.TabIndex = 45;
            this.rbDescriptionTab2.Text = "Print PO Description";
            this.c1ThemeController1.SetTheme(this.rbDescriptionTab2, "(default)");
            this.rbDescriptionTab2.UseVisualStyleBackColor = true;
            // 
            // cbPrintAllTab2
            // 
            this.cbPrintAllTab2.AutoSize = true;
            this.cbPrintAllTab2.Location = new System.Drawing.Point(66, 147);
            this.cbPrintAllTab2.Name = "cbPrintAllTab2";
            this.cbPrintAllTab2.Size = new System.Drawing.Size(321, 24);
            this.cbPrintAllTab2.TabIndex = 40;
            this.cbPrintAllTab2.Text = "Print All Purchase Orders(0 Unpaid included)";
            this.c1ThemeController1.SetTheme(this.cbPrintAllTab2, "(default)");
            this.cbPrintAllTab2.UseVisualStyleBackColor = true;
            this.cbPrintAllTab2.CheckedChanged += new System.EventHandler(this.cbPrintAllTab2_CheckedChanged);
            // 
            // cbNonBlanketsOnlyTab2
            // 
            this.cbNonBlanketsOnlyTab2.AutoSize = true;
            this.cbNonBlanketsOnlyTab2.Enabled = false;
            this.cbNonBlanketsOnlyTab2.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNonBlanketsOnlyTab2.Location = new System.Drawing.Point(301, 86);
            this.cbNonBlanketsOnlyTab2.Name = "cbNonBlanketsOnlyTab2";
            this.cbNonBlanketsOnlyTab2.Size = new System.Drawing.Size(146, 25);
            this.cbNonBlanketsOnlyTab2.TabIndex = 37;
            this.cbNonBlanketsOnlyTab2.Text = "Non Blankets only";
            this.c1ThemeController1.SetTheme(this.cbNonBlanketsOnlyTab2, "(default)");
            this.cbNonBlanketsOnlyTab2.UseVisualStyleBackColor = true;
            this.cbNonBlanketsOnlyTab2.CheckedChanged += new System.EventHandler(this.cbNonBlanketsOnlyTab2_CheckedChanged);
            // 
            // cbOnlyNegativesTab2
            // 
            this.cbOnlyNegativesTab2.AutoSize = true;
            this.cbOnlyNegativesTab2.Location = new System.Drawing.Point(66, 116);
            this.cbOnlyNegativesTab2.Name = "cbOnlyNegativesTab2";
            this.cbOnlyNegativesTab2.Size = new System.Drawing.Size(162, 24);
            this.cbOnlyNegativesTab2.TabIndex = 32;
            this.cbOnlyNegativesTab2.Text = "Print Only Negatives";
            this.c1ThemeController1.SetTheme(this.cbOnlyNegativesTab2, "(default)");
            this.cbOnlyNegativesTab2.UseVisualStyleBackColor = true;
            this.cbOnlyNegativesTab2.CheckedChanged += new System.EventHandler(this.cbOnlyNegativesTab2_CheckedChanged);
            // 
            // btnTreasuryUnpaidExportTab2
            // 
            this.btnTreasuryUnpaidExportTab2.Location = new System.Drawing.Point(510, 179);
            this.btnTreasuryUnpaidExportTab2.Name = "btnTreasuryUnpaidExportTab2";
            this.btnTreasuryUnpaidExportTab2.Size = new System.Drawing.Size(240, 33);
            this.btnTreasuryUnpaidExportTab2.TabIndex = 31;
            this.btnTreasuryUnpaidExportTab2.Text = "Send AP Export";
            this.c1ThemeController1.SetTheme(this.btnTreasuryUnpaidExportTab2, "(default)");
            this.btnTreasuryUnpaidExportTab2.UseVisualStyleBackColor = true;
            this.btnTreasuryUnpaidExportTab2.Click += new System.EventHandler(this.btnTreasuryUnpaidExportTab2_Click);
            // 
            // cbExpenseColumnTab2
            // 
            this.cbExpenseColumnTab2.AutoSize = true;
            this.cbExpenseColumnTab2.Location = new System.Drawing.Point(181, 24);
            this.cbExpenseColumnTab2.Name = "cbExpenseColumnTab2";
            this.cbExpenseColumnTab2.Size = new System.Drawing.Size(261, 24);
            this.cbExpenseColumnTab2.TabIndex = 29;
            this.cbExpenseColumnTab2.Text = "Change Unpaid to Expense Column";
            this.c1ThemeController1.SetTheme(this.cbExpenseColumnTab2, "(default)");
            this.cbExpenseColumnTab2.UseVisualStyleBackColor = true;
            // 
            // pnlDateSelectionTab2
            // 
            this.pnlDateSelectionTab2.Controls.Add(this.dtpFromTab2);
            this.pnlDateSelectionTab2.Controls.Add(this.dtpToTab2);
            this.pnlDateSelectionTab2.Controls.Add(this.cbDateSelectionTab2);
            this.pnlDateSelectionTab2.Controls.Add(this.lblDateSelectToInfoTab2);
            this.pnlDateSelectionTab2.Controls.Add(this.lblDateSelectFromInfoTab2);
            this.pnlDateSelectionTab2.Controls.Add(this.lblDateSelectInfoTab2);
            this.pnlDateSelectionTab2.Location = new System.Drawing.Point(538, 29);
            this.pnlDateSelectionTab2.Name = "pnlDateSelectionTab2";
            this.pnlDateSelectionTab2.Size = new System.Drawing.Size(212, 144);
            this.pnlDateSelectionTab2.TabIndex = 28;
            this.c1ThemeController1.SetTheme(this.pnlDateSelectionTab2, "(default)");
            // 
            // dtpFromTab2
            // 
            this.dtpFromTab2.AcceptsTab = true;
            this.dtpFromTab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpFromTab2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpFromTab2.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpFromTab2.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            this.dtpFromTab2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFromTab2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.AmbientFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)));
            this.dtpFromTab2.Enabled = false;
            this.dtpFromTab2.ExitOnLastChar = true;
            this.dtpFromTab2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFromTab2.GapHeight = 0;
            this.dtpFromTab2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpFromTab2.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dtpFromTab2.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.Select;
            this.dtpFromTab2.Location = new System.Drawing.Point(7, 51);
            this.dtpFromTab2.LoopPosition = false;
            this.dtpFromTab2.MaskInfo.AutoTabWhenFilled = true;
            this.dtpFromTab2.Name = "dtpFromTab2";
            this.dtpFromTab2.Size = new System.Drawing.Size(202, 25);
            this.dtpFromTab2.TabIndex = 32;
            this.dtpFromTab2.Tag = null;
            this.dtpFromTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpFromTab2, "(default)");
            this.dtpFromTab2.Value = new System.DateTime(((long)(0)));
            this.dtpFromTab2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            // 
            // dtpToTab2
            // 
            this.dtpToTab2.AcceptsTab = true;
            this.dtpToTab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpToTab2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpToTab2.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpToTab2.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            this.dtpToTab2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpToTab2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.AmbientFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)));
            this.dtpToTab2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpToTab2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.AmbientFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)));
            this.dtpToTab2.Enabled = false;
            this.dtpToTab2.ExitOnLastChar = true;
            this.dtpToTab2.GapHeight = 0;
            this.dtpToTab2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpToTab2.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dtpToTab2.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.Select;
            this.dtpToTab2.Location = new System.Drawing.Point(9, 107);
            this.dtpToTab2.LoopPosition = false;
            this.dtpToTab2.MaskInfo.AutoTabWhenFilled = true;
            this.dtpToTab2.Name = "dtpToTab2";
            this.dtpToTab2.Size = new System.Drawing.Size(203, 25);
            this.dtpToTab2.TabIndex = 31;
            this.dtpToTab2.Tag = null;
            this.dtpToTab2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpToTab2, "(default)");
            this.dtpToTab2.Value = new System.DateTime(((long)(0)));
            this.dtpToTab2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            // 
            // cbDateSelectionTab2
            // 
            this.cbDateSelectionTab2.AutoSize = true;
            this.cbDateSelectionTab2.Location = new System.Drawing.Point(157, 9);
            this.cbDateSelectionTab2.Name = "cbDateSelectionTab2";
            this.cbDateSelectionTab2.Size = new System.Drawing.Size(15, 14);
            this.cbDateSelectionTab2.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.cbDateSelectionTab2, "(default)");
            this.cbDateSelectionTab2.UseVisualStyleBackColor = true;
            this.cbDateSelectionTab2.CheckedChanged += new System.EventHandler(this.cbDateSelectionTab2_CheckedChanged);
            // 
            // lblDateSelectToInfoTab2
            // 
            this.lblDateSelectToInfoTab2.AutoSize = true;
            this.lblDateSelectToInfoTab2.Location = new System.Drawing.Point(3, 83);
            this.lblDateSelectToInfoTab2.Name = "lblDateSelectToInfoTab2";
            this.lblDateSelectToInfoTab2.Size = new System.Drawing.Size(28, 20);
            this.lblDateSelectToInfoTab2.TabIndex = 5;
            this.lblDateSelectToInfoTab2.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblDateSelectToInfoTab2, "(default)");
            // 
            // lblDateSelectFromInfoTab2
            // 
            this.lblDateSelectFromInfoTab2.AutoSize = true;
            this.lblDateSelectFromInfoTab2.Location = new System.Drawing.Point(5, 27);
            this.lblDateSelectFromInfoTab2.Name = "lblDateSelectFromInfoTab2";
            this.lblDateSelectFromInfoTab2.Size = new System.Drawing.Size(46, 20);
            this.lblDateSelectFromInfoTab2.TabIndex = 4;
            this.lblDateSelectFromInfoTab2.Text = "From:";
            this.c1ThemeController1.SetTheme(this.lblDateSelectFromInfoTab2, "(default)");
            // 
            // lblDateSelectInfoTab2
            // 
            this.lblDateSelectInfoTab2.AutoSize = true;
            this.lblDateSelectInfoTab2.Location = new System.Drawing.Point(5, 4);
            this.lblDateSelectInfoTab2.Name = "lblDateSelectInfoTab2";
            this.lblDateSelectInfoTab2.Size = new System.Drawing.Size(141, 20);
            this.lblDateSelectInfoTab2.TabIndex = 0;
            this.lblDateSelectInfoTab2.Text = "Use Date Selection?";
            this.c1ThemeController1.SetTheme(this.lblDateSelectInfoTab2, "(default)");
            // 
            // cboSelectedTypesTab2
            // 
            this.cboSelectedTypesTab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectedTypesTab2.Enabled = false;
            this.cboSelectedTypesTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSelectedTypesTab2.FormattingEnabled = true;
            this.cboSelectedTypesTab2.Items.AddRange(new object[] {
            "Accounts Payable",
            "Payroll"});
            this.cboSelectedTypesTab2.Location = new System.Drawing.Point(181, 57);
            this.cboSelectedTypesTab2.Name = "cboSelectedTypesTab2";
            this.cboSelectedTypesTab2.Size = new System.Drawing.Size(236, 28);
            this.cboSelectedTypesTab2.TabIndex = 15;
            this.c1ThemeController1.SetTheme(this.cboSelectedTypesTab2, "(default)");
            // 
            // cboOrderByTab2
            // 
            this.cboOrderByTab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderByTab2.Enabled = false;
            this.cboOrderByTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboOrderByTab2.FormattingEnabled = true;
            this.cboOrderByTab2.Items.AddRange(new object[] {
            "Vendor Name",
            "PO Date",
            "Unpaid Value"});
            this.cboOrderByTab2.Location = new System.Drawing.Point(228, 179);
            this.cboOrderByTab2.Name = "cboOrderByTab2";
            this.cboOrderByTab2.Size = new System.Drawing.Size(189, 28);
            this.cboOrderByTab2.TabIndex = 7;
            this.c1ThemeController1.SetTheme(this.cboOrderByTab2, "(default)");
            // 
            // cbOrderByTab2
            // 
            this.cbOrderByTab2.AutoSize = true;
            this.cbOrderByTab2.Location = new System.Drawing.Point(66, 179);
            this.cbOrderByTab2.Name = "cbOrderByTab2";
            this.cbOrderByTab2.Size = new System.Drawing.Size(136, 24);
            this.cbOrderByTab2.TabIndex = 6;
            this.cbOrderByTab2.Text = "Order Results By";
            this.c1ThemeController1.SetTheme(this.cbOrderByTab2, "(default)");
            this.cbOrderByTab2.UseVisualStyleBackColor = true;
            this.cbOrderByTab2.CheckedChanged += new System.EventHandler(this.cbOrderByTab2_CheckedChanged);
            // 
            // cbBlanketsOnlyTab2
            // 
            this.cbBlanketsOnlyTab2.AutoSize = true;
            this.cbBlanketsOnlyTab2.Enabled = false;
            this.cbBlanketsOnlyTab2.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBlanketsOnlyTab2.Location = new System.Drawing.Point(181, 86);
            this.cbBlanketsOnlyTab2.Name = "cbBlanketsOnlyTab2";
            this.cbBlanketsOnlyTab2.Size = new System.Drawing.Size(114, 25);
            this.cbBlanketsOnlyTab2.TabIndex = 2;
            this.cbBlanketsOnlyTab2.Text = "Blankets only";
            this.c1ThemeController1.SetTheme(this.cbBlanketsOnlyTab2, "(default)");
            this.cbBlanketsOnlyTab2.UseVisualStyleBackColor = true;
            this.cbBlanketsOnlyTab2.CheckedChanged += new System.EventHandler(this.cbBlanketsOnlyTab2_CheckedChanged);
            // 
            // rbSelectedTypesTab2
            // 
            this.rbSelectedTypesTab2.AutoSize = true;
            this.rbSelectedTypesTab2.Location = new System.Drawing.Point(30, 55);
            this.rbSelectedTypesTab2.Name = "rbSelectedTypesTab2";
            this.rbSelectedTypesTab2.Size = new System.Drawing.Size(125, 24);
            this.rbSelectedTypesTab2.TabIndex = 1;
            this.rbSelectedTypesTab2.Text = "Selected Types";
            this.c1ThemeController1.SetTheme(this.rbSelectedTypesTab2, "(default)");
            this.rbSelectedTypesTab2.UseVisualStyleBackColor = true;
            this.rbSelectedTypesTab2.CheckedChanged += new System.EventHandler(this.rbSelectedTypesTab2_CheckedChanged);
            // 
            // rbAllPOTypesTab2
            // 
            this.rbAllPOTypesTab2.AutoSize = true;
            this.rbAllPOTypesTab2.Checked = true;
            this.rbAllPOTypesTab2.Location = new System.Drawing.Point(30, 24);
            this.rbAllPOTypesTab2.Name = "rbAllPOTypesTab2";
            this.rbAllPOTypesTab2.Size = new System.Drawing.Size(86, 24);
            this.rbAllPOTypesTab2.TabIndex = 0;
            this.rbAllPOTypesTab2.TabStop = true;
            this.rbAllPOTypesTab2.Text = "All Types";
            this.c1ThemeController1.SetTheme(this.rbAllPOTypesTab2, "(default)");
            this.rbAllPOTypesTab2.UseVisualStyleBackColor = true;

            
            // tabReqReport
            // 
            this.tabReqReport.Controls.Add(this.pnlReqRep);
            this.tabReqReport.Location = new System.Drawing.Point(4, 22);
            this.tabReqReport.Name = "tabReqReport";
            this.tabReqReport.Padding = new System.Windows.Forms.Padding(3);
            this.tabReqReport.Size = new System.Drawing.Size(967, 611);
            this.tabReqReport.TabIndex = 11;
            this.tabReqReport.Text = "RequisitionsReport";
            this.c1ThemeController1.SetTheme(this.tabReqReport, "(default)");
            // 
            // pnlReqRep
            // 
            this.pnlReqRep.Controls.Add(this.gpReqRep);
            this.pnlReqRep.Location = new System.Drawing.Point(5, 2);
            this.pnlReqRep.Name = "pnlReqRep";
            this.pnlReqRep.Size = new System.Drawing.Size(801, 586);
            this.pnlReqRep.TabIndex = 19;
            this.c1ThemeController1.SetTheme(this.pnlReqRep, "(default)");
            // 
            // gpReqRep
            // 
            this.gpReqRep.Controls.Add(this.pnlDimRangeTab3);
            this.gpReqRep.Controls.Add(this.cboStatusFilterReqRep);
            this.gpReqRep.Controls.Add(this.chkStatusFilterReqRep);
            this.gpReqRep.Controls.Add(this.cboReqReviewersReqRep);
            this.gpReqRep.Controls.Add(this.rbSelectedReviewer);
            this.gpReqRep.Controls.Add(this.chkDetailedReqRep);
            this.gpReqRep.Controls.Add(this.cboReqApproversReqRep);
            this.gpReqRep.Controls.Add(this.rbSelectedApproverReq);
            this.gpReqRep.Controls.Add(this.cboReqUsers);
            this.gpReqRep.Controls.Add(this.rbSelectedUserReq);
            this.gpReqRep.Controls.Add(this.rbAllUsersReq);
            this.gpReqRep.Controls.Add(this.chkNonBlanketsOnlyReq);
            this.gpReqRep.Controls.Add(this.pnlDateReqRep);
            this.gpReqRep.Controls.Add(this.cboOrderResultsReqRep);
            this.gpReqRep.Controls.Add(this.chkOrderResultsReqRep);
            this.gpReqRep.Controls.Add(this.chkBlanketsOnlyReq);
            this.gpReqRep.Location = new System.Drawing.Point(47, 17);
            this.gpReqRep.Name = "gpReqRep";
            this.gpReqRep.Size = new System.Drawing.Size(712, 554);
            this.gpReqRep.TabIndex = 17;
            this.gpReqRep.TabStop = false;
            this.c1ThemeController1.SetTheme(this.gpReqRep, "(default)");

            #region Dimension filter for Requistions report.
            // pnlDimRangeTab3
            // 
            this.pnlDimRangeTab3.Controls.Add(this.dim1Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim9Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim8Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim7Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim6Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim5Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim4Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim3Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.dim2Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim9ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim8ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim7ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim6ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim5ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim4ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim3ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.txtDim2ToTab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo9Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo8Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo7Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo6Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo5Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo4Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo3Tab3);
            this.pnlDimRangeTab3.Controls.Add(this.lblTo2Tab3);
            this.pnlDimRangeTab3.Location = new System.Drawing.Point(33, 355);
            this.pnlDimRangeTab3.Name = "pnlDimRangeTab3";
            this.pnlDimRangeTab3.Size = new System.Drawing.Size(465, 128);
            this.pnlDimRangeTab3.TabIndex = 50;
            this.c1ThemeController1.SetTheme(this.pnlDimRangeTab3, "(default)");
            // 
            // dim1Tab3
            // 
            this.dim1Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim1Tab3.Location = new System.Drawing.Point(465, 65);
            this.dim1Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim1Tab3.MaxLength = 2;
            this.dim1Tab3.Name = "dim1Tab3";
            this.dim1Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim1Tab3.TabIndex = 71;
            this.c1ThemeController1.SetTheme(this.dim1Tab3, "(default)");
            // 
            // dim9Tab3
            // 
            this.dim9Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim9Tab3.Location = new System.Drawing.Point(405, 6);
            this.dim9Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim9Tab3.MaxLength = 3;
            this.dim9Tab3.Name = "dim9Tab3";
            this.dim9Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim9Tab3.TabIndex = 69;
            this.c1ThemeController1.SetTheme(this.dim9Tab3, "(default)");
            // 
            // dim8Tab3
            // 
            this.dim8Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim8Tab3.Location = new System.Drawing.Point(348, 6);
            this.dim8Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim8Tab3.MaxLength = 3;
            this.dim8Tab3.Name = "dim8Tab3";
            this.dim8Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim8Tab3.TabIndex = 67;
            this.c1ThemeController1.SetTheme(this.dim8Tab3, "(default)");
            // 
            // dim7Tab3
            // 
            this.dim7Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim7Tab3.Location = new System.Drawing.Point(291, 6);
            this.dim7Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim7Tab3.MaxLength = 4;
            this.dim7Tab3.Name = "dim7Tab3";
            this.dim7Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim7Tab3.TabIndex = 65;
            this.c1ThemeController1.SetTheme(this.dim7Tab3, "(default)");
            // 
            // dim6Tab3
            // 
            this.dim6Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim6Tab3.Location = new System.Drawing.Point(234, 6);
            this.dim6Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim6Tab3.MaxLength = 3;
            this.dim6Tab3.Name = "dim6Tab3";
            this.dim6Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim6Tab3.TabIndex = 63;
            this.c1ThemeController1.SetTheme(this.dim6Tab3, "(default)");
            // 
            // dim5Tab3
            // 
            this.dim5Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim5Tab3.Location = new System.Drawing.Point(178, 6);
            this.dim5Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim5Tab3.MaxLength = 3;
            this.dim5Tab3.Name = "dim5Tab3";
            this.dim5Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim5Tab3.TabIndex = 61;
            this.c1ThemeController1.SetTheme(this.dim5Tab3, "(default)");
            // 
            // dim4Tab3
            // 
            this.dim4Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim4Tab3.Location = new System.Drawing.Point(120, 6);
            this.dim4Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim4Tab3.MaxLength = 4;
            this.dim4Tab3.Name = "dim4Tab3";
            this.dim4Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim4Tab3.TabIndex = 59;
            this.c1ThemeController1.SetTheme(this.dim4Tab3, "(default)");
            // 
            // dim3Tab3
            // 
            this.dim3Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim3Tab3.Location = new System.Drawing.Point(63, 6);
            this.dim3Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim3Tab3.MaxLength = 3;
            this.dim3Tab3.Name = "dim3Tab3";
            this.dim3Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim3Tab3.TabIndex = 57;
            this.c1ThemeController1.SetTheme(this.dim3Tab3, "(default)");
            // 
            // dim2Tab3
            // 
            this.dim2Tab3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim2Tab3.Location = new System.Drawing.Point(5, 6);
            this.dim2Tab3.Margin = new System.Windows.Forms.Padding(0);
            this.dim2Tab3.MaxLength = 2;
            this.dim2Tab3.Name = "dim2Tab3";
            this.dim2Tab3.Size = new System.Drawing.Size(50, 60);
            this.dim2Tab3.TabIndex = 55;
            this.c1ThemeController1.SetTheme(this.dim2Tab3, "(default)");
            // 
            // txtDim9ToTab3
            // 
            this.txtDim9ToTab3.Location = new System.Drawing.Point(405, 91);
            this.txtDim9ToTab3.MaxLength = 3;
            this.txtDim9ToTab3.Name = "txtDim9ToTab3";
            this.txtDim9ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim9ToTab3.TabIndex = 70;
            this.txtDim9ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim9ToTab3, "(default)");
            this.txtDim9ToTab3.Visible = false;
            // 
            // txtDim8ToTab3
            // 
            this.txtDim8ToTab3.Location = new System.Drawing.Point(348, 91);
            this.txtDim8ToTab3.MaxLength = 3;
            this.txtDim8ToTab3.Name = "txtDim8ToTab3";
            this.txtDim8ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim8ToTab3.TabIndex = 68;
            this.txtDim8ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim8ToTab3, "(default)");
            this.txtDim8ToTab3.Visible = false;
            // 
            // txtDim7ToTab3
            // 
            this.txtDim7ToTab3.Location = new System.Drawing.Point(291, 91);
            this.txtDim7ToTab3.MaxLength = 4;
            this.txtDim7ToTab3.Name = "txtDim7ToTab3";
            this.txtDim7ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim7ToTab3.TabIndex = 66;
            this.txtDim7ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim7ToTab3, "(default)");
            this.txtDim7ToTab3.Visible = false;
            // 
            // txtDim6ToTab3
            // 
            this.txtDim6ToTab3.Location = new System.Drawing.Point(234, 91);
            this.txtDim6ToTab3.MaxLength = 3;
            this.txtDim6ToTab3.Name = "txtDim6ToTab3";
            this.txtDim6ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim6ToTab3.TabIndex = 64;
            this.txtDim6ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim6ToTab3, "(default)");
            this.txtDim6ToTab3.Visible = false;
            // 
            // txtDim5ToTab3
            // 
            this.txtDim5ToTab3.Location = new System.Drawing.Point(177, 91);
            this.txtDim5ToTab3.MaxLength = 3;
            this.txtDim5ToTab3.Name = "txtDim5ToTab3";
            this.txtDim5ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim5ToTab3.TabIndex = 62;
            this.txtDim5ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim5ToTab3, "(default)");
            this.txtDim5ToTab3.Visible = false;
            // 
            // txtDim4ToTab3
            // 
            this.txtDim4ToTab3.Location = new System.Drawing.Point(120, 91);
            this.txtDim4ToTab3.MaxLength = 4;
            this.txtDim4ToTab3.Name = "txtDim4ToTab3";
            this.txtDim4ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim4ToTab3.TabIndex = 60;
            this.txtDim4ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim4ToTab3, "(default)");
            this.txtDim4ToTab3.Visible = false;
            // 
            // txtDim3ToTab3
            // 
            this.txtDim3ToTab3.Location = new System.Drawing.Point(63, 91);
            this.txtDim3ToTab3.MaxLength = 3;
            this.txtDim3ToTab3.Name = "txtDim3ToTab3";
            this.txtDim3ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim3ToTab3.TabIndex = 58;
            this.txtDim3ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim3ToTab3, "(default)");
            this.txtDim3ToTab3.Visible = false;
            // 
            // txtDim2ToTab3
            // 
            this.txtDim2ToTab3.Location = new System.Drawing.Point(5, 91);
            this.txtDim2ToTab3.MaxLength = 2;
            this.txtDim2ToTab3.Name = "txtDim2ToTab3";
            this.txtDim2ToTab3.Size = new System.Drawing.Size(51, 27);
            this.txtDim2ToTab3.TabIndex = 56;
            this.txtDim2ToTab3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtDim2ToTab3, "(default)");
            this.txtDim2ToTab3.Visible = false;
            // 
            // lblTo9Tab3
            // 
            this.lblTo9Tab3.AutoSize = true;
            this.lblTo9Tab3.Location = new System.Drawing.Point(401, 70);
            this.lblTo9Tab3.Name = "lblTo9Tab3";
            this.lblTo9Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo9Tab3.TabIndex = 45;
            this.lblTo9Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo9Tab3, "(default)");
            this.lblTo9Tab3.Visible = false;
            // 
            // lblTo8Tab3
            // 
            this.lblTo8Tab3.AutoSize = true;
            this.lblTo8Tab3.Location = new System.Drawing.Point(344, 70);
            this.lblTo8Tab3.Name = "lblTo8Tab3";
            this.lblTo8Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo8Tab3.TabIndex = 44;
            this.lblTo8Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo8Tab3, "(default)");
            this.lblTo8Tab3.Visible = false;
            // 
            // lblTo7Tab3
            // 
            this.lblTo7Tab3.AutoSize = true;
            this.lblTo7Tab3.Location = new System.Drawing.Point(287, 70);
            this.lblTo7Tab3.Name = "lblTo7Tab3";
            this.lblTo7Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo7Tab3.TabIndex = 43;
            this.lblTo7Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo7Tab3, "(default)");
            this.lblTo7Tab3.Visible = false;
            // 
            // lblTo6Tab3
            // 
            this.lblTo6Tab3.AutoSize = true;
            this.lblTo6Tab3.Location = new System.Drawing.Point(230, 70);
            this.lblTo6Tab3.Name = "lblTo6Tab3";
            this.lblTo6Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo6Tab3.TabIndex = 42;
            this.lblTo6Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo6Tab3, "(default)");
            this.lblTo6Tab3.Visible = false;
            // 
            // lblTo5Tab3
            // 
            this.lblTo5Tab3.AutoSize = true;
            this.lblTo5Tab3.Location = new System.Drawing.Point(174, 70);
            this.lblTo5Tab3.Name = "lblTo5Tab3";
            this.lblTo5Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo5Tab3.TabIndex = 41;
            this.lblTo5Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo5Tab3, "(default)");
            this.lblTo5Tab3.Visible = false;
            // 
            // lblTo4Tab3
            // 
            this.lblTo4Tab3.AutoSize = true;
            this.lblTo4Tab3.Location = new System.Drawing.Point(116, 70);
            this.lblTo4Tab3.Name = "lblTo4Tab3";
            this.lblTo4Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo4Tab3.TabIndex = 40;
            this.lblTo4Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo4Tab3, "(default)");
            this.lblTo4Tab3.Visible = false;
            // 
            // lblTo3Tab3
            // 
            this.lblTo3Tab3.AutoSize = true;
            this.lblTo3Tab3.Location = new System.Drawing.Point(59, 70);
            this.lblTo3Tab3.Name = "lblTo3Tab3";
            this.lblTo3Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo3Tab3.TabIndex = 39;
            this.lblTo3Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo3Tab3, "(default)");
            this.lblTo3Tab3.Visible = false;
            // 
            // lblTo2Tab3
            // 
            this.lblTo2Tab3.AutoSize = true;
            this.lblTo2Tab3.Location = new System.Drawing.Point(1, 70);
            this.lblTo2Tab3.Name = "lblTo2Tab3";
            this.lblTo2Tab3.Size = new System.Drawing.Size(28, 20);
            this.lblTo2Tab3.TabIndex = 38;
            this.lblTo2Tab3.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblTo2Tab3, "(default)");
            this.lblTo2Tab3.Visible = false;
            #endregion

            #region Combobox and labels in Requisition report tab.
            // 
            // cboStatusFilterReqRep
            // 
            this.cboStatusFilterReqRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusFilterReqRep.Enabled = false;
            this.cboStatusFilterReqRep.FormattingEnabled = true;
            this.cboStatusFilterReqRep.Items.AddRange(new object[] {
            "Converted",
            "Hold",
            "Open"});
            this.cboStatusFilterReqRep.Location = new System.Drawing.Point(197, 269);
            this.cboStatusFilterReqRep.Name = "cboStatusFilterReqRep";
            this.cboStatusFilterReqRep.Size = new System.Drawing.Size(144, 28);
            this.cboStatusFilterReqRep.TabIndex = 47;
            this.c1ThemeController1.SetTheme(this.cboStatusFilterReqRep, "(default)");
            // 
            // chkStatusFilterReqRep
            // 
            this.chkStatusFilterReqRep.AutoSize = true;
            this.chkStatusFilterReqRep.Location = new System.Drawing.Point(35, 269);
            this.chkStatusFilterReqRep.Name = "chkStatusFilterReqRep";
            this.chkStatusFilterReqRep.Size = new System.Drawing.Size(133, 24);
            this.chkStatusFilterReqRep.TabIndex = 46;
            this.chkStatusFilterReqRep.Text = "Use Status Filter";
            this.c1ThemeController1.SetTheme(this.chkStatusFilterReqRep, "(default)");
            this.chkStatusFilterReqRep.UseVisualStyleBackColor = true;
            this.chkStatusFilterReqRep.CheckedChanged += new System.EventHandler(this.chkStatusFilterReqRep_CheckedChanged);
            // 
            // cboReqReviewersReqRep
            // 
            this.cboReqReviewersReqRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReqReviewersReqRep.Enabled = false;
            this.cboReqReviewersReqRep.FormattingEnabled = true;
            this.cboReqReviewersReqRep.Location = new System.Drawing.Point(197, 175);
            this.cboReqReviewersReqRep.Name = "cboReqReviewersReqRep";
            this.cboReqReviewersReqRep.Size = new System.Drawing.Size(266, 28);
            this.cboReqReviewersReqRep.TabIndex = 45;
            this.c1ThemeController1.SetTheme(this.cboReqReviewersReqRep, "(default)");
            this.cboReqReviewersReqRep.Visible = false;
            // 
            // rbSelectedReviewer
            // 
            this.rbSelectedReviewer.AutoSize = true;
            this.rbSelectedReviewer.Location = new System.Drawing.Point(35, 179);
            this.rbSelectedReviewer.Name = "rbSelectedReviewer";
            this.rbSelectedReviewer.Size = new System.Drawing.Size(107, 24);
            this.rbSelectedReviewer.TabIndex = 44;
            this.rbSelectedReviewer.Text = "By Reviewer";
            this.c1ThemeController1.SetTheme(this.rbSelectedReviewer, "(default)");
            this.rbSelectedReviewer.UseVisualStyleBackColor = true;
            this.rbSelectedReviewer.Visible = false;
            this.rbSelectedReviewer.CheckedChanged += new System.EventHandler(this.rbSelectedReviewer_CheckedChanged);
            // 
            // chkDetailedReqRep
            // 
            this.chkDetailedReqRep.AutoSize = true;
            this.chkDetailedReqRep.Location = new System.Drawing.Point(491, 235);
            this.chkDetailedReqRep.Name = "chkDetailedReqRep";
            this.chkDetailedReqRep.Size = new System.Drawing.Size(198, 24);
            this.chkDetailedReqRep.TabIndex = 43;
            this.chkDetailedReqRep.Text = "Generate Detailed Report";
            this.c1ThemeController1.SetTheme(this.chkDetailedReqRep, "(default)");
            this.chkDetailedReqRep.UseVisualStyleBackColor = true;
            this.chkDetailedReqRep.Visible = false;
            // 
            // cboReqApproversReqRep
            // 
            this.cboReqApproversReqRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReqApproversReqRep.Enabled = false;
            this.cboReqApproversReqRep.FormattingEnabled = true;
            this.cboReqApproversReqRep.Location = new System.Drawing.Point(197, 140);
            this.cboReqApproversReqRep.Name = "cboReqApproversReqRep";
            this.cboReqApproversReqRep.Size = new System.Drawing.Size(266, 28);
            this.cboReqApproversReqRep.TabIndex = 42;
            this.c1ThemeController1.SetTheme(this.cboReqApproversReqRep, "(default)");
            this.cboReqApproversReqRep.Visible = false;
            // 
            // rbSelectedApproverReq
            // 
            this.rbSelectedApproverReq.AutoSize = true;
            this.rbSelectedApproverReq.Location = new System.Drawing.Point(33, 144);
            this.rbSelectedApproverReq.Name = "rbSelectedApproverReq";
            this.rbSelectedApproverReq.Size = new System.Drawing.Size(109, 24);
            this.rbSelectedApproverReq.TabIndex = 41;
            this.rbSelectedApproverReq.Text = "By Approver";
            this.c1ThemeController1.SetTheme(this.rbSelectedApproverReq, "(default)");
            this.rbSelectedApproverReq.UseVisualStyleBackColor = true;
            this.rbSelectedApproverReq.Visible = false;
            this.rbSelectedApproverReq.CheckedChanged += new System.EventHandler(this.rbSelectedApproverReq_CheckedChanged);
            // 
            // cboReqUsers
            // 
            this.cboReqUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReqUsers.Enabled = false;
            this.cboReqUsers.FormattingEnabled = true;
            this.cboReqUsers.Location = new System.Drawing.Point(197, 105);
            this.cboReqUsers.Name = "cboReqUsers";
            this.cboReqUsers.Size = new System.Drawing.Size(266, 28);
            this.cboReqUsers.TabIndex = 40;
            this.c1ThemeController1.SetTheme(this.cboReqUsers, "(default)");
            // 
            // rbSelectedUserReq
            // 
            this.rbSelectedUserReq.AutoSize = true;
            this.rbSelectedUserReq.Location = new System.Drawing.Point(33, 109);
            this.rbSelectedUserReq.Name = "rbSelectedUserReq";
            this.rbSelectedUserReq.Size = new System.Drawing.Size(90, 24);
            this.rbSelectedUserReq.TabIndex = 39;
            this.rbSelectedUserReq.Text = "By Owner";
            this.c1ThemeController1.SetTheme(this.rbSelectedUserReq, "(default)");
            this.rbSelectedUserReq.UseVisualStyleBackColor = true;
            this.rbSelectedUserReq.CheckedChanged += new System.EventHandler(this.rbSelectedUserReq_CheckedChanged);
            // 
            // rbAllUsersReq
            // 
            this.rbAllUsersReq.AutoSize = true;
            this.rbAllUsersReq.Checked = true;
            this.rbAllUsersReq.Location = new System.Drawing.Point(33, 72);
            this.rbAllUsersReq.Name = "rbAllUsersReq";
            this.rbAllUsersReq.Size = new System.Drawing.Size(129, 24);
            this.rbAllUsersReq.TabIndex = 38;
            this.rbAllUsersReq.TabStop = true;
            this.rbAllUsersReq.Text = "All Requisitions";
            this.c1ThemeController1.SetTheme(this.rbAllUsersReq, "(default)");
            this.rbAllUsersReq.UseVisualStyleBackColor = true;
            // 
            // chkNonBlanketsOnlyReq
            // 
            this.chkNonBlanketsOnlyReq.AutoSize = true;
            this.chkNonBlanketsOnlyReq.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNonBlanketsOnlyReq.Location = new System.Drawing.Point(491, 269);
            this.chkNonBlanketsOnlyReq.Name = "chkNonBlanketsOnlyReq";
            this.chkNonBlanketsOnlyReq.Size = new System.Drawing.Size(146, 25);
            this.chkNonBlanketsOnlyReq.TabIndex = 37;
            this.chkNonBlanketsOnlyReq.Text = "Non Blankets only";
            this.c1ThemeController1.SetTheme(this.chkNonBlanketsOnlyReq, "(default)");
            this.chkNonBlanketsOnlyReq.UseVisualStyleBackColor = true;
            this.chkNonBlanketsOnlyReq.CheckedChanged += new System.EventHandler(this.chkNonBlanketsOnlyReq_CheckedChanged);
            // 
            // pnlDateReqRep
            // 
            this.pnlDateReqRep.Controls.Add(this.dpFromReqRep);
            this.pnlDateReqRep.Controls.Add(this.dpToReqRep);
            this.pnlDateReqRep.Controls.Add(this.chkUseDateReqRep);
            this.pnlDateReqRep.Controls.Add(this.lblReqRepInfo2);
            this.pnlDateReqRep.Controls.Add(this.lblReqRepInfo);
            this.pnlDateReqRep.Controls.Add(this.lblReqRepInfo3);
            this.pnlDateReqRep.Location = new System.Drawing.Point(491, 68);
            this.pnlDateReqRep.Name = "pnlDateReqRep";
            this.pnlDateReqRep.Size = new System.Drawing.Size(212, 160);
            this.pnlDateReqRep.TabIndex = 28;
            this.c1ThemeController1.SetTheme(this.pnlDateReqRep, "(default)");
            // 
            // dpFromReqRep
            // 
            this.dpFromReqRep.AcceptsTab = true;
            this.dpFromReqRep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dpFromReqRep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dpFromReqRep.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dpFromReqRep.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            this.dpFromReqRep.CustomFormat = "MMM-dd-yyyy";
            this.dpFromReqRep.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpFromReqRep.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.AmbientFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)));
            this.dpFromReqRep.Enabled = false;
            this.dpFromReqRep.ExitOnLastChar = true;
            this.dpFromReqRep.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpFromReqRep.GapHeight = 0;
            this.dpFromReqRep.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dpFromReqRep.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dpFromReqRep.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.Select;
            this.dpFromReqRep.Location = new System.Drawing.Point(7, 61);
            this.dpFromReqRep.LoopPosition = false;
            this.dpFromReqRep.MaskInfo.AutoTabWhenFilled = true;
            this.dpFromReqRep.Name = "dpFromReqRep";
            this.dpFromReqRep.Size = new System.Drawing.Size(202, 25);
            this.dpFromReqRep.TabIndex = 32;
            this.dpFromReqRep.Tag = null;
            this.dpFromReqRep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dpFromReqRep, "(default)");
            this.dpFromReqRep.Value = new System.DateTime(((long)(0)));
            this.dpFromReqRep.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            // 
            // dpToReqRep
            // 
            this.dpToReqRep.AcceptsTab = true;
            this.dpToReqRep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dpToReqRep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dpToReqRep.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dpToReqRep.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            this.dpToReqRep.CustomFormat = "MMM-dd-yyyy";
            this.dpToReqRep.DisplayFormat.CustomFormat = "MMM-dd-yyyy";
            this.dpToReqRep.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpToReqRep.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.AmbientFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)));
            this.dpToReqRep.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dpToReqRep.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.AmbientFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)));
            this.dpToReqRep.Enabled = false;
            this.dpToReqRep.ExitOnLastChar = true;
            this.dpToReqRep.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpToReqRep.GapHeight = 0;
            this.dpToReqRep.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dpToReqRep.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dpToReqRep.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.Select;
            this.dpToReqRep.Location = new System.Drawing.Point(9, 117);
            this.dpToReqRep.LoopPosition = false;
            this.dpToReqRep.MaskInfo.AutoTabWhenFilled = true;
            this.dpToReqRep.Name = "dpToReqRep";
            this.dpToReqRep.Size = new System.Drawing.Size(203, 25);
            this.dpToReqRep.TabIndex = 31;
            this.dpToReqRep.Tag = null;
            this.dpToReqRep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dpToReqRep, "(default)");
            this.dpToReqRep.Value = new System.DateTime(((long)(0)));
            this.dpToReqRep.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Windows7;
            #endregion
        }

        
        #endregion

    }
}
