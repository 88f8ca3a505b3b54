/*
 * Minimal vendor entry: id number and name, with no display override.
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class VendorListModel
    {
        public int vend_id_num { get; set; }
        public string vend_name { get; set; }
    }
}
