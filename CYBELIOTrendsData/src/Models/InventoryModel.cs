/*
 * Holds one inventory detail row keyed by IVDT_AUTOINC_KEY, flattened with a second group of
 * fields under the INV_INFO2_ prefix and the PID text columns. Links to PID, equipment, room,
 * building, site and ownership entries are plain integer keys. DepreciateFlag and AccountFormat
 * derive display values from IVDT_DEP_YRS and ivdt_actr_id_num. Id is a read-write alias for
 * IVDT_AUTOINC_KEY.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;

    public class InventoryModel
    {
        //InventoryInfo2
        public int INV_INFO2_INV_AUTOINC_KEY { get; set; }
        public int INV_INFO2_INV_QTY { get; set; }
        public decimal INV_INFO2_INV_AMOUNT { get; set; }
        public int INV_INFO2_ACTR_autoinc_key { get; set; }
        public string INV_INFO2_ACTR_id_num { get; set; }
        public int INV_INFO2_VEND_id_num { get; set; }
        public int INV_INFO2_CHKS_autoinc_key { get; set; }
        public int INV_INFO2_PODT_autoinc_key { get; set; }
        public int INV_INFO2_INV_USERID { get; set; }
        public DateTime INV_INFO2_INV_DATETIME { get; set; }

        public int IVDT_AUTOINC_KEY { get; set; }
        public string IVDT_INV_NUM { get; set; }
        public int PODT_AUTOINC_KEY { get; set; }
        /// <summary>
        /// These keys carry the same prefixes as the private keys exposed through Id in
        /// InventoryPidModel, InventoryEquipmentModel, InventoryRoomModel, InventoryBuildingModel,
        /// InventorySiteModel and InventoryOwnershipModel.
        /// </summary>
        public int INPD_AUTOINC_KEY { get; set; }
        public int INEQ_AUTOINC_KEY { get; set; }
        public int INRM_AUTOINC_KEY { get; set; }
        public int INBG_AUTOINC_KEY { get; set; }
        public int isit_autoinc_key { get; set; }
        public int IOWN_AUTOINC_KEY { get; set; }
        public int IVDT_ASSET_TYPE { get; set; }
        public int chks_autoinc_key { get; set; }
        public string IVDT_STATUS { get; set; }
        public string IVDT_MFGR { get; set; }
        public string IVDT_MAKE { get; set; }
        public string IVDT_MODEL { get; set; }
        public string IVDT_SERIAL_NUM { get; set; }
        public string IVDT_WAREHOUSE { get; set; }
        public string IVDT_BLDG { get; set; }
        public string IVDT_ROOM { get; set; }
        public string IVDT_DESCR { get; set; }
        /// <summary>
        /// The dates are non-nullable, so a date nothing has set reads as DateTime.MinValue. That
        /// value is the only mark of an empty date.
        /// </summary>
        public DateTime IVDT_RCVD_DATE { get; set; }
        public DateTime IVDT_PURCHASED_DATE { get; set; }
        public DateTime IVDT_DELETED_DATE { get; set; }
        public DateTime IVDT_STATUS_DATE { get; set; }
        public DateTime IVDT_TRANS_DATE { get; set; }
        public DateTime IVDT_DATETIME { get; set; }
        public int IVDT_WARRANTY_DAYS { get; set; }
        public string IVDT_PACKING_NUM { get; set; }
        public int IVDT_PIECES { get; set; }
        public decimal IVDT_UNITP { get; set; }
        /// <summary>
        /// DepreciateFlag is derived from this count.
        /// </summary>
        public int IVDT_DEP_YRS { get; set; }

        public int IVDT_STATE_CODE { get; set; }
        public string IVDT_FIXED_PERPETUAL { get; set; }
        public string IVDT_MAINT_SW { get; set; }
        public DateTime IVDT_MAINT_FROM { get; set; }
        public DateTime IVDT_MAINT_TO { get; set; }
        public int IVDT_MAINT_VEND_ID_NUM { get; set; }
        public string IVDT_MAINT_VENDORNAME { get; set; }
        
        public string IVDT_AUTO_MANUAL_ENTRY { get; set; }
        public string IVDT_SOFTWARE_ENABLED { get; set; }
        public string IVDT_SOFTWARE_KEY { get; set; }
        public string IVDT_SOFTWARE_VER { get; set; }
        public string IVDT_SOFTWARE_SP { get; set; }
        public string IVDT_SOFTWARE_WEBSITE { get; set; }
        public string IVDT_SOFTWARE_UPGRADE { get; set; }
        public string IVDT_SOFTWARE_TRIAL { get; set; }
        public string IVDT_IPADDRESS { get; set; }
        /// <summary>
        /// Reading or writing Id reads or writes IVDT_AUTOINC_KEY itself. There is no separate
        /// backing value.
        /// </summary>
        public int Id { get { return this.IVDT_AUTOINC_KEY; } set { this.IVDT_AUTOINC_KEY = value; } }
        /// <summary>
        /// Positive year counts collapse to 1 and every other value passes through: 5 gives 1, 0
        /// gives 0 and -2 gives -2. The flag is therefore not limited to 0 and 1.
        /// </summary>
        public int DepreciateFlag
        {
            get {
                if (IVDT_DEP_YRS > 0)
                {
                    return 1;
                }
                else 
                { 
                    return IVDT_DEP_YRS;
                }
            }
        }
        /// <summary>
        /// Returns "" unless ivdt_actr_id_num has exactly 26 characters, so it cannot throw.
        /// Otherwise it splits into groups of 1,2,3,4,3,3,4,3,3 joined by dashes, e.g.
        /// "12345678901234567890123456" becomes "1-23-456-7890-123-456-7890-123-456". A 25- or
        /// 27-character value also gives "".
        /// </summary>
        public string AccountFormat
        {
            get
            {
                return string.IsNullOrEmpty(this.ivdt_actr_id_num) || !(this.ivdt_actr_id_num.Length == 26) ? "" :
                       this.ivdt_actr_id_num.Substring(0, 1)
                       + "-" + this.ivdt_actr_id_num.Substring(1, 2)
                       + "-" + this.ivdt_actr_id_num.Substring(3, 3)
                       + "-" + this.ivdt_actr_id_num.Substring(6, 4)
                       + "-" + this.ivdt_actr_id_num.Substring(10, 3)
                       + "-" + this.ivdt_actr_id_num.Substring(13, 3)
                       + "-" + this.ivdt_actr_id_num.Substring(16, 4)
                       + "-" + this.ivdt_actr_id_num.Substring(20, 3)
                       + "-" + this.ivdt_actr_id_num.Substring(23, 3);
            }
        }
        public string ivdt_encnum { get; set; }
        public string ivdt_warnum { get; set; }
        public string ivdt_actr_id_num { get; set; }
        public string ivdt_vendorname { get; set; }
        public string IVDT_COMMENTS { get; set; }

         /// <summary>
         /// These INPD_ text columns repeat the program, code and description fields of
         /// InventoryPidModel next to INPD_AUTOINC_KEY.
         /// </summary>
         public string INPD_CODE { get; set; }
        public string INPD_PID_DESCR { get; set; }
        public string INPD_PROG { get; set; }
        public string INPD_PROG_DESCR { get; set; }
        public string INPD_DESCR { get; set; }
        public int IVDT_USERID { get; set; }

        

    }
}
