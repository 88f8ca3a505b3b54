/*
 * Holds one open requisition's header, its selected detail line and the form's mode in static
 * members, so every FrmEditRequest instance shares the same values. Status drives Locked: each
 * assignment either reopens or locks the document. Clear resets the header and then calls
 * ClearDetail.
 */
namespace TrendsReqConvert.Forms
{
    public partial class FrmEditRequest
    {
        /// <summary>
        /// The open requisition's header and the selected line's values, and the form's state.
        /// A closed or unknown status locks the document; "O" and "H" leave it open.
        /// </summary>
        internal static class DocumentState
        {
            private static bool _locked;
            private static string _status;

            /// <summary>
            /// The form's current mode. As a static field it starts at Ready, the enum's first
            /// member, and neither Clear nor ClearDetail resets it.
            /// </summary>
            public static State Crud;

            public static void Clear()
            {
                _locked = false;
                Id = 0;
                FiscalYear = 0;
                Fund = null;
                Number = null;
                OwnerId = 0;
                // Status is set after _locked, and null falls to the default case, so after Clear
                // the document reads as Locked until a status of "O" or "H" is assigned.
                Status = null;
                VendorId = 0;
                ClearDetail();
            }

            /// <summary>
            /// Resets only the line values, so it can be called on its own to empty the line while
            /// the header stays.
            /// </summary>
            public static void ClearDetail()
            {
                AccountId = 0;
                DetailId = 0;
                Quantity = 0;
                UnitPrice = decimal.Zero;
                TotalPrice = decimal.Zero;
                MonthlyTotal = decimal.Zero;
                Remarks = null;
            }

            public static int FiscalYear { get; set; }
            public static string Fund { get; set; }
            public static int Id { get; set; }

            public static bool Locked
            {
                get { return _locked; }
            }

            public static string Number { get; set; }
            public static int OwnerId { get; set; }

            public static string Status
            {
                get { return _status; }
                set
                {
                    _status = value;
                    // The match is exact and case-sensitive, so "o", "O " or an empty string all
                    // lock the document.
                    switch (value)
                    {
                        case "H":
                        case "O":
                            _locked = false;
                            break;
                        default:
                            _locked = true;
                            break;
                    }
                }
            }

            public static int VendorId { get; set; }
            public static int AccountId { get; set; }
            public static int DetailId { get; set; }
            public static int Quantity { get; set; }
            public static string Remarks { get; set; }
            public static decimal MonthlyTotal { get; set; }
            public static decimal TotalPrice { get; set; }
            public static decimal UnitPrice { get; set; }
        }

        public enum State
        {
            Ready,
            View,
            Edit,
            Add,
            New,
            Process,
            None,
        }

        /// <summary>The detail grid's shown columns, by their place in the bound requisition lines.</summary>
        private enum GenericCols
        {
            Quantity = 21,
            UnitPrice = 22,
            TotalPrice = 23,
            Description = 25,
            Inventory = 27,
        }
    }
}
