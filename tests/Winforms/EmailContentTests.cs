/*
 * Tests cover Email's static content builders for approval, payroll-test and employee-document
 * mails, and also its instance address check and send path. A helper fills in the shared recipient
 * and sender fields, and each test picks a builder and checks the resulting subject and body.
 * Bodies are split on both line-ending styles, so the checks hold whichever newline the builder
 * writes.
 */
using System.Linq;
using CYBELIO.Winforms.Classes;
using Serilog;
using Xunit;

namespace Tests.Winforms
{
    public class EmailContentTests
    {
        /// <summary>
        /// The recipient and sender are fixed, so the expected strings can quote the names; only
        /// the approval and document types vary.
        /// </summary>
        private static EmailContent Content(Email.ApprovalType approval, Email.DocumentType document) => new EmailContent
        {
            ApprovalType = approval,
            DocumentType = document,
            RecipientAddress = "jane@school.example",
            RecipientName = "Jane Doe",
            SenderName = "John Roe"
        };

        [Theory]
        [InlineData(Email.ApprovalType.ApprovalRequest, Email.DocumentType.Requisition, "Requisition 1042 is waiting for your approval", "John Roe has submitted Requisition 1042 for your approval.")]
        [InlineData(Email.ApprovalType.Approval, Email.DocumentType.Purchase, "Purchase Order 1042 has been approved", "Purchase Order 1042 has been approved by John Roe.")]
        [InlineData(Email.ApprovalType.Rejection, Email.DocumentType.Requisition, "Requisition 1042 has been rejected", "Requisition 1042 has been rejected by John Roe.")]
        public void NotificationSubjectAndBodyFollowTheApprovalType(Email.ApprovalType approval, Email.DocumentType document, string subject, string action)
        {
            var content = Content(approval, document);
            // The arguments are a document number, a description and no detail lines.
            Email.BuildNotificationContent(content, "1042", "Library books", null);

            Assert.Equal(subject, content.Subject);
            var lines = content.BodyMessage.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.None);
            // The greeting is the recipient's name followed by a comma, on the first line.
            Assert.Equal("Jane Doe,", lines[0]);
            Assert.Contains(action, lines);
            Assert.Contains("Description: Library books", lines);
            // The last non-empty line is the sender's name, since the body may end in blank lines.
            Assert.Equal("John Roe", lines.Last(l => l.Length > 0));
        }

        [Fact]
        public void DetailLinesAndAdditionalMessageAreAddedOnlyWhenGiven()
        {
            var content = Content(Email.ApprovalType.Approval, Email.DocumentType.Purchase);
            content.AdditionalMessage = "  Call the office with questions.  ";
            // An empty description drops the Description line, each detail line is indented by two
            // spaces, and the additional message is trimmed and put on its own line.
            Email.BuildNotificationContent(content, "7", "", new[] { "Paper $10.00", "Ink $5.00" });

            Assert.DoesNotContain("Description:", content.BodyMessage);
            Assert.Contains("  Paper $10.00", content.BodyMessage);
            Assert.Contains("  Ink $5.00", content.BodyMessage);
            // The trimmed message is surrounded by Environment.NewLine on both sides.
            Assert.Contains(System.Environment.NewLine + "Call the office with questions." + System.Environment.NewLine, content.BodyMessage);
        }

        [Fact]
        public void PayrollTestAndEmployeeDocumentContent()
        {
            var test = Content(Email.ApprovalType.PayrollNotification, Email.DocumentType.EmailPyrlTest);
            test.SchoolName = "Springfield Schools";
            // The school name is placed into the subject line.
            Email.BuildTestPayrollContent(test);
            Assert.Equal("Springfield Schools payroll email notification test", test.Subject);
            Assert.Contains("does not contain any confidential information", test.BodyMessage);

            var check = Content(Email.ApprovalType.DirectEmail, Email.DocumentType.Document);
            // The document title becomes the subject and fills the sentence about the attachment.
            Email.BuildEmployeeDocumentContent(check, "W-2 for 2025");
            Assert.Equal("W-2 for 2025", check.Subject);
            Assert.Contains("Attached is your W-2 for 2025.", check.BodyMessage);
        }

        /// <summary>
        /// An address needs a dot in its domain and no spaces, and an empty string is invalid; the
        /// result is a string that callers compare with these texts.
        /// </summary>
        [Theory]
        [InlineData("jane.doe@school.example", "Email Valid")]
        [InlineData("jane@school", "Email Invalid")]
        [InlineData("jane doe@school.example", "Email Invalid")]
        [InlineData("", "Email Invalid")]
        public void AddressesAreValidatedAsCallersCompare(string address, string expected)
        {
            Assert.Equal(expected, new Email(new BusinessLogic(new LoggerConfiguration().CreateLogger(), null)).ValidateEmailAddress(address));
        }

        [Fact]
        public void InvalidRecipientIsNotSentAndTheReasonIsKept()
        {
            var email = new Email(new BusinessLogic(new LoggerConfiguration().CreateLogger(), null));
            var content = Content(Email.ApprovalType.PayrollNotification, Email.DocumentType.EmailPyrlTest);
            content.RecipientAddress = "not an address";

            // An invalid address returns false, marks the content as failed and keeps the bad
            // address in ExceptionMessage.
            Assert.False(email.SendTestPayrollNotification(content));
            Assert.False(content.Success);
            Assert.Contains("not an address", email.ExceptionMessage);
        }
    }
}
