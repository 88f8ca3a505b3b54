using System.Net.Mail;

namespace CYBELIO.Winforms.Classes
{
    /// <summary>
    /// Defines a set of properties to be used in composing an email message
    /// </summary>
    public class EmailContent
    {
        public string? AdditionalMessage { get; set; }

        /// <summary>
        /// Determines what kind of Approval this is for the recipient's content
        /// </summary>
        public Email.ApprovalType ApprovalType { get; set; }

        /// <summary>
        /// Attachment associated with the email.
        /// </summary>
        public Attachment? Attachment { get; set; }

        /// <summary>
        /// Content to be placed in the email body.
        /// </summary>
        public string? BodyMessage { get; set; }

        /// <summary>
        /// Determines what type of document is being sent.
        /// </summary>
        public Email.DocumentType DocumentType { get; set; }

        /// <summary>
        /// Recipient email address.
        /// </summary>
        public string RecipientAddress { get; set; } = null!;

        /// <summary>
        /// Recipient name.
        /// </summary>
        public string? RecipientName { get; set; }

        /// <summary>
        /// Sender email address.
        /// </summary>
        public string? SenderAddress { get; set; }

        /// <summary>
        /// Sender name.
        /// </summary>
        public string? SenderName { get; set; }

        /// <summary>
        /// School name.
        /// </summary>
        public string? SchoolName { get; set; }

        /// <summary>
        /// Subject line content.
        /// </summary>
        public string? Subject { get; set; }

        /// <summary>
        /// Success or failure indicator.
        /// </summary>
        public bool Success { get; set; }
    }
}
