/*
 * Holds one invoice row tied to a purchase-order key, with fiscal year, fund, account string and
 * vendor names alongside. Id and the vendor name properties are read-only views of private
 * members. AccountFormat builds a dashed account string from ACTR_id_num.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    public class InvoicesModel {
        private int INVC_autoinc_key { get; set; }
        public int APPO_autoinc_key { get; set; }
        public string INVC_number { get; set; }
        public decimal INVC_amount { get; set; }
        public DateTime INVC_due_date { get; set; }
        public decimal INVC_amt_paid { get; set; }
        public DateTime INVC_date_paid { get; set; }
        public DateTime INVC_datetime { get; set; }
        public string INVC_last_user { get; set; }
        public string INVC_status { get; set; }
        public int INVC_acct_key { get; set; }
        public int INVC_chk_num { get; set; }
        public int VEND_id_num { get; set; }
        public int INVC_podt_autoinc_key { get; set; }


        public int Id { get { return this.INVC_autoinc_key; } }
        public int APPO_fisyr { get; set; }
        public string APPO_fund { get; set; }
        public string ACTR_id_num { get; set; }
        /// <summary>
        /// These names have no public setter, so VendorName and VendorRemitName stay null unless
        /// something fills them by reflection.
        /// </summary>
        private string Vend_Name { get; set; }
        private string Vend_Remit_Name { get; set; }

        public string VendorName { get { return this.Vend_Name; } }
        public string VendorRemitName { get { return this.Vend_Remit_Name; } }
        /// <summary>
        /// Uses the same 26-character split as GeneralLedgerModel.AccountFormat, with no length
        /// check. Null throws NullReferenceException, and fewer than 26 characters throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string AccountFormat
        {
            get
            {

                return
                    this.ACTR_id_num.Substring(0, 1)
                    + "-" + this.ACTR_id_num.Substring(1, 2)
                    + "-" + this.ACTR_id_num.Substring(3, 3)
                    + "-" + this.ACTR_id_num.Substring(6, 4)
                    + "-" + this.ACTR_id_num.Substring(10, 3)
                    + "-" + this.ACTR_id_num.Substring(13, 3)
                    + "-" + this.ACTR_id_num.Substring(16, 4)
                    + "-" + this.ACTR_id_num.Substring(20, 3)
                    + "-" + this.ACTR_id_num.Substring(23, 3);



            }
        }
    }
}
