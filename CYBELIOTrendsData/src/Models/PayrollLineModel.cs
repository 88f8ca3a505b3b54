namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a model for the Payroll Line object.
    /// <remarks>
    ///     Payroll Line is independent of all other classes
    /// </remarks>
    /// </summary>
    public class PayrollLineModel
    {
        /// <summary>
        /// Employee Key
        /// </summary>
        public int EmployeeKey { get; set; }

        /// <summary>
        /// Fiscal Year
        /// </summary>
        public int FiscalYear { get; set; }

        /// <summary>
        /// No State Tax Taken Out Y/N
        /// </summary>
        public int NoStateTaxFlag { get; set; }

        /// <summary>
        /// No Federal Tax Taken Out Y/N
        /// </summary>
        public int NoFedTaxFlag { get; set; }

        /// <summary>
        /// Payroll Key
        /// </summary>
        public int PayrollGroupKey { get; set; }

        /// <summary>
        /// PO Number
        /// </summary>
        public int PONumber { get; set; }

        /// <summary>
        /// GL Account Code
        /// </summary>
        public string AccountCode { get; set; }

        /// <summary>
        /// General Ledger Key
        /// </summary>
        public int AccountKey { get; set; }

        /// <summary>
        /// Job Description
        /// </summary>
        public string JobDescription { get; set; }

        /// <summary>
        /// Payroll Authorization Key
        /// </summary>
        public int PayrollAuthKey { get; set; }

        /// <summary>
        /// Contract or Hourly
        /// </summary>
        public string ContractOrHourly { get; set; }

        /// <summary>
        /// Pay Occurance
        /// </summary>
        public string PayOccurance { get; set; }

        /// <summary>
        /// Inactive Flag
        /// </summary>
        public int InactiveFlag { get; set; }

        /// <summary>
        /// Space Waiting to Encumber Employee Flag
        /// </summary>
        public int EncumberedFlag { get; set; }

        /// <summary>
        /// Number of Remaining Pay Periods
        /// </summary>
        public int PayPeriods { get; set; }

        /// <summary>
        /// Payroll Type
        /// </summary>
        public string PRAT_Type { get; set; }

        /// <summary>
        /// Yearly Pay Total
        /// </summary>
        public decimal YearlyTotal { get; set; }

        /// <summary>
        /// Pay Period Total
        /// </summary>
        public decimal PayPeriodTotal { get; set; }

        /// <summary>
        /// Yearly Adjustment Amount
        /// </summary>
        public decimal YearlyAdjustAmount { get; set; }

        /// <summary>
        /// Regular Rate
        /// </summary>
        public decimal RegularRate { get; set; }

        /// <summary>
        /// Overtime Rate
        /// </summary>
        public decimal OverTimeRate { get; set; }

        /// <summary>
        /// Other Rate
        /// </summary>
        public decimal OtherRate { get; set; }

        /// <summary>
        /// Regular Hours
        /// </summary>
        public decimal RegularHours { get; set; }

        /// <summary>
        /// Overtime Hours
        /// </summary>
        public decimal OverTimeHours { get; set; }

        /// <summary>
        /// Other Hours
        /// </summary>
        public decimal OtherHours { get; set; }

        /// <summary>
        /// Retirement Code
        /// </summary>
        public string RetirementCode { get; set; }

        /// <summary>
        /// Additional Federal
        /// </summary>
        public decimal AdditionalFed { get; set; }

        /// <summary>
        /// Additional State
        /// </summary>
        public decimal AdditionalState { get; set; }

        /// <summary>
        /// Detail Edit Highliht
        /// </summary>
        public int DetailEditHighlight { get; set; }

        /// <summary>
        /// Temporary Adjustment 
        /// </summary>
        public decimal TempAdjustAmount { get; set; }

        /// <summary>
        /// Temporary Adjustment Comment
        /// </summary>
        public string TempAdjustComment { get; set; }

        /// <summary>
        /// Is Career Tech
        /// </summary>
        public bool CareerTech { get; set; }
        
        /// <summary>
        /// Line Times Paid
        /// </summary>
        public int LineTimesPaid { get; set; }

        /// <summary>
        /// Checks Exist
        /// </summary>
        public int ChecksExist { get; set; }

        /// <summary>
        /// GL Dimension 2
        /// </summary>
        public string Dim2 => Data.BLL.AccountsBLL.GetDim2FromCode(this.AccountCode);

        /// <summary>
        ///  GL Dimension 3
        /// </summary>
        public string Dim3 => Data.BLL.AccountsBLL.GetDim3FromCode(this.AccountCode);

        /// <summary>
        /// GL Dimension 4
        /// </summary>
        public string Dim4 => Data.BLL.AccountsBLL.GetDim4FromCode(this.AccountCode);

        /// <summary>
        /// GL Dimension 5
        /// </summary>
        public string Dim5 => Data.BLL.AccountsBLL.GetDim5FromCode(this.AccountCode);

        /// <summary>
        /// GL Dimension 6
        /// </summary>
        public string Dim6 => Data.BLL.AccountsBLL.GetDim6FromCode(this.AccountCode);

        /// <summary>
        /// GL Dimension 7
        /// </summary>
        public string Dim7 => Data.BLL.AccountsBLL.GetDim7FromCode(this.AccountCode);

        /// <summary>
        /// GL Dimension 8
        /// </summary>
        public string Dim8 => Data.BLL.AccountsBLL.GetDim8FromCode(this.AccountCode);

        /// <summary>
        /// GL Dimension 9
        /// </summary>
        public string Dim9 => Data.BLL.AccountsBLL.GetDim9FromCode(this.AccountCode);

        /// <summary>
        /// Calculate Yearly Hourly Salary
        /// </summary>
        public decimal HourlySalaryTotal => this.RegularRate * this.RegularHours + this.OverTimeRate * 
                                          this.OverTimeHours + this.OtherRate * this.OtherHours;

        /// <summary>
        /// ID for Operations
        /// </summary>
        public int appo_autoinc_key { get; set; }
    }
}
