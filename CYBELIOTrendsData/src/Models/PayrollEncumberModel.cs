namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a model for the Payroll Encumber object.
    /// </summary>
    public class PayrollEncumberModel
    {
        /// <summary>
        /// Purchase Order
        /// </summary>
        public int PO { get; set; }

        /// <summary>
        /// Payroll Job
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// Payroll Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// General Ledger Account Code
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// hours
        /// </summary>
        public decimal Empy_Amount { get; set; }

        /// <summary>
        /// Employee Key
        /// </summary>
        public int Empl_Autoinc_Key { get; set; }

        /// <summary>
        /// Payroll Key
        /// </summary>
        public int Prat_Autoinc_Key { get; set; }

        /// <summary>
        /// Contract or Hourly
        /// </summary>
        public string Prat_Cont_Or_Hour { get; set; }

        /// <summary>
        /// Pay Occurance
        /// </summary>
        public string Prat_Payper { get; set; }

        /// <summary>
        /// Inactive Flag
        /// </summary>
        public int Prat_Inactive { get; set; }

        /// <summary>
        /// Number of Pay Periods
        /// </summary>
        public int Prat_Num_Months { get; set; }

        /// <summary>
        /// Payroll Type
        /// </summary>
        public string Prat_Type { get; set; }

        /// <summary>
        /// Yearly Amount
        /// </summary>
        public decimal Prat_Yearly_amt { get; set; }

        /// <summary>
        /// Waiting to Encumber Flag
        /// </summary>
        public int Prat_Encumber_YN { get; set; }

        /// <summary>
        /// Temporary Adjustment
        /// </summary>
        public decimal Prat_Temp_Adjust { get; set; }

        /// <summary>
        /// PO Number
        /// </summary>
        public int DMV2_Number { get; set; }
    }
}
