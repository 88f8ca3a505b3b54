/*
 * One support message: its id, who sent it, when, and the text.
 */
using System;

namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class SupportMessage
    {
        public int MessageID { get; set; }
        public string SentBy { get; set; }
        public DateTime SentAt { get; set; }
        public string Message { get; set; }
    }
}
