/*
 * Hosts a report viewer and adds printing, file export and e-mailing of whatever report is loaded
 * into it. The constructor builds the ribbon. On cloud installs it swaps the built-in print button
 * for one that runs PrintCloud, and it always replaces the built-in export menu with buttons for
 * Excel, CSV, PDF, e-mail and, for one user id, Word. Each button handler reads
 * c1FlexViewer1.DocumentSource, so a report must be loaded before any of them is used. Where a
 * file is written depends on modSettings.IsOnCloud: cloud runs use the temporary docs folder, and
 * local runs use the default docs folder and then open it. E-mailing exports a PDF first and then
 * hands it to the nested Email class, which sends it over SMTP with MailKit.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using C1.Win.C1Document.Export;
using C1.Win.C1FlexGrid;
using C1.Win.FlexReport;
using C1.Win.FlexViewer;
using Microsoft.VisualBasic.ApplicationServices;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using Serilog;
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Trends.Winforms.Forms
{
    public partial class PrintForm: Form
    {
        /// <summary>
        /// These signatures match the public helpers below (updateCursorStatus, updatePaneStatus,
        /// displayMessage, updateDocumentSource), so those helpers can be attached to the events
        /// that follow.
        /// </summary>
        public delegate void CursorStateDelegate( bool isBusy);
        public delegate void StatusPaneTextDelegate( string status);
        public delegate void PrintFormMessageDelegate( string message);
        public delegate void FlexDocumentSourceDelegate( C1.Win.FlexReport.C1FlexReport report);

        /// <summary>
        /// Declared for callers to raise or subscribe to; no code here raises them.
        /// </summary>
        public event CursorStateDelegate UpdateCursor;
        public event StatusPaneTextDelegate UpdateStatusPane;
        public event PrintFormMessageDelegate DisplayMessage;
        public event FlexDocumentSourceDelegate UpdateSource;
        /// <summary>
        /// Used to pre-fill the address box in EmailPDF_Click. The dialog may change it, but the
        /// value typed there is never written back to this property.
        /// </summary>
        public string EmailToName { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because setTheme and all of the ribbon setup use
        /// designer-created components such as c1ThemeController1, c1FlexViewer1 and
        /// imageListCustomPreview.
        /// </summary>
        public PrintForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();
            // Applies the current theme now and again on every later global theme change.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            // Hides the viewer's built-in Pages ribbon group.
            c1FlexViewer1.RibbonGroups.Pages.RibbonGroup.Visible = false;

            // On cloud installs, the built-in Print button is hidden and a replacement that calls
            // PrintCloud is added. The replacement reuses the built-in button's images so it looks
            // the same.
            if(modSettings.IsOnCloud == true)
            {
                var printBtn = c1FlexViewer1.RibbonElements.Print;
                c1FlexViewer1.RibbonElements.Print.Visible = false;

                var cloudPrintBtn = new C1.Win.Ribbon.RibbonButton();
                cloudPrintBtn.LargeImage = printBtn.LargeImage;
                cloudPrintBtn.SmallImage = printBtn.SmallImage;
                cloudPrintBtn.ToolTip = "Print button to print current report";
                cloudPrintBtn.Text = "Print";
                cloudPrintBtn.Click += new EventHandler(CloudPrintBtn_Click);
                // Index 1 puts the cloud print button right after the first existing item in the
                // Tools group.
                c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(1, cloudPrintBtn);

            }
            // The built-in export menu is hidden and replaced by separate buttons, one per format,
            // built below.
            c1FlexViewer1.RibbonElements.Export.Visible = false;
            var excelExportButton = new C1.Win.Ribbon.RibbonButton();
            // The image indexes follow the SetKeyName order in the designer: 0 Excel, 1 Word, 2
            // PDF, 3 Send Email, 4 CSV. Reordering the image list changes these icons.
            excelExportButton.SmallImage = imageListCustomPreview.Images[0];
            excelExportButton.ToolTip = "Export report as different formats";
            excelExportButton.Text = "Excel Export";
            excelExportButton.Click += new EventHandler(ExportExcel_Click);

            var csvExportButton = new C1.Win.Ribbon.RibbonButton();
            csvExportButton.SmallImage = imageListCustomPreview.Images[4];
            csvExportButton.ToolTip = "Export report as different formats";
            csvExportButton.Text = "CSV Export";
            csvExportButton.Click += new EventHandler(ExportCSV_Click);

            var pdfExportButton = new C1.Win.Ribbon.RibbonButton();
            pdfExportButton.SmallImage = imageListCustomPreview.Images[2];
            pdfExportButton.ToolTip = "Export report as different formats";
            pdfExportButton.Text = "PDF Export";
            pdfExportButton.Click += new EventHandler(ExportPDF_Click);

            var ERDExportButton = new C1.Win.Ribbon.RibbonButton();
            ERDExportButton.SmallImage = imageListCustomPreview.Images[3];
            ERDExportButton.ToolTip = "Email report using CYBELIO email service.";
            ERDExportButton.Text = "Email Report";
            ERDExportButton.Click += new EventHandler(EmailPDF_Click);

            if (TrendsGlobals.GlobalVars.UserID == 32)
            {
                var wordExportButton = new C1.Win.Ribbon.RibbonButton();
                wordExportButton.SmallImage = imageListCustomPreview.Images[1];
                wordExportButton.ToolTip = "Export report as different formats";
                wordExportButton.Text = "Word Export";
                wordExportButton.Click += new EventHandler(ExportWord_Click);
                c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, wordExportButton);
            }
            // Every button is inserted at index 2, which pushes the earlier ones to the right. The
            // final order from index 2 is therefore Email, CSV, PDF, Excel, then Word when it was
            // added.
            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, excelExportButton);
            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, pdfExportButton);
            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, csvExportButton);
            c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, ERDExportButton);

        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }

        private Serilog.ILogger Logger { get; }

        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel SystemSettings { get; set; }

        /// <summary>
        /// Application.DoEvents pumps pending messages, so the cursor change shows up even while
        /// the caller keeps the UI thread busy.
        /// </summary>
        public void updateCursorStatus(bool cursorBusy)
        {
            if (cursorBusy)
            {
                Cursor = Cursors.WaitCursor;
            }
            else
            {
                Cursor = Cursors.Default;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Sets the viewer's status-bar text and pumps messages so the new text is painted at once.
        /// </summary>
        public void updatePaneStatus(String statusString)
        {
            c1FlexViewer1.Pane.StatusText = statusString;
            Application.DoEvents();
        }

        /// <summary>
        /// Assigning DocumentSource makes the viewer render the given report. The export, print and
        /// e-mail handlers later read this same property.
        /// </summary>
        public void updateDocumentSource (C1.Win.FlexReport.C1FlexReport rep)
        {
            c1FlexViewer1.DocumentSource = rep;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the message in a modal box.
        /// </summary>
        public void displayMessage(String message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// Prints a page range of the loaded report straight to the default printer, with no print
        /// dialog. The sender is the ribbon button; it is disabled during the print and re-enabled
        /// afterwards.
        /// </summary>
        public void PrintCloud(ref object sender)
        {
            try
            {
                ((C1.Win.Ribbon.RibbonButton)sender).Enabled = false;

                // Shows the wait cursor until the print finishes or fails.
                Cursor.Current = Cursors.WaitCursor;
                // A new PrinterSettings holds the system default printer name. That name is copied
                // onto the viewer's settings so the job goes to the default printer.
                System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                System.Drawing.Printing.PrinterSettings printSettings = c1FlexViewer1.PageSettings.PrinterSettings;
                printSettings.PrinterName = printerSettings.PrinterName;
                printSettings.MinimumPage = c1FlexViewer1.PageSettings.PrinterSettings.MinimumPage;
                printSettings.MaximumPage = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
                printSettings.FromPage = printSettings.MinimumPage;
                printSettings.ToPage = printSettings.MaximumPage;
                printSettings.DefaultPageSettings.Landscape = c1FlexViewer1.PageSettings.Landscape;
                printSettings.Copies = 1;
                // One copy of all pages is requested; the switch below turns this range into page
                // numbers.
                printSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
                // PageIndex is zero-based, so adding 1 gives the one-based current page. It is
                // used only if the range is CurrentPage.
                int pageStart = c1FlexViewer1.PageIndex + 1;
                int pageEnd = pageStart;
                // The settings are run through a short-lived PrintDocument together with the
                // viewer's page settings, then read back for use below.
                using (System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument())
                {
                    pd.PrinterSettings = printSettings;
                    pd.DefaultPageSettings = c1FlexViewer1.PageSettings;
                    printSettings = pd.PrinterSettings;
                }
                // With PrintRange set to AllPages above, the first case applies. For example, if
                // MaximumPage is 12, pages 1 to 12 are printed.
                switch (printSettings.PrintRange)
                {
                    case System.Drawing.Printing.PrintRange.AllPages:
                        pageStart = 1;
                        pageEnd = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
                        break;
                    case System.Drawing.Printing.PrintRange.CurrentPage:
                        // start and end page are already set
                        break;
                    default:
                        pageStart = printSettings.FromPage;
                        pageEnd = printSettings.ToPage;
                        break;
                }

                // The range is clamped to pages 1 through MaximumPage. If MaximumPage is 0,
                // pageStart becomes 1 and pageEnd 0, so the check below returns without printing.
                if (pageStart < 1)
                {
                    pageStart = 1;
                }
                if (pageEnd > c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage)
                {
                    pageEnd = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
                }

                if (pageStart > pageEnd)
                {
                    return;
                }

                // print the specified range
                var opts = new C1.Win.C1Document.C1PrintOptions
                {
                    OutputRange = new C1.Win.C1Document.OutputRange(pageStart, pageEnd),
                    PrintJobName = c1FlexViewer1.PrintJobName,
                    PageScaling = c1FlexViewer1.DocumentSource.DefaultPrintOptions.PageScaling,
                    ImagesScaleFactor = c1FlexViewer1.DocumentSource.DefaultPrintOptions.ImagesScaleFactor,
                    PrinterSettings = printSettings
                };
                C1.Win.C1Document.C1PrintManager printManager;
                // SSRS documents go through the metafile print manager; all other documents use
                // the DirectX one. Both get the same options and source.
                if (c1FlexViewer1.SsrsMode)
                {
                    printManager = new C1.Win.C1Document.C1MetafilePrintManager();
                    printManager.DocumentSource = c1FlexViewer1.DocumentSource;
                    printManager.Options = opts;
                }
                else
                {
                    printManager = new C1.Win.C1Document.C1DXPrintManager();
                    printManager.DocumentSource = c1FlexViewer1.DocumentSource;
                    printManager.Options = opts;
                }
                // A failed Print is only logged; execution then continues so the button and cursor
                // are restored.
                try
                {
                    printManager.Print();
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
                ((C1.Win.Ribbon.RibbonButton)sender).Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch(Exception ex)
            {
                // The sender cast may itself fail here, so it is guarded separately and the cursor
                // reset and logging still run.
                try
                {
                    ((C1.Win.Ribbon.RibbonButton)sender).Enabled = true;
                }
                catch(Exception)
                {

                }
                    Cursor.Current = Cursors.Default;
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies the global theme name to the theme controller. A failure, for example an unknown
        /// theme name, is written to the console and the form keeps its current theme.
        /// </summary>
        void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The button is passed by ref so PrintCloud can disable and re-enable it.
        /// </summary>
        private void CloudPrintBtn_Click(object sender, EventArgs e)
        {
            PrintCloud(ref sender);
        }

        /// <summary>
        /// Asks for Excel options, then writes DocPath + DocumentName + ".xlsx". The path is plain
        /// string concatenation, so DocPath must already end with a path separator.
        /// </summary>
        private void ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // In cloud mode the file goes to the temporary docs folder and no folder is
                // opened. The message says the file reaches the user through the browser.
                if (modSettings.IsOnCloud == true)
                {
                    XlsFilter filter = new XlsFilter();
                    // show options dialog if we can
                    if (filter.ShowOptionsDialog() == true)
                    {
                        // set file name and export
                        filter.FileName = modSettings.GetDocsFolder(modSettings.ExportFileType.Temporary).DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx";
                        c1FlexViewer1.DocumentSource.Export(filter);
                        MessageBox.Show("Your file has been saved to your browser.", "Export Report as Excel");
                    }
                }
                else
                {
                    XlsFilter filter = new XlsFilter();
                    // show options dialog if we can
                    if (filter.ShowOptionsDialog() == true)
                    {
                        // set file name and export
                        filter.FileName = modSettings.GetDocsFolder().DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx";
                        c1FlexViewer1.DocumentSource.Export(filter);
                        MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx, we will now open a folder to the file.", "Export Report as Excel");
                        // Opens the default docs folder in the shell so the user can find the
                        // exported file.
                        System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are logged but the user sees no message, so a failed Excel export looks
                // like nothing happened.
                Console.WriteLine(ex.Message);
                Logger.Here().Error(ex.Message);

            }
        }

        /// <summary>
        /// Works the same way as ExportExcel_Click but uses the CSV filter and the ".csv"
        /// extension. Errors are logged without telling the user.
        /// </summary>
        private void ExportCSV_Click(object sender, EventArgs e)
        {
            try
            {
                if (modSettings.IsOnCloud == true)
                {
                    CsvFilter filter = new CsvFilter();
                    // show options dialog if we can
                    if (filter.ShowOptionsDialog() == true)
                    {
                        // set file name and export
                        filter.FileName = modSettings.GetDocsFolder(modSettings.ExportFileType.Temporary).DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".csv";
                        c1FlexViewer1.DocumentSource.Export(filter);
                        MessageBox.Show("Your file has been saved to your browser.", "Export Report as CSV");
                    }
                }
                else
                {
                    CsvFilter filter = new CsvFilter();
                    // show options dialog if we can
                    if (filter.ShowOptionsDialog() == true)
                    {
                        // set file name and export
                        filter.FileName = modSettings.GetDocsFolder().DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".csv";
                        c1FlexViewer1.DocumentSource.Export(filter);
                        MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".csv, we will now open a folder to the file.", "Export Report as CSV");
                        System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
                    }
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
                Logger.Here().Error(ex.Message);

            }
        }

        /// <summary>
        /// Asks for an address, exports the report as a PDF to the default docs folder without an
        /// options dialog, and mails that file as an attachment. Any failure is logged and also
        /// shown to the user.
        /// </summary>
        private void EmailPDF_Click(object sender, EventArgs e)
        {
            try
            {
                string emailTo = this.EmailToName;
                DialogResult result = CYBELIO.Winforms.CommonFormRoutines.ShowInputDialog(ref emailTo, "Email Report to(email address):", "Send", "Cancel");
                Email email = new Email(BusinessLogic);
                // If the address is empty or invalid, the user is warned only when they did not
                // press Cancel. For example, typing "abc" and pressing Send shows the warning,
                // while pressing Cancel with an empty box returns without a message.
                if (emailTo == "" || email.ValidateAddress(emailTo) == false)
                {
                    if (result != System.Windows.Forms.DialogResult.Cancel)
                    {
                        MessageBox.Show("Please enter a valid email address to send an email to.");
                        return;
                    }
                }
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                // The PDF always goes to the default docs folder, even on cloud installs, and
                // overwrites any file with the same name.
                PdfFilter filter = new PdfFilter();
                filter.ShowOptions = false;
                filter.FileName = modSettings.GetDocsFolder().DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";
                c1FlexViewer1.DocumentSource.Export(filter);

                var emailTitle = "CYBELIO Email Service: Attached " + c1FlexViewer1.DocumentSource.DocumentName;
                var emailContent = "Attached is a copy of the " + c1FlexViewer1.DocumentSource.DocumentName + " report sent by " + TrendsGlobals.GlobalVars.SystemSMTPFrom + ". ";

                EmailContent baseContent = new EmailContent();
                baseContent.Subject = emailTitle;
                baseContent.SenderName = TrendsGlobals.GlobalVars.SystemSMTPFrom;
                baseContent.BodyMessage = emailContent;
                // The Attachment opens a stream on the exported file. Transmit reads that stream
                // directly to build the MIME part.
                Attachment attachment = new Attachment(@filter.FileName);
                baseContent.RecipientAddress = emailTo;
                baseContent.Attachment = attachment;

                string sendResult = email.SendEmail(baseContent);

                // The file stream is closed only after SendEmail returns, because Transmit needs
                // it open while sending.
                attachment.ContentStream.Close();
                // SendEmail returns an empty string on success, so any other text is a validation
                // or send error to show to the user.
                if (sendResult != "")
                {
                    MessageBox.Show(sendResult);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Holds the data for one outgoing message. EmailPDF_Click fills the subject, sender name,
        /// body, recipient address and attachment; Transmit reads the recipient name as well, and
        /// the other members are not read here.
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
        /// Resolves the sender account and credentials, validates the recipient and sends one
        /// message. It reports failure through a returned string and the ExceptionMessage property.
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

            public string ExceptionMessage { get; set; }
            private MailSettings MailServer { get; set; }
            private IBusinessLogic BusinessLogic { get; }
            private IDataAccess DataAccess { get; }
            private Serilog.ILogger Logger { get; }
            /// <summary>
            /// SendEmail fills these values for each call. Transmit uses only the host, sender
            /// address, sender name, login and password; the port and SSL choice are fixed in
            /// Transmit.
            /// </summary>
            private class MailSettings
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
            /// Returns an empty string when Transmit succeeded. A non-empty result means the
            /// recipient failed validation or the send failed.
            /// </summary>
            public string SendEmail(EmailContent email)
            {
                // The recipient is checked again here, so the method is safe to call without
                // EmailPDF_Click's checks.
                if (ValidateAddress(email.RecipientAddress) == false)
                {
                    return string.Format("Email validation message: {0}", email.RecipientAddress);
                }

                // The sender address and SMTP host are fixed; only the display name comes from the
                // message content.
                MailServer.SenderAddress = "Notifications@reportmailer.example";
                MailServer.SenderName = email.SenderName;
                MailServer.SmtpHost = "email-smtp.us-east-2.amazonaws.com";
                // The login and password are those of the AWS row of the mail settings, the row
                // the payroll e-mail module keeps; the last such row wins.
                using (var lookups = new CYBELIO.Trends.Data.BLL.GeneralLookupsBLL(Logger, DataAccess))
                {
                    // If the lookup returns null or has no matching row, the login and password
                    // stay null. The resulting failure in Transmit is caught and returned as the
                    // error message.
                    var smtp = lookups.FillSmtp()?.LastOrDefault(row => row.SMTP_Module == "AWS");
                    MailServer.SenderLogin = smtp?.SMTP_UserName;
                    MailServer.SenderPass = smtp?.SMTP_Password;
                }

                // Transmit records the reason for a failure in ExceptionMessage, which is added to
                // the returned text.
                if (!Transmit(email))
                {
                    return string.Format("Email failed to send: {0}", ExceptionMessage);
                }
                return "";
            }

            public bool ValidateAddress(string address)
            {
                Regex testEmailRegex = new Regex(@"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z0-9-]{1,63})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$");

                if(testEmailRegex.Match(address).Success)
                {
                    return true;
                }
                return false;
            }

            private bool Transmitold(EmailContent content)
            {
                try
                {
                    System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(MailServer.SmtpHost);
                    client.Credentials = new NetworkCredential(MailServer.SenderLogin, MailServer.SenderPass);
                    client.EnableSsl = true;
                    client.Port = 587;

                    MailMessage mail = new MailMessage();
                    mail.From = new MailAddress(MailServer.SenderAddress, MailServer.SenderName);
                    mail.Subject = content.Subject;
                    mail.Body = content.BodyMessage;
                    mail.To.Add(new MailAddress(content.RecipientAddress, content.RecipientName));

                    if (content.Attachment != null)
                    {
                        mail.Attachments.Add(content.Attachment);
                    }

                    client.Send(mail);
                }
                catch (Exception ex)
                {
                    Logger.Here().Error("Email could not be sent: " + ex.Message);
                    ExceptionMessage = ex.Message;

                    return false;
                }

                return true;
            }

            private bool Transmit(EmailContent content)
            {
                try
                {
                    // ServicePointManager settings are static and apply to the whole process, not
                    // only to this message.
                    ServicePointManager.ServerCertificateValidationCallback = ((object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors) =>
                    {
                        return sslPolicyErrors == SslPolicyErrors.None;
                    });
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

                    using (var client = new MailKit.Net.Smtp.SmtpClient())
                    {
                        // Connects to port 465 with SSL from the start of the connection, then
                        // logs in with the credentials that SendEmail looked up.
                        client.Connect(MailServer.SmtpHost, 465, true);
                        client.Authenticate(MailServer.SenderLogin, MailServer.SenderPass);

                        var emailMessage = new MimeMessage();
                        emailMessage.From.Add(new MailboxAddress(MailServer.SenderName, MailServer.SenderAddress));
                        emailMessage.Subject = content.Subject;
                        // The body is plain text. If there is an attachment, this text becomes the
                        // first part of a multipart message.
                        emailMessage.Body = new TextPart(MimeKit.Text.TextFormat.Plain)
                        {
                            Text = content.BodyMessage
                        };
                        emailMessage.To.Add(new MailboxAddress(content.RecipientName, content.RecipientAddress));
                        if (emailMessage.To.Count == 0)
                        {
                            return false;
                        }

                        // The PDF is wrapped as an application/pdf part named after the attachment
                        // and placed after the text part in a multipart/mixed body.
                        if (content.Attachment != null)
                        {
                            var attachment1 = new MimePart("application", "pdf")
                            {
                                Content = new MimeContent(content.Attachment.ContentStream, ContentEncoding.Default),
                                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                                FileName = content.Attachment.Name
                            };
                            emailMessage.Body = new Multipart("mixed")
                            {
                                emailMessage.Body,
                                attachment1
                            };
                        }
                        ServicePointManager.DefaultConnectionLimit = 25;

                        // After sending, the client disconnects cleanly with a QUIT, and the using
                        // block then disposes it.
                        client.Send(emailMessage);
                        client.Disconnect(true);
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    // Each catch logs the message and, in most cases, the inner exception. It then
                    // stores the message in ExceptionMessage and returns false, so no exception
                    // reaches SendEmail.
                    Logger.Here().Error("(Smtp) Email failed to send:: " + ex.Message);
                    Logger.Here().Error(string.Format("(Smtp) Email failed to send:: {0}", ex.InnerException));
                    ExceptionMessage = ex.Message;
                    return false;
                }
                catch (InvalidOperationException ex)
                {
                    Logger.Here().Error("(Smtp) Email failed to send:: " + ex.Message);
                    Logger.Here().Error(string.Format("(Smtp) Email failed to send:: {0}", ex.InnerException));
                    ExceptionMessage = ex.Message;
                    return false;
                }
                catch (ArgumentNullException ex)
                {
                    Logger.Here().Error("(Smtp) Email failed to send:: " + ex.Message);
                    Logger.Here().Error(string.Format("(Smtp) Email failed to send:: {0}", ex.InnerException));
                    ExceptionMessage = ex.Message;
                    return false;
                }
                catch (System.Net.Mail.SmtpFailedRecipientsException ex)
                {
                    Logger.Here().Error("(Smtp) Email failed to send:: " + ex.Message);
                    Logger.Here().Error(string.Format("(Smtp) Email failed to send:: {0}", ex.InnerException));
                    ExceptionMessage = ex.Message;
                    return false;
                }
                catch (System.Net.Mail.SmtpException ex)
                {
                    Logger.Here().Error(string.Format("(Smtp) Email failed to send:: {0}", ex.StatusCode));
                    Logger.Here().Error("(Smtp) Email failed to send:: " + ex.Message);
                    ExceptionMessage = ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    // The general catch covers any other failure, including connect and
                    // authentication errors from MailKit.
                    Logger.Here().Error("(Gen) Email failed to send: " + ex.Message);
                    Logger.Here().Error(string.Format("(Gen) Email failed to send (Inner): {0}", ex.InnerException));
                    ExceptionMessage = ex.Message;
                    return false;
                }

                return true;
            }
        }

        private void c1FlexViewer1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for export options and writes DocPath + DocumentName + ".docx", choosing the folder
        /// by the cloud flag as the other export handlers do.
        /// </summary>
        private void ExportWord_Click(object sender, EventArgs e)
        {
            try
            {
                if (modSettings.IsOnCloud == true)
                {
                    RtfFilter filter = new RtfFilter();
                    // show options dialog if we can
                    if (filter.ShowOptionsDialog() == true)
                    {
                        // set file name and export
                        filter.FileName = modSettings.GetDocsFolder(modSettings.ExportFileType.Temporary).DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".docx";
                        c1FlexViewer1.DocumentSource.Export(filter);
                        MessageBox.Show("Your file has been saved to your browser.", "Export Report as Word");
                    }
                }
                else
                {
                    RtfFilter filter = new RtfFilter();
                    // OpenXml makes the filter write the Office Open XML format, which matches the
                    // .docx extension.
                    filter.OpenXml = true;
                    // show options dialog if we can
                    if (filter.ShowOptionsDialog() == true)
                    {
                        // set file name and export
                        filter.FileName = modSettings.GetDocsFolder().DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".docx";
                        c1FlexViewer1.DocumentSource.Export(filter);
                        MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".docx, we will now open a folder to the file.", "Export Report as Word");
                        System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
                    }
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
                Logger.Here().Error(ex.Message);

            }

        }

        /// <summary>
        /// Writes the report as a PDF. It does not call ShowOptionsDialog first, and the cloud
        /// branch turns off font embedding while the local branch turns on compression.
        /// </summary>
        private void ExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                if (modSettings.IsOnCloud == true)
                {
                    PdfFilter filter = new PdfFilter();
                    filter.ShowOptions = true;
                    filter.EmbedFonts = false;
                    filter.FileName = modSettings.GetDocsFolder(modSettings.ExportFileType.Temporary).DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";
                    c1FlexViewer1.DocumentSource.Export(filter);
                    MessageBox.Show("Your file has been saved to your browser.", "Export Report as PDF");
                }
                else
                {
                    PdfFilter filter = new PdfFilter();
                    filter.ShowOptions = true;
                    filter.UseCompression = true;
                    filter.FileName = modSettings.GetDocsFolder().DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";
                    c1FlexViewer1.DocumentSource.Export(filter);
                    MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".pdf, we will now open a folder to the file.", "Export Report as PDF");
                    System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
                Logger.Here().Error(ex.Message);
                // Unlike the Excel, CSV and Word handlers, a PDF export failure is also shown to
                // the user.
                MessageBox.Show(ex.Message);

            }
        }

    }
}
