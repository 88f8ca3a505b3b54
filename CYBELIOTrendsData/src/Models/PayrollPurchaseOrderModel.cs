namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    /// <summary>
    /// A payroll purchase order header row.
    /// </summary>
    public class PayrollPurchaseOrderModel {  //everything in Trends_myapb.PURCH_ORDR_LOG that is also a payroll_gaap_adj line   

        public int PO { get; set; }
         public string PayrollPayee { get; set; } //payee is a string not a vendor from the pr_encum_tbl
        public string GeneralDescription { get; set; }
        public string POType { get; set; }
        public DateTime PODate { get; set; }
        public decimal POTotal { get; set; }
        public int ChecksExist { get; set; }





    }
}
