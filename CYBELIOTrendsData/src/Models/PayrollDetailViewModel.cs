/*
 * Holds one payroll detail line for display: code fields, descriptions, account string,
 * encumbrance value, vendor, amount and keys for the group, PRAT and comment. ToString returns
 * Paye_descr, so lists show the detail description rather than the header name.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class PayrollDetailViewModel
    {
        public string FriendlyEnc { get; set; }  //pye_code
        public string FriendlyCode { get; set; }  //prat_code
        public string FriendlyType { get; set; }   //pye_type
        public string PayrollDesc { get; set; }  //code header name (PYGP_descr), not for any detail action
        public string Paye_descr { get; set; }
        public string ACTR_ID_Num { get; set; }
        public int Prat_Encum { get; set; }
        public string Vend_name { get; set; }
        public decimal Empy_amount { get; set; }
        public int PRGP_Autoinc_key { get; set; }//pygp_autoinc_key
        public string pycp_in_or_out { get; set; }
        public int prat_autoinc_key { get; set; }
        public string paye_comment { get; set; }

        public override string ToString()
        {//used in drop downs
            return this.Paye_descr;
        }
    }
}
