using System.Data;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Model for the Payroll Quick Entry Type Object
    /// </summary>
    public class PayrollQuickEntryType
    {
        /// <summary>
        /// Quick Entry Friendly Name (used on Import Excel Sheet)
        /// </summary>
        public string QuickEntryFriendlyName { get; set; }

        /// <summary>
        /// Quick Entry Menu Item Name (rigid naming convention)
        /// </summary>
        public string QuickEntryMenuName { get; set; }

        /// <summary>
        /// Disable the User from Making a Selection
        /// </summary>
        public bool NoSelect { get; set; }

        /// <summary>
        /// Quick Entry Items (for the Combobox)
        /// </summary>
        public DataTable QuickEntryItems { get; set; }

        /// <summary>
        /// Value Can be Negative
        /// </summary>
        public bool NegativeValueAllowed { get; set; }

        /// <summary>
        /// Value Type (drop-down)
        /// </summary>
        public string ValueType { get; set; }

        /// <summary>
        /// Value Type 2 (drop-down)
        /// </summary>
        public string ValueType2 { get; set; }

        /// <summary>
        /// Position Visible for Combobox Value
        /// </summary>
        public bool PositionVisible { get; set; }
    }
}
