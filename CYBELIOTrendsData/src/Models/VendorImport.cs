/*
 * Flat vendor record: tax id, name, up to three address lines, city, state, zip, phone, and a 1099
 * flag stored as an int.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class VendorImport
    {
        public string FedTaxID { get; set; }
        public string VendorName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Phone { get; set; }
        public int Is1099Vendor { get; set; }
    }
}
