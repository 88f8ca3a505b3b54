/*
 * Combines static helpers with instance lookups. The static helpers cover account-code checks,
 * text measurement, zip extraction, in-file text replacement and fiscal, calendar and quarter date
 * strings. Each instance lookup builds a new GeneralLookupsDAL from the shared logger and data
 * access, calls one DAL method and disposes it. The lookups cover accounts, AP settings, support
 * messages, employees, vendors, funds, requisition users, bank records, dimension lists, menu
 * access, ledger key ranges and SMTP settings. The fiscal-date helpers rely on
 * GetFiscalYearCalendarYearGivenMonthAndFY, which places July through December in the calendar
 * year before the fiscal year number. Date strings use the MM/dd/yyyy pattern, where '/' becomes
 * the current culture's date separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO.Compression;
using System.IO;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using Serilog;

namespace CYBELIO.Trends.Data.BLL
{

    /// <summary>
    /// Keeps no state besides the logger, data access and disposed flag; each lookup opens and
    /// disposes its own DAL, so no connection or transaction is shared between two calls.
    /// </summary>
    public class GeneralLookupsBLL : IDisposable
    {
        private bool _disposedValue;
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

      
        public GeneralLookupsBLL(ILogger logger , IDataAccess dataAccess)
        {
            Logger = logger;
            DataAccess = dataAccess;
        }

        /// <summary>
        /// Strips every hyphen and requires at least 26 characters. It then parses the three
        /// characters at indexes 10 to 12 as an integer and lets the int overload decide. For
        /// example, a stripped code with "135" in that spot is certified because 135 lies in 130 to
        /// 139. Null, blank, short or non-numeric input returns false instead of throwing.
        /// </summary>
        public static bool IsCertified(string acctCode)
        {
            if (string.IsNullOrWhiteSpace(acctCode)) return false;    // return false if input is empty or invalid


            string s = acctCode.Replace("-", ""); //remove hyphen from string

            if (s.Length < 26) return false; //return false if length < 26. We don't have enough characters
            bool success = int.TryParse(s.Substring(10, 3), out int dim5); //extract substring for 5th dimension
            if (success)  //if parse succeeded
            {
                return IsCertified(dim5);
            }
            else return false; //return false if parse fails


        }

        /// <summary>
        /// Measures the text with GDI+ on a throwaway 1x1 bitmap and truncates the float width
        /// toward zero, so 42.8 becomes 42. Any failure is rethrown wrapped, with the original as
        /// the inner exception. The finally block disposes whichever of the three objects were
        /// created, even when construction stopped partway.
        /// </summary>
        public static int WidthOfText(string text, string fontName, float fontSize)
        {
            System.Drawing.Font? font = null;
            System.Drawing.Bitmap? bitmap = null;
            System.Drawing.Graphics? graphics = null;

            try
            {
                font = new System.Drawing.Font(fontName, fontSize);
                bitmap = new System.Drawing.Bitmap(1, 1);
                graphics = System.Drawing.Graphics.FromImage(bitmap);

                int width = (int)graphics.MeasureString(text, font).Width;

                return width;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred in StringUtilities.WidthOfText: " + ex.Message, ex);
            }
            finally
            {
                font?.Dispose();
                bitmap?.Dispose();
                graphics?.Dispose();
            }

        }

        /// <summary>
        /// Extracts every entry under the destination folder and overwrites existing files. A null
        /// or empty destination means the current directory. Any failure, including an entry
        /// outside the folder, is written to the console and then rethrown to the caller.
        /// </summary>
        public static void UnzipFile(string fileToUnzip, string destinationFilePath, string encryptedPassword)
        {
            try
            {
                string unzippingPassword = encryptedPassword;

                using (ZipArchive archive = ZipFile.OpenRead(fileToUnzip))
                {
                    // A null or empty destination resolves to the current directory; the path is
                    // made absolute so the prefix check below compares absolute paths with
                    // absolute paths.
                    string baseDir = Path.GetFullPath(string.IsNullOrEmpty(destinationFilePath) ? "." : destinationFilePath);
                    // A trailing separator is added so the prefix check cannot match a sibling
                    // folder: with base C:\out, an entry resolving to C:\outside\a.txt does not
                    // start with C:\out\ and is rejected.
                    string baseDirWithSeparator = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                        ? baseDir
                        : baseDir + Path.DirectorySeparatorChar;

                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        // GetFullPath collapses ".." segments, so an entry named ../x.txt resolves
                        // above the base folder and fails the check below.
                        string entryDestination = Path.GetFullPath(Path.Combine(baseDir, entry.FullName));

                        // An entry resolving to the base folder itself is accepted; any other path
                        // must lie beneath it, compared without regard to case.
                        if (!entryDestination.StartsWith(baseDirWithSeparator, StringComparison.OrdinalIgnoreCase) &&
                            !string.Equals(entryDestination, baseDir, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new IOException("Entry '" + entry.FullName + "' is outside the destination folder.");
                        }

                        string? entryDir = Path.GetDirectoryName(entryDestination);

                        // The folder is created for every entry before extraction, so nested files
                        // land in existing directories.
                        if (!string.IsNullOrEmpty(entryDir))
                        {
                            Directory.CreateDirectory(entryDir);
                        }

                        // Entries whose Name is empty are directory entries ending in a slash;
                        // only their folder is created and nothing is extracted.
                        if (!string.IsNullOrEmpty(entry.Name))
                        {
                            // Passing true overwrites any file already at the destination.
                            entry.ExtractToFile(entryDestination, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error while unzipping: " + ex.Message);
                throw;
            }
        }



        /// <summary>
        /// Returns true for 100 to 119, 130 to 139, 196 to 199, or any value in the listed set. So
        /// 150 gives false and 160 gives true through the list alone.
        /// </summary>
        public static bool IsCertified(int dim5)
        {
            int[] certPre2018 = [160, 170, 171, 172, 174, 191, 192, 194, 197, 198, 199];
            return ((dim5 >= 100 && dim5 <= 119) || (dim5 >= 130 && dim5 <= 139) || (dim5 >= 196 && dim5 <= 199) ||
                           (certPre2018.Contains(dim5)));
        }


        /// <summary>
        /// The nullable result comes straight from the DAL for the given year and fund.
        /// </summary>
        public AcctInfoModel? FillAcctInfo(int year , string fund)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetAcctInfo(year, fund);
            }

        }

        public APInfoModel? FillAPInfo()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetAPInfo();
            }
        }

        /// <summary>
        /// Awaits inside the using scope so the DAL is disposed only after the query finishes.
        /// </summary>
        public async Task<APInfoModel?> FillAPInfoAsync()
        {
            using var dal = new GeneralLookupsDAL(Logger, DataAccess);
            return await dal.GetAPInfoAsync();
        }


        public IEnumerable<SupportMessage> ListSupportMessages()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.ListSupportMessages();
            }
        }

        public void InsertSupportMessage(SupportMessage message)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.InsertSupportMessage(message);
            }
        }

        /// <summary>
        /// The result is whatever the DAL returns for the id, passed back unchanged.
        /// </summary>
        public SupportMessage GetSupportMessageById(int messageId)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetSupportMessageById(messageId);
            }
        }

        /// <summary>
        /// Reads the whole file, replaces every exact, case-sensitive occurrence, strips all
        /// leading carriage returns and line feeds, and writes the text back. The path, existence
        /// and null checks run before any read. An empty searchString makes string.Replace throw
        /// ArgumentException, and a null replacementString removes each match.
        /// </summary>
        public static void ReplaceTextInFile(string filePath, string searchString, string replacementString)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));
            }

            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("The specified file does not exist.", filePath);
            }

            if (searchString == null)
            {
                throw new ArgumentNullException(nameof(searchString), "Search string cannot be null.");
            }

            string fileContent;
            // Only IOException is wrapped; other failures, such as denied access, propagate as
            // thrown.
            try
            {
                fileContent = File.ReadAllText(filePath);
            }
            catch (IOException ex)
            {
                throw new IOException("An error occurred while reading the file.", ex);
            }

            string updatedContent = fileContent.Replace(searchString, replacementString);

            try
            {
                // The trim runs even when nothing was replaced, so a file that begins with blank
                // lines loses them on every call.
                File.WriteAllText(filePath, updatedContent.TrimStart('\r', '\n'));
            }
            catch (IOException ex)
            {
                throw new IOException("An error occurred while writing to the file.", ex);
            }
        }
        /// <summary>
        /// Keeps dt unless its day exceeds the month's day count; in that case it builds that
        /// month's last day, with a midnight time and the default Kind instead of dt's.
        /// </summary>
        public static DateTime CorrectLeapYearDateTime(DateTime dt)
        {
            int daysInMonth = DateTime.DaysInMonth(dt.Year, dt.Month);
            if (dt.Day > daysInMonth)
            {
                return new DateTime(dt.Year, dt.Month, daysInMonth);
            }
            return dt;
        }


        /// <summary>
        /// Quarter q starts in month (q-1)*3+1, so quarter 3 of 2024 gives "07/01/2024".
        /// </summary>
        public static string GetCalendarYearQuarterBeginDate(int calendarYear, int quarter)
        {
            if (quarter < 1 || quarter > 4)
            {
                throw new ArgumentOutOfRangeException(nameof(quarter), "Quarter must be between 1 and 4.");
            }

            // Determine the starting month of the quarter
            int startMonth = (quarter - 1) * 3 + 1;

            // Determine the starting day of the quarter
            return new DateTime(calendarYear, startMonth, 1).ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// Quarter q ends in month q*3 on that month's last day, so quarter 2 of 2024 gives
        /// "06/30/2024" and quarter 4 gives "12/31/2024".
        /// </summary>
        public static string GetCalendarYearQuarterEndDate(int calendarYear, int quarter)
        {
            if (quarter < 1 || quarter > 4)
            {
                throw new ArgumentOutOfRangeException(nameof(quarter), "Quarter must be between 1 and 4.");
            }

            // Determine the end month of the quarter
            int endMonth = quarter * 3;

            // Use the last day of the month for the third month of the quarter
            DateTime endDate = new DateTime(calendarYear, endMonth, DateTime.DaysInMonth(calendarYear, endMonth));
            return endDate.ToString("MM/dd/yyyy");
        }


        /// <summary>
        /// July falls in the calendar year before the fiscal year, so fiscal year 2025 begins
        /// "07/01/2024".
        /// </summary>
        public static string GetFiscalBeginningDate(int fiscalYear)
        {
            int year = GetFiscalYearCalendarYearGivenMonthAndFY(07, fiscalYear);
            return new DateTime(year, 7, 1).ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// June stays in the fiscal year's own calendar year, so fiscal year 2025 ends
        /// "06/30/2025".
        /// </summary>
        public static string GetFiscalEndingDate(int fiscalYear)
        {
            int year = GetFiscalYearCalendarYearGivenMonthAndFY(06, fiscalYear);
            return new DateTime(year, 6, 30).ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// Treats the argument as a calendar year with no fiscal shift: 2025 gives "01/01/2025",
        /// and the ending counterpart gives "12/31/2025".
        /// </summary>
        public static string GetCalendarBeginningDate(int fiscalYear)
        {
            return new DateTime(fiscalYear, 1, 1).ToString("MM/dd/yyyy");
        }

        public static string GetCalendarEndingDate(int fiscalYear)
        {
            return new DateTime(fiscalYear, 12, 31).ToString("MM/dd/yyyy");
        }


        /// <summary>
        /// Uses fiscalYear directly as the calendar year, without the fiscal shift, so month 7 of
        /// 2025 gives 1 July 2025 at midnight.
        /// </summary>
        public static DateTime GetMonthBeginningDate(int month, int fiscalYear)
        {
            if (month < 1 || month > 12)
            {
                throw new ArgumentOutOfRangeException(nameof(month), "Month must be between 1 and 12.");
            }
            return new DateTime(fiscalYear, month, 1);
        }

        /// <summary>
        /// Returns the last second of the month, not midnight. Month 2 of 2024 becomes 1 March 2024
        /// minus one second, which is 29 February 2024 23:59:59. December rolls into January of the
        /// next year before the second is taken off, giving 31 December 23:59:59.
        /// </summary>
        public static DateTime GetMonthEndingDate(int month, int fiscalYear)
        {
            if (month < 1 || month > 12)
            {
                throw new ArgumentOutOfRangeException(nameof(month), "Month must be between 1 and 12.");
            }
            DateTime endDate = new DateTime(fiscalYear, month, 1);
            endDate = endDate.AddMonths(1);
            endDate = endDate.AddSeconds(-1); // get last sec of previous day
            return endDate;
        }

        /// <summary>
        /// Months 7 to 12 map to the calendar year before the fiscal year number, and months 1 to 6
        /// to the same year. So month 8 with fiscal year 2025 gives 2024, and month 3 gives 2025.
        /// </summary>
        public static int GetFiscalYearCalendarYearGivenMonthAndFY(int month, int fiscalYear)
        {
            if (month < 1 || month > 12)
            {
                throw new ArgumentOutOfRangeException(nameof(month), "Month must be between 1 and 12.");
            }

            return month > 6 ? fiscalYear - 1 : fiscalYear;
        }

        /// <summary>
        /// On a 64-bit OS this returns the 32-bit Program Files folder, otherwise the only Program
        /// Files folder; the choice follows the OS bitness, not this process's.
        /// </summary>
        public static string ProgramFilesx86()
        {
            return Environment.Is64BitOperatingSystem ? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) : Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        }

        public IEnumerable<STATE_ABREV_Model> GetStates()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess)) 
            {
                return dal.GetStates();
            }
        }

        public IEnumerable<EmployeeListModel> GetAllNonArchivedEmployees()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetAllNonArchivedEmployees();
            }
        }

        public IEnumerable<EmployeeListModel> GetAllEmployeesForPayrollYear(int Year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetAllEmployeesForPayrollYear(Year);
            }
        }

        public IEnumerable<VendorListModel> GetPayrollVendorList()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetPayrollVendorList();
            }
        }

        /// <summary>
        /// GetMonths takes a fiscal year and GetMonthsCalendarYear a calendar year; both pass the
        /// number to the DAL unchanged.
        /// </summary>
        public IEnumerable<MonthModel> GetMonths(int FY)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetMonths(FY);
            }
        }
        public IEnumerable<MonthModel> GetMonthsCalendarYear(int Cal)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetMonthsCalendarYear(Cal);
            }
        }
        /// <summary>
        /// When FY is omitted, the lookup uses fiscal year 2025.
        /// </summary>
        public IEnumerable<FundListModel> GetFundList(Enums.DimensionType dimensionType , int FY = 2025)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetFundList(dimensionType, FY);
            }
        }

        public IEnumerable<FundListModel> GetFundListBudget(int Year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetFundListBudget(Year);
            }
        }


        public IEnumerable<FundListModel> GetFundByGroup(int groupId)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetFundByGroup(groupId);
            }
        }

        public IEnumerable<FundListModel> GetFundByUser(int passId)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetFundByUser(passId);
            }
        }


        /// <summary>
        /// Requisition users, approvers and reviewers come from three separate DAL calls, each on
        /// its own DAL instance.
        /// </summary>
        public IEnumerable<RequisitionsUser> GetRequisitionsUsers(int Year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetRequisitionsUsers(Year);
            }
        }


        

        public IEnumerable<RequisitionsUser> GetRequisitionsApprovers(int Year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetRequisitionsApprovers(Year);
            }
        }

        public IEnumerable<RequisitionsUser> GetRequisitionsReviewers(int Year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetRequisitionsReviewers(Year);
            }
        }

        /// <summary>
        /// The year is a string here, as in several lookups below, and reaches the DAL unchanged.
        /// </summary>
        public string GetTopFund(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return  dal.GetTopFund(year);
            }
        }
        
        public string GetVendorEmail(int VendID)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetVendorEmail(VendID);
            }
        }
        
        /// <summary>
        /// This overload finds the vendor through a purchase order, by year, fund and PO number,
        /// instead of by vendor key.
        /// </summary>
        public string GetVendorEmail(int Year, int fund, int PONumber)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetVendorEmail(Year, fund, PONumber);
            }
        }

        /// <summary>
        /// The void bank methods signal success only by not throwing; this class adds no checks
        /// before the DAL call.
        /// </summary>
        public void InsertBankInfoModel(BankInfoModel model)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.InsertBankInfoModel(model);
            }
        }

        public IEnumerable<BankInfoModel> GetListBankInfoModel()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetListBankInfoModel();
            }
        }

        public BankInfoModel? GetSingleBankInfoModel(int Key)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetSingleBankInfoModel(Key);
            }
        }

        public void UpdateBankInfoModel(BankInfoModel model)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.UpdateBankInfoModel(model);
            }
        }

        public bool IsBankAccountUsed(int Key)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.IsBankAccountUsed(Key);
            }
        }

        public bool DoesAccountExist(int Key, string Account)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.DoesAccountExist(Key, Account);
            }
        }

        public bool DoesAccountExist(string Account)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.DoesAccountExist(Account);
            }
        }

        /// <summary>
        /// ClearFundsForAccount, UpdateAccount and InsertNewAccount each use a separate DAL
        /// instance, so calling them in sequence gives them no connection or transaction shared
        /// through this class.
        /// </summary>
        public void ClearFundsForAccount(List<int> Funds)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.ClearFundsForAccount(Funds);
            }
        }

        public void UpdateAccount(List<int> Funds, BankInfoModel bank, BankAccountModel account)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.UpdateAccount(Funds, bank, account);
            }
        }

        public void InsertNewAccount(List<int> Funds, BankInfoModel bank, BankAccountModel account)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.InsertNewAccount(Funds, bank, account);
            }
        }


        /// <summary>
        /// Forwards to the DAL method named DeleteBankAccountModel.
        /// </summary>
        public void DeleteBankAccount(int Key)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.DeleteBankAccountModel(Key);
            }
        }

        public void DeleteBankInfoModel(int Key)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                dal.DeleteBankInfoModel(Key);
            }
        }


        public int GetATSCKeysCountSpecificYear(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetATSCKeysCountSpecificYear(year);
            }
        }

        /// <summary>
        /// The nullable PO number comes back from the DAL as is, so callers must handle null.
        /// </summary>
        public string? GetMaxAP_PONum(string year, string fund)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.MaxAP_PONumber(year, fund);
            }
        }

        public string? GetMinAP_PONum(string year, string fund)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.MinAP_PONumber(year, fund);
            }
        }

        public IEnumerable<YearListModel> GetYearList()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetYearList();
            }
        }

        /// <summary>
        /// The DAL stays undisposed until the awaited year list arrives.
        /// </summary>
        public async Task<IEnumerable<YearListModel>> GetYearListAsync()
        {
            using var dal = new GeneralLookupsDAL(Logger, DataAccess);
            return await dal.GetYearListAsync();
        }


        /// <summary>
        /// GetUsedProjectList and GetUsedObjectList forward to the DAL methods GetProjectList and
        /// GetObjectList.
        /// </summary>
        public IEnumerable<string> GetUsedProjectList(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetProjectList(year);
            }
        }

        public IEnumerable<string> GetUsedObjectList(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetObjectList(year);
            }
        }

        public IEnumerable<string> GetAllProjectList(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetAllProjectList(year);
            }
        }

        public IEnumerable<string> GetAllProjectListWithNone(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetAllProjectListWithNone(year);
            }
        }

        public IEnumerable<string> GetFunctionList(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetFunctionList(year);
            }
        }

        public IEnumerable<string> GetJobList(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetJobList(year);
            }
        }

        public IEnumerable<string> GetSiteList(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetSiteList(year);
            }
        }
        public IEnumerable<SystemInfoModel> GetSystemSettings()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetSystemSettings();
            }
        }

        public async Task<IEnumerable<SystemInfoModel>> GetSystemSettingsAsync()
        {
            using var dal = new GeneralLookupsDAL(Logger, DataAccess);
            return await dal.GetSystemSettingsAsync();
        }

        /// <summary>
        /// Picks one fixed ORDER BY clause, each with a leading space, and passes it with the year
        /// to the DAL. BudgetOrder wins over colOrder: with both true the order is by
        /// ADIM_bused_YN. With only colOrder true it is by ADIM_col_number, and with neither by
        /// ADIM_Sort_Order.
        /// </summary>
        public IEnumerable<ACCTDims> GetACCTDims(string year, bool BudgetOrder, bool colOrder) 
        {
            string order;
            if (BudgetOrder)
                order = " order by ADIM_bused_YN";
            else if (colOrder)
                order = " order by ADIM_col_number";
            else order = " order by ADIM_Sort_Order";

            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetACCTDims(year, order);
            }
        }

        /// <summary>
        /// The returned task completes when the recalculation finishes; a failure is logged here,
        /// not thrown. The DAL is disposed only after the background task finishes.
        /// </summary>
        public async Task RecalculateBudgetSingleYear(string year)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                try
                {
                    // Task.Run moves the synchronous DAL call onto a thread-pool thread so
                    // awaiting callers are not blocked; its exceptions surface at this await and
                    // reach the catch.
                    await Task.Run(() => dal.BudgetRecalcSingleYear(year));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Budget recalculation failed for year {Year}", year);
                }
            }
        }

        public IEnumerable<string> VendorNameListNonArchivedAP()
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
               return dal.VendorNameListNonArchivedAP();
            }
        }



        public IEnumerable<string> PurchaseOrderListFundYear(string year, string fund)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.PurchaseOrderListFundYear(year, fund);
            }
        }

        /// <summary>
        /// Forwards to the DAL method named CheckNumberListFundYearPO.
        /// </summary>
        public IEnumerable<string> CheckListFundYearPO(string year, string fund , string PO)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.CheckNumberListFundYearPO(year, fund, PO);
            }
        }


        /// <summary>
        /// Omitted levels default to 0; the three numbers go to the DAL unchanged and its int
        /// result comes back as is.
        /// </summary>
        public int GetMenuAccess(int top = 0, int middle = 0, int bottom = 0)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetMenuAccess(top, middle, bottom);
            }
        }

        public int GetGroupMenuAccess(int top = 0, int middle = 0, int bottom = 0)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetGroupMenuAccess(top, middle, bottom);
            }
        }

        /// <summary>
        /// The minimum and maximum ledger keys for a fiscal year come from two separate calls, so a
        /// caller needing both makes two DAL round trips.
        /// </summary>
        public int GetMinGeneralLedgerKey(int FiscalYear)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
               return dal.GetMinGeneralLedgerKey(FiscalYear);
            }
        }

        public int GetMaxGeneralLedgerKey(int FiscalYear)
        {
            using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
            {
                return dal.GetMaxGeneralLedgerKey(FiscalYear);
            }
        }


        /// <summary>
        /// Any exception, including one thrown while creating the DAL, is swallowed and turned into
        /// null. A null result therefore means failure and carries no error detail.
        /// </summary>
        public IEnumerable<SmtpModel>? FillSmtp()
        { 
            try
            {
                using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
                {
                    return dal.FillSmtp();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Rejects a key below 1 before any DAL is created, so zero or negative ids never reach the
        /// update; the DAL's int result is returned unchanged.
        /// </summary>
        public int UpdateSmtp(SmtpModel record)
        {
            if (record.SMTP_autoinc_key < 1)
            {
                throw new ArgumentException("Smtp record id missing or invalid.");
            }

            using GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess);
            return dal.UpdateSmtp(record);
        }


        /// <summary>
        /// Only marks the instance disposed; repeat calls do nothing, and no resources are held
        /// between calls.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            // No finalizer is declared in this class, so the call takes effect only for a derived
            // class that adds one.
            GC.SuppressFinalize(this);
        }
    }
}
