using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using MailKit.Security;
using MimeKit;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CYBELIO.Winforms.Classes
{
    /// <summary>
    /// Builds and sends the program's e-mail: approval notifications for requisitions and
    /// purchase orders, payroll test notifications, the payroll documents mailed to employees, and
    /// the notifications sent to CYBELIO staff. Mail goes out through MailKit to the SMTP server
    /// stored in SMTP_SETTINGS (the row marked for connection verification, the last one when
    /// several are). Written from its callers in 006, 013, 014, 019, 022 and 026.
    /// </summary>
    public class Email
    {
        /// <summary>
        /// What the recipient is told about the document.
        /// </summary>
        public enum ApprovalType
        {
            All,
            Approval,
            ApprovalRequest,
            DirectEmail,
            PayrollNotification,
            Rejection
        }

        /// <summary>
        /// Which kind of document the message is about.
        /// </summary>
        public enum DocumentType
        {
            Document,
            EmailPyrlTest,
            Payroll,
            Purchase,
            Requisition
        }

        /// <summary>
        /// Where staff notifications go: the support address the feedback form shows.
        /// </summary>
        public const string StaffAddress = "support@vendor.example";

        private static readonly Regex EmailRegex = new Regex(@"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z0-9-]{1,63})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$");

        public Email(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            ExceptionMessage = "";
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// The reason the last send failed, empty when it did not.
        /// </summary>
        public string ExceptionMessage { get; private set; }

        /// <summary>
        /// "Email Valid" or "Email Invalid"; callers compare against the second.
        /// </summary>
        public string ValidateEmailAddress(string address)
        {
            return !string.IsNullOrWhiteSpace(address) && EmailRegex.IsMatch(address.Trim()) ? "Email Valid" : "Email Invalid";
        }

        #region Content

        /// <summary>
        /// The name a document type is called by in subjects and bodies.
        /// </summary>
        public static string DocumentName(DocumentType documentType)
        {
            switch (documentType)
            {
                case DocumentType.Purchase:
                    return "Purchase Order";
                case DocumentType.Requisition:
                    return "Requisition";
                case DocumentType.Payroll:
                case DocumentType.EmailPyrlTest:
                    return "Payroll";
                default:
                    return "Document";
            }
        }

        /// <summary>
        /// Sets the subject and body of an approval, rejection or approval-request notification.
        /// detailLines are listed under the description when given; the content's
        /// AdditionalMessage closes the body.
        /// </summary>
        public static void BuildNotificationContent(EmailContent content, string documentNumber, string description, IEnumerable<string> detailLines)
        {
            string document = DocumentName(content.DocumentType) + " " + documentNumber;
            string action;
            switch (content.ApprovalType)
            {
                case ApprovalType.ApprovalRequest:
                    content.Subject = $"{document} is waiting for your approval";
                    action = $"{content.SenderName} has submitted {document} for your approval.";
                    break;
                case ApprovalType.Approval:
                    content.Subject = $"{document} has been approved";
                    action = $"{document} has been approved by {content.SenderName}.";
                    break;
                case ApprovalType.Rejection:
                    content.Subject = $"{document} has been rejected";
                    action = $"{document} has been rejected by {content.SenderName}.";
                    break;
                default:
                    content.Subject = document;
                    action = $"{content.SenderName} has sent you {document}.";
                    break;
            }

            var body = new StringBuilder();
            body.AppendLine($"{content.RecipientName},");
            body.AppendLine();
            body.AppendLine(action);
            if (!string.IsNullOrWhiteSpace(description))
            {
                body.AppendLine();
                body.AppendLine($"Description: {description.Trim()}");
            }
            if (detailLines != null)
            {
                foreach (var line in detailLines)
                {
                    body.AppendLine("  " + line);
                }
            }
            AppendClosing(body, content);
            content.BodyMessage = body.ToString();
        }

        /// <summary>
        /// Sets the subject and body of the payroll test notification, which carries no payroll
        /// figures.
        /// </summary>
        public static void BuildTestPayrollContent(EmailContent content)
        {
            content.Subject = $"{content.SchoolName} payroll email notification test";
            var body = new StringBuilder();
            body.AppendLine($"{content.RecipientName},");
            body.AppendLine();
            body.AppendLine($"This is a test message from {content.SchoolName}. Your payroll documents will be sent to this address.");
            body.AppendLine("This email does not contain any confidential information.");
            AppendClosing(body, content);
            content.BodyMessage = body.ToString();
        }

        /// <summary>
        /// Sets the subject and body of a payroll document mailed to an employee, whose PDF is
        /// the content's attachment. documentTitle names it, e.g. "Payroll check 1234 dated 01/15/2026".
        /// </summary>
        public static void BuildEmployeeDocumentContent(EmailContent content, string documentTitle)
        {
            content.Subject = documentTitle;
            var body = new StringBuilder();
            body.AppendLine($"{content.RecipientName},");
            body.AppendLine();
            body.AppendLine($"Attached is your {documentTitle}.");
            AppendClosing(body, content);
            content.BodyMessage = body.ToString();
        }

        private static void AppendClosing(StringBuilder body, EmailContent content)
        {
            if (!string.IsNullOrWhiteSpace(content.AdditionalMessage))
            {
                body.AppendLine();
                body.AppendLine(content.AdditionalMessage.Trim());
            }
            body.AppendLine();
            body.AppendLine(content.SenderName);
        }

        #endregion Content

        #region Sending

        /// <summary>
        /// Notifies the recipient about a requisition or purchase order. id is the key of the
        /// document of the content's DocumentType; with includeDetails its lines are listed.
        /// </summary>
        public bool SendNotification(EmailContent content, int id, bool includeDetails)
        {
            try
            {
                string number = id.ToString();
                string description = "";
                var lines = new List<string>();
                if (content.DocumentType == DocumentType.Purchase)
                {
                    using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                    {
                        foreach (var row in bll.GetPurchaseOrder(id))
                        {
                            number = row.APPO_encnum;
                            description = row.APPO_gendesc;
                            lines.Add($"{row.PODT_descr} {row.PODT_totalp:C}");
                        }
                    }
                }
                else if (content.DocumentType == DocumentType.Requisition)
                {
                    using (var bll = new RequisitionsBLL(Logger, DataAccess))
                    {
                        foreach (var row in bll.GetRequisition(id))
                        {
                            number = row.APRQ_reqnum;
                            description = row.APRQ_gendesc;
                            lines.Add($"{row.RQDT_descr} {row.RQDT_totalp:C}");
                        }
                    }
                }

                BuildNotificationContent(content, number, description, includeDetails ? lines : null);
                return Transmit(content);
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Notification could not be sent: " + ex.Message);
                ExceptionMessage = ex.Message;
                return false;
            }
        }

        public Task<bool> SendNotificationAsync(EmailContent content, int id, bool includeDetails)
        {
            return Task.Run(() => SendNotification(content, id, includeDetails));
        }

        public bool SendTestPayrollNotification(EmailContent content)
        {
            BuildTestPayrollContent(content);
            return Transmit(content);
        }

        public bool SendPayrollCheck(EmailContent content, EmployeeEmailModel employee, EmailBusinessDoc check)
        {
            BuildEmployeeDocumentContent(content, $"Payroll check {check.CheckNumber} dated {check.CheckDate:MM/dd/yyyy}");
            return Transmit(content);
        }

        public bool SendEmployeeW2(EmailContent content, EmployeeEmailModel employee, EmailBusinessDoc document)
        {
            BuildEmployeeDocumentContent(content, $"W-2 for {document.FiscalYear}");
            return Transmit(content);
        }

        public bool SendEmployee1095C(EmailContent content, EmployeeEmailModel employee, EmailBusinessDoc document)
        {
            BuildEmployeeDocumentContent(content, $"Form 1095-C for {document.FiscalYear}");
            return Transmit(content);
        }

        /// <summary>
        /// Sends a message to CYBELIO staff; a failure is only logged.
        /// </summary>
        public static Task SendCYBELIOStaffNotificationAsync(string message, IBusinessLogic businessLogic, string subject = "")
        {
            return Task.Run(() =>
            {
                var email = new Email(businessLogic);
                var content = new EmailContent
                {
                    RecipientAddress = StaffAddress,
                    RecipientName = "CYBELIO Staff",
                    SenderName = Environment.UserName,
                    Subject = string.IsNullOrEmpty(subject) ? "CYBELIO Trends staff notification" : subject,
                    BodyMessage = message
                };
                email.Transmit(content);
            });
        }

        /// <summary>
        /// The SMTP settings row the program sends through: the last row marked for connection
        /// verification, as 014 reads it. Null when there is none.
        /// </summary>
        private SmtpModel GetSmtpSettings()
        {
            SmtpModel settings = null;
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var row in bll.FillSmtp() ?? Enumerable.Empty<SmtpModel>())
                {
                    if (row.SMTP_VerifyConnection == 1)
                    {
                        settings = row;
                    }
                }
            }
            return settings;
        }

        /// <summary>
        /// Sends the content through the SMTP server. Returns false and keeps the reason in
        /// ExceptionMessage on any failure; sets the content's Success.
        /// </summary>
        private bool Transmit(EmailContent content)
        {
            content.Success = false;
            ExceptionMessage = "";
            try
            {
                if (ValidateEmailAddress(content.RecipientAddress) == "Email Invalid")
                {
                    throw new ArgumentException($"Recipient address is not valid: {content.RecipientAddress}");
                }

                var smtp = GetSmtpSettings() ?? throw new InvalidOperationException("No SMTP settings are set up.");

                var message = new MimeMessage();
                string fromAddress = string.IsNullOrWhiteSpace(content.SenderAddress) ? smtp.SMTP_FromEMailName : content.SenderAddress;
                string fromName = string.IsNullOrWhiteSpace(content.SenderName) ? smtp.SMTP_FromDisplayName : content.SenderName;
                message.From.Add(new MailboxAddress(fromName ?? "", fromAddress));
                message.To.Add(new MailboxAddress(content.RecipientName ?? "", content.RecipientAddress));
                message.Subject = content.Subject ?? "";

                var builder = new BodyBuilder { TextBody = content.BodyMessage ?? "" };
                if (content.Attachment != null)
                {
                    builder.Attachments.Add(content.Attachment.Name, content.Attachment.ContentStream);
                }
                message.Body = builder.ToMessageBody();

                using (var client = new MailKit.Net.Smtp.SmtpClient())
                {
                    client.Connect(smtp.SMTP_Host, smtp.SMTP_Port, smtp.SMTP_TLSSSL != 0 ? SecureSocketOptions.Auto : SecureSocketOptions.None);
                    if (!string.IsNullOrEmpty(smtp.SMTP_UserName))
                    {
                        client.Authenticate(smtp.SMTP_UserName, smtp.SMTP_Password);
                    }
                    client.Send(message);
                    client.Disconnect(true);
                }

                content.Success = true;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Email failed to send: " + ex.Message);
                ExceptionMessage = ex.Message;
                return false;
            }
        }

        #endregion Sending
    }
}
