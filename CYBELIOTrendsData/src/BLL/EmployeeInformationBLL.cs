/*
 * Employee business logic that sits over EmployeeInformationDAL. Most public methods open a new
 * DAL with the logger and data access from the constructor, make one DAL call, and dispose the DAL
 * before returning. Some methods do their own work as well: they skip the database when a key is
 * empty, check routing number checksums, clamp day fractions, check date order, lay out EEO-5
 * export lines, and write a fixed-width SSN verification file. The two injected dependencies are
 * the only shared state, and no method needs another method to run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CYBELIO.Trends.Data.DAL;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.Models;

namespace CYBELIO.Trends.Data.BLL
{
    public class EmployeeInformationBLL : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Fixed values placed into each SSN verification record, padded to widths of 3, 3, 4 and 3
        /// characters. They are used only by CreateAndSaveEmployeeSSNVerificationFile.
        /// </summary>
        private const string EntryCode = "TPV";
        private const string ProcessingCode = "214";
        private const string RequesterIdentificationCode = "OEVS";
        private const string MultipleRequestIndicator = "000";

        /// <summary>
        /// Set by the first Dispose(bool) call, so any later Dispose call does nothing.
        /// </summary>
        private bool _disposedValue;

        #endregion

        #region Dependancy Injection
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// Both dependencies are kept for the lifetime of this object and passed to each
        /// EmployeeInformationDAL this class creates.
        /// </summary>
        public EmployeeInformationBLL(Serilog.ILogger logger, IDataAccess dataAccess)
        {
            Logger = logger;
            DataAccess = dataAccess;
        }
        #endregion

        #region Public Methods

        public void UpdateEmployeeFullTimeStatus(string embyAutoincKey, string status)
        {
            // Each method creates its own DAL inside a using block, so no DAL instance is reused
            // from one call to the next or outlives the call.
            using (EmployeeInformationDAL empInfoDAL = new EmployeeInformationDAL(Logger, DataAccess))
            {
                empInfoDAL.UpdateEmployeeFullTimeFlag(embyAutoincKey, status);
            }
        }

        public DataTable GetEmployeeFullTimeStatus(string year)
        {
            using (EmployeeInformationDAL empInfoDAL = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return empInfoDAL.GetEmployeesFullTimeFlag(year);
            }
        }

        public DataTable GetNewHireDataSet(string DateFrom, string DateTo, bool OrderByHireDate, bool IncludeNoHireDate)
        {
            using (EmployeeInformationDAL empInfoDAL = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return empInfoDAL.GetNewHireDataSet(DateFrom, DateTo, OrderByHireDate, IncludeNoHireDate);
            }
        }

        public IEnumerable<string> GetNewHireExportLines(string DateFrom, string DateTo)
        {
            using (EmployeeInformationDAL empInfoDAL = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return empInfoDAL.GetNewHireExportLines(DateFrom, DateTo);
            }
        }

        /// <summary>
        /// Builds one flat list of export values. It holds 3 empty lines, then the OE number, then
        /// 12 empty lines, then a block for each job, then 4 empty lines at the end. An unused job
        /// adds fifteen "0" lines. A used job adds one line per gender/ethnicity filter, each line
        /// coming from its own DAL query.
        /// </summary>
        public List<string> GenerateEEO5Export(string year, string OENum)
        {
            EqualEmploymentOpportunityJobs EEO5ExportModels = new EqualEmploymentOpportunityJobs();
            List<string> exportLines = new List<string>();

            try
            {
                // The loop runs for i = 1, 2 and 3, so it adds exactly three empty lines.
                for (int i = 1; i < 4; i++) {
                    exportLines.Add(""); // name, title, JobFunction
                }
                // An OE number such as "0123" is written as "'0123", keeping the apostrophe in
                // front of the leading zero. Any other OE number is written unchanged. A null
                // OENum throws here and is handled by the catch below.
                if (OENum.StartsWith("0")) {
                    exportLines.Add("'" + OENum);
                }
                else {
                    exportLines.Add(OENum);
                }
                // The loop runs for i = 1 through 12, so it adds twelve empty lines.
                for (int i = 1; i < 13; i++) {
                    exportLines.Add("");
                }

                // A year that is not numeric makes int.Parse throw FormatException. The catch logs
                // it and throws it again.
                foreach (var iJob in EEO5ExportModels.GenerateJobParameters(int.Parse(year)))
                {
                    if (iJob.NotUsed)
                    {
                        // The loop runs for i = 1 through 15, so an unused job adds fifteen "0"
                        // lines.
                        for (int i = 1; i < 16; i++)
                        {
                            exportLines.Add("0");
                        }
                    }
                    else
                    {
                        foreach (var iEthnicity in EEO5ExportModels.GenerateGenderEthnicityFilter())
                        {
                            // A new DAL is opened and disposed for every filter of every used job,
                            // so the number of DAL instances equals used jobs times filters.
                            using (EmployeeInformationDAL empInfoDAL = new EmployeeInformationDAL(Logger, DataAccess))
                            {
                                exportLines.Add(empInfoDAL.GetEEO5Info(iJob, year, iEthnicity.Filter));
                            }
                        }
                    }
                }
            }
            catch(Exception exGen) {
                // Only the message is logged before the exception is thrown again. When that
                // happens the four trailing empty lines are never added and the caller gets no
                // list.
                Logger.Error(exGen.Message);
                throw;
            }

            // The loop runs for i = 1 through 4, so it adds four empty lines. This step is reached
            // only when the loop above finished without an exception.
            for (int i = 1; i < 5; i++)
            {
                exportLines.Add("");
            }

            return exportLines;
        }

        /// <summary>
        /// Same queries as GenerateEEO5Export, but each result line is labelled "JobName
        /// FilterName:value". Unused jobs are skipped. An empty line follows every job, used or
        /// not. There are no header or footer lines.
        /// </summary>
        public List<string> GenerateEEO5Test(string year, string OENum)
        {
            EqualEmploymentOpportunityJobs EEO5ExportModels = new EqualEmploymentOpportunityJobs();
            List<string> exportLines = new List<string>();

            try
            {
                foreach (var iJob in EEO5ExportModels.GenerateJobParameters(int.Parse(year)))
                {
                    if (iJob.NotUsed == false)
                    {
                        foreach (var iEthnicity in EEO5ExportModels.GenerateGenderEthnicityFilter())
                        {
                            using (EmployeeInformationDAL empInfoDAL = new EmployeeInformationDAL(Logger, DataAccess))
                            {
                                exportLines.Add(iJob.JobName + " " + iEthnicity.FilterName + ":" + empInfoDAL.GetEEO5Info(iJob, year, iEthnicity.Filter));
                            }
                        }
                    }
                    // This line sits outside the NotUsed check, so each job adds one separator
                    // line even when it produced no values.
                    exportLines.Add("");
                }
            }
            catch (Exception exGen)
            {
                // Unlike the export method, this one logs and swallows the exception. The lines
                // built before the failure are still returned.
                Logger.Error(exGen.Message);
            }

            return exportLines;
        }

        /// <summary>
        /// Applies the 3-7-1 weighted checksum used for nine-digit bank routing numbers. It returns
        /// true when the weighted digit sum is a multiple of ten.
        /// </summary>
        public bool VerifyRoutingNumber(string RoutingNumber)
        {
            try
            {
                // An empty string skips the check and falls through to return true.
                if (RoutingNumber != "")
                {
                    int checkDigit = 0;
                    // Only the first nine characters are read, and any characters after them are
                    // ignored. Example: for "123456780" the sum is 3+14+3+12+35+6+21+56+0 = 150,
                    // and 150 % 10 == 0, so the result is true.
                    checkDigit = (3 * Convert.ToInt32(RoutingNumber.Substring(0, 1))) + (7 * Convert.ToInt32(RoutingNumber.Substring(1, 1))) +
                                 Convert.ToInt32(RoutingNumber.Substring(2, 1)) + (3 * Convert.ToInt32(RoutingNumber.Substring(3, 1))) +
                                 (7 * Convert.ToInt32(RoutingNumber.Substring(4, 1))) + Convert.ToInt32(RoutingNumber.Substring(5, 1)) +
                                 (3 * Convert.ToInt32(RoutingNumber.Substring(6, 1))) + (7 * Convert.ToInt32(RoutingNumber.Substring(7, 1))) +
                                 Convert.ToInt32(RoutingNumber.Substring(8, 1));
                    return (checkDigit % 10) == 0;
                }
            }
            catch (Exception)
            {
                // A string shorter than nine characters makes Substring throw. A non-digit
                // character makes Convert.ToInt32 throw. Both cases end here and return false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses one DAL for all ten queries. Each count is written to its text box with ToString().
        /// The three gross totals are formatted as currency using the current culture.
        /// </summary>
        public void FillLaborDataTextBoxes(ref TextBox TotalEmployees, ref TextBox Females, ref TextBox Males, ref TextBox Certified, ref TextBox Custom, ref TextBox FullTime, ref TextBox FullTimeGross, ref TextBox PartTime, ref TextBox PartTimeGross, ref TextBox CustomGross, string RegisterList, string CustomQuery)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                // RegisterList is passed unchanged to every query. CustomQuery reaches only the
                // two custom queries.
                TotalEmployees.Text = dal.GetTotalEmployeeCountForListOfRegisters(RegisterList).ToString();
                Females.Text = dal.GetTotalFemaleCountForListOfRegisters(RegisterList).ToString();
                Males.Text = dal.GetTotalMaleCountForListOfRegisters(RegisterList).ToString();
                Certified.Text = dal.GetObject110EmployeeCountForListOfRegisters(RegisterList).ToString();
                Custom.Text = dal.GetCustomEmployeeCountWithCustomFilter(RegisterList, CustomQuery).ToString();
                PartTime.Text = dal.GetTotalPartTimeCountForListOfRegisters(RegisterList).ToString();
                FullTime.Text = dal.GetTotalFullTimeCountForListOfRegisters(RegisterList).ToString();
                FullTimeGross.Text = dal.GetTotalFullTimeGrossForListOfRegisters(RegisterList).ToString("c");
                PartTimeGross.Text = dal.GetTotalPartTimeGrossForListOfRegisters(RegisterList).ToString("c");
                CustomGross.Text = dal.GetCustomEmployeeGrossWithCustomFilter(RegisterList, CustomQuery).ToString("c");
            }
        }

        public IEnumerable<EthnicityModel> GetEthnicityList()
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetEthnicityList();
            }
        }

        public IEnumerable<DegreeTypesModel> GetDegreeList()
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetDegreeList();
            }
        }

        public IEnumerable<EmployeeRecsAndPrivateModel> GetEmployeeList(int EmployeeInactiveSwitch, int Certified, bool OrderByCreationDate)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetEmployeeList(EmployeeInactiveSwitch, Certified, OrderByCreationDate);
            }
        }

        /// <summary>
        /// The employee comes back from one DAL call, and its EmployeeYears are then filled by a
        /// second call on the same DAL. The model created first is replaced by the DAL's object.
        /// </summary>
        public EmployeeRecsAndPrivateModel GetEmployee(int EmployeeKey)
        {
            EmployeeRecsAndPrivateModel result = new EmployeeRecsAndPrivateModel();

            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                result = dal.GetEmployee(EmployeeKey);
                result.EmployeeYears = dal.GetEmployeeYears(EmployeeKey);
                return result;
            }
        }

        public IEnumerable<ReasonNoReturnModel> GetReasonNoReturnList()
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetReasonNoReturnList();
            }
        }

        /// <summary>
        /// An empty social returns "" without touching the database. Any other value is checked by
        /// the DAL, with NewEmployee and Key passed along.
        /// </summary>
        public string EnsureUniqueSocial(string social, bool NewEmployee, int Key)
        {
            if (social == "")
            {
                return "";
            }
            else
            {
                using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
                {
                    return dal.EnsureUniqueSocial(social, NewEmployee, Key);
                }
            }
        }

        /// <summary>
        /// An empty social returns key 0 without a query.
        /// </summary>
        public int GetEmployeeKeyBySocial(string social)
        {
            if (social == "")
            {
                return 0;
            }
            else
            {
                using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
                {
                    return dal.GetEmployeeKeyBySocial(social);
                }
            }
        }

        /// <summary>
        /// Depends on the model's ToString result. If that string is empty, key 0 is returned
        /// without a query.
        /// </summary>
        public int GetEmployeeKeyByName(EmployeeRecsAndPrivateModel model)
        {
            if (model.ToString() == "")
            {
                return 0;
            }
            else
            {
                using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
                {
                    return dal.GetEmployeeKeyByName(model);
                }
            }
        }

        public int GetVendorKeyBySocial(string social)
        {
            if (social == "")
            {
                return 0;
            }
            else
            {
                using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
                {
                    return dal.GetVendorKeyBySocial(social);
                }
            }
        }

        /// <summary>
        /// Key 0 short-circuits to vendor key 0.
        /// </summary>
        public int GetVendorKeyByEmployeeKey(int EmployeeKey)
        {
            if (EmployeeKey == 0)
            {
                return 0;
            }
            else
            {
                using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
                {
                    return dal.GetVendorKeyByEmployeeKey(EmployeeKey);
                }
            }
        }

        /// <summary>
        /// An empty certificate number returns "" without a database check.
        /// </summary>
        public string EnsureUniqueCertificationNumber(string CertNumber, int employeeKey)
        {
            if (CertNumber == "")
            {
                return "";
            }
            else
            {
                using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
                {
                    return dal.EnsureUniqueCertificationNumber(CertNumber, employeeKey);
                }
            }
        }

        /// <summary>
        /// Turns a day-fraction string into a decimal string capped at 1. Examples: ".5" becomes
        /// "0.5", "2.5" becomes "1", and "0.250" keeps its scale as "0.250". Any text that fails to
        /// parse returns "1.000".
        /// </summary>
        public string ValidateFractionOfDayValue(string frac)
        {
            try
            {
                // .999
                if (frac.IndexOf('.') == 0)
                {
                    // Adds a "0" in front when the string starts with the decimal point, so ".999"
                    // becomes "0.999" before parsing.
                    frac = string.Join("", "0", frac);
                }
                // Values above 1 are replaced by "1". A value of exactly 1 passes through with its
                // own formatting, for example "1.00".
                if (decimal.Parse(frac) > 1)
                {
                    frac = "1";
                }
                decimal d1 = decimal.Parse(frac);

                return d1.ToString();
            }
            catch (Exception)
            {
                // A null or unparseable input lands here and returns the default "1.000".
                return "1.000";
            }
        }

        /// <summary>
        /// Returns the first failing check as a question to show the user, or "" when every check
        /// passes. The checks run in this order: termination before hire, then hire before birth,
        /// then hire in a future year.
        /// </summary>
        public string ValidateEmployeeDates(DateTime Birthday, DateTime HireDate, DateTime TermDate)
        {
            string result = "";

            // A termination date in year 1900 counts as not set, so it never triggers this
            // message.
            if (TermDate < HireDate && TermDate.Year != 1900)
            {
                return "The termination date of " + TermDate.ToShortDateString() + " is before your hire date of " + HireDate.ToShortDateString() + ", would you like to correct this?";
            }
            else if (HireDate < Birthday)
            {
                return "The Hire Date of " + HireDate.ToShortDateString() + " is before the birthdate of " + Birthday.ToShortDateString() + ", would you like to correct this ?";
            }
            else if (HireDate.Year > DateTime.Now.Year)
            {
                return "The Hire Date of " + HireDate.ToShortDateString() + " is in the future, would you like to correct this ?";
            }

            return result;
        }

        public EmployeeDeleteModel CheckIfWeCanDeleteEmployee(int EmployeeKey)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.CheckIfWeCanDeleteEmployee(EmployeeKey);
            }
        }

        public DateTime GetMinPHTRDate(int EmpKey)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetMinPHTRDate(EmpKey);
            }
        }

        public DateTime GetMaxPHTRDate(int EmpKey)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetMaxPHTRDate(EmpKey);
            }
        }

        public DataTable EmployeeEarnings(string DateFrom, string DateTo, int EmployeeKey, bool IncludeFlexCashAndDistOffsetInGross)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.EmployeeEarnings(DateFrom, DateTo, EmployeeKey, IncludeFlexCashAndDistOffsetInGross);
            }
        }

        public DataTable LaborDataRegisterList()
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetLaborDataInformation();
            }
        }

        public DataTable GetEmployeeListSelectionTypes()
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetEmployeeListSelectionTypes();
            }
        }

        public DataTable GetEmployeeListSelectionTypes(string SelectionType)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetEmployeeListSelectionTypes(SelectionType);
            }
        }

        public DataTable GetEmployeeListPayGroups(int DDStatus)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetEmployeeListPayGroups(DDStatus);
            }
        }

        public DataTable GetEmployeeListPayGroups(string PayGroup, int DDStatus)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.GetEmployeeListPayGroups(PayGroup, DDStatus);
            }
        }

        public void InsertNewEmployee(EmployeeRecsAndPrivateModel model)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.InsertNewEmployee(model);
            }
        }

        public void InsertNewEmployee(EmployeeRecsAndPrivateModel model, string CN)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.InsertNewEmployee(model, CN);
            }
        }
        
        public void InsertAPVendor(CYBELIO.Trends.Data.Models.VendorImport newVendor)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.InsertAPVendor(newVendor);
            }
        }

        public void EditEmployeeGeneralInfo(EmployeeRecsAndPrivateModel model, bool CareerTech)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdateEmployeeGeneralInfo(model, CareerTech);
            }
        }

        public void UpdatePayrollHistoryCYBELIOImport(PayrollHistoryImport History, string RetCode, int FY)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdatePayrollHistoryCYBELIOImport(History, RetCode, FY);
            }
        }

        public void UpdateEmployeeOffsetInfoOnly(EmployeeByYearModel model, bool CareerTech)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdateEmployeeOffsetInfoOnly(model, CareerTech);
            }
        }

        public void EditEmployeePesonalInfo(EmployeeRecsAndPrivateModel model, bool CareerTech, int Year)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdateEmployeePersonalInfo(model, CareerTech, Year);
            }
        }

        public void EditEmployeeBankInfo(EmployeeRecsAndPrivateModel model)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdateEmployeeBankInfo(model);
            }
        }

        public void EditEmployeeCertInfo(EmployeeRecsAndPrivateModel model)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdateEmployeeCertInfo(model);
            }
        }

        /// <summary>
        /// VEND_id_num is converted with ToString and then int.Parse, so a value that is not
        /// numeric throws FormatException before the DAL runs.
        /// </summary>
        public int UnArchiveEmployee(EmployeeRecsAndPrivateModel model)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.UnArchiveEmployee(model.EMPL_autoinc_key, int.Parse(model.VEND_id_num.ToString()));
            }
        }

        public int DeleteEmployee(EmployeeRecsAndPrivateModel model)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                return dal.DeleteEmployee(model.EMPL_autoinc_key, int.Parse(model.VEND_id_num.ToString()));
            }
        }

        public void RemoveDDInfo(bool Secondary, int EmployeeKey)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                // Secondary chooses which direct deposit slot is cleared. Only one slot is cleared
                // per call.
                if (Secondary)
                {
                    dal.RemoveDDInfoSecondary(EmployeeKey);
                }
                else
                {
                    dal.RemoveDDInfoPrimary(EmployeeKey);
                }
            }
        }

        /// <summary>
        /// EmployeeKeys is passed through as a single string, and any splitting happens in the DAL.
        /// </summary>
        public void UpdateEmployeeSelectionGroup(string EmployeeKeys, string SelectionGroup)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdateEmployeeSelectionGroup(EmployeeKeys, SelectionGroup);
            }
        }

        public void UpdateEmployeePayGroup(string EmployeeKeys, string SelectionGroup)
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess))
            {
                dal.UpdateEmployeePayGroup(EmployeeKeys, SelectionGroup);
            }
        }

        /// <summary>
        /// Loads the verification records and writes one fixed-width line per record to a
        /// timestamped file in the configured documents folder. Fields in a line: SSN 9, three
        /// constant codes, last name 13, first name 10, middle name 7, birth date 8, blank 36,
        /// control data 14, blank 20, then the last two constants. That totals 130 characters when
        /// the birth date has at most eight.
        /// </summary>
        public void CreateAndSaveEmployeeSSNVerificationFile()
        {
            using (EmployeeInformationDAL dal = new EmployeeInformationDAL(Logger, DataAccess)) 
            {
                List<SSNVerificationRecord> records = dal.GetSSNVerificationRecords();

                StringBuilder sb = new StringBuilder();

                foreach (SSNVerificationRecord record in records)
                {
                    // The SSN must be exactly nine digits. One bad record throws
                    // ArgumentException, which stops the whole run before any file is written.
                    if (string.IsNullOrWhiteSpace(record.SocialSecurityNumber) 
                        || (record.SocialSecurityNumber.Length != 9 || !record.SocialSecurityNumber.All(Char.IsDigit)))
                    {
                        throw new ArgumentException("Invalid Social Security Number");
                    }

                    // Null or blank middle names become empty strings. Longer names are cut to 7
                    // characters so the field width holds.
                    string middleName = string.IsNullOrWhiteSpace(record.MiddleName) ? string.Empty : record.MiddleName;
                    if (middleName.Length > 7)
                    {
                        middleName = middleName.Substring(0, 7);
                    }

                    // The birth date is padded to 8 characters but never cut, so a longer value
                    // makes that line longer.
                    string dateOfBirth = string.IsNullOrWhiteSpace(record.DateOfBirth) ? string.Empty : record.DateOfBirth;

                    // Control data is cut to 14 characters, the width of its field.
                    string userControlData = string.IsNullOrWhiteSpace(record.UserControlData) ? string.Empty : record.UserControlData;
                    if (userControlData.Length > 14)
                    {
                        userControlData = userControlData.Substring(0, 14);
                    }

                    sb.Append(record.SocialSecurityNumber.PadRight(9));
                    sb.Append(EntryCode.PadRight(3));
                    sb.Append(ProcessingCode.PadRight(3));
                    // Names longer than the field are cut. Shorter names are padded with spaces.
                    // Both are upper-cased.
                    sb.Append(record.LastName.Length > 13 ? record.LastName.Substring(0, 13).ToUpper() : record.LastName.PadRight(13).ToUpper());
                    sb.Append(record.FirstName.Length > 10 ? record.FirstName.Substring(0, 10).ToUpper() : record.FirstName.PadRight(10).ToUpper());
                    sb.Append(middleName.PadRight(7).ToUpper());
                    sb.Append(dateOfBirth.PadRight(8));
                    // These blank runs fill the 36-character and 20-character gaps between the
                    // data fields.
                    sb.Append("".PadRight(36));
                    sb.Append(userControlData.PadRight(14));
                    sb.Append("".PadRight(20));
                    sb.Append(RequesterIdentificationCode.PadRight(4));
                    sb.Append(MultipleRequestIndicator.PadRight(3));
                    sb.AppendLine();
                }

                // The UTC file-time tick count in the name makes each run write to a new file
                // instead of overwriting an earlier one.
                string outputFile = $"BSOVerificationFile{DateTime.Now.ToFileTimeUtc()}.txt";
                string docsPath = System.IO.Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption, string.Empty).DocPath, outputFile);
                // WriteAllText creates the file or overwrites it, writing every record line at
                // once.
                System.IO.File.WriteAllText(docsPath, sb.ToString());
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// No resources are held, so this method only records that disposal happened.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // None to dispose... leaving statement incase a dispose does need to be added...
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            // Stops the runtime from calling a finalizer after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
