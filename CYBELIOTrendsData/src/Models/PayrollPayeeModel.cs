using System;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Model for the Payroll Payee Object
    /// </summary>
    public class PayrollPayeeModel
    {
        /// <summary>
        /// Payee Comment (Master Description for Combobox)
        /// </summary>
        public string PAYE_descr { get; set; }

        /// <summary>
        /// Vendor ID Number
        /// </summary>
        public int? VEND_ID_num { get; set; }

        /// <summary>
        /// General Ledger Code
        /// </summary>
        public int? PAYE_genled_code { get; set; }

        /// <summary>
        /// Dr or Cr
        /// </summary>
        public string PAYE_dr_or_cr { get; set; }

        /// <summary>
        /// Encumbered Number
        /// </summary>
        public decimal? PAYE_encumbrance_number { get; set; }

        /// <summary>
        /// Payee Calendar Period
        /// </summary>
        public int? PYCP_autoinc_key { get; set; }

        /// <summary>
        /// Payee Group
        /// </summary>
        public string PAYE_group { get; set; }

        /// <summary>
        /// Payee Check Log
        /// </summary>
        public int? PYCL_autoinc_key { get; set; }

        /// <summary>
        /// Temporary Y/N
        /// </summary>
        public decimal? PAYE_temp_YN { get; set; }

        /// <summary>
        /// Pay Periods
        /// </summary>
        public Decimal PAYE_pay_periods { get; set; }

        /// <summary>
        /// GL Account Code
        /// </summary>
        public string PAYE_acct_code { get; set; }

        /// <summary>
        /// GL Account Dimension
        /// </summary>
        public decimal PAYE_acct_dim { get; set; }

        /// <summary>
        /// Fiscal Year
        /// </summary>
        public string PAYE_fisyr_or_calyr { get; set; }

        /// <summary>
        /// Deferred Compensation
        /// </summary>
        public decimal PAYE_defer_comp_YN { get; set; }

        /// <summary>
        /// Dep Care YN
        /// </summary>
        public decimal PAYE_dep_care_YN { get; set; }

        /// <summary>
        /// TB13 Autoinc Key
        /// </summary>
        public int? TB13_autoinc_key { get; set; }

        /// <summary>
        /// Expense Type
        /// </summary>
        public string PAYE_expense_type { get; set; }

        /// <summary>
        /// Last User
        /// </summary>
        public string PAYE_last_user { get; set; }

        /// <summary>
        /// Paye Date Time
        /// </summary>
        public System.DateTime? PAYE_datetime { get; set; }

        /// <summary>
        /// Autoinc Key
        /// </summary>
        public int PAYE_autoinc_key { get; set; }

        /// <summary>
        /// Payee Comment
        /// </summary>
        public string Paye_comment { get; set; }

        /// <summary>
        /// Paye Limit
        /// </summary>
        public decimal? PAYE_limit { get; set; }

        /// <summary>
        /// Paye Precent
        /// </summary>
        public decimal? PAYE_percent { get; set; }

        /// <summary>
        /// Paye Amount
        /// </summary>
        public decimal? PAYE_amount { get; set; }

        /// <summary>
        /// Payroll Maint Switch
        /// </summary>
        public int? PYRL_Maint_SW { get; set; }

        /// <summary>
        /// Paye Archive Type
        /// </summary>
        public byte? Paye_archive_type { get; set; }

        /// <summary>
        /// Paye Insurance Product Code
        /// </summary>
        public string PAYE_InsProductCode { get; set; }

        /// <summary>
        /// Payroll Calendar Period Description
        /// </summary>
        public string PYCP_descr { get; set; }

        /// <summary>
        /// Pycp Type
        /// </summary>
        public string PYCP_type { get; set; }

        /// <summary>
        /// No Tax Y/N
        /// </summary>
        public decimal? PYCP_notax { get; set; }

        /// <summary>
        /// No Fica Y/N
        /// </summary>
        public decimal? PYCP_nofica { get; set; }

        /// <summary>
        /// Sort Order
        /// </summary>
        public int? PYCP_sort_order { get; set; }

        /// <summary>
        /// In or Out
        /// </summary>
        public string PYCP_In_or_Out { get; set; }

        /// <summary>
        /// Real Time Mod Taxes
        /// </summary>
        public decimal? PYCP_rtmt { get; set; }

        /// <summary>
        /// Adj Temp Switch
        /// </summary>
        public byte? PYCP_ADJ_TEMP_SW { get; set; }

        /// <summary>
        /// Monthly Amount Switch
        /// </summary>
        public byte? PYCP_MONTHLY_AMT_SW { get; set; }

        /// <summary>
        /// Flex Fringe Y/N
        /// </summary>
        public byte? PYCP_FLEX_FRINGE { get; set; }

        /// <summary>
        /// Alternative Payee (7 is a Reimbursement)
        /// </summary>
        public int AlternatePayee { get; set; } = 0;

        /// <summary>
        /// Vendor Name
        /// </summary>
        public string VendorName { get; set; }

        /// <summary>
        /// ToString OverRide Converts Payee Comment Uppercase
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A payee whose comment was never set returns an empty string here rather than
            // throwing. That matters because
            // anything that shows this object by its string form, such as a combobox listing
            // payees, calls this method. The result is the uppercased comment, not PAYE_descr,
            // even though PAYE_descr is documented as the master description for the combobox. For
            // example, a comment of "Dental Plan" is displayed as "DENTAL PLAN". Any code that
            // binds a list of payees for display shows an empty entry for an item whose
            // Paye_comment is not filled in.
            return Paye_comment?.ToUpper() ?? string.Empty;
        }
    }
}
