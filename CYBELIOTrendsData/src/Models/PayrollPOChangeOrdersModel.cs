/*
 * Holds one line of a payroll purchase-order change: the current and new date, account and amount
 * side by side, plus ledger, account, budget, payee, PRAT, check, vendor and PO keys. The amounts
 * are strings, so any arithmetic on them needs parsing first.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    public class PayrollPOChangeOrdersModel {
        public int Check { get; set; }
        public string Description { get; set; }
        public DateTime CurrentDate { get; set; }
        public string CurrentAccountFormatted { get; set; }
        public string CurrentAmount { get; set; }
        public DateTime NewDate { get; set; }
        public string NewAccountFormatted { get; set; }
        public string NewAmount { get; set; }
        public int NewAccountKey { get; set; }
        public int gltr_autoinc_key { get; set; }
        public int actr_autoinc_key { get; set; }
        public int budg_autoinc_key { get; set; }
        public int paye_autoinc_key { get; set; }
        public int prat_autoinc_key { get; set; }
        public int ckdt_autoinc_key { get; set; }
        public int vend_id_num { get; set; }
        /// <summary>
        /// Keeps the raw account string next to the dashed CurrentAccountFormatted.
        /// </summary>
        public string CurrentAccountUnformatted { get; set; }
        public int AssociatedCheck { get; set; }
        public int CurrentPODetailKey { get; set; }
        public int NewPODetailKey { get; set; }
        public int POKey { get; set; }
        public string Payee { get; set; }
        public string StaticCurrentAmount { get; set; }
        public int Employee_Vend_id_num { get; set; }
        //for when changing the type if it was a payroll check
    }
}
