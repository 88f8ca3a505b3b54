/*
 * Builds payroll documents (check stubs, W-2s and 1095-Cs for employees, and W-3 and 1094-C
 * summaries for the employer) from SQL queries. It binds the result tables to report layouts held
 * by PrintForm, then either previews them or exports each one to a password-protected PDF and
 * emails it. Construction reads the sender settings, clears old PDFs from the docs folder and
 * wires up a preview PrintForm. Each Email* method splits its list into groups and runs up to
 * eight worker tasks at a time; per document, a worker runs a one-item Build*Table query, a
 * Render* call and a WritePDF* call, then hands the file to Email. Each Print* method instead
 * builds one table for the whole list and passes the rendered report to PrintReport.
 */
#region Imports
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1Document.Export;
using C1.Win.FlexReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using CYBELIO.Winforms.Classes;
#endregion

namespace TrendsPayrollEmail
{
    /// <summary>
    /// Holds one preview PrintForm for the Print* methods. The Email* workers never use it: each
    /// builds its own PrintForm, so no report object is shared between threads. BusinessLogic and
    /// DataAccess are shared by every caller and every worker.
    /// </summary>
    public class EmailDocs
    {
        /// <summary>
        /// GetSMTP must run before any Email* call, because it fills the sender name, sender
        /// address, extra message and LeaveEnabled. If no SMTP row passes its check, those stay
        /// null and 0. HousekeepPdfFiles then deletes every PDF already in the docs folder, so
        /// files from earlier runs are gone before new ones are written.
        /// </summary>
        public EmailDocs(IBusinessLogic businessLogic, SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            DistrictId = SystemSettings.SYSI_ID_num;
            GetSMTP();
            HousekeepPdfFiles();

            // This form is only the preview window. PrintReport shows it and sets its document
            // source, while the reports themselves are rendered on other PrintForm instances.
            l_PrintForm = new PrintForm(businessLogic);
            // Each event from the form goes to a handler below that calls straight back into the
            // same form's update method, so the form's own events end up updating itself.
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }

        /// <summary>
        /// Forwards the busy flag to the preview form. PrintReport also calls this directly to set
        /// and clear the wait cursor.
        /// </summary>
        private void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }

        /// <summary>
        /// Forwards a message to the preview form. PrintReport uses it to show render errors.
        /// </summary>
        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }

        /// <summary>
        /// Hands a report to the preview form as its document. PrintReport calls this last in its
        /// try block, after the form is shown.
        /// </summary>
        private void printFormDocumentSource_SourceChanged(C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }

        /// <summary>
        /// Sets the preview form's status text. PrintReport sets a progress text before loading and
        /// 'Ready' in its finally block.
        /// </summary>
        private void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }

        /// <summary>
        /// Carries no data. A subscriber learns only that one worker task finished, not which
        /// documents were sent or how many.
        /// </summary>
        public class EmailedCallBack : EventArgs
        {
        }

        /// <summary>
        /// Raised once per finished worker task, and only when that task ran to completion. One
        /// task covers up to 10 check stubs, or up to 16 W-2s or 1095-Cs. The event fires from a
        /// task continuation, so handlers run off the calling thread.
        /// </summary>
        public event EventHandler<EmailedCallBack> EmailedCallBackEvent;

        /// <summary>
        /// Splits a list into consecutive groups of chunkSize by integer-dividing each item's
        /// index. With 25 items and chunkSize 10, indices 0-9 go to group 0, 10-19 to group 1 and
        /// 20-24 to group 2, giving sizes 10, 10 and 5 in the original order. An empty list yields
        /// no groups; chunkSize 0 throws DivideByZeroException on the first item.
        /// </summary>
        private List<List<EmailBusinessDoc>> SplitIntoChunks(List<EmailBusinessDoc> items, int chunkSize)
        {
            return items
               .Select((x, i) => new { Index = i, Value = x })
               .GroupBy(x => x.Index / chunkSize)
               .Select(x => x.Select(v => v.Value).ToList())
               .ToList();
        }

        /// <summary>
        /// Same grouping, applied to the worker actions to cap how many tasks run at once. For
        /// example, 19 actions with chunkSize 8 form batches of 8, 8 and 3.
        /// </summary>
        private List<List<Action>> SplitIntoChunks(List<Action> items, int chunkSize)
        {
            return items
               .Select((x, i) => new { Index = i, Value = x })
               .GroupBy(x => x.Index / chunkSize)
               .Select(x => x.Select(v => v.Value).ToList())
               .ToList();
        }

        /// <summary>
        /// Returns 1 when leave is enabled in the SMTP settings and the employee has a
        /// PLLEAVE_ACCOUNTS row with a key above 0; otherwise it returns 0. RenderEmployeeCheck
        /// uses the result to show or hide the leave balances subreport. Any error, including a
        /// failed query, yields 0, so the subreport is hidden rather than the stub failing.
        /// </summary>
        private int GetPersonnelSwitch(int employeeId)
        {
            try
            {
                int hasLeave = 0;

                // LeaveEnabled comes from GetSMTP. When it is 0 the query is skipped and every
                // employee gets 0.
                if (LeaveEnabled > 0)
                {
                    // Max with Isnull makes the query return exactly one row: 0 when the employee
                    // has no leave account, otherwise the highest key.
                    string sSql = "Select Isnull(Max(PACC_AUTOINC_KEY), 0) As Id From PLLEAVE_ACCOUNTS";
                    sSql += string.Format(" Where EMPL_AUTOINC_KEY = {0}", employeeId);

                    var results = DataAccess.GetDataTable(sSql, null, 600);
                    // Only the first row is read; the aggregate returns a single row anyway.
                    foreach (DataRow row in results.Rows)
                    {
                        hasLeave = Convert.ToInt32(row["Id"]);
                        break;
                    }
                }

                // Collapses the key to a flag: a max key of 57 becomes 1, and 0 stays 0. A
                // negative key would also end up as 0 through the next check.
                if (hasLeave > 0) { hasLeave = 1; }

                if (hasLeave <= 0) { hasLeave = 0; }

                return hasLeave;
            }
            catch (Exception ex)
            {
                // The failure goes to the console, not the logger, and is treated as no leave.
                Console.WriteLine(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Reads the SMTP lookup rows and copies the extra message, display name, sender address
        /// and leave switch from rows whose SMTP_VerifyConnection is 1. When several rows qualify,
        /// the last one wins; when none do, the fields keep their defaults (null strings and 0).
        /// The return value is 0 on every path, and errors are only written to the console.
        /// </summary>
        private int GetSMTP()
        {
            try
            {
                using (var smtpData = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    foreach (var temp in smtpData.FillSmtp())
                    {
                        // Rows not flagged as verified are ignored entirely, including their leave
                        // switch.
                        if (temp.SMTP_VerifyConnection == 1)
                        {
                            SmtpAddlMessage = temp.SMTP_MESSAGE;
                            SmtpDisplayName = temp.SMTP_FromDisplayName;
                            SmtpFromEmail = temp.SMTP_FromEMailName;
                            LeaveEnabled = temp.SMTP_LEAVE_SW;
                        }
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// DataAccess is the single data object behind every query here, including those run by
        /// concurrent worker tasks.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// Raises EmailedCallBackEvent with fresh args. An exception thrown by a subscriber is
        /// logged and swallowed, so it cannot fault the continuation that calls this.
        /// </summary>
        private void RaiseEmailed()
        {
            try
            {
                // With no subscribers, the null-conditional call does nothing.
                EmailedCallBackEvent?.Invoke(this, new EmailedCallBack());
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every *.pdf in the configured docs folder, the same folder the WritePDF* methods
        /// write to. Any failure (a missing folder, a locked file) is printed and ends the loop,
        /// leaving the remaining files in place.
        /// </summary>
        private void HousekeepPdfFiles()
        {
            try
            {
                // The folder comes from modSettings.GetDocsFolder, the same call the WritePDF*
                // methods use to build their paths.
                var root = modSettings.GetDocsFolder();
                var folder = new DirectoryInfo(root.DocPath);

                foreach (var file in folder.GetFiles("*.pdf"))
                {
                    Console.WriteLine(file.Name);
                    file.Delete();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Preview window created in the constructor and reused by every PrintReport call.
        /// </summary>
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel SystemSettings { get; }
        private string DistrictId { get; }
        /// <summary>
        /// Leave switch from the SMTP settings; a value above 0 lets GetPersonnelSwitch query leave
        /// accounts.
        /// </summary>
        private int LeaveEnabled { get; set; }
        /// <summary>
        /// Extra message text that only the check stub email sets; the W-2 and 1095-C workers leave
        /// AdditionalMessage untouched.
        /// </summary>
        private string SmtpAddlMessage { get; set; }
        /// <summary>
        /// Sender display name and address used on every email. They are null when GetSMTP found no
        /// verified row.
        /// </summary>
        private string SmtpDisplayName { get; set; }
        private string SmtpFromEmail { get; set; }

        /// <summary>
        /// Shows the preview window and hands it the rendered report. The finally block resets the
        /// status text to 'Ready' and clears the busy cursor right after the source is handed over
        /// or an error message is shown.
        /// </summary>
        private void PrintReport(C1FlexReport report)
        {
            try
            {
                // The window is shown before the report is assigned, so the status text and cursor
                // are visible while the report loads.
                l_PrintForm.Show();
                printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
                printFormCursor_StateChanged(true);
                printFormDocumentSource_SourceChanged(report);
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }

        /// <summary>
        /// Records a successful check stub email. The check row gets chks_printed_sw = 9, and the
        /// employee's pyrl_email row gets the server's current time in peml_emailed. Called only
        /// after SendPayrollCheck returns true.
        /// </summary>
        private void UpdateCheckStatus
        (
          int checkId,
          int employeeId
        )
        {
            string sSql = string.Format("UPDATE checks SET chks_printed_sw = 9 WHERE chks_autoinc_key = {0}", checkId);
            DataAccess.ExecuteCommand(sSql);
            sSql = string.Format("UPDATE pyrl_email SET peml_emailed = Getdate() WHERE empl_autoinc_key = {0}", employeeId);
            DataAccess.ExecuteCommand(sSql);
        }

        /// <summary>
        /// Returns stub rows for the CheckId values in the list; despite its name, sEmployeeIds
        /// holds check keys here. Each check is joined to its chks_detl rows with heading id 12, so
        /// a check with several such detail rows yields several rows. DISTINCT removes only rows
        /// that are fully identical.
        /// </summary>
        private DataTable BuildCheckStubTable(List<EmailBusinessDoc> lstBusiness)
        {
            var sFilter = "";
            var sEmployeeIds = "";

            foreach (var emailDoc in lstBusiness)
            {
                sEmployeeIds = sEmployeeIds + Convert.ToString(emailDoc.CheckId) + ", ";
            }

            // Drops the trailing comma and space: CheckIds 101 and 205 give '101, 205, ' and then
            // '101, 205'. An empty list leaves the string empty, and Substring(0, -2) throws
            // ArgumentOutOfRangeException before any query runs.
            sEmployeeIds = sEmployeeIds.Substring(0, sEmployeeIds.Length - 2);
            sFilter = "and c.CHKS_autoinc_key IN (" + sEmployeeIds + ")";

            // District name, district letter with county, and city with state come from scalar
            // subqueries on sys_info, so that table must return one row. In the detail text, each
            // '|' becomes CR LF and every ';' is removed. The check date is preformatted, for
            // example '05 Mar 2024'.
            string sSql = @"Select distinct
				c.chks_fisyr FiscalYear,
				c.chks_fund Fund, 
				c.chks_number CheckNumber,
				c.CHKS_fund_descr FundDescription,
				Format (c.CHKS_date, 'dd MMM yyyy') As CheckDate,
				c.CHKS_po_num PONumber,
				c.CHKS_amount FullCheckAmount,
				c.CHKS_series checkSeries,
				c.CHKS_payee_name CheckPayee,
				c.CHKS_addr_line1 CheckPayeeAddr1,
				c.CHKS_addr_line2 CheckPayeeAddr2,
				c.CHKS_addr_line3 CheckPayeeAddr3,
				(Select SYSI_name from sys_info) As DistrictName,
				(Select 'Dist. ' + sysi_dist_letter + '-' + SYSI_district + ' ' + (Select coun_name from county where coun_num = sys_info.coun_num) from sys_info) As DistLetterCounty,
				(Select sysi_city + ', ' + (select STATE_ABREV.STAB_name from STATE_ABREV where STATE_ABREV.STAB_code = sys_info.STAB_code) from sys_info) As CityState, Replace(Replace(cd.ckdt_descr, '|', CHAR(13)+CHAR(10)), ';', '') CheckDetailDescription,
				c.chks_autoinc_key as CheckId
				from checks c, chks_detl cd
				where c.CHKS_autoinc_key = cd.CHKS_autoinc_key 
				" + sFilter + @"
				and cd.CKDT_heading_id_num = 12
				order by FiscalYear, Fund, CheckNumber";
            Console.WriteLine(sSql);
            return DataAccess.GetDataTable(sSql);
        }

        /// <summary>
        /// Emails each stub as its own PDF and returns the input count, not the number actually
        /// sent. Stubs go ten to a task, and tasks run eight at a time, with each batch finishing
        /// before the next starts. For example, 95 stubs make 10 tasks (nine of 10, one of 5), run
        /// as a batch of 8 and then 2. An error that escapes a task surfaces from Task.WaitAll, is
        /// logged and rethrown, and later batches do not run.
        /// </summary>
        public int EmailCheckStubs(List<EmailBusinessDoc> lstBusiness)
        {
            try
            {
                // The leave switch is read here for the first employee, and each task reads it
                // again for every stub. An empty list throws here before any work starts.
                var first = lstBusiness[0];
                int leaveSw = this.GetPersonnelSwitch(first.EmployeeId);

                var docs = this.SplitIntoChunks(lstBusiness, 10);

                var fTasks = new List<Action>();

                for (int i = 0; i < docs.Count; i++)
                {
                    // Copying docs[i] into temp gives each closure its own group. Capturing i
                    // instead would read whatever value the loop had reached when the task starts.
                    var temp = docs[i];
                    Action act = () => { this.EmailCheckStubsTask(temp, leaveSw); };
                    fTasks.Add(act);
                }

                var chunks = this.SplitIntoChunks(fTasks, 8);

                for (int i = 0; i < chunks.Count; i++)
                {
                    var chunk = chunks[i];

                    var tasks = new List<Task>();
                    foreach (var doIt in chunk)
                    {
                        Task workerTask = Task.Factory.StartNew(doIt);
                        // The continuation raises the event only when the task ran to completion.
                        // Task.WaitAll below waits for the worker tasks only, so some events can
                        // arrive after the batch, or the whole method, has finished.
                        workerTask.ContinueWith(t => { this.RaiseEmailed(); }, TaskContinuationOptions.PreferFairness | TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled);
                        tasks.Add(workerTask);
                    }

                    // Blocks the caller until every task in this batch ends, which caps
                    // concurrency at eight tasks.
                    Task.WaitAll(tasks.ToArray());
                    // Tasks are disposed only after WaitAll has returned for this batch.
                    foreach (Task task in tasks) task.Dispose();
                }

                return lstBusiness.Count;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                Console.WriteLine(ex.Message);
                // A bare throw keeps the original stack trace for the caller after logging.
                throw;
            }
        }

        /// <summary>
        /// Runs on a worker thread for one group of stubs. It owns one UsersBLL and one PrintForm
        /// for the whole group, so the report object is reused stub after stub but never shared
        /// with another task. Each stub is handled on its own: a failure at any step is logged with
        /// the 'Email Check Stub Task' prefix, and the loop moves to the next stub.
        /// </summary>
        private void EmailCheckStubsTask(List<EmailBusinessDoc> lstBusiness, int LeaveSw)
        {
            using (var usersBLL = new UsersBLL(this.Logger, this.DataAccess))
            {
                PrintForm localPrintForm = new PrintForm(this.BusinessLogic);

                foreach (var NextBusiness in lstBusiness)
                {
                    try
                    {
                        // A one-item list makes BuildCheckStubTable fetch just this check, so each
                        // PDF carries a single stub. Only year, fund, check id, employee id and
                        // register comment are copied; WritePDFEmployeeCheck reads the check
                        // number from the original item.
                        List<EmailBusinessDoc> lstCheck = new List<EmailBusinessDoc>();
                        var doc = new EmailBusinessDoc();
                        doc.FiscalYear = NextBusiness.FiscalYear;
                        doc.Fund = NextBusiness.Fund;
                        doc.CheckId = NextBusiness.CheckId;
                        doc.EmployeeId = NextBusiness.EmployeeId;
                        doc.RegisterComment = NextBusiness.RegisterComment;
                        lstCheck.Add(doc);

                        var dataTable = this.BuildCheckStubTable(lstCheck);
                        // The leave switch is looked up for this stub's employee, so the leave
                        // subreport follows that employee's own accounts. TopCheck stays 0, which
                        // turns off the forced page break after each check group.
                        var eReport = this.RenderEmployeeCheck(dataTable, this.GetPersonnelSwitch(NextBusiness.EmployeeId), localPrintForm);
                        var employee = usersBLL.FillEmployeeEmail(NextBusiness.EmployeeId);
                        // A null report from a failed render, or an empty name or short SSN, makes
                        // this throw; the stub is then logged and skipped without an email.
                        var fileName = this.WritePDFEmployeeCheck(eReport, employee, NextBusiness);

                        EmailContent emailContent = new EmailContent();
                        var emailData = new Email(BusinessLogic);

                        emailContent.AdditionalMessage = this.SmtpAddlMessage;
                        // The attachment opens the PDF file. Its stream is closed after sending so
                        // the file is no longer held open.
                        emailContent.Attachment = new System.Net.Mail.Attachment(fileName);
                        emailContent.ApprovalType = Email.ApprovalType.DirectEmail;
                        emailContent.DocumentType = Email.DocumentType.Document;
                        emailContent.RecipientAddress = employee.PEML_Email;
                        emailContent.RecipientName = employee.FullName;
                        emailContent.SenderAddress = SmtpFromEmail;
                        emailContent.SenderName = SmtpDisplayName;

                        // Only a true result marks the check and stamps the email time. A false
                        // result leaves both untouched, so the stub still looks unsent.
                        if (emailData.SendPayrollCheck(emailContent, employee, NextBusiness))
                        {
                            this.UpdateCheckStatus(NextBusiness.CheckId, NextBusiness.EmployeeId);
                        }

                        // Runs whether the send returned true or false.
                        emailContent.Attachment.ContentStream.Close();
                    }
                    catch (Exception ex)
                    {
                        this.Logger.Error("Email Check Stub Task " + ex.Message);
                    }
                }

                // Disposes the worker's form after the last stub; the using block then disposes
                // UsersBLL.
                localPrintForm.Dispose();
            }
        }

        /// <summary>
        /// Previews all selected stubs together in one report. The leave subreport setting comes
        /// from the first employee's switch and applies to the whole report. An empty list throws
        /// at the first index.
        /// </summary>
        public void PrintEmployeeChecks(List<EmailBusinessDoc> lstBusiness)
        {
            int employeeId = lstBusiness[0].EmployeeId;
            int LeaveSw = this.GetPersonnelSwitch(employeeId);
            // Unlike the email path, this table holds every selected check at once, ordered by
            // fiscal year, fund and check number.
            var dataTable = this.BuildCheckStubTable(lstBusiness);
            PrintForm form = new PrintForm(BusinessLogic);

            // Compute the max lngFiscalYear from the DataTable
            object maxFY = dataTable.Compute("max([FiscalYear])", null);

            // Handle the case where maxFY might be null to avoid runtime errors
            if (maxFY == null || maxFY == DBNull.Value) throw new Exception("FiscalYear data is not available.");

            // Convert the result to long
            long lngFiscalYear = Convert.ToInt64(maxFY);

            // Use string interpolation for filtering by max FiscalYear
            string filterExpression = $"FiscalYear = {lngFiscalYear}";
            // The max check number is taken only among rows of the max fiscal year.
            object maxCheckNum = dataTable.Compute("max([CheckNumber])", filterExpression);
            if (maxCheckNum == null || maxCheckNum == DBNull.Value)
                throw new Exception("CheckNumber data is not available for the max fiscal year.");

            long topCheckNumField = Convert.ToInt64(maxCheckNum);
            // The two numbers are joined as text, not added: fiscal year 2024 with check 1530
            // gives '20241530', and check 7 gives '20247'. The width of the check part is
            // therefore not fixed.
            long topCheckNumber = Convert.ToInt64($"{lngFiscalYear}{topCheckNumField}");

            // A nonzero TopCheck keeps the footer page break the layout defines and passes the
            // value to the TopCheckNumber parameter.
            var report = this.RenderEmployeeCheck(dataTable, LeaveSw, form, topCheckNumber);
            this.PrintReport(report);
        }

        /// <summary>
        /// Sets up the multi-stub check layout on the given form and returns it; on any error it
        /// logs and returns null. It sets leave subreport visibility, the TopCheckNumber parameter,
        /// the group footer page break and the main recordset. It also gives every subreport the
        /// same prefixed connection string as the main report.
        /// </summary>
        private C1FlexReport RenderEmployeeCheck(DataTable table, int leaveSw, PrintForm printform, long TopCheck = 0)
        {
            try
            {
                // The report belongs to the form passed in. Each email worker passes its own form,
                // so concurrent tasks do not touch the same report.
                var report = printform.flxPayrollCheckMultiStub;
                var leaveBalances = (SubreportField)report.Fields["leaveBalances"];
                // A leave switch of 0 hides the leave balances subreport; 1 shows it.
                leaveBalances.Visible = leaveSw != 0;
                var topCheckNumber = report.Parameters["TopCheckNumber"];
                var grpCheckNumberFooter = report.Sections["Group_CheckNumber_Footer"];
                // TopCheck 0 turns off the group footer's forced page break. Nothing here turns it
                // back on, so it stays off on that form for any later call.
                if (TopCheck == 0) grpCheckNumberFooter.ForcePageBreak = ForcePageBreakEnum.None;
                // Set on every call, so a form reused across stubs never keeps an earlier value.
                topCheckNumber.Value = TopCheck;
                report.DataSource.Recordset = table;
                if (report.DataSource != null) { report.DataSource.ConnectionString = this.DataAccess.ConnectionString; }
                // This assignment replaces the one just above. The value kept is the data access
                // connection string prefixed with 'Provider=SQLOLEDB;'.
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;
                var taxedDeductions = (SubreportField)report.Fields["taxedDeductions"];
                var nonTaxedDeductions = (SubreportField)report.Fields["nonTaxedDeductions"];
                var income = (SubreportField)report.Fields["income"];
                var fringes = (SubreportField)report.Fields["fringes"];
                var ytdvals = (SubreportField)report.Fields["ytdvals"];
                var comments = (SubreportField)report.Fields["fldComments"];
                var notice = (SubreportField)report.Fields["field1"];

                // The subreports copy the main report's connection string after the prefix was
                // added.
                comments.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;

                notice.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                taxedDeductions.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                nonTaxedDeductions.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                income.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                fringes.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                ytdvals.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                leaveBalances.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                return report;
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.Message);
            }

            // Reached only after an exception; callers get null.
            return null;
        }

        /// <summary>
        /// Exports the report to a PDF in the docs folder and returns its full path. The user
        /// password is the upper-case first letters of the first and last name plus five characters
        /// of EMPL_ssn starting at index 4; the owner password is the same text in lower case. With
        /// initials A and B and EMPL_ssn '123456789', they are 'AB56789' and 'ab56789'. An empty
        /// name or an SSN shorter than nine characters throws ArgumentOutOfRangeException.
        /// </summary>
        private string WritePDFEmployeeCheck(C1FlexReport report, EmployeeEmailModel employee, EmailBusinessDoc doc)
        {
            var filename = "";
            var filespec = "";
            try
            {
                var SSN = employee.FirstName.Substring(0, 1).ToUpper() + employee.LastName.Substring(0, 1).ToUpper() + employee.EMPL_ssn.Substring(4, 5);
                var docPW = SSN.ToLower();

                // Check 1530 in fiscal year 2024, fund 11 gives 'Check1530.FY2024.Fund11.pdf'. The
                // name has no employee part, so two stubs with the same three values get the same
                // path.
                filename = $"Check{doc.CheckNumber}.FY{doc.FiscalYear}.Fund{doc.Fund}.pdf";

                // Every PDF goes to the one folder that HousekeepPdfFiles empties at the next
                // construction.
                filespec = Path.Combine(modSettings.GetDocsFolder().DocPath, filename);

                var pdfFilter = new PdfFilter();

                // ShowOptions is turned off so the export runs without presenting its options.
                pdfFilter.ShowOptions = false;
                pdfFilter.UseCompression = true;
                pdfFilter.PdfSecurityOptions.OwnerPassword = docPW;
                pdfFilter.PdfSecurityOptions.UserPassword = SSN;
                pdfFilter.FileName = filespec;
                // Renders the whole report into the PDF; with the one-stub table from the email
                // worker, the file holds one stub.
                report.RenderToFilter(pdfFilter);
            }
            catch (Exception)
            {
                // Rethrows unchanged; the worker loop that called this logs the failure.
                throw;
            }

            return filespec;
        }

        /// <summary>
        /// Builds the single employer W-3 row, summing the W-2 amounts of all listed employees for
        /// one calendar year. The employee ids are inlined both into the W2 CTE filter and into the
        /// TotalBox12aW3 subqueries. An empty list throws at lstBusiness[0] before any SQL is
        /// built.
        /// </summary>
        private DataTable BuildW3Table(List<EmailBusinessDoc> lstBusiness)
        {
            var sFilter = "";
            var sEmployeeIds = "";
            // Only the first item's year is used, so all listed items are expected to share it.
            var TaxYear = lstBusiness[0].FiscalYear;

            foreach (var emailDoc in lstBusiness)
            {
                sEmployeeIds = sEmployeeIds + Convert.ToString(emailDoc.EmployeeId) + ", ";
            }

            sEmployeeIds = sEmployeeIds.Substring(0, sEmployeeIds.Length - 2);

            // sFilter repeats the id filter as the outer WHERE, after W2 has already been limited
            // to the same ids.
            sFilter = " where EMPL_autoinc_key IN (" + sEmployeeIds + ")";

            // W2All gathers one row per employee and box from payroll history for the district
            // EIN, between 1/1 and 12/31 of the tax year. Box1, Box3 and Box5 sum taxable, FICA
            // and Medicare amounts. Ledger codes 200 to 204 map to Box2, Box17, Box4 and Box6.
            // Dependent care payees give Box10, the two named retirement calculations give
            // Box13Retirement, and TB13 key 9 gives Box12 code J. The outer select sums each box
            // across all employees into one row; Box16 repeats the Box1 sum, and both Box 13
            // columns show 'X' when their sum is above 0.
            string sSql =
              $@"   declare @EIN decimal
						declare @TaxYear integer
						declare @FromDate varchar(50)
						declare @ToDate varchar(50)
						
						set @TaxYear = {TaxYear};
						set @EIN =
						(
							Select SYSI_EIN From SYS_INFO
						);
						set @FromDate = '1/1/' + convert(varchar, @TaxYear);
						set @ToDate = '12/31/' + convert(varchar, @TaxYear);

						With W2All
						as (SELECT empl_recs.empl_autoinc_key,
								   SUM(phtr_taxable_amt) as Amount,
								   'Box1' as ItemType,
								   '' as ExtraInfo
							FROM empl_recs,
								 pyrl_hist
							WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
								  AND phtr_Ein = @EIN
								  AND (
										  phtr_taxable_amt <> 0
										  OR phtr_fica_amt <> 0
										  OR phtr_medicare_amt <> 0
									  )
								  AND phtr_date >= @FromDate
								  AND phtr_date <= @ToDate
							GROUP BY empl_recs.empl_Autoinc_Key
							union all
							SELECT empl_recs.empl_autoinc_key,
								   SUM(phtr_fica_amt) as amount,
								   'Box3' as ItemType,
								   '' as ExtraInfo
							FROM empl_recs,
								 pyrl_hist
							WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
								  AND phtr_Ein = @EIN
								  AND (
										  phtr_taxable_amt <> 0
										  OR phtr_fica_amt <> 0
										  OR phtr_medicare_amt <> 0
									  )
								  AND phtr_date >= @FromDate
								  AND phtr_date <= @ToDate
							GROUP BY empl_recs.empl_Autoinc_Key
							union all
							SELECT empl_recs.empl_autoinc_key,
								   SUM(phtr_medicare_amt) as amount,
								   'Box5' as ItemType,
								   '' as ExtraInfo
							FROM empl_recs,
								 pyrl_hist
							WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
								  AND phtr_Ein = @EIN
								  AND (
										  phtr_taxable_amt <> 0
										  OR phtr_fica_amt <> 0
										  OR phtr_medicare_amt <> 0
									  )
								  AND phtr_date >= @FromDate
								  AND phtr_date <= @ToDate
							GROUP BY empl_recs.empl_Autoinc_Key
							union all
							SELECT empl_recs.empl_autoinc_key,
								   SUM(phtr_debit_amt) as Amount,
								   case
								   when paye_Genled_Code = 200 then
										   'Box2'
								   when PAYE_genled_code = 201 then
										   'Box17'
								   when PAYE_genled_code = 202 then
										   'Box4'
								   when PAYE_genled_code = 203
									or PAYE_genled_code = 204 then
										   'Box6'
								   end as ItemType,
								   '' as ExtraInfo
							FROM empl_recs,
								 pyrl_hist,
								 pyrl_payees,
								 pyrl_calcs
							WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
								  AND phtr_Ein = @EIN
								  AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
								  AND pyrl_calcs.pycl_autoinc_key = pyrl_payees.pycl_autoinc_key
								  AND pycl_sp_name <> 'g_fnc_FigAdvEicPymt'
								  AND phtr_date >= @FromDate
								  AND phtr_date <= @ToDate
								  AND paye_Genled_Code >= 200
								  AND paye_Genled_Code <= 204
							GROUP BY empl_recs.empl_Autoinc_Key,
									 paye_Genled_Code
							union all
							SELECT empl_recs.empl_autoinc_key,
								   SUM(phtr_debit_amt) + sum(phtr_credit_amt) AS Amount,
								   'Box10' as ItemType,
								   '' as ExtraInfo
							FROM empl_recs,
								 pyrl_hist,
								 pyrl_payees
							WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
								  AND phtr_Ein = @EIN
								  AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
								  AND phtr_date >= @FromDate
								  AND phtr_date <= @ToDate
								  AND paye_Dep_Care_YN = -1
							GROUP BY empl_recs.empl_Autoinc_Key
							union all
							SELECT empl_recs.empl_autoinc_key,
								   SUM(phtr_debit_amt + phtr_credit_amt) as Amount,
								   'Box13Retirement' as ItemType,
								   '' as ExtraInfo
							FROM empl_recs,
								 pyrl_hist,
								 pyrl_payees
							WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
								  AND phtr_Ein = @EIN
								  AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
								  AND phtr_date >= @FromDate
								  AND phtr_date <= @ToDate
								  AND pyrl_hist.paye_Autoinc_Key IN (
																		SELECT paye_Autoinc_Key
																		FROM pyrl_payees
																		WHERE pycl_autoinc_key IN (
																									  SELECT pycl_autoinc_key
																									  FROM pyrl_calcs
																									  WHERE PYCL_sp_name = 'g_fnc_FigTeacherRtmt'
																										OR PYCL_sp_name = 'g_fnc_FigStateOffset'
																								  )
																	)
							GROUP BY empl_recs.empl_Autoinc_Key
							union all
							SELECT empl_recs.empl_autoinc_key,
								   SUM(phtr_debit_amt + phtr_credit_amt) as Amount,
								   'Box12' as ItemType,
								   'J' as ExtraInfo
							FROM empl_recs,
								 pyrl_hist,
								 pyrl_payees
							WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
								  AND phtr_Ein = @EIN
								  AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
								  AND phtr_date >= @FromDate
								  AND phtr_date <= @ToDate
								  AND TB13_Autoinc_Key = 9
							GROUP BY empl_recs.empl_Autoinc_Key
						   ),
						W2 as (SELECT * FROM W2All WHERE EMPL_autoinc_key IN ({sEmployeeIds}))
						select isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box1'
							   ),
							   0
										 ) as Box1,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box2'
							   ),
							   0
										 ) as Box2,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box3'
							   ),
							   0
										 ) as Box3,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box4'
							   ),
							   0
										 ) as Box4,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box5'
							   ),
							   0
										 ) as Box5,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box6'
							   ),
							   0
										 ) as Box6,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box10'
							   ),
							   0
										 ) as Box10,
							   isnull(
							   (
								   SELECT case
										  when sum(AMOUNT) > 0 then
												  'X'
										  else
												  ''
										  end
								   FROM W2
								   WHERE ItemType = 'Box13Retirement'
							   ),
							   ''
										 ) as Box13Retirement,
							   isnull(
							   (
								   SELECT case
										  when sum(AMOUNT) > 0 then
												  'X'
										  else
												  ''
										  end
								   FROM W2
								   WHERE ItemType = 'Box12'
										 and ExtraInfo = 'J'
							   ),
							   ''
										 ) as Box13ThirdPartySickPay,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box1'
							   ),
							   0
										 ) as Box16,
							   isnull(
							   (
								   SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box17'
							   ),
							   0
										 ) as Box17,
							   format(convert(bigint, SYSI_EIN), '00-0000000') as SYSI_EIN,
							   SYSI_name,
							   format(convert(bigint, sysi_stid), '00-' + replicate('0', len(sysi_stid) - 2)) as sysi_stid,
							   SYSI_addr1,
							   SYSI_addr2,
							   SYSI_city,
							   STAB_code,
							   SYSI_zip_code + case
											   when SYSI_zip_code_ext != '' then
													   '-' + SYSI_zip_code_ext
											   else
													   ''
											   end as EmployerZip,
							   @TaxYear as TaxYear,
							   (
							   select isnull(
										isnull(
											(
												SELECT SUM(phtr_debit_amt) + Sum(phtr_credit_amt) AS Amount
												FROM empl_recs,
													 pyrl_hist,
													 pyrl_payees
												WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
													  AND phtr_Ein = @EIN
													  AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
													  AND phtr_date >= @FromDate
													  AND phtr_date <= @ToDate
													  AND TB13_Autoinc_Key = 24
													  AND empl_recs.empl_autoinc_key IN ({sEmployeeIds})
											),
											0
										  )
										+ isnull(
										  (
										  SELECT SUM(phtr_debit_amt) as Amount
										  FROM empl_recs,
											   pyrl_hist,
											   pyrl_payees
										  WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
												AND phtr_Ein = @EIN
												AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
												AND phtr_date >= @FromDate
												AND phtr_date <= @ToDate
												AND pyrl_hist.paye_Autoinc_Key IN (
																					  SELECT paye_Autoinc_Key
																					  FROM pyrl_payees
																					  WHERE pycp_autoinc_key IN (
																												  SELECT pycp_autoinc_key
																												  FROM pyee_comps
																												  WHERE PYCP_notax = -1
																														AND pycp_nofica = 0
																											  )
																							AND paye_genled_code = 0
																							and paye_archive_type < 10
																				  )
												AND empl_recs.empl_autoinc_key IN ({sEmployeeIds})
										  ),
										  0
											  )
										+ isnull(
										  (
										  SELECT SUM(phtr_debit_amt) as Amount
										  FROM empl_recs,
											   pyrl_hist,
											   pyrl_payees
										  WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key
												AND phtr_Ein = @EIN
												AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
												AND phtr_date >= @FromDate
												AND phtr_date <= @ToDate
												AND pyrl_hist.paye_Autoinc_Key IN (
																					  SELECT paye_Autoinc_Key
																					  FROM pyrl_payees
																					  WHERE pycp_autoinc_key IN (
																												  SELECT pycp_autoinc_key
																												  FROM pyee_comps
																												  WHERE PYCP_notax = -1
																														AND pycp_nofica = 0
																											  )
																							AND paye_genled_code = 0
																						and paye_archive_type 
																			between 10 and 11
																				  )
												AND empl_recs.empl_autoinc_key IN ({sEmployeeIds})
										  ),
										  0
											  ),
											0
										  )
							   ) as TotalBox12aW3,
							   sysi_w2_contact_email as EmployerEmail,
							   sysi_W2_Contact_Name as EmployerContact,
							   sysi_W2_Contact_Phone as EmployerContactPhone,
							   {lstBusiness.Count} as TotalForms
						from w2 e
							cross join sys_info s
{sFilter}
						group by SYSI_EIN,
								 SYSI_name,
								 sysi_stid,
								 SYSI_addr1,
								 SYSI_addr2,
								 SYSI_city,
								 SYSI_zip_code_ext,
								 SYSI_zip_code,
								 STAB_code,
								 sysi_w2_contact_email,
								 sysi_W2_Contact_Name,
								 sysi_W2_Contact_Phone";
            Console.WriteLine(sSql);
            // TotalBox12aW3 adds three sums for the same employees: TB13 key 24 amounts, plus
            // debits of payees whose component has PYCP_notax -1 and pycp_nofica 0, split by
            // archive type under 10 and 10 to 11. The cross join with sys_info, grouped by
            // employer columns, gives one row per sys_info row. The EIN mask '00-0000000' shows
            // 123456789 as '12-3456789'. A state id of 1234567 gets the mask '00-00000' and shows
            // as '12-34567'.
            return DataAccess.GetDataTable(sSql, null, 240);
        }

        /// <summary>
        /// Returns one row per Box 12 code (W, BB, DD, C, E, G, J) with the year's total across all
        /// listed employees, for the W-3 Box 12 subreport. No branch has a GROUP BY, so each always
        /// yields one row, whose SUM is NULL when nothing matches. The final 'amount &lt;&gt; 0'
        /// drops both zero and NULL totals. DD rows come only from payees with a payee_health row
        /// for the same year.
        /// </summary>
        private DataTable BuildW3Box12SubRepTable(List<EmailBusinessDoc> lstBusiness)
        {
            var sFilter = "";
            var sEmployeeIds = "";
            var TaxYear = lstBusiness[0].FiscalYear;
            foreach (var emailDoc in lstBusiness)
            {
                sEmployeeIds = sEmployeeIds + Convert.ToString(emailDoc.EmployeeId) + ", ";
            }

            sEmployeeIds = sEmployeeIds.Substring(0, sEmployeeIds.Length - 2);

            // This filter is appended to each branch's WHERE, so it starts with 'and' and
            // qualifies the key with empl_recs.
            sFilter = " and empl_recs.EMPL_autoinc_key IN (" + sEmployeeIds + ")";

            string sSql = $@"declare @FromDate varchar(50)
					declare @ToDate varchar(50)
					declare @EIN decimal(9,0)
					declare @TaxYear integer

					set @TaxYear = {TaxYear}
					set @FromDate = '1/1/' + convert(varchar, @TaxYear)
					set @ToDate = '12/31/' + convert(varchar, @TaxYear)
					set @EIN = (SELECT SYSI_EIN from sys_info);
					with box12 as(
					SELECT   SUM(phtr_debit_amt + phtr_credit_amt) AS Amount, 'Box12' as ItemType, 'W' as ExtraInfo FROM empl_recs, pyrl_hist, pyrl_payees WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND TB13_Autoinc_Key in(SELECT tb13_autoinc_key from tax_Box13 WHERE tb13_char_code = 'W') {sFilter}
					union all
					SELECT   SUM(phtr_debit_amt) + Sum(phtr_credit_amt)  AS Amount, 'Box12' as ItemType, 'BB' as ExtraInfo  FROM empl_recs, pyrl_hist, pyrl_payees WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND TB13_Autoinc_Key = 24 {sFilter}
					union all
					SELECT  SUM(phtr_debit_amt) + Sum(phtr_credit_amt) AS Amount, 'Box12' as ItemType, 'DD' as ExtraInfo  FROM empl_recs, pyrl_hist, pyrl_payees, payee_health WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND payee_health.paye_autoinc_key = pyrl_payees.paye_autoinc_key and payee_health.phlth_year = @TaxYear  {sFilter}
					union all
					SELECT  SUM(phtr_debit_amt + phtr_credit_amt) AS Amount, 'Box12' as ItemType, 'C' as ExtraInfo  FROM empl_recs, pyrl_hist, pyrl_payees WHERE   empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND pyrl_hist.paye_Autoinc_Key = pyrl_payees.paye_autoinc_key AND paye_dr_or_cr = 'X' AND tb13_autoinc_key = 3 {sFilter}
					union all
					SELECT  SUM(phtr_debit_amt) as Amount, 'Box12' as ItemType, 'E' as ExtraInfo  FROM empl_recs, pyrl_hist, pyrl_payees WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND pyrl_hist.paye_Autoinc_Key IN (SELECT paye_Autoinc_Key FROM pyrl_payees WHERE pycp_autoinc_key IN (SELECT pycp_autoinc_key FROM pyee_comps WHERE PYCP_notax = -1 AND pycp_nofica = 0) AND paye_genled_code = 0 and paye_archive_type < 10) {sFilter}
					union all
					SELECT  SUM(phtr_debit_amt) as Amount, 'Box12' as ItemType, 'G' as ExtraInfo  FROM empl_recs, pyrl_hist, pyrl_payees WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND pyrl_hist.paye_Autoinc_Key IN (SELECT paye_Autoinc_Key FROM pyrl_payees WHERE pycp_autoinc_key IN (SELECT pycp_autoinc_key FROM pyee_comps WHERE PYCP_notax = -1 AND pycp_nofica = 0) AND paye_genled_code = 0 and paye_archive_type between 10 and 11) {sFilter}
					union all 
					SELECT SUM(phtr_debit_amt + phtr_credit_amt) as Amount, 'Box12' as ItemType, 'J' as ExtraInfo FROM empl_recs, pyrl_hist, pyrl_payees WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND TB13_Autoinc_Key = 9  {sFilter})


					select * from box12 where amount <> 0";
            Console.WriteLine(sSql);
            return DataAccess.GetDataTable(sSql, null, 240);
        }

        /// <summary>
        /// Returns Box 14 rows for the listed employees. There is one row per distinct paye_comment
        /// starting with '-Box-14', counting only employees whose empl_Archived is 4 or more. There
        /// is also one 'PCMP -' row of credits paid to vendors with VEND_PCMP_FLAG 1. Isnull turns
        /// empty sums into 0, which the final filter then drops, so a comment with no amount yields
        /// no row.
        /// </summary>
        private DataTable BuildW3Box14SubRepTable(List<EmailBusinessDoc> lstBusiness)
        {
            var sFilter = "";
            var sEmployeeIds = "";
            var TaxYear = lstBusiness[0].FiscalYear;

            foreach (var emailDoc in lstBusiness)
            {
                sEmployeeIds = sEmployeeIds + Convert.ToString(emailDoc.EmployeeId) + ", ";
            }

            sEmployeeIds = sEmployeeIds.Substring(0, sEmployeeIds.Length - 2);
            sFilter = " and empl_recs.EMPL_autoinc_key IN (" + sEmployeeIds + ")";

            string sSql =
              $@"declare @FromDate varchar(50)
					declare @ToDate varchar(50)
					declare @EIN decimal(9,0)
					declare @TaxYear integer

					set @TaxYear = {TaxYear}
					set @FromDate = '1/1/' + convert(varchar, @TaxYear)
					set @ToDate = '12/31/' + convert(varchar, @TaxYear)
					set @EIN = (SELECT SYSI_EIN from sys_info);

					with box14 as(
					SELECT paye_comment, isnull(SUM(phtr_debit_amt) + Sum(phtr_credit_amt), 0) AS Box14Amt FROM empl_recs, pyrl_hist, pyrl_payees WHERE empl_Archived >= 4 AND empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND substring(paye_comment,1,7) = '-Box-14' {sFilter} group by Paye_comment
					union all
					SELECT'PCMP -' as paye_comment, isnull(SUM(ph.phtr_credit_amt), 0) as PCMPAmount

					FROM empl_recs
    				inner join pyrl_hist ph on empl_recs.EMPL_autoinc_key = ph.EMPL_autoinc_key
    				inner join pyrl_payees pp on ph.PAYE_autoinc_key = pp.PAYE_autoinc_key
    				inner join vend_info vi on pp.VEND_ID_num = vi.VEND_id_num
					
					WHERE 
					
					ph.phtr_Ein = @EIN
					AND phtr_date >= @FromDate 
					AND phtr_date <= @ToDate 
					AND vi.VEND_PCMP_FLAG = 1 {sFilter})

					select * from box14 where box14amt <> 0";
            Console.WriteLine(sSql);
            return DataAccess.GetDataTable(sSql);
        }

        /// <summary>
        /// Runs the three W-3 queries, binds their results and shows the report in the preview
        /// window. All three queries use the first item's fiscal year.
        /// </summary>
        public void PrintEmployerW3(List<EmailBusinessDoc> lstBusiness)
        {
            var dataTable = this.BuildW3Table(lstBusiness);
            var dataTable12 = this.BuildW3Box12SubRepTable(lstBusiness);
            var dataTable14 = this.BuildW3Box14SubRepTable(lstBusiness);
            var report = this.RenderEmployerW3(dataTable,dataTable12, dataTable14);
            this.PrintReport(report);
        }

        /// <summary>
        /// Binds the W-3 layout on a new PrintForm. The main table and the Box 12 and Box 14 tables
        /// are set directly as recordsets, and both subreports also get the prefixed connection
        /// string. Errors are logged and return null.
        /// </summary>
        private C1FlexReport RenderEmployerW3(DataTable table,DataTable tableBox12, DataTable tableBox14)
        {
            try
            {
                // A new form per call gives each W-3 preview fresh report state.
                var localPrintForm = new PrintForm(this.BusinessLogic);
                var report = localPrintForm.flxW3;
                var sBox12 = (SubreportField)report.Fields["Box12Sub"];
                var sBox14 = (SubreportField)report.Fields["Box14Sub"];
                sBox12.Subreport.DataSource.Recordset = tableBox12;
                sBox14.Subreport.DataSource.Recordset = tableBox14;
                report.DataSource.Recordset = table;
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;
                if (report.DataSource != null) { sBox12.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString; 
                sBox14.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString; 
                }
                return report;
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns one row per listed employee with any W-2 amount for the year, ordered by last
        /// name. Each box is a column, alongside employer and employee name, address and formatted
        /// SSN. Employees with no payroll rows in the CTE get no row, and so no W-2.
        /// </summary>
        private DataTable BuildW2Table(List<EmailBusinessDoc> lstBusiness)
        {
            var sFilter = "";
            var sEmployeeIds = "";
            var TaxYear = lstBusiness[0].FiscalYear;
            foreach (var emailDoc in lstBusiness)
            {
                sEmployeeIds = sEmployeeIds + Convert.ToString(emailDoc.EmployeeId) + ", ";
            }

            sEmployeeIds = sEmployeeIds.Substring(0, sEmployeeIds.Length - 2);
            // sFilter is the whole WHERE condition of the outer select, so it has no leading
            // 'and'.
            sFilter = " empl.EMPL_autoinc_key IN (" + sEmployeeIds + ")";

            // Box values come from scalar subqueries that expect one CTE row per employee and box.
            // Box6 alone is summed, because codes 203 and 204 each produce a row under the GROUP
            // BY on ledger code. Box13Retirement here also adds the employee's negative TRTMT_HIST
            // amounts for the year, so the 'X' appears only if the net stays above 0. A state id
            // of 0 falls back to the formatted EIN. An employee zip extension of '____', '0000' or
            // blank is left off.
            string sSql =
              $@"
				declare @EIN decimal
				declare @TaxYear integer
				declare @FromDate varchar(50)
				declare @ToDate varchar(50)

				set @TaxYear = {TaxYear};
				set @EIN = (Select SYSI_EIN From SYS_INFO);
				set @FromDate = '1/1/' + convert(varchar, @TaxYear);
				set @ToDate = '12/31/' + convert(varchar, @TaxYear);

				With W2 as (
					SELECT empl_recs.empl_autoinc_key, SUM(phtr_taxable_amt) as Amount, 'Box1' as ItemType, '' as ExtraInfo FROM empl_recs, pyrl_hist WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND (phtr_taxable_amt <> 0 OR phtr_fica_amt <> 0 OR phtr_medicare_amt <> 0) AND phtr_date >= @FromDate AND phtr_date <= @ToDate  GROUP BY empl_recs.empl_Autoinc_Key
					union all
					SELECT  empl_recs.empl_autoinc_key, SUM(phtr_fica_amt)  as amount, 'Box3' as ItemType, '' as ExtraInfo  FROM empl_recs, pyrl_hist WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND (phtr_taxable_amt <> 0 OR phtr_fica_amt <> 0 OR phtr_medicare_amt <> 0) AND phtr_date >= @FromDate AND phtr_date <= @ToDate  GROUP BY empl_recs.empl_Autoinc_Key
					union all
					SELECT empl_recs.empl_autoinc_key, SUM(phtr_medicare_amt) as amount, 'Box5' as ItemType, '' as ExtraInfo  FROM empl_recs, pyrl_hist WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND (phtr_taxable_amt <> 0 OR phtr_fica_amt <> 0 OR phtr_medicare_amt <> 0) AND phtr_date >= @FromDate AND phtr_date <= @ToDate  GROUP BY empl_recs.empl_Autoinc_Key
					union all
					SELECT  empl_recs.empl_autoinc_key, SUM(phtr_debit_amt) as Amount, 
					case when paye_Genled_Code = 200 then 
						'Box2'
					when PAYE_genled_code = 201 then
						'Box17'
					when PAYE_genled_code = 202 then 
						'Box4'
					when PAYE_genled_code = 203 or PAYE_genled_code = 204 then
						'Box6'
					end as ItemType, '' as ExtraInfo 
					FROM 
						empl_recs, pyrl_hist, pyrl_payees, pyrl_calcs 
					WHERE  
						empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key 
					AND 
						phtr_Ein = @EIN 
					AND 
						pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key 
					AND 
						pyrl_calcs.pycl_autoinc_key = pyrl_payees.pycl_autoinc_key 
					AND 
						pycl_sp_name <> 'g_fnc_FigAdvEicPymt' 
					AND 
						phtr_date >= @FromDate AND phtr_date <= @ToDate 
					AND 
						paye_Genled_Code >= 200 AND paye_Genled_Code <= 204  
					GROUP BY 
						empl_recs.empl_Autoinc_Key, paye_Genled_Code
					union all
					SELECT empl_recs.empl_autoinc_key,  SUM(phtr_debit_amt) + sum(phtr_credit_amt) AS Amount, 'Box10' as ItemType, '' as ExtraInfo  FROM empl_recs, pyrl_hist, pyrl_payees WHERE empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND paye_Dep_Care_YN = -1  GROUP BY empl_recs.empl_Autoinc_Key
					union all
					SELECT empl_recs.empl_autoinc_key,  SUM(phtr_debit_amt + phtr_credit_amt) + isnull((select sum(trhst_tr_amount) from TRTMT_HIST where Empl_autoinc_key =  empl_recs.empl_Autoinc_Key  and TRHST_Payyr = @TaxYear and TRHST_TR_Amount < 0),0) as Amount, 'Box13Retirement' as ItemType, '' as ExtraInfo FROM empl_recs, pyrl_hist, pyrl_payees WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND pyrl_hist.paye_Autoinc_Key IN (SELECT paye_Autoinc_Key FROM pyrl_payees WHERE pycl_autoinc_key IN (SELECT pycl_autoinc_key FROM pyrl_calcs WHERE PYCL_sp_name = 'g_fnc_FigTeacherRtmt' OR PYCL_sp_name = 'g_fnc_FigStateOffset'))  GROUP BY empl_recs.empl_Autoinc_Key
					union all 
					SELECT empl_recs.empl_autoinc_key, SUM(phtr_debit_amt + phtr_credit_amt) as Amount, 'Box12' as ItemType, 'J' as ExtraInfo FROM empl_recs, pyrl_hist, pyrl_payees WHERE  empl_recs.empl_autoinc_key = pyrl_hist.empl_autoinc_key AND phtr_Ein = @EIN AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key AND phtr_date >= @FromDate AND phtr_date <= @ToDate AND TB13_Autoinc_Key = 9  GROUP BY empl_recs.empl_Autoinc_Key
				)

				select
					distinct e.EMPL_autoinc_key,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box1' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box1,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box2' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box2,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box3' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box3,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box4' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box4,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box5' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box5,
					isnull((SELECT sum(AMOUNT) FROM W2 WHERE ItemType = 'Box6' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box6,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box10' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box10,
					isnull((SELECT case when AMOUNT > 0 then 'X' else '' end FROM W2 WHERE ItemType = 'Box13Retirement' and EMPL_autoinc_key = e.EMPL_autoinc_key), '') as Box13Retirement,
					isnull((SELECT case when AMOUNT > 0 then 'X' else '' end FROM W2 WHERE ItemType = 'Box12' and ExtraInfo = 'J' and EMPL_autoinc_key = e.EMPL_autoinc_key), '') as Box13ThirdPartySickPay,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box1' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box16,
					isnull((SELECT AMOUNT FROM W2 WHERE ItemType = 'Box17' and EMPL_autoinc_key = e.EMPL_autoinc_key),0) as Box17,
					format(convert(bigint,SYSI_EIN),'00-0000000') as SYSI_EIN, SYSI_name, case when sysi_stid = 0 then format(convert(bigint,SYSI_EIN),'00-0000000') else format(convert(bigint, sysi_stid),'00-' + replicate('0', len(sysi_stid) - 2)) end as sysi_stid, SYSI_addr1, SYSI_addr2, SYSI_city, STAB_code, SYSI_zip_code + case when SYSI_zip_code_ext != '' then '-' + SYSI_zip_code_ext else '' end as EmployerZip, @TaxYear as TaxYear,format(convert(bigint,empl_SSN),'000-00-0000') as  empl_SSN, empl_lname, empl_fname, empl_mi, empl_addr, empl_addr2, empl_city, empl_state, empl.EMPL_zip_code + case when empl.EMPL_zip_code_ext != '____' and empl.EMPL_zip_code_ext != '0000' and empl.EMPL_zip_code_ext != '' then '-' + empl.EMPL_zip_code_ext else '' end as EmployeeZip
				from 
					w2 e 
				cross join 
					sys_info s
				left outer join 
					Empl_recs empl on empl.EMPL_autoinc_key = e.EMPL_autoinc_key
				where 
					{sFilter}
				group by 
					e.EMPL_autoinc_key, SYSI_EIN, SYSI_name, sysi_stid, SYSI_addr1, SYSI_addr2, SYSI_city, SYSI_zip_code_ext, 
					SYSI_zip_code, STAB_code,  empl_SSN, empl_lname, empl_fname, empl_mi, empl_addr, empl_addr2, empl_city, 
					empl_state, empl.EMPL_zip_code, empl.EMPL_zip_code_ext
				order by 
					empl_lname";
            Console.WriteLine(sSql);
            return DataAccess.GetDataTable(sSql, null, 240);
        }

        /// <summary>
        /// Emails each listed employee a W-2 PDF, sixteen employees per task and eight tasks per
        /// batch. For example, 300 employees make 19 tasks (18 of 16, one of 12), run as batches of
        /// 8, 8 and 3. The return value is the input count; failures inside a task are only logged.
        /// </summary>
        public int EmailEmployeeW2s(List<EmailBusinessDoc> lstBusiness)
        {
            try
            {
                var docs = this.SplitIntoChunks(lstBusiness, 16);

                var fTasks = new List<Action>();

                for (int i = 0; i < docs.Count; i++)
                {
                    // Copying docs[i] into temp gives each closure its own group, as in
                    // EmailCheckStubs.
                    var temp = docs[i];
                    Action act = () => { this.EmailW2sTask(temp); };
                    fTasks.Add(act);
                }

                var chunks = this.SplitIntoChunks(fTasks, 8);

                for (int i = 0; i < chunks.Count; i++)
                {
                    var chunk = chunks[i];

                    var tasks = new List<Task>();
                    foreach (var doIt in chunk)
                    {
                        Task workerTask = Task.Factory.StartNew(doIt);
                        // As in EmailCheckStubs, the event continuation runs only for tasks that
                        // complete, and WaitAll does not wait for it.
                        workerTask.ContinueWith(t => { this.RaiseEmailed(); }, TaskContinuationOptions.PreferFairness | TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled);
                        tasks.Add(workerTask);
                    }

                    Task.WaitAll(tasks.ToArray());
                    foreach (Task task in tasks) task.Dispose();
                }

                return lstBusiness.Count;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Worker for one group of W-2s, with its own UsersBLL and PrintForm. Each employee gets a
        /// one-item table, the standard layout with instructions visible, and a PDF named by year
        /// and employee id. Any per-employee failure is logged and the loop continues.
        /// </summary>
        private void EmailW2sTask(List<EmailBusinessDoc> lstBusiness)
        {
            using (var usersBLL = new UsersBLL(this.Logger, this.DataAccess))
            {
                PrintForm localPrintForm = new PrintForm(this.BusinessLogic);

                foreach (var NextBusiness in lstBusiness)
                {
                    try
                    {
                        // Only year and employee id are copied, which is all BuildW2Table reads.
                        List<EmailBusinessDoc> lstW2 = new List<EmailBusinessDoc>();
                        var doc = new EmailBusinessDoc();
                        doc.FiscalYear = NextBusiness.FiscalYear;
                        doc.EmployeeId = NextBusiness.EmployeeId;
                        lstW2.Add(doc);

                        var dataTable = this.BuildW2Table(lstW2);
                        // The two zeros keep the instruction pages visible and pick the standard
                        // W-2 layout rather than the two-pane envelope one.
                        var eReport = this.RenderEmployeeW2(dataTable, 0, 0, localPrintForm);
                        var employee = usersBLL.FillEmployeeEmail(NextBusiness.EmployeeId);
                        var fileName = this.WritePDFEmployeeW2(eReport, employee, NextBusiness);

                        EmailContent emailContent = new EmailContent();
                        var emailData = new Email(BusinessLogic);

                        emailContent.Attachment = new System.Net.Mail.Attachment(fileName);
                        emailContent.ApprovalType = Email.ApprovalType.DirectEmail;
                        emailContent.DocumentType = Email.DocumentType.Document;
                        emailContent.RecipientAddress = employee.PEML_Email;
                        emailContent.RecipientName = employee.FullName;
                        emailContent.SenderAddress = SmtpFromEmail;
                        emailContent.SenderName = SmtpDisplayName;

                        // The send result is not used; only the check stub path writes a status
                        // after sending.
                        emailData.SendEmployeeW2(emailContent, employee, NextBusiness);

                        emailContent.Attachment.ContentStream.Close();
                    }
                    catch (Exception ex)
                    {
                        this.Logger.Error(ex.Message);
                    }
                }

                localPrintForm.Dispose();
            }
        }

        /// <summary>
        /// Previews W-2s for all listed employees in one report. HideInstructionPages 1 hides the
        /// instructions, and TwoPaneVersion 1 picks the envelope layout; any other value counts as
        /// no.
        /// </summary>
        public void PrintEmployeesW2(List<EmailBusinessDoc> lstBusiness, int HideInstructionPages, int TwoPaneVersion)
        {
            var dataTable = this.BuildW2Table(lstBusiness);
            PrintForm form = new PrintForm(BusinessLogic);
            var report = this.RenderEmployeeW2(dataTable, HideInstructionPages, TwoPaneVersion, form);
            this.PrintReport(report);
        }

        /// <summary>
        /// Binds a W-2 layout on the given form and returns it, or logs and returns null. Detail
        /// subsection 1 is treated as the instructions block. Its visibility is only ever set to
        /// false here, never back to true.
        /// </summary>
        private C1FlexReport RenderEmployeeW2(DataTable table, int HideInstructionPages, int TwoPaneVersion, PrintForm form)
        {
            try
            {
                // Both layouts go through the same code below, so each must have Detail subsection
                // 1 and the Box12Sub and Box14Sub fields.
                var formBeingUsed = TwoPaneVersion == 1 ? form.flxPayrollW2TwoPaneEnvelopeVersion : form.flxPayrollW2;
                
                var report = formBeingUsed;
                var gReportInstructions = report.Sections["Detail"].SubSections[1];
                var sBox12 = (SubreportField)report.Fields["Box12Sub"];
                var sBox14 = (SubreportField)report.Fields["Box14Sub"];
                if (HideInstructionPages == 1) gReportInstructions.Visible = false;
                report.DataSource.Recordset = table;
                // The Box 12 and Box 14 subreports get the prefixed connection string but, unlike
                // in the W-3, no recordset.
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;
                if (report.DataSource != null) { sBox12.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                    sBox14.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
                }
                return report;
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Same export and passwords as WritePDFEmployeeCheck. The file name uses the fiscal year
        /// and employee.Id, so year 2024 and id 815 give 'IRS.W2.2024.815.pdf'. The recipient
        /// address is printed to the console.
        /// </summary>
        private string WritePDFEmployeeW2(C1FlexReport report, EmployeeEmailModel employee, EmailBusinessDoc doc)
        {
            var filename = "";
            var filespec = "";
            try
            {
                var SSN = employee.FirstName.Substring(0, 1).ToUpper() + employee.LastName.Substring(0, 1).ToUpper() + employee.EMPL_ssn.Substring(4, 5);
                var docPW = SSN.ToLower();
                Console.WriteLine(employee.PEML_Email);
                filename = string.Format("IRS.W2.{0}.{1}.pdf", doc.FiscalYear, employee.Id);
                filespec = Path.Combine(modSettings.GetDocsFolder().DocPath, filename);

                var pdfFilter = new PdfFilter();

                pdfFilter.ShowOptions = false;
                pdfFilter.UseCompression = true;
                pdfFilter.PdfSecurityOptions.OwnerPassword = docPW;
                pdfFilter.PdfSecurityOptions.UserPassword = SSN;
                pdfFilter.FileName = filespec;
                report.RenderToFilter(pdfFilter);
            }
            catch (Exception)
            {
                throw;
            }

            return filespec;
        }

        /// <summary>
        /// Returns the employer 1094-C data: one row per pair of sys_info row and aca1095_system
        /// row for the year. TotalForms and ValidForms are inlined as given, and each method flag
        /// becomes 'X' only when its argument is exactly 1. The zip extension is appended unless it
        /// is empty once underscores are removed, so '____' is dropped.
        /// </summary>
        private DataTable Build1094CTable(int TaxYear, int QualifyingOffer, int Percent98Method, int TotalForms, int ValidForms)
        {
            string sSql = $@"declare @Year as integer
					declare @Percent98Method as integer
					declare @QualifyingOfferMethod as integer
					set @Year = {TaxYear}
					set @Percent98Method = {Percent98Method}
					set @QualifyingOfferMethod = {QualifyingOffer};
					--1094C Recordset
					SELECT SYS_INFO.sysi_addr1 AS employer_addr1,
						   sys_info.sysi_addr2 AS employer_addr2,
						   aca1095_system.acas_district AS employer_name,
						   aca1095_system.acas_contact AS employer_contactname,
						   aca1095_system.acas_phone AS employer_contactphone,
						   format(convert(bigint, SYSI_EIN), '00-0000000') AS employer_ein,
						   (sys_info.sysi_addr1 + ' ' + sys_info.sysi_addr2) AS employer_add,
						   sys_info.sysi_city as employer_city,
						   sys_info.stab_code as employer_state,
						   ('USA ' + SYS_INFO.sysi_zip_code + case
																  WHEN replace(isnull(SYS_INFO.SYSI_zip_code_ext, ''), '_', '') = '' THEN
																	  ''
																  ELSE
																	  '-' + SYS_INFO.SYSI_zip_code_ext
																  END
						   ) AS employer_zipcode,
						   {ValidForms} as TotalValid,
						   {TotalForms} as TotalForms,
						   case
							   when @Percent98Method = 1 then
									   'X'
							   else
									   ''
						   end as Percent98Method,
						   case
							   when @QualifyingOfferMethod = 1 then
									   'X'
							   else
									   ''
						   end as QualifyingOfferMethod,
						   @Year as TaxYear
					FROM sys_info,
						 aca1095_system
					WHERE aca1095_system.acas_year = @Year";
            return DataAccess.GetDataTable(sSql, null, 600);
        }

        /// <summary>
        /// Binds the 1094-C layout on a new PrintForm with the table and the prefixed connection
        /// string; logs and returns null on error.
        /// </summary>
        private C1FlexReport RenderEmployee1094(DataTable table)
        {
            try
            {
                var localPrintForm = new PrintForm(this.BusinessLogic);
                var report = localPrintForm.flx1094C;
                report.DataSource.Recordset = table;
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;
                return report;
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Builds, binds and previews the 1094-C. The form counts come from the caller rather than
        /// from a query.
        /// </summary>
        public void PrintEmployer1094(int TaxYear, int QualifyingOffer, int Percent98Method, int TotalForms, int ValidForms)
        {
            var dataTable = this.Build1094CTable(TaxYear, QualifyingOffer, Percent98Method, TotalForms, ValidForms);
            var report = this.RenderEmployee1094(dataTable);
            this.PrintReport(report);
        }

        /// <summary>
        /// Returns one row per listed employee who has an aca1095_employee record for the year with
        /// aca_status 2, joined to EMPL_PRIVATE, sys_info and that year's aca1095_system row. Rows
        /// are ordered by last, first and middle name, and employees without an EMPL_PRIVATE row
        /// are left out. showSSN 1 masks the SSN to 'XXX-XX-' plus its last four characters; any
        /// other value returns it unchanged.
        /// </summary>
        private DataTable Build1095CTable(List<EmailBusinessDoc> lstBusiness, int showSSN)
        {
            var sFilter = "";
            var sEmployeeIds = "";
            var TaxYear = lstBusiness[0].FiscalYear;
            foreach (var emailDoc in lstBusiness)
            {
                sEmployeeIds = sEmployeeIds + Convert.ToString(emailDoc.EmployeeId) + ", ";
            }

            sEmployeeIds = sEmployeeIds.Substring(0, sEmployeeIds.Length - 2);
            sFilter = " And EMPL_RECS.EMPL_autoinc_key IN (" + sEmployeeIds + ")";

            // empl_zcode holds the zip when aca_allsafe is not '-NA-' or ACA_ALLCODE is not 'NA',
            // otherwise '-NA-'. Each monthly column does the reverse, and is also '-NA-' when its
            // own month code is '-NA-'. PlanStartMonth is the first code matching '1A' to '1E',
            // checked in the order ALL, Jan, Feb through Dec; it stays NULL when none match.
            // AgeOnJan1 subtracts the birth year from the tax year and takes one off unless the
            // birthday is January 1. For 2024, someone born 1980-01-01 gets 44 and someone born
            // 1980-03-15 gets 43.
            string sSql =
              $@"declare @CalYear varchar(4)
			declare @MaskSSN int
			set @CalYear = {TaxYear};
			set @MaskSSN = {showSSN};

			SELECT 
				EMPL_RECS.EMPL_lname,
				EMPL_RECS.EMPL_fname,
				EMPL_RECS.EMPL_mi,
				(EMPL_RECS.EMPL_lname + ',    ' + EMPL_RECS.EMPL_fname + ' ' + EMPL_RECS.EMPL_mi) AS empl_name,
				case when @MaskSSN = 1 then 'XXX-XX-' + right(EMPL_RECS.EMPL_SSN,4) else EMPL_RECS.EMPL_SSN end as EMPL_SSN,
				EMPL_RECS.EMPL_addr,
				EMPL_RECS.EMPL_city,
				EMPL_RECS.EMPL_state,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  then EMPL_RECS.EMPL_zip_code else '-NA-' end AS empl_zcode,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or aca_jancode = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeJan,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_FEBCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeFeb,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_MARCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeMar,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_APRCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeApr,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_MAYCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeMay,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_JUNCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeJun,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_JULCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeJul,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_AUGCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeAug,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_SEPCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeSep,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_OCTCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeOct,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or aca_novcode = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeNov,
				case when aca_allsafe <> '-NA-' or ACA_ALLCODE <> 'NA'  or ACA_DECCODE = '-NA-' then '-NA-' else EMPL_RECS.EMPL_zip_code  end AS empl_zcodeDec,
				replace(isnull(EMPL_RECS.EMPL_zip_code_ext, ''), '_', '') as empl_zcdext,
				('USA ' + EMPL_RECS.EMPL_zip_code + Case
					When replace(isnull(EMPL_RECS.EMPL_zip_code_ext, ''), '_', '') = '' Then
						''
					Else
						'-' + EMPL_RECS.EMPL_zip_code_ext
					End
				) As empl_zipcode,
				(
				select case
						WHEN e.ACA_ALLCODE LIKE '1[A-E]' THEN
							'01'
						WHEN e.ACA_JANCODE LIKE '1[A-E]' THEN
							'01'
						WHEN e.ACA_FEBCODE LIKE '1[A-E]' THEN
							'02'
						WHEN e.ACA_MARCODE LIKE '1[A-E]' THEN
							'03'
						WHEN e.ACA_APRCODE LIKE '1[A-E]' THEN
							'04'
						WHEN e.ACA_MAYCODE LIKE '1[A-E]' THEN
							'05'
						WHEN e.ACA_JUNCODE LIKE '1[A-E]' THEN
							'06'
						WHEN e.ACA_JULCODE LIKE '1[A-E]' THEN
							'07'
						WHEN e.ACA_AUGCODE LIKE '1[A-E]' THEN
							'08'
						WHEN e.ACA_SEPCODE LIKE '1[A-E]' THEN
							'09'
						WHEN e.ACA_OCTCODE LIKE '1[A-E]' THEN
							'10'
						WHEN e.ACA_NOVCODE LIKE '1[A-E]' THEN
							'11'
						WHEN e.ACA_DECCODE LIKE '1[A-E]' THEN
							'12'
						END as PlanStartMonth
					from ACA1095_EMPLOYEE e
					where e.ACA_YEAR = ACA1095_EMPLOYEE.ACA_YEAR
					and e.EMPL_AUTOINC_KEY = EMPL_RECS.EMPL_autoinc_key
					) as PlanStartMonth,
					ACA1095_SYSTEM.ACAS_DISTRICT AS employer_name,
					SYS_INFO.SYSI_EIN AS employer_ein,
					(SYS_INFO.SYSI_addr1 + ' ' + SYS_INFO.SYSI_addr2) AS employer_add,
					ACA1095_SYSTEM.ACAS_PHONE AS employer_phonenumber,
					SYS_INFO.SYSI_city as employer_city,
					SYS_INFO.STAB_code as employer_state,
					SYS_INFO.SYSI_zip_code as employer_zcode,
					('USA ' + SYS_INFO.SYSI_zip_code + 
					case
					WHEN replace(isnull(SYS_INFO.SYSI_zip_code_ext, ''), '_', '') = '' THEN
						''
					ELSE
						'-' + SYS_INFO.SYSI_zip_code_ext
					END
					) AS employer_zipcode,
					CASE
						WHEN MONTH( @CalYear + '-01-01') > MONTH(EMPL_PRIVATE.EMPV_birth_date) OR
							 (MONTH( @CalYear + '-01-01') = MONTH(EMPL_PRIVATE.EMPV_birth_date) AND DAY( @CalYear + '-01-01') >= DAY(EMPL_PRIVATE.EMPV_birth_date))
						THEN YEAR( @CalYear + '-01-01') - YEAR(EMPL_PRIVATE.EMPV_birth_date)
						ELSE YEAR( @CalYear + '-01-01') - YEAR(EMPL_PRIVATE.EMPV_birth_date) - 1
					END AS AgeOnJan1,
					@CalYear as CalendarYear,
					aca1095_employee.*
					FROM 
						 EMPL_RECS,
						 SYS_INFO,
						 ACA1095_EMPLOYEE,
						 ACA1095_SYSTEM,
						 EMPL_PRIVATE
					WHERE 	
						  ACA1095_EMPLOYEE.EMPL_autoinc_key = EMPL_RECS.EMPL_autoinc_key
						  And EMPL_PRIVATE.EMPL_autoinc_key = EMPL_RECS.EMPL_autoinc_key
						  And aca_status = 2
						  And ACA_YEAR = @CalYear
						  And ACA1095_SYSTEM.acas_year = @CalYear
						  {sFilter}
					order by empl_recs.empl_lname,
							 empl_recs.empl_fname,
							 empl_recs.empl_mi";
            Console.WriteLine(sSql);
            return DataAccess.GetDataTable(sSql, null, 600);
        }

        /// <summary>
        /// Emails each listed employee a 1095-C, grouped like EmailEmployeeW2s: sixteen per task,
        /// eight tasks per batch. It returns the input count.
        /// </summary>
        public int EmailForm1095s(List<EmailBusinessDoc> lstBusiness)
        {
            try
            {
                var docs = this.SplitIntoChunks(lstBusiness, 16);

                var fTasks = new List<Action>();

                for (int i = 0; i < docs.Count; i++)
                {
                    var temp = docs[i];
                    Action act = () => { this.Email1095sTask(temp); };
                    fTasks.Add(act);
                }

                var chunks = this.SplitIntoChunks(fTasks, 8);

                for (int i = 0; i < chunks.Count; i++)
                {
                    var chunk = chunks[i];

                    var tasks = new List<Task>();
                    foreach (var doIt in chunk)
                    {
                        Task workerTask = Task.Factory.StartNew(doIt);
                        workerTask.ContinueWith(t => { this.RaiseEmailed(); }, TaskContinuationOptions.PreferFairness | TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled);
                        tasks.Add(workerTask);
                    }

                    Task.WaitAll(tasks.ToArray());
                    foreach (Task task in tasks) task.Dispose();
                }

                return lstBusiness.Count;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Worker for one group of 1095-Cs, built like EmailW2sTask. The send result is not
        /// checked, and failures are logged per employee.
        /// </summary>
        private void Email1095sTask(List<EmailBusinessDoc> lstBusiness)
        {
            using (var usersBLL = new UsersBLL(this.Logger, this.DataAccess))
            {
                PrintForm localPrintForm = new PrintForm(this.BusinessLogic);

                foreach (var NextBusiness in lstBusiness)
                {
                    try
                    {
                        List<EmailBusinessDoc> lst1095 = new List<EmailBusinessDoc>();
                        var doc = new EmailBusinessDoc();
                        doc.FiscalYear = NextBusiness.FiscalYear;
                        doc.EmployeeId = NextBusiness.EmployeeId;
                        lst1095.Add(doc);

                        // showSSN 1 masks the SSN on the emailed form.
                        var dataTable = this.Build1095CTable(lst1095, 1);
                        // HideInstructionPages 0 leaves all three instruction subsections visible.
                        var eReport = this.RenderEmployee1095(dataTable, 0, localPrintForm);
                        var employee = usersBLL.FillEmployeeEmail(NextBusiness.EmployeeId);
                        var fileName = this.WritePDFEmployee1095(eReport, employee, NextBusiness);

                        EmailContent emailContent = new EmailContent();
                        var emailData = new Email(BusinessLogic);

                        emailContent.Attachment = new System.Net.Mail.Attachment(fileName);
                        emailContent.ApprovalType = Email.ApprovalType.DirectEmail;
                        emailContent.DocumentType = Email.DocumentType.Document;
                        emailContent.RecipientAddress = employee.PEML_Email;
                        emailContent.RecipientName = employee.FullName;
                        emailContent.SenderAddress = SmtpFromEmail;
                        emailContent.SenderName = SmtpDisplayName;

                        emailData.SendEmployee1095C(emailContent, employee, NextBusiness);

                        emailContent.Attachment.ContentStream.Close();
                    }
                    catch (Exception ex)
                    {
                        this.Logger.Error(ex.Message);
                    }
                }

                localPrintForm.Dispose();
            }
        }

        public void PrintEmployee1095s(List<EmailBusinessDoc> lstBusiness, int hideSSN, int HideInstructionPages)
        {
            var dataTable = this.Build1095CTable(lstBusiness, hideSSN);
            PrintForm form = new PrintForm(BusinessLogic);
            var report = this.RenderEmployee1095(dataTable, HideInstructionPages, form);
            this.PrintReport(report);
        }

        /// <summary>
        /// Binds the 1095-C layout on the given form and hides Detail subsections 1, 2 and 3 only
        /// when HideInstructionPages is 1. It logs and returns null on error.
        /// </summary>
        private C1FlexReport RenderEmployee1095(DataTable table, int HideInstructionPages, PrintForm form)
        {
            try
            {
                var report = form.flx1095C;
                var gReportInstructions = report.Sections["Detail"].SubSections[1];
                var gReportInstructions2 = report.Sections["Detail"].SubSections[2];
                var gReportInstructions3 = report.Sections["Detail"].SubSections[3];
                if (HideInstructionPages == 1) gReportInstructions.Visible = false;
                if (HideInstructionPages == 1) gReportInstructions2.Visible = false;
                if (HideInstructionPages == 1) gReportInstructions3.Visible = false;
                report.DataSource.Recordset = table;
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;
                return report;
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Same export and passwords as the other PDF writers. The name follows
        /// 'IRS.1095C.{year}.{employee id}.pdf', so year 2024 and id 815 give
        /// 'IRS.1095C.2024.815.pdf'.
        /// </summary>
        private string WritePDFEmployee1095(C1FlexReport report, EmployeeEmailModel employee, EmailBusinessDoc doc)
        {
            var filename = "";
            var filespec = "";
            try
            {
                var SSN = employee.FirstName.Substring(0, 1).ToUpper() + employee.LastName.Substring(0, 1).ToUpper() + employee.EMPL_ssn.Substring(4, 5);
                var docPW = SSN.ToLower();
                Console.WriteLine(employee.PEML_Email);
                filename = string.Format("IRS.1095C.{0}.{1}.pdf", doc.FiscalYear, employee.Id);
                filespec = Path.Combine(modSettings.GetDocsFolder().DocPath, filename);

                var pdfFilter = new PdfFilter();

                pdfFilter.ShowOptions = false;
                pdfFilter.UseCompression = true;
                pdfFilter.PdfSecurityOptions.OwnerPassword = docPW;
                pdfFilter.PdfSecurityOptions.UserPassword = SSN;
                pdfFilter.FileName = filespec;
                report.RenderToFilter(pdfFilter);
            }
            catch (Exception)
            {
                throw;
            }

            return filespec;
        }
    }
}
