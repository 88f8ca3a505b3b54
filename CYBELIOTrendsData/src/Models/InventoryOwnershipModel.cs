/*
 * Holds one ownership entry: code, description and timestamp, with the private key read and set
 * through Id. ToString returns the description rather than the code.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    public class InventoryOwnershipModel {

        private int IOWN_autoinc_key { get; set; }
        public string IOWN_code { get; set; }
        public string IOWN_descr { get; set; }
        public DateTime IOWN_datetime { get; set; }
        public int Id
        {
            get { return this.IOWN_autoinc_key; }
            set { this.IOWN_autoinc_key = value; }

        }
        public override string ToString()
        {
            return this.IOWN_descr;
        }


    }

}
