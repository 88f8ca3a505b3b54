/*
 * Fund list entry whose ToString property shows the id in parentheses before the description, e.g.
 * "(1000) GENERAL".
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class FundListModel
    {
        public string ACID_id_number { get; set; }
        public string ACID_descr { get; set; }
        public string ToString { get { return "(" + ACID_id_number + ") " + ACID_descr; } }
    }
}
