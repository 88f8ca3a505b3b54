/*
 * Finishes building the report window: it lays out the cost-per-program tab, fills the report
 * list, adds thirteen tab pages, sizes the form, then ends initialization and resumes layout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using C1.C1Excel;
using Serilog;
using C1.Win.C1Themes;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.Calendar;
using TrendsRollover;
using C1.Win.C1FlexGrid.Util;
using C1.Win.FlexReport;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using C1.Win.C1Document;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : Form
    {
        
        /// <summary>
        /// This ends with EndInit and ResumeLayout calls, so it must run after the steps that
        /// create and configure these controls.
        /// </summary>
        private void InitializeComponentPart7()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            pnlCostPerProgram.Controls.Add(this.chkExceptionsOnlyTab10);
            pnlCostPerProgram.Controls.Add(this.chkRollToBoldTab10);
            pnlCostPerProgram.Controls.Add(this.cboSiteTab10);
            pnlCostPerProgram.Controls.Add(this.lblSiteInfoTab10);
            pnlCostPerProgram.Location = new System.Drawing.Point(5, 2);
            pnlCostPerProgram.Name = "pnlCostPerProgram";
            pnlCostPerProgram.Size = new System.Drawing.Size(801, 586);
            pnlCostPerProgram.TabIndex = 5;
            c1ThemeController1.SetTheme(pnlCostPerProgram, "(default)");
            // 
            // lblCostPerProgramInfoTab10
            // 
            lblCostPerProgramInfoTab10.AutoSize = true;
            lblCostPerProgramInfoTab10.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCostPerProgramInfoTab10.ForeColor = System.Drawing.Color.Blue;
            lblCostPerProgramInfoTab10.Location = new System.Drawing.Point(421, 208);
            lblCostPerProgramInfoTab10.Name = "lblCostPerProgramInfoTab10";
            lblCostPerProgramInfoTab10.Size = new System.Drawing.Size(165, 20);
            lblCostPerProgramInfoTab10.TabIndex = 5;
            lblCostPerProgramInfoTab10.Text = "About Cost Per Program";
            lblCostPerProgramInfoTab10.Click += new EventHandler(lblCostPerProgramInfoTab10_Click);
            // 
            // pnlProgressTab10
            // 
            pnlProgressTab10.Controls.Add(this.lblProgressTab10);
            pnlProgressTab10.Controls.Add(this.pbarTab10);
            pnlProgressTab10.Location = new System.Drawing.Point(254, 319);
            pnlProgressTab10.Name = "pnlProgressTab10";
            pnlProgressTab10.Size = new System.Drawing.Size(394, 53);
            pnlProgressTab10.TabIndex = 4;
            c1ThemeController1.SetTheme(pnlProgressTab10, "(default)");
            pnlProgressTab10.Visible = false;
            // 
            // lblProgressTab10
            // 
            lblProgressTab10.AutoSize = true;
            lblProgressTab10.Location = new System.Drawing.Point(12, 12);
            lblProgressTab10.Name = "lblProgressTab10";
            lblProgressTab10.Size = new System.Drawing.Size(33, 20);
            lblProgressTab10.TabIndex = 1;
            lblProgressTab10.Text = "test";
            c1ThemeController1.SetTheme(lblProgressTab10, "(default)");
            // 
            // pbarTab10
            // 
            pbarTab10.FloodColor = System.Drawing.Color.Blue;
            pbarTab10.FloodPercent = ((short)(0));
            pbarTab10.Location = new System.Drawing.Point(16, 38);
            pbarTab10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pbarTab10.Maximum = 100L;
            pbarTab10.Name = "pbarTab10";
            pbarTab10.Size = new System.Drawing.Size(362, 10);
            pbarTab10.StartPosition = CYBELIO.Winforms.Controls.PrirodorSimpleProgressBar.LayoutPosition.Left;
            pbarTab10.TabIndex = 0;
            c1ThemeController1.SetTheme(pbarTab10, "(default)");
            pbarTab10.Value = 0L;
            // 
            // chkExceptionsOnlyTab10
            // 
            chkExceptionsOnlyTab10.AutoSize = true;
            chkExceptionsOnlyTab10.Location = new System.Drawing.Point(425, 276);
            chkExceptionsOnlyTab10.Name = "chkExceptionsOnlyTab10";
            chkExceptionsOnlyTab10.Size = new System.Drawing.Size(178, 24);
            chkExceptionsOnlyTab10.TabIndex = 3;
            chkExceptionsOnlyTab10.Text = "Create Exceptions only";
            c1ThemeController1.SetTheme(chkExceptionsOnlyTab10, "(default)");
            chkExceptionsOnlyTab10.UseVisualStyleBackColor = true;
            // 
            // chkRollToBoldTab10
            // 
            chkRollToBoldTab10.AutoSize = true;
            chkRollToBoldTab10.Checked = true;
            chkRollToBoldTab10.CheckState = System.Windows.Forms.CheckState.Checked;
            chkRollToBoldTab10.Location = new System.Drawing.Point(425, 245);
            chkRollToBoldTab10.Name = "chkRollToBoldTab10";
            chkRollToBoldTab10.Size = new System.Drawing.Size(152, 24);
            chkRollToBoldTab10.TabIndex = 2;
            chkRollToBoldTab10.Text = "Roll Codes to Bold";
            c1ThemeController1.SetTheme(chkRollToBoldTab10, "(default)");
            chkRollToBoldTab10.UseVisualStyleBackColor = true;
            // 
            // cboSiteTab10
            // 
            cboSiteTab10.FormattingEnabled = true;
            cboSiteTab10.Location = new System.Drawing.Point(270, 245);
            cboSiteTab10.Name = "cboSiteTab10";
            cboSiteTab10.Size = new System.Drawing.Size(90, 28);
            cboSiteTab10.TabIndex = 1;
            c1ThemeController1.SetTheme(cboSiteTab10, "(default)");
            // 
            // lblSiteInfoTab10
            // 
            lblSiteInfoTab10.AutoSize = true;
            lblSiteInfoTab10.Location = new System.Drawing.Point(266, 221);
            lblSiteInfoTab10.Name = "lblSiteInfoTab10";
            lblSiteInfoTab10.Size = new System.Drawing.Size(37, 20);
            lblSiteInfoTab10.TabIndex = 0;
            lblSiteInfoTab10.Text = "Site:";
            c1ThemeController1.SetTheme(lblSiteInfoTab10, "(default)");

            // 
            // lbReports
            // 
            this.lbReports.BackColor = System.Drawing.SystemColors.Control;
            this.lbReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbReports.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReports.FormattingEnabled = true;
            this.lbReports.ItemHeight = 25;
            this.lbReports.Items.AddRange(new object[] {
            "Financial Analysis Report",
            "Function Summary Report",
            "Accounts Payable Report",
            "Federal Report",
            "Bold Code Report",
            "Budget Report",
            "Encumbrance For Board App.",
            "Code  Based Summary",
            "AP Signature Register",
            "Monthly Summary",
            "Expend Comparison By Year"});
            this.lbReports.Location = new System.Drawing.Point(12, 176);
            this.lbReports.Name = "lbReports";
            this.lbReports.Size = new System.Drawing.Size(264, 350);
            this.lbReports.TabIndex = 10;

            this.lbReports.SelectedIndexChanged += new System.EventHandler(this.lbReports_SelectedIndexChanged);

            // 
            // timerFed
            // 
            this.timerFed.Interval = 1000;
            this.timerFed.Tick += new System.EventHandler(this.timerFed_Tick);
            // 
            // tablessControlSelection
            // 
            this.tablessControlSelection.Controls.Add(this.tabFinancialAnalysis);
            this.tablessControlSelection.Controls.Add(this.tabFunctionSummary);
            this.tablessControlSelection.Controls.Add(this.tabAccountsPayable);
            this.tablessControlSelection.Controls.Add(this.tabReqReport);
            this.tablessControlSelection.Controls.Add(this.tabFedRep);
            this.tablessControlSelection.Controls.Add(this.tabBoldCode);
            this.tablessControlSelection.Controls.Add(this.tabBudgetReport);
            this.tablessControlSelection.Controls.Add(this.tabEncumbranceBoardApproval);
            this.tablessControlSelection.Controls.Add(this.tabCodeSummary);
            this.tablessControlSelection.Controls.Add(this.tabAPSigReg);
            this.tablessControlSelection.Controls.Add(this.tabMonthSummary);
            this.tablessControlSelection.Controls.Add(this.tabExpenditureComparisons);
            this.tablessControlSelection.Controls.Add(this.tabCostPerProgram);
            this.tablessControlSelection.Location = new System.Drawing.Point(283, 40);
            this.tablessControlSelection.Name = "tablessControlSelection";
            this.tablessControlSelection.SelectedIndex = 0;
            this.tablessControlSelection.Size = new System.Drawing.Size(975, 637);
            this.tablessControlSelection.TabIndex = 2;
            this.tablessControlSelection.SelectedIndexChanged += new System.EventHandler(this.tablessControlSelection_SelectedIndexChanged);
            // 
            // cboSelectedTypesTab0
            // 
            this.cboSelectedTypesTab0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectedTypesTab0.Enabled = false;
            this.cboSelectedTypesTab0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSelectedTypesTab0.FormattingEnabled = true;
            this.cboSelectedTypesTab0.Items.AddRange(new object[] {
            "Accounts Payable",
            "Payroll"});
            this.cboSelectedTypesTab0.Location = new System.Drawing.Point(505, 177);
            this.cboSelectedTypesTab0.Name = "cboSelectedTypesTab0";
            this.cboSelectedTypesTab0.Size = new System.Drawing.Size(217, 28);
            this.cboSelectedTypesTab0.TabIndex = 77;
            this.c1ThemeController1.SetTheme(this.cboSelectedTypesTab0, "(default)");
            // 
            // chkSelTypesTab0
            // 
            this.chkSelTypesTab0.AutoSize = true;
            this.chkSelTypesTab0.Location = new System.Drawing.Point(595, 147);
            this.chkSelTypesTab0.Name = "chkSelTypesTab0";
            this.chkSelTypesTab0.Size = new System.Drawing.Size(126, 24);
            this.chkSelTypesTab0.TabIndex = 78;
            this.chkSelTypesTab0.Text = "Selected Types";
            this.c1ThemeController1.SetTheme(this.chkSelTypesTab0, "(default)");
            this.chkSelTypesTab0.UseVisualStyleBackColor = true;
            this.chkSelTypesTab0.CheckedChanged += new System.EventHandler(this.chkSelTypesTab0_CheckedChanged);
            // 
            // chkAllTypesTab0
            // 
            this.chkAllTypesTab0.AutoSize = true;
            this.chkAllTypesTab0.Checked = true;
            this.chkAllTypesTab0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllTypesTab0.Location = new System.Drawing.Point(505, 147);
            this.chkAllTypesTab0.Name = "chkAllTypesTab0";
            this.chkAllTypesTab0.Size = new System.Drawing.Size(87, 24);
            this.chkAllTypesTab0.TabIndex = 79;
            this.chkAllTypesTab0.Text = "All Types";
            this.c1ThemeController1.SetTheme(this.chkAllTypesTab0, "(default)");
            this.chkAllTypesTab0.UseVisualStyleBackColor = true;
            this.chkAllTypesTab0.CheckedChanged += new System.EventHandler(this.chkAllTypesTab0_CheckedChanged);
            

            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1259, 677);
            this.Controls.Add(this.lbReports);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblReportName);
            this.Controls.Add(this.tablessControlSelection);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.lblFYInfo);
            this.Controls.Add(this.lblReportSelectionInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Financial Reports";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.mnuOptionsDocs.ResumeLayout(false);
            this.tabFinancialAnalysis.ResumeLayout(false);
            this.pnlFinancialAnalysis.ResumeLayout(false);
            this.pnlFinancialAnalysis.PerformLayout();
            this.pnlCondensedOptsTab0.ResumeLayout(false);
            this.pnlCondensedOptsTab0.PerformLayout();
            this.gbDimsTab0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxDims)).EndInit();
            this.pnlDimRangeTab0.ResumeLayout(false);
            this.pnlDimRangeTab0.PerformLayout();
            this.pnlDateSelectionTab0.ResumeLayout(false);
            this.pnlDateSelectionTab0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab0)).EndInit();
            this.tabFunctionSummary.ResumeLayout(false);
            this.pnlFunctionSummary.ResumeLayout(false);
            this.pnlFunctionSummary.PerformLayout();
            this.gbLimitingDateTab1.ResumeLayout(false);
            this.gbLimitingDateTab1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLimitDateTab1)).EndInit();
            this.pnlDateSelectionTab1.ResumeLayout(false);
            this.pnlDateSelectionTab1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab1)).EndInit();
            this.tabAccountsPayable.ResumeLayout(false);
            this.pnlAPReport.ResumeLayout(false);
            this.gbAPReportItemsTab2.ResumeLayout(false);
            this.gbAPReportItemsTab2.PerformLayout();
            this.pnlDimRangeTab2.ResumeLayout(false);
            this.pnlDimRangeTab2.PerformLayout();
            this.gbOtherOptionsTab2.ResumeLayout(false);
            this.gbOtherOptionsTab2.PerformLayout();
            this.pnlDateSelectionTab2.ResumeLayout(false);
            this.pnlDateSelectionTab2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab2)).EndInit();
            this.tabReqReport.ResumeLayout(false);
            this.pnlReqRep.ResumeLayout(false);
            this.gpReqRep.ResumeLayout(false);
            this.gpReqRep.PerformLayout();
            this.pnlDimRangeTab3.ResumeLayout(false);
            this.pnlDimRangeTab3.PerformLayout();
            this.pnlDateReqRep.ResumeLayout(false);
            this.pnlDateReqRep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpFromReqRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpToReqRep)).EndInit();
            this.tabFedRep.ResumeLayout(false);
            this.pnlFedRpt.ResumeLayout(false);
            this.pnlFedRpt.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpReportDateTab3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab3)).EndInit();
            this.gbBudgetIndirectCostTab3.ResumeLayout(false);
            this.gbBudgetIndirectCostTab3.PerformLayout();
            this.gbIndirectCostTab3.ResumeLayout(false);
            this.gbIndirectCostTab3.PerformLayout();
            this.tabBoldCode.ResumeLayout(false);
            this.pnlBoldCode.ResumeLayout(false);
            this.pnlBoldCode.PerformLayout();
            this.gbBoldLimitingDateTab4.ResumeLayout(false);
            this.gbBoldLimitingDateTab4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBoldLimitDateTab4)).EndInit();
            this.tabBudgetReport.ResumeLayout(false);
            this.pnlBudgetReport.ResumeLayout(false);
            this.pnlBudgetReport.PerformLayout();
            this.gbLevelOptionsTab5.ResumeLayout(false);
            this.gbLevelOptionsTab5.PerformLayout();
            this.gbObject100200OptionsTab5.ResumeLayout(false);
            this.gbObject100200OptionsTab5.PerformLayout();
            this.tabEncumbranceBoardApproval.ResumeLayout(false);
            this.pnlEncumBoardApp.ResumeLayout(false);
            this.pnlEncumBoardApp.PerformLayout();
            this.gbChangeOrderTab6.ResumeLayout(false);
            this.gbChangeOrderTab6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMinPODateChngOrderTab6)).EndInit();
            this.pnlChngOrderdatesTab6.ResumeLayout(false);
            this.pnlChngOrderdatesTab6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToChngOrderTab6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromChngOrderTab6)).EndInit();
            this.gbMaxMinTaxTab6.ResumeLayout(false);
            this.gbMaxMinTaxTab6.PerformLayout();
            this.pnlPONumSelectionTab6.ResumeLayout(false);
            this.pnlPONumSelectionTab6.PerformLayout();
            this.pnlDateSelectionTab6.ResumeLayout(false);
            this.pnlDateSelectionTab6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab6)).EndInit();
            this.gbOtherOptionsTab6.ResumeLayout(false);
            this.gbOtherOptionsTab6.PerformLayout();
            this.tabCodeSummary.ResumeLayout(false);
            this.pnlCodeSummary.ResumeLayout(false);
            this.pnlCodeSummary.PerformLayout();
            this.pnlTab7DateRange.ResumeLayout(false);
            this.pnlTab7DateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTab7From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTab7To)).EndInit();
            this.gbReportOptionsTab7.ResumeLayout(false);
            this.gbReportOptionsTab7.PerformLayout();
            this.tabAPSigReg.ResumeLayout(false);
            this.pnlAPSigReg.ResumeLayout(false);
            this.pnlAPSigReg.PerformLayout();
            this.pnlPORangeTab8.ResumeLayout(false);
            this.pnlPORangeTab8.PerformLayout();
            this.tabMonthSummary.ResumeLayout(false);
            this.pnlMonthlySummary.ResumeLayout(false);
            this.pnlMonthlySummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab9)).EndInit();
            this.tabExpenditureComparisons.ResumeLayout(false);
            this.gbExpendComparison.ResumeLayout(false);
            this.gbExpendComparison.PerformLayout();
            this.gbFiscalYearsTab11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxFiscalYearsTab11)).EndInit();
            this.pnlDateTab11.ResumeLayout(false);
            this.pnlDateTab11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpFromTab11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpToTab11)).EndInit();
            this.pnlDimRangeTab11.ResumeLayout(false);
            this.pnlDimRangeTab11.PerformLayout();
            this.tabCostPerProgram.ResumeLayout(false);
            this.pnlCostPerProgram.ResumeLayout(false);
            this.pnlCostPerProgram.PerformLayout();
            this.pnlProgressTab10.ResumeLayout(false);
            this.pnlProgressTab10.PerformLayout();
            this.tablessControlSelection.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
