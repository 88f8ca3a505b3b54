/*
 * Holds one asset type entry: type text, a fixed flag string and a depreciation life, with the
 * private key read and set through Id. ToString returns the type for list display.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class InventoryAssetsModel {
        private int INAS_autoinc_key { get; set; }
        public string INAS_type { get; set; }
        public string INAS_fixed { get; set; }
        public int INAS_depr_life { get; set; }
        public int Id
        {
            get { return this.INAS_autoinc_key; }
            set { this.INAS_autoinc_key = value; }
        }
        public override string ToString()
        {
            return this.INAS_type;
        }
    }
}
