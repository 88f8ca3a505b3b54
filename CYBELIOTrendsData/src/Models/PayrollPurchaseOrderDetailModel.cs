namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    /// <summary>
    /// A payroll purchase order line; totals and balance are kept as strings.
    /// </summary>
    public class PayrollPurchaseOrderDetailModel
    {//everything in Trends_myapb.PURCH_DETAIL that is also a payroll_gaap_adj line


        public string Description { get; set; }
        public string LineTotal { get; set; }
        public string Account { get; set; }
        public string BudgetBalance { get; set; }
        public int AccountKey { get; set; }
       

    }
}
