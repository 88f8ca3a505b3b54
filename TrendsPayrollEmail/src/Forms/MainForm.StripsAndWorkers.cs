/*
 * Backs the main WinForms form's payroll-emailing screens: it fills the status strip with per-grid
 * counts, colours the employee grid by print status and by email validity, and drives the
 * type-ahead search boxes. It also runs background workers that email check stubs or tax forms and
 * report progress to labels. Before a worker starts, BackGroundWorkerList is filled, and the
 * shared stopwatch sw is running. The DoWork handlers pass that list to a new EmailDocs and update
 * the progress label from its callback. The completion handlers stop sw, which also ends the
 * elapsed-time loops, unlock the tab, report the outcome and replace the list with an empty one.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.FlexReport;
using Serilog;
using Convert = System.Convert;
using Exception = System.Exception;
#endregion
namespace TrendsPayrollEmail.Forms
{
    public partial class MainForm : Form
    {
        #region Methods

        /// <summary>
        /// Walks every data row of the employee grid and turns the numeric Printed code into a
        /// DDStatus label and colour. Code 0 becomes UNPRINTED on light green, 1 becomes PRINTED on
        /// cyan, and 9 becomes EMAILED using whatever style column 2 of that row already has. Any
        /// other code becomes UNKNOWN on light red. Separately, a row whose peml_email fails
        /// ValidateAddress gets red text in Pername. Any exception is shown in a message box and
        /// stops the remaining rows.
        /// </summary>
        private void SetColorTab2Employees()
        {
            int PrintStatus = 0;
            int PrintedCount = 0;
            int WaitingCount = 0;
            int EmailedCount = 0;

            try
            {
                CellStyle style = c1Tab2Employees.Styles.Normal;

                style = c1Tab2Employees.Styles.Fixed;


                CellStyle NewStyleCent = c1Tab2Employees.Styles.Add("Centered");

                NewStyleCent.ImageAlign = ImageAlignEnum.CenterCenter;

                NewStyleCent.TextAlign = TextAlignEnum.CenterCenter;

                style = c1Tab2Employees.Styles.Fixed;

                CellStyle newStyle3 = c1Tab2Employees.Styles.Add("Right");

                newStyle3.TextAlign = TextAlignEnum.RightCenter;


                CellStyle NewStylePrtr = c1Tab2Employees.Styles.Normal;

                NewStylePrtr = c1Tab2Employees.Styles.Add("Printed");

                NewStylePrtr.BackColor = Color.Cyan;

                NewStylePrtr.ForeColor = Color.Black;


                CellStyle NewStyleWait = c1Tab2Employees.Styles.Normal;

                NewStyleWait = c1Tab2Employees.Styles.Add("Pending");

                NewStyleWait.BackColor = Color.FromArgb(200, 255, 200);

                NewStyleWait.ForeColor = Color.Black;
                CellStyle NewStyleError = c1Tab2Employees.Styles.Normal;

                NewStyleError = c1Tab2Employees.Styles.Add("Error");

                NewStyleError.BackColor = Color.FromArgb(255, 200, 200);

                NewStyleError.ForeColor = Color.Black;

                CellStyle NewStyleInvalid = c1Tab2Employees.Styles.Normal;
                NewStyleInvalid = c1Tab2Employees.Styles.Add("Invalid");

                NewStyleInvalid.ForeColor = Color.Red;

                // Row 0 is the header row, so data starts at index 1; a grid with only the header
                // leaves every status untouched.
                for (int i = 1; i < c1Tab2Employees.Rows.Count; i++)

                {
                    // Convert.ToInt32 turns a null cell into 0, so such a row is labelled
                    // UNPRINTED; a DBNull value throws instead and lands in the catch below.
                    PrintStatus = Convert.ToInt32(c1Tab2Employees[i, "Printed"]);

                    switch (PrintStatus)
                    {
                        case 0:

                            c1Tab2Employees.SetData(i, "DDStatus", "UNPRINTED");

                            c1Tab2Employees.SetCellStyle(i, "DDStatus", NewStyleWait);

                            WaitingCount++;
                            break;
                        case 1:

                            c1Tab2Employees.SetData(i, "DDStatus", "PRINTED");

                            c1Tab2Employees.SetCellStyle(i, "DDStatus", NewStylePrtr);

                            PrintedCount++;
                            break;
                        case 9:

                            c1Tab2Employees.SetData(i, "DDStatus", "EMAILED");
                            // Copying column 2's style makes the status cell look like the rest of
                            // the row instead of standing out like the other statuses.
                            c1Tab2Employees.SetCellStyle(i, "DDStatus", c1Tab2Employees.GetCellStyle(i, 2));

                            EmailedCount++;
                            break;
                        default:
                            c1Tab2Employees.SetData(i, "DDStatus", "UNKNOWN");

                            c1Tab2Employees.SetCellStyle(i, "DDStatus", NewStyleError);

                            break;
                    }


                    // Convert.ToString gives an empty string for null or DBNull, and an empty
                    // string never matches the pattern, so a missing address is marked invalid
                    // too.
                    if (!ValidateAddress(Convert.ToString(c1Tab2Employees[i, "peml_email"])))
                    {
                        c1Tab2Employees.SetCellStyle(i, "Pername", NewStyleInvalid);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Blanks all five strip items; indexes 0 to 4 must exist on Strip1, because the Items
        /// indexer throws for a missing index.
        /// </summary>
        private void SetStripAdmin()
        {
            Strip1.Items[0].Text = "";

            Strip1.Items[1].Text = "";
            Strip1.Items[2].Text = "";
            Strip1.Items[3].Text = "";
            Strip1.Items[4].Text = "";
        }

        /// <summary>
        /// Counts the check grid by chks_printed_sw and writes the totals to the strip. A code of
        /// -1 counts as printed, 0 as pending and 9 as emailed; any other code is counted only in
        /// the total. Example: rows with codes -1, 0, 9 and 5 give Total 4, Emailed 1, Printed 1,
        /// Pending 1.
        /// </summary>
        private void SetStripEmployee()
        {
            int PrintStatus = 0;
            int PrintedCount = 0;
            int WaitingCount = 0;
            int EmailedCount = 0;

            for (int i = 1; i < c1Tab1Checks.Rows.Count; i++)

            {
                PrintStatus = Convert.ToInt32(c1Tab1Checks[i, "chks_printed_sw"]);

                // -1 is handled before the switch, and continue skips the switch for it; the
                // switch itself has no printed case for this grid.
                if (PrintStatus == -1)
                {
                    PrintedCount++;
                    continue;
                }

                switch (PrintStatus)
                {
                    case 0:

                        WaitingCount++;
                        break;
                    case 9:

                        EmailedCount++;
                        break;
                }
            }

            // Subtracting one leaves out the header row, so an empty grid shows 0.
            Strip1.Items[0].Text = $"Total Checks:  {c1Tab1Checks.Rows.Count - 1}";

            // The D1 format only sets a minimum of one digit, so 0 prints as "0" and 12 as "12".
            Strip1.Items[1].Text = "Emailed:  " + string.Format("{0:D1}", EmailedCount);

            Strip1.Items[2].Text = "Printed:  " + string.Format("{0:D1}", PrintedCount);

            Strip1.Items[3].Text = "Pending:  " + string.Format("{0:D1}", WaitingCount);

            Strip1.Items[4].Text = "";
        }

        /// <summary>
        /// Tallies the employee grid for the register view. It uses the Printed codes 0 (pending),
        /// 1 (printed) and 9 (emailed), and separately counts every row whose email fails
        /// validation. A row can therefore be counted both as emailed and as invalid. It then calls
        /// c1Tab2SelEmployeeCount once the five strip items are set.
        /// </summary>
        private void SetStripRegister()
        {
            int PrintStatus = 0;
            int PrintedCount = 0;
            int WaitingCount = 0;
            int EmailedCount = 0;
            int invalidCount = 0;
            int SelectCount = 0;
            string email = "";

            for (int i = 1; i < c1Tab2Employees.Rows.Count; i++)
            {
                if (c1Tab2Employees.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    SelectCount++;
                }

                email = Convert.ToString(c1Tab2Employees[i, "peml_email"]);
                if (!ValidateAddress(email))
                {
                    invalidCount++;
                }

                // Codes outside 0, 1 and 9 add to no status count, but the row still counts toward
                // the total and the invalid-email tally.
                PrintStatus = Convert.ToInt32(c1Tab2Employees[i, "Printed"]);

                switch (PrintStatus)
                {
                    case 0:

                        WaitingCount++;
                        break;
                    case 1:

                        PrintedCount++;
                        break;
                    case 9:

                        EmailedCount++;
                        break;
                }
            }

            Strip1.Items[0].Text = $"Total Employees:  {c1Tab2Employees.Rows.Count - 1}";

            Strip1.Items[1].Text = "Emailed:  " + string.Format("{0:D1}", EmailedCount);

            Strip1.Items[2].Text = "Printed:  " + string.Format("{0:D1}", PrintedCount);

            Strip1.Items[3].Text = "Pending:  " + string.Format("{0:D1}", WaitingCount);
            // Unlike the check strip, item 4 here carries the invalid-address count instead of
            // being cleared.
            Strip1.Items[4].Text = "Invalid email addresses:  " + string.Format("{0:D1}", invalidCount);

            c1Tab2SelEmployeeCount();
        }

        /// <summary>
        /// Shows only the row count of the W2 grid, less the header. The other four items get a
        /// single space, so any text left by another tab is overwritten.
        /// </summary>
        private void SetStripW2()
        {
            int SelectCount = 0;
            for (int i = 1; i < c1Tab3W2Employee.Rows.Count; i++)
            {
                if (c1Tab3W2Employee.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    SelectCount++;
                }
            }

            Strip1.Items[0].Text = $"Total Employees:  {c1Tab3W2Employee.Rows.Count - 1}";

            Strip1.Items[1].Text = $@" ";

            Strip1.Items[2].Text = $@" ";

            Strip1.Items[3].Text = $@" ";
            Strip1.Items[4].Text = $@" ";
        }

        private bool ValidateAddress(string address)
        {
            const string strRegex = @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z0-9-]{1,63})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$";

            // A new Regex is built on each call, and a null address would make Match throw, so
            // callers pass Convert.ToString results, which are never null.
            var re = new Regex(strRegex);

            if (re.Match(address).Success)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Passed, together with SystemInfoProp, to each EmailDocs instance this form creates for
        /// emailing or printing.
        /// </summary>
        public IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        private SmtpModel SmtpAWSProp { get; set; }
        private SystemInfoModel SystemInfoProp { get; set; }


        private int EmployeeIdTab1 { get; set; }

        private int FiscalYear { get; set; }

        private int GroupAccountId { get; set; }

        private int PassId { get; set; }

        private int RegisterId { get; set; }

        private string SenderEmail { get; set; }

        private string SenderName { get; set; }

        private string SystemId { get; set; }

        private string SystemName { get; set; }

        /// <summary>
        /// Stamped as FiscalYear on every document built from the checked W2 rows in
        /// btnTotalsPage_Click.
        /// </summary>
        private int TaxYearW2 { get; set; }

        #endregion

        /// <summary>
        /// CheckedChanged fires on both the radio button being checked and being unchecked; the
        /// early return makes the W2 grid refill only when this option becomes selected. A wait
        /// cursor is shown during the fill, and finally always restores it even when an error is
        /// only written to the console.
        /// </summary>
        private void rdoTab3ShowW2_CheckedChanged(object sender, EventArgs e)
        {
            //"Tax Reporting - Show W2" radio button, event
            if (!rdoTab3ShowW2.Checked) { return; }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FillW2Employees();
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
        /// Runs only when the 1095-C option becomes selected, so here the SSN-mask box and tax-info
        /// label are always made visible. This handler never hides them, because it returns early
        /// on uncheck. As with the W2 option, errors go only to the console and the cursor is
        /// restored in finally.
        /// </summary>
        private void rdoTab3Show1095_CheckedChanged(object sender, EventArgs e)
        {
            //"Tax Reporting - Show 1095-c" radio button, event
            if (!rdoTab3Show1095.Checked) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                chkMaskSSNOn1095.Visible = rdoTab3Show1095.Checked;
                lblTaxInfo.Visible = rdoTab3Show1095.Checked;

                Fill1095CEmployees();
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
        /// Selecting all the text and zeroing CharacterCount resets the counter that the key-press
        /// handler passes by reference to SearchSelectGrid.
        /// </summary>
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectAll();

            CharacterCount = 0;
        }

        /// <summary>
        /// Forwards each typed character, with the employee grid, the box, the column arguments 1
        /// and 1 and the shared counter, to SearchSelectGrid. Setting Handled stops the text box
        /// from inserting the character itself. If the call throws, Handled stays false, so the box
        /// takes the key normally and the error is logged.
        /// </summary>
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Employee Search Box
            try
            {
                CommonFormRoutines.SearchSelectGrid(ref c1Tab1Employee, ref txtEmployeeSearch, 1, 1,
                    ref CharacterCount, e.KeyChar);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Same search for the W2 grid, using column arguments 2 and 2 and its own counter, so the
        /// two search boxes keep separate state.
        /// </summary>
        private void txtEmployeeSearchTabW2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Employee Search Box

            try
            {
                CommonFormRoutines.SearchSelectGrid(ref c1Tab3W2Employee, ref txtEmployeeSearchTabW2, 2, 2,
                    ref CharacterCountTabW2, e.KeyChar);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void txtEmployeeSearchTabW2_Click(object sender, EventArgs e)
        {
            txtEmployeeSearchTabW2.SelectAll();

            CharacterCountTabW2 = 0;
        }

        /// <summary>
        /// Despite its name, it replaces the label text rather than appending to it. When called
        /// off the UI thread, it re-runs itself on the label's thread through Invoke, which blocks
        /// until that call finishes. Application.DoEvents then runs after either branch, on the
        /// calling thread.
        /// </summary>
        private void AppendLabel(Label LB, string txt)
        {
            if (LB.InvokeRequired)
            {
                LB.Invoke(new AppendLabelDelegate(AppendLabel), new object[] { LB, txt });
            }
            else
            {
                LB.Text = txt;
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Repeats the update for as long as the shared stopwatch runs; integer division shows
        /// whole seconds, so 2,500 ms reads "2 seconds". The loop ends only when a completion
        /// handler calls sw.Stop.
        /// </summary>
        private void bgTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (sw.IsRunning)
            {
                AppendLabel(lblTimer, @"Time Elapsed: " + (sw.ElapsedMilliseconds / 1000) + @" seconds");
            }
        }

        /// <summary>
        /// Uses the same sw as the stub timer, so stopping it in either completion handler ends
        /// both loops.
        /// </summary>
        private void bgTimerTaxDocs_DoWork(object sender, DoWorkEventArgs e)
        {
            while (sw.IsRunning)
            {
                AppendLabel(lblTimeElapsedTaxDocs, @"Time Elapsed: " + (sw.ElapsedMilliseconds / 1000) + @" seconds");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It resets EmailsSent, hands the prepared BackGroundWorkerList
        /// to a new EmailDocs and emails the check stubs. Any exception thrown here reaches
        /// bgStubs_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgStubs_DoWork(object sender, DoWorkEventArgs e)
        {
            AppendLabel(lblSentCount, @"Generating Documents...");

            EmailsSent = 0;

            var docs = BackGroundWorkerList;

            var Ebdocs = new EmailDocs(BusinessLogic, SystemInfoProp);
            // The handler is attached to a fresh EmailDocs each run, so subscriptions do not pile
            // up across runs.
            Ebdocs.EmailedCallBackEvent += RefreshEmailedCountStubs;
            Ebdocs.EmailCheckStubs(docs);
        }

        /// <summary>
        /// Each callback moves the displayed count forward by 10, capped at the list size, with the
        /// increment made inside the expression. It ignores the sender and arguments, so the number
        /// comes from how many callbacks arrived. For 25 documents the label reads 10/25, then
        /// 20/25, then 25/25, because 20 + 10 exceeds 25; EmailsSent then stays at 20.
        /// </summary>
        private void RefreshEmailedCountStubs(object eventSender, EventArgs eventArgs)
        {
            AppendLabel(lblSentCount,
                @"Sent: " + (EmailsSent > BackGroundWorkerList.Count ||
                             EmailsSent + 10 > BackGroundWorkerList.Count
                    ? BackGroundWorkerList.Count
                    : EmailsSent += 10) + @"/" + BackGroundWorkerList.Count + @" emails");
            Application.DoEvents();
        }


        /// <summary>
        /// Same scheme in steps of 16: for 40 documents the label reads 16/40, 32/40, then 40/40,
        /// because 32 + 16 exceeds 40.
        /// </summary>
        private void RefreshEmailedCountTaxDocs(object eventSender, EventArgs eventArgs)
        {
            AppendLabel(lblSentCountTaxDocs,
                @"Sent: " + (EmailsSent >= BackGroundWorkerList.Count ||
                             EmailsSent + 16 > BackGroundWorkerList.Count
                    ? BackGroundWorkerList.Count
                    : EmailsSent += 16) + @"/" + BackGroundWorkerList.Count + @" emails");
            Application.DoEvents();
        }

        /// <summary>
        /// Runs on the UI thread after the stub worker ends. SetRegister runs whatever the outcome,
        /// and the final count and success message appear only when no cancellation is pending and
        /// there is no error. If cancellation is pending and there is no error, no message is shown
        /// at all.
        /// </summary>
        private void bgStubs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetRegister();
            if (!bgStubs.CancellationPending && e.Error == null)
            {
                AppendLabel(lblSentCount,
                    @"Sent: " + BackGroundWorkerList.Count + @"/" + BackGroundWorkerList.Count + @" emails");
            }
            // Stopping sw is what ends the loop in bgTimer_DoWork.
            sw.Stop();
            LockTab(1, false);
            if (!bgStubs.CancellationPending && e.Error == null)
            {
                MessageBox.Show($"{BackGroundWorkerList.Count} documents emailed successfully.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Replaced last, because the messages above read the list's Count; the next run starts
            // from an empty list.
            BackGroundWorkerList = new List<EmailBusinessDoc>();
        }


        /// <summary>
        /// Picks the document type from whichever tax radio button is checked while the worker
        /// runs: 1095-C forms via EmailForm1095s or W2s via EmailEmployeeW2s. Progress reaches the
        /// label through RefreshEmailedCountTaxDocs.
        /// </summary>
        private void bgTaxDocs_DoWork(object sender, DoWorkEventArgs e)
        {
            var email = new EmailDocs(BusinessLogic, SystemInfoProp);

            AppendLabel(lblSentCountTaxDocs, @"Generating Documents...");

            EmailsSent = 0;

            var docs = BackGroundWorkerList;

            email.EmailedCallBackEvent += RefreshEmailedCountTaxDocs;

            if (rdoTab3Show1095.Checked)
            {
                email.EmailForm1095s(docs);
            }

            if (rdoTab3ShowW2.Checked)
            {
                email.EmailEmployeeW2s(docs);
            }
        }

        /// <summary>
        /// Mirrors the stub completion for the tax tab. It shows the final count on success, stops
        /// sw, unlocks tab 2 and shows any error. The success message names the form type from the
        /// currently checked radio button. It then swaps in an empty list after all the counts have
        /// been read.
        /// </summary>
        private void bgTaxDocs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!bgTaxDocs.CancellationPending && e.Error == null)
            {
                AppendLabel(lblSentCountTaxDocs,
                @"Sent: " + BackGroundWorkerList.Count + @"/" + BackGroundWorkerList.Count + @" emails");
            }

            sw.Stop();

            LockTab(2, false);
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!bgTaxDocs.CancellationPending && e.Error == null)
            {
                if (rdoTab3Show1095.Checked)
                {
                    MessageBox.Show($"{BackGroundWorkerList.Count} 1095-C documents emailed successfully.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (!bgTaxDocs.CancellationPending && e.Error == null)
            {
                if (rdoTab3ShowW2.Checked)
                {
                    MessageBox.Show($"{BackGroundWorkerList.Count} W2 documents emailed successfully.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            BackGroundWorkerList = new List<EmailBusinessDoc>();
        }

        /// <summary>
        /// Lets control keys such as Backspace and any digit through, and swallows every other
        /// typed character.
        /// </summary>
        private void Integer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the design size of 1127 by 658 and records it, at the current location, as
        /// originalFormSize. It then fills l_ControlList with the controls' sizes before handing
        /// that list to the resize helpers. ResizeCustom is registered as the form-specific step of
        /// the optimized resize.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set Form Size Variables for Resizing

            Size = new Size(1127,  658);
            originalFormSize = new Rectangle(Location.X,
              Location.Y,
              1127,
              658);

            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

        
            // The task is discarded, so Load carries on without waiting, and this method never
            // observes an exception from it.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            CommonFormRoutines.EnableOptimizedResize(this,
                originalFormSize,
                l_ControlList,
                form =>
                {
                    // Custom resize actions for this form
                    ResizeCustom();
                });

            // Both boxes feed int.Parse in btnTotalsPage_Click, so they accept digits only from
            // the keyboard.
            txtValid.KeyPress += Integer_KeyPress;

            txtALEMembers.KeyPress += Integer_KeyPress;
            CenterToScreen();
            TopMost = false;
            // A theme failure is only written to the console, so the form still loads.
            try
            {
                SetTheme();
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints the employer summary for the tax tab. In W2 mode at least one employee must be
        /// checked; each checked row becomes a document with its EMPL_autoinc_key and TaxYearW2,
        /// and the list goes to PrintEmployerW3 once W2HealthCheck passes. In 1095-C mode,
        /// selections are not required, and PrintEmployer1094 gets the year from cboFisyr, the two
        /// checkboxes as 1 or 0, and the two numeric boxes.
        /// </summary>
        private void btnTotalsPage_Click(object sender, EventArgs e)
        {

            var businessDocList = new List<EmailBusinessDoc>();
            int empautoincKey = 0;

            int selectedEmployeeCount = 0;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                c1Tab3W2Employee.Focus();

                for (int i = 1; i < c1Tab3W2Employee.Rows.Count; i++)

                {
                    // The loop stops at the first checked row, because the guard below only needs
                    // to know whether any row is checked, so the count is 0 or 1.
                    if (c1Tab3W2Employee.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        selectedEmployeeCount++;
                        break;
                    }
                }

                if (selectedEmployeeCount < 1 && rdoTab3ShowW2.Checked)
                {
                    MessageBox.Show("Please Select An Employee To Continue !", MsgBoxTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    c1Tab3W2Employee.Focus();
                    return;
                }


                for (int i = 1; i < c1Tab3W2Employee.Rows.Count; i++)

                {
                    if (c1Tab3W2Employee.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        var businessDoc = new EmailBusinessDoc();

                        empautoincKey = Convert.ToInt32(c1Tab3W2Employee[i, "EMPL_autoinc_key"]);

                        businessDoc.EmployeeId = empautoincKey;
                        businessDoc.FiscalYear = TaxYearW2;

                        businessDocList.Add(businessDoc);
                    }
                }

                if (businessDocList.Count < 1 && rdoTab3ShowW2.Checked)
                {
                    return;
                }

                var emailDocs= new EmailDocs(BusinessLogic, SystemInfoProp);

                if (rdoTab3Show1095.Checked)
                {

                    // A checked box is sent as 1 and any other state, including Indeterminate, as
                    // 0.
                    emailDocs.PrintEmployer1094(int.Parse(cboFisyr.Text), chkQualOfferMethod.CheckState == CheckState.Checked ? 1 : 0, chk98Offer.CheckState == CheckState.Checked ? 1 : 0, int.Parse(txtValid.Text),int.Parse(txtALEMembers.Text));
                }
                else if (rdoTab3ShowW2.Checked)
                {
                    // When the health check fails, the method returns before printing, and the
                    // cursor is still restored in finally.
                    if (!W2HealthCheck())
                    {
                        return;
                    }
                    emailDocs.PrintEmployerW3(businessDocList);
                }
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
        /// The point (0, button height) is the button's bottom-left corner, converted to screen
        /// coordinates, so the menu opens just under the button.
        /// </summary>
        private void btnGridMenu_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            var pointX = new Point(0, b.Height);
            pointX = b.PointToScreen(pointX);

            ctxTaxEmployeeGrid.Show(pointX);
        }

        /// <summary>
        /// Replaces the W2 grid selection: every data row whose email fails validation is checked
        /// and every other row is unchecked. Any exception is silently swallowed.
        /// </summary>
        private void ctxInvalidSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Row rw in c1Tab3W2Employee.Rows)
                {
                    if (rw.Index == 0) { continue; }

                    if (!ValidateAddress(
                        Convert.ToString(c1Tab3W2Employee[rw.Index, "peml_email"])))
                    {
                        c1Tab3W2Employee.SetCellCheck(rw.Index, 0, CheckEnum.Checked);
                    }
                    else
                    {
                        c1Tab3W2Employee.SetCellCheck(rw.Index, 0, CheckEnum.Unchecked);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The inverse of ctxInvalidSelect_Click: rows with a valid address are checked and all
        /// others are unchecked.
        /// </summary>
        private void ctxValidSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Row rw in c1Tab3W2Employee.Rows)
                {
                    if (rw.Index == 0) { continue; }

                    if (ValidateAddress(Convert.ToString(c1Tab3W2Employee[rw.Index, "peml_email"])))
                    {
                        c1Tab3W2Employee.SetCellCheck(rw.Index, 0, CheckEnum.Checked);
                    }
                    else
                    {
                        c1Tab3W2Employee.SetCellCheck(rw.Index, 0, CheckEnum.Unchecked);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A Row below 1 means the header or no row is selected, so nothing is saved. The direct
        /// (int) cast requires RegNumber to hold a boxed int. The grid cell is updated only when
        /// OnSaveRegisterComment returns true, so it shows only saved text; focus returns to the
        /// grid either way.
        /// </summary>
        private void btnSaveComment_Click(object sender, EventArgs e)
        {
            if (c1Tab2Registers.Row < 1) { return; }

            int row = c1Tab2Registers.Row;

            int runID = (int)c1Tab2Registers[row, "RegNumber"];

            if (OnSaveRegisterComment(runID, txtCommentRegister.Text))
            {
                c1Tab2Registers[row, "CKRG_EmailComment"] = txtCommentRegister.Text;

                MessageBox.Show($@"Register {runID} comment saved.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            c1Tab2Registers.Focus();
        }

        /// <summary>
        /// The year combo is enabled only while the filter is on, and the employee list refills on
        /// both checking and unchecking.
        /// </summary>
        private void chkFilterEmpFY_CheckedChanged(object sender, EventArgs e)
        {
            cboFY.Enabled = chkFilterEmpFY.Checked;
            FillEmployees();

        }

        /// <summary>
        /// Up and Down move the employee-grid selection one row from the current top row, in column
        /// 1, without leaving the search box. The handler detaches itself first and reattaches in
        /// finally, so a key event dispatched by DoEvents is not handled re-entrantly. Moving past
        /// either end is caught and ignored, but the counter reset and select-all still run.
        /// </summary>
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                txtEmployeeSearch.KeyDown -= txtEmployeeSearch_KeyDown;
                int curRow = c1Tab1Employee.Selection.TopRow;

                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        c1Tab1Employee.RowSel = -1;

                        var cr = c1Tab1Employee.GetCellRange(curRow + 1, 1);

                        c1Tab1Employee.Select(cr);

                        Application.DoEvents();
                    }
                    catch
                    {
                        // ignored
                    }

                    CharacterCount = 0;

                    txtEmployeeSearch.SelectAll();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        c1Tab1Employee.RowSel = -1;

                        var cr = c1Tab1Employee.GetCellRange(curRow - 1, 1);

                        c1Tab1Employee.Select(cr);

                        Application.DoEvents();
                    }
                    catch
                    {
                        // ignored
                    }

                    CharacterCount = 0;

                    txtEmployeeSearch.SelectAll();
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                txtEmployeeSearch.KeyDown += txtEmployeeSearch_KeyDown;
            }
        }

        #region Methods -(Setters)

        /// <summary>
        /// A year change matters only while the fiscal-year filter is on; otherwise the employee
        /// list is left as it is.
        /// </summary>
        private void cboFY_SelectedItemChanged(object sender, EventArgs e)
        {
            if (chkFilterEmpFY.Checked)
            {
                FillEmployees();
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, and the base
        /// Form releases the rest in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }

        #endregion
    }
}
