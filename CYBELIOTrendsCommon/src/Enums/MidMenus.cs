/*
 * Maps option names to string codes, most of them "M" followed by a number. Like the other menu
 * classes, it uses static readonly strings, so the values are read from here at run time.
 */
namespace CYBELIO.Trends.Common.Enums
{
    public static class MidMenus
    {
        public static readonly string AccountsPayable = "M1";
        public static readonly string Payroll = "M2";
        public static readonly string FinancialReports = "M6";
        public static readonly string SystemSetup = "M7";
        public static readonly string MenuOptions = "M8";
        public static readonly string LogOff = "M10";
        public static readonly string PayrollReports = "M13";
        public static readonly string ChangeLoginPassword = "M14";
        public static readonly string DisplayCurrentUsers = "M15";
        public static readonly string InstantMessenger = "M16";
        public static readonly string Inventory = "M17";
        public static readonly string InventoryReports = "M18";
        public static readonly string SuperintendentScreen = "M20";
        public static readonly string PerformWorkstationBackup = "M21";
        public static readonly string SendOffsiteBackup = "M22";
        public static readonly string RestoreDatabase = "M23";
        /// <summary>
        /// These two values, like EEOScreen at the end, are plain words rather than an "M" code. A
        /// check that expects every value to start with "M" and a number would not match them.
        /// </summary>
        public static readonly string Backups = "BackupsMenu";
        public static readonly string MoreOptions = "MoreOptions";
        /// <summary>
        /// These codes use a separate six-digit numbering, M500000 to M900000, distinct from M1 to
        /// M23 above.
        /// </summary>
        public static readonly string QueryAnalyzer = "M500000";
        public static readonly string FtpDatabaseToCybelio = "M600000";
        public static readonly string GetFileFromCybelio = "M700000";
        public static readonly string GetDatabaseFromCybelio = "M750000";
        public static readonly string DatabaseRepair = "M900000";
        public static readonly string EEOScreen = "EEOScreen";
    }
}
