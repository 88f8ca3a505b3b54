/*
 * Builds the filter, ordering and label strings for the requisition report and the federal
 * programs report from the values on this tab's controls, and switches the tab's input modes as
 * the user changes options. The requisition helpers each return either an empty string or a SQL
 * fragment that begins with "and" (or a column list that ends with a comma), so a caller can
 * append them one after another. For the federal report, validateFederalReportOptions must run
 * before generateFederalReportFilter, because it sets the FederalAuditReport field that the filter
 * reads and that decides whether a balance entry is inserted. Dimension controls depend on
 * updateDimControlsTab3 having stored each column number in the control's Tag. The indirect-cost
 * radio buttons swap event handlers on one shared text box and reset its text to "0.00" or "0",
 * and later steps treat those values as "nothing entered".
 */
using CYBELIO.Trends.Data;
using System.Windows.Forms;
using System;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms.Controls;
using CYBELIO.Trends.Business;
using System.Linq;
using CYBELIO.Trends.Data.BLL;
using System.Collections.Generic;
using System.Globalization;
using Serilog;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Winforms.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns an extra condition on poty_id_num: equal to 2 when the "blankets only" box is
        /// checked, not equal to 2 when the "non-blankets only" box is checked, and empty
        /// otherwise. The first box wins if both are checked.
        /// </summary>
        private string generateRequisitionReportBlanket()
        {
            string blanketFilter = "";

            if (chkBlanketsOnlyReq.CheckState == CheckState.Checked)
            {
                blanketFilter = " and poty_id_num = 2 ";
            } else if (chkNonBlanketsOnlyReq.CheckState == CheckState.Checked)
            {
                blanketFilter = " and poty_id_num <> 2 ";
            }

            return blanketFilter;
        }
        /// <summary>
        /// Maps the ordering combo's text to a column name followed by a comma, for example "Owner
        /// Name" gives " OwnerName , ". The result is empty when ordering is off or the text
        /// matches no case, so the caller must be able to take an empty prefix before its own
        /// ordering columns.
        /// </summary>
        private string generateRequisitionReportOrderBy()
        {
            string orderBySP = "";

            if (chkOrderResultsReqRep.CheckState == CheckState.Checked)
            {
                if(cboOrderResultsReqRep.Text == "Vendor Name")
                {
                    orderBySP = "  vendor , ";
                }else if(cboOrderResultsReqRep.Text == "Requisition Date")
                {
                    orderBySP = " RequisitionDate , ";
                }else if (cboOrderResultsReqRep.Text == "Owner Name")
                {
                    orderBySP = " OwnerName , ";
                }
                else if (cboOrderResultsReqRep.Text == "Requisition Status")
                {
                    orderBySP = " RequisitionStatus , ";
                }
                else if (cboOrderResultsReqRep.Text == "Requisition Total")
                {
                    orderBySP = " RequisitionTotal , ";
                }
            }

            return orderBySP;
        }
        /// <summary>
        /// Maps the status combo's text to an APRQ_status letter: Converted to 'C', Hold to 'H',
        /// Open to 'O'. Any other text, or the box being unchecked, gives an empty string, so no
        /// filtering on status.
        /// </summary>
        private string generateRequisitionStatusFilter()
        {
            string statusFilter = "";

            if (chkStatusFilterReqRep.CheckState == CheckState.Checked)
            {
                if (cboStatusFilterReqRep.Text == "Converted")
                {
                    statusFilter = "  and APRQ_status = 'C' ";
                }
                else if (cboStatusFilterReqRep.Text == "Hold")
                {
                    statusFilter = " and APRQ_status = 'H'  ";
                }else if (cboStatusFilterReqRep.Text == "Open")
                {
                    statusFilter = " and APRQ_status = 'O'  ";
                }
                
            }

            return statusFilter;
        }
        /// <summary>
        /// Both picker values are written as month-day-year with hours and minutes, and "between"
        /// includes both ends. The picker's Value is converted to a string and parsed back, so the
        /// result is the same DateTime as Value, to the second.
        /// </summary>
        private string generateRequisitionReportDateFilter()
        {
            string dateFilter = "";

            if (chkUseDateReqRep.CheckState == CheckState.Checked)
            {

                DateTime SelectedFromDate = DateTime.Parse(dpFromReqRep.Value.ToString());
                DateTime SelectedToDate = DateTime.Parse(dpToReqRep.Value.ToString());

                dateFilter = " and aprq_date between '" + SelectedFromDate.ToString("MM-dd-yyyy HH:mm") + "' and '" + SelectedToDate.ToString("MM-dd-yyyy HH:mm") + "'";
            }

            return dateFilter;
        }
        /// <summary>
        /// Produces the readable form of the same range that generateRequisitionReportDateFilter
        /// produces, in the same format, so the printed label and the query agree. It returns an
        /// empty string when the date box is unchecked.
        /// </summary>
        private string generateRequisitionReportDateFriendlyString()
        {
            string dateFilter = "";

            if (chkUseDateReqRep.CheckState == CheckState.Checked)
            {

                DateTime SelectedFromDate = DateTime.Parse(dpFromReqRep.Value.ToString());
                DateTime SelectedToDate = DateTime.Parse(dpToReqRep.Value.ToString());

                dateFilter = " Date Range " + SelectedFromDate.ToString("MM-dd-yyyy HH:mm") + " through " + SelectedToDate.ToString("MM-dd-yyyy HH:mm");
            }

            return dateFilter;
        }
        /// <summary>
        /// True only for a non-empty string made up entirely of ASCII digits 0 to 9. This is
        /// stricter than char.IsDigit, which also accepts digits from other scripts.
        /// </summary>
        private static bool isDigitString(string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(c => c >= '0' && c <= '9');
        }
        /// <summary>
        /// Adds one "between" range on DMV{n}_Number for each dimension whose from box and to box
        /// are both filled to MaxLength with digits. The to box for column n is at index n-2 of
        /// TextBoxToControlsTab3, so column 1 has no to box and is always skipped. Tag 1 with full
        /// text fails the outer test. Tag 1 with any other text fails the inner test before index
        /// -1 is read. Example: Tag 3, from "100", to "199", MaxLength 3 gives "and
        /// Convert(Integer, Acct_Trans.DMV3_Number) between 100 and 199 ".
        /// </summary>
        private string generateTab3CodeFilter()
        {
            string Filter = "";

            foreach (var Dims in DimensionControlsTab3)
            {
                // Tag must hold a boxed int set by updateDimControlsTab3. Otherwise the unboxing
                // cast throws.
                int controlTagNumMinus2 = (int)Dims.Tag - 2;

                if (controlTagNumMinus2 != -1 || Dims.TextBox.Text == "" || Dims.TextBox.Text.Length != Dims.TextBox.MaxLength)
                {
                    if (Dims.TextBox.Text != "" && Dims.TextBox.Text.Length == Dims.TextBox.MaxLength && TextBoxToControlsTab3[controlTagNumMinus2].Text.Length == TextBoxToControlsTab3[controlTagNumMinus2].MaxLength
                        && isDigitString(Dims.TextBox.Text) && isDigitString(TextBoxToControlsTab3[controlTagNumMinus2].Text))
                    {
                        // Only the first range omits the leading space, but each fragment starts
                        // with "and", so the result can follow an existing WHERE condition.
                        if (Filter == "")
                            Filter = string.Format("and  Convert(Integer, Acct_Trans.DMV{0}_Number) between {1} and {2} ", Dims.Tag, Dims.TextBox.Text, TextBoxToControlsTab3[controlTagNumMinus2].Text);
                        else
                            Filter += string.Format(" and Convert(Integer, Acct_Trans.DMV{0}_Number) between {1} and {2} ", Dims.Tag, Dims.TextBox.Text, TextBoxToControlsTab3[controlTagNumMinus2].Text);

                    }
                }
            }

            return Filter;
        }
        /// <summary>
        /// Uses the same qualifying rules as generateTab3CodeFilter, so the label lists exactly the
        /// ranges that the query filters on. Equal bounds are shown as "Is", for example "PRJ Is
        /// 100 ". Different bounds are shown as "PRJ Btwn. 100 and 199 ", using the dimension
        /// abbreviation shown in the label.
        /// </summary>
        private string generateTab3CodeFriendlyString()
        {
            string Filter = "";

            foreach (var Dims in DimensionControlsTab3)
            {
                int controlTagNumMinus2 = (int)Dims.Tag - 2;

                if (controlTagNumMinus2 != -1 || Dims.TextBox.Text == "" || Dims.TextBox.Text.Length != Dims.TextBox.MaxLength)
                {
                    if (Dims.TextBox.Text != "" && Dims.TextBox.Text.Length == Dims.TextBox.MaxLength && TextBoxToControlsTab3[controlTagNumMinus2].Text.Length == TextBoxToControlsTab3[controlTagNumMinus2].MaxLength
                        && isDigitString(Dims.TextBox.Text) && isDigitString(TextBoxToControlsTab3[controlTagNumMinus2].Text))
                    {
                        if (Filter == "")
                        {
                            if (Dims.TextBox.Text == TextBoxToControlsTab3[controlTagNumMinus2].Text)
                                Filter = Dims.Label.Text + " Is " + Dims.TextBox.Text + " ";
                            else
                                Filter = Dims.Label.Text + " Btwn. " + Dims.TextBox.Text + " and " + TextBoxToControlsTab3[controlTagNumMinus2].Text + " ";
                        }
                        else
                        {
                            if (Dims.TextBox.Text == TextBoxToControlsTab3[controlTagNumMinus2].Text)
                                Filter += " and " + Dims.Label.Text + " Is " + Dims.TextBox.Text + " ";
                            else
                                Filter += "and " + Dims.Label.Text + " Btwn. " + Dims.TextBox.Text + " and " + TextBoxToControlsTab3[controlTagNumMinus2].Text + " ";
                        }

                    }
                }
            }

            return Filter;
        }
        /// <summary>
        /// When the "selected user" radio is checked, filters on the combo's SelectedValue, which
        /// is the Pass_autoinc_key column bound in updateRequisitionReportControls. Otherwise the
        /// result is empty and no user filter is applied.
        /// </summary>
        private string generateByUserFilter()
        {
            string SelectedUserFilter = "";

            if (rbSelectedUserReq.Checked)
            {
                SelectedUserFilter = string.Format(" and p.pass_autoinc_key = {0}", cboReqUsers.SelectedValue);
            }

            return SelectedUserFilter;
        }
        /// <summary>
        /// Reloads the user list for the fiscal year in cboFY, then refreshes the dimension
        /// controls and resets the combos to their first entry. cboFY.Text must parse as an int, or
        /// int.Parse throws before anything is reset.
        /// </summary>
        private void updateRequisitionReportControls()
        {
            using (var DataLogic = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // DisplayMember and ValueMember are set before DataSource, so the combo binds to
                // the named columns right away.
                cboReqUsers.DisplayMember = "Name";
                cboReqUsers.ValueMember = "Pass_autoinc_key";
                cboReqUsers.DataSource = DataLogic.GetRequisitionsUsers(int.Parse(cboFY.Text));
            }

            updateDimControlsTab3();

            // If a combo is empty, setting SelectedIndex to 0 throws. The catch then ends the
            // block, and the combos after that one keep their previous selection.
            try
            {
                cboStatusFilterReqRep.SelectedIndex = 0;
                cboOrderResultsReqRep.SelectedIndex = 0;
                cboReqUsers.SelectedIndex = 0;
                cboReqApproversReqRep.SelectedIndex = 0;
                cboReqReviewersReqRep.SelectedIndex = 0;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Attaches input, click and key handlers to every dimension text box except the one
        /// abbreviated "YR", which updateDimControlsTab3 disables and fills itself. The column
        /// number minus one picks the control. Every call adds another subscription, so this must
        /// run only once per form, or each handler will fire once per call.
        /// </summary>
        private void HookupDimControlsReqRep()
        {
            using (var DataLogic = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var Acct_Dim in DataLogic.GetACCTDims(cboFY.Text, false, true))
                {
                    int index = Acct_Dim.ADIM_col_number - 1;

                    if (!(Acct_Dim.ADIM_abrev == "YR"))
                    {
                        DimensionControlsTab3[index].TextBox.TextChanged += new EventHandler(dimControlTriggerToTab3);
                        DimensionControlsTab3[index].TextBoxFilled += new DimensionControl.TextBoxFilledEventHandler(DimControl_TextBoxFilledTab3);
                        DimensionControlsTab3[index].TextBox.KeyPress += new KeyPressEventHandler(Integer_KeyPress);
                        DimensionControlsTab3[index].TextBox.Click += new EventHandler(dimControls_Click);
                        DimensionControlsTab3[index].TextBox.KeyDown += new KeyEventHandler(TxtKeyDown);
                    }
                }

                foreach (TextBox txt in TextBoxToControlsTab3)
                {
                    txt.Click += new EventHandler(dimControls_Click);
                    txt.KeyDown += new KeyEventHandler(TxtKeyDown);
                }

            }
        }

        /// <summary>
        /// Sets up each dimension control from the year's dimension rows: outline colour, label,
        /// length limit and Tag. The control at index col-1 is given Tag = col, which is what
        /// generateTab3CodeFilter later unboxes to find the matching to box at index col-2.
        /// </summary>
        private void updateDimControlsTab3()
        {
            using (var DataLogic = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var Acct_Dim in DataLogic.GetACCTDims(cboFY.Text, false, true))
                {
                    int index = Acct_Dim.ADIM_col_number - 1;

                    // A value of -1 for ADIM_bused_YN selects BudgetUsedColorCode. Any other value
                    // gives dark gray. The same flag is also stored in the text box's Tag.
                    if (Acct_Dim.ADIM_bused_YN == -1)
                    {
                        DimensionControlsTab3[index].TextOutlinePanel.BackColor = System.Drawing.Color.FromArgb(BudgetUsedColorCode);
                    }
                    else
                    {
                        DimensionControlsTab3[index].TextOutlinePanel.BackColor = System.Drawing.Color.DarkGray;
                    }

                    DimensionControlsTab3[index].Label.Text = Acct_Dim.ADIM_abrev;
                    DimensionControlsTab3[index].MaxLength = Acct_Dim.ADIM_size;
                    DimensionControlsTab3[index].Tag = Acct_Dim.ADIM_col_number;

                    DimensionControlsTab3[index].TextBox.Tag = Acct_Dim.ADIM_bused_YN;
                    DimensionControlsTab3[index].TextBox.TextAlign = HorizontalAlignment.Center;

                    // For the "YR" dimension the box is filled with the fourth character of the
                    // fiscal-year text and locked, for example "2024" gives "4". This needs
                    // cboFY.Text to have at least four characters.
                    if (Acct_Dim.ADIM_abrev == "YR")
                    {
                        DimensionControlsTab3[index].TextBox.Text = cboFY.Text.Substring(3, 1);
                        DimensionControlsTab3[index].TextBox.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The site caption and site box are shown only while reporting by site.
        /// generateFederalReportFilter also ignores the site text unless this box is checked.
        /// </summary>
        private void chkBySiteTab3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBySiteTab3.Checked)
            {
                lblSiteInfo.Visible = true;
                txtSiteTab3.Visible = true;
            }
            else
            {
                lblSiteInfo.Visible = false;
                txtSiteTab3.Visible = false;
            }
        }

        private void chkPrintDateOnReportTab3_CheckedChanged(object sender, EventArgs e)
        {
            dpReportDateTab3.Enabled = chkPrintDateOnReportTab3.Checked;
        }

        private void btnFedBalsCYBELIOTab3_Click(object sender, EventArgs e)
        {
            var AddEdit = new AddEditDeleteMultiUseForm(BusinessLogic, cboFY.Text, 2);
        }

        private void btnCYBELIOVendTab3_Click(object sender, EventArgs e)
        {
            var AddEdit = new AddEditDeleteMultiUseForm(BusinessLogic, cboFY.Text, 1);
        }

        /// <summary>
        /// Each edit updates the budgeted-indirect-cost notice, then resets the indirect cost to
        /// "None". That radio's handler clears and disables the amount box. Last, the project is
        /// selected in the list box if it is present there.
        /// </summary>
        private void txtProjectTab3_TextChanged(object sender, EventArgs e)
        {
            indirectCostFlag();
            rbIndirectCostNoneTab3.Checked = true;

            setBudgetedIndirectCostProject(txtProjectTab3.Text);
        }

        /// <summary>
        /// Does nothing for fewer than three characters. Otherwise it selects the list entry that
        /// exactly matches the project, which raises SelectedIndexChanged and loads that project's
        /// saved amount. Any exception while looping, such as an item that is not a string, is
        /// caught and the selection is left as it is.
        /// </summary>
        private void setBudgetedIndirectCostProject(string Project)
        {
            if (Project.Length < 3)
                return;

            try
            {
                foreach (string item in lbBudgetedIndirectCostTab3ProjectCodes.Items)
                {
                    if (item == Project)
                    {
                        lbBudgetedIndirectCostTab3ProjectCodes.ClearSelected();
                        lbBudgetedIndirectCostTab3ProjectCodes.SetSelected(lbBudgetedIndirectCostTab3ProjectCodes.FindStringExact(item), true);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Needs a selected project: SelectedItem.ToString() throws if nothing is selected. An
        /// empty amount is stored as "0", so clearing the box saves a zero instead of an empty
        /// value.
        /// </summary>
        private void btnSaveBICTab3_Click(object sender, EventArgs e)
        {
            string SelectedProject = lbBudgetedIndirectCostTab3ProjectCodes.SelectedItem.ToString();
            string SelectedAmount = txtBudgetedIndirectCostAmountTab3.Text;

            if (SelectedAmount == "")
                SelectedAmount = "0";

            using(var DataLogic = new FinancialReportsBLL(Logger, DataAccess))
            {
                DataLogic.SaveBudgetedIndirectCost(SelectedProject, cboFY.Text, SelectedAmount);
                MessageBox.Show("Budgeted Indirect Cost Saved.", "Financial Reports");
            }
        }

        /// <summary>
        /// Shows the selected project and loads its saved amount for the current fiscal year into
        /// the edit box. It returns early when the selection is cleared, because ClearSelected in
        /// setBudgetedIndirectCostProject raises this event with no item selected.
        /// </summary>
        private void lbBudgetedIndirectCostTab3ProjectCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbBudgetedIndirectCostTab3ProjectCodes.SelectedItem == null)
                return;

            string SelectedProject = lbBudgetedIndirectCostTab3ProjectCodes.SelectedItem.ToString();
            lblProjectBudgetedIndirectCostTab3.Text = SelectedProject;
            
            using(var DataLogic = new FinancialReportsBLL(Logger, DataAccess))
            {
                txtBudgetedIndirectCostAmountTab3.Text = DataLogic.GetBudgetedIndirectCost(SelectedProject, cboFY.Text);
            }
        }

        /// <summary>
        /// The project list, the amount box and the save button are editable only while the edit
        /// box is checked.
        /// </summary>
        private void cbEditBudgetedIndirectCostTab3_CheckedChanged(object sender, EventArgs e)
        {
            bool IsChecked = cbEditBudgetedIndirectCostTab3.Checked;

            lbBudgetedIndirectCostTab3ProjectCodes.Enabled = IsChecked;
            txtBudgetedIndirectCostAmountTab3.Enabled = IsChecked;
            btnSaveBICTab3.Enabled = IsChecked;
        }

        /// <summary>
        /// Switches the shared amount box to dollar entry: the percentage handlers come off and the
        /// decimal leave handler goes on. "0.00" is the value that
        /// generateFederalReportIndirectCost and insertFEDRBalsEntry read as "no amount". Removing
        /// a handler that is not attached changes nothing.
        /// </summary>
        private void rbIndirectCostAmountTab3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIndirectCostAmountTab3.Checked)
            {
                txtIndirectCostAmountTab3.TextChanged -= new EventHandler(Percentage_TextChanged);
                txtIndirectCostAmountTab3.Leave -= new EventHandler(txtLeavePercentage);
                txtIndirectCostAmountTab3.Leave += new EventHandler(txtLeaveDecimal);
                txtIndirectCostAmountTab3.Text = "0.00";
            }
        }

        /// <summary>
        /// This event fires both when "None" becomes checked and when it becomes unchecked. If
        /// another indirect-cost option is now checked, the box is only re-enabled. Otherwise every
        /// input handler is detached and the box is reset to "0.00" and disabled, so a stale amount
        /// cannot reach the report.
        /// </summary>
        private void rbIndirectCostNoneTab3_CheckedChanged(object sender, EventArgs e)
        {
            if(rbIndirectCostAmountTab3.Checked || rbIndirectCostPercentTab3.Checked)
            {
                txtIndirectCostAmountTab3.Enabled = true;
            }else
            {
                txtIndirectCostAmountTab3.TextChanged -= new EventHandler(Percentage_TextChanged);
                txtIndirectCostAmountTab3.Leave -= new EventHandler(txtLeavePercentage);
                txtIndirectCostAmountTab3.KeyPress -= new KeyPressEventHandler(Integer_KeyPress);
                txtIndirectCostAmountTab3.KeyPress -= new KeyPressEventHandler(Decimal_KeyPress);
                txtIndirectCostAmountTab3.Leave -= new EventHandler(txtLeaveDecimal);
                txtIndirectCostAmountTab3.Text = "0.00";
                txtIndirectCostAmountTab3.Enabled = false;
            }
        }

        /// <summary>
        /// Switches the shared box to percent entry. "0" is the value that the report helpers read
        /// as "no percentage", in contrast to "0.00" in amount mode.
        /// </summary>
        private void rbIndirectCostPercentTab3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIndirectCostPercentTab3.Checked)
            {
                txtIndirectCostAmountTab3.Leave -= new EventHandler(txtLeaveDecimal);
                txtIndirectCostAmountTab3.TextChanged += new EventHandler(Percentage_TextChanged);
                txtIndirectCostAmountTab3.Leave += new EventHandler(txtLeavePercentage);
                txtIndirectCostAmountTab3.Text = "0";
            }
        }

        /// <summary>
        /// Covers whole days: the start date at midnight and the end date at the last half
        /// millisecond of the day, so every transaction on the end date is included. The dates are
        /// written as year-month-day, unlike the requisition filter.
        /// </summary>
        private string generateFederalReportDateFilter()
        {
            DateTime SelectedFromDate = DateTime.Parse(dtpFromTab3.Value.ToString());
            DateTime SelectedToDate = DateTime.Parse(dtpToTab3.Value.ToString());

            return " and g.GLTR_Date between '" + SelectedFromDate.ToString("yyyy-MM-dd 00:00:00.000") + "' and '" + SelectedToDate.ToString("yyyy-MM-dd 23:59:59.499") + "'";
        }
        private string generateFederalReportDateFriendlyString()
        {
            DateTime SelectedFromDate = DateTime.Parse(dtpFromTab3.Value.ToString());
            DateTime SelectedToDate = DateTime.Parse(dtpToTab3.Value.ToString());

            return SelectedFromDate.ToString("MM-dd-yyyy") + " through " + SelectedToDate.ToString("MM-dd-yyyy");
        }
        /// <summary>
        /// Returns the indirect cost as a SQL expression, or an empty string when "None" is
        /// selected or the box still holds its reset value. A dollar amount becomes a quoted
        /// literal in invariant format, for example 1500.5 gives '1500.5'. A percentage becomes a
        /// subquery: 15 becomes 0.15 times the sum of net amounts of type E or J for this fund,
        /// this project's DMV3 number and this date range.
        /// </summary>
        private string generateFederalReportIndirectCost()
        {
            string ReportIndirectCost = "";

            if(rbIndirectCostAmountTab3.Checked && txtIndirectCostAmountTab3.Text != "0.00")
            {
                decimal AmountValue = decimal.Parse(txtIndirectCostAmountTab3.Text);

                ReportIndirectCost = "'" + AmountValue.ToString(CultureInfo.InvariantCulture) + "'";
            }else if(rbIndirectCostPercentTab3.Checked && txtIndirectCostAmountTab3.Text != "0")
            {
                // decimal.Parse uses the current culture and throws on text that is not a number.
                // The project text must also parse as an int, for example "012" gives 12.
                decimal PercValue = decimal.Parse(txtIndirectCostAmountTab3.Text) / 100;

                ReportIndirectCost = string.Format(
                    "(select(sum(gltr_net_amount) * {0}) from genl_trans g\r\n                    inner join acct_trans a on g.GLTR_acct_key = a.ACTR_autoinc_key\r\n                    where g.GLTR_fisyr = {1} and a.actr_year = g.Gltr_fisyr {2} and a.DMV3_number = {3} AND g.GLTR_Fund = '{4}' AND (g.GLTR_Type = 'E' OR g.GLTR_Type = 'J'))",
                    PercValue,
                    cboFY.Text,
                    generateFederalReportDateFilter(),
                    int.Parse(txtProjectTab3.Text.Trim()),
                    cboFundTab3.SelectedValue
                );
            }

            return ReportIndirectCost;
        }
        /// <summary>
        /// Asks the business layer for the opening balance of the selected year, fund, project and
        /// program. The trimmed text boxes are passed as they stand, even when empty.
        /// </summary>
        private decimal generatedFederalReportBeginningBalance()
        {
            using (var DataLogic = new FinancialReportsBLL(Logger, DataAccess))
            {
                return DataLogic.GetFederalReportBeginningBalance(cboFY.Text, 
                                                                        cboFundTab3.SelectedValue.ToString(), 
                                                                        txtProjectTab3.Text.Trim(), 
                                                                        txtProgramTab3.Text.Trim());
            }
        }
        /// <summary>
        /// Builds the full federal report request. Several of the initialisers query the database:
        /// the indirect cost, the beginning balance and the ledger key range. FederalAuditReport
        /// must already be set by checkFEDRBalsStatus. When it is false, an official balance entry
        /// is written as a side effect before the request is returned.
        /// </summary>
        private FinancialReportsBLL.FederalReportFilters generateFederalReportFilter()
        {
            var Filter =  new FinancialReportsBLL.FederalReportFilters()
            {
                ReportYear = cboFY.Text,
                DateFilter = generateFederalReportDateFilter(),
                DateFriendlyString = generateFederalReportDateFriendlyString(),
                ReportBySite = chkBySiteTab3.Checked,
                SelectedFund = cboFundTab3.SelectedValue.ToString(),
                SelectedProject = txtProjectTab3.Text.Trim(),
                ReportIndirectCost = generateFederalReportIndirectCost(),
                BeginningBalance = generatedFederalReportBeginningBalance(),
                AuditVersion = FederalAuditReport,
                CreateFedReportCSV = chkCSVTab3.Checked,
                GeneralLedgerMinMaxFilter = generateFedReportGeneralLedgerMinMaxFilter()
            };

            // Site and program are used only when they hold exactly three characters, and site
            // also needs the by-site box. Anything shorter gives an empty string, meaning no
            // restriction.
            Filter.SelectedSite = txtSiteTab3.TextLength == 3 && chkBySiteTab3.Checked ? txtSiteTab3.Text : "";
            Filter.SelectedProgram = txtProgramTab3.TextLength == 3 ? txtProgramTab3.Text : "";
            Filter.DatePrintedSigline = chkPrintDateOnReportTab3.Checked ? dpReportDateTab3.Text : "";

            if (!Filter.AuditVersion)
                insertFEDRBalsEntry();

            return Filter;
        }
        /// <summary>
        /// Limits ledger rows to the range between the smallest and largest GLTR key that the
        /// business layer returns for the fiscal year.
        /// </summary>
        private string generateFedReportGeneralLedgerMinMaxFilter()
        {
            using (var DataLogic = new GeneralLookupsBLL(Logger, DataAccess))
            {
                return string.Format("and gltr_autoinc_key between {0} and {1}", DataLogic.GetMinGeneralLedgerKey(int.Parse(cboFY.Text)),
                                    DataLogic.GetMaxGeneralLedgerKey(int.Parse(cboFY.Text)));
            }
        }
        /// <summary>
        /// Shows the budgeted-indirect-cost notice only when the project box is full, the project
        /// is in the list, and its saved amount is greater than zero. If the saved amount comes
        /// back empty, the notice keeps its current visibility. A non-numeric saved amount makes
        /// decimal.Parse throw.
        /// </summary>
        private void indirectCostFlag()
        {
            if (txtProjectTab3.TextLength == txtProjectTab3.MaxLength && lbBudgetedIndirectCostTab3ProjectCodes.Items.Contains(txtProjectTab3.Text))
            {
                string Results = "";

                using (var DataLogic = new FinancialReportsBLL(Logger, DataAccess))
                {
                    Results = DataLogic.GetBudgetedIndirectCost(txtProjectTab3.Text, cboFY.Text);
                }

                if (Results != "")
                {
                    if (decimal.Parse(Results) > Decimal.Zero)
                    {
                        lblBICInfoTab3.Visible = true;
                    }
                    else
                    {
                        lblBICInfoTab3.Visible = false;
                    }
                }
            }
            else
            {
                lblBICInfoTab3.Visible = false;
            }
        }

        /// <summary>
        /// Checks in this order and stops at the first failure, showing a message. First, the
        /// project must be in the project list. Second, the start date must not be after the end
        /// date. Then the site default is checked, which can change the by-site box, and the
        /// existing-balance check decides the result and the audit flag.
        /// </summary>
        private bool validateFederalReportOptions()
        {
            DateTime SelectedFromDate = DateTime.Parse(dtpFromTab3.Value.ToString());
            DateTime SelectedToDate = DateTime.Parse(dtpToTab3.Value.ToString());

            if (!lbBudgetedIndirectCostTab3ProjectCodes.Items.Contains(txtProjectTab3.Text))
            {
                MessageBox.Show("Project Code is not in list of dimensions, please add before printing report.", "Financial Reports");
                return false;
            }
            else if(SelectedFromDate > SelectedToDate)
            {
                MessageBox.Show("From date cannot be after to date, please change date range options.", "Financial Reports");
                return false;
            }else
            {
                // Only a visible by-site option gets the site-default prompts. When the option is
                // hidden, the report's by-site setting is left as it is.
                if (chkBySiteTab3.Visible) //Siteflag
                {
                    checkSiteStatus();
                }

                return checkFEDRBalsStatus();
            }
        }

        /// <summary>
        /// Attaches digit-only, decimal and select-on-enter handlers, fills the fund combo and the
        /// project list, and sets the notice. The handlers are added on each call, so this should
        /// run once.
        /// </summary>
        private void updateFederalReportControls()
        {
            txtProjectTab3.KeyPress += new KeyPressEventHandler(Integer_KeyPress);
            txtProjectTab3.Enter += new EventHandler(SelectAllClick);

            txtSiteTab3.KeyPress += new KeyPressEventHandler(Integer_KeyPress);
            txtSiteTab3.Enter += new EventHandler(SelectAllClick);

            txtProgramTab3.KeyPress += new KeyPressEventHandler(Integer_KeyPress);
            txtProgramTab3.Enter += new EventHandler(SelectAllClick);

            txtBudgetedIndirectCostAmountTab3.Enter += new EventHandler(SelectAllClick);
            txtBudgetedIndirectCostAmountTab3.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtBudgetedIndirectCostAmountTab3.Leave += new EventHandler(txtLeaveDecimal);

            txtIndirectCostAmountTab3.Enter += new EventHandler(SelectAllClick);

            fillFundComboTab3();
            fillProjectCodesBudgetIndirectCost();

            indirectCostFlag();

            if (TrendsGlobals.GlobalVars.GodMode)
            {
                btnCYBELIOVendTab3.Visible = true;
            }
        }
        private void fillFundComboTab3()
        {
            using(var DataLogic = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // The fund list is fetched for the fiscal year selected in cboFY.
                cboFundTab3.DataSource = DataLogic.GetFundList(DimensionType.All, int.Parse(cboFY.Text));
                cboFundTab3.DisplayMember = "ToString";
                cboFundTab3.ValueMember = "ACID_id_number";
            }
        }

        /// <summary>
        /// The project list doubles as the set of valid projects: validateFederalReportOptions and
        /// indirectCostFlag test membership with Items.Contains.
        /// </summary>
        private void fillProjectCodesBudgetIndirectCost()
        {
            using (var DataLogic = new GeneralLookupsBLL(Logger, DataAccess))
            {
                lbBudgetedIndirectCostTab3ProjectCodes.DataSource = DataLogic.GetAllProjectList(cboFY.Text);
            }
        }

        /// <summary>
        /// Compares the project's usual site setting with the by-site box. A flag of 1 forces it
        /// off with a notice. A flag of 2 offers to turn it off, and a flag of 3 offers to turn it
        /// on, each only when the box disagrees. Any other value changes nothing. The project text
        /// must parse as an int.
        /// </summary>
        private void checkSiteStatus()
        {
            using(var DataLogic = new FinancialReportsBLL(Logger, DataAccess))
            {
                int ProjectSiteFlag = DataLogic.FederalReportProjectSiteByDefault(int.Parse(txtProjectTab3.Text));

                if(ProjectSiteFlag == 1 && chkBySiteTab3.Checked)
                {
                    MessageBox.Show("This report will not be ran by site.", "Financial Reports");
                    chkBySiteTab3.Checked = false;
                }
                else if(ProjectSiteFlag == 2 && chkBySiteTab3.Checked)
                {
                    if(MessageBox.Show("This report is not usually ran by site, would you like to uncheck the option?", "Financial Reports", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        chkBySiteTab3.Checked = false;
                    }
                }
                else if(ProjectSiteFlag == 3 && !chkBySiteTab3.Checked)
                {
                    if(MessageBox.Show("This report is usually ran by site, would you like to run it by site?", "Financial Reports", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        chkBySiteTab3.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Records the report run with its dates, fund, project and either a dollar or a percentage
        /// indirect cost. The value not in use is sent as "0", and both are "0" when the box still
        /// holds its reset text.
        /// </summary>
        private void insertFEDRBalsEntry()
        {
            using (var DataLogic = new FinancialReportsBLL(Logger, DataAccess))
            {
                DateTime SelectedFromDate = DateTime.Parse(dtpFromTab3.Value.ToString());
                DateTime SelectedToDate = DateTime.Parse(dtpToTab3.Value.ToString());
                string DollarAmount = "0";
                string PercentAmount = "0";
                    
                if(rbIndirectCostAmountTab3.Checked && txtIndirectCostAmountTab3.Text != "0.00")
                {
                    DollarAmount = txtIndirectCostAmountTab3.Text;
                }else if(rbIndirectCostPercentTab3.Checked && txtIndirectCostAmountTab3.Text != "0")
                {
                    PercentAmount = txtIndirectCostAmountTab3.Text;
                }

                DataLogic.InsertFEDR_BalsEntry(cboFY.Text, cboFundTab3.SelectedValue.ToString(), txtProjectTab3.Text, SelectedFromDate.ToString("yyyy-MM-dd"), SelectedToDate.ToString("yyyy-MM-dd"), DollarAmount, PercentAmount);
            }
        }
        /// <summary>
        /// Starts each check with FederalAuditReport false. Result 1 shows the returned message,
        /// then offers the audit version. Result 2 asks whether to replace the existing entry: Yes
        /// deletes it and proceeds as an official run, No offers the audit version. Any other
        /// result proceeds as an official run. Declining the audit offer stops the report by
        /// returning false.
        /// </summary>
        private bool checkFEDRBalsStatus()
        {
            using (var DataLogic = new FinancialReportsBLL(Logger, DataAccess))
            {
                FederalAuditReport = false;
                bool AskForAudit = false;
                DateTime SelectedFromDate = DateTime.Parse(dtpFromTab3.Value.ToString());
                DateTime SelectedToDate = DateTime.Parse(dtpToTab3.Value.ToString());
                string SelectedAuditString = "";

                int BalsRecord = DataLogic.FederalReportUniqueStatus(cboFY.Text, cboFundTab3.SelectedValue.ToString(), txtProjectTab3.Text, 
                    SelectedFromDate.ToString("yyyy-MM-dd"), SelectedToDate.ToString("yyyy-MM-dd"), ref SelectedAuditString);

                if (BalsRecord == 1)
                {
                    MessageBox.Show(SelectedAuditString, "Financial Reports");
                    AskForAudit = true;
                } 
                else if(BalsRecord == 2)
                {
                    if(MessageBox.Show(SelectedAuditString, "Financial Reports", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DataLogic.DeleteFEDR_BalsEntry(cboFY.Text, cboFundTab3.SelectedValue.ToString(), txtProjectTab3.Text,
                                        SelectedFromDate.ToString("yyyy-MM-dd"), SelectedToDate.ToString("yyyy-MM-dd"));
                        return true;
                    } 
                    else
                    {
                        AskForAudit = true;
                    }
                }

                if (AskForAudit)
                {
                    if(MessageBox.Show("Would you like to print an audit version of the federal programs report?" + Environment.NewLine + Environment.NewLine +
                        "An audit version does not update the offical federal balance totals." + Environment.NewLine + Environment.NewLine +
                        "Appropriated Budget amounts will be suppressed." + Environment.NewLine + Environment.NewLine +
                        "This report should be used for analysis purposes only.","Financial Reports", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        FederalAuditReport = true;
                        return true;
                    }
                    else
                    {
                        FederalAuditReport = false;
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }   
        }

        /// <summary>
        /// Collects the purchase orders that have documentation for the current project, fund, year
        /// and date range, and builds an audit package from them. false is passed where the all-PO
        /// handler passes true. Any exception, including a fund or year that is not a number, is
        /// only logged with its message.
        /// </summary>
        private async void mnuAuditPackageOnlyOnesWithDocumentation_Click(object sender, EventArgs e)
        {
            try
            {
                string SelectedProject = txtProjectTab3.Text;
                string DateFilter = generateFederalReportDateFilter();
                string SelectedFund = cboFundTab3.SelectedValue.ToString();
                string SelectedFY = cboFY.Text;
                List<string> accounts = new List<string>();

                using (var DataLogic = new DatabaseDocsBLL(BusinessLogic.Logger, BusinessLogic.DataAccess))
                {
                    accounts = DataLogic.CheckIfDocsExistFedReportingWithDocumentation(SelectedProject, SelectedFY, SelectedFund, DateFilter).ToList();
                }

                FrmAddDocsPO FrmAddDocsPO = new FrmAddDocsPO(BusinessLogic, 0, int.Parse(SelectedFund), int.Parse(SelectedFY), TrendsGlobals.GlobalVars.APPurchaseOrdersAccess, TrendsGlobals.GlobalVars.PRPurchaseOrdersAccess);
                await FrmAddDocsPO.DoAuditPackageForOnlyPurchaseOrdersInPassedListandFederalFilter(accounts, SystemSettings, SelectedProject, false, int.Parse(SelectedFY), int.Parse(SelectedFund));


                // DoEvents runs after the awaited package work has finished, so pending window
                // messages are processed before the handler returns.
                System.Windows.Forms.Application.DoEvents();

            }         
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Does the same as the documentation-only handler, but uses the wider lookup
        /// CheckIfDocsExistFedReporting and passes true to the package builder. It also logs only
        /// the exception message.
        /// </summary>
        private async void mnuAuditPackageALLPO_Click(object sender, EventArgs e)
        {
            try
            {
                string SelectedProject = txtProjectTab3.Text;
                string DateFilter = generateFederalReportDateFilter();
                string SelectedFund = cboFundTab3.SelectedValue.ToString();
                string SelectedFY = cboFY.Text;
                List<string> accounts = new List<string>();

                using (var DataLogic = new DatabaseDocsBLL(BusinessLogic.Logger, BusinessLogic.DataAccess))
                {
                    accounts = DataLogic.CheckIfDocsExistFedReporting(SelectedProject, SelectedFY, SelectedFund, DateFilter).ToList();
                }


                FrmAddDocsPO FrmAddDocsPO = new FrmAddDocsPO(BusinessLogic, 0,  int.Parse(SelectedFund), int.Parse(SelectedFY), TrendsGlobals.GlobalVars.APPurchaseOrdersAccess, TrendsGlobals.GlobalVars.PRPurchaseOrdersAccess);
                await FrmAddDocsPO.DoAuditPackageForOnlyPurchaseOrdersInPassedListandFederalFilter(accounts, SystemSettings, SelectedProject, true, int.Parse(SelectedFY), int.Parse(SelectedFund));

                System.Windows.Forms.Application.DoEvents();

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

}
