/*
 * Builds filters and manages the controls for several report tabs of the main form: the AP
 * signature register (Tab8), the monthly summary (Tab9), cost per program (Tab10) and the
 * code-based expenditure comparison across fiscal years (Tab11), plus the federal audit-package
 * menu timer and form shutdown. The update/fill methods load lookup data through short-lived
 * GeneralLookupsBLL or FinancialReportsBLL instances, keyed on the fiscal year in cboFY. The
 * Generate*Filters methods then read the controls and return filter objects for
 * FinancialReportsBLL. Several of them return raw SQL fragments built from control values, so
 * their text must stay valid as part of a larger query. Tab11 pairs each DimensionControl with a
 * "to" text box by position, and that pairing depends on the Tag values that
 * updateDimControlsTab11 sets.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Utils;
using static CYBELIO.Utils.Extensions;
using CYBELIO.Winforms.Controls;
using C1.C1Excel;
using C1.Win.C1Document;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using C1.Win.Calendar;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TrendsRollover;
using static CYBELIO.Winforms.Controls.DimensionControl;
using Thread = System.Threading.Thread;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Checks the Tab8 PO range against the fund's lowest and highest PO numbers for the fiscal
        /// year and shows a message for the first problem found. Example: with min 100 and max 250,
        /// a beginning value of 90 is rejected. Both text boxes and both lookup results must parse
        /// as integers, because int.Parse throws otherwise.
        /// </summary>
        private bool validateAPSigRegOptions()
        {
            var min = 0;
            var max = 0;

            using (var generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // A "0" in either box counts as missing, so the lookups below are not called in
                // that case.
                if (txtBeginPONumTab8.Text == "0" || txtEndPONumTab8.Text == "0")
                {
                    MessageBox.Show("Please enter a beginning/ending PO number to print this report.");
                    return false;
                }

                max = int.Parse(generalLookups.GetMaxAP_PONum(cboFY.Text, cboFundTab8.SelectedValue.ToString()));
                min = int.Parse(generalLookups.GetMinAP_PONum(cboFY.Text, cboFundTab8.SelectedValue.ToString()));
                if (int.Parse(txtBeginPONumTab8.Text) < min || int.Parse(txtBeginPONumTab8.Text) > max)
                {
                    MessageBox.Show($"Please enter a beginning PO number between {min} and {max}.");
                    return false;
                }

                if (int.Parse(txtEndPONumTab8.Text) < min || int.Parse(txtEndPONumTab8.Text) > max)
                {
                    MessageBox.Show($"Please enter an ending PO number between {min} and {max}.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the Tab8 values as raw text. Nothing is checked here; validateAPSigRegOptions
        /// checks the same controls.
        /// </summary>
        private FinancialReportsBLL.APSignatureRegisterFilters GenerateAPSigRegFilters()
        {
            var filters = new FinancialReportsBLL.APSignatureRegisterFilters
            {
                ReportYear = cboFY.Text,
                POFrom = txtBeginPONumTab8.Text,
                POTo = txtEndPONumTab8.Text,
                SelectedFund = cboFundTab8.SelectedValue.ToString()
            };

            return filters;
        }

        /// <summary>
        /// Loads the funds before the PO range, because fillPOMaxMinTab8 reads
        /// cboFundTab8.SelectedValue. Each call adds the event handlers again.
        /// </summary>
        private void updateAPSigRegControls()
        {
            fillFundComboTab8();
            fillPOMaxMinTab8();

            txtBeginPONumTab8.Leave += txtLeaveInt;
            txtEndPONumTab8.Leave += txtLeaveInt;

            txtBeginPONumTab8.KeyPress += Integer_KeyPress;
            txtEndPONumTab8.KeyPress += Integer_KeyPress;

            txtBeginPONumTab8.Enter += SelectAllClick;
            txtEndPONumTab8.Enter += SelectAllClick;

        }

        /// <summary>
        /// The fiscal year text must parse as an int. ValueMember makes SelectedValue the fund's
        /// ACID_id_number, which the PO lookups and the filters use.
        /// </summary>
        private void fillFundComboTab8()
        {
            using (var generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFundTab8.DataSource = generalLookups.GetFundList(DimensionType.Fund, int.Parse(cboFY.Text));
                cboFundTab8.DisplayMember = "ToString";
                cboFundTab8.ValueMember = "ACID_id_number";
            }
        }

        /// <summary>
        /// Sets the PO range to the fund's full min..max span. When the selected value is empty,
        /// the boxes keep their old text. If either box ends up empty, both are disabled so no
        /// range can be typed.
        /// </summary>
        private void fillPOMaxMinTab8()
        {
            using (var generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {

                if (cboFundTab8.SelectedValue.ToString() != "")
                {
                    txtEndPONumTab8.Text = generalLookups.GetMaxAP_PONum(cboFY.Text, cboFundTab8.SelectedValue.ToString());
                    txtBeginPONumTab8.Text = generalLookups.GetMinAP_PONum(cboFY.Text, cboFundTab8.SelectedValue.ToString());
                }
                if (txtBeginPONumTab8.Text == "" || txtEndPONumTab8.Text == "")
                {
                    txtBeginPONumTab8.Enabled = false;
                    txtEndPONumTab8.Enabled = false;
                }
                else
                {
                    txtBeginPONumTab8.Enabled = true;
                    txtEndPONumTab8.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The object range combos and their "to" label are shown only while the range checkbox is
        /// ticked.
        /// </summary>
        private void chkObjRangeTab9_CheckedChanged(object sender, EventArgs e)
        {
            var isChecked = chkObjRangeTab9.Checked;
            cboObjFromTab9.Visible = isChecked;
            cboObjToTab9.Visible = isChecked;
            lblToTab9.Visible = isChecked;
        }

        /// <summary>
        /// A function-only summary has no object breakdown, so the range checkbox is disabled. It
        /// keeps its Checked state, and GenerateMonthlySummaryFilters still reads that state.
        /// </summary>
        private void rbMonthlyFuncSumTab9_CheckedChanged(object sender, EventArgs e)
        {
            chkObjRangeTab9.Enabled = !rbMonthlyFuncSumTab9.Checked;
        }

        /// <summary>
        /// Turns user text into an integer literal for a SQL fragment. "42" gives "42", and "abc"
        /// or "" gives "NULL". In SQL, BETWEEN with a NULL bound is never true, so the clause then
        /// matches no rows. The invariant culture keeps the digits free of culture-specific
        /// formatting.
        /// </summary>
        private static string SqlInteger(string text)
        {
            return long.TryParse(text, out var value) ? value.ToString(CultureInfo.InvariantCulture) : "NULL";
        }

        /// <summary>
        /// Builds the monthly summary filter. Example: with the range ticked and codes 100 and 199,
        /// CodeSelection becomes "and Convert(Integer, budg_info.DMV5_Number) between 100 and 199".
        /// Without the range tick it is empty, so no object restriction is added.
        /// </summary>
        private FinancialReportsBLL.MonthlySummaryFilters GenerateMonthlySummaryFilters()
        {
            var filters = new FinancialReportsBLL.MonthlySummaryFilters
            {
                ReportYear = cboFY.Text,
                FormatedDateFilter = generateMonthlySummaryDateFriendlyString(),
                DateFilter = generateMonthlySummaryDateFilter(),
                ReportSelectType = generateMonthlySummarySelectedReportString(),
                DateLimiter = generateMonthlySummaryDateLimiter(),
                CodeSelection = chkObjRangeTab9.Checked
                                    ? $"and Convert(Integer, budg_info.DMV5_Number) between {SqlInteger(cboObjFromTab9.Text)} and {SqlInteger(cboObjToTab9.Text)}"
                                    : ""
            };


            return filters;
        }

        /// <summary>
        /// Fills both object combos from the codes used in the fiscal year and selects the first
        /// entry. The items are appended, not replaced, and setting SelectedIndex to 0 needs at
        /// least one code.
        /// </summary>
        private void updateMonthlySummaryControls()
        {
            using (var generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var codes = generalLookups.GetUsedObjectList(cboFY.Text);
                cboObjFromTab9.Items.AddRange(codes.Cast<object>().ToArray());
                cboObjToTab9.Items.AddRange(codes.Cast<object>().ToArray());
                cboObjToTab9.SelectedIndex = 0;
                cboObjFromTab9.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns a SQL BETWEEN fragment. Each date picker value is turned into a string and
        /// parsed back in the current culture, then written as MM-dd-yyyy HH:mm inside quotes.
        /// </summary>
        private string generateMonthlySummaryDateFilter()
        {
            var dateFrom = DateTime.Parse(dtpFromTab9.Value.ToString());
            var dateTo = DateTime.Parse(dtpToTab9.Value.ToString());

            return
                $"  between '{dateFrom.ToString("MM-dd-yyyy HH:mm")}' and '{dateTo.ToString("MM-dd-yyyy HH:mm")}'";
        }

        /// <summary>
        /// Returns an upper bound on gltr_timedate only, using the same end date and format as
        /// generateMonthlySummaryDateFilter.
        /// </summary>
        private string generateMonthlySummaryDateLimiter()
        {
            var dateTo = DateTime.Parse(dtpToTab9.Value.ToString());

            return $"  and gltr_timedate <='{dateTo.ToString("MM-dd-yyyy HH:mm")}'";
        }

        /// <summary>
        /// Text for the report header. MMM gives the abbreviated month name of the current culture.
        /// </summary>
        private string generateMonthlySummaryDateFriendlyString()
        {
            var dateFrom = DateTime.Parse(dtpFromTab9.Value.ToString());
            var dateTo = DateTime.Parse(dtpToTab9.Value.ToString());

            return $" Date Range {dateFrom.ToString("MMM-dd-yyyy")} through {dateTo.ToString("MMM-dd-yyyy")}";
        }

        /// <summary>
        /// Maps the checked Tab9 radio button to the report type key, checked in this order. It
        /// returns an empty string when none is checked.
        /// </summary>
        private string generateMonthlySummarySelectedReportString()
        {
            if (rbMonthlyFuncObjSumTab9.Checked)
            {
                return "Func-Obj";
            }

            if (rbMonthlyFuncByObjSumTab9.Checked)
            {
                return "Func-By-Obj";
            }

            if (rbMonthlyProjFuncObjSumTab9.Checked)
            {
                return "Proj-Func-Obj";
            }

            if (rbMonthlyFuncSumTab9.Checked)
            {
                return "Func";
            }

            if (rbMonthlyObjSumTab9.Checked)
            {
                return "Obj";
            }

            return "";
        }

        /// <summary>
        /// Each click opens a new modeless info window.
        /// </summary>
        private void lblCostPerProgramInfoTab10_Click(object sender, EventArgs e)
        {
            var form = new CostPerProgramInfoForm();
            form.Show();
        }

        /// <summary>
        /// Progress comes from a worker, so each update is marshalled to the UI thread through
        /// InvokeIfRequired. A null or negative Progress leaves the bar unchanged. A value such as
        /// 42 is cast to short for FloodPercent.
        /// </summary>
        private void CostPerProgram_ProgressChanged(object sender, ProgressEventArgs e)
        {
            pbarTab10.InvokeIfRequired(() =>
            {
                if (e.Progress != null)
                {
                    if (e.Progress > -1)
                    {
                        pbarTab10.FloodPercent = (short)e.Progress;
                    }
                }
            });
            // An empty ActionText leaves the label unchanged. DoEvents lets the label repaint
            // while the report keeps running.
            lblProgressTab10.InvokeIfRequired(() =>
            {
                if (e.ActionText != "")
                {
                    lblProgressTab10.Text = e.ActionText;
                    Application.DoEvents();
                }
            });
        }

        /// <summary>
        /// SiteSelected is whatever SelectedValue turns into as text. No ValueMember is set on
        /// cboSiteTab10 in fillSiteComboTab10.
        /// </summary>
        private FinancialReportsBLL.CostPerProgramFilters GenerateCostPerProgramFilter()
        {
            var filters = new FinancialReportsBLL.CostPerProgramFilters
            {
                ReportYear = cboFY.Text,
                RollToBold = chkRollToBoldTab10.Checked,
                SiteSelected = cboSiteTab10.SelectedValue.ToString(),
                ErrorsOnly = chkExceptionsOnlyTab10.Checked
            };

            return filters;
        }

        private void updateCostPerProgramControls()
        {
            fillSiteComboTab10();
        }

        /// <summary>
        /// Detaches cboFundTab6_SelectedIndexChanged before rebinding, so the rebind does not run
        /// it. Removing a handler that is not attached does nothing.
        /// </summary>
        private void fillSiteComboTab10()
        {
            using (var accessor = new FinancialReportsBLL(Logger, DataAccess))
            {
                cboSiteTab10.SelectedIndexChanged -= cboFundTab6_SelectedIndexChanged;
                cboSiteTab10.DataSource =
                    accessor.GetSiteListAllOptions(cboFY.Text);
                cboSiteTab10.DisplayMember = "Sites";
            }
        }

        /// <summary>
        /// A click outside the checkbox column toggles the row's check, but only while fewer than 4
        /// rows are checked. So this path can at most raise the count to 4. At 4 checked rows,
        /// clicking a label cell does not uncheck that row either.
        /// </summary>
        private void flxFiscalYearsTab11_Click(object sender, EventArgs e)
        {
            var rowIndex = flxFiscalYearsTab11.Selection.TopRow;

            var counter = 0;
            // Counts every row whose column 1 parses as a bool true. bool.Parse needs each cell's
            // text to be "True" or "False".
            foreach (Row row in flxFiscalYearsTab11.Rows)
            {
                if (bool.Parse(row[1].ToString()))
                {
                    counter++;
                }
            }

            if (rowIndex > -1)
            {
                if (((C1FlexGrid)sender).Col != 1)
                {
                    if (counter < 4)
                    {
                        flxFiscalYearsTab11[rowIndex, 1] = !bool.Parse(flxFiscalYearsTab11.GetData(rowIndex, 1).ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a checkbox changes. If 5 or more rows are now checked, the top selected row
        /// is unchecked and the change is cancelled, so at most 4 years stay selected.
        /// </summary>
        private void flxFiscalYearsTab11_CellChecked(object sender, RowColEventArgs e)
        {
            var counter = 0;
            var row2Select = flxFiscalYearsTab11.Selection.TopRow;

            foreach (Row row in flxFiscalYearsTab11.Rows)
            {
                if (bool.Parse(row[1].ToString()))
                {
                    counter++;
                }
            }

            if (counter >= 5)
            {
                flxFiscalYearsTab11[row2Select, 1] = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows or hides the "to" box paired with each non-YR dimension. The box index is the
        /// dimension's column number (its Tag) minus 2, so column 3 uses box 1. The dimension that
        /// raised the event also copies its text into its "to" box and selects it. An emptied
        /// dimension hides and clears its pair.
        /// </summary>
        private void dimControlTriggerToTab11(object sender, EventArgs e)
        {
            foreach (var dimension in DimensionControlsTab11)
            {
                if (dimension.Label.Text != "YR")
                {
                    var nextTextBox = (int)dimension.Tag - 2;
                    if (dimension.TextBox.Text != "")
                    {
                        TextBoxToControlsTab11[nextTextBox].MaxLength = dimension.MaxLength;
                        TextBoxToControlsTab11[nextTextBox].Visible = true;
                        TextBoxToLabelsTab11[nextTextBox].Visible = true;
                        // Only the sender's pair gets a copy of the text. Other filled dimensions
                        // keep their "to" values.
                        if (dimension.TextBox == (TextBox)sender)
                        {
                            TextBoxToControlsTab11[nextTextBox].Text = dimension.TextBox.Text;
                            TextBoxToControlsTab11[nextTextBox].SelectAll();
                        }
                    }
                    else
                    {
                        TextBoxToControlsTab11[nextTextBox].Visible = false;
                        TextBoxToLabelsTab11[nextTextBox].Visible = false;
                        TextBoxToControlsTab11[nextTextBox].Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// When a dimension box is filled, focus moves to its "to" box. A dimension at list index i
        /// has column i+1, so its box is at i-1. The last dimension in the list does not move
        /// focus.
        /// </summary>
        private void DimControl_TextBoxFilledTab11(DimensionControl sender, EventArgs eventArgs)
        {
            var curIndex = DimensionControlsTab11.IndexOf(sender);
            if (curIndex < DimensionControlsTab11.Count - 1)
            {
                TextBoxToControlsTab11[curIndex - 1].Focus();
            }
        }

        /// <summary>
        /// Rebuilds the Tab11 controls and year grid, then clears every dimension. The YR dimension
        /// is set back to the fiscal year digit and locked.
        /// </summary>
        private void btnResetTab11_Click(object sender, EventArgs e)
        {
            updateExpendComparisonControls();

            using (var generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var item in generalLookups.GetACCTDims(cboFY.Text, false, false))
                {
                    var i = item.ADIM_col_number - 1;
                    DimensionControlsTab11[i].TextBox.Text = "";
                    if (item.ADIM_abrev == "YR")
                    {
                        // Takes the fourth character of the fiscal year text, so "2024" gives "4".
                        // The text must have at least 4 characters.
                        DimensionControlsTab11[i].TextBox.Text = cboFY.Text.Substring(3, 1);
                        DimensionControlsTab11[i].TextBox.Enabled = false;
                    }
                }
            }

            // Clears and hides every "to" box. Typing into a dimension shows its box again through
            // dimControlTriggerToTab11.
            foreach (var txtBox in TextBoxToControlsTab11)
            {
                txtBox.Text = "";
                txtBox.Visible = false;
            }

            dim2Tab11.TextBox.Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Sets up the dimension controls first, then the year grid. Neither uses the
        /// GeneralLookupsBLL created here.
        /// </summary>
        private void updateExpendComparisonControls()
        {
            using (new GeneralLookupsBLL(Logger, DataAccess))
            {
                updateDimControlsTab11();
            }

            updateflxYearsTab11();
        }

        /// <summary>
        /// Rebuilds the year grid. Column 0 is hidden, column 1 is an editable checkbox, and column
        /// 2 shows the year as read-only text. Every year in cboFY except the current one is added
        /// unchecked.
        /// </summary>
        private void updateflxYearsTab11()
        {
            flxFiscalYearsTab11.Clear();
            flxFiscalYearsTab11.Rows.Count = 0;
            flxFiscalYearsTab11.Cols[0].Visible = false;
            flxFiscalYearsTab11.Cols[1].DataType = typeof(bool);
            flxFiscalYearsTab11.Cols[1].AllowEditing = true;
            flxFiscalYearsTab11.Cols[2].AllowEditing = false;
            flxFiscalYearsTab11.Cols[2].StarWidth = "1*";
            flxFiscalYearsTab11.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            using (new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (YearListModel item in cboFY.Items)
                {
                    var row = flxFiscalYearsTab11.Rows.Count;
                    // The current fiscal year is left out, since the comparison is against other
                    // years. cboFY.Text must parse as a decimal.
                    if (item.ACTR_year != decimal.Parse(cboFY.Text))
                    {
                        flxFiscalYearsTab11.Rows.Add();
                        flxFiscalYearsTab11[row, 1] = 0;
                        flxFiscalYearsTab11[row, 2] = item.ACTR_year;
                    }
                }
                flxFiscalYearsTab11.AutoSizeCol(1);
            }
        }

        /// <summary>
        /// Wires input handlers to each non-YR dimension and to every "to" box. Each call adds the
        /// handlers again.
        /// </summary>
        private void HookupDimControlsExpendComparison()
        {
            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var item in accessor.GetACCTDims(cboFY.Text, false, false))
                {
                    var index = item.ADIM_col_number - 1;
                    if (item.ADIM_abrev != "YR")
                    {
                        DimensionControlsTab11[index].TextBox.TextChanged += dimControlTriggerToTab11;
                        DimensionControlsTab11[index].TextBoxFilled += DimControl_TextBoxFilledTab11;
                        DimensionControlsTab11[index].TextBox.KeyPress += Integer_KeyPress;
                        DimensionControlsTab11[index].TextBox.Click += dimControls_Click;
                        DimensionControlsTab11[index].TextBox.KeyDown += TxtKeyDown;
                    }
                }

                foreach (var txtBoxTab11 in TextBoxToControlsTab11)
                {
                    txtBoxTab11.Click += dimControls_Click;
                    txtBoxTab11.KeyDown += TxtKeyDown;
                }
            }
        }

        /// <summary>
        /// Sets each dimension control's label, length and colour from the account dimension setup.
        /// Tag holds the column number, which dimControlTriggerToTab11 and generateTab11CodeFilter
        /// use as an index and in column names. A budget-used flag of -1 gets BudgetUsedColorCode,
        /// and any other value gets dark grey.
        /// </summary>
        private void updateDimControlsTab11()
        {
            using (var generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var item in generalLookups.GetACCTDims(cboFY.Text, false, false))
                {
                    var i = item.ADIM_col_number - 1;
                    if (item.ADIM_bused_YN == -1)
                    {
                        DimensionControlsTab11[i].TextOutlinePanel.BackColor = Color.FromArgb(BudgetUsedColorCode);
                    }
                    else
                    {
                        DimensionControlsTab11[i].TextOutlinePanel.BackColor = Color.DarkGray;
                    }
                    DimensionControlsTab11[i].Label.Text = item.ADIM_abrev;
                    DimensionControlsTab11[i].MaxLength = item.ADIM_size;
                    DimensionControlsTab11[i].Tag = item.ADIM_col_number;
                    // Stores the budget-used flag on the text box itself, separate from the
                    // control's Tag.
                    DimensionControlsTab11[i].TextBox.Tag = item.ADIM_bused_YN;
                    DimensionControlsTab11[i].TextBox.TextAlign = HorizontalAlignment.Center;
                    if (item.ADIM_abrev == "YR")
                    {
                        DimensionControlsTab11[i].TextBox.Text = cboFY.Text.Substring(3, 1);
                        DimensionControlsTab11[i].TextBox.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Dates go through CorrectLeapYearDateTime after the same string round trip as Tab9.
        /// SelectedYears may be null if a grid cell fails to parse.
        /// </summary>
        private FinancialReportsBLL.CodeBasedExpenditureComparisonFilters GenerateExpendComparisonFilters()
        {
            var filters = new FinancialReportsBLL.CodeBasedExpenditureComparisonFilters
            {
                ReportYear = cboFY.Text,
                SelectedYears = SelectedYears(),
                ReportSelectType = generateTab11SelectedReportString(),
                DateFrom = GeneralLookupsBLL.CorrectLeapYearDateTime(DateTime.Parse(dpFromTab11.Value.ToString())),
                DateTo = GeneralLookupsBLL.CorrectLeapYearDateTime(DateTime.Parse(dpToTab11.Value.ToString())),
                CodeSelection = generateTab11CodeFilter(),
                CodeFriendlyString = generateTab11CodeFriendlyString()
            };

            return filters;
        }

        /// <summary>
        /// Collects the year from column 2 of each row whose checkbox text is exactly "True". Any
        /// parse failure gives null instead of a partial list, so callers can tell an error from an
        /// empty selection.
        /// </summary>
        private List<int> SelectedYears()
        {
            var selectedYears = new List<int>();

            try
            {
                foreach (Row row in flxFiscalYearsTab11.Rows)
                {
                    if (row[1].ToString() == "True")
                    {
                        selectedYears.Add(int.Parse(row[2].ToString()));
                    }
                }

                return selectedYears;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// ANDs one BETWEEN clause per dimension whose "from" and "to" boxes are both filled to
        /// their MaxLength. Example: column 3 from "100" to "199" gives "and  Convert(Integer,
        /// Acct_Trans.DMV3_Number) between 100 and 199 ". Partly typed codes add nothing. The first
        /// clause starts with "and", and later ones are appended with a leading space.
        /// </summary>
        private string generateTab11CodeFilter()
        {
            var codeFilter = "";
            foreach (var dim in DimensionControlsTab11)
            {
                var txtIndex = (int)dim.Tag - 2;
                // When Tag is 1 (index -1) and the text is filled to full length, the whole check
                // is false. When text is empty or short, the inner test stops before indexing the
                // boxes. So a column-1 dimension never adds a clause.
                if ((txtIndex != -1) || (dim.TextBox.Text == "") || (dim.TextBox.Text.Length != dim.TextBox.MaxLength))
                {
                    if ((dim.TextBox.Text != "")
                        && (dim.TextBox.Text.Length == dim.TextBox.MaxLength
                            && TextBoxToControlsTab11[txtIndex].Text.Length == TextBoxToControlsTab11[txtIndex].MaxLength)
                       )
                    {
                        if (codeFilter == "")
                        {
                            codeFilter =
                                $"and  Convert(Integer, Acct_Trans.DMV{dim.Tag}_Number) between {SqlInteger(dim.TextBox.Text)} and {SqlInteger(TextBoxToControlsTab11[txtIndex].Text)} ";
                        }
                        else
                        {
                            codeFilter +=
                                $" and Convert(Integer, Acct_Trans.DMV{dim.Tag}_Number) between {SqlInteger(dim.TextBox.Text)} and {SqlInteger(TextBoxToControlsTab11[txtIndex].Text)} ";
                        }

                    }
                }
            }

            return codeFilter;
        }

        /// <summary>
        /// Uses the same selection rules as generateTab11CodeFilter but writes readable text. Equal
        /// bounds give "&lt;label&gt; Is 100 " and different bounds give "&lt;label&gt; Btwn. 100
        /// and 199 ". Later parts are joined with "and".
        /// </summary>
        private string generateTab11CodeFriendlyString()
        {
            var codeFriendlyString = "";
            foreach (var dim in DimensionControlsTab11)
            {
                var txtIndex = (int)dim.Tag - 2;
                if ((txtIndex != -1) || (dim.TextBox.Text == "") || (dim.TextBox.Text.Length != dim.TextBox.MaxLength))
                {
                    if ((dim.TextBox.Text != "")
                        && (dim.TextBox.Text.Length == dim.TextBox.MaxLength
                            && TextBoxToControlsTab11[txtIndex].Text.Length == TextBoxToControlsTab11[txtIndex].MaxLength)
                       )
                    {
                        if (codeFriendlyString == "")
                        {
                            if (dim.TextBox.Text == TextBoxToControlsTab11[txtIndex].Text)
                            {
                                codeFriendlyString = dim.Label.Text + " Is " + dim.TextBox.Text + " ";
                            }
                            else
                            {
                                codeFriendlyString = dim.Label.Text + " Btwn. " + dim.TextBox.Text + " and " +
                                                     TextBoxToControlsTab11[txtIndex].Text + " ";
                            }
                        }
                        else if (dim.TextBox.Text == TextBoxToControlsTab11[txtIndex].Text)
                        {
                            codeFriendlyString = codeFriendlyString + " and " + dim.Label.Text + " Is " +
                                                 dim.TextBox.Text + " ";
                        }
                        else
                        {
                            codeFriendlyString = codeFriendlyString + "and " + dim.Label.Text + " Btwn. " + dim.TextBox.Text +
                                                 " and " + TextBoxToControlsTab11[txtIndex].Text + " ";
                        }
                    }
                }
            }

            return codeFriendlyString;
        }

        /// <summary>
        /// Maps the checked Tab11 radio button to the comparison type key, checked in this order.
        /// It returns an empty string when none is checked.
        /// </summary>
        private string generateTab11SelectedReportString()
        {
            if (rbFuncBasedTab11.Checked)
            {
                return "Function";
            }

            if (rbFuncObjBasedTab11.Checked)
            {
                return "Function-Object";
            }

            if (rbObjBasedTab11.Checked)
            {
                return "Object";
            }

            if (rbProjBasedTab11.Checked)
            {
                return "Project";
            }

            if (rbProjFuncBasedTab11.Checked)
            {
                return "Project-Function";
            }

            if (rbProjFuncObjBasedTab11.Checked)
            {
                return "Project-Function-Object";
            }

            if (rbFullCodeTab11.Checked)
            {
                return "Full Code";
            }

            if (rbVendorBasedTab11.Checked)
            {
                return "Vendor";
            }

            return "";
        }

        /// <summary>
        /// Rebuilt on every access and sorted by control Name. Index-based code here assumes that
        /// sort order matches the dimension column order.
        /// </summary>
        private List<DimensionControl> DimensionControlsTab11 =>
            pnlDimRangeTab11.Controls.OfType<DimensionControl>().OrderBy(x => x.Name).ToList();

        /// <summary>
        /// The "to" boxes, sorted by Name. Position i pairs with the dimension whose column number
        /// is i+2.
        /// </summary>
        private List<TextBox> TextBoxToControlsTab11 => pnlDimRangeTab11.Controls.OfType<TextBox>().OrderBy(x => x.Name).ToList();

        /// <summary>
        /// The labels of the "to" boxes, in the same Name order so that index i matches
        /// TextBoxToControlsTab11[i].
        /// </summary>
        private List<Label> TextBoxToLabelsTab11 => pnlDimRangeTab11.Controls.OfType<Label>().OrderBy(x => x.Name).ToList();

        /// <summary>
        /// Periodically enables the two audit-package menu items. Each is enabled only when a
        /// 3-character project code is entered and matching documents exist for that project, fund,
        /// year and federal date range. A disabled item's caption gets the "(None in Range)"
        /// prefix.
        /// </summary>
        private void timerFed_Tick(object sender, EventArgs e)
        {
            try
            {
                if (txtProjectTab3.Text.Length == 3)
                {
                    var projectCode = txtProjectTab3.Text;
                    var dates = generateFederalReportDateFilter();
                    var fundId = cboFundTab3.SelectedValue.ToString();
                    var fy = cboFY.Text;
                    using (var databaseDocs = new DatabaseDocsBLL(BusinessLogic.Logger, BusinessLogic.DataAccess))
                    {
                        // Each check runs its own lookup. The first counts any documents, and the
                        // second counts only those with documentation.
                        mnuAuditPackageALLPO.Enabled = databaseDocs
                            .CheckIfDocsExistFedReporting(projectCode, fy, fundId, dates).Count() > 0;
                        mnuAuditPackageOnlyOnesWithDocumentation.Enabled = databaseDocs
                            .CheckIfDocsExistFedReportingWithDocumentation(projectCode, fy, fundId, dates).Count() > 0;
                    }
                }
                else
                {
                    mnuAuditPackageALLPO.Enabled = false;
                    mnuAuditPackageOnlyOnesWithDocumentation.Enabled = false;
                }

                mnuAuditPackageALLPO.Text = mnuAuditPackageALLPO.Enabled == true
                    ? $"Create Audit Package with ALL PO's in Fed Reporting Range"
                    : $"(None in Range)Create Audit Package with ALL PO's in Fed Reporting Range";

                mnuAuditPackageOnlyOnesWithDocumentation.Text = mnuAuditPackageOnlyOnesWithDocumentation.Enabled == true
                    ? $"Create Audit Package with PO's that have Documentation in Fed Reporting Range"
                    : $"(None in Range)Create Audit Package with PO's that have Documentation in Fed Reporting Range";
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Detaches from the global ThemeChanged event, so setTheme is no longer called on this
        /// closed form. A failure is logged, not thrown.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                TrendsGlobals.GlobalVars.ThemeChanged -= setTheme;
            }
            catch (Exception ex)
            {
                Logger.Error("Error during FormClosed event: " + ex.Message);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion //Windows Form Designer generated code
    }
}
