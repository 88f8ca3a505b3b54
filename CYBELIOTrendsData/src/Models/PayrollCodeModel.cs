/*
 * Holds one payroll code entry: fiscal year, PRAT type and full code text.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class PayrollCodeModel
    {
        public int FiscalYear { get; set; }
        public string PRAT_TYPE { get; set; }
        public string FullCode { get; set; }

    }
}
