/*
 * Pairs APPO_ order fields with one INVC_ invoice and its vendor in a single row, plus a Selection
 * flag and a separate Payee text.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class InvoiceCheckModel
    {
        public bool Selection { get; set; }
        public int APPO_autoinc_key { get; set; }
        public int APPO_fisyr { get; set; }
        public string APPO_fund { get; set; }
        public string APPO_encnum { get; set; }
        public string APPO_gendesc { get; set; }
        public int INVC_autoinc_key { get; set; }
        public string INVC_status { get; set; }
        public string INVC_number { get; set; }
        public decimal INVC_amt_paid { get; set; }
        public int VEND_id_num { get; set; }
        public string Vend_Name { get; set; }
        public string Vend_Remit_Name { get; set; }
        /// <summary>
        /// Payee is stored on its own; nothing here derives it from Vend_Name or Vend_Remit_Name.
        /// </summary>
        public string Payee { get; set; }
    }
}
