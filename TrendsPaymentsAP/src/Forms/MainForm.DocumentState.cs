/*
 * Holds the purchase document the main form is working on as process-wide static state, split into
 * header fields and the currently selected detail line. Every MainForm instance and any code that
 * reaches the nested class reads and writes the same values, so calling Clear or ClearDetail
 * affects them all. Clear resets the header and then calls ClearDetail, so one call empties both
 * parts.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Winforms;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        internal static class DocumentState
        {
            #region Document properties
            public static bool Locked { get; set; }

            public static DateTime Issued { get; set; } = DateTime.MinValue;
            public static string AttentionTo { get; set; } = null;
            public static int BillingId { get; set; } = 0;
            public static string Comments { get; set; } = null;
            /// <summary>
            /// Crud is a public field rather than a property and starts as View; neither clear
            /// method resets it.
            /// </summary>
            public static State Crud = State.View;
            public static int FiscalYear { get; set; } = 0;
            public static string Fund { get; set; } = null;
            public static int Id { get; set; } = 0;
            public static string Description { get; set; } = null;
            public static string Number { get; set; } = null;
            public static int NonKickBack { get; set; } = 0;
            public static int PurchaseType { get; set; } = 0;
            public static int RequestId { get; set; } = 0;
            public static int ShippingId { get; set; } = 0;
            public static string Status { get; set; } = null;
            public static int VendorId { get; set; } = 0;
            public static string VendorAttentionTo { get; set; } = null;
            public static string VendorName { get; set; } = null;
            #endregion
            #region Detail properties
            public static string InventoryId { get; set; } = null;
            public static int AccountId { get; set; } = 0;
            public static int DetailId { get; set; } = 0;
            public static int Quantity { get; set; } = 0;
            public static decimal TotalPrice { get; set; } = 0;
            public static string Remarks { get; set; } = null;
            public static decimal UnitPrice { get; set; } = 0;
            public static int InvoiceId { get; set; } = 0;
            #endregion
            /// <summary>
            /// Resets header values to 0 or null and ends with ClearDetail. Issued, PurchaseType
            /// and Crud are not set here, so they keep their last values across a clear.
            /// </summary>
            public static void Clear()
            {
                Locked = false;
                AttentionTo = null;
                BillingId = 0;
                Comments = null;
                FiscalYear = 0;
                Fund = null;
                Id = 0;
                Description = null;
                Number = null;
                NonKickBack = 0;
                RequestId = 0;
                ShippingId = 0;
                Status = null;
                VendorId = 0;
                VendorAttentionTo = null;
                VendorName = null;
                ClearDetail();
            }
            /// <summary>
            /// Resets only the line-item values and leaves the header as it is. InvoiceId is not
            /// reset here.
            /// </summary>
            public static void ClearDetail()
            {
                AccountId = 0;
                DetailId = 0;
                InventoryId = null;
                Quantity = 0;
                Remarks = null;
                UnitPrice = 0;
                TotalPrice = 0;

            }
        }

        /// <summary>
        /// Each non-zero member is a single bit (1, 2 and 8), so values can be combined and tested
        /// with bitwise operators. None is the value with no bits set.
        /// </summary>
        public enum State : int
        {
            None = 0,
            View = (1 << 0),
            Edit = (1 << 1),
            Deleted = (1 << 3)
        }
        public delegate void DocumentSelectedEventHandler(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e);
    }
}
