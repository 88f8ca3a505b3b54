/*
 * Event handlers and helpers for several report tabs of the main form: opening the
 * supporting-documents form, the bold code tab with its dimension update, the budget report, the
 * encumbrance for board approval report, the code based summary and rosters. The CheckedChanged
 * and SelectedIndexChanged handlers keep the options on each tab consistent by enabling, clearing
 * or hiding controls. The Generate* and generate* methods copy control values into filter objects,
 * and some of those values are ready-made SQL fragments. The fiscal year text in cboFY is shared
 * by every tab and is parsed as an integer in many places, so a non-numeric value throws there. On
 * the encumbrance tab, fillFundComboTab6 must run before updateEncumbranceForBoardApprovalControls
 * attaches the fund handler, so that binding the combo does not refill the PO range.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.TrendsGlobals;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Enums;
using Serilog;
using CYBELIO.Trends.Utils;
using static CYBELIO.Utils.Extensions;
using CYBELIO.BoldCode;
using System.Security.Policy;
using System.Diagnostics.Eventing;
using TrendsFinancialReports;
using System.Diagnostics.Tracing;
using System.Security.Cryptography;
using System.Threading.Tasks;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System.Data.OleDb;
using System.Threading;
using static System.Collections.Specialized.BitVector32;
using C1.C1Excel;
using System.Data.SqlTypes;
using System.Runtime.ExceptionServices;
using System.Windows.Forms.VisualStyles;
using static System.Net.Mime.MediaTypeNames;

using Application = System.Windows.Forms.Application;
using Font = System.Drawing.Font;
using Timer = System.Windows.Forms.Timer;


namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens a modeless FrmAddDocsPO for the fund picked on tab 3 and the selected fiscal year.
        /// Both values are parsed with int.Parse, so an empty or non-numeric selection throws, and
        /// the catch shows that error in a message box instead of letting it escape the handler.
        /// </summary>
        private void mnuSupportingDocsScreen_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers only the construction and display of the form; the
                // finally block restores it whether or not that succeeds.
                Cursor.Current = Cursors.WaitCursor;
                var fundKey = cboFundTab3.SelectedValue.ToString();
                var fiscalYear = cboFY.Text;
                var frmAddDocsPO = new FrmAddDocsPO(BusinessLogic,0,int.Parse(fundKey), int.Parse(fiscalYear), GlobalVars.APPurchaseOrdersAccess, GlobalVars.PRPurchaseOrdersAccess);
                // Show does not block, so the cursor goes back to default as soon as the form
                // appears, not when it closes.
                frmAddDocsPO.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Display All Purchase Orders");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #region Tab 4 BoldCode

        private void chkUseLimitingDateTab4_CheckedChanged(object sender, EventArgs e)
        {
            // The date filter is built from the checkbox state, not from the picker's Enabled
            // state, so the two have to be kept in step here.
            dtpBoldLimitDateTab4.Enabled = chkUseLimitingDateTab4.Checked;
        }

        private void btnUnrollTab4_Click(object sender, EventArgs e)
        {
            // The unroll form is modeless and receives the fiscal year as text, not parsed.
            var frmUnroll = new UnrollCodeForm(BusinessLogic, cboFY.Text);
            frmUnroll.Show();
        }

        private void btnDimUpdateTab4_Click(object sender, EventArgs e)
        {
            // Passing false makes doDimUpdate take the awaited asynchronous path, so the form
            // stays responsive during a manual update.
            doDimUpdate(false);
        }

        /// <summary>
        /// On cloud installs, the merge installer is copied from a fixed local folder into the
        /// merge documents folder. Otherwise the OCAS wizard executable in the Trends folder under
        /// the 32-bit Program Files path is launched.
        /// </summary>
        private void btnMergeWizardTab4_Click(object sender, EventArgs e)
        {
            var installFile = @"C:\Merge Wizard Install\";
            var trendsFolder = Path.Combine(GeneralLookupsBLL.ProgramFilesx86(), @"CYBELIO\Trends 2000\");
            var mergeSoftExe = "MergeWizardInstall.exe";
            var ocasWizardExe = "CYBELIO OCAS Wizard.exe";
            if (modSettings.IsOnCloud)
            {
                // Overwrite is true, so an earlier copy is replaced. No exception is caught here,
                // so a missing source file or folder surfaces as an unhandled error from the
                // click.
                File.Copy(Path.Combine(installFile, mergeSoftExe),
                    Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Merge).DocPath, mergeSoftExe), true);

            }
            else
            {
                // UseShellExecute true starts the executable through the operating system shell
                // instead of creating the process directly.
                var ps = new ProcessStartInfo() { FileName = Path.Combine(trendsFolder, ocasWizardExe), UseShellExecute = true };
                var p = new Process() { StartInfo = ps };
                p.Start();
            }

        }


        /// <summary>
        /// Collects the tab 4 options, the school number and the fiscal year into the bold code
        /// report filters. DateFilter is already a SQL condition, and it is empty when the limiting
        /// date is off.
        /// </summary>
        private BoldCodeReportFilters generateBoldCodeFilters()
        {
            return new BoldCodeReportFilters()
            {
                SchoolNumber = GlobalVars.SysIdNum.ToString(),
                ReportYear = cboFY.Text,
                CreateErrorPrintout = chkProduceErrorPrintoutTab4.Checked,
                CreateOCASFile = chkCreateSDFileTab4.Checked,
                CreateCSVFile = chkCreateCSVTab4.Checked,
                ShowErrorsOnly = chkErrorsOnlyTab4.Checked,
                CareerTech = CareerTech,
                UseLimitingDate = chkUseLimitingDateTab4.Checked,
                DateFilter = generateBoldCodeReportDateFilter(),
                DoAdministrativeCost = chkAdminCostReportTab4.Checked
            };
        }

        /// <summary>
        /// Builds a condition on g.gltr_timedate that the report query appends as-is. For a picker
        /// set to June 30 it ends in '06-30-YYYY 23:59', so every transaction on the limiting day
        /// itself is included. When the box is unchecked it returns an empty string, and the query
        /// is left unchanged.
        /// </summary>
        private string generateBoldCodeReportDateFilter()
        {
            var dateFilter = "";
            if (chkUseLimitingDateTab4.CheckState == CheckState.Checked)
            {
                // The picker value is turned into a string and parsed back. The format then drops
                // its time of day and uses 23:59 in its place.
                var endDate = DateTime.Parse(dtpBoldLimitDateTab4.Value.ToString());
                dateFilter = " and g.gltr_timedate <= '" + endDate.ToString("MM-dd-yyyy 23:59") + "'";
            }

            return dateFilter;
        }

        /// <summary>
        /// Decides whether the bold code report may run. Career tech mode returns true at once,
        /// without any file check. Otherwise the year's dimension verify file must exist in the
        /// working directory. If BoldCode reports that a dimension update is due, a blocking update
        /// runs before the method returns true. It returns false only when the file is missing,
        /// after telling the user.
        /// </summary>
        private bool validateBoldCode()
        {
            // The file name is the fiscal year text followed by Dim_Verify.txt; for year text Y it
            // is YDim_Verify.txt.
            var filePath = Path.Combine(GlobalVars.WrkDir, cboFY.Text + "Dim_Verify.txt");
            if (CareerTech)
                {
                return true;
            }

            if (File.Exists(filePath))
            {
                var fi = new FileInfo(filePath);
                var bold = new CYBELIO.BoldCode.BoldCode(BusinessLogic);
                // The file's last write time is passed as a minute-precision string in 24-hour
                // form, so a 1 PM write and a 1 AM write give different values.
                if (bold.DoWeNeedDimUpdate(int.Parse(cboFY.Text), fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm")))
                {
                    // doDimUpdate(true) calls the synchronous DimensionUpdate and never awaits, so
                    // the async method runs to completion before it returns. That is why the label
                    // and wait cursor can be reset on the next lines.
                    Cursor.Current = Cursors.WaitCursor;
                    lblDimUpdateTab4.Visible = true;
                    doDimUpdate(true);
                    lblDimUpdateTab4.Visible = false;
                    Cursor.Current = Cursors.Default;
                }

                return true;
            }

            MessageBox.Show("Your dimension list does not exist, please run an update or contact CYBELIO.", "Financial Reports");
            return false;
        }

                /// <summary>
                /// Runs the dimension update from the fiscal year's verify file. With wait true it
                /// calls the blocking DimensionUpdate and passes false as the fourth argument. With
                /// wait false it awaits DimensionUpdateASYNC and passes the descriptions checkbox
                /// and true. Because the method is async void, callers cannot await it. Only the
                /// wait-true path is finished when the call returns, and an exception on the
                /// awaited path is raised on the UI synchronization context rather than to the
                /// caller.
                /// </summary>
                private async void doDimUpdate(bool wait)
        {
            var fy = int.Parse(cboFY.Text);
            var filePath = Path.Combine(GlobalVars.WrkDir, $"{fy}Dim_Verify.txt");
            if (File.Exists(filePath))
            {
                var fi = new FileInfo(filePath);
                var bold = new CYBELIO.BoldCode.BoldCode(BusinessLogic);
                // A new BoldCode is created on every call, so this subscription lasts only as long
                // as that instance. Its progress events drive the tab 4 progress bar through
                // dimUpdateProgress.
                bold.progressDimUpdate += dimUpdateProgress;
                if (wait)
                {
                    // The file's last access time is passed in the current culture's default
                    // DateTime string form, not in a fixed format.
                    bold.DimensionUpdate(fi.FullName, fy, fi.LastAccessTime.ToString(), false);
                }
                else
                {
                    await bold.DimensionUpdateASYNC(fi.FullName, fy, fi.LastAccessTime.ToString(), chkDimDescriptionsTab4.Checked, true);
                }
            }
            else
            {
                MessageBox.Show("Your dimension list does not exist, please run an update or contact CYBELIO.", "Financial Reports");
            }
        }

        /// <summary>
        /// Refreshes tab 4 for the selected fiscal year: the button caption names the year, and the
        /// limiting date defaults to June 30 of that year. int.Parse throws if the year text is not
        /// numeric.
        /// </summary>
        private void updateBoldCodeControls()
        {
            btnDimUpdateTab4.Text = cboFY.Text + " Dimension Update";
            dtpBoldLimitDateTab4.Value = new DateTime(int.Parse(cboFY.Text), 6, 30);

        }


        /// <summary>
        /// Progress callback for the dimension update. Task.Run moves the work off the raising
        /// thread, and InvokeIfRequired then marshals the bar update back onto the control's
        /// thread. The bar is shown on every report and hidden only when the value is exactly 100.
        /// The value is cast to short for FloodPercent.
        /// </summary>
        private async void dimUpdateProgress(int progress)
        {
            await Task.Run(() =>
            {
                pbDimUpdateTab4.InvokeIfRequired(() =>
                {
                    pbDimUpdateTab4.Visible = true;
                    pbDimUpdateTab4.FloodPercent = (short)progress;
                    if (progress == 100)
                    {
                        pbDimUpdateTab4.Visible = false;
                    }
                });
            });
        }
        #endregion
        #region Tab 5 Budget Report
        private void chkUsedCodesTab5_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the used-codes option reloads both level lists and the owner list, and
            // resets the levels combo to its first entry.
            updateBudgetReportControls();
        }

        /// <summary>
        /// Each level choice enables only the combos it needs and the summaries that fit it. All
        /// Levels enables neither combo and both summaries. Selected Primary Levels enables the
        /// primary combo and only the secondary summary. Selected Secondary Levels enables both
        /// combos and neither summary. Disabling a summary box does not uncheck it, and any other
        /// text leaves all four controls unchanged.
        /// </summary>
        private void cboLevelsTab5_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboLevelsTab5.Text)
            {
                case "All Levels":
                    cboPrimaryTab5.Enabled = false;
                    cboSecondaryTab5.Enabled = false;
                    chkPrintPrimarySummaryTab5.Enabled = true;
                    chkPrintSecondarySummaryTab5.Enabled = true;
                    break;
                case "Selected Primary Levels":
                    cboPrimaryTab5.Enabled = true;
                    cboSecondaryTab5.Enabled = false;
                    chkPrintPrimarySummaryTab5.Enabled = false;
                    chkPrintSecondarySummaryTab5.Enabled = true;
                    break;
                case "Selected Secondary Levels":
                    cboPrimaryTab5.Enabled = true;
                    cboSecondaryTab5.Enabled = true;
                    chkPrintPrimarySummaryTab5.Enabled = false;
                    chkPrintSecondarySummaryTab5.Enabled = false;
                    break;
            }
        }

        private void rbOmitObjectTab5_CheckedChanged(object sender, EventArgs e)
        {
            // The series 100 and 200 boxes can be edited only while the omit-object option is
            // selected.
            chkSeries100Tab5.Enabled = rbOmitObjectTab5.Checked;
            chkSeries200Tab5.Enabled = rbOmitObjectTab5.Checked;

        }

        /// <summary>
        /// The detail report excludes both summaries. Checking it clears and disables them and
        /// allows filtering by owner. Unchecking it clears the owner filter and disables the owner
        /// combo.
        /// </summary>
        private void chkDetailTab5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDetailTab5.Checked)
            {
                chkPrintPrimarySummaryTab5.Checked = false;
                chkPrintSecondarySummaryTab5.Checked = false;
            }
            else
            {
                cbByOwnerTab5.Checked = false;
                cboOwnerTab5.Enabled = false;
            }
            cbByOwnerTab5.Enabled = chkDetailTab5.Checked;
            chkPrintPrimarySummaryTab5.Enabled = !chkDetailTab5.Checked;
            chkPrintSecondarySummaryTab5.Enabled = !chkDetailTab5.Checked;
        }

        private void cbByOwnerTab5_CheckedChanged(object sender, EventArgs e)
        {
            cboOwnerTab5.Enabled = cbByOwnerTab5.Checked;
        }

        private void rb100200OnlyTab5_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting the 100/200-only option clears both series omit boxes. When the option is
            // deselected, both boxes are checked.
            chkSeries100Tab5.Checked = !rb100200OnlyTab5.Checked;
            chkSeries200Tab5.Checked = !rb100200OnlyTab5.Checked;
        }

        private void rbOmitNothingTab5_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for omit-nothing: selecting it clears both series boxes, and
            // deselecting it checks them.
            chkSeries100Tab5.Checked = !rbOmitNothingTab5.Checked;
            chkSeries200Tab5.Checked = !rbOmitNothingTab5.Checked;
        }

        /// <summary>
        /// The primary and secondary summaries exclude each other, and either one clears and locks
        /// omit classification. For example, checking primary unchecks secondary, whose handler
        /// re-enables omit classification. Control then returns here, which clears it and disables
        /// it again, so it ends disabled.
        /// </summary>
        private void chkPrintPrimarySummaryTab5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintPrimarySummaryTab5.Checked)
            {
                chkPrintSecondarySummaryTab5.Checked = false;
                chkOmitClassificationTab5.Checked = false;
            }
            chkOmitClassificationTab5.Enabled = !chkPrintPrimarySummaryTab5.Checked;
        }

        private void chkPrintSecondarySummaryTab5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintSecondarySummaryTab5.Checked)
            {
                chkPrintPrimarySummaryTab5.Checked = false;
                chkOmitClassificationTab5.Checked = false;
            }
            chkOmitClassificationTab5.Enabled = !chkPrintSecondarySummaryTab5.Checked;
        }
        /// <summary>
        /// Copies the tab 5 options into BudgetReportFilters. The owner key comes from the owner
        /// combo whenever that combo has items, even when by-owner is unchecked. Only OwnerFilter,
        /// through generateByUserFilterBudget, depends on the checkbox.
        /// </summary>
        private BudgetReportFilters GenerateBudgetReportFilters()
        {
            var filters = new BudgetReportFilters();
            filters.ReportYear = cboFY.Text;
            filters.PrintPrimaryLevelSummary = chkPrintPrimarySummaryTab5.Checked;
            filters.PrintSecondaryLevelSummary = chkPrintSecondarySummaryTab5.Checked;
            filters.IncludeOnlyObject100200 = rb100200OnlyTab5.Checked;
            filters.OmitObject100 = chkSeries100Tab5.Checked;
            filters.OmitObject200 = chkSeries200Tab5.Checked;
            filters.GenerateDetailReport = chkDetailTab5.Checked;
            filters.OmitClassification = chkOmitClassificationTab5.Checked;
            filters.PageBreakOnSecondary = chkPageBreakTab5.Checked;
            if (cboOwnerTab5.Items.Count > 0)
            {
                filters.OwnerKey = int.Parse(cboOwnerTab5.SelectedValue.ToString());
                filters.OwnerFilter = generateByUserFilterBudget();
            }
            else
            {
                filters.OwnerKey = 0;
                filters.OwnerFilter = "";
            }
            // For either selected-levels choice, both the primary and secondary values are read,
            // so both combos need a selected value even when only primary levels are in use.
            if (cboLevelsTab5.Text.ToString() != "All Levels")
            {
                filters.SelectedPrimaryLevel = cboPrimaryTab5.SelectedValue.ToString();
                filters.SelectedSecondaryLevel = cboSecondaryTab5.SelectedValue.ToString();
            }
            return filters;
        }
        /// <summary>
        /// Returns a SQL condition on the owner's key, for example " and p.pass_autoinc_key = 42"
        /// when key 42 is selected and by-owner is checked. Otherwise it returns an empty string,
        /// which adds nothing to the query.
        /// </summary>
        private string generateByUserFilterBudget()
        {
            var filter = "";
            if (cbByOwnerTab5.Checked)
            {
                filter = $" and p.pass_autoinc_key = {cboOwnerTab5.SelectedValue}";
            }
            return filter;
        }

        /// <summary>
        /// Resets the level choice, reloads both level lists for the current year and used-codes
        /// setting, and binds the owner combo to that year's requisition users. DisplayMember and
        /// ValueMember are set before DataSource so that the binding uses them straight away. The
        /// using declaration disposes the lookup object when the method ends.
        /// </summary>
        private void updateBudgetReportControls()
        {
            cboLevelsTab5.SelectedIndex = 0;
            fillPrimaryLevelsCombo();
            fillSecondaryLevelsCombo();
            using var generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess);
            cboOwnerTab5.DisplayMember = "Name";
            cboOwnerTab5.ValueMember = "Pass_autoinc_key";
            cboOwnerTab5.DataSource = generalLookupsBLL.GetRequisitionsUsers(int.Parse(cboFY.Text));
        }


        /// <summary>
        /// Binds the primary levels for the trimmed fiscal year and passes the used-codes checkbox
        /// through. Setting SelectedIndex to 0 throws if the returned list is empty.
        /// </summary>
        private void fillPrimaryLevelsCombo()
        {
            using var frBLL = new FinancialReportsBLL(Logger, DataAccess);
            cboPrimaryTab5.DataSource = frBLL.GetPrimaryBudgetLevels(cboFY.Text.Trim(), chkUsedCodesTab5.Checked);
            cboPrimaryTab5.DisplayMember = "Display";
            cboPrimaryTab5.ValueMember = "PMLV_CODE";
            cboPrimaryTab5.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as the primary list, but for secondary levels keyed by SCLV_Code. It also needs at
        /// least one row for SelectedIndex 0.
        /// </summary>
        private void fillSecondaryLevelsCombo()
        {
            using var frBLL = new FinancialReportsBLL(Logger, DataAccess);
            cboSecondaryTab5.DataSource = frBLL.GetSecondaryBudgetLevels(cboFY.Text.Trim(), chkUsedCodesTab5.Checked);
            cboSecondaryTab5.DisplayMember = "Display";
            cboSecondaryTab5.ValueMember = "SCLV_Code";
            cboSecondaryTab5.SelectedIndex = 0;
        }

        #endregion

        #region Tab 6 Encumbrance Reports
        private void chkGenByPOCreationDateTab6_CheckedChanged(object sender, EventArgs e)
        {
            // In creation-date mode the from picker shows hours and minutes. This matches the
            // board approval filters, which keep the time only in that mode.
            dtpFromTab6.CustomFormat = chkGenByPOCreationDateTab6.Checked ? "MMM-dd-yyyy HH:mm" : "MMM-dd-yyyy";
        }
        private void cboFundTab6_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillPOMaxMinTab6();
        }
        private void dtpFromChngOrderTab6_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the change order minimum PO creation date in step with the change order from
            // date. An exception, such as from a value outside the target picker's allowed range,
            // is swallowed, and the target keeps its old value.
            try
            {
                dtpMinPODateChngOrderTab6.Value = dtpFromChngOrderTab6.Value;

            }
            catch (Exception)
            {
                // ignore exceptions
            }
        }
        /// <summary>
        /// One handler, attached in updateEncumbranceForBoardApprovalControls, serves the PO date,
        /// creation date, PO number and change order boxes. Because the sender is always one of
        /// these four, the first test means all four are unchecked. In that case the sender is
        /// rechecked, so at least one mode always stays on. The three generate-by modes exclude
        /// each other, while change order can be combined with any of them.
        /// </summary>
        private void chkPrintOptionsTab6(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            if (!chk.Checked && !chkGenByPOCreationDateTab6.Checked && !chkGenByPODateTab6.Checked && !chkGenByPONumTab6.Checked && !chkGenChngOrderTab6.Checked)
            {
                // Rechecking raises CheckedChanged again. On that pass the sender is checked, so
                // the else branch lays out the panels.
                chk.Checked = true;
            }
            else
            {
                chksPrintPortraitTab6.Visible = true;
                if (chk.Name == "chkGenByPODateTab6" && chk.Checked)
                {
                    pnlDateSelectionTab6.Visible = true;
                    pnlPONumSelectionTab6.Visible = false;
                    // Each box unchecked here re-enters this handler. Because the current box is
                    // still checked, the at-least-one rule does not fire on those nested calls.
                    chkGenByPONumTab6.Checked = false;
                    chkGenByPOCreationDateTab6.Checked = false;
                    pnlChngOrderdatesTab6.Enabled = false;
                    dtpMinPODateChngOrderTab6.Visible = false;
                    lblMinPODateChangeOrderTab6.Visible = false;
                }
                else if (chk.Name == "chkGenByPOCreationDateTab6" && chk.Checked)
                {
                    pnlDateSelectionTab6.Visible = true;
                    pnlPONumSelectionTab6.Visible = false;
                    chkGenByPONumTab6.Checked = false;
                    chkGenByPODateTab6.Checked = false;
                    pnlChngOrderdatesTab6.Enabled = false;
                    dtpMinPODateChngOrderTab6.Visible = false;
                    lblMinPODateChangeOrderTab6.Visible = false;
                }
                else if (chk.Name == "chkGenByPONumTab6" && chk.Checked)
                {
                    pnlDateSelectionTab6.Visible = false;
                    pnlPONumSelectionTab6.Visible = true;
                    chkGenByPODateTab6.Checked = false;
                    chkGenByPOCreationDateTab6.Checked = false;
                    pnlChngOrderdatesTab6.Enabled = true;
                    dtpMinPODateChngOrderTab6.Visible = false;
                    lblMinPODateChangeOrderTab6.Visible = false;
                }
                // When change order is unchecked and neither date mode is on, the min/max group is
                // shown again, since the negated value is true.
                if (chk.Name == "chkGenChngOrderTab6" && !chk.Checked && !chkGenByPOCreationDateTab6.Checked && !chkGenByPODateTab6.Checked)
                {
                    gbMaxMinTaxTab6.Visible = !chkGenChngOrderTab6.Checked;
                }
                // Change order becomes the only layout when it is the single mode left and some
                // other box raised the event, such as PO number being unchecked. The date and PO
                // panels and portrait option are hidden, and the change order group and minimum
                // creation date are shown.
                if ((chkGenChngOrderTab6.Checked && !chkGenByPOCreationDateTab6.Checked && !chkGenByPODateTab6.Checked && !chkGenByPONumTab6.Checked) && (chk.Name != "chkGenChngOrderTab6"))
                {
                    gbChangeOrderTab6.Visible = chkGenChngOrderTab6.Checked;
                    pnlDateSelectionTab6.Visible = !chkGenChngOrderTab6.Checked;
                    pnlPONumSelectionTab6.Visible = !chkGenChngOrderTab6.Checked;
                    pnlChngOrderdatesTab6.Enabled = chkGenChngOrderTab6.Checked;
                    chksPrintPortraitTab6.Visible = !chkGenChngOrderTab6.Checked;
                    dtpMinPODateChngOrderTab6.Visible = chkGenChngOrderTab6.Checked;
                    lblMinPODateChangeOrderTab6.Visible = chkGenChngOrderTab6.Checked;
                }
                else if (chkGenChngOrderTab6.Checked)
                {
                    gbChangeOrderTab6.Visible = true;
                    dtpMinPODateChngOrderTab6.Visible = false;
                    lblMinPODateChangeOrderTab6.Visible = false;
                }
                else if (!chkGenChngOrderTab6.Checked)
                {
                    gbChangeOrderTab6.Visible = false;
                    dtpMinPODateChngOrderTab6.Visible = false;
                    lblMinPODateChangeOrderTab6.Visible = false;
                }


            }

        }
        private void cboReportDims1Tab6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second dimension combo offers the first combo's string items minus the one
            // chosen there. Choosing the first entry in the first combo resets the second to its
            // first entry and disables it.
            if (cboReportDims1Tab6.SelectedIndex != 0)
            {
                cboReportDims2Tab6.Items.Clear();
                cboReportDims2Tab6.Items.AddRange(cboReportDims1Tab6.Items.OfType<string>().ToArray());

                cboReportDims2Tab6.SelectedIndex = 0;
                cboReportDims2Tab6.Enabled = true;
                // Remove takes out the first matching item only after index 0 has been selected.
                // The first combo's selection is not at index 0 here.
                cboReportDims2Tab6.Items.Remove(cboReportDims1Tab6.SelectedItem);
            }
            else
            {
                cboReportDims2Tab6.SelectedIndex = 0;
                cboReportDims2Tab6.Enabled = false;

            }
        }

        private void chkPrintCodesTab6_CheckedChanged(object sender, EventArgs e)
        {
            // In PO-number mode, printing account codes zeroes the min and max amounts and hides
            // their group. Unchecking shows the group again, but the values stay at 0.00.
            if (chkGenByPONumTab6.Checked)
            {

                if (chkPrintCodesTab6.Checked)
                {
                    txtMaxTab6.Text = "0.00";
                    txtMinTab6.Text = "0.00";
                }
                gbMaxMinTaxTab6.Visible = !chkPrintCodesTab6.Checked;
            }

        }

        private void chkUseMinChngOrderTab6_CheckedChanged(object sender, EventArgs e)
        {
            // The change order minimum amount is editable only while its checkbox is on, but
            // GenerateEncumbranceBoardApprovalReportFilters parses it either way.
            txtMinChngOrderTab6.Enabled = chkUseMinChngOrderTab6.Checked;
        }

        /// <summary>
        /// Builds the encumbrance for board approval filters. decimal.Parse on the min, max and
        /// change order minimum boxes throws on empty or non-numeric text. The general ledger key
        /// range makes two lookups against the data on each call.
        /// </summary>
        private EncumbranceForBoardApprovalFilters GenerateEncumbranceBoardApprovalReportFilters()
        {
            var filters = new EncumbranceForBoardApprovalFilters();
            filters.ReportYear = cboFY.Text;
            // The from date keeps hours and minutes only in creation-date mode. The to date is
            // always pushed to 23:59 so the whole last day is included.
            filters.DateFrom = DateTime.Parse(dtpFromTab6.Value.ToString()).ToString(chkGenByPOCreationDateTab6.Checked ? "MM-dd-yyyy HH:mm" : "MM-dd-yyyy");
            filters.DateTo = DateTime.Parse(dtpToTab6.Value.ToString()).ToString("MM-dd-yyyy 23:59");
            filters.POFrom = txtBeginPONumTab6.Text;
            filters.POTo = txtEndPONumTab6.Text;
            filters.ExcludePayrollMinMax = chkExcludePayrollTab6.Checked;
            filters.ExcludeAP = chkExcludeAPTab6.Checked;
            filters.GenerateByPOCreation = chkGenByPOCreationDateTab6.Checked;
            filters.GenerateByPODate = chkGenByPODateTab6.Checked;
            filters.GenerateByPONum = chkGenByPONumTab6.Checked;
            filters.GenerateChangeOrder = chkGenChngOrderTab6.Checked;
            filters.SelectedFund = cboFundTab6.SelectedValue.ToString();
            filters.PrintDateOnReport = chkPrintDateTab6.Checked;
            filters.MinAmount = decimal.Parse(txtMinTab6.Text);
            filters.MaxAmount = decimal.Parse(txtMaxTab6.Text);
            filters.IncludeZeroPOs = chksIncludeZeroTab6.Checked;
            filters.optionalByDim1 = cboReportDims1Tab6.Text;
            filters.optionalByDim2 = cboReportDims2Tab6.Text;
            filters.PrintAccountCodes = chkPrintCodesTab6.Checked;
            filters.Portrait = chksPrintPortraitTab6.Checked;
            filters.ChangeOrderOnlyOptions = GenerateChangeOrderOnlyFilter();
            filters.MinAmountChangeOrder = decimal.Parse(txtMinChngOrderTab6.Text);
            filters.GeneralLedgerMinMaxFilter = generateEFBAGeneralLedgerMinMaxFilter();
            filters.DateMinPOCreationChangeOrder = DateTime.Parse(dtpMinPODateChngOrderTab6.Value.ToString()).ToString("MM-dd-yyyy");

            // Because && binds tighter than ||, this reads as PO-number mode, or neither date
            // mode. In that case change orders use their own date pickers; in a date mode they
            // reuse the report's date range.
            if (filters.GenerateByPONum || !filters.GenerateByPOCreation && !filters.GenerateByPODate)
            {
                filters.DateFromChangeOrder = DateTime.Parse(dtpFromChngOrderTab6.Value.ToString()).ToString("MM-dd-yyyy HH:mm");
                filters.DateToChangeOrder = DateTime.Parse(dtpToChngOrderTab6.Value.ToString()).ToString("MM-dd-yyyy 23:59");

            }
            else
            {
                filters.DateFromChangeOrder = filters.DateFrom;
                filters.DateToChangeOrder = filters.DateTo;
            }

            return filters;
        }
        /// <summary>
        /// Binds the fund list first, then attaches the handlers. The fund SelectedIndexChanged
        /// handler is attached after binding, which fillFundComboTab6 left detached, so the initial
        /// binding does not refill the PO range.
        /// </summary>
        private void updateEncumbranceForBoardApprovalControls()
        {
            fillFundComboTab6();

            chkGenByPODateTab6.CheckedChanged += new System.EventHandler(this.chkPrintOptionsTab6);
            chkGenByPOCreationDateTab6.CheckedChanged += new System.EventHandler(this.chkPrintOptionsTab6);
            chkGenByPONumTab6.CheckedChanged += new System.EventHandler(this.chkPrintOptionsTab6);
            chkGenChngOrderTab6.CheckedChanged += new System.EventHandler(this.chkPrintOptionsTab6);
            txtMinTab6.KeyPress += Decimal_KeyPress;
            txtMaxTab6.KeyPress += Decimal_KeyPress;
            txtMinChngOrderTab6.KeyPress += Decimal_KeyPress;
            txtMinTab6.Leave += txtLeaveDecimal;
            txtMaxTab6.Leave += txtLeaveDecimal;
            txtMinChngOrderTab6.Leave += txtLeaveDecimal;
            cboFundTab6.SelectedIndexChanged += cboFundTab6_SelectedIndexChanged;
            txtBeginPONumTab6.Leave += txtLeaveInt;
            txtEndPONumTab6.Leave += txtLeaveInt;
            txtBeginPONumTab6.KeyPress += Integer_KeyPress;
            txtEndPONumTab6.KeyPress += Integer_KeyPress;
            txtMinTab6.Enter += SelectAllClick;
            txtMaxTab6.Enter += SelectAllClick;
            txtMinChngOrderTab6.Enter += SelectAllClick;
            txtBeginPONumTab6.Enter += SelectAllClick;
            txtEndPONumTab6.Enter += SelectAllClick;
            // Setting the first dimension combo to index 0 raises its handler, which resets and
            // disables the second combo.
            cboChngOrderTab6.SelectedIndex = 0;
            cboReportDims1Tab6.SelectedIndex = 0;
            cboReportDims2Tab6.SelectedIndex = 0;


        }
        /// <summary>
        /// Fills the PO number range for the selected fund. A specific fund gets its lowest and
        /// highest AP PO numbers for the year. The value "00" or an empty value gets 1 to 99999. If
        /// either lookup returns an empty string, both boxes are disabled.
        /// </summary>
        private void fillPOMaxMinTab6()
        {
            using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                if (cboFundTab6.SelectedValue.ToString() != "" && cboFundTab6.SelectedValue.ToString() != "00")
                {
                    txtEndPONumTab6.Text = generalLookupsBLL.GetMaxAP_PONum(cboFY.Text, cboFundTab6.SelectedValue.ToString());
                    txtBeginPONumTab6.Text = generalLookupsBLL.GetMinAP_PONum(cboFY.Text, cboFundTab6.SelectedValue.ToString());


                }
                else if (cboFundTab6.SelectedValue.ToString() == "00" || cboFundTab6.SelectedValue.ToString() == "" || cboFundTab6.SelectedValue == null)
                {
                    txtBeginPONumTab6.Text = "1";
                    txtEndPONumTab6.Text = "99999";
                }

                if (txtBeginPONumTab6.Text == "" || txtEndPONumTab6.Text == "")
                {
                    txtBeginPONumTab6.Enabled = false;
                    txtEndPONumTab6.Enabled = false;
                }
                else
                {
                    txtBeginPONumTab6.Enabled = true;
                    txtEndPONumTab6.Enabled = true;

                }
            }
        }
        private void fillFundComboTab6()
        {
            using var fundForBLL = new FinancialReportsBLL(Logger, DataAccess);
            // Detached so that setting DataSource, which changes the selection, does not run
            // fillPOMaxMinTab6 during binding. updateEncumbranceForBoardApprovalControls attaches
            // it again afterwards.
            cboFundTab6.SelectedIndexChanged -= cboFundTab6_SelectedIndexChanged;
            cboFundTab6.DataSource = fundForBLL.GetFundListAllOption(DimensionType.AccountID);
            cboFundTab6.DisplayMember = "ToString";
            cboFundTab6.ValueMember = "ACID_id_number";
        }
        /// <summary>
        /// Returns a SQL fragment limiting gltr_autoinc_key to the year's lowest and highest ledger
        /// keys. It ends in "and " so the caller can append more conditions. For example, keys 100
        /// and 250 give "  gltr_autoinc_key between 100 and 250 and ".
        /// </summary>
        private string generateEFBAGeneralLedgerMinMaxFilter()
        {
            using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                return $"  gltr_autoinc_key between {generalLookupsBLL.GetMinGeneralLedgerKey(int.Parse(cboFY.Text))} and {generalLookupsBLL.GetMaxGeneralLedgerKey(int.Parse(cboFY.Text))} and ";
            }
        }
        /// <summary>
        /// Maps the change order choice to "AP" or "PR". Any other entry, including one that covers
        /// both sources, returns an empty string.
        /// </summary>
        private string GenerateChangeOrderOnlyFilter()
        {
            if (cboChngOrderTab6.Text == "Accounts Payable only") return "AP";
            if (cboChngOrderTab6.Text == "Payroll only") return "PR";
            return "";
        }
        #endregion

        #region Tab 7 Code Based Report

        private void chkTab7Date_CheckedChanged(object sender, EventArgs e)
        {
            // The date range and site column exclude each other. Turning on the date filter
            // disables add-site without unchecking it and enables both pickers.
            var val = chkTab7Date.Checked;
            chkAddSiteTab7.Enabled = !val;
            dtpTab7From.Enabled = val;
            dtpTab7To.Enabled = val;
        }

        private void rbProjFuncBasedTab7_CheckedChanged(object sender, EventArgs e)
        {
            // Project totals are offered for the project-function layout, and the next handler
            // does the same for project-function-object. Each handler sets the option from its own
            // radio button.
            chkPrintProjTotalsTab7.Enabled = (rbProjFuncBasedTab7.Checked);
        }

        private void rbProjFuncObjBasedTab7_CheckedChanged(object sender, EventArgs e)
        {
            chkPrintProjTotalsTab7.Enabled = (rbProjFuncObjBasedTab7.Checked);
        }

        private void rbFuncObjBasedTab7_CheckedChanged(object sender, EventArgs e)
        {
            // The payroll-objects-only option is offered with the function-object layout.
            chkPrintPayrollObjTab7.Enabled = (rbFuncObjBasedTab7.Checked);
        }

        private void rbObjBasedTab7_CheckedChanged(object sender, EventArgs e)
        {
            chkPrintPayrollObjTab7.Enabled = (rbFuncObjBasedTab7.Checked);
        }

        /// <summary>
        /// DateFrom and DateTo are always filled from the pickers. DateFilter tells the report
        /// whether they apply.
        /// </summary>
        private CodeBasedSummaryFilters GenerateCodeSummaryFilters()
        {
            var filters = new CodeBasedSummaryFilters()
            {
                ReportYear = cboFY.Text,
                AddSiteToReport = chkAddSiteTab7.Checked,
                PrintEncumColumnTotalEncum = chkPrintEncumTotalsTab7.Checked,
                PrintProjectTotals = chkPrintProjTotalsTab7.Checked,
                PayrollObjectsOnly = chkPrintPayrollObjTab7.Checked,
                DateFrom = DateTime.Parse(dtpTab7From.Value.ToString()),
                DateTo = DateTime.Parse(dtpTab7To.Value.ToString()),
                DateFilter = chkTab7Date.Checked,
                ReportSelectType = generateCodeSummarySelectedReportString()
            };
            return filters;
        }

        /// <summary>
        /// The first checked radio button decides the report type name. An empty string comes back
        /// if none is checked.
        /// </summary>
        private string generateCodeSummarySelectedReportString()
        {
            if (rbFuncBasedTab7.Checked) return "Function";
            if (rbFuncObjBasedTab7.Checked) return "Function-Object";
            if (rbObjBasedTab7.Checked) return "Object";
            if (rbProjBasedTab7.Checked) return "Project";
            if (rbProjFuncBasedTab7.Checked) return "Project-Function";
            if (rbProjFuncObjBasedTab7.Checked) return "Project-Function-Object";
            return "";
        }
        #endregion

        #region Tab 8 Rosters

        private void cboFundTab8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A fund change on the rosters tab refreshes that tab's PO number range through
            // fillPOMaxMinTab8.
            fillPOMaxMinTab8();
        }

        #endregion




    }
}
