/*
 * Holds the purchase order currently being worked on as static, form-wide state: header fields, a
 * group of fields for the current detail line, and a Crud value of the nested State enum. Clear
 * resets the header and then calls ClearDetail, while ClearDetail resets only the line fields.
 * Neither method touches Crud, PurchaseType or InvoiceId, so those keep their values across a
 * clear.
 */
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using CYBELIO.Winforms;
using C1.Win.FlexReport;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Serilog;
using CYBELIO.Trends.Winforms;
using static TrendsPurchaseOrdersAP.Forms.MainForm;
using C1.Win.Calendar;
using C1.Win.C1Input;
namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        internal static class DocumentState
        {
            public static void Clear()
            {
                Locked = false;
                Id = 0;
                AttentionTo = null;
                BillingId = 0;
                Comments = null;
                Description = null;
                FiscalYear = 0;
                Fund = null;
                // Issued takes the local time at the moment of clearing, so a cleared document is
                // dated now instead of keeping the date of the one before it.
                Issued = DateTime.Now;
                NonKickBack = 0;
                Number = null;
                OrigUser = null;
                RequestId = 0;
                ShippingId = 0;
                Status = null;
                VendorId = 0;
                VendorAttentionTo = null;
                // The detail reset comes last, so one call empties both the header and the current
                // line.
                ClearDetail();
            }
            /// <summary>
            /// Resets only the current line, leaving the header as it is, so another line can be
            /// entered under the same document.
            /// </summary>
            public static void ClearDetail()
            {
                AccountId = 0;
                DetailId = 0;
                Quantity = 0;
                UnitPrice = 0;
                TotalPrice = 0;
                MonthlyTotal = 0;
                Remarks = null;
            }
            public static bool Locked { set; get; } = false;
            /// <summary>
            /// Crud is a field rather than a property and starts at New; callers must set it
            /// themselves after a clear.
            /// </summary>
            public static State Crud = State.New;
            public static int Id { set; get; } = 0;
            public static string AttentionTo { set; get; } = null;
            public static int BillingId { set; get; } = 0;
            public static string Comments { set; get; } = null;
            public static int FiscalYear { set; get; } = 0;
            public static string Fund { set; get; } = null;
            public static DateTime Issued { set; get; } = DateTime.Now;
            public static string Description { set; get; } = null;
            public static string Number { set; get; } = null;
            public static int NonKickBack { set; get; } = 0;
            public static int PurchaseType { set; get; } = 1;
            public static string OrigUser { set; get; } = null;
            public static int RequestId { set; get; } = 0;
            public static int ShippingId { set; get; } = 0;
            public static string Status { set; get; } = null;
            public static int VendorId { set; get; } = 0;
            public static string VendorAttentionTo { set; get; } = null;
            #region Detail
            public static int AccountId { set; get; } = 0;
            public static int DetailId { set; get; } = 0;
            public static int Quantity { set; get; } = 0;
            public static string Remarks { set; get; } = null;
            public static decimal MonthlyTotal { set; get; } = 0;
            public static decimal TotalPrice { set; get; } = 0;
            public static decimal UnitPrice { set; get; } = 0;
            public static int InvoiceId { set; get; } = 0;
            #endregion
        }
        /// <summary>
        /// The values are explicit and start at 2, so code that stores or compares them as integers
        /// sees stable numbers.
        /// </summary>
        public enum State { Edit = 2, Add = 3, New = 4, Process = 5, MemoryDelete = 6, MemoryEdit = 7, Deleted = 8 };
    }
}
