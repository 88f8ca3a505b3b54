/*
 * Holds one row of AP settings: a system id as text, int switches for headers, zeros,
 * descriptions, restrictions and payment options, and the current period.
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class APInfoModel
    {
        public string SYSI_ID_num { get; set; }
        public int APIN_header_YN { get; set; }
        public int APIN_zeros_YN { get; set; }
        public int APIN_descr_YN { get; set; }
        public int APIN_cur_period { get; set; }
        public int APIN_invoices_YN { get; set; }
        public decimal APIN_sig_treasury { get; set; }
        public int apin_req_restrict_fisyr { get; set; }
        public int apin_po_restrict_fisyr { get; set; }
        public int apin_1099_method { get; set; }
        public int apin_ArvestEPay { get; set; }
        public int apin_EPay { get; set; }
        public int apin_EPay_Inst { get; set; }
        public int APIN_prompt_quotes_sw { get; set; }
        /// <summary>
        /// Unlike the int switches, the two money-like settings here and APIN_sig_treasury are
        /// decimals.
        /// </summary>
        public decimal APIN_prompt_threshold { get; set; }
    }
}
