/*
 * Holds payroll totals for one employee key: a quarter total and a year total, tagged with
 * quarter, fiscal year and calendar year.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class PayrollMaintTotals
    {
        public int Quarter { get; set; }
        public int FiscalYear { get; set; }
        public int CalendarYear { get; set; }


        public decimal QuarterTotal { get; set; }
        public decimal YearTotal { get; set; }

        public int EmployeeKey { get; set; }
    }

}
