/*
 * Zip code lookup row with city, state, area code and county; LastUser is nullable and DateTime is
 * a string property, not System.DateTime.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class ZipCodeModel
    {
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string AreaCode { get; set; }
        public string County { get; set; }
        public int? LastUser { get; set; }
        public string DateTime { get; set; }
    }
}
