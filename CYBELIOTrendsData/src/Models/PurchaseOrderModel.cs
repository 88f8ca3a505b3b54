using CYBELIO.Trends.Data.BLL;
using System;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Model for the Purchase Order Object.
    /// </summary>
    public class PurchaseOrderModel
    {
        /// <summary>
        /// Application Purchase Order Autoincrement Key
        /// </summary>
        public int APPO_autoinc_key { get; set; }

        /// <summary>
        /// System Information Identification Number
        /// </summary>
        public int SYSI_id_num { get; set; }

        /// <summary>
        /// Fiscal Year
        /// </summary>
        public int APPO_fisyr { get; set; }

        /// <summary>
        /// Fund Number
        /// </summary>
        public string APPO_fund { get; set; }

        /// <summary>
        /// Encumbrance Number
        /// </summary>
        public string APPO_encnum { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public string APPO_status { get; set; }

        /// <summary>
        /// Purchase Order Type
        /// </summary>
        public int POTY_id_num { get; set; }

        /// <summary>
        /// Vendor Identification Number
        /// </summary>
        public int VEND_id_num { get; set; }

        /// <summary>
        /// Shipping Identification Number
        /// </summary>
        public int SHTO_id_num { get; set; }

        /// <summary>
        /// OriginatCode
        /// </summary>
        public string ORIG_code { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string APPO_gendesc { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        public string APPO_remarks { get; set; }

        /// <summary>
        /// Attention
        /// </summary>
        public string APPO_attn { get; set; }

        /// <summary>
        /// Vendor Attention
        /// </summary>
        public string APPO_ven_attn { get; set; }

        /// <summary>
        /// Date of Creation
        /// </summary>
        public DateTime APPO_date { get; set; }

        /// <summary>
        /// Date and Time of Creation
        /// </summary>
        public DateTime APPO_datetime { get; set; }

        /// <summary>
        /// Login of Last USer
        /// </summary>
        public string APPO_last_user { get; set; }

        /// <summary>
        /// Requisition Autoincrement Key
        /// </summary>
        public int APRQ_autoinc_key { get; set; }

        /// <summary>
        /// Billing Identifcation Number
        /// </summary>
        public int BTO_id_num { get; set; }

        /// <summary>
        /// Detail Line Autoincrement Key
        /// </summary>
        public int PODT_autoinc_key { get; set; }

        /// <summary>
        /// Detail Line Sequence
        /// </summary>
        public int PODT_sequence { get; set; }

        /// <summary>
        /// Detail Line Status
        /// </summary>
        public string PODT_status { get; set; }

        /// <summary>
        /// Detail Line Quantity
        /// </summary>
        public int PODT_qty { get; set; }

        /// <summary>
        /// Detail Line Unit Price
        /// </summary>
        public decimal PODT_unitp { get; set; }

        /// <summary>
        /// Detail Line Total Price
        /// </summary>
        public decimal PODT_totalp { get; set; }

        /// <summary>
        /// Detail Line Description
        /// </summary>
        public string PODT_descr { get; set; }

        /// <summary>
        /// Detail Line Expenditures Amount
        /// </summary>
        public decimal PODT_exp_amount { get; set; }

        /// <summary>
        /// Detail Line General Ledger Account Key
        /// </summary>
        public int PODT_acct_key { get; set; }

        /// <summary>
        /// Invoice Application Autoincrement Key
        /// </summary>
        public int Inv_Autoinc_Key { get; set; }

        /// <summary>
        /// Requisition Detail Autoincrement Key
        /// </summary>
        public int RQDT_autoinc_key { get; set; }

        /// <summary>
        /// Requisition Number
        /// </summary>
        public string PODT_requisit_num { get; set; }

        /// <summary>
        /// Invoice Type
        /// </summary>
        public string PODT_inv_type { get; set; }

        /// <summary>
        /// Detail Chart Account ID
        /// </summary>
        public int PODT_Chart_Acct_id { get; set; }

        /// <summary>
        /// Detail SubChart Account ID
        /// </summary>
        public int PODT_SubChart_Acct_id { get; set; }

        /// <summary>
        /// Detail Date Time
        /// </summary>
        public string PODT_datetime { get; set; }

        /// <summary>
        /// Employee Autoincrement Key
        /// </summary>
        public int EMPL_AUTOINC_KEY { get; set; }

        /// <summary>
        /// Payroll Rate Autoincrement Key
        /// </summary>
        public int PRAT_AUTOINC_KEY { get; set; }

        /// <summary>
        /// Payee Autoincrement key
        /// </summary>
        public int PAYE_AUTOINC_KEY { get; set; }

        /// <summary>
        /// Payee Detail Autoincrement Key
        /// </summary>
        public int PRDT_AUTOINC_KEY { get; set; }

        /// <summary>
        /// Application Purchase Order Payroll Type
        /// </summary>
        public int APPO_PR_TYPE { get; set; }

        /// <summary>
        /// Application Purchase Order Payroll Actual Autoincrement Key
        /// </summary>
        public int APPO_PR_ACTR_AUTOINC_KEY { get; set; }

        /// <summary>
        /// Application Purchase Order Payroll Amount
        /// </summary>
        public decimal APPO_PR_AMT { get; set; }

        /// <summary>
        /// Application Purchase Order Payroll Contract Or Hourly
        /// </summary>
        public string APPO_PR_C_OR_H { get; set; }

        /// <summary>
        /// Application Purchase Order Non Kick Recieved (Pass ID)
        /// </summary>
        public int APPO_NonKickRecieved { get; set; }

        /// <summary>
        /// Invoice Application For Reimbursements
        /// </summary>
        public int INVC_autoinc_key { get; set; }

        /// <summary>
        /// Account Identification Number
        /// </summary>
        public string ACTR_id_num { get; set; }

        /// <summary>
        /// This property is private and no member shown here sets it. Its value only changes
        /// through code inside this class or through reflection, for example a mapper that writes
        /// to non-public properties. VendorName below is read-only and simply passes this value
        /// through.
        /// </summary>
        private string Vend_Name { get; set; }

        /// <summary>
        /// Retrieve Vendor Name from Vendor Name Lookup
        /// from Backing Field
        /// </summary>
        public string VendorName => Vend_Name;

        /// <summary>
        /// Login Pass Identification Number
        /// </summary>
        public int PassId { get; set; }

        /// <summary>
        /// Formated Account Number with Dashes
        /// </summary>
        public string AccountFormat => ACTR_id_num.Substring(0, 1) + "-" + ACTR_id_num.Substring(1, 2) 
                                                                    + "-" + ACTR_id_num.Substring(3, 3) 
                                                                    + "-" + ACTR_id_num.Substring(6, 4) 
                                                                    + "-" + ACTR_id_num.Substring(10, 3) 
                                                                    + "-" + ACTR_id_num.Substring(13, 3) 
                                                                    + "-" + ACTR_id_num.Substring(16, 4)
                                                                    + "-" + ACTR_id_num.Substring(20, 3) 
                                                                    + "-" + ACTR_id_num.Substring(23, 3);

        /// <summary>
        /// These three totals carry no derivation inside this model. Their values are whatever the
        /// code that loads the model assigns to them.
        /// </summary>
        public decimal GeneralLedgerEncumbranceTotal { get; set; }

        public decimal GeneralLedgerExpendTotal { get; set; }

        public decimal PurchaseOrderEncumbranceTotal { get; set; }
    }
}
