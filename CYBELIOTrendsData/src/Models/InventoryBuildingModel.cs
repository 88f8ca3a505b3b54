/*
 * Holds one building entry with code and description. The private key is read and set through Id,
 * and ToString returns the code for list display.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class InventoryBuildingModel {

        private int INBG_autoinc_key { get; set; }
        public string INBG_code { get; set; }
        public string INBG_descr { get; set; }

        public int Id
        {
            get { return this.INBG_autoinc_key; }
            set { this.INBG_autoinc_key = value; }
        }
        public override string ToString()
        {
            return this.INBG_code;
        }
    }

}
