/*
 * Holds one general ledger transaction row: type, code, date, warrant, encumbrance and receipt
 * numbers, amount, flags and remarks, plus keys to vendor, account, bank account, PO detail, check
 * and payroll rows. Id exposes GLTR_autoinc_key read-only, and AccountFormat renders ACTR_id_num
 * in dashed form.
 */
namespace CYBELIO.Trends.Data.Models {
    using System;
    
    using CYBELIO.Utils.Encryption;

    public class GeneralLedgerModel {
        public int SYSI_ID_num { get; set; }
        public int GLTR_autoinc_key { get; set; }
        public char GLTR_TYPE { get; set; }
        public int GLTR_code { get; set; }
        /// <summary>
        /// GLTR_date and GLTR_TimeDate are strings, unlike the DateTime GLTR_tchkdate, so they keep
        /// whatever text form the row was filled with.
        /// </summary>
        public string GLTR_date { get; set; }
        public decimal GLTR_warnum { get; set; }
        public decimal GLTR_Encnum { get; set; }
        public decimal GLTR_rcpt_num { get; set; }
        public decimal GLTR_net_amount { get; set; }
        public string GLTR_gen_code { get; set; }
        public int Vend_ID_num { get; set; }
        public int GLTR_posted_sw { get; set; }
        public int GLTR_fedrep_num { get; set; }
        public decimal GLTR_tchknum { get; set; }
        public DateTime GLTR_tchkdate { get; set; }
        public int GLTR_void_YN { get; set; }
        public int GLTR_dirdep_YN { get; set; }
        public string GLTR_descr { get; set; }
        public int GLTR_visible_YN { get; set; }
        public string GLTR_remark1 { get; set; }
        public string GLTR_remark2 { get; set; }
        public string GLTR_TimeDate { get; set; }
        public int GLTR_acct_key { get; set; }
        public int GLTR_fin_period { get; set; }
        public int GLTR_exp_autoinc_key { get; set; }
        public decimal GLTR_fisyr { get; set; }
        public string GLTR_fund { get; set; }
        public string GLTR_Last_User { get; set; }
        public int GLTR_bankacct_autoinc_key { get; set; }
        public int PODT_Autoinc_Key { get; set; }
        public int CKDT_Autoinc_Key { get; set; }
        public int prat_autoinc_key { get; set; }
        public int paye_autoinc_key { get; set; }
        public string ACTR_id_num { get; set; }
        public int Id { get { return this.GLTR_autoinc_key; } }
        /// <summary>
        /// Splits ACTR_id_num into groups of 1,2,3,4,3,3,4,3,3 characters joined by dashes, e.g.
        /// "12345678901234567890123456" becomes "1-23-456-7890-123-456-7890-123-456". Characters
        /// past the 26th are dropped. There is no length check: a shorter string throws
        /// ArgumentOutOfRangeException and null throws NullReferenceException.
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
