/*
 * Handles the button, tab, grid and combo events of the payroll email main form, turning ticked
 * grid rows into lists of document requests that are printed, emailed or sent as test emails.
 * Every grid loop starts at row 1 because row 0 is the header row, where column 0 of the Tab 2
 * employee grid acts as a select-all box. Register release-date changes go through
 * OnSaveRegisterDateStatus and, on success, are copied into the selected register grid row.
 * Printing or emailing W2s first has to pass W2HealthCheck for the year in cboFisyr. Emailing tax
 * documents hands its list to background workers through the shared BackGroundWorkerList field.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Classes;
using C1.Win.C1FlexGrid;
using C1.Win.Calendar;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace TrendsPayrollEmail.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Collects the check key, employee key, fiscal year and fund of each ticked Tab 2 row into
        /// EmailBusinessDoc items and passes them to EmailDocs.PrintEmployeeChecks. Any exception
        /// is only written to the console, and the wait cursor is restored in the finally block,
        /// including on the early returns.
        /// </summary>
        private void btnTab2Print_Click(object sender, EventArgs e)
        {
            try
            {
                var payStubList = new List<EmailBusinessDoc>();
                int CIdx;
                int EIdx;
                int TickedCount = 0;
                int FisYr;
                string Fund;

                Cursor.Current = Cursors.WaitCursor;

                c1Tab2Employees.Focus();

                // This first pass only checks whether any row is ticked, so it stops at the first
                // hit and TickedCount ends as 0 or 1.
                for (int Idx = 1; Idx < c1Tab2Employees.Rows.Count; Idx++)
                {
                    if (c1Tab2Employees.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                    {
                        TickedCount++;
                        break;
                    }
                }

                if (TickedCount < 1)
                {
                    _ = MessageBox.Show("Please Select A Check To Continue !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    c1Tab2Employees.Focus();
                    return;
                }

                for (int Idx = 1; Idx < c1Tab2Employees.Rows.Count; Idx++)
                {
                    if (c1Tab2Employees.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                    {
                        EmailBusinessDoc item = new EmailBusinessDoc();
                        // Convert.ToInt32 accepts any boxed numeric cell value, while the fund
                        // cell below is cast directly and so must hold a string, or the cast
                        // throws and nothing is printed.
                        CIdx = Convert.ToInt32(c1Tab2Employees[Idx, "CHKS_autoinc_key"]);
                        EIdx = Convert.ToInt32(c1Tab2Employees[Idx, "EMPL_autoinc_key"]);
                        FisYr = Convert.ToInt32(c1Tab2Employees[Idx, "CHKS_fisyr"]);
                        Fund = (string)c1Tab2Employees[Idx, "CHKS_fund"];
                        item.FiscalYear = FisYr;
                        item.Fund = Fund;
                        item.EmployeeId = EIdx;
                        item.CheckId = CIdx;
                        payStubList.Add(item);
                    }
                }
                if (payStubList.Count < 1) return;

                // EmailDocs is built from the form's BusinessLogic and SystemInfoProp and receives
                // the whole list in one call.
                var print = new EmailDocs(BusinessLogic, SystemInfoProp);
                print.PrintEmployeeChecks(payStubList);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Sends a payroll test notification to each ticked employee. Count counts sends that
        /// return true, and Err counts only addresses that fail ValidateAddress, so a send that
        /// returns false is in neither. For example, 5 ticked rows with 1 invalid address and 1
        /// false send report 3 sent and 1 failed.
        /// </summary>
        private void btnTab2SendTest_Click(object sender, EventArgs e)
        {
            int Err = 0;
            int Count = 0;
            int TickedCount = 0;
            string EMail;
            string Name;

            // The default button is Button3 (Cancel), so pressing Enter on this prompt sends
            // nothing.
            if (MessageBox.Show("Send a test email to all selected employees?\r\n\r\nNote: This email will not contain any confidential information.", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
            {
                c1Tab2Employees.Focus();
                return;
            }

            for (int Idx = 1; Idx < c1Tab2Employees.Rows.Count; Idx++)
            {
                if (c1Tab2Employees.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                {
                    TickedCount++;
                    break;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                for (int Idx = 1; Idx < c1Tab2Employees.Rows.Count; Idx++)
                {
                    if (c1Tab2Employees.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                    {
                        // Convert.ToString turns a DBNull cell into an empty string rather than
                        // throwing, and that value goes to ValidateAddress.
                        EMail = Convert.ToString(c1Tab2Employees[Idx, "peml_email"]);
                        Name = Convert.ToString(c1Tab2Employees[Idx, "Pername"]);

                        if (ValidateAddress(EMail))
                        {
                            // A new EmailContent and Email are made for each recipient, with the
                            // sender taken from SenderEmail and SenderName and the school name
                            // from SystemName.
                            EmailContent MyData = new EmailContent();
                            Email MyPayroll = new Email(BusinessLogic);
                            MyData.ApprovalType = Email.ApprovalType.All;
                            MyData.DocumentType = Email.DocumentType.Payroll;
                            MyData.RecipientAddress = EMail;
                            MyData.RecipientName = Name;
                            MyData.SenderAddress = SenderEmail;
                            MyData.SenderName = SenderName;
                            MyData.SchoolName = SystemName;
                            bool emailSent = MyPayroll.SendTestPayrollNotification(MyData);

                            if (emailSent)
                            {
                                Count++;
                            }
                        }
                        else
                        {
                            Err++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the whole loop: emails already sent stay sent, and the return
                // skips the summary message below.
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // The summary adds a failed count only when at least one address was rejected.
            if (Err == 0)
            {
                MessageBox.Show(string.Format("{0} test email(s) successfully sent.", Count), MsgBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(string.Format("{0} test email(s) successfully sent.\r\n\r\n{1} failed to send.", Count, Err),
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            c1Tab2Employees.Focus();
        }

        /// <summary>
        /// Saves the release date picked in dtpReleaseDate for the selected register. Row below 1
        /// means no selection (-1) or the header row (0), and both are ignored.
        /// </summary>
        private void btnTab2Save_Click(object sender, EventArgs e)
        {
            if (c1Tab2Registers.Row < 1) return;

            int iRow = c1Tab2Registers.Row;
            int RegisterNo = (int)c1Tab2Registers[iRow, "RegNumber"];
            var myDate = Convert.ToDateTime(dtpReleaseDate.Value);

            btnTab2UseDate.Enabled = false;

            // The date is shown as MM-dd-yyyy, and the default button is No, so Enter leaves the
            // register unchanged.
            if (MessageBox.Show(string.Format("Update The Release Date To {0} For Register {1} ?", string.Format("{0:MM-dd-yyyy}", myDate), RegisterNo),
                MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                c1Tab2Registers.Focus();
                return;
            }

            // Only after a successful save is the grid row changed to DDStatus "R", Status "READY"
            // and the new release date, so the grid shows what was stored.
            if (OnSaveRegisterDateStatus(RegisterNo, myDate))
            {
                c1Tab2Registers.BeginUpdate();
                c1Tab2Registers[iRow, "DDStatus"] = "R";
                c1Tab2Registers[iRow, "Status"] = "READY";
                c1Tab2Registers[iRow, "CKRG_dd_reldate"] = myDate;
                // Setting Row to -1 and then back to iRow deselects and reselects the row, so the
                // grid handles it as a new selection of the same row.
                c1Tab2Registers.Row = -1;
                c1Tab2Registers.Row = iRow;
                c1Tab2Registers.EndUpdate();

                MessageBox.Show(string.Format("Register {0} Is Ready To Process.", RegisterNo), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            c1Tab2Registers.Focus();
        }

        /// <summary>
        /// Does the same as btnTab2Save_Click, but takes the date from the row's CKRG_chk_date
        /// instead of the date picker, and on success copies it into dtpReleaseDate. The buttons
        /// and grid are disabled during the prompt and the save, and the finally block enables them
        /// again on every exit, including the early returns; exceptions are rethrown after that.
        /// </summary>
        private void btnTab2UseDate_Click(object sender, EventArgs e)
        {
            try
            {
                if (c1Tab2Registers.Row < 1) return;

                btnTab2UseDate.Enabled = false;
                btnTab2Save.Enabled = false;
                c1Tab2Registers.Enabled = false;

                int iRow = c1Tab2Registers.Row;
                int RegisterNo = (int)c1Tab2Registers[iRow, "RegNumber"];
                // A direct cast, so the check-date cell must hold a DateTime.
                var myDate = (DateTime)c1Tab2Registers[iRow, "CKRG_chk_date"];

                if (MessageBox.Show(string.Format("Update The Release Date To {0} For Register {1} ?", string.Format("{0:MM-dd-yyyy}", myDate), RegisterNo),
                    MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    c1Tab2Registers.Focus();
                    return;
                }

                if (OnSaveRegisterDateStatus(RegisterNo, myDate))
                {
                    c1Tab2Registers.BeginUpdate();
                    c1Tab2Registers[iRow, "DDStatus"] = "R";
                    c1Tab2Registers[iRow, "Status"] = "READY";
                    c1Tab2Registers[iRow, "CKRG_dd_reldate"] = myDate;
                    c1Tab2Registers.Row = -1;
                    c1Tab2Registers.Row = iRow;
                    c1Tab2Registers.EndUpdate();

                    dtpReleaseDate.Value = myDate;
                    MessageBox.Show(string.Format("Register {0} Is Ready To Process.", RegisterNo), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                btnTab2UseDate.Enabled = true;
                btnTab2Save.Enabled = true;
                c1Tab2Registers.Enabled = true;
                c1Tab2Registers.Focus();
            }
        }

        /// <summary>
        /// Starts emailing tax documents to the ticked Tab 3 employees on background workers. Rows
        /// whose address fails ValidateAddress are left out without a message, and each item gets
        /// the employee key and TaxYearW2, the year last chosen in cboFisyr.
        /// </summary>
        private void btnTab3Email_Click(object sender, EventArgs e)
        {
            // Clears the sent-count label from an earlier run before anything else happens.
            AppendLabel(lblSentCountTaxDocs, "");
            try
            {
                var taxDocList = new List<EmailBusinessDoc>();
                int EIdx;
                int TickedCount = 0;
                string EMail;

                Cursor.Current = Cursors.WaitCursor;

                c1Tab3W2Employee.Focus();

                // Unlike the other check loops this one has no break, because the full count is
                // needed for the prompt, for example 12 ticked rows give "email tax documents to
                // 12 employee(s)".
                for (int Idx = 1; Idx < c1Tab3W2Employee.Rows.Count; Idx++)
                {
                    if (c1Tab3W2Employee.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                    {
                        TickedCount++;
                    }
                }

                // In W2 mode the health check runs before the ticked-row check, so its dialogs can
                // appear even when no employee is ticked; a false result ends the handler quietly.
                if (rdoTab3ShowW2.Checked && !W2HealthCheck()) return;

                if (TickedCount < 1)
                {
                    _ = MessageBox.Show("Please select an employee to continue !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    c1Tab3W2Employee.Focus();
                    return;
                }

                if (MessageBox.Show($"Are you sure you would like to email tax documents to {TickedCount} employee(s)?", MsgBoxTitle, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No) return;

                for (int Idx = 1; Idx < c1Tab3W2Employee.Rows.Count; Idx++)
                {
                    if (c1Tab3W2Employee.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                    {
                        EMail = (string)c1Tab3W2Employee[Idx, "peml_email"];

                        if (ValidateAddress(EMail))
                        {
                            EmailBusinessDoc item = new EmailBusinessDoc();
                            EIdx = (int)c1Tab3W2Employee[Idx, "empl_autoinc_key"];
                            item.EmployeeId = EIdx;
                            item.FiscalYear = TaxYearW2;

                            taxDocList.Add(item);
                        }
                    }
                }

                // If every ticked row had an invalid address the list is empty and the handler
                // returns without a message.
                if (taxDocList.Count < 1) return;

                // sw is a form field, so the stopwatch started here can be reached by the form's
                // other members while the workers run.
                sw = new Stopwatch();
                sw.Start();

                LockTab(2, true);
                // RunWorkerAsync is called with no argument, so the list reaches the worker
                // through this field and has to be assigned before the workers start.
                BackGroundWorkerList = taxDocList;

                lblTimeElapsedTaxDocs.Visible = true;
                lblSentCountTaxDocs.Visible = true;
                // RunWorkerAsync throws InvalidOperationException if a worker is still busy; that
                // would land in the catch below and only be written to the console.
                bgTimerTaxDocs.RunWorkerAsync();
                bgTaxDocs.RunWorkerAsync();
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnTab3Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true when W2s may be produced for the year in cboFisyr.Text. It compares the
        /// stored healthcare total ui with the payroll-history amount j: a nonzero match, or a
        /// stored 1 with zero history, passes at once. Both zero needs an authorized bypass through
        /// frmUnlock, and any other mismatch asks the user to type a total that must equal j. An
        /// empty stored value counts as 0, "NOHEALTHCARE" leads to false, and any exception also
        /// gives false.
        /// </summary>
        private bool W2HealthCheck()
        {
            try
            {
                decimal ui;
                decimal j;
                // The using block disposes PayrollBLL on every return path, including the returns
                // inside the nested branches.
                using (var payBll = new PayrollBLL(Logger, DataAccess))
                {
                    // int.Parse throws on non-numeric combo text, which ends in the catch and
                    // gives false.
                    string healh = payBll.GetHealthCareAmount(int.Parse(cboFisyr.Text));

                    if (healh.ToString() == "")
                    {
                        healh = "0";
                    }

                    if (healh.ToString() != "NOHEALTHCARE")
                    {
                        // Non-numeric stored text other than "NOHEALTHCARE" throws here and gives
                        // false, so the TryParse below succeeds whenever it is reached.
                        ui = decimal.Parse(healh.ToString());
                        if (decimal.TryParse(healh.ToString(), out decimal parse))
                        {
                            j = payBll.GetHealthCarePayrollHistoryAmount(int.Parse(cboFisyr.Text));

                            // Both amounts zero: OK opens the unlock dialog, and only an
                            // authorized unlock records the bypass for the year and passes; Cancel
                            // or a refused unlock gives false.
                            if (j == 0 && ui == 0)
                            {
                                DialogResult result = MessageBox.Show(
                                    "Your healthcare must be set up from the Payroll Reports W2 screen to run W2's for the first time in a fiscal year. This will be canceled until you can setup the health totals. If there is no health care please hit 'OK' and get CYBELIO approval to bypass.",
                                    @"W2 Health Totals Check", MessageBoxButtons.OKCancel);

                                if (result == DialogResult.OK)
                                {
                                    var unlock = new frmUnlock();
                                    unlock.ShowDialog();

                                    if (unlock.Authorized)
                                    {
                                        payBll.BypassW2HealthTotalsTaxYear(int.Parse(cboFisyr.Text));
                                        return true;
                                    }
                                }
                                return false;
                            }
                            else if (ui != j)
                            {
                                // A stored 1 with zero history is let through without a prompt.
                                if (!(ui == 1 && j == 0))
                                {
                                    DialogResult result = MessageBox.Show(
                                        "Your healthcare total amount must be entered to run W2's for the first time in a fiscal year. Click 'Yes' to enter the healhcare report total amount, or 'No' to cancel. This total is in the health care menu in payroll reports W2 screen.",
                                        @"W2 Health Totals Check", MessageBoxButtons.YesNo);

                                    if (result == DialogResult.Yes)
                                    {
                                        var healthCare = new InputBox("Please enter the W2 Healthcare total for tax year " + cboFisyr.Text + ".", "W2 Health");

                                        healthCare.ShowDialog();

                                        try
                                        {
                                            // Text that cannot be parsed becomes 0, so with a
                                            // nonzero j it fails the comparison below.
                                            ui = decimal.Parse(healthCare.Response);
                                        }
                                        catch (Exception)
                                        {
                                            ui = 0;
                                        }

                                        // The typed total is saved only if it equals the history
                                        // amount exactly, for example history 1520.75 accepts
                                        // 1520.75 but rejects 1520.
                                        if (ui == j)
                                        {
                                            payBll.UpdateW2HealthTotalsTaxYear(int.Parse(cboFisyr.Text), ui);
                                            return true;
                                        }

                                        MessageBox.Show(@"The value entered was not correct, please try again.", @"W2 Health Totals");
                                    }
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            // Reached by a refused prompt, a wrong typed total, "NOHEALTHCARE" or a caught
            // exception.
            return false;
        }

        /// <summary>
        /// Prints 1095s or W2s for the ticked Tab 3 employees, using the employee key and
        /// TaxYearW2. The option flags are passed as 1 or 0 ints; if neither radio button is
        /// checked the list is built but nothing is printed.
        /// </summary>
        private void btnTab3Print_Click(object sender, EventArgs e)
        {
            try
            {
                var taxDocList = new List<EmailBusinessDoc>();
                int EIdx;
                int TickedCount = 0;

                Cursor.Current = Cursors.WaitCursor;

                c1Tab3W2Employee.Focus();

                for (int Idx = 1; Idx < c1Tab3W2Employee.Rows.Count; Idx++)
                {
                    if (c1Tab3W2Employee.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                    {
                        TickedCount++;
                        break;
                    }
                }

                if (TickedCount < 1)
                {
                    _ = MessageBox.Show("Please Select An Employee To Continue !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    c1Tab3W2Employee.Focus();
                    return;
                }

                for (int Idx = 1; Idx < c1Tab3W2Employee.Rows.Count; Idx++)
                {
                    if (c1Tab3W2Employee.GetCellCheck(Idx, 0) == CheckEnum.Checked)
                    {

                        EmailBusinessDoc item = new EmailBusinessDoc();
                        EIdx = Convert.ToInt32(c1Tab3W2Employee[Idx, "EMPL_autoinc_key"]);
                        item.EmployeeId = EIdx;
                        item.FiscalYear = TaxYearW2;
                        taxDocList.Add(item);
                    }
                }

                if (taxDocList.Count < 1) return;

                var print = new EmailDocs(BusinessLogic, SystemInfoProp);

                // The 1095 path returns before the W2 path, so W2HealthCheck only gates W2
                // printing, and it runs after the list has been built.
                if (rdoTab3Show1095.Checked == true)
                {
                    int maskSSN = chkMaskSSNOn1095.Checked == true ? 1 : 0;
                    int hideInstructions = chkTab3HideInstructionPages.Checked == true ? 1 : 0;
                    print.PrintEmployee1095s(taxDocList, maskSSN, hideInstructions);
                    return;
                }


                if (rdoTab3ShowW2.Checked == true)
                {
                    if (!W2HealthCheck()) return;

                    int hideInstructions = chkTab3HideInstructionPages.Checked == true ? 1 : 0;
                    int twoPane = chkTwoPane.Checked == true ? 1 : 0;

                    print.PrintEmployeesW2(taxDocList, hideInstructions, twoPane);
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the admin tab between view and edit mode, using its own caption as the state:
        /// "Edit" enters edit mode, anything else leaves it. In edit mode the other tabs are
        /// disabled and the Exit button becomes Save, which btnTab4Exit_Click also detects by
        /// caption, so these caption strings have to stay in step.
        /// </summary>
        private void btnTab4Edit_Click(object sender, EventArgs e)
        {
            if (btnTab4Edit.Text == "Edit")
            {
                txtTab4Message.BorderStyle = BorderStyle.Fixed3D;
                txtTab4Display.BorderStyle = BorderStyle.Fixed3D;
                txtTab4Port.BorderStyle = BorderStyle.Fixed3D;

                tabW2.Enabled = false;
                tabEmployee.Enabled = false;
                tabRegister.Enabled = false;

                btnTab4Edit.Text = "Cancel";
                btnTab4Exit.Text = "Save";

                txtTab4Message.ReadOnly = false;
                txtTab4Display.ReadOnly = false;
                chkTab4UseLeave.Enabled = true;
                txtTab4Port.ReadOnly = false;

                txtTab4Message.SelectAll();
                txtTab4Message.Focus();
            }
            else
            {
                txtTab4Message.BorderStyle = BorderStyle.FixedSingle;
                txtTab4Display.BorderStyle = BorderStyle.FixedSingle;
                txtTab4Port.BorderStyle = BorderStyle.FixedSingle;

                tabW2.Enabled = true;
                tabEmployee.Enabled = true;
                tabRegister.Enabled = true;

                btnTab4Edit.Text = "Edit";
                btnTab4Exit.Text = "Exit";

                txtTab4Message.ReadOnly = true;
                txtTab4Display.ReadOnly = true;
                chkTab4UseLeave.Enabled = false;
                txtTab4Port.ReadOnly = true;

                // Leaving edit mode calls FillSMTP, the same call btnTab4Exit_Click makes after a
                // save.
                FillSMTP();
                tabAdmin.Focus();
            }
        }

        private void btnTab4EmailWiz_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                tabAdmin.Focus();

                // The email setup form is opened modeless with BusinessLogic and PassId, so this
                // handler returns right away.
                var frmEmail = new TrendsUserSetup.Forms.FrmEmail(BusinessLogic, PassId);
                frmEmail.Show();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form when the caption is "Exit"; as "Save" it stores the admin data. After a
        /// successful OnSaveAdmin, PerformClick on the Edit button, captioned "Cancel" in edit
        /// mode, runs its leave-edit branch; if the save fails the tab stays in edit mode.
        /// </summary>
        private void btnTab4Exit_Click(object sender, EventArgs e)
        {
            if (btnTab4Exit.Text == "Exit")
            {
                Close();
                return;
            }

            if (OnSaveAdmin())
            {
                FillSMTP();
                btnTab4Edit.PerformClick();
                MessageBox.Show("Administration Information Updated.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void c1TabEmail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only tab indexes 0 to 3 are mapped to strip setup, and any other index is ignored.
            switch (c1TabEmail.SelectedIndex)
            {
                case 0:
                    SetStripEmployee();
                    break;
                case 1:
                    SetStripRegister();
                    break;
                case 2:
                    SetStripW2();
                    break;
                case 3:
                    SetStripAdmin();
                    break;
            }

        }

        private void c1TabEmail_SelectedTabChanged(object sender, EventArgs e)
        {
            txtEmployeeSearch.Focus();
        }

        /// <summary>
        /// Shows or hides the SsnFormat column and stores the choice as "1" or "0" in the
        /// PyrlEmailSsnSw setting.
        /// </summary>
        private void chkTab3ShowSSN_Click(object sender, EventArgs e)
        {
            c1Tab3W2Employee.Cols["SsnFormat"].Visible = chkTab3ShowSSN.Checked;
            int c = chkTab3ShowSSN.Checked == true ? 1 : 0;
            modSettings.SaveSettingDB("Trends", "Settings", "PyrlEmailSsnSw", c.ToString());
        }

        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // TaxYearW2 comes from SelectedValue, while W2HealthCheck parses cboFisyr.Text.
                TaxYearW2 = Convert.ToInt32(cboFisyr.SelectedValue);

                // The grid is reloaded for whichever document type radio button is checked.
                if (rdoTab3ShowW2.Checked == true)
                {
                    FillW2Employees();
                }

                if (rdoTab3Show1095.Checked == true)
                {
                    Fill1095CEmployees();
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Custom Routine's

        /// <summary>
        /// Layout stays suspended for the whole resize drag and is resumed in OnResizeEnd, so
        /// controls are laid out once at the end instead of on every size step.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();
            base.OnResizeEnd(e);
        }

        private void ResizeCustom()
        {
        }

        #endregion


        /// <summary>
        /// Only column 0, the check box column, can be edited; an edit in any other cell is
        /// cancelled.
        /// </summary>
        private void c1Tab1Checks_BeforeEdit(object sender, RowColEventArgs e)
        {
            const int EditColumnIndex = 0;

            if (e.Col != EditColumnIndex)
            {
                e.Cancel = true;
            }

            var iRow = e.Row;
        }

        private void c1Tab1Checks_RowColChange(object sender, EventArgs e)
        {
            if (c1Tab1Checks.Row < 1) return;

            int iRow = c1Tab1Checks.Row;
            int CheckId = (int)c1Tab1Checks[iRow, "chks_autoinc_key"];
        }

        /// <summary>
        /// Resetting CharacterCount makes the selection in c1Tab1Employee_RowColChange cover the
        /// whole search text after a click.
        /// </summary>
        private void c1Tab1Employee_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        /// <summary>
        /// Keeps the employee id label and search box in step with the selected employee row and
        /// then calls SetEmployee. The label is reset to "0" first, so it shows 0 when there is no
        /// selection or the row's id is not positive.
        /// </summary>
        private void c1Tab1Employee_RowColChange(object sender, EventArgs e)
        {
            try
            {
                lblTab1TxtEmployeeId.Text = "0";

                if (c1Tab1Employee.Row < 0)
                {
                    return;
                }

                int iRow = c1Tab1Employee.Row;
                int id = (int)c1Tab1Employee[iRow, "Id"];
                string emplName = (string)c1Tab1Employee[iRow, "FullName"];

                if (id > 0)
                {
                    EmployeeIdTab1 = id;
                    lblTab1TxtEmployeeId.Text = EmployeeIdTab1.ToString();
                    txtEmployeeSearch.Text = emplName;
                }
                else
                {
                    txtEmployeeSearch.Text = "";
                }

                SetEmployee();

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);

            }
            finally
            {
                txtEmployeeSearch.Focus();
                // Selects the text from CharacterCount to the end, so with CharacterCount 3 and
                // the 7-character text "ABCDEFG" the last 4 characters are selected and the first
                // 3 stay as typed.
                txtEmployeeSearch.Select(CharacterCount, txtEmployeeSearch.Text.Length - CharacterCount);
            }
        }

        private void c1Tab2Employees_AfterEdit(object sender, RowColEventArgs e)
        {
            // An edit in header row 0 is the select-all box, and its state is copied to every data
            // row.
            if (e.Row == 0)
            {
                // was it a check all checkbox
                bool boxIsChecked = c1Tab2Employees.GetCellCheck(0, 0) == CheckEnum.Checked;

                for (int Idx = 1; Idx < c1Tab2Employees.Rows.Count; Idx++)
                {
                    if (boxIsChecked)
                    {
                        c1Tab2Employees.SetCellCheck(Idx, 0, CheckEnum.Checked);
                    }
                    else
                    {
                        c1Tab2Employees.SetCellCheck(Idx, 0, CheckEnum.Unchecked);
                    }
                }
            }

            // The selected-employee count is refreshed after every check edit, whether made in the
            // header or in a single row.
            c1Tab2SelEmployeeCount();
        }

        /// <summary>
        /// As in the Tab 1 checks grid, only the check box in column 0 can be edited.
        /// </summary>
        private void c1Tab2Employees_BeforeEdit(object sender, RowColEventArgs e)
        {
            const int EditColumnIndex = 0;

            if (e.Col != EditColumnIndex)
            {
                e.Cancel = true;
            }

            var iRow = e.Row;
        }


    }
}
