/*
 * Reads and writes employee records (EMPL_RECS, EMPL_PRIVATE, EMPL_BY_YEAR, PYRL_EMAIL) and
 * answers labor, equal employment, new hire and lookup queries for the Trends screens. Every call
 * except the transactional insert goes through the DapperQueries extension methods on IDataAccess
 * (Scalar, Query, Table, Execute). The only state is the injected IDataAccess, and saves stamp
 * GlobalVars.UserName. The labor counts are built by joining the shared SQL fragments declared
 * below, so each fragment must keep its leading or trailing space and its open WHERE. Multi-step
 * saves run as separate statements; only InsertNewEmployee wraps its two inserts in one
 * transaction.
 */
using CYBELIO.Trends.Data.Models;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CYBELIO.Trends.Data.TrendsGlobals;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Data access for employee records, their yearly rows and the employee lookups. Each query opens and
    /// closes its own SqlConnection.
    /// </summary>
    public class EmployeeInformationDAL : IDisposable
    {
        #region Declarations

        /// <summary>
        /// Set only by Dispose(bool); the class holds no disposable resource, so the flag just
        /// makes repeated Dispose calls do nothing.
        /// </summary>
        private bool disposedValue;

        #endregion

        #region Properties

        /// <summary>
        /// Supplies the connection string for every query; the DapperQueries helpers read it on
        /// each call, so nothing is opened in the constructor.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores both dependencies without checks; a null dataAccess only fails on the first
        /// query, when its ConnectionString is read.
        /// </summary>
        public EmployeeInformationDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        #endregion

        /// <summary>
        /// The LEFT JOINs keep employees that have no private or email row. ISNULL turns a missing
        /// email into an empty string rather than null, which matters because SaveEmployeeEmail
        /// skips only a null email and writes an empty one. The trailing space lets callers append
        /// "WHERE ...".
        /// </summary>
        private const string EmployeeSelect = @"SELECT v.*, ISNULL(m.PEML_Email, '') AS PEML_Email, e.*
            FROM EMPL_RECS e
            LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key
            LEFT JOIN PYRL_EMAIL m ON m.EMPL_AUTOINC_KEY = e.EMPL_autoinc_key ";

        /// <summary>
        /// A register is a payroll check register (CHK_REG), named in the list by its number and
        /// fiscal year run together, e.g. "12023,22023". The register's employees are those with
        /// payroll history on its checks.
        /// </summary>
        private const string RegisterHistory = @" FROM PYRL_HIST ph
            INNER JOIN CHECKS c ON c.CHKS_number = ph.PHTR_chk_number AND c.CHKS_fisyr = ph.PHTR_fisyr AND c.ORIG_code = 'PR'
            WHERE CONCAT(c.CHKS_printed_on_rpt, ph.PHTR_fisyr) IN (SELECT value FROM STRING_SPLIT(@Registers, ',')) ";

        /// <summary>
        /// Nests RegisterHistory as an IN subquery, so an employee with many history rows still
        /// counts once; the closing parenthesis is added after it. The inner join to EMPL_PRIVATE
        /// drops employees without a private row. STRING_SPLIT does not trim, so the list must have
        /// no spaces: with "12023, 22023" the second item is " 22023" and matches nothing.
        /// </summary>
        private const string RegisterEmployees = @" FROM EMPL_RECS er
            INNER JOIN EMPL_PRIVATE ev ON ev.EMPL_autoinc_key = er.EMPL_autoinc_key
            WHERE er.EMPL_autoinc_key IN (SELECT ph.EMPL_autoinc_key" + RegisterHistory + ") ";

        /// <summary>
        /// The gross is the incoming (salary) pay of the registers' history.
        /// </summary>
        private const string RegisterGross = @"SELECT ISNULL(SUM(ph.PHTR_debit_amt), 0)" + RegisterHistory + @"
            AND ph.PAYE_autoinc_key IN (SELECT pp.PAYE_autoinc_key FROM PYRL_PAYEES pp INNER JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
                WHERE pc.PYCP_In_or_Out = 'I') ";

        private const string RegisterYearRow = @" AND ph.EMPL_autoinc_key IN (SELECT emby.EMPL_autoinc_key FROM EMPL_BY_YEAR emby
            WHERE emby.EMPL_autoinc_key = ph.EMPL_autoinc_key AND emby.EMBY_Fis_Year = ph.PHTR_fisyr AND emby.EMBY_FullTime_YN = @FullTime) ";

        #region Labor data

        public int GetTotalEmployeeCountForListOfRegisters(string RegisterList)
        {
            // Counts distinct employees through RegisterEmployees; with an empty or unmatched list
            // the count is 0.
            return DataAccess.Scalar<int>("SELECT COUNT(*)" + RegisterEmployees, new { Registers = RegisterList });
        }

        public int GetTotalFemaleCountForListOfRegisters(string RegisterList)
        {
            // The sex test is appended to RegisterEmployees' outer WHERE. Codes other than 'F' and
            // 'M' count only in the total, so female plus male can be less than the total.
            return DataAccess.Scalar<int>("SELECT COUNT(*)" + RegisterEmployees + "AND er.EMPL_sex = 'F'", new { Registers = RegisterList });
        }

        public int GetTotalMaleCountForListOfRegisters(string RegisterList)
        {
            return DataAccess.Scalar<int>("SELECT COUNT(*)" + RegisterEmployees + "AND er.EMPL_sex = 'M'", new { Registers = RegisterList });
        }

        /// <summary>
        /// Employees paid in the registers on accounts of object 110.
        /// </summary>
        public int GetObject110EmployeeCountForListOfRegisters(string RegisterList)
        {
            // Counts distinct employees straight from the history, so unlike the RegisterEmployees
            // counts no EMPL_PRIVATE row is needed. The account's DMV3_number is compared as the
            // text '110'.
            return DataAccess.Scalar<int>(@"SELECT COUNT(DISTINCT ph.EMPL_autoinc_key)" + RegisterHistory + @"
                AND ph.PRAT_autoinc_key IN (SELECT pa.PRAT_autoinc_key FROM PYRL_AUTH pa
                    INNER JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key WHERE act.DMV3_number = '110')", new { Registers = RegisterList });
        }

        /// <summary>
        /// The custom filter is the form's SQL fragment over the employee (empl_*), the year's row
        /// (EMBY_*) and the paid line's account (dmv*_number).
        /// </summary>
        private const string RegisterCustom = @" FROM PYRL_HIST ph
            INNER JOIN CHECKS c ON c.CHKS_number = ph.PHTR_chk_number AND c.CHKS_fisyr = ph.PHTR_fisyr AND c.ORIG_code = 'PR'
            INNER JOIN EMPL_RECS er ON er.EMPL_autoinc_key = ph.EMPL_autoinc_key
            LEFT JOIN EMPL_BY_YEAR emby ON emby.EMPL_autoinc_key = ph.EMPL_autoinc_key AND emby.EMBY_Fis_Year = ph.PHTR_fisyr
            LEFT JOIN PYRL_AUTH pa ON pa.PRAT_autoinc_key = ph.PRAT_autoinc_key
            LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
            WHERE CONCAT(c.CHKS_printed_on_rpt, ph.PHTR_fisyr) IN (SELECT value FROM STRING_SPLIT(@Registers, ',')) ";

        /// <summary>
        /// CustomQuery is appended as is after RegisterCustom's WHERE, so it must be empty or begin
        /// with a connective such as "AND", and it may use only the aliases ph, c, er, emby, pa and
        /// act. An empty string counts every employee of the registers. The year row, authorization
        /// and account are LEFT JOINs, so a fragment on their columns sees NULL when the row is
        /// missing. DISTINCT keeps each employee counted once across the joined rows.
        /// </summary>
        public int GetCustomEmployeeCountWithCustomFilter(string RegisterList, string CustomQuery)
        {
            return DataAccess.Scalar<int>("SELECT COUNT(DISTINCT er.EMPL_autoinc_key)" + RegisterCustom + CustomQuery, new { Registers = RegisterList });
        }

        public decimal GetCustomEmployeeGrossWithCustomFilter(string RegisterList, string CustomQuery)
        {
            // Sums the debit amounts of incoming ('I') payees like RegisterGross, but over
            // RegisterCustom. CustomQuery comes after the payee filter and must begin with a
            // connective. ISNULL returns 0 when nothing matches, so Scalar<decimal> never receives
            // null.
            return DataAccess.Scalar<decimal>(@"SELECT ISNULL(SUM(ph.PHTR_debit_amt), 0)" + RegisterCustom + @"
                AND ph.PAYE_autoinc_key IN (SELECT pp.PAYE_autoinc_key FROM PYRL_PAYEES pp INNER JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
                    WHERE pc.PYCP_In_or_Out = 'I') " + CustomQuery, new { Registers = RegisterList });
        }

        public int GetTotalFullTimeCountForListOfRegisters(string RegisterList)
        {
            // FullTime = 1 feeds RegisterYearRow's @FullTime; the part-time count below passes 0.
            return DataAccess.Scalar<int>("SELECT COUNT(DISTINCT ph.EMPL_autoinc_key)" + RegisterHistory + RegisterYearRow, new { Registers = RegisterList, FullTime = 1 });
        }

        public int GetTotalPartTimeCountForListOfRegisters(string RegisterList)
        {
            return DataAccess.Scalar<int>("SELECT COUNT(DISTINCT ph.EMPL_autoinc_key)" + RegisterHistory + RegisterYearRow, new { Registers = RegisterList, FullTime = 0 });
        }

        public decimal GetTotalFullTimeGrossForListOfRegisters(string RegisterList)
        {
            // RegisterGross carries its own SELECT, and RegisterYearRow adds the year-row test
            // after its payee filter. ISNULL makes an empty result 0.
            return DataAccess.Scalar<decimal>(RegisterGross + RegisterYearRow, new { Registers = RegisterList, FullTime = 1 });
        }

        public decimal GetTotalPartTimeGrossForListOfRegisters(string RegisterList)
        {
            return DataAccess.Scalar<decimal>(RegisterGross + RegisterYearRow, new { Registers = RegisterList, FullTime = 0 });
        }

        /// <summary>
        /// The payroll check registers, newest first, with the tick column (1) the form uses to
        /// pick them.
        /// </summary>
        public DataTable GetLaborDataInformation()
        {
            // Selected is 0 on every row, so the form's ticks start cleared. Register
            // (CKRG_common) is the value that RegisterHistory compares against
            // CHKS_printed_on_rpt, so a picked row becomes the list item Register followed by FY:
            // Register 1 with FY 2023 gives "12023". Only registers that appear on a PR check are
            // listed, and DISTINCT merges rows with the same register, year and date.
            return DataAccess.Table(@"SELECT DISTINCT 0 AS Selected, CKRG_common AS Register, CKRG_fisyr AS FY, CKRG_chk_date AS CheckDate
                FROM CHK_REG
                WHERE CKRG_common IN (SELECT DISTINCT CHKS_printed_on_rpt FROM CHECKS WHERE ORIG_code = 'PR')
                ORDER BY CKRG_fisyr DESC, CKRG_common DESC");
        }

        #endregion

        #region Equal employment opportunity, new hires, full time

        /// <summary>
        /// Counts the year's active employees that match the job row and the gender and ethnicity
        /// row; the filters are the SQL fragments the models hold.
        /// </summary>
        public string GetEEO5Info(EqualEmploymentOpportunityJobs.EqualEmploymentOpportunityFilterJob job, string year, string ethnicityFilter)
        {
            // Year limits both the year row and the payroll group. The job and ethnicity fields
            // are SQL fragments joined with spaces, so each must be empty or begin with a
            // connective such as "AND". COUNT DISTINCT keeps an employee with several active
            // authorizations counted once.
            string sql = @"SELECT COUNT(DISTINCT er.EMPL_autoinc_key) FROM EMPL_RECS er
                INNER JOIN EMPL_BY_YEAR emby ON emby.EMPL_autoinc_key = er.EMPL_autoinc_key AND emby.EMBY_Fis_Year = @Year
                INNER JOIN PYRL_AUTH prat ON prat.EMPL_autoinc_key = er.EMPL_autoinc_key
                INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = prat.PRGP_autoinc_key AND pg.PRGP_Fiscal_Year = @Year
                INNER JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = prat.ACTR_autoinc_key
                WHERE prat.PRAT_inactive = 0 "
                + job.JobClassFilter + " " + job.SiteFilter + " " + job.FullTime + " " + job.NewHire + " " + ethnicityFilter;
            // int.Parse throws a FormatException on a non-numeric year before any query runs. The
            // count comes back as text, for example "7".
            return DataAccess.Scalar<int>(sql, new { Year = int.Parse(year) }).ToString();
        }

        public DataTable GetEmployeesFullTimeFlag(string year)
        {
            // ISNULL on the middle initial keeps Name from becoming NULL, because concatenating
            // NULL in SQL Server yields NULL. Emby_Autoinc_key is the key
            // UpdateEmployeeFullTimeFlag expects.
            return DataAccess.Table(@"SELECT e.EMPL_lname + ', ' + e.EMPL_fname + ' ' + ISNULL(e.EMPL_mi, '') AS Name, emby.EMBY_FullTime_YN AS FullTime,
                    emby.EMBY_Autoinc_key AS Emby_Autoinc_key
                FROM EMPL_BY_YEAR emby INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = emby.EMPL_autoinc_key
                WHERE emby.EMBY_Fis_Year = @Year
                ORDER BY e.EMPL_lname, e.EMPL_fname", new { Year = int.Parse(year) });
        }

        public void UpdateEmployeeFullTimeFlag(string embyAutoincKey, string status)
        {
            // Both strings are parsed to int first, so a status such as "1" works, while a
            // non-numeric key or status throws before the update.
            DataAccess.Execute("UPDATE EMPL_BY_YEAR SET EMBY_FullTime_YN = @Status WHERE EMBY_Autoinc_key = @Key",
                new { Status = int.Parse(status), Key = int.Parse(embyAutoincKey) });
        }

        /// <summary>
        /// The trailing space lets GetNewHireDataSet append its WHERE clause.
        /// </summary>
        private const string NewHireSelect = @"SELECT e.EMPL_autoinc_key, e.EMPL_SSN, e.EMPL_fname, e.EMPL_mi, e.EMPL_lname, e.EMPL_addr, e.EMPL_Addr2,
                e.EMPL_city, e.EMPL_state, e.EMPL_zip_code, e.EMPL_zip_code_ext, e.EMPL_hire_date, v.EMPV_birth_date
            FROM EMPL_RECS e LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key ";

        public DataTable GetNewHireDataSet(string DateFrom, string DateTo, bool OrderByHireDate, bool IncludeNoHireDate)
        {
            // The parentheses group the optional "IS NULL" test with the date range, so undated
            // hires are added without loosening the range. BETWEEN includes both end dates.
            string sql = NewHireSelect + "WHERE (e.EMPL_hire_date BETWEEN @DateFrom AND @DateTo"
                + (IncludeNoHireDate ? " OR e.EMPL_hire_date IS NULL" : "") + ")"
                + (OrderByHireDate ? " ORDER BY e.EMPL_hire_date, e.EMPL_lname, e.EMPL_fname" : " ORDER BY e.EMPL_lname, e.EMPL_fname");
            // DateTime.Parse reads the strings under the current culture and throws on an
            // unreadable date before the query runs.
            return DataAccess.Table(sql, new { DateFrom = DateTime.Parse(DateFrom), DateTo = DateTime.Parse(DateTo) });
        }

        /// <summary>
        /// One comma-separated line per employee hired in the range.
        /// </summary>
        public IEnumerable<string> GetNewHireExportLines(string DateFrom, string DateTo)
        {
            var lines = new List<string>();
            // Uses hire-date order and leaves out employees with no hire date.
            foreach (DataRow row in GetNewHireDataSet(DateFrom, DateTo, true, false).Rows)
            {
                // Fields are joined in a fixed order. The ZIP extension and birth date are read by
                // the query but not written. A database null becomes an empty field, because
                // DBNull's text is empty. The hire date is written as MMddyyyy, so 4 July 2023
                // becomes "07042023"; a non-date value gives an empty field.
                lines.Add(string.Join(",", row["EMPL_SSN"], row["EMPL_fname"], row["EMPL_mi"], row["EMPL_lname"], row["EMPL_addr"],
                    row["EMPL_Addr2"], row["EMPL_city"], row["EMPL_state"], row["EMPL_zip_code"],
                    row["EMPL_hire_date"] is DateTime hired ? hired.ToString("MMddyyyy") : ""));
            }
            // The list is built in full before returning, so the DataTable is not kept.
            return lines;
        }

        #endregion

        #region Lookups

        public IEnumerable<EthnicityModel> GetEthnicityList()
        {
            // Race codes in code order; Query materializes the rows before its connection closes.
            return DataAccess.Query<EthnicityModel>("SELECT Race_Code, Race_descr FROM RACE_CODES ORDER BY Race_Code");
        }

        public IEnumerable<DegreeTypesModel> GetDegreeList()
        {
            // Degree types in numeric code order, for the year row's degree code.
            return DataAccess.Query<DegreeTypesModel>("SELECT dgty_num_code, dgty_descr FROM DEGR_TYPES ORDER BY dgty_num_code");
        }

        public IEnumerable<ReasonNoReturnModel> GetReasonNoReturnList()
        {
            // Leave codes in code order.
            return DataAccess.Query<ReasonNoReturnModel>("SELECT rslv_code, rslv_descr FROM RS_LEAV_CODES ORDER BY rslv_code");
        }

        public DataTable GetEmployeeListSelectionTypes()
        {
            // ISNULL treats a null archive flag as not archived. The Group column holds the
            // selection type, so the form can show this list and the pay-group list in the same
            // layout.
            return DataAccess.Table(@"SELECT EMPL_lname + ', ' + EMPL_fname + ' ' + ISNULL(EMPL_mi, '') AS Name, Empl_sel_type AS [Group], EMPL_autoinc_key AS empl_autoinc_key FROM EMPL_RECS
                WHERE ISNULL(EMPL_Archived, 0) = 0 ORDER BY EMPL_lname, EMPL_fname");
        }

        public DataTable GetEmployeeListSelectionTypes(string SelectionType)
        {
            // Same list as the overload above, limited to an exact selection type.
            return DataAccess.Table(@"SELECT EMPL_lname + ', ' + EMPL_fname + ' ' + ISNULL(EMPL_mi, '') AS Name, Empl_sel_type AS [Group], EMPL_autoinc_key AS empl_autoinc_key FROM EMPL_RECS
                WHERE ISNULL(EMPL_Archived, 0) = 0 AND Empl_sel_type = @SelectionType ORDER BY EMPL_lname, EMPL_fname", new { SelectionType });
        }

        /// <summary>
        /// DDStatus 1 lists employees with direct deposit, 0 those without, anything else all.
        /// </summary>
        public DataTable GetEmployeeListPayGroups(int DDStatus)
        {
            // Direct deposit is judged only by the first account number, and ISNULL treats a null
            // number and an empty one alike. With DDStatus 2, "NOT IN (0, 1)" is true and every
            // unarchived employee is listed.
            return DataAccess.Table(@"SELECT e.EMPL_lname + ', ' + e.EMPL_fname + ' ' + ISNULL(e.EMPL_mi, '') AS Name, e.EMPL_Pay_Grp AS [Group], e.EMPL_autoinc_key AS empl_autoinc_key FROM EMPL_RECS e
                LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key
                WHERE ISNULL(e.EMPL_Archived, 0) = 0
                AND (@DDStatus NOT IN (0, 1) OR (@DDStatus = 1 AND ISNULL(v.EMPV_DD_acctnum1, '') <> '') OR (@DDStatus = 0 AND ISNULL(v.EMPV_DD_acctnum1, '') = ''))
                ORDER BY e.EMPL_lname, e.EMPL_fname", new { DDStatus });
        }

        public DataTable GetEmployeeListPayGroups(string PayGroup, int DDStatus)
        {
            // Same as the overload above, with an exact pay-group match added.
            return DataAccess.Table(@"SELECT e.EMPL_lname + ', ' + e.EMPL_fname + ' ' + ISNULL(e.EMPL_mi, '') AS Name, e.EMPL_Pay_Grp AS [Group], e.EMPL_autoinc_key AS empl_autoinc_key FROM EMPL_RECS e
                LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key
                WHERE ISNULL(e.EMPL_Archived, 0) = 0 AND e.EMPL_Pay_Grp = @PayGroup
                AND (@DDStatus NOT IN (0, 1) OR (@DDStatus = 1 AND ISNULL(v.EMPV_DD_acctnum1, '') <> '') OR (@DDStatus = 0 AND ISNULL(v.EMPV_DD_acctnum1, '') = ''))
                ORDER BY e.EMPL_lname, e.EMPL_fname", new { PayGroup, DDStatus });
        }

        #endregion

        #region Employees

        /// <summary>
        /// EmployeeInactiveSwitch 0 lists active employees, 1 inactive ones, anything else all;
        /// Certified 1 lists only certified employees, 0 only the others, anything else all.
        /// </summary>
        public IEnumerable<EmployeeRecsAndPrivateModel> GetEmployeeList(int EmployeeInactiveSwitch, int Certified, bool OrderByCreationDate)
        {
            // EMPL_Inactive is compared directly, so rows where it is null are left out whenever 0
            // or 1 is asked for. A missing private row counts as not certified through ISNULL. For
            // example, Inactive 2 with Certified 1 lists every certified employee, active or not.
            // Ordering by creation date uses the identity key, newest first.
            string sql = EmployeeSelect + @"WHERE (@Inactive NOT IN (0, 1) OR e.EMPL_Inactive = @Inactive)
                AND (@Certified NOT IN (0, 1) OR ISNULL(v.EMPV_Cert_YN, 0) = @Certified)"
                + (OrderByCreationDate ? " ORDER BY e.EMPL_autoinc_key DESC" : " ORDER BY e.EMPL_lname, e.EMPL_fname, e.EMPL_mi");
            return DataAccess.Query<EmployeeRecsAndPrivateModel>(sql, new { Inactive = EmployeeInactiveSwitch, Certified });
        }

        public EmployeeRecsAndPrivateModel GetEmployee(int EmployeeKey)
        {
            // Returns null when no employee has the key.
            return DataAccess.Query<EmployeeRecsAndPrivateModel>(EmployeeSelect + "WHERE e.EMPL_autoinc_key = @EmployeeKey", new { EmployeeKey }).FirstOrDefault();
        }

        public IEnumerable<EmployeeByYearModel> GetEmployeeYears(int EmployeeKey)
        {
            // Every fiscal-year row of the employee, newest year first.
            return DataAccess.Query<EmployeeByYearModel>("SELECT * FROM EMPL_BY_YEAR WHERE EMPL_autoinc_key = @EmployeeKey ORDER BY EMBY_Fis_Year DESC", new { EmployeeKey });
        }

        /// <summary>
        /// Returns an empty string when no other employee holds the number, else the message.
        /// </summary>
        public string EnsureUniqueSocial(string social, bool NewEmployee, int Key)
        {
            // Dashes are stripped only from the stored SSN, so the caller must pass digits alone;
            // a dashed value matches nothing. A new employee is checked against everyone, and an
            // existing one against everyone but its own Key.
            var holder = DataAccess.Query<EmployeeRecsAndPrivateModel>(@"SELECT EMPL_autoinc_key, EMPL_lname, EMPL_fname, EMPL_mi FROM EMPL_RECS
                WHERE REPLACE(EMPL_SSN, '-', '') = @Social AND (@NewEmployee = 1 OR EMPL_autoinc_key <> @Key)",
                new { Social = social, NewEmployee, Key }).FirstOrDefault();
            // Names only the first holder found.
            return holder == null ? "" : "This social security number is already used by " + holder.EMPL_lname + ", " + holder.EMPL_fname + ".";
        }

        public int GetEmployeeKeyBySocial(string social)
        {
            // Dashes are stripped on both sides here. TOP 1 without an ORDER BY returns an
            // arbitrary match when several employees share the number, and 0 means no match.
            return DataAccess.Scalar<int?>("SELECT TOP 1 EMPL_autoinc_key FROM EMPL_RECS WHERE REPLACE(EMPL_SSN, '-', '') = REPLACE(@Social, '-', '')", new { Social = social }) ?? 0;
        }

        public int GetEmployeeKeyByName(EmployeeRecsAndPrivateModel model)
        {
            // A null middle initial is sent as an empty string, to match the ISNULL on the stored
            // one.
            return DataAccess.Scalar<int?>(@"SELECT TOP 1 EMPL_autoinc_key FROM EMPL_RECS WHERE EMPL_lname = @LastName AND EMPL_fname = @FirstName AND ISNULL(EMPL_mi, '') = @MiddleInitial",
                new { LastName = model.EMPL_lname, FirstName = model.EMPL_fname, MiddleInitial = model.EMPL_mi ?? "" }) ?? 0;
        }

        public int GetVendorKeyBySocial(string social)
        {
            // Returns the employee's vendor key, not the employee key; 0 when there is no match or
            // the vendor key is null.
            return DataAccess.Scalar<int?>("SELECT TOP 1 VEND_id_num FROM EMPL_RECS WHERE REPLACE(EMPL_SSN, '-', '') = REPLACE(@Social, '-', '')", new { Social = social }) ?? 0;
        }

        public int GetVendorKeyByEmployeeKey(int EmployeeKey)
        {
            // 0 when the employee is missing or has no vendor key.
            return DataAccess.Scalar<int?>("SELECT VEND_id_num FROM EMPL_RECS WHERE EMPL_autoinc_key = @EmployeeKey", new { EmployeeKey }) ?? 0;
        }

        /// <summary>
        /// Returns an empty string when the certification number is free, else the message.
        /// </summary>
        public string EnsureUniqueCertificationNumber(string CertNumber, int employeeKey)
        {
            // Only the employee's own private row is excluded. An empty CertNumber matches any
            // other employee whose number is also empty.
            var holder = DataAccess.Query<EmployeeRecsAndPrivateModel>(@"SELECT e.EMPL_autoinc_key, e.EMPL_lname, e.EMPL_fname, e.EMPL_mi FROM EMPL_PRIVATE v
                INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = v.EMPL_autoinc_key
                WHERE v.EMPV_Cert_Num = @CertNumber AND v.EMPL_autoinc_key <> @EmployeeKey",
                new { CertNumber, EmployeeKey = employeeKey }).FirstOrDefault();
            return holder == null ? "" : "This certification number is already used by " + holder.EMPL_lname + ", " + holder.EMPL_fname + ".";
        }

        public EmployeeDeleteModel CheckIfWeCanDeleteEmployee(int EmployeeKey)
        {
            // The outer SELECT has no FROM, so it always returns exactly one row and First cannot
            // fail; any nonzero count marks linked data.
            return DataAccess.Query<EmployeeDeleteModel>(@"SELECT
                (SELECT COUNT(*) FROM PYRL_HIST WHERE EMPL_autoinc_key = @EmployeeKey) AS PayHistoryRecords,
                (SELECT COUNT(*) FROM PYRL_AUTH WHERE EMPL_autoinc_key = @EmployeeKey) AS PayAuthRecords,
                (SELECT COUNT(*) FROM PASSWRDS WHERE EMPL_autoinc_key = @EmployeeKey) AS PasswrdsRecords,
                (SELECT COUNT(*) FROM EMPL_IMAGES WHERE EMPL_autoinc_key = @EmployeeKey) AS Signatures", new { EmployeeKey }).First();
        }

        public DateTime GetMinPHTRDate(int EmpKey)
        {
            // MIN over no rows is NULL, so an employee with no history gets today's date.
            return DataAccess.Scalar<DateTime?>("SELECT MIN(PHTR_date) FROM PYRL_HIST WHERE EMPL_autoinc_key = @EmpKey", new { EmpKey }) ?? DateTime.Today;
        }

        public DateTime GetMaxPHTRDate(int EmpKey)
        {
            // Same fallback as GetMinPHTRDate: today when there is no history.
            return DataAccess.Scalar<DateTime?>("SELECT MAX(PHTR_date) FROM PYRL_HIST WHERE EMPL_autoinc_key = @EmpKey", new { EmpKey }) ?? DateTime.Today;
        }

        /// <summary>
        /// The employee's payroll history in the date range, one row per check and payee; flex
        /// cash and distribution offsets (payees with the archive types 1 and 2) count in the
        /// gross only when asked.
        /// </summary>
        public DataTable EmployeeEarnings(string DateFrom, string DateTo, int EmployeeKey, bool IncludeFlexCashAndDistOffsetInGross)
        {
            // ISNULL keeps payees with no archive type in the results. The bool reaches SQL as a
            // bit, so true makes "@IncludeFlex = 1" pass every row. The date strings are parsed as
            // in GetNewHireDataSet.
            return DataAccess.Table(@"SELECT ph.PHTR_date, ph.PHTR_chk_number, pp.PAYE_descr, ph.PHTR_debit_amt, ph.PHTR_credit_amt, ph.PHTR_taxable_amt,
                    ph.PHTR_fica_amt, ph.PHTR_medicare_amt, ph.PHTR_fisyr, ph.PHTR_type
                FROM PYRL_HIST ph INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ph.PAYE_autoinc_key
                WHERE ph.EMPL_autoinc_key = @EmployeeKey AND ph.PHTR_date BETWEEN @DateFrom AND @DateTo
                AND (@IncludeFlex = 1 OR ISNULL(pp.Paye_archive_type, 0) NOT IN (1, 2))
                ORDER BY ph.PHTR_date, ph.PHTR_chk_number",
                new { EmployeeKey, DateFrom = DateTime.Parse(DateFrom), DateTo = DateTime.Parse(DateTo), IncludeFlex = IncludeFlexCashAndDistOffsetInGross });
        }

        public List<SSNVerificationRecord> GetSSNVerificationRecords()
        {
            // Style 112 writes the birth date as yyyymmdd, for example "20230704", or an empty
            // string when it is missing. UserControlData carries the employee key as text, and the
            // SSN is sent without dashes.
            return DataAccess.Query<SSNVerificationRecord>(@"SELECT REPLACE(e.EMPL_SSN, '-', '') AS SocialSecurityNumber, e.EMPL_lname AS LastName,
                    e.EMPL_fname AS FirstName, ISNULL(e.EMPL_mi, '') AS MiddleName,
                    ISNULL(CONVERT(varchar(8), v.EMPV_birth_date, 112), '') AS DateOfBirth, CAST(e.EMPL_autoinc_key AS varchar(20)) AS UserControlData
                FROM EMPL_RECS e LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key
                WHERE ISNULL(e.EMPL_Archived, 0) = 0
                ORDER BY e.EMPL_lname, e.EMPL_fname").ToList();
        }

        /// <summary>
        /// The same list supplies both the column names and, through Split and Trim, the parameter
        /// names, so each column needs a model property of the same name; adding a column here
        /// without one makes SQL Server reject the insert as an undeclared variable.
        /// </summary>
        private const string EmployeeRecsColumns = @"EMPL_SSN, EMPL_lname, EMPL_fname, EMPL_mi, RACE_code, EMPL_maidname, EMPL_addr, EMPL_city, EMPL_state,
            EMPL_zip_code, EMPL_zip_code_ext, EMPL_sex, EMPL_phone1, EMPL_phone2, EMPL_calccont_YN, EMPL_pr_YN, EMPL_ps_YN, EMPL_sd_YN, EMPL_country,
            EMPL_foriegn_zip, VEND_id_num, EMPL_hire_date, EMPL_curr_year_sd, EMPL_adv_eic, EMPL_last_user, EMPL_datetime, EMPL_PO_Signer, EMPL_Archived,
            EMPL_Addr2, EMPL_Pay_Grp, EMPL_Inactive, Empl_sel_type, Empl_race_new, Empl_alternate_ID, Emergency_Contact_Name, Emergency_Contact_Phone,
            Emergency_Contact_Relationship, SYSI_ID_num";

        public void InsertNewEmployee(EmployeeRecsAndPrivateModel model)
        {
            // Uses the data access's own connection string.
            InsertNewEmployee(model, DataAccess.ConnectionString);
        }

        /// <summary>
        /// Inserts the employee record, then its private record under the new key.
        /// </summary>
        public void InsertNewEmployee(EmployeeRecsAndPrivateModel model, string CN)
        {
            using var cn = new SqlConnection(CN);
            // The connection must be open before BeginTransaction, and both inserts share the
            // transaction.
            cn.Open();
            using var trans = cn.BeginTransaction();
            // The audit fields are set on the model before the insert so that the parameters pick
            // them up.
            model.EMPL_last_user = GlobalVars.UserName;
            model.EMPL_datetime = DateTime.Now;
            // SCOPE_IDENTITY in the same batch returns the key this insert created. Writing it
            // back into the model supplies @EMPL_autoinc_key to the private insert and gives the
            // caller the new key.
            model.EMPL_autoinc_key = cn.ExecuteScalar<int>("INSERT INTO EMPL_RECS (" + EmployeeRecsColumns + ") VALUES ("
                + string.Join(", ", EmployeeRecsColumns.Split(',').Select(c => "@" + c.Trim())) + "); SELECT CAST(SCOPE_IDENTITY() AS int);", model, trans);
            cn.Execute(@"INSERT INTO EMPL_PRIVATE (EMPL_autoinc_key, EMPV_martl_stat, EMPV_num_deps, EMPV_birth_date, EMPV_term_date, EMPV_Cert_Num,
                    EMPV_Cert_Exp_Yr, EMPV_Cert_YN, EMPV_RS_FLeav_Code, Empv_NO_StateTax, Empv_NO_FedTax, Empv_Substitute, Empv_Comments,
                    Empv_Use_Okla_W4, Empv_Okla_Martl_Stat, Empv_Okla_Num_Deps, Empv_Use_Fed_W4, Empv_Fed_W4_Amount, Empv_Fed_W4_Deduct,
                    Empv_Fed_W4_Dependent, Empv_Fed_W4_Step1, EMPV_HOH)
                VALUES (@EMPL_autoinc_key, @EMPV_martl_stat, @EMPV_num_deps, @EMPV_birth_date, @EMPV_term_date, @EMPV_Cert_Num,
                    @EMPV_Cert_Exp_Yr, @EMPV_Cert_YN, @EMPV_RS_FLeav_Code, @Empv_NO_StateTax, @Empv_NO_FedTax, @Empv_Substitute, @Empv_Comments,
                    @Empv_Use_Okla_W4, @Empv_Okla_Martl_Stat, @Empv_Okla_Num_Deps, @Empv_Use_Fed_W4, @Empv_Fed_W4_Amount, @Empv_Fed_W4_Deduct,
                    @Empv_Fed_W4_Dependent, @Empv_Fed_W4_Step1, @EMPV_HOH)", model, trans);
            // If either insert throws, Commit is never reached and disposing the uncommitted
            // transaction rolls both inserts back.
            trans.Commit();
        }

        /// <summary>
        /// Adds the employee's accounts-payable vendor record.
        /// </summary>
        public void InsertAPVendor(VendorImport newVendor)
        {
            // The new vendor's key is not returned; GetVendorKeyBySocial can find it by the
            // employee's SSN.
            DataAccess.Execute(@"INSERT INTO [Vend_Info] (VEND_name, VEND_addr1, VEND_addr2, VEND_city, VEND_state, VEND_zip_code, VEND_phone, VEND_1099_YN,
                    VEND_tax_idnum, VEND_last_user)
                VALUES (@VendorName, @Address1, @Address2, @City, @State, @ZipCode, @Phone, @Is1099Vendor, @FedTaxID, @User)",
                new
                {
                    newVendor.VendorName,
                    newVendor.Address1,
                    newVendor.Address2,
                    newVendor.City,
                    newVendor.State,
                    newVendor.ZipCode,
                    newVendor.Phone,
                    newVendor.Is1099Vendor,
                    newVendor.FedTaxID,
                    User = GlobalVars.UserName
                });
        }

        public void UpdateEmployeeGeneralInfo(EmployeeRecsAndPrivateModel model, bool CareerTech)
        {
            model.EMPL_last_user = GlobalVars.UserName;
            model.EMPL_datetime = DateTime.Now;
            // Stamps the model, then updates EMPL_RECS. The email and year saves that follow are
            // separate statements outside any transaction, so if a later one fails the earlier
            // ones stay saved.
            DataAccess.Execute(@"UPDATE EMPL_RECS SET EMPL_SSN = @EMPL_SSN, EMPL_lname = @EMPL_lname, EMPL_fname = @EMPL_fname, EMPL_mi = @EMPL_mi,
                    EMPL_maidname = @EMPL_maidname, EMPL_addr = @EMPL_addr, EMPL_Addr2 = @EMPL_Addr2, EMPL_city = @EMPL_city, EMPL_state = @EMPL_state,
                    EMPL_zip_code = @EMPL_zip_code, EMPL_zip_code_ext = @EMPL_zip_code_ext, EMPL_sex = @EMPL_sex, EMPL_phone1 = @EMPL_phone1,
                    EMPL_phone2 = @EMPL_phone2, EMPL_country = @EMPL_country, EMPL_foriegn_zip = @EMPL_foriegn_zip, EMPL_hire_date = @EMPL_hire_date,
                    EMPL_PO_Signer = @EMPL_PO_Signer, EMPL_Inactive = @EMPL_Inactive, Empl_race_new = @Empl_race_new, RACE_code = @RACE_code,
                    Empl_alternate_ID = @Empl_alternate_ID, Emergency_Contact_Name = @Emergency_Contact_Name, Emergency_Contact_Phone = @Emergency_Contact_Phone,
                    Emergency_Contact_Relationship = @Emergency_Contact_Relationship, EMPL_last_user = @EMPL_last_user, EMPL_datetime = @EMPL_datetime
                WHERE EMPL_autoinc_key = @EMPL_autoinc_key", model);
            SaveEmployeeEmail(model);
            // Saves every year row the model carries.
            SaveEmployeeYears(model.EmployeeYears, CareerTech);
        }

        public void UpdateEmployeePersonalInfo(EmployeeRecsAndPrivateModel model, bool CareerTech, int Year)
        {
            // Updates only the private row; certification and bank fields have their own methods.
            DataAccess.Execute(@"UPDATE EMPL_PRIVATE SET EMPV_martl_stat = @EMPV_martl_stat, EMPV_num_deps = @EMPV_num_deps, EMPV_birth_date = @EMPV_birth_date,
                    EMPV_term_date = @EMPV_term_date, EMPV_RS_FLeav_Code = @EMPV_RS_FLeav_Code, Empv_NO_StateTax = @Empv_NO_StateTax,
                    Empv_NO_FedTax = @Empv_NO_FedTax, Empv_Substitute = @Empv_Substitute, Empv_Comments = @Empv_Comments,
                    Empv_Use_Okla_W4 = @Empv_Use_Okla_W4, Empv_Okla_Martl_Stat = @Empv_Okla_Martl_Stat, Empv_Okla_Num_Deps = @Empv_Okla_Num_Deps,
                    Empv_Use_Fed_W4 = @Empv_Use_Fed_W4, Empv_Fed_W4_Amount = @Empv_Fed_W4_Amount, Empv_Fed_W4_Deduct = @Empv_Fed_W4_Deduct,
                    Empv_Fed_W4_Dependent = @Empv_Fed_W4_Dependent, Empv_Fed_W4_Step1 = @Empv_Fed_W4_Step1, EMPV_HOH = @EMPV_HOH
                WHERE EMPL_autoinc_key = @EMPL_autoinc_key", model);
            // Saves only the rows for Year. With no year rows, "?." yields null, which
            // SaveEmployeeYears ignores.
            SaveEmployeeYears(model.EmployeeYears?.Where(y => y.EMBY_Fis_Year == Year), CareerTech);
        }

        public void UpdateEmployeeBankInfo(EmployeeRecsAndPrivateModel model)
        {
            // Updates all three deposit accounts at once, then the email.
            DataAccess.Execute(@"UPDATE EMPL_PRIVATE SET EMPV_DD_transnum1 = @EMPV_DD_transnum1, EMPV_DD_acctnum1 = @EMPV_DD_acctnum1,
                    EMPV_DD_accttype1 = @EMPV_DD_accttype1, EMPV_DD_acctname1 = @EMPV_DD_acctname1, Empv_DD_Amount1 = @Empv_DD_Amount1,
                    EMPV_DD_transnum2 = @EMPV_DD_transnum2, EMPV_DD_acctnum2 = @EMPV_DD_acctnum2, EMPV_DD_accttype2 = @EMPV_DD_accttype2,
                    EMPV_DD_acctname2 = @EMPV_DD_acctname2, EMPV_DD_amt2 = @EMPV_DD_amt2, EMPV_DD_transnum3 = @EMPV_DD_transnum3,
                    EMPV_DD_acctnum3 = @EMPV_DD_acctnum3, EMPV_DD_accttype3 = @EMPV_DD_accttype3, EMPV_DD_acctname3 = @EMPV_DD_acctname3,
                    EMPV_DD_amt3 = @EMPV_DD_amt3
                WHERE EMPL_autoinc_key = @EMPL_autoinc_key", model);
            SaveEmployeeEmail(model);
        }

        public void UpdateEmployeeCertInfo(EmployeeRecsAndPrivateModel model)
        {
            // The year rows are saved with CareerTech false, so their two TR columns are left
            // unchanged.
            DataAccess.Execute(@"UPDATE EMPL_PRIVATE SET EMPV_Cert_Num = @EMPV_Cert_Num, EMPV_Cert_Exp_Yr = @EMPV_Cert_Exp_Yr, EMPV_Cert_YN = @EMPV_Cert_YN
                WHERE EMPL_autoinc_key = @EMPL_autoinc_key", model);
            SaveEmployeeYears(model.EmployeeYears, false);
        }

        /// <summary>
        /// Saves only the retirement offset fields of the year row.
        /// </summary>
        public void UpdateEmployeeOffsetInfoOnly(EmployeeByYearModel model, bool CareerTech)
        {
            // The TR values are always sent as parameters but are written only when CareerTech
            // adds their columns.
            DataAccess.Execute(@"UPDATE EMPL_BY_YEAR SET EMBY_rtmt_code = @EMBY_rtmt_code, EMBY_frac_day = @EMBY_frac_day, EMBY_Cont_Months = @EMBY_Cont_Months,
                    EMBY_last_user = @User"
                + (CareerTech ? ", Emby_TR_Fulltime = @Emby_TR_Fulltime, Emby_tr_class = @Emby_tr_class" : "") +
                " WHERE EMBY_Autoinc_key = @EMBY_Autoinc_key",
                new { model.EMBY_rtmt_code, model.EMBY_frac_day, model.EMBY_Cont_Months, model.Emby_TR_Fulltime, model.Emby_tr_class, model.EMBY_Autoinc_key, User = GlobalVars.UserName });
        }

        private void SaveEmployeeEmail(EmployeeRecsAndPrivateModel model)
        {
            // A null email leaves the stored address alone. An empty one, which GetEmployee
            // returns when there is no email row, is still written.
            if (model.PEML_Email == null) { return; }
            // Updates the email row if it exists, else inserts one, stamping the server time
            // either way.
            DataAccess.Execute(@"IF EXISTS (SELECT 1 FROM PYRL_EMAIL WHERE EMPL_AUTOINC_KEY = @EMPL_autoinc_key)
                    UPDATE PYRL_EMAIL SET PEML_Email = @PEML_Email, PEML_Datetime = GETDATE() WHERE EMPL_AUTOINC_KEY = @EMPL_autoinc_key
                ELSE
                    INSERT INTO PYRL_EMAIL (EMPL_AUTOINC_KEY, PEML_Email, PEML_Datetime) VALUES (@EMPL_autoinc_key, @PEML_Email, GETDATE())",
                new { model.EMPL_autoinc_key, model.PEML_Email });
        }

        private void SaveEmployeeYears(IEnumerable<EmployeeByYearModel> years, bool CareerTech)
        {
            // One update per row, keyed by EMBY_Autoinc_key. A row whose key is not in the table
            // updates nothing, so new years are not created here.
            if (years == null) { return; }
            foreach (var year in years)
            {
                DataAccess.Execute(@"UPDATE EMPL_BY_YEAR SET EMBY_yrs_in_service = @EMBY_yrs_in_service, EMBY_frac_day = @EMBY_frac_day,
                        EMBY_rtmt_code = @EMBY_rtmt_code, EMBY_Cont_Months = @EMBY_Cont_Months, EMBY_Emp_Type = @EMBY_Emp_Type,
                        EMBY_Degr_Code = @EMBY_Degr_Code, EMBY_Degr_Yrs = @EMBY_Degr_Yrs, EMBY_Dist_Yrs = @EMBY_Dist_Yrs, EMBY_OKLA_Yrs = @EMBY_OKLA_Yrs,
                        EMBY_Oth_ST_Yrs = @EMBY_Oth_ST_Yrs, EMBY_MLTRY_Yrs = @EMBY_MLTRY_Yrs, EMBY_Res_Tchr_YN = @EMBY_Res_Tchr_YN,
                        EMBY_MNT_Tchr_YN = @EMBY_MNT_Tchr_YN, EMBY_RS_Not_Ret_Code = @EMBY_RS_Not_Ret_Code, Emby_Pers_Ret_Code = @Emby_Pers_Ret_Code,
                        EMBY_FullTime_YN = @EMBY_FullTime_YN, EMBY_Comments = @EMBY_Comments"
                    + (CareerTech ? ", Emby_TR_Fulltime = @Emby_TR_Fulltime, Emby_tr_class = @Emby_tr_class" : "") +
                    " WHERE EMBY_Autoinc_key = @EMBY_Autoinc_key", year);
            }
        }

        public int UnArchiveEmployee(int employeeKey, int vendorKey)
        {
            // Both statements run in one batch, and the return value is the total rows affected,
            // for example 2 when both rows exist.
            return DataAccess.Execute(@"UPDATE EMPL_RECS SET EMPL_Archived = 0 WHERE EMPL_autoinc_key = @EmployeeKey;
                UPDATE VEND_INFO SET VEND_archived = 0 WHERE VEND_id_num = @VendorKey", new { EmployeeKey = employeeKey, VendorKey = vendorKey });
        }

        /// <summary>
        /// Removes the employee's records and the vendor record that stands for the employee.
        /// </summary>
        public int DeleteEmployee(int employeeKey, int vendorKey)
        {
            // Child rows are removed before EMPL_RECS. Payroll history, authorizations, passwords
            // and images are not deleted here; CheckIfWeCanDeleteEmployee counts those. Returns
            // the total rows affected.
            return DataAccess.Execute(@"DELETE FROM EMPL_BY_YEAR WHERE EMPL_autoinc_key = @EmployeeKey;
                DELETE FROM EMPL_PRIVATE WHERE EMPL_autoinc_key = @EmployeeKey;
                DELETE FROM PYRL_EMAIL WHERE EMPL_AUTOINC_KEY = @EmployeeKey;
                DELETE FROM EMPL_RECS WHERE EMPL_autoinc_key = @EmployeeKey;
                DELETE FROM VEND_INFO WHERE VEND_id_num = @VendorKey", new { EmployeeKey = employeeKey, VendorKey = vendorKey });
        }

        public void RemoveDDInfoPrimary(int EmployeeKey)
        {
            // Blanks the primary account's fields; GetEmployeeListPayGroups then treats the
            // employee as having no direct deposit.
            DataAccess.Execute(@"UPDATE EMPL_PRIVATE SET EMPV_DD_transnum1 = '', EMPV_DD_acctnum1 = '', EMPV_DD_accttype1 = '', EMPV_DD_acctname1 = '', Empv_DD_Amount1 = ''
                WHERE EMPL_autoinc_key = @EmployeeKey", new { EmployeeKey });
        }

        public void RemoveDDInfoSecondary(int EmployeeKey)
        {
            // Clears the third account together with the second.
            DataAccess.Execute(@"UPDATE EMPL_PRIVATE SET EMPV_DD_transnum2 = '', EMPV_DD_acctnum2 = '', EMPV_DD_accttype2 = '', EMPV_DD_acctname2 = '', EMPV_DD_amt2 = 0,
                    EMPV_DD_transnum3 = '', EMPV_DD_acctnum3 = '', EMPV_DD_accttype3 = '', EMPV_DD_acctname3 = '', EMPV_DD_amt3 = ''
                WHERE EMPL_autoinc_key = @EmployeeKey", new { EmployeeKey });
        }

        /// <summary>
        /// EmployeeKeys is a comma-separated list of employee keys.
        /// </summary>
        public void UpdateEmployeeSelectionGroup(string EmployeeKeys, string SelectionGroup)
        {
            // Each comma-separated item is cast to int, so one non-numeric item makes the whole
            // update fail and nothing changes.
            DataAccess.Execute(@"UPDATE EMPL_RECS SET Empl_sel_type = @SelectionGroup
                WHERE EMPL_autoinc_key IN (SELECT CAST(value AS int) FROM STRING_SPLIT(@EmployeeKeys, ','))", new { EmployeeKeys, SelectionGroup });
        }

        public void UpdateEmployeePayGroup(string EmployeeKeys, string SelectionGroup)
        {
            // Same list handling as UpdateEmployeeSelectionGroup, writing the pay group instead.
            DataAccess.Execute(@"UPDATE EMPL_RECS SET EMPL_Pay_Grp = @SelectionGroup
                WHERE EMPL_autoinc_key IN (SELECT CAST(value AS int) FROM STRING_SPLIT(@EmployeeKeys, ','))", new { EmployeeKeys, SelectionGroup });
        }

        /// <summary>
        /// Writes one imported history row for the employee with the SSN: the gross, taxable and
        /// withheld amounts, in the fiscal year, under the retirement code.
        /// </summary>
        public void UpdatePayrollHistoryCYBELIOImport(PayrollHistoryImport History, string RetCode, int FY)
        {
            // INSERT ... SELECT writes one row for each employee whose SSN matches after dashes
            // are removed on both sides: none when no employee matches, and one per employee when
            // several share it. The date and time stamps are the server's.
            DataAccess.Execute(@"INSERT INTO PYRL_HIST (EMPL_autoinc_key, PHTR_fisyr, PHTR_date, PHTR_type, PHTR_debit_amt, PHTR_taxable_amt, PHTR_fica_amt,
                    PHTR_medicare_amt, PHTR_last_user, PHTR_datetime)
                SELECT EMPL_autoinc_key, @FY, GETDATE(), @RetCode, @GrossSalary, @TaxableSalary, @FICASalary, @MedicareSalary, @User, GETDATE()
                FROM EMPL_RECS WHERE REPLACE(EMPL_SSN, '-', '') = REPLACE(@SSN, '-', '')",
                new { FY, RetCode, History.GrossSalary, History.TaxableSalary, History.FICASalary, History.MedicareSalary, History.SSN, User = GlobalVars.UserName });
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// There is nothing to release, so disposing only sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
