/*
 * Holds one requisition document's header and detail values as static state shared by the whole
 * form, with no instance needed. Setting Status also sets the read-only Locked flag. Clear resets
 * the header, then calls ClearDetail, which resets only the line-item values so a new detail can
 * be entered under the same header.
 */
using System;
using System.Windows.Forms;

namespace TrendsRequisitions.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Numbering starts at 1, so Edit through MemoryEdit take 2 through 7, and the default
        /// value 0 matches no member.
        /// </summary>
        public enum State { View = 1, Edit, Add, New, Process, MemoryDelete, MemoryEdit }
        internal static class DocumentState
        {
            private static bool _locked;
            private static string? _status;

            public static void Clear()
            {
                // Status is set further down in this method, so assigning it null runs the
                // setter's default branch and Locked ends up true after Clear.
                _locked = false;
                Id = 0;
                FiscalYear = 0;
                Fund = null;
                LastUser = null;
                Number = null;
                OwnerId = 0;
                VendorId = 0;
                Status = null;

                // Detail values are reset last, and ClearDetail can also be called on its own to
                // reset only the line-item values while keeping the header.
                ClearDetail();
            }

            public static void ClearDetail()
            {
                AccountId = 0;
                DetailId = 0;
                Quantity = 0;
                UnitPrice = 0.00M;
                TotalPrice = 0.00M;
                MonthlyTotal = 0.00M;
                Remarks = null;
            }

            public static Boolean Locked { get { return _locked; } }

            /// <summary>
            /// Neither Clear nor ClearDetail resets Crud, so the mode is kept across a document
            /// reset.
            /// </summary>
            public static State Crud = State.New;
            public static int Id { get; set; } = 0;
            public static int FiscalYear { get; set; } = 0;
            public static string? Fund { get; set; } = null;
            public static string? LastUser { get; set; } = null;
            public static string? Number { get; set; } = null;
            public static int OwnerId { get; set; }
            /// <summary>
            /// Each assignment recomputes the lock: "H" and "O" unlock, while "C", null and any
            /// other value lock.
            /// </summary>
            public static string? Status
            {
                get { return _status; }
                set
                {
                    _status = value;
                    switch (value)
                    {
                        case "C":
                            _locked = true;
                            break;
                        case "H":
                            _locked = false;
                            break;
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

            // Details

            public static int AccountId { get; set; }
            public static int DetailId { get; set; }
            public static int Quantity { get; set; }
            public static string? Remarks { get; set; }
            public static decimal MonthlyTotal { get; set; }
            public static decimal TotalPrice { get; set; }
            public static decimal UnitPrice { get; set; }

        }
    }
}
