/*
 * Holds one site entry with code and description. The private key is read and set through Id, and
 * ToString returns the code for list display.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class InventorySiteModel {
        private int ISIT_autoinc_key { get; set; }
        public string ISIT_code { get; set; }
        public string ISIT_descr { get; set; }
        public int Id
        {
            get { return this.ISIT_autoinc_key; }
            set { this.ISIT_autoinc_key = value; }
        }
        public override string ToString()
        {
            return this.ISIT_code;
        }
    }

}
