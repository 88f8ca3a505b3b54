/*
 * Drives the accounts payable report tab and the start of the requisition report tab of the main
 * form. Check-box handlers keep option groups mutually exclusive and enable or disable the
 * matching inputs. The generate methods read the current control state and return SQL fragments
 * and readable captions, which the two filter-object builders collect. Dimension controls are
 * re-read from their panel on every access and paired with hidden "to" text boxes through their
 * Tag, so updateDimControlsTab2 must set each Tag before the trigger and filter methods run. The
 * treasury export writes unpaid encumbrances to a text file, uploads it over SFTP, and then
 * deletes the local copy.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms.Controls;
using C1.Win.C1FlexGrid;
using C1.Win.FlexReport;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TrendsFinancialReports.Classes;
using System.Runtime.CompilerServices;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : Form
    {
        #region "TAB 1 Functions"

        /// <summary>
        /// Checking portrait clears and disables the site-total and percentages options. Unchecking
        /// it re-enables them, but their checked state stays as it was (true &amp;&amp; x is x), so
        /// they remain unchecked until the user ticks them again.
        /// </summary>
        private void cbPortraitTab1_CheckedChanged(object sender, EventArgs e)
        {
            bool tabDisablers = cbPortraitTab1.Checked;
            cbShowSiteTotalEncumbranceTab1.Checked = !tabDisablers && cbShowSiteTotalEncumbranceTab1.Checked;
            cbPercentagesTab1.Checked = !tabDisablers && cbPercentagesTab1.Checked;
            cbPercentagesTab1.Enabled = !tabDisablers;
            cbShowSiteTotalEncumbranceTab1.Enabled = !tabDisablers;
        }

        /// <summary>
        /// The date range and the limiting date are mutually exclusive. Checking the range clears
        /// the limiting-date box, which raises that box's own handler and disables its picker.
        /// Unchecking the range only disables the two range pickers.
        /// </summary>
        private void cbDateSelectTab1_CheckedChanged(object sender, EventArgs e)
        {
            bool tabDisablers = cbDateSelectionTab1.Checked;
            if (tabDisablers)
            {
                chkUseLimitingDateTab1.Checked = false;
            }
            dtpFromTab1.Enabled = tabDisablers;
            dtpToTab1.Enabled = tabDisablers;
        }

        /// <summary>
        /// This mirrors cbDateSelectTab1_CheckedChanged. Clearing the range box here also runs its
        /// handler, which disables dtpFromTab1 and dtpToTab1.
        /// </summary>
        private void chkUseLimitingDateTab1_CheckedChanged(object sender, EventArgs e)
        {
            //if use limiting date then uncheck the date range chkbox
            if (chkUseLimitingDateTab1.Checked)
            {
                cbDateSelectionTab1.Checked = false;
            }
            dtpLimitDateTab1.Enabled = chkUseLimitingDateTab1.Checked;
        }

        /// <summary>
        /// Generates date filter for report
        /// </summary>
        /// <returns></returns>
        private string generateFunctionSummaryDateFilter()
        {
            // The result is empty when neither date option is checked, so the caller adds no date
            // condition. The range fragment starts with "  between" and names no column, so the
            // caller must supply the column before it.
            string strRptDateFilter = "";
            if (cbDateSelectionTab1.CheckState == CheckState.Checked)
            {
                // The picker value is formatted to text and parsed back. Only the
                // minutes-precision format below reaches the SQL, so seconds are dropped.
                DateTime dteFrom = DateTime.Parse(dtpFromTab1.Value.ToString());
                DateTime dteTo = DateTime.Parse(dtpToTab1.Value.ToString());
                strRptDateFilter = "  between '" + dteFrom.ToString("MM-dd-yyyy HH:mm") +
                                   "' and '" + dteTo.ToString("MM-dd-yyyy HH:mm") + "'";
            }
            else if (chkUseLimitingDateTab1.CheckState == CheckState.Checked)
            {
                // The range is tested first, so when both boxes are checked the range wins. The
                // handlers above normally prevent that state.
                strRptDateFilter = generateFunctionSummaryReportDateFilter();
            }
            return strRptDateFilter;
        }

        /// <summary>
        /// Generates date friendly date for report
        /// </summary>
        /// <returns></returns>
        private string generateFunctionSummaryDateFriendlyString()
        {
            string strRptDateFriendlyString = "";
            if (cbDateSelectionTab1.CheckState == CheckState.Checked)
            {
                DateTime dteFrom = DateTime.Parse(dtpFromTab1.Value.ToString());
                DateTime dteTo = DateTime.Parse(dtpToTab1.Value.ToString());
                strRptDateFriendlyString = " Date Range " + dteFrom.ToString("MM-dd-yyyy HH:mm") +
                                   " through " + dteTo.ToString("MM-dd-yyyy HH:mm") + "";
            }
            else if (chkUseLimitingDateTab1.CheckState == CheckState.Checked)
            {
                // The start is built as July 1 at 01:01 of the year typed in cboFY. A year text
                // that does not parse throws FormatException. The end is read from dtpToTab1, not
                // from the limiting-date picker.
                DateTime dteFrom = DateTime.Parse("07-01-" + cboFY.Text + " 01:01");
                DateTime dteTo = DateTime.Parse(dtpToTab1.Value.ToString());
                strRptDateFriendlyString = " Date Range " + dteFrom.ToString("MM-dd-yyyy HH:mm") +
                                   " through " + dteTo.ToString("MM-dd-yyyy HH:mm") + "";
            }
            return strRptDateFriendlyString;
        }

        /// <summary>
        /// Each access rescans the panel's direct child controls and sorts them by Name, so list
        /// positions depend on the designer names. A string sort puts a name ending in 10 before
        /// one ending in 2.
        /// </summary>
        private List<DimensionControl> DimensionControlsTab2 => pnlDimRangeTab2.Controls.OfType<DimensionControl>()
                                                                              .OrderBy(x => x.Name)
                                                                              .ToList();

        /// <summary>
        /// These are the range-end text boxes placed directly on the panel. The boxes inside each
        /// DimensionControl are not direct children and are not included. Position i pairs with the
        /// DimensionControl whose Tag is i + 2.
        /// </summary>
        private List<TextBox> TextBoxToControlsTab2 => pnlDimRangeTab2.Controls.OfType<TextBox>()
                                                                       .OrderBy(x => x.Name)
                                                                       .ToList();

        /// <summary>
        /// The labels sort in the same name order, so label i belongs to range-end text box i and
        /// is shown or hidden with it.
        /// </summary>
        private List<Label> TextBoxToLabelsTab2 => pnlDimRangeTab2.Controls.OfType<Label>()
                                                                      .OrderBy(x => x.Name)
                                                                      .ToList();

        private void btnAPPOClose_Click(object sender, EventArgs e)
        {
            // The form opens without blocking. It throws if cboFY has no selected value or that
            // value is not an integer.
            TrendsRollover.Forms.CloseAPPurchaseOrdersForm apPOClose = new TrendsRollover.Forms.CloseAPPurchaseOrdersForm(BusinessLogic, int.Parse(cboFY.SelectedValue.ToString()));
            apPOClose.Show();
        }

        /// <summary>
        /// Triggers Dimension3-5 controls on Tab2 when data is entered into dimension1-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dimControlTriggerToTab2(object sender, EventArgs e)
        {
            // Tag holds the dimension's column number, set in updateDimControlsTab2. Column 2 maps
            // to range box 0 and column 3 to range box 1. A control with text shows its range box
            // and label and copies its length limit to the box. Only the control that raised the
            // event has its text mirrored into the range box and selected, so the ends of other
            // ranges keep their values. An emptied control hides and clears its range box.
            foreach (DimensionControl ctl in DimensionControlsTab2)
            {
                // The YR control has column 1, which would give index -1, so it is skipped and
                // never has a range end.
                if (ctl.Label.Text != "YR")
                {
                    int index = (int)ctl.Tag - 2;
                    if (ctl.TextBox.Text != "")
                    {
                        TextBoxToControlsTab2[index].MaxLength = ctl.MaxLength;
                        TextBoxToControlsTab2[index].Visible = true;
                        TextBoxToLabelsTab2[index].Visible = true;
                        // The sender is compared by reference to each dimension's inner text box.
                        // This handler is attached only to those TextChanged events in
                        // HookupDimControlsAPReport.
                        if (ctl.TextBox == (TextBox)sender)
                        {
                            TextBoxToControlsTab2[index].Text = ctl.TextBox.Text;
                            TextBoxToControlsTab2[index].SelectAll();
                        }
                    }
                    else
                    {
                        TextBoxToControlsTab2[index].Visible = false;
                        TextBoxToLabelsTab2[index].Visible = false;
                        TextBoxToControlsTab2[index].Text = "";
                    }
                }
            }
        }

        private void chkUseVendorFilter_CheckedChanged(object sender, EventArgs e)
        {
            vendorControlAPReport.Enabled = chkUseVendorFilter.Checked;
        }

        private void DimControl_TextBoxFilledTab2(DimensionControl sender, EventArgs eventArgs)
        {
            // The position comes from the name-sorted list, not from the Tag. The last control in
            // the list moves focus nowhere. HookupDimControlsAPReport attaches this handler only
            // to non-YR controls.
            int index = DimensionControlsTab2.IndexOf(sender);
            if (index < DimensionControlsTab2.Count - 1)
            {
                //The control for the next index is one less, since Dimension1 in the control list is Tab1 not Tab2
                TextBoxToControlsTab2[index - 1].Focus();
            }
        }

        /// <summary>
        /// Checking one of this pair clears the other. Clearing raises the other handler, but that
        /// handler acts only when its box is checked, so the events do not loop. Unchecking never
        /// re-checks the partner.
        /// </summary>
        private void cbPrintAllTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrintAllTab2.Checked)
            {
                cbOnlyNegativesTab2.Checked = !cbPrintAllTab2.Checked;
            }
        }

        private void cbOnlyNegativesTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOnlyNegativesTab2.Checked)
            {
                cbPrintAllTab2.Checked = !cbOnlyNegativesTab2.Checked;
            }
        }

        /// <summary>
        /// These five grouping options behave like radio buttons that can all be off: checking one
        /// clears the other four. The cleared handlers return at once because they act only when
        /// checked.
        /// </summary>
        private void cbByProgramTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbByProgramTab2.Checked)
            {
                cbRepByProjectTab2.Checked = !cbByProgramTab2.Checked;
                cbShipToAttentionTab2.Checked = !cbByProgramTab2.Checked;
                cbRepByObjectTab2.Checked = !cbByProgramTab2.Checked;
                chkRunByPrimaryAP.Checked = !cbByProgramTab2.Checked;
            }
        }

        /// <summary>
        /// Besides clearing the other groupings, this enables the primary-level combo only while
        /// this box is checked. Checking another grouping clears this box, which runs this handler
        /// again and disables cboPrimary.
        /// </summary>
        private void chkRunByPrimaryAP_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRunByPrimaryAP.Checked)
            {
                cbRepByProjectTab2.Checked = !chkRunByPrimaryAP.Checked;
                cbShipToAttentionTab2.Checked = !chkRunByPrimaryAP.Checked;
                cbRepByObjectTab2.Checked = !chkRunByPrimaryAP.Checked;
                cbByProgramTab2.Checked = !chkRunByPrimaryAP.Checked;
            }
            cboPrimary.Enabled = chkRunByPrimaryAP.Checked;
        }

        /// <summary>
        /// This is the same exclusion rule as the other grouping handlers, applied from the object
        /// grouping.
        /// </summary>
        private void cbRepByObjectTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRepByObjectTab2.Checked)
            {
                cbRepByProjectTab2.Checked = !cbRepByObjectTab2.Checked;
                cbByProgramTab2.Checked = !cbRepByObjectTab2.Checked;
                cbShipToAttentionTab2.Checked = !cbRepByObjectTab2.Checked;
                chkRunByPrimaryAP.Checked = !cbRepByObjectTab2.Checked;
            }
        }

        private void cbShipToAttentionTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbShipToAttentionTab2.Checked)
            {
                cbByProgramTab2.Checked = !cbShipToAttentionTab2.Checked;
                cbRepByProjectTab2.Checked = !cbShipToAttentionTab2.Checked;
                cbRepByObjectTab2.Checked = !cbShipToAttentionTab2.Checked;
                chkRunByPrimaryAP.Checked = !cbShipToAttentionTab2.Checked;
            }
        }

        private void cbRepByProjectTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRepByProjectTab2.Checked)
            {
                cbByProgramTab2.Checked = !cbRepByProjectTab2.Checked;
                cbShipToAttentionTab2.Checked = !cbRepByProjectTab2.Checked;
                cbRepByObjectTab2.Checked = !cbRepByProjectTab2.Checked;
                chkRunByPrimaryAP.Checked = !cbRepByProjectTab2.Checked;
            }
        }

        /// <summary>
        /// This is the same one-way exclusion as the print-all and negatives pair.
        /// </summary>
        private void cbBlanketsOnlyTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBlanketsOnlyTab2.Checked)
            {
                cbNonBlanketsOnlyTab2.Checked = !cbBlanketsOnlyTab2.Checked;
            }
        }

        private void cbNonBlanketsOnlyTab2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNonBlanketsOnlyTab2.Checked)
            {
                cbBlanketsOnlyTab2.Checked = !cbNonBlanketsOnlyTab2.Checked;
            }
        }

        private void btnTreasuryUnpaidExportTab2_Click(object sender, EventArgs e)
        {
            createTreasuryExportUnpaidEncumbrances();
        }

        /// <summary>
        /// Disabling the blanket options does not change their checked state.
        /// generateAPReportBlanket reads those states without looking at this radio button.
        /// </summary>
        private void rbSelectedTypesTab2_CheckedChanged(object sender, EventArgs e)
        {
            bool displayTypes = rbSelectedTypesTab2.Checked;
            cboSelectedTypesTab2.Enabled = displayTypes;
            cbBlanketsOnlyTab2.Enabled = displayTypes;
            cbNonBlanketsOnlyTab2.Enabled = displayTypes;
        }

        private void cbOrderByTab2_CheckedChanged(object sender, EventArgs e)
        {
            cboOrderByTab2.Enabled = cbOrderByTab2.Checked;
        }

        /// <summary>
        /// Only enables the pickers; generateAPReportDateFilter checks this box itself before it
        /// uses them.
        /// </summary>
        private void cbDateSelectionTab2_CheckedChanged(object sender, EventArgs e)
        {
            bool showControls = cbDateSelectionTab2.Checked;
            dtpFromTab2.Enabled = showControls;
            dtpToTab2.Enabled = showControls;
        }

        /// <summary>
        /// The percent combos are hidden rather than cleared, so their text stays parseable for
        /// generateAccountsPayableFilter.
        /// </summary>
        private void chkUsePercentTab2_CheckedChanged(object sender, EventArgs e)
        {
            bool showPercents = chkUsePercentTab2.Checked;
            cboFromPercTab2.Visible = showPercents;
            cboToPercTab2.Visible = showPercents;
            lblUsePercentTab2.Visible = showPercents;
        }

        /// <summary>
        /// Generates the filter for AP reports on tab2
        /// </summary>
        /// <returns></returns>
        private FinancialReportsBLL.AccountsPayableReportFilters generateAccountsPayableFilter()
        {
            // Every property is computed from the controls at the moment of the call.
            // Decimal.Parse runs on both percent combos even when percentages are off, so they
            // must always hold numbers, which LoadPercentCombos provides. VendorKey falls back to
            // 0 when the vendor filter is off. The text "<All Primary Levels>" becomes an empty
            // PrimaryFilter; any other selection uses the combo's SelectedValue, which is the
            // PMLV_CODE member.
            return new FinancialReportsBLL.AccountsPayableReportFilters()
            {
                ReportYear = this.cboFY.Text,
                SelectedTypes = generateAPReportTypesFilter(),
                BlanketPO = generateAPReportBlanket(),
                OrderBy = generateAPReportOrderBy(),
                DateFilter = generateAPReportDateFilter(),
                DateFriendlyString = generateAPReportDateFriendlyString(),
                CodeSelection = generateAPReportCodeFilter(),
                CodeFriendlyFilter = generateTab2CodeFriendlyString(),
                GenerateWithAttentionTo = cbShipToAttentionTab2.Checked,
                UnpaidToExpense = cbExpenseColumnTab2.Checked,
                NegativeOnly = cbOnlyNegativesTab2.Checked,
                GenerateByProgram = cbByProgramTab2.Checked,
                GenerateByProject = cbRepByProjectTab2.Checked,
                GenerateByObject = cbRepByObjectTab2.Checked,
                ShowEverything = cbPrintAllTab2.Checked,
                PercentUnpaid = chkUsePercentTab2.Checked,
                PercentUnpaidFrom = Decimal.Parse(cboFromPercTab2.Text),
                PercentUnpaidTo = Decimal.Parse(cboToPercTab2.Text),
                ByCode = (rbAccountCodesTab2.Checked ? true: false),
                ByDescr = (rbDescriptionTab2.Checked ? true: false),
                UseVendorFilter = (chkUseVendorFilter.Checked),
                VendorKey = (chkUseVendorFilter.Checked ? vendorControlAPReport.VendorId : 0),
                RunByPrimary = chkRunByPrimaryAP.Checked,
                PrimaryFilter = (cboPrimary.Text == "<All Primary Levels>" ? "" : cboPrimary.SelectedValue.ToString())
            };
        }


        /// <summary>
        /// Sets up an average user friendly string for code filter
        /// </summary>
        /// <returns></returns>
        private string generateTab2CodeFriendlyString()
        {
            // Only dimensions with column 2 or higher, whose start and end are both typed to full
            // length, appear in the caption. Equal ends give "A Is 100 " and different ends give
            // "A Btwn. 100 and 199 ". Later entries are appended after an "and". For the YR
            // control (i = -1), the inner test short-circuits on empty or partial text, and full
            // text is excluded by the outer test, so index -1 is never read.
            string codeFriendlyFilter = "";
            foreach (DimensionControl ctl in DimensionControlsTab2)
            {
                int i = (int)ctl.Tag - 2;
                if (i != -1 || ctl.TextBox.Text == "" || ctl.TextBox.Text.Length != ctl.TextBox.MaxLength)
                {
                    if (ctl.TextBox.Text != "" && ctl.TextBox.Text.Length == ctl.TextBox.MaxLength && TextBoxToControlsTab2[i].Text.Length == TextBoxToControlsTab2[i].MaxLength)
                    {
                        if (codeFriendlyFilter == "")
                        {
                            if (ctl.TextBox.Text == TextBoxToControlsTab2[i].Text)
                            {
                                codeFriendlyFilter = ctl.Label.Text + " Is " + ctl.TextBox.Text + " ";
                            }
                            else
                            {
                                codeFriendlyFilter = ctl.Label.Text + " Btwn. " + ctl.TextBox.Text + " and " + TextBoxToControlsTab2[i].Text + " ";
                            }
                        }
                        else
                        {
                            if (ctl.TextBox.Text == TextBoxToControlsTab2[i].Text)
                            {
                                codeFriendlyFilter = codeFriendlyFilter + " and " + ctl.Label.Text + " Is " + ctl.TextBox.Text + " ";
                            }
                            else
                            {
                                codeFriendlyFilter = codeFriendlyFilter + "and " + ctl.Label.Text + " Btwn. " + ctl.TextBox.Text + " and " + TextBoxToControlsTab2[i].Text + " ";
                            }
                        }
                    }
                }
            }
            return codeFriendlyFilter;
        }

        /// <summary>
        /// Generates the selected type filter for the AP reports
        /// </summary>
        /// <returns></returns>
        private string generateAPReportTypesFilter()
        {
            // The returned fragment begins with " and " and is appended to an existing WHERE
            // clause. It is empty for all types, and also when the combo text matches neither
            // listed option.
            string get_types = "";
            if (rbAllPOTypesTab2.Checked)
                return get_types;
            if (cboSelectedTypesTab2.Text == "Accounts Payable")
            {
                get_types = " and gltr_gen_code = 'AP' ";
            }
            else if (cboSelectedTypesTab2.Text == "Payroll")
            {
                get_types = " and gltr_gen_code = 'PR' ";
            }
            return get_types;
        }

        /// <summary>
        /// Generates the line of text for tab2 report on the blankets query
        /// </summary>
        /// <returns></returns>
        private string generateAPReportBlanket()
        {
            // The blanket-only and non-blanket-only choices give equality and inequality on the
            // same type id. An empty string means no restriction.
            string get_blanket = "";
            if (cbBlanketsOnlyTab2.CheckState == CheckState.Checked)
            {
                get_blanket = " and purc_info.poty_id_num = 2 ";
            }
            else if (cbNonBlanketsOnlyTab2.CheckState == CheckState.Checked)
            {
                get_blanket = " and purc_info.poty_id_num <> 2 ";
            }
            return get_blanket;
        }

        /// <summary>
        /// Generates the order by for the query based on user selection
        /// </summary>
        /// <returns></returns>
        private string generateAPReportOrderBy()
        {
            // The column ends with ", " so the caller can put it in front of its own ORDER BY
            // list. It is empty when ordering is off or the combo text is unknown.
            string get_orderBy = "";
            if (cbOrderByTab2.CheckState == CheckState.Checked)
            {
                if (cboOrderByTab2.Text == "Vendor Name")
                {
                    get_orderBy = "  vend_name , ";
                }
                else if (cboOrderByTab2.Text == "PO Date")
                {
                    get_orderBy = " appo_date , ";
                }
                else if (cboOrderByTab2.Text == "Unpaid Value")
                {
                    get_orderBy = " Unpaid , ";
                }
            }
            return get_orderBy;
        }

        private string generateAPReportDateFilter()
        {
            // The minutes-only format drops seconds from both ends. For example, a "to" value of
            // 17:45:30 becomes 17:45, and BETWEEN then stops at 17:45:00.
            string get_date = "";
            if (cbDateSelectionTab2.CheckState == CheckState.Checked)
            {
                DateTime dteFrom = DateTime.Parse(dtpFromTab2.Value.ToString());
                DateTime dteTo = DateTime.Parse(dtpToTab2.Value.ToString());
                get_date = string.Format(" and gltr_timedate between '{0:MM-dd-yyyy HH:mm}' and '{1:MM-dd-yyyy HH:mm}'", dteFrom, dteTo);
            }
            return get_date;
        }

        private string generateAPReportDateFriendlyString()
        {
            // The caption always starts with the fiscal year. A date range is appended only when
            // the range box is checked.
            string get_date_string = "Fiscal Year " + cboFY.Text;
            if (cbDateSelectionTab2.CheckState == CheckState.Checked)
            {
                DateTime dteFrom = DateTime.Parse(dtpFromTab2.Value.ToString());
                DateTime dteTo = DateTime.Parse(dtpToTab2.Value.ToString());
                get_date_string += string.Format(" Date Range {0:MM-dd-yyyy HH:mm} through {1:MM-dd-yyyy HH:mm}", dteFrom, dteTo);
            }
            return get_date_string;
        }

        private static bool isNumericCode(string value)
        {
            // Only the ASCII digits 0 through 9 pass, so signs, spaces and empty text are
            // rejected. The text is placed unquoted inside the SQL integer comparisons in
            // generateAPReportCodeFilter.
            return !string.IsNullOrEmpty(value) && value.All(c => c >= '0' && c <= '9');
        }

        private string generateAPReportCodeFilter()
        {
            // The YR dimension (column 1, i = -1) gives an equality test when it holds a
            // full-length numeric value. Every other dimension gives a BETWEEN when both ends are
            // full length and numeric. For example, Tag 3 with ends 0100 and 0199 yields
            // "Convert(Integer, Acct_Trans.DMV3_Number) between 0100 and 0199". Inputs that fail
            // these tests are skipped without notice.
            string get_codeFilter = "";
            foreach (DimensionControl ctl in DimensionControlsTab2)
            {
                int i = (int)ctl.Tag - 2;
                // When this test fails for the YR control, the else-if below short-circuits on
                // empty or partial text. A full non-numeric YR value reaches the continue instead,
                // so TextBoxToControlsTab2[-1] is never read.
                if (i == -1 && ctl.TextBox.Text != "" && ctl.TextBox.Text.Length == ctl.TextBox.MaxLength)
                {
                    if (!isNumericCode(ctl.TextBox.Text))
                        continue;
                    // The first fragment starts with "and " and later ones with " and ", so the
                    // pieces join with spaces between them.
                    if (get_codeFilter == "")
                    {
                        get_codeFilter = string.Format("and Convert(Integer, Acct_Trans.DMV{0}_Number) = {1} ", ctl.Tag, ctl.TextBox.Text);
                    }
                    else
                    {
                        get_codeFilter += string.Format(" and Convert(Integer, Acct_Trans.DMV{0}_Number) = {1} ", ctl.Tag, ctl.TextBox.Text);
                    }
                }
                else if (ctl.TextBox.Text != "" && ctl.TextBox.Text.Length == ctl.TextBox.MaxLength && TextBoxToControlsTab2[i].Text.Length == TextBoxToControlsTab2[i].MaxLength
                         && isNumericCode(ctl.TextBox.Text) && isNumericCode(TextBoxToControlsTab2[i].Text))
                {
                    if (get_codeFilter == "")
                    {
                        get_codeFilter = string.Format("and  Convert(Integer, Acct_Trans.DMV{0}_Number) between {1} and {2} ", ctl.Tag, ctl.TextBox.Text, TextBoxToControlsTab2[i].Text);
                    }
                    else
                    {
                        get_codeFilter += string.Format(" and Convert(Integer, Acct_Trans.DMV{0}_Number) between {1} and {2} ", ctl.Tag, ctl.TextBox.Text, TextBoxToControlsTab2[i].Text);
                    }
                }
            }
            return get_codeFilter;
        }

        private void fillPrimaryLevelsComboAP()
        {
            // Setting SelectedIndex to 0 requires the returned list to contain at least one row.
            // DisplayMember and ValueMember decide what generateAccountsPayableFilter sees as Text
            // and SelectedValue.
            using (var dal = new FinancialReportsBLL(Logger, DataAccess))
            {
                cboPrimary.DataSource = dal.GetPrimaryBudgetLevels(cboFY.Text.Trim(), true);
                cboPrimary.DisplayMember = "Display";
                cboPrimary.ValueMember = "PMLV_CODE";
                cboPrimary.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Updates report controls on tab2
        /// </summary>
        private void updateAPReportControls()
        {
            // The dimension layout is applied first so that Tags and lengths are set before
            // anything reads them. The primary levels and percent lists follow.
            using (var dal = new GeneralLookupsBLL(Logger, DataAccess))
            {
                updateDimControlsTab2();
                fillPrimaryLevelsComboAP();
                LoadPercentCombos();
            }

            // Setting index 0 on a combo with no items throws. The empty catch ignores that and
            // keeps whatever selection exists.
            try
            {
                cboOrderByTab2.SelectedIndex = 0;
                cboSelectedTypesTab2.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Hooks dimension controls up properly on Financial Reports tab2 to trigger them to other code
        /// </summary>
        private void HookupDimControlsAPReport()
        {
            // Each dimension maps to list position column number minus 1, which assumes the name
            // sort matches column order. Every call adds the handlers again, so calling it twice
            // makes each handler fire twice per event.
            using (var dal = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (ACCTDims _dim in dal.GetACCTDims(cboFY.Text, false, false))
                {
                    int i = _dim.ADIM_col_number - 1;
                    if (_dim.ADIM_abrev != "YR")
                    {
                        //Add eventhandler to text change to set values in dims 3-5
                        DimensionControlsTab2[i].TextBox.TextChanged += new EventHandler(dimControlTriggerToTab2);
                        //Gives correct tabbing Order to controls, when a full text length control is filled
                        DimensionControlsTab2[i].TextBoxFilled += new DimensionControl.TextBoxFilledEventHandler(DimControl_TextBoxFilledTab2);
                        //Only allow Integers in these controls
                        DimensionControlsTab2[i].TextBox.KeyPress += new KeyPressEventHandler(Integer_KeyPress);
                        //Give right click menu for dims
                        DimensionControlsTab2[i].TextBox.Click += new EventHandler(dimControls_Click);
                        //Keep Shift+F1-F5 keydown events from passing up
                        DimensionControlsTab2[i].TextBox.KeyDown += new KeyEventHandler(TxtKeyDown);
                    }
                }
                //Give Hidden dims2-5 Text Boxes a right click menu as well
                foreach (TextBox txt in TextBoxToControlsTab2)
                {
                    // The range-end boxes get the right-click menu and the key-down handling, but
                    // not the Integer_KeyPress digit filter.
                    txt.Click += new EventHandler(dimControls_Click);
                    txt.KeyDown += new KeyEventHandler(TxtKeyDown);
                }
            }
        }

        /// <summary>
        /// Update dimControls on reports Tab2 for sizes and abreviations
        /// </summary>
        private void updateDimControlsTab2()
        {
            // The column number stored in each control's Tag feeds the Tag - 2 pairing used by the
            // trigger and filter methods. The text box Tag stores the used flag, where -1 means
            // used, which also decides the outline color.
            using (var dal = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (ACCTDims _dim in dal.GetACCTDims(cboFY.Text, false, false))
                {
                    int i = _dim.ADIM_col_number - 1;
                    if (_dim.ADIM_bused_YN == -1)//Dim is used
                    {
                        DimensionControlsTab2[i].TextOutlinePanel.BackColor = System.Drawing.Color.FromArgb(BudgetUsedColorCode);
                    }
                    else
                    {
                        DimensionControlsTab2[i].TextOutlinePanel.BackColor = System.Drawing.Color.DarkGray;
                    }
                    DimensionControlsTab2[i].Label.Text = _dim.ADIM_abrev;
                    DimensionControlsTab2[i].MaxLength = _dim.ADIM_size;
                    DimensionControlsTab2[i].Tag = _dim.ADIM_col_number;
                    DimensionControlsTab2[i].TextBox.Tag = _dim.ADIM_bused_YN;
                    DimensionControlsTab2[i].TextBox.TextAlign = HorizontalAlignment.Center;

                    //Default fiscal year
                    if (_dim.ADIM_abrev == "YR")
                    {
                        // The fourth character of the fiscal-year text is used, which is the last
                        // digit of a four-digit year. Text shorter than four characters throws
                        // ArgumentOutOfRangeException. The box is disabled so the user cannot
                        // change this value.
                        DimensionControlsTab2[i].TextBox.Text = cboFY.Text.Substring(3, 1);
                        DimensionControlsTab2[i].TextBox.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Loads percent combos
        /// </summary>
        private void LoadPercentCombos()
        {
            try
            {
                // Each combo gets its own list. Binding both to one list would share a WinForms
                // CurrencyManager and tie their selections together. Both lists run from 1 to 100,
                // and index 0 selects 1.
                cboFromPercTab2.DataSource = Enumerable.Range(1, 100).ToList();
                cboToPercTab2.DataSource = Enumerable.Range(1, 100).ToList();
                cboFromPercTab2.SelectedIndex = 0;
                cboToPercTab2.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Errors are only logged. The combos can then stay unfilled, and the Decimal.Parse
                // calls in generateAccountsPayableFilter would then fail.
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// This function will create the export txt file and send it to the SFTP site
        /// </summary>
        private void createTreasuryExportUnpaidEncumbrances()
        {
            using (var dal = new FinancialReportsBLL(Logger, DataAccess))
            {
                try
                {
                    // The treasury export folder is resolved with creation and validation before
                    // the file name is built.
                    var settigsValidator = modSettings.GetDocsFolder(modSettings.ExportFileType.TreasuryExport, modSettings.ValidationOptions.CreateAndValidate, modSettings.InvalidPathOptions.Default, "");
                    string targetPath = settigsValidator.DocPath;
                    // The name is "UNP", then the system id padded to three digits, then the
                    // fiscal-year text. For example, system id 7 gives the prefix UNP007.
                    string filename = "UNP" + GlobalVars.SysIdNum.ToString().PadLeft(3, '0') + cboFY.Text + ".txt";
                    var fullyQualifiedPath = System.IO.Path.Combine(targetPath, filename);
                    // A file left from an earlier run is removed before the new one is written.
                    if (File.Exists(fullyQualifiedPath))
                        File.Delete(fullyQualifiedPath);

                    // Each returned string becomes one line of the text file.
                    var lst = dal.GetUnpaidEncumbrances(cboFY.Text);
                    using (StreamWriter wrtr = File.CreateText(fullyQualifiedPath))
                    {
                        foreach (string ln in lst)
                        {
                            wrtr.WriteLine(ln);
                        }
                    }
                    // The upload happens only if the file exists. The local copy is deleted after
                    // uploadFileSingle returns, and only then is success reported.
                    if (File.Exists(fullyQualifiedPath))
                    {
                        using (SFTPClass sftp = new SFTPClass(SFTPClass.LoginAs.Trends, SFTPClass.FTPDirectory.Export, GlobalVars.SysIdNum, GlobalVars.ADPCGUID, false))
                        {
                            sftp.uploadFileSingle(fullyQualifiedPath, filename);
                            File.Delete(fullyQualifiedPath);
                            MessageBox.Show("Export has been uploaded successfully!", "Financial Reports");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in path lookup, query, writing or upload lands here. If the
                    // upload fails, the local file is not deleted.
                    MessageBox.Show("An error occurred producing your AP export." + ex.Message);
                }
            }
        }

        #endregion "TAB 2 Functions"

        #region "TAB 3 Functions"

        /// <summary>
        /// These lists follow the same name-sorted rescans as the Tab2 lists, with the same Tag - 2
        /// pairing, but read pnlDimRangeTab3.
        /// </summary>
        private List<DimensionControl> DimensionControlsTab3 => pnlDimRangeTab3.Controls.OfType<DimensionControl>()
                                                                       .OrderBy(x => x.Name)
                                                                       .ToList();

        private List<TextBox> TextBoxToControlsTab3 => pnlDimRangeTab3.Controls.OfType<TextBox>()
                                                                       .OrderBy(x => x.Name)
                                                                       .ToList();

        private List<Label> TextBoxToLabelsTab3 => pnlDimRangeTab3.Controls.OfType<Label>()
                                                                                           .OrderBy(x => x.Name)
                                                                                           .ToList();

        /// <summary>
        /// Triggers Dimension3-5 controls on Tab3 when data is entered into dimension1-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dimControlTriggerToTab3(object sender, EventArgs e)
        {
            // This works like dimControlTriggerToTab2. The YR control is skipped, and a control
            // with text shows and fills its range box, mirroring only the sender.
            foreach (DimensionControl ctl in DimensionControlsTab3)
            {
                if (ctl.Label.Text != "YR")
                {
                    int index = (int)ctl.Tag - 2;
                    if (ctl.TextBox.Text != "")
                    {
                        TextBoxToControlsTab3[index].MaxLength = ctl.MaxLength;
                        TextBoxToControlsTab3[index].Visible = true;
                        TextBoxToLabelsTab3[index].Visible = true;
                        if (ctl.TextBox == (TextBox)sender)
                        {
                            TextBoxToControlsTab3[index].Text = ctl.TextBox.Text;
                            TextBoxToControlsTab3[index].SelectAll();
                        }
                    }
                    else
                    {
                        TextBoxToControlsTab3[index].Visible = false;
                        TextBoxToLabelsTab3[index].Visible = false;
                        TextBoxToControlsTab3[index].Text = "";
                    }
                }
            }
        }

        private void DimControl_TextBoxFilledTab3(DimensionControl sender, EventArgs eventArgs)
        {
            // As on Tab2, the range box one position back is focused. The last control in the list
            // moves focus nowhere.
            int index = DimensionControlsTab3.IndexOf(sender);
            if (index < DimensionControlsTab3.Count - 1)
            {
                TextBoxToControlsTab3[index - 1].Focus();
            }
        }

        /// <summary>
        /// Each selection radio button enables only its own combo. Filter methods decide separately
        /// whether to use the combo.
        /// </summary>
        private void rbSelectedReviewer_CheckedChanged(object sender, EventArgs e)
        {
            bool showControls = rbSelectedReviewer.Checked;
            cboReqReviewersReqRep.Enabled = showControls;
        }

        private void rbSelectedUserReq_CheckedChanged(object sender, EventArgs e)
        {
            bool showControls = rbSelectedUserReq.Checked;
            cboReqUsers.Enabled = showControls;
        }

        private void rbSelectedApproverReq_CheckedChanged(object sender, EventArgs e)
        {
            bool showControls = rbSelectedApproverReq.Checked;
            cboReqApproversReqRep.Enabled = showControls;
        }

        /// <summary>
        /// Only enables the requisition date pickers; the date filter logic decides on its own
        /// whether to apply them.
        /// </summary>
        private void chkUseDateReqRep_CheckedChanged(object sender, EventArgs e)
        {
            bool showControls = chkUseDateReqRep.Checked;
            dpFromReqRep.Enabled = showControls;
            dpToReqRep.Enabled = showControls;
        }

        private void chkOrderResultsReqRep_CheckedChanged(object sender, EventArgs e)
        {
            cboOrderResultsReqRep.Enabled = chkOrderResultsReqRep.Checked;
        }

        private void chkStatusFilterReqRep_CheckedChanged(object sender, EventArgs e)
        {
            cboStatusFilterReqRep.Enabled = chkStatusFilterReqRep.Checked;
        }

        /// <summary>
        /// This is the same one-way exclusion as the Tab2 blanket pair. Unchecking one never
        /// re-checks the other.
        /// </summary>
        private void chkBlanketsOnlyReq_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBlanketsOnlyReq.Checked)
            {
                chkNonBlanketsOnlyReq.Checked = !chkBlanketsOnlyReq.Checked;
            }
        }

        private void chkNonBlanketsOnlyReq_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNonBlanketsOnlyReq.Checked)
            {
                chkBlanketsOnlyReq.Checked = !chkNonBlanketsOnlyReq.Checked;
            }
        }

        /// <summary>
        /// Generates the filter for requisition reports on tab3
        /// </summary>
        /// <returns></returns>
        private FinancialReportsBLL.RequisitionReportFilters generateRequisitionsReportFilter()
        {
            // Every filter value is built from the current state of the Tab3 controls at the
            // moment of the call.
            return new FinancialReportsBLL.RequisitionReportFilters()
            {
                ReportYear = cboFY.Text,
                ByUserFilter = generateByUserFilter(),
                BlanketPO = generateRequisitionReportBlanket(),
                OrderBy = generateRequisitionReportOrderBy(),
                DateFilter = generateRequisitionReportDateFilter(),
                DateFriendlyString = generateRequisitionReportDateFriendlyString(),
                CodeSelection = generateTab3CodeFilter(),
                StatusFilter = generateRequisitionStatusFilter(),
                CodeFriendlyFilter = generateTab3CodeFriendlyString(),
            };
        }
        #endregion "TAB 3 Functions"
    }
}
