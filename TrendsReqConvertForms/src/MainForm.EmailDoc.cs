/*
 * Nested data holder inside the main form that pairs purchase and requisition ids and an approval
 * value with the submitter's email address and name.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Serilog;
using System.Net.Mail;
using System.Windows.Forms;

namespace TrendsReqConvert.Forms
{
    public partial class MainForm : Form
    {
        internal class EmailDoc
        {
            public int      PurchaseId     { get; set; }
            public int      RequisitionId  { get; set; }
            public int      Approved       { get; set; }

            /// <summary>
            /// These auto-properties have no checks, so either string may stay null until it is
            /// set.
            /// </summary>
            public string   SubmitterEmail { get; set; }
            public string   SubmitterName  { get; set; }
        }
    }
}
