/*
 * Plain record tying a check's id, date and number to an employee, fiscal year, fund and a
 * register comment.
 */
using System;

namespace CYBELIO.Trends.Data.Models
{
    public class EmailBusinessDoc
    {
        public int CheckId { get; set; }
        public DateTime CheckDate { get; set; }
        public string CheckNumber { get; set; }
        public int EmployeeId { get; set; }
        public int FiscalYear { get; set; }
        public string Fund { get; set; }
        public string RegisterComment { get; set; }
    }
}
