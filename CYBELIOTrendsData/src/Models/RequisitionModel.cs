using CYBELIO.Trends.Data.BLL;
using System;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a RequisitionModel for the Requisition Object.
    /// </summary>
    public class RequisitionModel
    {
        /// <summary>
        /// The key is private and is exposed only as Id, so mapping by the column name
        /// APRQ_autoinc_key will not reach it through public members.
        /// </summary>
        private int APRQ_autoinc_key { get; set; }

        /// <summary>
        /// System Information Identification Number
        /// </summary>
        public string SYSI_id_num { get; set; }

        /// <summary>
        /// Fiscal Year
        /// </summary>
        public int APRQ_fisyr { get; set; }

        /// <summary>
        /// Fund Number
        /// </summary>
        public string APRQ_fund { get; set; }

        /// <summary>
        /// Requisition Number
        /// </summary>
        public string APRQ_reqnum { get; set; }

        /// <summary>
        /// Status of Requisition
        /// </summary>
        public string APRQ_status { get; set; }

        /// <summary>
        /// Purchase Type
        /// </summary>
        public int POTY_id_num { get; set; }

        /// <summary>
        /// Vendor Identification Number
        /// </summary>
        public int VEND_id_num { get; set; }

        /// <summary>
        /// Shipping Identification Number
        /// </summary>
        public int SHTO_id_num { get; set; }

        /// <summary>
        /// General Description
        /// </summary>
        public string APRQ_gendesc { get; set; }

        /// <summary>
        /// Remarks or Comment
        /// </summary>
        public string APRQ_remarks { get; set; }

        /// <summary>
        /// Attention
        /// </summary>
        public string APRQ_attn { get; set; }

        /// <summary>
        /// Vendor's Attention
        /// </summary>
        public string APRQ_ven_attn { get; set; }

        /// <summary>
        /// Creation Date
        /// </summary>
        public DateTime APRQ_date { get; set; }

        /// <summary>
        /// Creation Date and Time
        /// </summary>
        public DateTime APRQ_datetime { get; set; }

        /// <summary>
        /// Encumbrance Number
        /// </summary>
        public string APRQ_encnum { get; set; }

        /// <summary>
        /// Original User
        /// </summary>
        public int APRQ_orig_user { get; set; }

        /// <summary>
        /// Last USer
        /// </summary>
        public string APRQ_last_user { get; set; }

        /// <summary>
        /// Billing Identification Number
        /// </summary>
        public int BTO_id_num { get; set; }

        /// <summary>
        /// Detail Autoincrement Key
        /// </summary>
        public int RQDT_autoinc_key { get; set; }

        /// <summary>
        /// Detail Sequence
        /// </summary>
        public int RQDT_sequence { get; set; }

        /// <summary>
        /// Detail Status
        /// </summary>
        public string RQDT_status { get; set; }

        /// <summary>
        /// Detail Quantity
        /// </summary>
        public int RQDT_qty { get; set; }

        /// <summary>
        /// Detail Unit Price
        /// </summary>
        public decimal RQDT_unitp { get; set; }

        /// <summary>
        /// Detail TotalPrice
        /// </summary>
        public decimal RQDT_totalp { get; set; }

        /// <summary>
        /// Detail Account Key
        /// </summary>
        public int RQDT_acct_key { get; set; }

        /// <summary>
        /// Detail Description
        /// </summary>
        public string RQDT_descr { get; set; }

        /// <summary>
        /// Detail Expenditure Amount
        /// </summary>
        public decimal RQDT_exp_amount { get; set; }

        /// <summary>
        /// Detail Investment Type
        /// </summary>
        public string RQDT_inv_type { get; set; }

        /// <summary>
        /// Detail Date and Time
        /// </summary>
        public DateTime RQDT_datetime { get; set; }

        /// <summary>
        /// Detail Account Identification Number
        /// </summary>
        public string ACTR_id_num { get; set; }

        /// <summary>
        /// Detail Budget Autoincrement
        /// </summary>
        public int BUDG_autoinc_key { get; set; }

        /// <summary>
        /// Requisition Model Identificaiton Number
        /// </summary>
        public int Id
        {
            get { return APRQ_autoinc_key; }
            set { APRQ_autoinc_key = value; }

        }

        /// <summary>
        /// Account Fromatted with Dashes.
        /// </summary>
        public string  AccountFormat => ACTR_id_num.Substring(0, 1) + "-" + ACTR_id_num.Substring(1, 2) 
                                                                    + "-" + ACTR_id_num.Substring(3, 3) 
                                                                    + "-" + ACTR_id_num.Substring(6, 4) 
                                                                    + "-" + ACTR_id_num.Substring(10, 3) 
                                                                    + "-" + ACTR_id_num.Substring(13, 3) 
                                                                    + "-" + ACTR_id_num.Substring(16, 4)
                                                                    + "-" + ACTR_id_num.Substring(20, 3) 
                                                                    + "-" + ACTR_id_num.Substring(23, 3);
    }
}
