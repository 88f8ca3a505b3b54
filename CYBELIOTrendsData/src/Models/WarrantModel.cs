/*
 * Holds CHKS_ fields together with one set of CKDT_ fields and related vendor, order and invoice
 * keys in a single flat row, plus a Selection flag. Amounts are decimals, while printed, direct
 * deposit, void and archive markers are int switches. Two keys are get-only and nothing here
 * computes or checks any value.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class WarrantModel
    {
        public bool Selection { get; set; }
        /// <summary>
        /// Get-only with no constructor in the class, so it reads 0 unless set through reflection.
        /// </summary>
        public int CHKS_autoinc_key { get; }
        public int SYSI_id_num { get; set; }
        public int CHKS_fisyr { get; set; }
        public string CHKS_fund { get; set; }
        public string CHKS_number { get; set; }
        public string ORIG_code { get; set; }
        public int CHKS_Archived { get; set; }
        public string CHKS_series { get; set; }
        public string CHKS_fund_descr { get; set; }
        public string CHKS_po_num { get; set; }
        public decimal CHKS_amount { get; set; }
        public string CHKS_remarks { get; set; }
        public string CHKS_payee_name { get; set; }
        public string CHKS_addr_line1 { get; set; }
        public string CHKS_addr_line2 { get; set; }
        public string CHKS_addr_line3 { get; set; }
        public int CHKS_printed_SW { get; set; }
        public int CHKS_cur_period { get; set; }
        public int CHKS_dirdep_SW { get; set; }
        public int CHKS_void_SW { get; set; }
        public int CHKS_printed_on_rpt { get; set; }
        public int CHKS_printed_on_void_rpt { get; set; }
        public int CHKS_paye_key { get; set; }
        public int CHKS_Seq_Number { get; set; }
        /// <summary>
        /// Get-only like CHKS_autoinc_key, with the same rule.
        /// </summary>
        public int CKRG_autoinc_key { get; }
        public int CHKS_vend_id_num { get; set; }
        public int BNAC_Autoinc_Key { get; set; }
        public int CHKS_EPay { get; set; }
        public string CHKS_last_user { get; set; }
        public System.DateTime CHKS_date { get; set; }
        public System.DateTime CHKS_datetime { get; set; }
        public int CKDT_autoinc_key { get; set; }
        public int PODT_Autoinc_Key { get; set; }
        public int CKDT_heading_id_num { get; set; }
        /// <summary>
        /// Kept apart from CHKS_amount; nothing here sums or compares them.
        /// </summary>
        public decimal CKDT_amount { get; set; }
        public int CKDT_acct_classification { get; set; }
        public string CKDT_descr { get; set; }
        public string CKDT_encnum { get; set; }
        public int VEND_id_num { get; set; }
        public int CKDT_assoc_chkkey { get; set; }
        public int CKDT_assoc_payekey { get; set; }
        public int INVC_Autoinc_Key { get; set; }
        public string CKDT_temp_comment { get; set; }
    }
}
