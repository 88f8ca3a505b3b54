/*
 * Pairs a requisition user name with a key held as a string.
 */
namespace CYBELIO.Trends.Data.Models {
    using CYBELIO.Utils.Encryption;
    public class RequisitionsUser {

        public string Name { get; set; }
        public string Pass_autoinc_key { get; set; }


    }
}
