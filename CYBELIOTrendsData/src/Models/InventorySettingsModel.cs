/*
 * Holds inventory settings: switches stored as integers, GASB and minimum amounts, object settings
 * and a timestamp.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    public class InventorySettingsModel {

        public int ISYS_AUTOINC_KEY { get; set; }
        public int ISYS_ENABLED { get; set; }
        public int ISYS_UPDATE { get; set; }
        public int ISYS_PID_SW { get; set; }
        public int ISYS_REQ_SW { get; set; }
        public decimal ISYS_GASB { get; set; }
        public decimal ISYS_MINIMUM { get; set; }
        public int ISYS_AUTOMATIC_SW { get; set; }
        public int ISYS_MINIMUM_SW { get; set; }
        public int ISYS_ACTIVE_SW { get; set; }//hidden item in UI behind minimim $ checkbox
        public int ISYS_OBJECT_SW { get; set; }
        public int ISYS_OBJECT_1A { get; set; }
        public int ISYS_OBJECT_1B { get; set; }
        public DateTime ISYS_DATETIME { get; set; }

        /// <summary>
        /// Id is read-only, but ISYS_AUTOINC_KEY itself is public and settable.
        /// </summary>
        public int Id { get { return this.ISYS_AUTOINC_KEY; } }

        /// <summary>
        /// Any nonzero ISYS_ENABLED counts as enabled, so 1 and -1 both give true and only 0 gives
        /// false.
        /// </summary>
        public Boolean InventoryEnabled { get { return this.ISYS_ENABLED != 0; } }


    }

}
