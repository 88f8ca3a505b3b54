/*
 * One month entry: name, calendar number, place in the fiscal year, and its date range.
 */
using System;

namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class MonthModel
    {
        public string MonthName { get; set; }
        public int MonthNumber { get; set; }
        public int FYOrder { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
