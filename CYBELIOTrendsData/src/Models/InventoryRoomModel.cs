/*
 * Holds one room entry with code and description. The private key is read and set through Id, and
 * ToString returns the code for list display.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class InventoryRoomModel {
        private int INRM_autoinc_key { get; set; }
        public string INRM_code { get; set; }
        public string INRM_descr { get; set; }

        public int Id
        {
            get { return this.INRM_autoinc_key; }
            set { this.INRM_autoinc_key = value; }
        }
        public override string ToString()
        {
            return this.INRM_code;
        }
    }

}
