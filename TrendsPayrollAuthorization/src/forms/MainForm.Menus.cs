/*
 * Click handlers for the main payroll authorization form's buttons and menu items. Most handlers
 * read the selected fiscal year and payroll group from the cboFY and cboGroup combo boxes, the
 * current employee from SelectedEmployee, and the chosen line from flxEmployee by its top
 * selection row. They then open another form, render a report, or call a short-lived PayrollBLL
 * that is built from Logger and DataAccess and disposed by its using block. Button handlers
 * disable the clicked button while they run and re-enable it in finally, and long operations show
 * the wait cursor and restore it afterwards. Handlers that change data reload the grid through
 * SetEmployeePayrollLines, while child forms report back through events wired to RefreshScreen,
 * ChangePayPeriods and AddNewEncumbranceCallBack.
 */
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Data;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Classes;
using TrendsPayrollAuthorization.Forms;

namespace TrendsPayrollAuthorization.forms
{
    public partial class MainForm : Form
    {
        #region --> CONTROL BUTTON ACTIONS <--
        /// <summary>
        /// Closes the PO on the selected grid row after a yes/no confirmation. The mnuClosedPOProof
        /// check decides the path. When it is checked, ClosePayrollPONoProofList closes the PO and
        /// is passed 0 and false as its last two arguments. Otherwise ClosePayrollPurchaseOrder
        /// returns a table of affected lines, which is printed as a proof-of-closing report when it
        /// has rows. In both cases the grid is then reloaded at the same row.
        /// </summary>
        private void btnClosePO_Click(object sender, EventArgs e)
        {
            var payrollGroup = (PayrollGroupModel)this.cboGroup.SelectedItem;
            var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;
            var Employee = this.SelectedEmployee;
            // Stays empty unless the ClosePayrollPurchaseOrder path fills it, so the row count
            // check below only applies to that path.
            var payList = new DataTable();

            // With no employee this returns before the try block, so the button was never disabled
            // and needs no re-enabling.
            if (Employee == null)
            {
                return;
            }

            try
            {
                ((Button)sender).Enabled = false;

                // TopRow is -1 when the grid has no selection, and the check below then skips all
                // work without showing a message.
                int iRow = this.flxEmployee.Selection.TopRow;

                if (iRow > -1)
                {
                    // Get current row for processing
                    var gridRow = this.flxEmployee.Rows[iRow];

                    if (gridRow == null)
                    {
                        return;
                    }

                    // Answering No returns from inside the try, so finally still restores the
                    // cursor and re-enables the button.
                    if (MessageBox.Show("Are you sure you would like to close PO " + gridRow["PO"].ToString() + "?",
                        "Close PO", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    
                    Cursor.Current = Cursors.WaitCursor;

                    // The PO number, dimension and contract/hourly value come from grid cells and
                    // accountControl1. int.Parse throws on a blank or non-numeric value, and that
                    // exception is logged and shown by the catch below.
                    if (this.mnuClosedPOProof.Checked)
                    {
                        using (var bll = new PayrollBLL(Logger, DataAccess))
                        {
                            // Close the PO and update all lines and proof of closing
                            bll.ClosePayrollPONoProofList(int.Parse(gridRow["PO"].ToString()), Employee.EmployeeKey,
                                int.Parse(accountControl1.Dimension2), fYear.PayrollYear, gridRow["ContractOrHourly"].ToString(), 0, false);
                        }
                    }
                    else
                    {
                        using (var bll = new PayrollBLL(Logger, DataAccess))
                        {
                            // Close the PO and update all lines and proof of closing
                            payList = bll.ClosePayrollPurchaseOrder(int.Parse(gridRow["PO"].ToString()), Employee.EmployeeKey,
                                int.Parse(accountControl1.Dimension2), fYear.PayrollYear, gridRow["ContractOrHourly"].ToString(), int.Parse(gridRow["PayrollAuthKey"].ToString()));
                        }

                        // If needed, print proof of closing
                        if (payList.Rows.Count > 0)
                        {
                            var payroll = new ClosePayrollPOProofList(this.BusinessLogic, this.SystemSettings, payList);

                            payroll.RenderReport();
                        }
                    }

                    Cursor.Current = Cursors.Default;

                    // Reloading with iRow keeps the user on the same grid row once the closed PO's
                    // lines have changed.
                    SetEmployeePayrollLines(iRow);
                }
            }
            catch (Exception ex)
            {
                // Resetting the cursor here, before the message box blocks, shows the default
                // cursor while the error is on screen. finally resets it again.
                Cursor.Current = Cursors.Default;

                Logger.Here().Error(ex.Message);

                MessageBox.Show("An issue occurred closing selected PO, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Opens AddNewEditForm modelessly for a new line, passing the current employee, year and
        /// group plus two empty strings. Nothing is saved in this handler. The new PO comes back
        /// through NewPOCallBackEvent to AddNewEncumbranceCallBack.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var payrollGroup = (PayrollGroupModel)this.cboGroup.SelectedItem;
            var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;
            var Employee = this.SelectedEmployee;
            
            try
            {
                ((Button)sender).Enabled = false;

                // Change form to Add New mode
                var frm = new AddNewEditForm(BusinessLogic, Employee, fYear, payrollGroup, SystemSettings, string.Empty, string.Empty);
                frm.Show();
                // Each click creates its own form and its own subscription, so every open add form
                // reports to the callback separately.
                frm.NewPOCallBackEvent += new EventHandler<AddNewEditForm.NewPOCallBack>(AddNewEncumbranceCallBack);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Renders the PO report for the selected row. AccountsBLL.GetDim2FromCode converts the
        /// row's Account code to a dimension value, which is parsed as an integer along with the PO
        /// number. A parse failure is logged and shown by the catch.
        /// </summary>
        private void btnPrintPO_Click(object sender, EventArgs e)
        {
            var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;
            var Employee = this.SelectedEmployee;
            int iRow = this.flxEmployee.Selection.TopRow;

            try
            {
                ((Button)sender).Enabled = false;

                // Check to see if a row was selected
                if (iRow > -1)
                {
                    // Get current row for processing
                    var Row = this.flxEmployee.Rows[iRow];

                    var payroll = new PayrollPOReport(this.BusinessLogic, this.SystemSettings, fYear.PayrollYear,
                        int.Parse(AccountsBLL.GetDim2FromCode(Row["Account"].ToString())), int.Parse(Row["PO"].ToString()));

                    payroll.RenderReport();
                }
                else
                {
                    MessageBox.Show("No PO has been selected, please try again.");
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

                MessageBox.Show("An issue occurred printing selected PO, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the selected pay line after confirmation. DeletePayrollLine reports a refusal
        /// through its return value rather than by throwing. An empty string means the line was
        /// deleted, and any other text is the reason it was not, which is shown as is.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var Employee = this.SelectedEmployee;
            int iRow = this.flxEmployee.Selection.TopRow;
            string deleteResult = "";

            try
            {
                ((Button)sender).Enabled = false;

                // Make sure a row was selected
                if (iRow > -1)
                {
                    // Get current row for processing
                    var Row = this.flxEmployee.Rows[iRow];

                    // ask if wants to delete
                    DialogResult = MessageBox.Show("Are you sure you want to delete this line?", "Delete Pay Line",
                        MessageBoxButtons.YesNo);

                    if (DialogResult == DialogResult.No)
                    {
                        return;
                    }

                    using (PayrollBLL bll = new PayrollBLL(this.Logger, this.DataAccess))
                    {
                        // Identifies the line by the row's PayrollAuthKey cell together with the
                        // current employee key.
                        deleteResult = bll.DeletePayrollLine(int.Parse(Row["PayrollAuthKey"].ToString()), Employee.EmployeeKey);
                    }

                    // Specific error message of possible not deleted due to date difference or others
                    if (deleteResult != "")
                    {
                        MessageBox.Show(deleteResult);

                        return;
                    }
                    else
                    {
                        // After a successful delete the grid is reloaded by calling
                        // SetEmployeePayrollLines with 1, not with iRow.
                        SetEmployeePayrollLines(1);
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

                MessageBox.Show("An issue occurred deleting selected line, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Opens the activity view for the selected row, chosen by its PRAT_TYPE cell. The value
        /// "B" opens DisplayBlanketPOActivityForm, keyed by PO and Fund. Any other value opens
        /// DisplayPOActivityForm, keyed by PO, the account's dimension value and the employee.
        /// </summary>
        private void btnActivity_Click(object sender, EventArgs e)
        {
            var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;
            var Employee = this.SelectedEmployee;
            int iRow = this.flxEmployee.Selection.TopRow;

            // Confirm employee was found
            if (Employee == null)
            {
                return;
            }

            try
            {
                ((Button)sender).Enabled = false;

                // Check to see if a row was selected
                if (iRow > -1)
                {
                    // Get current row for processing
                    var Row = this.flxEmployee.Rows[iRow];

                    // The comparison is exact and case-sensitive, so "b" or " B" take the
                    // non-blanket path.
                    if (Row["PRAT_TYPE"].ToString() != "B")
                    {
                        var frm = new DisplayPOActivityForm(BusinessLogic, SystemSettings, fYear.PayrollYear, int.Parse(Row["PO"].ToString()), int.Parse(AccountsBLL.GetDim2FromCode(Row["Account"].ToString())), Employee, Row["PRAT_TYPE"].ToString() == "B" ? true : false);
                        frm.Show();
                    }
                    else
                    {
                        var frm = new DisplayBlanketPOActivityForm(BusinessLogic, SystemSettings, fYear.PayrollYear, int.Parse(Row["PO"].ToString()), int.Parse(Row["Fund"].ToString()));
                        frm.Show();
                    }
                }
                else
                {
                    MessageBox.Show("No pay line has been selected, please try again.");
                }

                return;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

                MessageBox.Show(ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Opens PayrollAuthSearchForm modelessly with true as its last argument. That argument is
        /// the only difference from btnSearchPO_Click. A selection made in the search form raises
        /// EmployeeSelected, which is routed to RefreshScreen.
        /// </summary>
        private void btnSearchSSN_Click(object sender, EventArgs e)
        {
            var payrollGroup = (PayrollGroupModel)this.cboGroup.SelectedItem;
            var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;
            var Employee = this.SelectedEmployee;

            // Confirm employee was found
            if (Employee == null)
            {
                return;
            }

            try
            {
                ((Button)sender).Enabled = false;

                var frm = new PayrollAuthSearchForm(this.BusinessLogic, Employee, payrollGroup, fYear, true);
                frm.Show();
                frm.EmployeeSelected += new EventHandler<PayrollAuthSearchForm.EmployeeSelectedEventArgs>(RefreshScreen);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

                MessageBox.Show(ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Same as btnSearchSSN_Click except that false is passed as the search form's last
        /// argument.
        /// </summary>
        private void btnSearchPO_Click(object sender, EventArgs e)
        {
            var payrollGroup = (PayrollGroupModel)this.cboGroup.SelectedItem;
            var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;
            var Employee = this.SelectedEmployee;

            // Confirm employee was found
            if (Employee == null)
            {
                return;
            }

            try
            {
                ((Button)sender).Enabled = false;

                var frm = new PayrollAuthSearchForm(this.BusinessLogic, Employee, payrollGroup, fYear, false);
                frm.Show();
                frm.EmployeeSelected += new EventHandler<PayrollAuthSearchForm.EmployeeSelectedEventArgs>(RefreshScreen);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

                MessageBox.Show(ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// The button's caption doubles as a mode flag. "E&amp;xit" closes the form, "&amp;Cancel"
        /// leaves edit mode, and any other caption makes the click do nothing. The ampersand marks
        /// the keyboard mnemonic and is part of the compared text, so any code that sets these
        /// captions must use exactly these strings.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (btnExit.Text == "E&xit")
            {
                Close();
            }
            else
            {
                if (btnExit.Text == "&Cancel")
                {
                    // Together these steps return the form to browse mode: btnAdd gets its add
                    // caption back, and the grid is reloaded at the current top row.
                    this.EditModeChange(false,false);
                    this.btnAdd.Text = "&Add New";

                    // Refresh the Original Data
                    SetEmployeePayrollLines(this.flxEmployee.Selection.TopRow);
                }
            }
        }

        /// <summary>
        /// Opens EditPayPeriodsForm for the selected line's LineTimesPaid value and the current
        /// group. ShowDialog blocks until the dialog closes, so the NewPayPeriodSelected handler is
        /// attached before it. Any selection raised while the dialog is open then reaches
        /// ChangePayPeriods.
        /// </summary>
        private void btnEditPayPeriod_Click(object sender, EventArgs e)
        {
            var payrollGroup = (PayrollGroupModel)this.cboGroup.SelectedItem;
            int iRow = this.flxEmployee.Selection.TopRow;

            try
            {
                ((Button)sender).Enabled = false;
                // Check to see if a row was selected
                if (iRow > -1)
                {
                    // Get current row for processing
                    var Row = this.flxEmployee.Rows[iRow];

                    var frm = new EditPayPeriodsForm(BusinessLogic, int.Parse(Row["LineTimesPaid"].ToString()), payrollGroup);
                    frm.NewPayPeriodSelected += new EventHandler<EditPayPeriodsForm.PayLineChangedArgs>(ChangePayPeriods);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("No pay line has been selected, please try again.");
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

                MessageBox.Show(ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Builds the OSSBA employee spreadsheet for FiscalYear, the form's year value, not the
        /// cboFY selection the button handlers use. Errors are both shown and logged, and finally
        /// always restores the cursor.
        /// </summary>
        private void mnuOSSBAEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    bll.CreateOSSBAEmployeeInfoSpreadsheet(FiscalYear);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred producing your OSSBA Files. " + ex.Message);
                
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as mnuOSSBAEmployee_Click, producing the deduction spreadsheet instead.
        /// </summary>
        private void mnuOSSBADeduction_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    bll.CreateOSSBADeductionInfoSpreadsheet(FiscalYear);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred producing your OSSBA Files. " + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the PO documents form. With a selected row it passes the row's POKey and Fund.
        /// With no selection it still opens the form, passing 0 as the key and 11 as the second
        /// value. Both paths pass the two PO access settings from GlobalVars. There is no finally,
        /// and errors are shown but not logged.
        /// </summary>
        private void purchaseOrderSupportingDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int iRow = this.flxEmployee.Selection.TopRow;

                // Check to see if a row was selected
                if (iRow > -1)
                {
                    // Get current row for processing
                    var Row =this.flxEmployee.Rows[iRow];

                    var frmDocs = new CYBELIO.Trends.Winforms.Forms.FrmAddDocsPO(this.BusinessLogic, int.Parse(Row["POKey"].ToString()), int.Parse(Row["Fund"].ToString()),
                        FiscalYear,
                        CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.APPurchaseOrdersAccess,
                        CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.PRPurchaseOrdersAccess);

                    frmDocs.Show();
                }
                else
                {
                    var frmDocs = new CYBELIO.Trends.Winforms.Forms.FrmAddDocsPO(this.BusinessLogic, 0, 11,
                        FiscalYear,
                        CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.APPurchaseOrdersAccess,
                        CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.PRPurchaseOrdersAccess);

                    frmDocs.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnuPayrollGrids_Click(object sender, EventArgs e)
        {
            // View for selected employees display we want to view
            try
            {
                // Opens CustomInfoForm modelessly. Nothing from the current selection is passed to
                // it.
                var frm = new CustomInfoForm(BusinessLogic);
                frm.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

                MessageBox.Show("An issue occurred opening information screen, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Covers FiscalYear and the year before it. For example, with FiscalYear 2025, year2
        /// is 2025 and year1 is 2024. It builds the spreadsheet from both data sets, then renders a
        /// report for year2.
        /// </summary>
        private void mnuTRSAuditReport_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();

                int year2 = FiscalYear; //current fiscal year
                int year1 = year2 - 1; //previous fiscal year

                // Both data sets are read through the same BLL instance and handed to
                // CreateTRSAuditSpreadSheet together, so the spreadsheet is only built if both
                // reads succeed.
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    dt = bll.GetTRSAuditDataSet(year1, year2);
                    dt2 = bll.GetTRSAuditDataSet1099Misc(year1, year2);

                    bll.CreateTRSAuditSpreadSheet(dt, dt2, year1, year2);
                }

                // The report is built after the using block has disposed the BLL, and it receives
                // only year2.
                var payroll = new TRSAuditReportClass(this.BusinessLogic, SystemSettings, year2);
                payroll.RenderReport();
            }
            catch (Exception ex)
            {
                // Any exception from the reads, the spreadsheet or the report is written to the
                // console only. The user sees no message, and nothing is sent to Logger.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Passes only FiscalYear, with no group, unlike the hourly report below. There is no try
        /// block, so an exception from building or rendering the report propagates out of this
        /// click handler.
        /// </summary>
        private void substituteLinesAllPayGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var payroll = new SubstituteReportClass(this.BusinessLogic, SystemSettings, FiscalYear);
            payroll.RenderReport();
        }

        /// <summary>
        /// Uses the cboFY and cboGroup selections and passes the group's PayrollKey. Like the
        /// handler above, it has no try block.
        /// </summary>
        private void allHourlyLinesSelectedPayGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;
            var payrollGroup = (PayrollGroupModel)this.cboGroup.SelectedItem;

            var payroll = new HourlyReportClass(this.BusinessLogic, this.SystemSettings, fYear.PayrollYear, payrollGroup.PayrollKey);
            payroll.RenderReport();
        }

        /// <summary>
        /// Same flow as the OSSBA handlers, producing the census deduction spreadsheet for
        /// FiscalYear.
        /// </summary>
        private void exportDataFilesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    bll.CreateAmericanFidelityCensusDeductionSpreadsheet(FiscalYear);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred producing your American Fidelity Files. " + ex.Message);

                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the export screen modelessly. The wait cursor only covers construction and Show,
        /// because Show returns as soon as the form is displayed.
        /// </summary>
        private void americanFidelityExportScreenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var frm = new AmericanFidelityExportForm(BusinessLogic);
                frm.Show();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);

                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does the same work as the TRS audit menu item above, for the two fiscal years before FiscalYear.
        /// </summary>
        private void mnuTRSAuditReportLastTwoFY_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();

                // Worked example: with FiscalYear 2025, year2 is 2024 and year1 is 2023, and the
                // report is rendered for 2024.
                int year2 = FiscalYear - 1; //current fiscal year
                int year1 = year2 - 1; //previous fiscal year

                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    dt = bll.GetTRSAuditDataSet(year1, year2);
                    dt2 = bll.GetTRSAuditDataSet1099Misc(year1, year2);

                    bll.CreateTRSAuditSpreadSheet(dt, dt2, year1, year2);
                }

                var payroll = new TRSAuditReportClass(this.BusinessLogic, SystemSettings, year2);
                payroll.RenderReport();
            }
            catch (Exception ex)
            {
                // As in the handler above, errors are written only to the console.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Delegates entirely to SetPayrollGroupFromDB.
        /// </summary>
        private void mnuDefaultPayrollGroup_Click(object sender, EventArgs e)
        {
            SetPayrollGroupFromDB();
        }

        /// <summary>
        /// Identical to the earlier export-screen handler; both menu items open the same form.
        /// </summary>
        private void americanFidelityExportScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var frm = new AmericanFidelityExportForm(BusinessLogic);
                frm.Show();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);

                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens BlanketPOActivityEditForm for the cboFY year. The return inside try still runs
        /// finally, which restores the cursor.
        /// </summary>
        private void displayAllBlanketsMultipleEmployeeLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Get fiscal year to use in filters
                var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;

                var frm = new BlanketPOActivityEditForm(BusinessLogic, fYear, this.SystemSettings);
                frm.Show();

                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);

                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens CareerTechEncumbranceReportForm for the cboFY year, with the same cursor and error
        /// handling as the handler above.
        /// </summary>
        private void mnucTechEncReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;

                var frm = new CareerTechEncumbranceReportForm(BusinessLogic, fYear, this.SystemSettings);
                frm.Show();

                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);

                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The confirmation comes before the try block, so declining exits without touching the
        /// cursor. CleanupContractNegatives then runs once with only the cboFY year. The success
        /// message appears only if that call returns without throwing.
        /// </summary>
        private void cleanupContractNegativesAllGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You Sure You Want To add encumbered amount to all contract lines with a negative balance?",
                "Clean Contract Negatives", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            try
            {
                // Get fiscal year to use in filters
                var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;

                Cursor.Current = Cursors.WaitCursor;

                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    bll.CleanupContractNegatives(fYear.PayrollYear);
                }

                MessageBox.Show("All negative contract lines have been encumbered.", "Clean c Negatives");
            }
            catch (Exception ex)
            {
                // Resetting the cursor before the message box makes the default cursor visible
                // while the error is shown. finally resets it again.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);

                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the contract cleanup above, calling CleanupHourlyNegatives for the cboFY
        /// year.
        /// </summary>
        private void cleanupHourlyNegativesAllGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You Sure You Want To add encumbered amount to all Hourly lines with a negative balance?",
                "Clean Hourly Negatives", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            try
            {
                // Get fiscal year to use in filters
                var fYear = (PayrollYearListModel)this.cboFY.SelectedItem;

                Cursor.Current = Cursors.WaitCursor;

                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    bll.CleanupHourlyNegatives(fYear.PayrollYear);
                }

                MessageBox.Show("All negative hourly lines have been encumbered.", "Clean Hourly Negatives");
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);

                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion -- CONTROL BUTTON ACTIONS --
    }
}
