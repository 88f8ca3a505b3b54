namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a SystemRollover Model for the SystemRollover Object.
    /// </summary>
    public class SystemRolloverModel
    {
        /// <summary>
        /// SystemRollover Identification Number
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Fiscal Year
        /// </summary>
        public int FiscalYear { get; set; }

        /// <summary>
        /// Payroll Rollover Executed
        /// </summary>
        public int PayrollRolloverExecuted { get; set; }

        /// <summary>
        /// Date Payroll Rollover Executed
        /// </summary>
        public System.DateTime Date_PayrollRolloverExecuted { get; set; }

        /// <summary>
        /// Date Payroll Rollover Refresh Executed
        /// </summary>
        public System.DateTime Date_PayrollRolloverRefreshExecuted { get; set; }

        /// <summary>
        /// User Payroll Rollover Executed
        /// </summary>
        public string User_PayrollRolloverExecuted { get; set; }

        /// <summary>
        /// Accounts Payable Rollover Executed
        /// </summary>
        public int APRolloverExecuted { get; set; }

        /// <summary>
        /// Date Accounts Payable RolloverExecuted
        /// </summary>
        public System.DateTime Date_APRolloverExecuted { get; set; }

        /// <summary>
        /// Date Accounts Payable Rollover Refresh Executed
        /// </summary>
        public System.DateTime Date_APRolloverRefreshExecuted { get; set; }

        /// <summary>
        /// User who Executed Accounts Payable Rollover
        /// </summary>
        public string User_APRolloverExecuted { get; set; }

        /// <summary>
        /// Rollover Executed
        /// </summary>
        public int UserCodesRolloverExecuted { get; set; }

        /// <summary>
        /// Date Rollover Executed
        /// </summary>
        public System.DateTime Date_UserCodesRolloverExecuted { get; set; }

        /// <summary>
        /// Date Refresh of Rollover Executed
        /// </summary>
        public System.DateTime Date_UserCodesRolloverRefreshExecuted { get; set; }

        /// <summary>
        /// User Who Executed Rollover
        /// </summary>
        public string User_UserCodesRolloverExecuted { get; set; }

        /// <summary>
        /// Date of Last Account Code Cleanup
        /// </summary>
        public System.DateTime Date_LastAccountCodeCleanup { get; set; }

        /// <summary>
        /// Date of Addition
        /// </summary>
        public System.DateTime DateAdded { get; set; }

        /// <summary>
        /// Date of Last Change
        /// </summary>
        public System.DateTime DateChanged { get; set; }
    }
}
