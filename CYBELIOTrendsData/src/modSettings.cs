/*
 * Decides where the program reads and writes files and where it keeps per-user settings, switching
 * between a local mode and a cloud mode according to whether the SchoolId environment variable is
 * set. Offline, settings go through the VB registry functions. On the cloud, most settings live in
 * a UserSetting SQL table keyed by an id from a UserAccount table, and the names in
 * XmlSettingNames can go to an XML file under a per-school folder. User name, domain, account id
 * and the table-exists flags are cached in static fields on first use, so the DataAccess property
 * must be set before anything touches the database. GetDocsFolder builds an ordered list of
 * candidate folders for an export type, creates each in turn and returns the first that passes the
 * requested permission check, falling back to a folder browser or an error status.
 */
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Utils;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Serilog;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace CYBELIO.Trends.Data
{
    /// <summary>
    /// Holds only static members, so every cached value and flag below is shared by the whole
    /// process and is filled on first use rather than at construction.
    /// </summary>
    public sealed class modSettings
    {

        /// <summary>
        /// Cached copies of the USERNAME and USERDOMAIN environment variables; an empty value
        /// counts as not loaded, so the lookup is repeated until it yields text.
        /// </summary>
        private static string m_sUserName;
        private static string m_sUserDomain;
        /// <summary>
        /// Zero means not yet loaded, so an account id of 0 would be looked up again on every read
        /// of UserAccountId.
        /// </summary>
        private static int m_UserAccountId;

        /// <summary>
        /// Set true once CreateTable_UserSetting has run its create-if-missing command and is never
        /// reset, so after a success that command is not issued again in this process.
        /// </summary>
        private static bool m_bTableExistsUserSetting;

        /// <summary>
        /// Same one-way cache as m_bTableExistsUserSetting, for the UserAccount table.
        /// </summary>
        private static bool m_bTableExistsUserAccount;

        /// <summary>
        /// Caches a true result of the export check so the stored flag is not read again; a false
        /// result leaves the check to be repeated on the next read.
        /// </summary>
        private static bool m_bUserSettingsExported;
        /// <summary>
        /// Carries the DiskOut_Config query picked in GetDocsFolder's offline switch to the reader
        /// block that runs after it; SaveSettingDB declares a local of the same name, which hides
        /// this field there.
        /// </summary>
        private static string SSQL;

        /// <summary>
        /// Used by GetDocsFolder for the DiskOut_Config types, GetUserAccountId, both
        /// table-creation methods and DeleteSettingDB; a null value makes those calls throw a
        /// NullReferenceException, so it must be assigned first. The save and read methods build
        /// their own DataAccess instead.
        /// </summary>
        public static IDataAccess DataAccess { get; set; }
        private static ILogger _Logger;
        /// <summary>
        /// Built lazily from GlobalVars.Logger with this class as its source context. The setter
        /// wraps the given logger in the same context, so assigning null throws.
        /// </summary>
        public static ILogger Logger
        {
            get
            {
                if (_Logger == null)
                    _Logger = GlobalVars.Logger.ForContext<modSettings>();

                return _Logger;
            }
            set
            {
                _Logger = value.ForContext<modSettings>();
            }
        }

        /// <summary>
        /// InvalidPath is returned when neither the candidate folders nor the browser produced a
        /// usable path.
        /// </summary>
        public enum DocFolderResultStatus
        {
            success = 0,
            InvalidPath = 1
        }

        /// <summary>
        /// Returned by GetDocsFolder: DocPath holds the chosen folder, and ErrorMessage is filled
        /// only when status is InvalidPath, listing the folders that were tried.
        /// </summary>
        public struct DocFolderResult
        {
            public string ErrorMessage;
            public string DocPath;
            public DocFolderResultStatus status;

        }
        /// <summary>
        /// The numeric values, not the names, drive GetDocsFolder's switches, so every alias below
        /// behaves exactly like the member it equals; no member has the value 15.
        /// </summary>
        public enum ExportFileType
        {
            OtherFileType = 0,
            DirDep = 1,
            TeachersRetirement = 2,
            Treasury = 3,
            TreasuryUNP = 4,
            WindowsTemp = 5,
            DimensionVerify = 6,
            LogFiles = 7,
            PayrollTemp = 8,
            TreasuryCheckHist = 9,
            Personnel = 10,
            CheckHist = 11,
            Payroll = 12,
            Cybelio = 13,
            PayrollReports = 14,
            CloudOutBound = 16,

            // Other names the modules pass for the members above. Each stands for the member its
            // call site means (a local save -> OtherFileType, a copy "saved to your browser" ->
            // CloudOutBound); 032's frmPreNote shows the folders of 006's PreNoteForm. Offline,
            // CloudOutBound has no folder, so a name also used offline (PDF) is OtherFileType.
            PurchaseOrderSupportingDocumentation = OtherFileType,
            Unknown = OtherFileType,
            None = OtherFileType,
            NoType = OtherFileType,
            All = OtherFileType,
            Documents = OtherFileType,
            diskette = OtherFileType,
            Export = OtherFileType,
            Import = OtherFileType,
            Reports = OtherFileType,
            reports = OtherFileType,
            GraphData = OtherFileType,
            DBackupFolderPath = OtherFileType,
            Excel = OtherFileType,
            XLSX = OtherFileType,
            Email = OtherFileType,
            Exe = OtherFileType,
            Output = OtherFileType,
            PurchasePDF = OtherFileType,
            PDF = OtherFileType,
            ACH_DEBIT = OtherFileType,
            Temp_FileDownload = CloudOutBound,
            Temporary = CloudOutBound,
            Temp = CloudOutBound,
            Cloud = CloudOutBound,
            OutBound = CloudOutBound,
            BrowserDownload = CloudOutBound,
            BrowserDownloadFolder = CloudOutBound,
            WebDownload = CloudOutBound,
            FileDownloads = CloudOutBound,
            Merge = CloudOutBound,
            Pdf = CloudOutBound,
            pdf = CloudOutBound,
            PreferPDF = CloudOutBound,
            RequisitionPDF = CloudOutBound,
            ACH_PRENOTE = CloudOutBound,
            DIRECTDEPOSIT = PayrollTemp,
            DISKOUT = CheckHist,
            PAYROLL = Payroll,
            TreasuryExport = TreasuryUNP
        }

        /// <summary>
        /// Bit flags combined with |. In GetDocsFolder, ForceBrowse also turns on the browser, so
        /// ForceBrowse alone acts like ShowBrowse | ForceBrowse; RaiseErrorOnEmptyPath adds a
        /// raised VB error on top of the InvalidPath status.
        /// </summary>
        public enum InvalidPathOptions
        {
            NoPathInvalidOption = 0,
            ShowBrowse = 1,
            ForceBrowse = 2,
            RaiseErrorOnEmptyPath = 4,

            // Other names the modules pass for the members above.
            Default = NoPathInvalidOption,
            None = NoPathInvalidOption,
            Ignore = NoPathInvalidOption,
            Return = NoPathInvalidOption,
            ReturnPath = NoPathInvalidOption,
            ReturnLibPrint = NoPathInvalidOption,
            IsLocal = NoPathInvalidOption,
            ValidateAlways = NoPathInvalidOption,
            getDocsPath = NoPathInvalidOption,
            MyDocuments = NoPathInvalidOption,
            UserDefaultPath = NoPathInvalidOption,
            OpenActualFolder = NoPathInvalidOption,
            ShowMessageBox = NoPathInvalidOption,
            skipCreate = NoPathInvalidOption,
            Forlder = NoPathInvalidOption,
            throw_exception = RaiseErrorOnEmptyPath,
            ThrowException = RaiseErrorOnEmptyPath
        }

        /// <summary>
        /// Each read or write check has one bit for offline and one for cloud, and GetDocsFolder
        /// looks only at the pair matching the current mode. For example, the default OfflineWrite
        /// (4) asks for a write check offline but no check at all on the cloud.
        /// </summary>
        public enum ValidationOptions
        {
            NoPathValidation = 0,
            OfflineRead = 1,
            CloudRead = 2,
            OfflineWrite = 4,
            CloudWrite = 8,
            /// <summary>
            /// Equals OfflineWrite | CloudWrite, so GetDocsFolder recognises it only when both bits
            /// are set; passing it also asks for a write check in either mode.
            /// </summary>
            ReturnCloudInitDir = 12,

            // Other names the modules pass for the members above. GetDocsFolder creates every
            // missing candidate folder whatever the options, so the "create" names need no bit of
            // their own: they ask for the usual write check.
            CreateIfNonExist = OfflineWrite,
            CreateIfMissing = OfflineWrite,
            CreateIfNotExist = OfflineWrite,
            CreateFolderIfMissing = OfflineWrite,
            CREATEIFINVALID = OfflineWrite,
            CreateIfNeededNoErrors = OfflineWrite,
            Create = OfflineWrite,
            CreatePath = OfflineWrite,
            FileExists = OfflineWrite,
            CreateFile = OfflineWrite,
            CreateAndValidate = OfflineWrite,
            EnsurePathExists = OfflineWrite,
            ValidateWriteable = OfflineWrite,
            ValidateDirectory = OfflineWrite,
            ValidatePath = OfflineWrite,
            value_must_be_valid = OfflineWrite,
            ErrorOnInvalidPath = OfflineWrite,
            NotNull = OfflineWrite,
            RequireDocumentoPath = OfflineWrite,
            UseTempUser = OfflineWrite,
            NoWildCardsWindows = OfflineWrite,
            Edited = OfflineWrite,
            Current = OfflineWrite,
            /// <summary>
            /// A value of 0 makes HasFilePermission accept any candidate folder that could be
            /// created.
            /// </summary>
            None = NoPathValidation,
            noWarnings = NoPathValidation,
            AcceptBlank = NoPathValidation,
            IgnoreInvalidPath = NoPathValidation,
            /// <summary>
            /// All is 5, covering both offline checks; on the cloud neither cloud bit is set, so no
            /// permission check is made.
            /// </summary>
            All = OfflineRead | OfflineWrite
        }

        /// <summary>
        /// Read from the environment on every access rather than cached; any non-empty SchoolId,
        /// whatever its value, selects cloud mode.
        /// </summary>
        public static bool IsOnCloud
        {
            get
            {
                bool Result = false;
                Result = !string.IsNullOrEmpty(Interaction.Environ("SchoolId"));
                return Result;
            }
        }

        /// <summary>
        /// The first read issues the create-if-missing command and caches true.
        /// CreateTable_UserSetting either returns true or throws, so a database failure surfaces
        /// here as an exception rather than as a false result.
        /// </summary>
        public static bool TableExistsUserSetting
        {
            get
            {
                bool Result = false;
                if (!m_bTableExistsUserSetting)
                {
                    m_bTableExistsUserSetting = CreateTable_UserSetting();
                }

                Result = m_bTableExistsUserSetting;
                return Result;
            }
        }

        // Check table and creates it if needed
        public static bool TableExistsUserAccount
        {
            // Same pattern as TableExistsUserSetting: the first read runs CreateTable_UserAccount,
            // later reads return the cached true.
            get
            {
                bool Result = false;
                if (!m_bTableExistsUserAccount)
                {
                    m_bTableExistsUserAccount = CreateTable_UserAccount();
                }

                Result = m_bTableExistsUserAccount;
                return Result;
            }
        }

        public static string UserName
        {
            get
            {
                string Result = null;
                if (string.IsNullOrEmpty(m_sUserName))
                {
                    m_sUserName = modEnvironment.GetEnvironmentVar("USERNAME");
                }

                Result = m_sUserName;
                return Result;
            }
        }

        public static string UserDomain
        {
            get
            {
                string Result = null;
                if (string.IsNullOrEmpty(m_sUserDomain))
                {
                    m_sUserDomain = modEnvironment.GetEnvironmentVar("USERDOMAIN");
                }

                Result = m_sUserDomain;
                return Result;
            }
        }

        /// <summary>
        /// On the cloud the id comes from the USERACCOUNTID environment variable through
        /// Conversions.ToInteger, which throws on text that is not a number; offline it comes from
        /// the database via GetUserAccountId, which adds a UserAccount row for a user not yet
        /// listed. Either way the value is cached after the first non-zero result.
        /// </summary>
        public static int UserAccountId
        {
            get
            {
                int Result = 0;
                if (m_UserAccountId == 0)
                {
                    if (IsOnCloud)
                        m_UserAccountId = Conversions.ToInteger(modEnvironment.GetEnvironmentVar("USERACCOUNTID"));
                    else
                        m_UserAccountId = GetUserAccountId();
                }

                Result = m_UserAccountId;
                return Result;
            }
        }

        /// <summary>
        /// Offline, reads an Exported flag from section "User" plus the account id (id 42 gives
        /// "User42") through GetSettingXml, which offline goes to the registry; if the flag is not
        /// true it runs ExportUserSettings and caches its result. On the cloud it reports true
        /// without checking anything, so the guards in GetSettingDB, GetSettingDBAsync and
        /// DeleteSettingDB, which sit inside their cloud branches, pass.
        /// </summary>
        private static bool UserSettingsExported
        {
            get
            {
                if (!IsOnCloud)
                {
                    bool Result = false;
                    if (!m_bUserSettingsExported)
                    {
                        // Conversions.ToBoolean takes the stored text, with "False" as the default
                        // when the flag is absent; text that is neither a boolean word nor a
                        // number makes it throw.
                        m_bUserSettingsExported = Conversions.ToBoolean(GetSettingXml("Trends", "User" + Conversions.ToString(UserAccountId), "Exported", "False"));
                        if (!m_bUserSettingsExported)
                        {
                            m_bUserSettingsExported = ExportUserSettings();
                        }
                    }

                    Result = m_bUserSettingsExported;
                    return Result;
                }
                else
                    return true; // doesn't need to export user settings if the user is on cloud

            }
        }

        /// <summary>
        /// The file name is joined to SettingsFolder by SettingsPath.
        /// </summary>
        private const string XMLSETTINGS_SUBFOLDER = "Schools";
        private const string XMLSETTINGS_FILENAME = "Settings.XML";
        private static string[] _XmlSettingNames_settingNames;

        /// <summary>
        /// The names DoStoreInXml matches case-insensitively and whose spellings FixSettingName
        /// restores. The array is built once and the same instance is returned to every caller.
        /// </summary>
        public static string[] XmlSettingNames
        {
            get
            {
                string[] Result = null;
                if (_XmlSettingNames_settingNames == null)
                    _XmlSettingNames_settingNames = new string[] { "ServerName", "ServerName2", "ServerNM", "WorkingDB" };

                Result = _XmlSettingNames_settingNames;
                return Result;
            }


        }

        /// <summary>
        /// On the cloud the folder is the executable's folder plus \Schools\ and the school id, so
        /// SchoolId 999 gives &lt;exe folder&gt;\Schools\999; offline it is a fixed install folder.
        /// SettingsPath builds on this, so each school gets its own XML file.
        /// </summary>
        public static string SettingsFolder
        {
            get
            {
                string sSchoolId = modEnvironment.GetEnvironmentVar("SchoolId");
                string Result;
                if (string.IsNullOrEmpty(sSchoolId))
                {
                    Result = modEnvironment.ExePath();
                    Result = @"C:\Program Files (x86)\CYBELIO\Trends 2000";
                }
                else
                {
                    Result = modEnvironment.ExePath() + @"\Schools\" + sSchoolId; // "Schools\999"
                }


                return Result;
            }
        }



        private static string[] _TrendsRegSections_sections;


        /// <summary>
        /// The registry sections ExportUserSettings walks under the application name; the list is
        /// built once and shared.
        /// </summary>
        public static string[] TrendsRegSections
        {
            get
            {
                if (_TrendsRegSections_sections == null)
                    _TrendsRegSections_sections = new string[] { "Missing Key", "AuthPay", "Checks", "EmplInfo", "Inventory", "Inventory Reports", "Leave", "Personnel", "PrintPO", "PyrlReports", "Requisitions", "Settings" };

                return _TrendsRegSections_sections;
            }
        }

        /// <summary>
        /// Recomputed on each access because SettingsFolder reads the environment every time.
        /// </summary>
        public static string SettingsPath
        {
            get
            {
                return Path.Combine(modSettings.SettingsFolder, modSettings.XMLSETTINGS_FILENAME);
            }
        }

        /// <summary>
        /// Candidates go into s in order of preference: slot 0 is specific to FileType, and offline
        /// slots 1 to 5 add fixed fallbacks under Documents, the system drive and the program's
        /// base folder. Each candidate is created and permission-checked in turn and the first that
        /// passes is returned; only when none does can the browser or the error path run.
        /// </summary>
        public static DocFolderResult GetDocsFolder(ExportFileType FileType = ExportFileType.OtherFileType, ValidationOptions ValidationOptions = ValidationOptions.OfflineWrite, InvalidPathOptions InvalidPathOptions = InvalidPathOptions.NoPathInvalidOption, string defaultOfflineFolder = "")
        {
            DocFolderResult Result = default;
            // The candidate loop records its winner here; only DocPath is copied into Result,
            // whose status starts as success.
            DocFolderResult GetDocsFolderRet = default;

            Result.status = DocFolderResultStatus.success;

            string[] s = null;
            // Slots past those actually filled stay null, and both loops below stop at the first
            // null slot.
            Array.Resize(ref s, 100); // allow for a lot of shares.
            string sPostDirLevel = null;
            int i;

            // On the cloud most paths embed the system number, so a zero number raises a VB error
            // up front; LogFiles is exempt. The & operators do not short-circuit, so IsOnCloud is
            // read even when the number is set.
            if (GlobalVars.SysIdNum == 0 & !(FileType == ExportFileType.LogFiles) & IsOnCloud)
            {
                Information.Err().Raise(-2147219484, "modSettings.GetDocsFolder", "School number unavailable.");
            }

            bool bIsOnCloud = IsOnCloud;
            // The browser is shown for either ShowBrowse or ForceBrowse.
            bool bShowBrowse = (InvalidPathOptions & InvalidPathOptions.ShowBrowse) == InvalidPathOptions.ShowBrowse | (InvalidPathOptions & InvalidPathOptions.ForceBrowse) == InvalidPathOptions.ForceBrowse;
            bool bForceBrowse = (InvalidPathOptions & InvalidPathOptions.ForceBrowse) == InvalidPathOptions.ForceBrowse;
            bool bRaiseErrorOnEmptyPath = (InvalidPathOptions & InvalidPathOptions.RaiseErrorOnEmptyPath) == InvalidPathOptions.RaiseErrorOnEmptyPath;
            bool bReturnCloudInitDir = (ValidationOptions & ValidationOptions.ReturnCloudInitDir) == ValidationOptions.ReturnCloudInitDir;

            bool bValidateRead;
            bool bValidateWrite;

            // Only the bit pair for the current mode counts. Example offline with
            // ReturnCloudInitDir (12): its OfflineWrite bit is set, so a write check runs, while
            // the init-folder meaning applies only on the cloud.
            if (bIsOnCloud)
            {
                bValidateRead = (ValidationOptions & ValidationOptions.CloudRead) == ValidationOptions.CloudRead;
                bValidateWrite = (ValidationOptions & ValidationOptions.CloudWrite) == ValidationOptions.CloudWrite;
            }
            else
            {
                bValidateRead = (ValidationOptions & ValidationOptions.OfflineRead) == ValidationOptions.OfflineRead;
                bValidateWrite = (ValidationOptions & ValidationOptions.OfflineWrite) == ValidationOptions.OfflineWrite;
            }

            // The cloud branch fills slot 0 only, so there is exactly one candidate and no
            // fallback before the browser.
            if (bIsOnCloud)
            {
                if (bReturnCloudInitDir)
                    s[0] = @"\\tsclient\Storage\";
                else
                {
                    // if working on cloud, set the path to exports directory
                    switch (FileType)
                    {
                        // DimensionVerify uses the program's base folder in both modes.
                        case ExportFileType.DimensionVerify:
                            s[0] = System.AppDomain.CurrentDomain.BaseDirectory;
                            break;
                        case ExportFileType.CheckHist:
                            s[0] = System.AppDomain.CurrentDomain.BaseDirectory + @"\";
                            sPostDirLevel = "ChkHist";
                            break;
                        case ExportFileType.LogFiles:
                            // The system number is padded to three digits by taking the last three
                            // characters of "000" plus the number: 7 gives 007, 42 gives 042, and
                            // 1234 would give 234.
                            s[0] = @"\\fileserver.example\Exports\$Application Logs\Trends\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\";
                            break;
                        case ExportFileType.Treasury:
                        case ExportFileType.TreasuryUNP:
                            s[0] = @"\\fileserver.example\Exports\$Treasury Cloud Files\WarrantFiles\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\";
                            break;
                        case ExportFileType.TreasuryCheckHist:
                            s[0] = @"\\fileserver.example\Exports\$Trends Cloud Shared Folder\ChkHist\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\";
                            break;
                        case ExportFileType.PayrollReports:
                            s[0] = @"\\fileserver.example\Exports\$Trends Cloud Shared Folder\PayrollRpts\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\";
                            break;
                        case ExportFileType.Payroll:
                            // Payroll, PayrollTemp, TeachersRetirement and Personnel go to
                            // subfolders of the same per-system share the default case uses.
                            s[0] = @"\\fileserver.example\Exports\Trends\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\050\Payroll\";
                            break;
                        case ExportFileType.PayrollTemp:
                            s[0] = @"\\fileserver.example\Exports\Trends\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\050\Payroll\PayTemp\";
                            break;
                        case ExportFileType.TeachersRetirement:
                            s[0] = @"\\fileserver.example\Exports\Trends\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\050\TRS\";
                            break;
                        case ExportFileType.Personnel:
                            s[0] = @"\\fileserver.example\Exports\Trends\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\050\Personnel\";
                            break;
                        case ExportFileType.WindowsTemp:
                            s[0] = Path.GetTempPath();
                            break;
                        case ExportFileType.CloudOutBound:
                            s[0] = @"X:\\Outbound\";
                            break;
                        default:
                            s[0] = @"\\fileserver.example\Exports\Trends\" + Strings.Right("000" + GlobalVars.SysIdNum, 3) + @"\050\";
                            break;
                    }
                }
            }
            else
            {
                // Read from the registry, since offline GetSettingDB goes there, with "None" as
                // the default; only the PayrollReports case uses it.
                string sDocShareServerPath = GetSettingDB("Trends", "Settings", "ServerPath", "None");
                bool bExcludedDocType = false;
                // Each case either sets slot 0 directly or marks the type as one whose folder is
                // stored in DiskOut_Config and sets the query that reads it.
                switch (FileType)
                {
                    case ExportFileType.OtherFileType:
                        // An OtherFileType call may name its own folder; otherwise it uses the
                        // application folder under Documents.
                        if (string.IsNullOrEmpty(defaultOfflineFolder))
                        {
                            s[0] = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"CYBELIO\Trends\");
                        }
                        else
                        {
                            s[0] = defaultOfflineFolder;
                        }

                        break;
                    case ExportFileType.DimensionVerify:
                        s[0] = System.AppDomain.CurrentDomain.BaseDirectory;
                        break;
                    case ExportFileType.DirDep:
                        bExcludedDocType = true;
                        SSQL = "SELECT DCFG_DDEP_PATH AS Path FROM DiskOut_Config";
                        break;
                    case ExportFileType.LogFiles:
                        // LogFiles and CheckHist also set sPostDirLevel, so the fallbacks below
                        // get a Logs or ChkHist subfolder too.
                        s[0] = System.AppDomain.CurrentDomain.BaseDirectory + @"\Logs\";
                        sPostDirLevel = "Logs";
                        break;
                    case ExportFileType.TeachersRetirement:
                        bExcludedDocType = true;
                        SSQL = "SELECT dcfg_NewTR_Path AS Path FROM DiskOut_Config";
                        break;
                    case ExportFileType.Treasury:
                        bExcludedDocType = true;
                        SSQL = "SELECT DCFG_WARRFLE_PATH AS Path FROM DiskOut_Config";
                        break;
                    case ExportFileType.TreasuryCheckHist:
                        bExcludedDocType = true;
                        SSQL = "SELECT DCFG_WARRFLE_PATH AS Path FROM DiskOut_Config";
                        sPostDirLevel = "CheckHist";
                        break;
                    case ExportFileType.CheckHist:
                        s[0] = System.AppDomain.CurrentDomain.BaseDirectory + @"\ChkHist\";
                        sPostDirLevel = "ChkHist";
                        break;
                    case ExportFileType.TreasuryUNP:
                        bExcludedDocType = true;
                        SSQL = "SELECT DCFG_WARRFLE_PATH AS Path FROM DiskOut_Config";
                        break;
                    case ExportFileType.WindowsTemp:
                        s[0] = Path.GetTempPath();
                        break;
                    case ExportFileType.Payroll:
                        s[0] = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"CYBELIO\Trends\Payroll\");
                        sPostDirLevel = "Payroll";
                        break;
                    case ExportFileType.PayrollTemp:
                        s[0] = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"CYBELIO\Trends\Payroll\Temp\");
                        sPostDirLevel = "Payroll";
                        break;
                    case ExportFileType.Personnel:
                        s[0] = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"CYBELIO\Trends\Personnel\");
                        sPostDirLevel = "Personnel";
                        break;
                    case ExportFileType.Cybelio:
                        s[0] = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"CYBELIO\");
                        break;
                    case ExportFileType.PayrollReports:
                        // Ensures a separator before PayrollRpts: a stored D:\Docs becomes
                        // D:\Docs\PayrollRpts\.
                        if (Strings.Right(sDocShareServerPath, 1) != @"\")
                        {
                            sDocShareServerPath = sDocShareServerPath + @"\";
                        }

                        s[0] = sDocShareServerPath + @"PayrollRpts\";
                        break;
                }

                if (bExcludedDocType)
                {
                    // Reads only the first row's Path column. A path D:\Warrants for
                    // TreasuryCheckHist becomes D:\Warrants\CheckHist\, the trailing separator
                    // being added first. With no row the method throws instead of moving on to the
                    // fallbacks.
                    using (DataTableReader dr = DataAccess.GetDataTable(SSQL, (string[])null, 600).CreateDataReader())
                    {
                        if (dr.Read())
                        {
                            s[0] = dr["Path"].ToString();
                            if (Strings.Right(s[0], 1) != @"\")
                            {
                                s[0] = s[0] + @"\";
                            }

                            if (!string.IsNullOrEmpty(sPostDirLevel))
                            {
                                s[0] = s[0] + sPostDirLevel + @"\";
                            }
                        }
                        else
                        {
                            throw new Exception("Path does not exist in [DiskOut_Config].");
                        }
                    }
                }

                // Fallbacks filled for every offline type, after slot 0, whatever slot 0 became.
                s[1] = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"CYBELIO\Trends\");
                s[2] = Interaction.Environ("SystemDrive") + @"\CYBELIO\Trends\";
                s[3] = Interaction.Environ("SystemDrive") + @"\CYBELIO\";
                s[4] = Interaction.Environ("SystemDrive") + @"\";
                s[5] = System.AppDomain.CurrentDomain.BaseDirectory;
                // The extra folder level is appended from slot 1 onward, so slot 0 stays as built
                // above. For Payroll, slot 1 becomes "...\CYBELIO\Trends\Payroll\".
                if (!string.IsNullOrEmpty(sPostDirLevel))
                {
                    // n is 99 here; the loop stops at slot 6, the first null slot, so only slots 1
                    // to 5 get the extra level.
                    int n = Information.UBound(s, 1);
                    for (i = 1; i <= n; i++)
                    {
                        if (string.IsNullOrEmpty(s[i]))
                        {
                            break;
                        }

                        s[i] = s[i] + sPostDirLevel + @"\";
                    }
                }
            }

            // Tries candidates in order and stops at the first null slot, so a null slot 0 means
            // none of the fallbacks is tried. When no candidate wins, i ends at the index where
            // the loop stopped, which equals the number of slots tried, and the error path below
            // uses it.
            int m = Information.UBound(s, 1);
            for (i = 0; i <= m; i++)
            {
                if (string.IsNullOrEmpty(s[i]))
                {
                    break;
                }

                // Each candidate gets a trailing separator before creation, so a DocPath found
                // here ends with a backslash.
                if (Strings.Right(s[i], 1) != @"\")
                {
                    s[i] = s[i] + @"\";
                }

                try
                {
                    // CreateDirectory does nothing for a folder that already exists, so existing
                    // folders go straight to the permission check; one that can't be created is
                    // skipped.
                    Directory.CreateDirectory(s[i]);
                }
                // Throw away all exception
                catch (Exception)
                {
                    continue;
                }

                // The first candidate passing the mode's checks wins; with no checks requested,
                // the first one that could be created wins.
                if (HasFilePermission(s[i], bValidateRead, bValidateWrite))
                {
                    GetDocsFolderRet.DocPath = s[i];
                    break;
                }
            }

            Result.DocPath = GetDocsFolderRet.DocPath;
            // Runs only when no candidate passed. A browsed folder is returned as picked: no
            // trailing backslash is added and it is not created.
            if (bShowBrowse)
            {
                // Loops until a folder with the needed permissions is picked. A cancel reopens the
                // browser under ForceBrowse; otherwise the user may confirm the cancel, which
                // leaves DocPath empty.
                while (string.IsNullOrEmpty(Result.DocPath))
                {
                    Result.DocPath = BrowseForFolder(modCommonAPI.GetActiveWindow());
                    if (string.IsNullOrEmpty(Result.DocPath))
                    {
                        if (bForceBrowse)
                        {
                            Interaction.MsgBox("You must choose a folder", MsgBoxStyle.Information, "Trends");
                        }
                        else
                        {
                            {
                                if (Interaction.MsgBox("Are you sure you want to cancel?", MsgBoxStyle.YesNo | MsgBoxStyle.Information, "Trends") == MsgBoxResult.Yes)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else if (HasFilePermission(Result.DocPath, bValidateRead, bValidateWrite))
                    {
                        break;
                    }
                    else
                    {
                        Interaction.MsgBox("You don't have necessary permissions for this folder.", MsgBoxStyle.Information, "Trends");
                        // Clearing the path keeps the loop going so the browser reopens.
                        Result.DocPath = "";
                    }
                }
            }

            // Example: offline Payroll with slots 0 to 5 all failing ends the loop at i = 6, so s
            // is cut to six entries and the message lists those six quoted paths; on the cloud a
            // failing slot 0 gives i = 1 and one path. With RaiseErrorOnEmptyPath the same text is
            // also raised as a VB error; otherwise the caller must check status.
            if (string.IsNullOrEmpty(Result.DocPath))
            {
                Array.Resize(ref s, i);
                string sPaths = "'" + Strings.Join(s, "'\r\n'") + "'";
                Result.status = DocFolderResultStatus.InvalidPath;
                Result.ErrorMessage = "Unable to write to the following path(s):\r\n" + sPaths + "\r\n\r\nPlease contact support at (800) 555-0100.";
                if (bRaiseErrorOnEmptyPath)
                {
                    Information.Err().Raise(-2147219482, "modSettings.GetDocsFolder", "Unable to write to the following path(s):\r\n" + sPaths + "\r\n\r\nPlease contact support at (800) 555-0100.");
                }
            }

            return Result;
        }

        /// <summary>
        /// Turns the two flags into permission calls: neither flag means no check and true, both
        /// flags require read and write, and a single flag checks just that permission. The single
        /// &amp; makes both HavePermission calls even when the first fails.
        /// </summary>
        private static bool HasFilePermission(string sPath, bool bValidateRead, bool bValidateWrite)
        {
            bool Result = false;
            Result = false;
            // validation options is set to nothing, always validate.
            if (!(bValidateRead | bValidateWrite))
            {
                Result = true;
            }
            else if (bValidateRead & bValidateWrite)
            {
                if (modCommonAPI.HavePermission(sPath, modCommonAPI.FilePermission.ReadPermission) & modCommonAPI.HavePermission(sPath, modCommonAPI.FilePermission.WritePermission))
                {
                    Result = true;
                }
            }
            else if (bValidateRead)
            {
                if (modCommonAPI.HavePermission(sPath, modCommonAPI.FilePermission.ReadPermission))
                {
                    Result = true;
                }
            }
            else if (bValidateWrite)
            {
                if (modCommonAPI.HavePermission(sPath, modCommonAPI.FilePermission.WritePermission))
                {
                    Result = true;
                }
            }

            return Result;
        }

        /// <summary>
        /// Thin wrapper over modCommonAPI.BrowseForFolder; GetDocsFolder treats an empty result as
        /// a cancel.
        /// </summary>
        private static string BrowseForFolder(int hwnd, string title = "", string startPath = "")
        {

            string Result = null;

            Result = modCommonAPI.BrowseForFolder(hwnd, title, startPath);

            return Result;

        }

        /// <summary>
        /// Makes sure the UserAccount table exists, then runs one batch that looks up the row for
        /// the current domain and user name and inserts one when none is found, returning the found
        /// id or the new SCOPE_IDENTITY value. The first call for a new user therefore adds a row,
        /// and later calls return the same id. Domain and name are passed as alternating name/value
        /// pairs.
        /// </summary>
        private static int GetUserAccountId()
        {


            try
            {
                if (!modSettings.TableExistsUserAccount)
                {
                    throw new Exception("User account table does not exist, attempt to get setting aborted.");
                }


                string SQLQuery = "SET NOCOUNT ON " + "DECLARE @UserDomain varchar(120), @UserName varchar(60), @UserAccountId int " + "SELECT @UserDomain=?, @UserName=?, @UserAccountId=0 " + "SELECT @UserAccountId=UserAccountId " + "FROM dbo.UserAccount ua " + "WHERE ua.UserDomain=@UserDomain and ua.UserName=@UserName " + "SET @UserAccountId=ISNULL(@UserAccountId,0) " + "IF @UserAccountId=0 " + "BEGIN " + "    INSERT UserAccount(UserDomain, UserName) " + "SELECT @UserDomain, @UserName " + "    SELECT @UserAccountId=SCOPE_IDENTITY() " + "END " + "SELECT @UserAccountId as UserAccountID ";

                return Convert.ToInt32(modSettings.DataAccess.DBLookupValue(SQLQuery, new string[] {
                    "@UserDomain",
                    modSettings.UserDomain,
                    "@UserName",
                    modSettings.UserName
                }, 30).ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Creates the table only when OBJECT_ID finds none, so calling it again changes nothing;
        /// returns true when the command completes and lets any database error propagate.
        /// </summary>
        private static bool CreateTable_UserSetting()
        {
            try
            {
                string SQLQuery = "IF OBJECT_ID('dbo.UserSetting', 'U') IS NULL " +
                    "    CREATE TABLE [dbo].[UserSetting](    " +
                    "        UserSettingId int IDENTITY(1,1) PRIMARY KEY NOT NULL, " +
                    "        UserAccountId int NOT NULL,     " +
                    "        AppName varchar(50) NOT NULL,      " +
                    //Application Name from Microsoft.VisualBasic.Interaction.SaveSetting, matches function argument
                    "        SectionName varchar(120) Not NULL, " +
                    //Section Name from Microsoft.VisualBasic.Interaction.SaveSetting, matches function argument            
                    "        SettingName varchar(120) NOT NULL, " +
                    //Setting Name from Microsoft.VisualBasic.Interaction.SaveSetting, matches function argument
                    "        SettingValue varchar(512) NOT NULL" +
                    //Setting Value from Microsoft.VisualBasic.Interaction.SaveSetting, matches function argument
                    ") ";
                modSettings.DataAccess.ExecuteCommand(SQLQuery, (string[])null, 600);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same create-if-missing pattern for UserAccount; GetUserAccountId relies on this table
        /// before its lookup.
        /// </summary>
        private static bool CreateTable_UserAccount()
        {
            try
            {
                string SQLQuery = "IF OBJECT_ID('dbo.UserAccount', 'U') IS NULL" + "    CREATE TABLE UserAccount (" + "        UserAccountId int IDENTITY(1,1) PRIMARY KEY NOT NULL," + "        UserDomain varchar(120) NOT NULL," + "        UserName varchar(60) NOT NULL" + "    ) ";

                modSettings.DataAccess.ExecuteCommand(SQLQuery, (string[])null, 600);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null value is ignored without writing. Offline the value goes to the registry; on the
        /// cloud it is upserted into UserSetting for the current account, so saving the same app,
        /// section and name twice updates one row instead of adding another. Any failure, including
        /// a missing table, is rethrown wrapped, with the original as inner exception.
        /// </summary>
        public static void SaveSettingDB(string appName, string sectionName, string settingName, string settingValue)
        {

            try
            {
                if (settingValue == null)
                {
                    return;
                }

                if (!IsOnCloud)
                {
                    Interaction.SaveSetting(appName, sectionName, settingName, settingValue);
                    return;
                }

                if (!TableExistsUserSetting)
                {
                    throw new InvalidOperationException("UserSetting table does not exist.");
                }
                // INSERT...ON CONFLICT
                // Inserts a new row if it does not exist; otherwise, updates the existing one.

                string SSQL = @"
            IF EXISTS (
                SELECT 1
                FROM UserSetting
                WHERE UserAccountId = @UserAccountId
                  AND AppName = @AppName
                  AND SectionName = @SectionName
                  AND SettingName = @SettingName
            )
            BEGIN
                UPDATE UserSetting
                SET SettingValue = @SettingValue
                WHERE UserAccountId = @UserAccountId
                  AND AppName = @AppName
                  AND SectionName = @SectionName
                  AND SettingName = @SettingName;
            END
            ELSE
            BEGIN
                INSERT INTO UserSetting (UserAccountId, AppName, SectionName, SettingName, SettingValue)
                VALUES (@UserAccountId, @AppName, @SectionName, @SettingName, @SettingValue);
            END;";


                // Alternating parameter name and value, so index 2k is a name and 2k+1 its value;
                // the five pairs match the five @ names in the batch.
                string[] args = new string[10] ;
                args[0] = "@UserAccountId";
                args[1] = UserAccountId.ToString();
                args[2] = "@AppName";
                args[3] = appName;
                args[4] = "@SectionName";
                args[5] = sectionName;
                args[6] = "@SettingName";
                args[7] = settingName;
                args[8] = "@SettingValue";
                args[9] = settingValue;
                // A fresh DataAccess is used and disposed here rather than the static DataAccess
                // property.
                using (DataAccess da = new DataAccess(Logger))
                {
                    da.ExecuteCommand(SSQL, args, 120);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred saving user settings.", ex);
            }
        }


        /// <summary>
        ///   
        ///  Replacement for VB's GetSetting
        /// </summary>
        /// <param name="appName"></param>
        /// <param name="sectionName"></param>
        /// <param name="settingName"></param>
        /// <param name="defaultValue">Default value to return if setting not found</param>
        /// <returns>The value for `settingName`, or defaultValue if not found</returns>
        /// <remarks>
        ///     expects UserSetting (UserSettingId int IDENTITY(1,1) PRIMARY KEY NOT NULL, 
        ///           UserAccountId int NOT NULL, 
        ///           AppName varchar(50) NOT NULL, 
        ///           SectionName varchar(120) Not NULL, 
        ///           SettingName varchar(120) NOT NULL, 
        ///           SettingValue varchar(512) NOT NULL)
        ///
        ///   defaultValue As String = "" as per VB signature
        /// </remarks>
        /// 
        public static string GetSettingDB(string appName, string sectionName, string settingName, string defaultValue = "")
        {
            string Result = null;
            // Offline this is a straight registry read, and the default comes back when the key is
            // missing.
            if (!IsOnCloud)
            {
                return Interaction.GetSetting(appName, sectionName, settingName, defaultValue);
            }
            else
            {
                if (!TableExistsUserSetting)

                {
                    Information.Err().Raise(0, null, "UserSetting table does not exist." + "\r\n" + " at GetSettingsDBConnection.", null, null);
                }



                // This makes sure that user settings were retrieved from the database and copied to the registry (if needed)
                if (!UserSettingsExported)
                {
                    Information.Err().Raise(0, null, "Attempts were made to retrieve user settings from database before they were saved" + "\r\n" + " at SaveSettingDB.", null, null);
                }

                // A query failure returns defaultValue and shows the exception text in a message
                // box instead of being rethrown.
                try
                {
                    DataAccess da = new DataAccess(Logger);
                    string SqlQuery = "SELECT SettingValue FROM dbo.UserSetting WHERE UserAccountId = @AccID AND AppName = @AppName AND SectionName = @SecName AND SettingName= @SettingName ";
                    DataTableReader DBDR = default;
                    DBDR = da.GetDataTable(SqlQuery, new string[] {
                        "@AccID",
                        UserAccountId.ToString(),
                        "@AppName",
                        appName,
                        "@SecName",
                        sectionName,
                        "@SettingName",
                        settingName
                    }, 120).CreateDataReader();
                    // Only the first matching row is read.
                    if (DBDR.Read())
                    {
                        Result = DBDR["SettingValue"].ToString();
                    }
                    else
                    {
                        Result = defaultValue;
                    }
                }
                catch (Exception ex)
                {
                    Result = defaultValue;
                    Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly);
                }

                return Result;
            }
        }

        /// <summary>
        /// Unlike SaveSettingDB, a null value is not filtered out here. The batch copies each
        /// parameter into a local typed like its column before the upsert; T-SQL cuts a longer
        /// string to the variable's size on assignment, so a value over 512 characters is stored
        /// shortened.
        /// </summary>
        public static async Task SaveSettingDBAsync(string appName, string sectionName, string settingName, string settingValue)
        {
            try
            {
                if (!IsOnCloud)
                {
                    Interaction.SaveSetting(appName, sectionName, settingName, settingValue);
                    return;
                }
                if (!TableExistsUserSetting)
                {
                    throw new Exception("UserSetting table does not exist at GetSettingsDBConnection.");
                }

                DataAccess dal = new DataAccess(Logger);
                string sql = @"
            DECLARE @UserAccountId_ int, @AppName_ varchar(50), @SectionName_ varchar(120), @SettingName_ varchar(120), @SettingValue_ varchar(512) 
            SELECT @UserAccountID_ = @UserAccountId, @AppName_ = @AppName,  @SectionName_ =  @SectionName, @SettingName_ = @SettingName, @SettingValue_ = @SettingValue 
            IF EXISTS (SELECT TOP 1 UserSettingId FROM UserSetting WHERE UserAccountId=@UserAccountId_ AND AppName=@AppName_ AND SectionName=@SectionName_ AND SettingName=@SettingName_) 
            BEGIN 
                UPDATE us 
                SET us.SettingValue=@SettingValue_ 
                FROM UserSetting us 
                WHERE us.UserAccountId=@UserAccountId_ 
                AND us.AppName=@AppName_  
                AND us.SectionName=@SectionName_  
                AND us.SettingName=@SettingName_ 
            END 
            ELSE 
            BEGIN 
                INSERT INTO UserSetting (UserAccountId, AppName, SectionName, SettingName, SettingValue) 
                VALUES (@UserAccountId_, @AppName_, @SectionName_, @SettingName_, @SettingValue_) 
            END";

                await dal.ExecuteCommandAsync(sql, new string[]{
                    "@UserAccountId",
                    UserAccountId.ToString(),
                    "@AppName",
                    appName,
                    "@SectionName",
                    sectionName,
                    "@SettingName",
                    settingName,
                    "@SettingValue",
                    settingValue
                }, 120);
            }
            catch (Exception ex)
            {
                throw new Exception($"Error occurred saving user settings. Description: {ex.Message}", ex);
            }
        }


        /// <summary>
        /// Same flow as GetSettingDB, but with typed SqlParameter objects sized to the column
        /// widths and plain exceptions instead of VB errors for the two guards. A query failure
        /// still returns defaultValue and shows a message box.
        /// </summary>
        public static async Task<string> GetSettingDBAsync(string appName, string sectionName, string settingName, string defaultValue = "")
        {
            string result = null;
            if (!IsOnCloud)
            {
                return Interaction.GetSetting(appName, sectionName, settingName, defaultValue);
            }
            else
            {
                if (!TableExistsUserSetting)
                {
                    throw new Exception("UserSetting table does not exist at GetSettingsDBConnection.");
                }

                // This makes sure that user settings were retrieved from the database and copied to the registry (if needed)
                if (!UserSettingsExported)
                {
                    throw new Exception("Attempts were made to retrieve user settings from database before they were saved at SaveSettingDB.");
                }

                try
                {
                    DataAccess dal = new DataAccess(Logger);
                    string sql = @"SELECT SettingValue FROM dbo.UserSetting WHERE UserAccountId = @AccID AND AppName = @AppName AND SectionName = @SecName AND SettingName = @SettingName";

                    SqlParameter[] parameters = new SqlParameter[] {
                        new SqlParameter("@AccID", SqlDbType.Int) { Value = UserAccountId },
                        new SqlParameter("@AppName", SqlDbType.VarChar, 50) { Value = appName },
                        new SqlParameter("@SecName", SqlDbType.VarChar, 120) { Value = sectionName },
                        new SqlParameter("@SettingName", SqlDbType.VarChar, 120) { Value = settingName }
                    };
                    // Only row 0 is used when several rows match.
                    using (DataTable dr = await dal.GetDataTableAsync(sql, parameters, 120))
                    {
                        if (dr.Rows.Count > 0)
                        {
                            result = dr.Rows[0]["SettingValue"].ToString();
                        }
                        else
                        {
                            result = defaultValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    result = defaultValue;
                    Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly);
                }

                return result;
            }
        }

        /// <summary>
        /// Offline this deletes the registry value; on the cloud it deletes every UserSetting row
        /// for the current account matching app, section and setting name, and deleting a key that
        /// is not stored affects no rows.
        /// </summary>
        public static void DeleteSettingDB(string appName, string sectionName, string settingName)
        {

            // This makes sure that user settings were retrieved from the database and copied to the registry (if needed)
            try
            {
                if (!IsOnCloud)
                {
                    Interaction.DeleteSetting(appName, sectionName, settingName);
                    return;
                }

                if (!UserSettingsExported)
                {
                    Information.Err().Raise(0, null, "Attempts were made to retrieve user settings from database before they were saved" + "\r\n" + " at SaveSettingDB.", null, null);
                }

                string SQLQuery = "DELETE FROM dbo.UserSetting WHERE UserAccountId=?  " + "  AND AppName=?   " + "  AND SectionName=?   " + "  AND SettingName=? ";
                modSettings.DataAccess.ExecuteCommand(SQLQuery, new string[] {
                    "@UserAccountId",
                    UserAccountId.ToString(),
                    "@AppName",
                    appName,
                    "@SectionName",
                    sectionName,
                    "@SettingName",
                    settingName
                }, 600);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 
        ///  Replacement for VB's SaveSetting writing to XML
        /// 
        /// </summary>
        /// <param name="appName"></param>
        /// <param name="sectionName"></param>
        /// <param name="settingName"></param>
        /// <param name="settingValue"></param>
        public static void SaveSettingXml(string appName, string sectionName, string settingName, string settingValue)
        {
            try
            {
                if (!IsOnCloud)
                {
                    Interaction.SaveSetting(appName, sectionName, settingName, settingValue);
                    return;
                }
                XmlDocument settingsDoc = GetSettingsDoc(SettingsPath);
                var settingsNodes = settingsDoc.SelectSingleNode("//root/settings");
                string xpath = @"//root/settings/setting[@appName='" + appName + "' and @sectionName='" + sectionName + "' and @settingName='" + modSettings.FixSettingName(settingName) + "']";
                var settingNode = settingsDoc.SelectSingleNode(xpath);
                if (settingNode == null)
                {
                    settingNode = settingsDoc.CreateElement("setting");
                    var attribute = settingsDoc.CreateAttribute("appName");
                    attribute.Value = appName;
                    settingNode.Attributes.SetNamedItem(attribute);
                    attribute = settingsDoc.CreateAttribute("sectionName");
                    attribute.Value = sectionName;
                    settingNode.Attributes.SetNamedItem(attribute);
                    attribute = settingsDoc.CreateAttribute("settingName");
                    attribute.Value = modSettings.FixSettingName(settingName);
                    settingNode.Attributes.SetNamedItem(attribute);
                }

                // SetNamedItem replaces an existing settingValue attribute, so each element keeps
                // a single value.
                var attr = settingsDoc.CreateAttribute("settingValue");
                attr.Value = settingValue;
                settingNode.Attributes.SetNamedItem(attr);
                // For an element already in the document, AppendChild moves it to the end of
                // settings rather than duplicating it; a new element is added there.
                settingsNodes.AppendChild(settingNode);
                // Strips the file name to get the folder: ...\Schools\999\Settings.XML gives
                // ...\Schools\999\.
                string DirPath = SettingsPath.Replace(SettingsPath.Split('\\').Last(), "");
                if (!System.IO.Directory.Exists(DirPath))
                {
                    System.IO.Directory.CreateDirectory(DirPath);
                }

                settingsDoc.Save(SettingsPath);
                settingsDoc = null;
            }
            catch (Exception)
            {
                Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n" + " at SaveSettingXml.", null, null);
            }
        }

        /// <summary>
        /// Offline this is a registry read. On the cloud it looks up the element SaveSettingXml
        /// writes, with the setting name made canonical, and returns its settingValue attribute, or
        /// defaultValue when no element matches. A missing file yields the empty skeleton from
        /// GetSettingsDoc, so defaultValue comes back.
        /// </summary>
        public static string GetSettingXml(string appName, string sectionName, string settingName, string defaultValue = "")
        {
            string Result = null;
            try
            {
                if (!IsOnCloud)
                {
                    return Interaction.GetSetting(appName, sectionName, settingName, defaultValue);
                }

                XmlDocument settingsDoc = GetSettingsDoc(SettingsPath);
                var settingsNodes = settingsDoc.SelectSingleNode("//root/settings");
                string xpath = @"//root/settings/setting[@appName='" + appName + "' and @sectionName='" + sectionName + "' and @settingName='" + modSettings.FixSettingName(settingName) + "']";
                var settingNode = settingsDoc.SelectSingleNode(xpath);
                if (settingNode == null)
                {
                    Result = defaultValue;
                }
                else
                {
                    Result = settingNode.Attributes.GetNamedItem("settingValue").Value;
                }

                settingsDoc = null;
            }
            catch (Exception)
            {
                Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n" + " at GetSettingXml. in " + Information.Err().Source, null, null);
                return string.Empty;
            }

            return Result;
        }

        /// <summary>
        /// Works on the file given by settingsPath rather than SettingsPath, and matches
        /// settingName exactly as passed, without FixSettingName. The file is saved only when a
        /// matching element was removed; true is returned whether or not one was found.
        /// </summary>
        public static bool DeleteSettingXml(string settingsPath, string appName, string sectionName, string settingName)
        {
            try
            {
                if (!IsOnCloud)
                {
                    Interaction.DeleteSetting(appName, sectionName, settingName);
                }

                XmlDocument settingsDoc = GetSettingsDoc(settingsPath);
                var settingsNodes = settingsDoc.SelectSingleNode(@"//root/settings");
                string xpath = @"//root/settings/setting[@appName='" + appName + "' and @sectionName='" + sectionName + "' and @settingName='" + settingName + "']";
                var settingNode = settingsDoc.SelectSingleNode(xpath);
                if (settingNode == null)
                {
                }
                else
                {
                    settingsNodes.RemoveChild(settingNode);
                    settingsDoc.Save(settingsPath);
                }

                settingsDoc = null;
                return true;
            }
            catch (Exception)
            {
                Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n" + " at DeleteSettingXml.", null, null);
                return false;
            }
        }

        /// <summary>
        /// Loads the file if it exists; otherwise returns an unsaved skeleton with an empty
        /// settings element under root, so callers can select //root/settings. PreserveWhitespace
        /// keeps the line breaks and tabs through a load and save, and the UTF-16 declaration in
        /// the skeleton sets the encoding XmlDocument.Save uses.
        /// </summary>
        private static XmlDocument GetSettingsDoc(string settingsPath)
        {
            XmlDocument settingsDoc = new XmlDocument()
            {
                PreserveWhitespace = true
            };
            if (File.Exists(settingsPath))
            {
                settingsDoc.Load(settingsPath);
            }
            else
            {
                settingsDoc.LoadXml(string.Format("<?xml version=\"1.0\" encoding=\"UTF-16\"?>{0}<root>{0}{1}<settings>{0}{1}</settings>{0}</root>", "\r\n", "\t"));
            }

            return settingsDoc;
        }


        ///<summary>
        ///  Export the contents of all the setting files of the various user sub-registry folders to 
        ///  the database associated with the User's User Id
        ///
        ///  1) Get the User Account Id of the current user
        ///  2) Store the flag under Trends.UserXX.Exported (so doesn't run each time)
        ///  3) look for existing settings of the current user
        ///  4) export anything not stored in XML into the UserSetting table
        ///</summary>
        ///<returns>
        ///    true = export completed successfully, or the user is on cloud
        ///    false = export failed
        ///</returns>
        ///
        private static bool ExportUserSettings()
        {
            if (!IsOnCloud)
            {
                try
                {
                    // Each section is read whole; the null check skips sections with no values.
                    foreach (string sectionName in TrendsRegSections)
                    {
                        // Microsoft.VisualBasic.Interaction.GetAllSettings(applicationName, sectionName) will return
                        // a two column array:
                        //    first value in each array element will be the keyName
                        //    and the second will be the keyValue.
                        //    or nothing
                        string[,] SectionKeys = Interaction.GetAllSettings("Trends", sectionName);
                        if (SectionKeys != null)
                        {
                            int n = Information.UBound(SectionKeys, 1);
                            for (int i = Information.LBound(SectionKeys, 1), loopTo = n; i <= loopTo; i++)
                            {
                                string settingName = SectionKeys[i, 0];
                                // DoStoreInXml may rewrite settingName to its canonical spelling,
                                // but only for names it matched, which are skipped, so names
                                // passed on keep their registry spelling.
                                if (!DoStoreInXml(ref settingName))
                                {
                                    SaveSettingDB("Trends", sectionName, settingName, SectionKeys[i, 1]);
                                }
                            }
                        }
                    }

                    // do not export settings again
                    SaveSettingXml("Trends", "User" + UserAccountId, "Exported", "True");
                    // Reached only after every section was copied and the Exported flag saved, so
                    // an exception part-way leaves the flag unset for the next check.
                    return true;
                }
                catch (Exception)
                {
                    Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n" + " at ExportUserSettings.", null, null);
                    return false;
                }
            }
            else
                return true;

        }

        /// <summary>
        /// Compares lower-cased forms, so servernm matches ServerNM; on a match it returns true and
        /// overwrites settingName with the spelling in XmlSettingNames. A name not in the list
        /// returns false and is left unchanged.
        /// </summary>
        public static bool DoStoreInXml(ref string settingName)
        {
            bool Result = false;
            foreach (string s in XmlSettingNames)
            {
                if (Strings.LCase(s) == Strings.LCase(settingName))
                {
                    Result = true;
                    settingName = s;
                    break;
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns the canonical spelling for a listed name and the input unchanged for any other:
        /// workingdb gives WorkingDB, while Theme stays Theme.
        /// </summary>
        public static string FixSettingName(string settingName)
        {
            string Result = null;
            DoStoreInXml(ref settingName);
            Result = settingName;
            return Result;
        }


        /// <summary>
        /// Builds an identity XSLT whose single template copies every attribute and node, with
        /// indented output. XmlResolver is null, so loading it resolves no external resources.
        /// </summary>
        private static XmlDocument GetStyleSheet()
        {
            XmlDocument Result;
            string xsl = "<xsl:stylesheet\r\n";
            xsl += "  xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"\r\n";
            xsl += "  version=\"1.0\">\r\n\r\n";
            xsl += "<xsl:output method=\"xml\" indent=\"yes\"/>\r\n\r\n";
            xsl += "<xsl:template match=\"@* | node()\">\r\n";
            xsl += "  <xsl:copy>\r\n";
            xsl += "    <xsl:apply-templates select=\"@* | node()\"/>\r\n";
            xsl += "  </xsl:copy>\r\n";
            xsl += "</xsl:template>\r\n\r\n";
            xsl += "</xsl:stylesheet>";
            Result = new XmlDocument();
            Result.XmlResolver = null;
            Result.LoadXml(xsl);
            return Result;
        }
    }
}
