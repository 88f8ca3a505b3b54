/*
 * Holds process-wide static state: the user's identity and approval settings, server and database
 * locations, system and fiscal-year values, theme choice, access flags and the menu permission
 * list. Nothing here loads these values; callers assign them, and any code can read them. The
 * ThemeName and ThemeDarkLight setters raise ThemeChanged. The SysFriendlyName setter copies its
 * value into SysIdCaption and then raises MainMenuButtonTextChanged. Derived getters such as
 * ServerLicensePath and UserName depend on other members being assigned first.
 */
using Serilog;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;

namespace CYBELIO.Trends.Data.TrendsGlobals
{           /*Permanasent,Global Variables in the Load Member  
              ***program that should not change related to connecting to the dbf*/
    public static class GlobalVars
    {
        public static bool BadShutDown { get; set; }
        public static string ComputerNM { get; set; }
        public static string Dist_Id_Num { get; set; }
        public static bool GodMode { get; set; } = false;
        public static int GrpAcctKey { get; set; }
        public static int PassBackupApprover { get; set; }
        public static bool HasAllFunds { get; set; }
        public static short ImmediateAction { get; set; }
        public static ILogger Logger { get; set; }
        public static string School_ID { get; set; }
        public static string ServerName { get; set; }
        public static string ServerPath { get; set; }
        /// <summary>
        /// ServerPath and School_ID must both be set before this is read. For example, ServerPath
        /// "S:\Trends" with School_ID "7" gives "S:\Trends\AutoUpdate\Schol007.cmp". PadLeft only
        /// pads, so IDs of three or more characters pass unchanged.
        /// </summary>
        public static string ServerLicensePath
        {
            get { return System.IO.Path.Combine(ServerPath, "AutoUpdate", "Schol" + School_ID.PadLeft(3, '0') + ".cmp"); }
        }
        public static int ServiceCatalog { get; set; }
        public static short SqlEngineType { get; set; }
        public static string ActualSQLEngineVersion { get; set; }
        public static short SysFiscalYear { get; set; }
        public static string SysIdCaption { get; set; }
        public static string SysIdName { get; set; }
        public static int SysIdNum { get; set; }
        public static bool SystemLockDown { get; set; }
        public static long TotFTPDays { get; set; }
        public static short TotFunds { get; set; }
        public static bool MICRlic { get; set; } = false;
        public static short TreasurySw { get; set; }
        public static string UserFullName { get; set; }
        public static int UserGrpID { get; set; }
        public static int UserID { get; set; }
        public static string UserPassword { get; set; }
        public static short UserProfile { get; set; }
        public static string WinSysDir { get; set; }
        public static string WrkDir { get; set; }
        public static bool AppExit { get; set; } = false;
        public static short isMando { get; set; }
        public static int UserApprover { get; set; }
        public static int UserReviewer { get; set; }
        public static short UserRevLevel { get; set; }
        public static short UserRevFrm { get; set; }
        public static string IsUserRevApprv { get; set; }
        public static bool ArchiveDB { get; set; }
        public static bool CareerTech { get; set; }
        public static bool NotASchool { get; set; }
        public static int[] SpecialPayrollSchools { get; set; } = new int[] { 31,60,68,265,280,312,351,355,357,365,409,428,473,488,515,568,577,610,655,790,800,808,830,845,892 };

        /* Special Printing */
        public static bool UseFontScalingReports => false;
        /// <summary>
        /// These getters have no setter and return constants, so report font scaling is off and the
        /// scaling size is 0 for every caller.
        /// </summary>
        public static int FontSizeScalingReports => 0;

        //SMTP settings
        public static string SystemSMTPFrom { get; set; }

        //MFA
        public static bool UserMFASetup { get; set; }
        public static bool InstMFAMandatory { get; set; }

        //Login Info
        public static bool CYBELIOLoggedInAsUser { get; set; } = false; // check to see if CYBELIO is logged in as a user

        // Access
        public static bool APChecksAccess { get; set; }
        public static bool PayrollProcessingAccess { get; set; }
        public static bool APPurchaseOrdersAccess { get; set; }
        public static bool PRPurchaseOrdersAccess { get; set; }

        /// <summary>
        /// Null until assigned; each entry is one menu item.
        /// </summary>
        public static List<TrendsMenuPermissionItem> menuPermissions { get; set; }

        public static string UserName
        {
            get
            {
                // When UserID is 32 the fixed admin name is returned whatever was stored, although
                // the setter still records the assigned name.
                if (UserID == 32)
                {
                    return "CYBELIO Admin";
                }
                else
                {
                    return _username;
                }
            }
            set { _username = value; }
        }
        private static string _username;
        public static string cmdModWrkstationPath
        {
            get
            {
                return _cmdModWrkstationPath;
            }
            set
            {
                // for instances when they select a "Shared" folder
                value = value.Replace("Work Station Backups", "");
                value += @"Shared\";
                _cmdModWrkstationPath = value;
            }
        }
        private static string _cmdModWrkstationPath;
        public static string ThemeName
        {
            get { return _ThemeName; }
            set
            {
                _ThemeName = value;
                // Raised on every assignment, even when the value is unchanged. Handlers run
                // synchronously inside the setter, and the null check covers the case with no
                // subscribers.
                ThemeChanged?.Invoke();
            }    
        }
        private static string _ThemeName;
        public static string ThemeDarkLight
        {
            get { return _ThemeDarkLight; }
            set
            {
                _ThemeDarkLight = value;
                ThemeChanged?.Invoke();
            }
        }
        private static string _ThemeDarkLight;
        public static string SysFriendlyName
        {
            get { return _SysFriendlyName; }
            set
            {
                _SysFriendlyName = value;
                // SysIdCaption is overwritten on each assignment here, but it can still be set on
                // its own afterwards, so the two can drift apart.
                SysIdCaption = value;
                MainMenuButtonTextChanged?.Invoke();
            }
        }
        private static string _SysFriendlyName;
        public delegate void ThemeChangedEventHandler();
        public static event ThemeChangedEventHandler ThemeChanged;
        public delegate void MainMenuButtonTextChangedEventHandler();
        public static event MainMenuButtonTextChangedEventHandler MainMenuButtonTextChanged;
        /// <summary>
        /// Fixed at 11 switches, all false until set.
        /// </summary>
        public static bool[] NotificationSwitches = new bool[11];
        /// <summary>
        /// Three rows by one column, and every cell is null until filled.
        /// </summary>
        public static string[,] AvailFunds = new string[3, 1];
        public static string ADPCGUID = File();
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public static string DBName { get; set; } = "";
        /// <summary>
        /// Called once during static initialization to produce the value stored in ADPCGUID.
        /// </summary>
        private static string File()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("<SECRET_PLACEHOLDER>");
            return sb.ToString();
        }

        /// <summary>
        /// One menu entry, located by four level IDs, with flags for read-only use and licensing
        /// and the name of the DLL that serves it.
        /// </summary>
        public class TrendsMenuPermissionItem
        {
            public int ItemTopLevelID { get; set; }
            public int ItemMidLevelID { get; set; }
            public int ItemBottomLevelID { get; set; }
            public int ItemSubLevelID { get; set; }
            public string ItemName { get; set; }
            public bool ItemReadOnly { get; set; }
            public bool Licensed { get; set; }
            public string TrendsDLLName { get; set; }
        }
    }
}
