/*
 * Maps option names to fixed string codes, each a "B" followed by a number. The fields are static
 * readonly rather than const, so each value is read from this class at run time rather than copied
 * into callers when they compile.
 */
namespace CYBELIO.Trends.Common.Enums
{
    /// <summary>
    /// All values are distinct, so a code looks up only one field. The numbering has gaps, such as
    /// B10 to B14 and B17, so a code cannot be worked out from a field's position or by counting
    /// fields.
    /// </summary>
    public static class BtmMenus
    {

        public static readonly string Checks = "B1";
        public static readonly string Requisitions = "B2";
        public static readonly string ConvertReqstoPOs = "B3";
        public static readonly string PurchaseOrders = "B4";
        public static readonly string Payments = "B5";
        public static readonly string EmployeeInformation = "B6";
        public static readonly string PayrollAuthorizationInfo = "B7";
        public static readonly string PayrollQuickEntry = "B8";
        public static readonly string PayrollProcessing = "B9";
        /// <summary>
        /// The codes skip from B9 to B15 here. Later they skip again, for example from B47 to B54
        /// and from B56 to B58.
        /// </summary>
        public static readonly string AccountsPayableSetup = "B15";
        public static readonly string TrendsSystemSetup = "B16";
        public static readonly string BudgetingSetup = "B18";
        public static readonly string UserSetup = "B21";
        public static readonly string ReviewRequisitions = "B22";
        public static readonly string AlwaysonTop = "B23";
        public static readonly string Location = "B25";
        public static readonly string VoidAccountsPayableCheck = "B33";
        public static readonly string ChangeOrders = "B37";
        public static readonly string VoidPayrollCheck = "B38";
        public static readonly string VendorSetup = "B39";
        public static readonly string GradientSelectionBar = "B41";
        public static readonly string JournalEntries = "B42";
        public static readonly string UseErrorLogInstantMessageService = "B44";
        public static readonly string SendInstantMessage = "B45";
        public static readonly string ViewMessages = "B46";
        public static readonly string PayrollMaintenance = "B47";
        public static readonly string PayrollSetup = "B54";
        public static readonly string ActivityFundSetup = "B55";
        public static readonly string DisplayMusicDropDown = "B56";
        public static readonly string SendMessagetoTrendsAccountsPayableStaff = "B58";
        public static readonly string SendMessagetoTrendsPayrollStaff = "B59";
        /// <summary>
        /// B60 to B68 run without a gap to the end of the class, the only unbroken stretch after
        /// B9.
        /// </summary>
        public static readonly string NewPayrollAuthorization = "B60";
        public static readonly string NewPayrollProcessing = "B61";
        public static readonly string NewPayrollQuickEntry = "B62";
        public static readonly string NewPayrollPurchaseOrders = "B63";
        public static readonly string Personnel = "B64";
        public static readonly string StaffDevelopment = "B65";
        public static readonly string TrendsContracts = "B66";
        public static readonly string NewPayrollEMailDDeposit = "B67";
        public static readonly string TrendsRollover = "B68";
    }

}
