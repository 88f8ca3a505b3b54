/*
 * Wires the report form's controls to report generation. The print button switches on the selected
 * report name, builds a filter object from that tab's controls, and renders the matching report
 * class with the shared business logic and system settings. On the financial analysis tab, each
 * fiscal year's account dimensions configure a panel of dimension controls. Filling a dimension's
 * "from" box reveals a matching "to" box. The flxDims grid lists the dimensions with a check
 * column, and its row order and checks feed the order-by string, the subtotal list and the
 * missing-appropriations label. updateDimControls must run before any text-change handler or
 * filter builder, because they unbox the Tag values it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using TrendsFinancialReports.Classes;
using System.Data;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms.Controls;
using C1.Win.C1Input;
using CYBELIO.Trends.Data.BLL;


namespace TrendsFinancialReports.Forms
{
    public partial class MainForm
    {
        #region Event Code

        /// <summary>
        /// The wait cursor and the disabled button last for the whole render. The finally block
        /// restores both even when a report throws, and the catch shows only the exception message.
        /// A selected name that matches no case renders nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                btnPrint.Enabled = false;

                // With no list item selected, SelectedItem is null and ToString throws. The catch
                // below reports that, and the finally block restores the button.
                switch (lbReports.SelectedItem.ToString())
                {
                    case "Financial Analysis Report":
                        // If neither the condensed nor the detailed radio button is checked, this
                        // case renders nothing.
                        if (this.rbCondFinancialTab0.Checked)
                        {
                            var report = new CondensedFinancialReport(BusinessLogic, SystemSettings, generateFinancialAnalysisFilter());
                            report.RenderReport();
                        }
                        else if (this.rbDetailFinancialTab0.Checked)
                        {
                            var report = new DetailedFinancialReport(this.BusinessLogic, this.SystemSettings, generateFinancialAnalysisFilter());
                            report.RenderReport();
                        }
                        break;
                    case "Function Summary Report":
                        var _report = new FunctionSummaryReport(BusinessLogic, SystemSettings, generateFunctionSummaryFilter());
                        _report.RenderReport();
                        break;
                    case "Accounts Payable Report":
                        var report1 = new AccountsPayableReport(BusinessLogic, SystemSettings, generateAccountsPayableFilter());
                        report1.RenderReport();
                        break;
                    case "Requisition Report":
                        var reportReq = new RequisitionsReport(BusinessLogic, SystemSettings, generateRequisitionsReportFilter());
                        reportReq.RenderReport();
                        break;
                    case "Federal Report":
                        // A failed validation leaves the switch through break, so the finally
                        // block still restores the cursor and button.
                        if (!validateFederalReportOptions())
                            break;

                        var reportfed = new FederalReport(BusinessLogic, SystemSettings, generateFederalReportFilter());
                        reportfed.RenderReport();
                        break;
                    case "Bold Code Report":
                        // No report renders when the bold code options are invalid. With the
                        // career tech flag off, the cross reference form renders the bold code
                        // report, and the admin cost report follows when its box is checked.
                        // Career tech runs render the plain bold code report.
                        if (!validateBoldCode())
                            break;
                        if (!(CareerTech))
                        {
                            BoldCode_ObjXref_WrkComp WrkCompBL = new BoldCode_ObjXref_WrkComp(BusinessLogic, generateBoldCodeFilters(), SystemSettings);
                            if (chkAdminCostReportTab4.Checked)
                            {
                                var report = new AdministrativeCostReport(BusinessLogic, SystemSettings, generateBoldCodeFilters());
                                report.RenderReport();
                            }

                        }
                        else
                        {
                            var report = new BoldCodeReport(BusinessLogic, SystemSettings, generateBoldCodeFilters());
                            report.RenderReport();
                        }
                        break;
                    case "Budget Report":
                        var report1x = new BudgetReport(BusinessLogic, SystemSettings, GenerateBudgetReportFilters());
                        report1x.RenderReport();
                        break;
                    // When generating by PO number, both range ends must parse as integers and be
                    // non-zero. Empty or non-numeric text makes int.Parse throw into the catch. A
                    // zero shows a message and returns, and the finally block still runs.
                    case "Encumbrance For Board App.":
                        if (chkGenByPONumTab6.Checked)
                        {
                            if (int.Parse(txtBeginPONumTab6.Text) == 0 || int.Parse(txtEndPONumTab6.Text) == 0)
                            {
                                MessageBox.Show("Please look at your PO range and try again.", "Financial Reports");
                                return;
                            }
                        }
                        // The change order report renders only when change orders are requested
                        // with none of the three generation modes (PO number, PO date, PO creation
                        // date) checked. Every other combination renders the encumbrance board
                        // report from the same filter object.
                        if (chkGenChngOrderTab6.Checked && !chkGenByPONumTab6.Checked && !chkGenByPODateTab6.Checked && !chkGenByPOCreationDateTab6.Checked)
                        {
                            var report3 = new ChangeOrderReport(BusinessLogic, SystemSettings, GenerateEncumbranceBoardApprovalReportFilters());
                            report3.RenderReport();
                        }
                        else
                        {
                            var report1s = new EncumbranceBoardReport(BusinessLogic, SystemSettings, GenerateEncumbranceBoardApprovalReportFilters());
                            report1s.RenderReport();
                        }


                        break;
                    // The case label holds two spaces between "Code" and "Based". It must match
                    // the list item text character for character, or this report never renders.
                    case "Code  Based Summary":
                        var reportS = new CodeBasedSummaryReport(BusinessLogic, SystemSettings, GenerateCodeSummaryFilters());
                        reportS.RenderReport();

                        break;
                    case "AP Signature Register":
                        if (!validateAPSigRegOptions())
                            break;
                        var Apreport = new SignatureRegisterReport(BusinessLogic, SystemSettings, GenerateAPSigRegFilters());
                        Apreport.RenderReport();
                        break;
                    case "Monthly Summary":

                        var Mreport = new MonthlySummaryReport(BusinessLogic, SystemSettings, GenerateMonthlySummaryFilters());
                        Mreport.RenderReport();
                        break;
                    case "Expend Comparison By Year":
                        var Yreport = new ExpenditureComparisonReport(BusinessLogic, SystemSettings, GenerateExpendComparisonFilters());
                        Yreport.RenderReport();

                        break;
                    case "Cost Per Program":
                        // Cost per program builds its own business object from the shared data
                        // access, logger and settings, plus the filter and a new Excel workbook.
                        // This differs from the other reports, which take the shared business
                        // logic object.
                        var businessLogic = new CYBELIO.Trends.Data.BLL.CostPerProgramBLL(
                            BusinessLogic.DataAccess,
                            BusinessLogic.Logger,
                            SystemSettings,
                            GenerateCostPerProgramFilter(),
                            new C1.C1Excel.C1XLBook()
                        );

                        //create an event that sends back progress report
                        businessLogic.ProgressChanged += CostPerProgram_ProgressChanged;

                        // The progress panel is shown around a synchronous call. Progress reaches
                        // the form through CostPerProgram_ProgressChanged while
                        // createCostPerProgram runs, and the bar and text are cleared afterwards
                        // for the next run.
                        pnlProgressTab10.Visible = true;
                        businessLogic.createCostPerProgram();
                        pnlProgressTab10.Visible = false;
                        //reset the progress bar
                        pbarTab10.Value = 0;
                        lblProgressTab10.Text = "";

                        break;
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnPrint.Enabled = true;
                // Pending window messages are processed so the restored cursor and re-enabled
                // button show at once.
                Application.DoEvents();
            }

        }

        /// <summary>
        /// The list is rebuilt and sorted by control Name on every access. Callers index it with
        /// ADIM_col_number - 1, so the names must sort in the same order as the dimension columns.
        /// </summary>
        private List<DimensionControl> DimensionControls
        {
            get
            {
                return pnlDimRangeTab0.Controls.OfType<DimensionControl>().OrderBy(x => x.Name).ToList();
            }
        }
        /// <summary>
        /// The "to" boxes are sorted by Name. Callers index them with the dimension column number
        /// minus 2, because column 1 (YR) has no "to" box.
        /// </summary>
        private List<TextBox> TextBoxToControls
        {
            get
            {
                return pnlDimRangeTab0.Controls.OfType<TextBox>().OrderBy(y => y.Name).ToList();
            }
        }

        /// <summary>
        /// The labels beside the "to" boxes use the same index as TextBoxToControls. They are shown
        /// and hidden together with their box.
        /// </summary>
        private List<Label> TextBoxToLabels
        {
            get
            {
                return pnlDimRangeTab0.Controls.OfType<Label>().OrderBy(y => y.Name).ToList(); ;
            }
        }

        /// <summary>
        /// Keeps the two check boxes opposite. Setting Checked to the value it already holds raises
        /// no CheckedChanged event, so the pair of handlers stops after one round.
        /// </summary>
        private void chkAllTypesTab0_CheckedChanged(object sender, EventArgs e)
        {
            chkSelTypesTab0.Checked = !chkAllTypesTab0.Checked;
        }
        private void chkSelTypesTab0_CheckedChanged(object sender, EventArgs e)
        {
            // Only when "selected types" is checked can the types combo be used. Its text then
            // decides the AP-only and PR-only flags in the filter.
            bool _selectedTypesChecked = chkSelTypesTab0.Checked;
            cboSelectedTypesTab0.Enabled = _selectedTypesChecked;
            chkAllTypesTab0.Checked = !_selectedTypesChecked;
        }

        private void chkExpensesOnlyTab0_CheckedChanged(object sender, EventArgs e)
        {
            // Checking expenses-only sets an explicit month-day-year display format on both
            // pickers. Unchecking sets both back to an empty custom format.
            dtpFromTab0.CustomFormat = chkExpensesOnlyTab0.Checked ? "MMM-dd-yyyy" : "";
            dtpToTab0.CustomFormat = dtpFromTab0.CustomFormat;
        }

        private void rbDetailFinancialTab0_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbCondFinancialTab0_CheckedChanged(object sender, EventArgs e)
        {
            // The condensed options panel is visible only while the condensed report type is
            // selected.
            pnlCondensedOptsTab0.Visible = rbCondFinancialTab0.Checked;
        }

        private void btnDimUp_Click(object sender, EventArgs e)
        {
            // A direction of -1 moves the selected grid row up one place, and +1 moves it down.
            // MoveItemGrid rejects moves that fall outside its allowed range.
            MoveItemGrid(-1);
        }

        private void btnDimDown_Click(object sender, EventArgs e)
        {
            MoveItemGrid(1);
        }

        /// <summary>
        /// Rebuilds the dimension controls and the grid from the current fiscal year, hides the
        /// appropriations warning, and clears every "from" and "to" value. The YR dimension is
        /// refilled and left disabled.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            lblAppropTab0.Visible = false;
            updateFinancialAnalysisControls();

            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var acctDims = accessor.GetACCTDims(cboFY.Text, false, false);

                foreach (var fy in acctDims)
                {
                    int index = fy.ADIM_col_number - 1;


                    this.DimensionControls[index].TextBox.Text = "";

                    if (fy.ADIM_abrev == "YR")
                    {
                        // The year dimension takes the fourth character of the fiscal year text,
                        // so "2024" gives "4". Text shorter than four characters throws.
                        DimensionControls[index].TextBox.Text = cboFY.Text.Substring(3, 1);
                        DimensionControls[index].TextBox.Enabled = false;
                    }
                }
                foreach (var txtBox in TextBoxToControls)
                {
                    txtBox.Text = "";
                    txtBox.Visible = false;
                }
            }
            dim2Tab0.TextBox.Focus();
            Application.DoEvents();
        }

        private void cbDateSelectionTab0_CheckedChanged(object sender, EventArgs e)
        {
            // The from/to date pickers can be used only while date selection is checked.
            bool _tempspace = cbDateSelectionTab0.Checked;
            dtpFromTab0.Enabled = _tempspace;
            dtpToTab0.Enabled = _tempspace;
        }

        private void flxDims_DoubleClick(object sender, EventArgs e)
        {
            // TopRow is -1 when nothing is selected, and then nothing happens. Otherwise the check
            // cell's text is parsed as a boolean and its negation is written back, so a
            // double-click toggles the row.
            int x = flxDims.Selection.TopRow;

            if (x > -1)
            {
                flxDims[x, 1] = !bool.Parse(flxDims.GetData(x, 1).ToString());
            }
        }

        /// <summary>
        /// Runs on each text change of any non-YR dimension box and refreshes every non-YR
        /// dimension, not only the sender. A non-empty "from" shows its "to" box and label with the
        /// same max length. An empty "from" hides them and clears the "to" text. Only the box that
        /// raised the event copies its text into its "to" box, so the range starts as a single
        /// value. For example, a dimension whose Tag is 4 uses "to" index 2.
        /// </summary>
        private void dimControlTriggerTo(object sender, EventArgs e)
        {
            // this function controls the To boxes, so this should not run for YR dimensions
            foreach (var _dimControl in DimensionControls)
            {
                if (_dimControl.Label.Text != "YR")
                {
                    // The Tag holds the column number set by updateDimControls. Unboxing it throws
                    // if the tags have not been set yet.
                    int TextBoxIndex = (int)_dimControl.Tag - 2;

                    if (_dimControl.TextBox.Text != "")
                    {
                        TextBoxToControls[TextBoxIndex].MaxLength = _dimControl.MaxLength;
                        TextBoxToControls[TextBoxIndex].Visible = true;
                        TextBoxToLabels[TextBoxIndex].Visible = true;

                        if (_dimControl.TextBox == (TextBox)sender)
                        {
                            TextBoxToControls[TextBoxIndex].Text = _dimControl.TextBox.Text;
                            TextBoxToControls[TextBoxIndex].SelectAll();
                        }
                    }
                    else
                    {
                        TextBoxToControls[TextBoxIndex].Visible = false;
                        TextBoxToLabels[TextBoxIndex].Visible = false;
                        TextBoxToControls[TextBoxIndex].Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Focus moves to TextBoxToControls[index - 1]. With control i bound to column i + 1, that
        /// is the sender's own "to" box: the control at index 3 (column 4) focuses "to" index 2.
        /// The last dimension in the list moves no focus.
        /// </summary>
        private void DimControl_TextBoxFilled(DimensionControl sender, EventArgs eventArgs)
        {
            int _dimIndex = DimensionControls.IndexOf(sender);

            //prevents index out of bounds exception
            if (_dimIndex < DimensionControls.Count - 1)
            {
                //find index
                TextBoxToControls[_dimIndex - 1].Focus();
            }
        }
        /// <summary>
        /// Decides whether the "missing appropriations" label is visible. That visibility is later
        /// passed into the financial analysis filter as NoAppropriatedAmounts. The label shows when
        /// a filled dimension box carries a budget-used flag of 0, or when the grid walk below sets
        /// _overlayDims.
        /// </summary>
        private void checkForNoAppropriationsFlag(object sender, EventArgs e)
        {
            bool _dimWithoutOverlay = false;
            bool _overlayDimAfterMainDim = false;
            bool _overlayDims = false;
            int _lastbused = -1;
            /*
             * flag 1 : When there is a dim number but no appropriate dim -> Displays "MISSING APPROPRIATIONS FILE" Error.
             * flag 2 : When budg_used_YN is set using checkbox in the grid. This also -> Displays "MISSING APPROPRIATIONS FILE" Error.
             * flag 3 : When Budg Used from multi dims are mixed like NO, NO, YES, NO -> Displays "MISSING APPROPRIATIONS FILE" Error.
             * flag 4 : When multiple Budg Used are next to each other like NO, YES, YES -> Displays "MISSING APPROPRIATIONS FILE" Error.
             * flag 5: Set the Overlay_Dim_Num to its value if budg_used_yn = -1 
             */
            //flag 1
            foreach (var line in DimensionControls)
            {
                // TextBox.Tag holds the dimension's ADIM_bused_YN value, set in updateDimControls.
                // A filled box whose flag is 0 triggers the warning.
                if ((int)line.TextBox.Tag == 0 && line.TextBox.Text != "")
                {
                    _dimWithoutOverlay = true;
                }
            }
            // get dims table
            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // The lookup is fetched once per event. Each grid row is then matched to its
                // dimension by name.
                var acctDims = accessor.GetACCTDims(cboFY.Text, false, false);
                //get the bused flag by cross-referencing the dim with the flxDims table of DIMS

                foreach (Row row in flxDims.Rows)
                {
                    // Rows with an empty name cell are skipped, so they neither change the
                    // budget-used sequence nor raise the flag.
                    if (row[2] == null)
                        continue;


                    foreach (var line in acctDims)
                    {
                        if (line.ADIM_name == row[2].ToString())
                        {
                            //flag 2
                            var y = bool.Parse(row[1].ToString());

                            // _lastbused starts at -1. The first time the flag changes between
                            // consecutive matched rows, only _overlayDimAfterMainDim is set. A
                            // second change sets _overlayDims. For example, flags -1, -1, 0, 0
                            // change once and raise nothing, while -1, 0, -1 change twice and
                            // raise the warning.
                            if (_lastbused != line.ADIM_bused_YN && !_overlayDimAfterMainDim)
                                _overlayDimAfterMainDim = true;
                            else if (_lastbused != line.ADIM_bused_YN && _overlayDimAfterMainDim)
                                _overlayDims = true;

                            // A checked grid row whose dimension's flag is not -1 also raises the
                            // warning.
                            if (y && line.ADIM_bused_YN != -1)
                                _overlayDims = true;

                            // Flag 5 save the budg_used_YN to check for overlay dim
                            _lastbused = line.ADIM_bused_YN;



                        }
                    }

                }
            }


            // Either condition shows the label, and only when both are false is it hidden again.
            // The label therefore always reflects the latest edit or grid click.
            if (_dimWithoutOverlay || _overlayDims)
            {
                // Flag 3 and Flag 4


                lblAppropTab0.Visible = true;
            }
            else
            {
                lblAppropTab0.Visible = false;
            }
        }
        private void TxtKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in a dimension box sends a Tab, so focus moves on in tab order,
                // as it would for Tab.
                SendKeys.SendWait("{TAB}");
            }
        }

        private void updateFinancialAnalysisControls()
        {
            updateDimControls();
            updateflxDims();
            // The condensed description combo is reset to its fourth item. The types combo is set
            // to its first item inside a try, because setting SelectedIndex 0 on an empty combo
            // throws.
            cboDescrCondensedTab0.SelectedIndex = 3;
            try
            {
                cboSelectedTypesTab0.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Subscribes the dimension boxes and "to" boxes to their handlers. Every call adds another
        /// subscription, so calling it twice would run each handler twice per event.
        /// </summary>
        private void HookupEventsFinancialAnalysis()
        {
            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var acctDims = accessor.GetACCTDims(cboFY.Text, false, false);

                foreach (var col in acctDims)
                {
                    int index = col.ADIM_col_number - 1;

                    //skip YR
                    if (col.ADIM_col_number != 1)
                    {
                        DimensionControls[index].TextBox.TextChanged += dimControlTriggerTo;
                        DimensionControls[index].TextBox.TextChanged += checkForNoAppropriationsFlag;
                        DimensionControls[index].TextBoxFilled += DimControl_TextBoxFilled;
                        DimensionControls[index].TextBox.KeyPress += Integer_KeyPress;
                        DimensionControls[index].TextBox.Click += dimControls_Click;
                        DimensionControls[index].TextBox.KeyDown += TxtKeyDown;
                    }
                }
                foreach (var txbx in TextBoxToControls)
                {

                    txbx.Click += dimControls_Click;
                    txbx.KeyDown += TxtKeyDown;
                }

            }
        }

        /// <summary>
        /// For each dimension, sets up the control at col_number - 1. The outline is colored by the
        /// budget-used flag (-1 uses BudgetUsedColorCode, anything else dark gray). It also sets
        /// the label to the abbreviation and the max length to the dimension size. The control's
        /// Tag gets the column number and the TextBox.Tag gets the flag, which the handlers and
        /// filter builders later unbox.
        /// </summary>
        private void updateDimControls()
        {
            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var acctDims = accessor.GetACCTDims(cboFY.Text, false, false);
                // Adjust the size for each dims
                foreach (var field in acctDims)
                {
                    int index = field.ADIM_col_number - 1;
                    if (field.ADIM_bused_YN == -1)
                    {
                        DimensionControls[index].TextOutlinePanel.BackColor = System.Drawing.Color.FromArgb(BudgetUsedColorCode);
                    }
                    else
                    {
                        DimensionControls[index].TextOutlinePanel.BackColor = System.Drawing.Color.DarkGray;
                    }

                    DimensionControls[index].Label.Text = field.ADIM_abrev;
                    DimensionControls[index].MaxLength = field.ADIM_size;
                    DimensionControls[index].Tag = field.ADIM_col_number; //which dimension it corresponds to.
                    DimensionControls[index].TextBox.Tag = field.ADIM_bused_YN; // whether it's an overlay or not.
                    DimensionControls[index].TextBox.TextAlign = HorizontalAlignment.Center;
                    //year settings
                    if (field.ADIM_col_number == 1)
                    {
                        // As in the reset handler, the year box shows the fourth character of the
                        // fiscal year text and is disabled.
                        DimensionControls[index].TextBox.Text = cboFY.Text.Substring(3, 1);
                        DimensionControls[index].TextBox.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from scratch. Column 0 is hidden, column 1 is an editable boolean, and
        /// column 2 holds the read-only dimension name, stretched to fill the width.
        /// </summary>
        private void updateflxDims()
        {
            flxDims.Clear();
            flxDims.Rows.Count = 0;
            flxDims.Cols[0].Visible = false;
            flxDims.Cols[1].DataType = typeof(bool);
            flxDims.Cols[1].AllowEditing = true;
            flxDims.Cols[2].AllowEditing = false;
            flxDims.Cols[2].StarWidth = "1*";
            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var fields = accessor.GetACCTDims(cboFY.Text, true, false);

                foreach (var field in fields)
                {
                    int _rowIndex = flxDims.Rows.Count;
                    flxDims.Rows.Add();
                    // Only dimensions in columns 1 and 2 start checked. Every other row starts
                    // unchecked.
                    flxDims[_rowIndex, 1] = field.ADIM_col_number < 3 ? 1 : 0; // first 2 rows are on : YR and ref#
                    flxDims[_rowIndex, 2] = field.ADIM_name;
                }
                flxDims.AutoSizeCol(1);
            }

            //hookup event AFTER
            flxDims.SelChange += checkForNoAppropriationsFlag;
            this.flxDims.Click += checkForNoAppropriationsFlag;

        }

        /// <summary>
        /// Used by dimension grid control to move the selected item row UP & DOWN via the buttons.  Description and the Dimension name fields.
        /// </summary>
        public void MoveItemGrid(int direction)
        {
            try
            {
                // Targets below row 2 are refused, so a row can never be moved into the first two
                // places. For example, moving the row at 3 up targets 2 and is allowed, but moving
                // the row at 2 up targets 1 and does nothing. Exceptions from the move are
                // swallowed.
                var currentIndex = flxDims.Selection.TopRow;
                var selectIndex = currentIndex + direction;
                if (selectIndex < 2 || selectIndex > this.flxDims.Rows.Count)
                    return;

                flxDims.Rows[currentIndex].Move(selectIndex);

            }
            catch (Exception) { }
        }



        /// <summary>
        /// Gathers the financial analysis settings. NoAppropriatedAmounts copies the warning
        /// label's visibility, so the last result of checkForNoAppropriationsFlag travels with the
        /// report.
        /// </summary>
        private FinancialAnalysisReportFilters generateFinancialAnalysisFilter()
        {

            // In expenses-only mode the dates go through a string to fix their time of day. The
            // from date becomes 00:00:00.001 and the to date 23:59:59.499 of the same days.
            // Otherwise the picker values are passed as they are.
            return new FinancialAnalysisReportFilters
            {
                ReportYear = cboFY.Text,

                SelectItems = generateDetailedFinancialSelectFilter(),

                NoAppropriatedAmounts = lblAppropTab0.Visible,

                GroupBy = generatedDetailedFinancialGroupByFilter(),
                OrderBy = generatedDetailedFinancialOrderByFilter(),
                dimensionSubTotals = generateFinancialDetailSubTotalList(),
                CondensedDescription = cboDescrCondensedTab0.SelectedIndex,
                CodeFriendlyFilter = generateTab0CodeFriendlyString(),
                DateFrom = (chkExpensesOnlyTab0.Checked) ?
                    DateTime.Parse(DateTime.Parse(dtpFromTab0.Value.ToString()).ToString("MM-dd-yyyy 00:00:00.001"))
                    : DateTime.Parse(dtpFromTab0.Value.ToString()),

                DateTo = (chkExpensesOnlyTab0.Checked) ?
                    DateTime.Parse(DateTime.Parse(dtpToTab0.Value.ToString()).ToString("MM-dd-yyyy 23:59:59.499"))
                    : DateTime.Parse(dtpToTab0.Value.ToString()),
                UseDateFilter = cbDateSelectionTab0.Checked,
                ExpensesOnlyDateFilter = chkExpensesOnlyTab0.Checked,
                APEntriesOnly = generateFinancialAnalysisAPOnlyFilter(),
                PREntriesOnly = generateFinancialAnalysisPROnlyFilter()

            };
        }

        private bool generateFinancialAnalysisAPOnlyFilter()
        {
            // True only when "selected types" is checked and the combo text is exactly "Accounts
            // Payable".
            if (chkSelTypesTab0.Checked && cboSelectedTypesTab0.Text == "Accounts Payable")
                return true;
            return false;
        }

        private bool generateFinancialAnalysisPROnlyFilter()
        {
            // True only when "selected types" is checked and the combo text is exactly "Payroll".
            if (chkSelTypesTab0.Checked && cboSelectedTypesTab0.Text == "Payroll")
                return true;
            return false;
        }

        /// <summary>
        /// Builds a readable summary of the dimension ranges. A dimension is included only when
        /// both its "from" and "to" text are filled to their max length. For example, label A with
        /// 12 in both gives "A Is 12 ". A following label B with 10 and 20 appends "and B Btwn. 10
        /// and 20 ".
        /// </summary>
        private string generateTab0CodeFriendlyString()
        {
            var _output = "";

            foreach (var _line in this.DimensionControls)
            {
                //index on which Dimension line this corresponded to
                int TextBoxIndex = (int)_line.Tag - 2;



                //skip YR
                if (TextBoxIndex == -1)
                {
                    continue;
                }

                if (_line.TextBox.Text != "" && _line.TextBox.Text.Length == _line.TextBox.MaxLength
                    && TextBoxToControls[TextBoxIndex].Text.Length == TextBoxToControls[TextBoxIndex].MaxLength)
                {
                    //check for empty output
                    if (_output == "")
                    {
                        //check if the From and To values are the same
                        if (_line.TextBox.Text == TextBoxToControls[TextBoxIndex].Text)
                        {
                            _output = _line.Label.Text + " Is " + _line.TextBox.Text + " ";
                        }
                        else
                        {
                            _output = _line.Label.Text + " Btwn. " + _line.TextBox.Text + " and " + TextBoxToControls[TextBoxIndex].Text + " ";
                        }

                    }
                    else //if _output already has values
                    {
                        if (_line.TextBox.Text == TextBoxToControls[TextBoxIndex].Text)
                        {
                            _output += " and " + _line.Label.Text + " Is " + _line.TextBox.Text + " ";
                        }
                        else
                        {
                            _output += "and " + _line.Label.Text + " Btwn. " + _line.TextBox.Text + " and " + TextBoxToControls[TextBoxIndex].Text + " ";
                        }
                    }
                }
            }
            return _output;
        }

        /// <summary>
        /// Lists the subtotal names in grid row order, so moving rows in the grid reorders the
        /// subtotals. Only checked rows whose dimension column is above 2 add a name. Column
        /// numbers outside 3 to 9 add nothing.
        /// </summary>
        private List<string> generateFinancialDetailSubTotalList()
        {
            //find the sequence of the subtotal
            var _output = new List<string>();

            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                /*
                 * do a foreach flxDims and then a foreach for GenLookupDims. 
                 * get the corresponding dims from flexgrid to generalookupsdims. 
                 * then see if dims are subtotaled.  
                 */
                foreach (Row _frow in flxDims.Rows)
                {
                    // The dimension lookup is called again for every grid row. Each row is then
                    // matched to its dimension by name.
                    var acctDims = accessor.GetACCTDims(cboFY.Text, false, true);

                    foreach (var _gldim in acctDims)
                    {
                        if (_frow[2].ToString() == _gldim.ADIM_name)
                        {
                            // The row's check cell is parsed from its text. "True" means this
                            // dimension is subtotaled.
                            var _fdimsubtotal = bool.Parse(_frow[1].ToString());

                            if (_gldim.ADIM_col_number > 2 && _fdimsubtotal)
                            {
                                switch (_gldim.ADIM_col_number)
                                {
                                    case 3:
                                        _output.Add("PROJECT REPORTING");
                                        break;
                                    case 4:
                                        _output.Add("FUNCTION");
                                        break;
                                    case 5:
                                        _output.Add("OBJECT");
                                        break;
                                    case 6:
                                        _output.Add("PROGRAM");
                                        break;
                                    case 7:
                                        _output.Add("SUBJECT");
                                        break;
                                    case 8:
                                        _output.Add("JOB CLASS");
                                        break;
                                    case 9:
                                        _output.Add("SITE");
                                        break;
                                }
                            }


                        }
                    }






                }


            }



            return _output;
        }

        /// <summary>
        /// Builds a comma-separated list of dimension column names in lookup order. For example,
        /// columns 1 and 2 give " a.DMV1_Number  , a.DMV2_Number ".
        /// </summary>
        private string generatedDetailedFinancialGroupByFilter()
        {
            var _output = "";

            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var acctDims = accessor.GetACCTDims(cboFY.Text, false, true);

                foreach (var _dim in acctDims)
                {
                    if (_output == "")
                    {
                        _output = string.Format(" a.DMV{0}_Number ", _dim.ADIM_col_number);
                    }
                    else
                    {
                        _output += string.Format(" , a.DMV{0}_Number ", _dim.ADIM_col_number);
                    }
                }
                return _output;
            }
        }

        /// <summary>
        /// Builds the sort list in grid row order. Before the first dimension whose flag is not -1,
        /// it inserts budg_autoinc_key, but only if some dimension is already listed. For example,
        /// rows flagged -1, -1, 0 for columns 1, 2 and 3 give " DMV1_Number  , DMV2_Number
        /// ,budg_autoinc_key  , DMV3_Number ".
        /// </summary>
        private string generatedDetailedFinancialOrderByFilter()
        {
            var _output = "";
            var _overlayDimFound = false;

            using (var accessor = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var acctDims = accessor.GetACCTDims(cboFY.Text, true, false);

                foreach (Row _frow in flxDims.Rows)
                {
                    var _dimname = _frow[2].ToString();

                    foreach (var _dim in acctDims)
                    {
                        if (_dimname == _dim.ADIM_name)
                        {

                            if (_dim.ADIM_bused_YN != -1 && !_overlayDimFound && _output != "")
                            {
                                _output += " ,budg_autoinc_key ";
                                _overlayDimFound = true;
                            }

                            if (_output == "")
                            {
                                _output = string.Format(" DMV{0}_Number ", _dim.ADIM_col_number);
                            }
                            else
                            {
                                _output += string.Format(" , DMV{0}_Number ", _dim.ADIM_col_number);
                            }
                        }
                    }
                }
                return _output;
            }
        }
        /// <summary>
        /// Builds the WHERE conditions from the dimension boxes, joined with "and". Values enter
        /// the string as parsed integers. A box that is not full length or does not parse as an
        /// integer adds no condition.
        /// </summary>
        private string generateDetailedFinancialSelectFilter()
        {
            // use this to make the SELECT query
            var _rr = "";

            foreach (var _line in this.DimensionControls)
            {
                //index on which Dimension line this corresponded to
                int TextBoxIndex = (int)_line.Tag - 2;


                //exclusion for YR
                if (TextBoxIndex == -1)
                {
                    // The year dimension gives an equality test. With Tag 1 and text "4", it gives
                    // " Convert(Integer, a.DMV1_Number) = 4 ".
                    if (_line.TextBox.Text != "" && _line.TextBox.Text.Length == _line.TextBox.MaxLength
                        && int.TryParse(_line.TextBox.Text, out int _yearValue))
                    {
                        if (_rr == "")
                        {
                            _rr = string.Format(" Convert(Integer, a.DMV{0}_Number) = {1} ", _line.Tag, _yearValue);
                        }
                        else
                        {
                            _rr += string.Format(" and Convert(Integer, a.DMV{0}_Number) = {1} ", _line.Tag, _yearValue);
                        }
                    }
                    continue;
                }

                //need to check to see if any input happen on the TextBox and the TextBoxToControl before adding it to the query
                if (_line.TextBox.Text != "" && _line.TextBox.Text.Length == _line.TextBox.MaxLength
                    && TextBoxToControls[TextBoxIndex].Text.Length == TextBoxToControls[TextBoxIndex].MaxLength
                    && int.TryParse(_line.TextBox.Text, out int _fromValue)
                    && int.TryParse(TextBoxToControls[TextBoxIndex].Text, out int _toValue))
                {
                    if (_rr == "")
                    {
                        _rr = string.Format("  Convert(Integer, a.DMV{0}_Number) between {1} and {2} ", _line.Tag, _fromValue,
                            _toValue);
                    }
                    else
                    {
                        _rr += string.Format(" and Convert(Integer, a.DMV{0}_Number) between {1} and {2} ", _line.Tag, _fromValue,
                            _toValue);
                    }
                }
            }
            return _rr;
        }

        private FunctionSummaryReportFilters generateFunctionSummaryFilter()
        {
            // Copies the function summary tab's check boxes into the filter. The date filter and
            // its readable form are built by separate helpers.
            return new FunctionSummaryReportFilters
            {
                ReportYear = cboFY.Text,
                ShowSiteCodeTotals = cbShowSiteTotalEncumbranceTab1.Checked,
                TotalEncumbrances = cbShowEncumbranceAsTotalTab1.Checked,
                DateFilter = generateFunctionSummaryDateFilter(),
                DateFriendlyString = generateFunctionSummaryDateFriendlyString(),
                UseDateFilter = cbDateSelectionTab1.Checked,
                UseLimitingDateFilter = chkUseLimitingDateTab1.Checked,
                ShowPercentages = cbPercentagesTab1.Checked,
                PortraitMode = cbPortraitTab1.Checked
            };
        }

        /// <summary>
        /// Returns a comparison fragment only when the limiting-date box is fully checked, so an
        /// indeterminate state counts as unchecked. For June 30 of 2024 the fragment is "  &lt;=
        /// '06-30-2024 23:59'". Otherwise it returns an empty string.
        /// </summary>
        private string generateFunctionSummaryReportDateFilter()
        {
            var _output = "";

            if (chkUseLimitingDateTab1.CheckState == CheckState.Checked)
            {
                var _date = DateTime.Parse(dtpLimitDateTab1.Value.ToString());
                _output = "  <= '" + _date.ToString("MM-dd-yyyy 23:59") + "'";
            }
            return _output;

        }
        private void updateFunctionSummaryControls()
        {
            // The limit date defaults to June 30 of the selected year, and a non-numeric year text
            // makes int.Parse throw.
            dtpLimitDateTab1.Value = new DateTime(int.Parse(cboFY.Text), 6, 30);

            using (var accessor = new FinancialReportsBLL(Logger, DataAccess))
            {
                var total = accessor.GetOpenInvoiceTotal(cboFY.Text);

                // The total is compared as text with "$0.00". Any other string, including a zero
                // formatted another way, shows the open-invoices notice with that total.
                if (total != "$0.00")
                {
                    lblInvoicesInfoTab1.Visible = true;
                    lblInvoicesInfoTab1.Text = total + " in open invoices exist for selected year";
                }
                else
                {
                    lblInvoicesInfoTab1.Visible = false;
                }
            }
        }
        #endregion
    }
}
