/*
 * Holds one module's SMTP settings: host, port, login, auth method, login domain, sender name and
 * address, a message text, a timestamp and a key. VerifyConnection, TLSSSL and LEAVE_SW are int
 * switches rather than bools.
 */
using System;

namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class SmtpModel
    {
        public int SMTP_autoinc_key { get; set; }
        public string SMTP_Module { get; set; }
        public int SMTP_VerifyConnection { get; set; }
        public string SMTP_Host { get; set; }
        public string SMTP_UserName { get; set; }
        public string SMTP_Password { get; set; }
        public string SMTP_FromDisplayName { get; set; }
        public string SMTP_FromEMailName { get; set; }
        public int SMTP_Port { get; set; }
        public string SMTP_AUTHMETHOD { get; set; }
        public int SMTP_TLSSSL { get; set; }
        public string SMTP_LoginDomain { get; set; }
        public string SMTP_MESSAGE { get; set; }
        public int SMTP_LEAVE_SW { get; set; }
        public DateTime SMTP_DATETIME { get; set; }
    }
}
