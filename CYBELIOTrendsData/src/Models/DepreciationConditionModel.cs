/*
 * Holds one depreciation condition entry: its order and type text, with the private key read and
 * set through Id. ToString returns the type, so lists show that text.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class DepreciationConditionModel
    {
        private int DPCO_autoinc_key { get; set; }
        public int DPCO_order { get; set; }
        public string DPCO_type { get; set; }
        public int Id
        {
            get { return this.DPCO_autoinc_key; }
            set { this.DPCO_autoinc_key = value; }
        }
        public override string ToString()
        {
            return this.DPCO_type;
        }

    }

   
}
