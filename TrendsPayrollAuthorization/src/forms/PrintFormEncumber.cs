/*
 * Shows an encumbrance proof-list report in a FlexViewer, swaps the viewer's own print and export
 * ribbon buttons for custom ones, and lets the user pick a PO date before running the payroll
 * encumbrance. The constructor takes the recordset, the close-PO flag and the fiscal year, and
 * derives a July 1 to June 30 window from the year. The viewer's Load handler sets the date picker
 * inside that window and reveals the date panel, which the designer leaves hidden. Clicking the
 * encumber button asks for confirmation, clamps the chosen date to the window, passes everything
 * to PayrollBLL and closes the form whatever the outcome. The nested Email and EmailContent types
 * back the e-mail button, which exports the report as a PDF and sends it as an attachment.
 */
using C1.Win.C1Document.Export;
using C1.Win.FlexReport;
using C1.Win.FlexViewer;
using C1.Win.Ribbon;
using Serilog;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using static CYBELIO.Trends.Data.modSettings;
using static System.DateTime;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class PrintFormEncumber : Form
    {

        /// <summary>
        /// Events typed by the nested delegates further down; their signatures match
        /// updateCursorStatus, updatePaneStatus, updateDocumentSource and displayMessage, so those
        /// public methods can serve as handlers.
        /// </summary>
        public event CursorStateDelegate UpdateCursor;
        public event StatusPaneTextDelegate UpdateStatusPane;
        public event PrintFormEncumberMessageDelegate DisplayMessage;
        public event FlexDocumentSourceDelegate UpdateSource;

        /// <summary>
        /// Starting values only: the constructor overwrites both bounds from the fiscal year before
        /// the Load handler or Encumber reads them.
        /// </summary>
        private DateTime EncumberingFrom = new DateTime(DateTime.Now.Year, 7, 1);
        private DateTime EncumberingTo = new DateTime(DateTime.Now.Year, 6, 30);


        /// <summary>
        /// InitializeComponent has to run first, because setTheme, the ribbon setup and
        /// SetupCustomButtons all use controls the designer creates. The action label is kept so
        /// Encumber can show progress text on it.
        /// </summary>
        public PrintFormEncumber(IBusinessLogic businessLogic, DataTable EncumberRS, bool ClosePOs, int FiscalYear, ref Label actionLabel)

        {
            InitializeComponent();

            // Subscribing re-applies the theme whenever the global theme changes; the direct call
            // applies the current one right away.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();


            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            // Hides the viewer's page-navigation ribbon group for this form.
            c1FlexViewer1.RibbonGroups.Pages.RibbonGroup.Visible = false;
            EncumberRecordset = EncumberRS;
            ClosePurchaseOrders = ClosePOs;
            FY = FiscalYear;
            ActionLabel = actionLabel;
            // For fiscal year N the window runs from July 1 of year N-1 through midnight of June
            // 30 of year N. Both the Load handler and Encumber clamp dates against these bounds.
            EncumberingFrom = new DateTime(FY - 1, 7, 1);
            EncumberingTo = new DateTime(FY, 6, 30);
            SetupCustomButtons();
            // Keeps the preview and its date panel above other windows while the report is open.
            TopMost = true;

        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private DataTable EncumberRecordset { get; }
        private bool ClosePurchaseOrders { get; set; }
        private int FY { get; set; }




        private ILogger Logger { get; }


        /*******************************************************

        Event Declarations

       *******************************************************/

        public void updateCursorStatus(bool cursorBusy)
        {

            // Switches between the wait cursor and the default cursor for the whole form.
            if (cursorBusy)
            {
                Cursor = Cursors.WaitCursor;
            }
            else
            {
                Cursor = Cursors.Default;
            }

            // Pumps pending messages so the new cursor shows even though the caller keeps working
            // on the UI thread.
            Application.DoEvents();

        }
        //*******************************************************

        public void updatePaneStatus(string statusString)
        {

            // Writes the text to the viewer's status pane, then pumps messages so it repaints
            // right away.
            c1FlexViewer1.Pane.StatusText = statusString;
            Application.DoEvents();

        }
        //*******************************************************

        public void updateDocumentSource(C1FlexReport rep)
        {
            // When report scaling is on, every text field gets the global font size, then every
            // field's height is multiplied by new size over old size. The old size kept is that of
            // the last text field processed, so one ratio applies to all fields; for example, a
            // last text field at 10 pt with a scaling size of 12 makes each field 1.2 times as
            // tall.
            float oldfontSize = 0;
            if (GlobalVars.UseFontScalingReports)
            {
                foreach (TextField tf in rep.Fields.OfType<TextField>())
                {
                    // Errors are swallowed per field so one bad field doesn't stop the rest from
                    // being scaled.
                    try
                    {
                        oldfontSize = tf.Font.Size;
                        tf.Font.Size = GlobalVars.FontSizeScalingReports;
                    }
                    catch (Exception ex)
                    {
                        //do nothing
                    }


                }

                foreach (var field in rep.Fields)
                {

                    try
                    {
                        field.Height = field.Height * (GlobalVars.FontSizeScalingReports / oldfontSize);
                    }
                    catch (Exception ex)
                    {

                        //no MessageBox, so that the PDF-process is not aborted,
                        //messed up Reports should be discovered during design phase
                    }

                }
            }
            // Assigning the report as the document source makes the viewer render it.
            c1FlexViewer1.DocumentSource = rep;
            Application.DoEvents();

        }
        //*******************************************************

        public void displayMessage(string message)
        {

            MessageBox.Show(message);

        }

        //*******************************************************

        public void PrintCloud(ref object sender)
        {
            // Prints the viewed document through a C1 print manager. The ribbon button that raised
            // the click is disabled for the duration and re-enabled on every exit path, including
            // cancel and error.
            var dlg = new PrintDialog();
            try
            {
                ((RibbonButton)sender).Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                var settings = new PrinterSettings();
                // Only off the cloud does the user pick a printer; on the cloud a fresh
                // PrinterSettings keeps its default printer name.
                if (!modSettings.IsOnCloud)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        settings.PrinterName = dlg.PrinterSettings.PrinterName;
                    }
                    else
                    {
                        ((RibbonButton)sender).Enabled = true;
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }

                // Copies the chosen printer name, the viewer's full page range, its orientation
                // and a single copy into the viewer's printer settings, with the range set to all
                // pages.
                var ps = c1FlexViewer1.PageSettings.PrinterSettings;
                ps.PrinterName = settings.PrinterName;
                ps.MinimumPage = c1FlexViewer1.PageSettings.PrinterSettings.MinimumPage;
                ps.MaximumPage = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
                ps.FromPage = ps.MinimumPage;
                ps.ToPage = ps.MaximumPage;
                ps.DefaultPageSettings.Landscape = c1FlexViewer1.PageSettings.Landscape;
                ps.Copies = (short)1;
                ps.PrintRange = PrintRange.AllPages;

                // workaround to detect collated check box state.
                var fromPage = c1FlexViewer1.PageIndex + 1;
                // Starts the range at the current page, since PageIndex is zero-based, so that a
                // current-page range prints just that page.
                var toPage = fromPage;
                using (var pd = new PrintDocument())
                {
                    // Round-trips the settings through a PrintDocument together with the viewer's
                    // page settings; the switch below reads the range back from the result.
                    pd.PrinterSettings = ps;
                    pd.DefaultPageSettings = c1FlexViewer1.PageSettings;
                    ps = pd.PrinterSettings;
                }
                // An all-pages range prints from page 1 to the viewer's maximum page, a
                // current-page range keeps the page set above, and any other range uses the From
                // and To pages from the settings.
                switch (ps.PrintRange)
                {
                    case PrintRange.AllPages:
                        fromPage = 1;
                        toPage = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
                        break;
                    case PrintRange.CurrentPage:
                        break;
                    default:
                        fromPage = ps.FromPage;
                        toPage = ps.ToPage;
                        break;
                }
                // Clamps the range to the document. For example, 0 to 50 on a 40-page maximum
                // becomes 1 to 40, and a range that ends up inverted, such as 5 to 3, returns
                // without printing.
                if (fromPage < 1)
                {
                    fromPage = 1;
                }
                if (toPage > c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage)
                {
                    toPage = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
                }
                if (fromPage > toPage)
                {
                    ((RibbonButton)sender).Enabled = true;
                    Cursor.Current = Cursors.Default;
                    return;
                }
                var options = new C1.Win.C1Document.C1PrintOptions
                {
                    OutputRange = new C1.Win.C1Document.OutputRange(fromPage, toPage),
                    PrintJobName = c1FlexViewer1.PrintJobName,
                    PageScaling = c1FlexViewer1.DocumentSource.DefaultPrintOptions.PageScaling,
                    ImagesScaleFactor = c1FlexViewer1.DocumentSource.DefaultPrintOptions.ImagesScaleFactor,
                    PrinterSettings = ps
                };
                // SSRS mode prints through the metafile manager; every other mode uses the DirectX
                // print manager.
                var mgr = c1FlexViewer1.SsrsMode
                    ? (C1.Win.C1Document.C1PrintManager)new C1.Win.C1Document.C1MetafilePrintManager()
                    : new C1.Win.C1Document.C1DXPrintManager();

                mgr.DocumentSource = c1FlexViewer1.DocumentSource;
                mgr.Options = options;
                // A failing Print is logged here, so control still reaches the lines that
                // re-enable the button.
                try
                {
                    mgr.Print();
                }
                catch (Exception e)
                {
                    Logger.Here().Error(e.Message);
                }

                ((RibbonButton)sender).Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                ((RibbonButton)sender).Enabled = true;
                Cursor.Current = Cursors.Default;
                Logger.Here().Error(err.Message);
            }
        }

        //*******************************************************
        //end event declarations
        //*******************************************************

        public delegate void CursorStateDelegate(bool isBusy);

        public delegate void StatusPaneTextDelegate(string status);

        public delegate void FlexDocumentSourceDelegate(C1.Win.FlexReport.C1FlexReport report);

        public delegate void PrintFormEncumberMessageDelegate(string message);

        /// <summary>
        /// Hides the viewer's built-in Print and Export buttons and adds custom ones to the Tools
        /// group. Print goes in at index 1. Each later insert at index 2 pushes earlier ones right,
        /// so the final order after Print is Email, PDF, Excel, then Word if it was added.
        /// </summary>
        private void SetupCustomButtons()
        {
            //store original button's info
            var origPrintBtn = c1FlexViewer1.RibbonElements.Print;
            origPrintBtn.Visible = false;

            //store original button's info
            var origExportBtn = c1FlexViewer1.RibbonElements.Export;
            origExportBtn.Visible = false;



            var btnPrinter = new RibbonButton();

            //Copy the appearance of the current RibbonButton
            btnPrinter.LargeImage = origPrintBtn.LargeImage;
            btnPrinter.SmallImage = origPrintBtn.SmallImage;
            btnPrinter.ToolTip = "Print button to print current report";
            btnPrinter.Text = "Print";
            btnPrinter.Click += CloudPrintBtn_Click;
            //add it to ribbon toolbox
            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(1, btnPrinter);

            var btnCreateExcel = new RibbonButton();
            // Image indices follow the designer's key order: 0 Excel, 1 Word, 2 PDF, 3 Send Email.
            btnCreateExcel.SmallImage = imageListCustomPreview.Images[0];
            btnCreateExcel.ToolTip = "Export report as different formats";
            btnCreateExcel.Text = @"Excel Export";
            btnCreateExcel.Click += ExportExcel_Click;

            var btnEmailReport = new RibbonButton();
            btnEmailReport.SmallImage = imageListCustomPreview.Images[2];
            btnEmailReport.ToolTip = "Export report as different formats";
            btnEmailReport.Text = @"PDF Export";
            btnEmailReport.Click += ExportPDF_Click;

            var btnEmailReport2 = new RibbonButton();
            btnEmailReport2.SmallImage = imageListCustomPreview.Images[3];
            btnEmailReport2.ToolTip = "Email report using CYBELIO email service.";
            btnEmailReport2.Text = @"Email Report";
            btnEmailReport2.Click += EmailPDF_Click;

            // The Word export button is added only when the global user id equals this value.
            if (GlobalVars.UserID == 32)
            {
                var btnCreateWord = new RibbonButton();
                btnCreateWord.SmallImage = imageListCustomPreview.Images[1];
                btnCreateWord.ToolTip = "Export report as different formats";
                btnCreateWord.Text = @"Word Export";
                btnCreateWord.Click += ExportWord_Click;
                //add it to ribbon toolbox
                c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, btnCreateWord);
            }

            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, btnCreateExcel);
            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, btnEmailReport);
            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, btnEmailReport2);
            c1FlexViewer1.RibbonGroups.View.RibbonGroup.Visible = false;
        }

        /// <summary>
        /// Answering No closes the form without encumbering. Otherwise the form is hidden while the
        /// work runs, and the finally block re-enables the button, restores the cursor and closes
        /// the form whether or not the work succeeded.
        /// </summary>
        private void Encumber()
        {
            if (MessageBox.Show("Would you like to encumber selected employees now?", "Encumber Employees",
                    MessageBoxButtons.YesNo) == DialogResult.No)
            {
                Close();
                return;
            }

            Hide();
            try
            {
                btnEncumber.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // Reads the picked date by converting the control's value to a string and parsing
                // it back.
                var blanketDated = DateTime.Parse(dpBlanket.Value.ToString());
                // Pulls an out-of-window date to the nearer bound. For fiscal year N, a date in
                // August of N becomes midnight on June 30 of N; a date before July 1 of N-1
                // becomes July 1 of N-1.
                if (!(blanketDated >= EncumberingFrom && blanketDated <= EncumberingTo))
                {
                    if (blanketDated < EncumberingFrom)
                    {
                        blanketDated = EncumberingFrom;
                    }
                    else if (blanketDated > EncumberingTo)
                    {
                        blanketDated = EncumberingTo;
                    }
                }

                // Updates the action label first, so the text is in place before the long-running
                // encumbrance call.
                AppendLabel(ActionLabel, "Encumbering");
                // The using block disposes the PayrollBLL even if EncumberPayroll throws.
                using (PayrollBLL pdbll = new PayrollBLL(Logger, DataAccess))
                {
                    pdbll.EncumberPayroll(EncumberRecordset, blanketDated, ClosePurchaseOrders);
                }

            }
            catch (Exception err)
            {
                // Errors are logged, then shown to the user in two message boxes.
                Cursor.Current = Cursors.Default;
                Logger.Here().Error(err.Message);
                MessageBox.Show(
                    "An issue occurred encumbering selected employee(s), changes have been rolled back. Error Message: " +
                    err.Message);
                MessageBox.Show(err.Message);
            }
            finally
            {
                btnEncumber.Enabled = true;
                Cursor.Current = Cursors.Default;
                Close();
            }
        }


        private delegate void AppendLabelDelegate(Label LB, string txt);

        /// <summary>
        /// Replaces the label's text. When called off the label's UI thread, it re-invokes itself
        /// through Invoke on that thread, and the call waits until the text is set.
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
            // Runs on both paths so the label repaints before a long synchronous task starts.
            Application.DoEvents();
        }

        private void setTheme()
        {
            try
            {
                // A theme name the controller rejects is only written to the console, and the form
                // keeps its current theme.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }
        private void btnEncumber_Click(object sender, EventArgs e)
        {
            Encumber();
        }
        private void CloudPrintBtn_Click(object sender, EventArgs e)
        {
            // Passes the clicked ribbon button through so PrintCloud can disable and re-enable it.
            PrintCloud(ref sender);

        }

        /// <summary>
        /// Exports the report to .xlsx after the user confirms the options dialog; cancelling
        /// exports nothing. The file name is the docs-folder path directly followed by the document
        /// name, so that path has to end with a separator.
        /// </summary>
        private void ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (modSettings.IsOnCloud)
                {
                    var export = new XlsFilter();
                    if (export.ShowOptionsDialog())
                    {
                        // On the cloud the file goes to the cloud docs folder and no folder is
                        // opened.
                        export.FileName = modSettings.GetDocsFolder(ExportFileType.Cloud, ValidationOptions.Create)
                                .DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx";
                        c1FlexViewer1.DocumentSource.Export(export);
                        MessageBox.Show("Your file has been saved to your browser.", "Export Report as Excel");
                    }
                }
                else
                {
                    var export = new XlsFilter();
                    if (export.ShowOptionsDialog())
                    {
                        export.FileName = modSettings.GetDocsFolder(ExportFileType.Excel, ValidationOptions.Create)
                                .DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx";
                        c1FlexViewer1.DocumentSource.Export(export);
                        MessageBox.Show(
                            "Your file has been saved to your default trends save path with the name: " +
                            c1FlexViewer1.DocumentSource.DocumentName +
                            ".xlsx, we will now open a folder to the file.", "Export Report as Excel");
                        // Locally, the save folder is opened in the shell after the export.
                        System.Diagnostics.Process.Start(modSettings.GetDocsFolder(ExportFileType.Excel,
                            ValidationOptions.Create).DocPath);
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                Logger.Here().Error(err.Message);
            }
        }

        /// <summary>
        /// Sends one message over SMTP. Each instance starts with an empty ExceptionMessage and
        /// fresh mail settings, which SendEmail fills before calling Transmit.
        /// </summary>
        private class Email
        {


            public Email(IBusinessLogic businessLogic)


            {
                BusinessLogic = businessLogic;
                Logger = businessLogic.Logger;
                DataAccess = businessLogic.DataAccess;
                ExceptionMessage = "";
                MailServer = new MailSettings();
            }

            private IBusinessLogic BusinessLogic { get; }
            private IDataAccess DataAccess { get; }

            private ILogger Logger { get; }
            public string ExceptionMessage { get; set; }

            private MailSettings MailServer { get; set; }


            public string SendEmail(EmailContent email)
            {
                // An address that fails validation returns a message and sends nothing. Otherwise
                // the result is an empty string on success, or a failure message when transmit
                // fails, with the reason also left in ExceptionMessage.
                if (!ValidateAddress(email.RecipientAddress))
                    return $"Email validation message: {email.RecipientAddress}";
                MailServer.SenderAddress = "Notifications@reports.example";
                MailServer.SenderName = email.SenderName;
                MailServer.SmtpHost = "email-smtp.us-east-2.amazonaws.com";
                // The login and password are those of the AWS row of the mail settings, the row
                // the payroll e-mail module keeps; the last such row wins.
                using (var lookups = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    var smtp = lookups.FillSmtp()?.LastOrDefault(row => row.SMTP_Module == "AWS");
                    MailServer.SenderLogin = smtp?.SMTP_UserName;
                    MailServer.SenderPass = smtp?.SMTP_Password;
                }
                if (!Transmit(email))
                    return $"Email could not be sent: {ExceptionMessage}";
                return "";
            }
            /// <summary>
            /// Builds a new pattern on each call. The local part is one or more dot-separated runs
            /// of word characters and the listed symbols, so an empty run, such as two dots in a
            /// row, fails. After the at sign, either the domain has at least one dotted label
            /// before a final label of 1 to 63 letters, digits or hyphens, or it is four
            /// dot-separated groups of 1 to 3 digits. A host with no dot fails.
            /// </summary>
            public bool ValidateAddress(string address)
            {
                var validator = new Regex(
                    @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z0-9\-]{1,63})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$");
                return validator.Match(address).Success;
            }

            /// <summary>
            /// Holds the sender and server values that SendEmail sets and Transmit reads.
            /// </summary>
            class MailSettings
            {
                public int AuthMethod { get; set; }

                public string SenderAddress { get; set; }

                public string SenderName { get; set; }

                public string SenderLogin { get; set; }

                public int SenderPort { get; set; }

                public string SenderPass { get; set; }

                public string SmtpHost { get; set; }

                public bool SSLMethod { get; set; }

                public string SystemMessage { get; set; }
            }

            /// <summary>
            /// Connects to the stored host with the stored login on port 587 with SSL enabled. The
            /// message goes from the stored sender to a single recipient, with the attachment added
            /// only when one is set. Any exception is logged, its message is kept in
            /// ExceptionMessage and false is returned, so SendEmail can report it.
            /// </summary>
            private bool Transmit(EmailContent content)

            {
                try
                {
                    SmtpClient smtpClient = new SmtpClient(MailServer.SmtpHost);
                    smtpClient.Credentials = new System.Net.NetworkCredential(MailServer.SenderLogin, MailServer.SenderPass);
                    smtpClient.EnableSsl = true;
                    smtpClient.Port = 587;
                    MailMessage message = new MailMessage
                    {
                        From = new MailAddress(MailServer.SenderAddress, MailServer.SenderName),
                        Subject = content.Subject,
                        Body = content.BodyMessage

                    };
                    message.To.Add(new MailAddress(content.RecipientAddress, content.RecipientName));
                    if (content.Attachment != null)
                    {
                        message.Attachments.Add(content.Attachment);
                    }
                    smtpClient.Send(message);
                }
                catch (Exception ex)
                {
                    Logger.Here().Error("Email could not be sent: " + ex.Message);
                    ExceptionMessage = ex.Message;
                    return false;
                }
                return true;
            }

        }


        /// <summary>
        /// Message data passed to Email.SendEmail, which reads the subject, body, recipient address
        /// and name, sender name and attachment.
        /// </summary>
        public class EmailContent
        {
            public Attachment Attachment { get; set; }
            public string BodyMessage { get; set; }
            public string RecipientAddress { get; set; }
            public string RecipientName { get; set; }
            public string SenderAddress { get; set; }
            public string SenderName { get; set; }
            public string Subject { get; set; }
            public bool Success { get; set; }
        }

        /// <summary>
        /// Asks for a recipient and rejects an empty or invalid address before anything is
        /// exported. It then exports the report to PDF in the e-mail docs folder without an options
        /// dialog, attaches that file and sends it.
        /// </summary>
        private void EmailPDF_Click(object sender, EventArgs e)
        {

            try
            {
                var strInput = "";
                CommonFormRoutines.ShowInputDialog(ref strInput, "Email Report to(email address):");

                var email = new Email(BusinessLogic);
                if (strInput == "" || !email.ValidateAddress(strInput))
                {
                    MessageBox.Show("Please enter a valid email address to send an email to.");
                    return;
                }

                var export1 = new PdfFilter();

                export1.ShowOptions = false;
                export1.FileName = modSettings.GetDocsFolder(ExportFileType.Email, ValidationOptions.Create)
                        .DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";
                c1FlexViewer1.DocumentSource.Export(export1);



                var emailContent = new EmailContent();
                emailContent.Subject = "CYBELIO Email Service: Attached " + c1FlexViewer1.DocumentSource.DocumentName;
                emailContent.SenderName = GlobalVars.SystemSMTPFrom;
                // The sender display name and the body both use the system SMTP "from" value.
                emailContent.BodyMessage = "Attached is a copy of the " + c1FlexViewer1.DocumentSource.DocumentName + " report sent by " + GlobalVars.SystemSMTPFrom + ". ";

                var emailSender = new Email(BusinessLogic);

                emailContent.RecipientAddress = strInput;
                var Attach = new Attachment(export1.FileName);
                emailContent.Attachment = Attach;
                var sendResult = emailSender.SendEmail(emailContent);
                // Closes the attachment's stream after sending so the exported PDF isn't left
                // open. A non-empty result is the failure text from SendEmail and is shown as is.
                Attach.ContentStream.Close();
                if (sendResult != "")
                {
                    MessageBox.Show(sendResult);
                }


            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                Logger.Here().Error(err.Message);
                MessageBox.Show(err.Message);
            }


        }

        /// <summary>
        /// Exports straight to PDF with no options dialog. Off the cloud, it uses the same
        /// docs-folder type as the Excel export and then opens that folder.
        /// </summary>
        private void ExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                if (modSettings.IsOnCloud)
                {
                    var export = new PdfFilter();
                    export.ShowOptions = false;

                    export.FileName = modSettings.GetDocsFolder(ExportFileType.Cloud, ValidationOptions.Create)
                            .DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";
                    c1FlexViewer1.DocumentSource.Export(export);
                    MessageBox.Show("Your file has been saved to your browser.", "Export Report as PDF");
                }
                else
                {
                    var export = new PdfFilter();
                    export.ShowOptions = false;

                    export.FileName = modSettings.GetDocsFolder(ExportFileType.Excel, ValidationOptions.Create)
                            .DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";
                    c1FlexViewer1.DocumentSource.Export(export);
                    MessageBox.Show(
                        "Your file has been saved to your default trends save path with the name: " +
                        c1FlexViewer1.DocumentSource.DocumentName + ".pdf, we will now open a folder to the file.",
                        "Export Report as PDF");
                    System.Diagnostics.Process.Start(modSettings.GetDocsFolder(ExportFileType.Excel,
                        ValidationOptions.Create).DocPath);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                Logger.Here().Error(err.Message);
            }
        }

        /// <summary>
        /// Writes the report through the RTF filter under a .docx name after the options dialog is
        /// confirmed.
        /// </summary>
        private void ExportWord_Click(object sender, EventArgs e)
        {
            try
            {
                if (modSettings.IsOnCloud)
                {
                    var export = new RtfFilter();
                    if (export.ShowOptionsDialog())
                    {
                        export.FileName = modSettings.GetDocsFolder(ExportFileType.Cloud, ValidationOptions.Create)
                                .DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".docx";
                        c1FlexViewer1.DocumentSource.Export(export);
                        MessageBox.Show("Your file has been saved to your browser.", "Export Report as Word");
                    }
                }
                else
                {
                    var export = new RtfFilter();
                    // On the local branch OpenXml is set before the dialog, so the filter writes
                    // Open XML to match the .docx file name.
                    export.OpenXml = true;
                    if (export.ShowOptionsDialog())
                    {
                        export.FileName = modSettings.GetDocsFolder(ExportFileType.Excel, ValidationOptions.Create)
                                .DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".docx";
                        c1FlexViewer1.DocumentSource.Export(export);
                        MessageBox.Show(
                            "Your file has been saved to your default trends save path with the name: " +
                            c1FlexViewer1.DocumentSource.DocumentName +
                            ".docx, we will now open a folder to the file.", "Export Report as Word");
                        System.Diagnostics.Process.Start(modSettings.GetDocsFolder(ExportFileType.Excel,
                            ValidationOptions.Create).DocPath);
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                Logger.Here().Error(err.Message);
            }
        }

        /// <summary>
        /// Sets the picker to today when today falls inside the fiscal window, otherwise to the
        /// nearer bound. For fiscal year N, a day in September of N sets June 30 of N. Only then is
        /// the date panel shown, so the PO date and the encumber button appear once the viewer has
        /// loaded.
        /// </summary>
        private void c1FlexViewer1_Load(object sender, EventArgs e)
        {
            //Set default PO date.
            if (DateTime.Now >= EncumberingFrom && DateTime.Now <= EncumberingTo) dpBlanket.Value = DateTime.Now;
            else if (DateTime.Now < EncumberingFrom) dpBlanket.Value = EncumberingFrom;
            else if (DateTime.Now > EncumberingTo) dpBlanket.Value = EncumberingTo;
            pnlPODate.Visible = true;

        }
    }
}
