/*
 * Pairs an object code number with its description. ObjectCodeXRefToString joins them with a space
 * and throws if either is null.
 */
namespace CYBELIO.Trends.Data.Models {
    using CYBELIO.Utils.Encryption;
    public class ObjectCodeInfoXRef {

        public string ObjectNumber { get; set; }
        public string ObjectDescription { get; set; }
        public string ObjectCodeXRefToString { get { return this.ObjectNumber.ToString() + " " + this.ObjectDescription.ToString(); } }


    }
}
