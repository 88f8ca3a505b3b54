/*
 * Holds one year's account totals, opening cash and inventory balances, bank key and next
 * encumbrance, warrant and journal numbers for a system.
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class AcctInfoModel
    {
        public int SYSI_ID_num { get; set; }
        public int ACCT_year { get; set; }
        public string ACID_id_number { get; set; }
        public int BANK_autoinc_key { get; set; }
        /// <summary>
        /// The next-number counters are plain values; nothing in this class advances them.
        /// </summary>
        public int ACCT_next_encnum { get; set; }
        public int ACCT_next_warnum { get; set; }
        public int ACCT_next_jenum { get; set; }
        public decimal ACCT_tot_approp { get; set; }
        public decimal ACCT_tot_encumb { get; set; }
        public decimal ACCT_tot_expend { get; set; }
        public decimal ACCT_tot_estimated { get; set; }
        public decimal ACCT_cash_bbal { get; set; }
        public decimal ACCT_inv_bbal { get; set; }
    }
}
