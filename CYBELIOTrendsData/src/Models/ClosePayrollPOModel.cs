/*
 * Identifies a payroll purchase-order line to close by PO number, fund, employee and line type.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class ClosePayrollPOModel
    {
        public int PONumber { get; set; }
        public int Fund { get; set; }
        public string LineType { get; set; } //FB,GENACTR
        public int EmployeeKey { get; set; }

    }
}
