/*
 * Holds one equipment entry with code and description and a key reached through Id. ToString gives
 * only the code, while Name joins code and description with a space.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class InventoryEquipmentModel {

        private int INEQ_autoinc_key { get; set; }
        public string INEQ_code { get; set; }
        public string INEQ_descr { get; set; }
        public int Id
        {
            get { return this.INEQ_autoinc_key; }
            set { this.INEQ_autoinc_key = value; }

        }
        public string Name { get { return this.INEQ_code + " " + this.INEQ_descr; } }
        public override string ToString()
        {
            return this.INEQ_code;
        }
    }

}
