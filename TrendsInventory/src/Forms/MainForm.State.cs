/*
 * Keeps the main form's mode values and one static record of the current inventory item's ids,
 * account, number and status. Because InventoryState is static, every MainForm instance reads and
 * writes the same values until Clear resets them. AccountFormat is recomputed from Account on
 * every read rather than stored when Account is set.
 */
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System.Windows.Forms;

namespace TrendsInventory.Forms
{
    public partial class MainForm : Form
    {
        #region Enums and constants

        internal class InventoryColumns
        {
            public int Id { get; set; }

            public string Name { get; set; }
        }

        /// <summary>
        /// Members are numbered from 1, so a default State value of 0 matches no named mode.
        /// </summary>
        public enum State
        {
            Ready = 1,
            Edit = 2,
            Add = 3,
            Copy = 4
        }

        internal static class InventoryState
        {
            private static string _AccountFormat;

            /// <summary>
            /// Sets every public property to 0 or null; the cached _AccountFormat is left alone,
            /// but the next AccountFormat read overwrites it, so no stale text is returned.
            /// </summary>
            public static void Clear()
            {
                Id = 0;
                HDR_INV_autoinc_key = 0;
                Account = null;
                Number = null;
                Status = null;
                AssetId = 0;
                BuildingId = 0;
                EquipmentId = 0;
                FiscalYear = 0;
                OwnershipId = 0;
                PidId = 0;
                RoomId = 0;
                SiteId = 0;
            }

            public static int HDR_INV_autoinc_key { get; set; }

            public static int Id { get; set; }

            public static string Account { get; set; }

            /// <summary>
            /// Returns an empty string for a null or empty Account, and returns Account unchanged
            /// for any length other than 26.
            /// </summary>
            public static string AccountFormat
            {
                get
                {
                    if (string.IsNullOrEmpty(Account))
                    {
                        _AccountFormat = "";

                        return _AccountFormat;
                    }

                    if (Account.Length != 26)
                    {
                        _AccountFormat = Account;
                    }

                    // The nine groups of 1, 2, 3, 4, 3, 3, 4, 3 and 3 characters add up to exactly
                    // 26, so "ABCDEFGHIJKLMNOPQRSTUVWXYZ" becomes
                    // "A-BC-DEF-GHIJ-KLM-NOP-QRST-UVW-XYZ".
                    if (Account.Length == 26)
                    {
                        _AccountFormat = Account.Substring(0, 1) + "-" +
                                         Account.Substring(1, 2) + "-" +
                                         Account.Substring(3, 3) + "-" +
                                         Account.Substring(6, 4) + "-" +
                                         Account.Substring(10, 3) + "-" +
                                         Account.Substring(13, 3) + "-" +
                                         Account.Substring(16, 4) + "-" +
                                         Account.Substring(20, 3) + "-" +
                                         Account.Substring(23, 3);
                    }

                    return _AccountFormat;
                }
            }

            public static int FiscalYear { get; set; }

            public static string Number { get; set; }

            public static string Status { get; set; }

            public static int AssetId { get; set; }

            public static int BuildingId { get; set; }

            public static int EquipmentId { get; set; }

            public static int OwnershipId { get; set; }

            public static int PidId { get; set; }

            public static int RoomId { get; set; }

            public static int SiteId { get; set; }
        }

        #endregion
    }
}
