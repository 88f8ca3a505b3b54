/*
 * Holds one year value, stored as a decimal rather than an int.
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class YearListModel
    {
        public decimal ACTR_year { get; set; }
    }
}
