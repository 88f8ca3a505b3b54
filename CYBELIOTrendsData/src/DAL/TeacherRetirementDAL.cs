/*
 * Reads and maintains one fiscal year of teacher retirement setup: position types in
 * Trtmt_Pos_Types, each employee's job row in Trtmt_Job_Info, each employee's year-end record in
 * Trtmt_Eyear_Emprecs, and the year header in Trtmt_Eyear that stores the wizard phase. Reads
 * mostly go through Dapper on a new SqlConnection built from DataAccess.ConnectionString. Writes
 * and row-by-row passes go through the DataAccess helpers, which take flat name/value string
 * arrays. Together the methods form a chain over one year: positions are seeded or edited, job
 * rows are filled and synced from their positions into the year-end records, and payroll history,
 * eligibility and sick leave are summarized onto those records. Where fiscal-year bounds are built
 * here, they run from July 1 of the prior calendar year to June 30 of the named year.
 */
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static CYBELIO.Trends.Data.Models.TeacherRetirementModel;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// An instance holds only the logger and the data-access object and opens a connection per
    /// call, so it keeps no per-year state. The year is passed to each method, except
    /// TRTMT_POSTypeCheck, which finds its own.
    /// </summary>
    public class TeacherRetirementDAL : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose call skips the body; no other member reads
        /// it.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Supplies the connection string for the Dapper reads and the GetDataTable/ExecuteCommand
        /// helpers. The parameter arrays passed to those helpers alternate name, value, name,
        /// value.
        /// </summary>
        private IDataAccess DataAccess { get; }

        /// <summary>
        /// Receives only the exception message, and only from some catch blocks; other catch blocks
        /// write the message to the console instead.
        /// </summary>
        private ILogger Logger { get; }

        /// <summary>
        /// Stores both dependencies as given and opens nothing; each method opens its own
        /// connection or goes through DataAccess.
        /// </summary>
        public TeacherRetirementDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        /// <summary>
        /// This function is to get the current phase of the Teacher Retirement start wizard
        /// </summary>
        /// <param name="TRHighestYear"></param>
        /// <returns></returns>
        public int GetPhase(int TRHighestYear)
        {
            // QuerySingle needs exactly one Trtmt_Eyear row for the year. Dapper throws if the
            // year has no row or has more than one, so InsertTRTMTYear must have run for that year
            // first. The value is whatever UpdatePhase last wrote or TRSPositionSetupLoadUpdates
            // raised to at least 1.
            var sql = "SELECT Trey_Progress FROM Trtmt_Eyear WHERE Trey_Fisyr = @year";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<int>(sql, new { year = TRHighestYear });
            }
        }

        /// <summary>
        /// This is to get the current year from the Trtmt_Pos_Types table
        /// </summary>
        /// <returns></returns>
        public int GetHighestTRSYear()
        {
            // MAX returns NULL on an empty table, and QuerySingle<int> could not map that. ISNULL
            // turns it into 2022, so a fresh database still yields a year.
            var sql = "SELECT isnull(MAX(Trpos_fisyr), 2022) AS CurYear FROM Trtmt_Pos_Types";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<int>(sql);
            }
        }

        /// <summary>
        /// This checks to see if the payroll calc has the Teacher Retirement Fees Calc.
        /// </summary>
        /// <returns></returns>
        public int GetRTMTFeesKey()
        {
            // Joins payees to payroll calculations and takes the first payee key whose calculation
            // uses the stored procedure named g_fnc_FigTeacherRtmtFees. TOP 1 keeps the result to
            // at most one row. QuerySingleOrDefault returns 0 when no payee matches, so callers
            // can read 0 as "not set up".
            var sql = @"SELECT top 1 paye_autoinc_key FROM pyrl_payees, pyrl_calcs WHERE pyrl_payees.pycl_autoinc_key = pyrl_calcs.pycl_autoinc_key
						   and pycl_sp_name = 'g_fnc_FigTeacherRtmtFees'";
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingleOrDefault<int>(sql);
            }
        }

        /// <summary>
        /// Lists each fiscal year that has Empl_By_Year rows, from 2014 up to and including the
        /// given year, ascending and without repeats. Example: rows for 2013, 2015 and 2015 with
        /// year 2016 yield just 2015.
        /// </summary>
        public IEnumerable<int> GetEmployeeYears(int TRHighestYear)
        {
            var sql = @"SELECT DISTINCT emby_fis_year FROM Empl_By_Year
						   WHERE emby_fis_year BETWEEN 2014 and @year
						   ORDER BY emby_fis_year ";
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Dapper buffers Query results by default, so the rows are fully read before the
                // using block closes the connection.
                return cn.Query<int>(sql, new { year = TRHighestYear });
            }
        }

        public TRMT_YEARMODEL GetYearSettingsTRS(int TRHighestYear)
        {
            // Maps the whole Trtmt_Eyear row for the year onto TRMT_YEARMODEL by column name. TOP
            // 1 avoids a duplicate-row error, but QuerySingle still throws when the year has no
            // row.
            var sql = "SELECT top 1 * FROM trtmt_eyear WHERE trey_fisyr = @year";
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<TRMT_YEARMODEL>(sql, new { year = TRHighestYear });
            }
        }

        public IEnumerable<PositionTypesModel> GetPositionTypes(int TRHighestYear)
        {
            // Returns the year's real position types, each with a count of active employees
            // holding it. The object comes back with its third character replaced by 0, so '11_'
            // becomes '110'. A NULL or empty flex flag comes back as 'N'. jobrecs compares codes
            // with spaces removed, so 'TCH 01' and 'TCH01' match. The '000', NONE and '_PTIME'
            // rows are left out of both the list and the counts. trpos_jobrecords only breaks ties
            // between rows that share a code.
            var sql = @"SELECT convert(integer,TRPOS_FT_Days_Req) as TRPOS_FT_Days_Req, trpos_code, left(trpos_object, 2) + '0' as trpos_object, trpos_jobclass, trpos_descr, trpos_hrs_pw,
						   isnull(nullif(trpos_flex_yn, ''), 'N') trpos_flex_yn, trpos_firstday, trpos_lastday, trpos_autoinc_key, 
						   isnull((SELECT COUNT(TRPOS_Code)
						   FROM Trtmt_Job_Info, Empl_Recs AS e
						   WHERE trjob_fisyr = @year 
						   and e.EMPL_Inactive < 1 
						   and e.EMPL_autoinc_key = trtmt_job_info.Empl_autoinc_key
						   and replace(TRJOB_POSCODE, ' ', '') = replace(TRTMT_POS_TYPES.TRPOS_CODE, ' ' ,'')
						   AND replace(trpos_code, ' ', '') <> 'NONE' 
						   AND trpos_code <> '_PTIME'),'0') AS jobrecs, 
						   trpos_func,
						   trpos_class, trpos_mandatory_sw
						   FROM Trtmt_Pos_Types
						   WHERE trpos_fisyr = @year
						   AND trpos_code <> '000' 
						   AND replace(trpos_code, ' ', '') <> 'NONE' 
						   AND trpos_code <> '_PTIME'
						   ORDER BY trpos_code, trpos_jobrecords DESC, 
						   trpos_contractdays desc, trpos_descr, trpos_jobclass, trpos_object";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // On any query error the message goes to the console and null is returned, not an
                // empty list, so callers must check for null.
                try
                {
                    return cn.Query<PositionTypesModel>(sql,
                              new
                              {
                                  year = TRHighestYear
                              });
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    return null;
                }
            }
        }

        public PositionTypesModel GetPositionTypesSingle(int TRHighestYear, int TrposKey)
        {
            // Uses the same projection as GetPositionTypes, narrowed to one trpos_autoinc_key,
            // except that trpos_flex_yn is returned as stored, with no 'N' default. QuerySingle
            // throws when the key is not a real position of that year, which includes the '000',
            // NONE and '_PTIME' rows.
            var sql = @"SELECT convert(integer,TRPOS_FT_Days_Req) as TRPOS_FT_Days_Req, trpos_code, left(trpos_object, 2) + '0' as trpos_object, trpos_jobclass, trpos_descr, trpos_hrs_pw,
						   trpos_flex_yn, trpos_firstday, trpos_lastday, trpos_autoinc_key, 
						   isnull((SELECT COUNT(TRPOS_Code)
						   FROM Trtmt_Job_Info, Empl_Recs AS e
						   WHERE trjob_fisyr = @year 
						   and e.EMPL_Inactive < 1 
						   and e.EMPL_autoinc_key = trtmt_job_info.Empl_autoinc_key
						   and replace(TRJOB_POSCODE, ' ', '') = replace(TRTMT_POS_TYPES.TRPOS_CODE, ' ' ,'')
							AND replace(trpos_code, ' ', '') <> 'NONE' 
						   AND trpos_code <> '_PTIME'),'0') AS jobrecs, 
						   trpos_func,
						   trpos_class, trpos_mandatory_sw
						   FROM Trtmt_Pos_Types
						   WHERE trpos_fisyr = @year
						   AND trpos_code <> '000' 
							AND replace(trpos_code, ' ', '') <> 'NONE' 
						   AND trpos_code <> '_PTIME' and trpos_autoinc_key = @TrPosKey
						   ORDER BY trpos_code, trpos_jobrecords DESC, 
						   trpos_contractdays desc, trpos_descr, trpos_jobclass, trpos_object";
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<PositionTypesModel>(sql,
                              new
                              {
                                  year = TRHighestYear,
                                  TrPosKey = TrposKey
                              }
                         );
            }
        }

        public IEnumerable<EmployeeTRSJobModel> GetEmployeeJobModelListYear(int TRHighestYear, string filter)
        {
            // Lists job rows of active employees for the year, joined to their Empl_By_Year row
            // and ordered by 'last, first middle' name. The filter text is spliced into the SQL
            // right after the year condition. It must therefore be empty or start with a
            // connective such as AND, and it may refer to columns of any of the three tables.
            var sql = @"Declare @Fisyr as int
							set @fisyr = @year

							SELECT 
							e.empl_autoinc_key, 
							Trjob_poscode AS Position, 
							empl_lname + ', ' + empl_fname + ' ' + empl_mi AS EmployeeName,
							Trjob_trs_eligible, 
							Trjob_trs_optedin
							FROM Empl_Recs AS e, Empl_By_Year AS y, Trtmt_Job_Info AS j
							WHERE e.empl_autoinc_key = y.empl_autoinc_key
							AND e.empl_autoinc_key = j.empl_autoinc_key
							AND empl_inactive < 1
							AND emby_fis_year = Trjob_fisyr
							AND emby_fis_year = @Fisyr  " + filter + @"
							ORDER BY EmployeeName";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<EmployeeTRSJobModel>(sql,
                              new
                              {
                                  year = TRHighestYear
                              }
                         );
            }
        }

        public IEnumerable<EmployeeTRSJobModelCondensed> GetEmployeeJobModelListYearFullRS(int TRHighestYear, string filter)
        {
            // Returns the grid rows for the year with a one-letter value in each yes/no column.
            // Class is 'Y' only for tr class 'C'. Flex comes from the employee's year-end record
            // when one exists, with '' or 'NO' mapped to 'N' and anything else to 'Y'; otherwise
            // it falls back to the position's raw flex flag. Sick is the year-end sick balance, or
            // 0. Because this joins Trtmt_Pos_Types, job rows whose code has no position in the
            // same year drop out. The filter is appended as in GetEmployeeJobModelListYear.
            var sql = @"Declare @Fisyr as int
							set @fisyr = @year

							SELECT Trjob_poscode AS Position,
								   empl_lname + ', ' + empl_fname + ' ' + empl_mi AS Employee,
								   case when emby_tr_class = 'C' then 'Y' else 'N' end AS Class,
								   isnull((select case when treyer_flex_yn = '' or treyer_flex_yn = 'NO' then 'N' else 'Y' end from TRTMT_EYear_Emprecs where treyER_Fisyr = @fisyr and treyer_empl_autoinc_key = e.empl_autoinc_key),trpos_flex_yn) as Flex,
								   case when trjob_ftime = 1 then 'Y' else 'N' end as Mand,
								   Trjob_hrs_pw as Hours,
								   convert(integer, trjob_days_required) as Req,
								   convert(integer, trjob_days_worked) as Work,
								   convert(integer, trjob_days_docked) as Dock,
								   isnull(
								   (
									   SELECT treyer_sick_bal
									   FROM Trtmt_Eyear_Emprecs
									   where treyer_fisyr = TRPOS_FisYr
											 and treyER_Empl_autoinc_key = e.empl_autoinc_key
								   ),
								   0
										 ) as Sick,
								   Trjob_firstday as FirstDay,
								   Trjob_Lastday as Lastday,
								   trpos_jobclass as Job,
								   Trjob_descr as Description
							FROM Empl_Recs AS e,
								 Empl_By_Year AS y,
								 Trtmt_Job_Info AS j,
								 Trtmt_Pos_Types p
							WHERE e.empl_autoinc_key = y.empl_autoinc_key
								  AND e.empl_autoinc_key = j.empl_autoinc_key
								  and Trjob_poscode = p.Trpos_code
								  AND empl_inactive < 1
								  AND emby_fis_year = Trjob_fisyr
								  and p.TRPOS_FisYr = Trjob_fisyr
								  AND emby_fis_year = @Fisyr  " + filter + @"
							ORDER BY Employee";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<EmployeeTRSJobModelCondensed>(sql,
                              new
                              {
                                  year = TRHighestYear
                              }
                         );
            }
        }

        public IEnumerable<EmployeeTRSJobModel> GetEmployeeJobModelListYearQuickEntry(int TRHighestYear, string filter)
        {
            // Same rows and filter handling as GetEmployeeJobModelListYear, with the columns
            // reordered and a leading unnamed constant 0.
            var sql = @"Declare @Fisyr as int
							set @fisyr = @year

							SELECT 
							0,
							empl_lname + ', ' + empl_fname + ' ' + empl_mi AS EmployeeName,
							Trjob_poscode AS Position, 
							Trjob_trs_eligible, 
							Trjob_trs_optedin,
							e.empl_autoinc_key
							FROM Empl_Recs AS e, Empl_By_Year AS y, Trtmt_Job_Info AS j
							WHERE e.empl_autoinc_key = y.empl_autoinc_key
							AND e.empl_autoinc_key = j.empl_autoinc_key
							AND empl_inactive < 1
							AND emby_fis_year = Trjob_fisyr
							AND emby_fis_year = @Fisyr  " + filter + @"
							ORDER BY EmployeeName";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<EmployeeTRSJobModel>(sql,
                              new
                              {
                                  year = TRHighestYear
                              }
                         );
            }
        }

        public EmployeeTRSJobModel GetEmployeeJobModelSingleYear(int TRHighestYear, int EmployeeKey)
        {
            // Builds one employee's full edit record for the year. Flex flags are normalized to
            // 'Y'/'N': ISNULL with a placeholder value lets a NULL flag compare equal, so NULL,
            // empty or 'NO' all become 'N'. empFlexYN prefers the employee's year-end flag and
            // falls back to the position's flag. empSickBalance and empRecordStatus are 0 when the
            // employee has no year-end record. empPayrollFound is 'false' when that record's
            // required days are NULL or missing.
            var sql = @"Declare @EmplKey as int
							Declare @Fisyr as int
							set @fisyr = @year
							set @EmplKey = @Key

							SELECT e.empl_autoinc_key,
								   Trjob_poscode AS Position,
								   emby_tr_class AS Classified,
								   empl_lname + ', ' + empl_fname + ' ' + empl_mi AS EmployeeName,
								   Trjob_Status,
								   Trjob_hrs_pw,
								   Trjob_firstday,
								   Trjob_Lastday,
								   Trjob_trs_eligible,
								   Trjob_trs_optedin,
								   Emby_rtmt_code,
								   Trjob_descr,
								   Trpos_hrs_pw,
								   Trpos_firstday,
								   Trpos_lastday,
								   case when Trpos_Flex_YN = '' or isnull(Trpos_Flex_YN, '123') = '123' or Trpos_Flex_YN = 'NO' then 'N' else 'Y' end Trpos_Flex_YN,
								   convert(integer, Trpos_ft_days_req) as Trpos_ft_days_req,
								   convert(integer, trjob_days_required) as empDaysRequired,
								   trjob_days_worked empDaysWorked,
								   trjob_days_docked empDaysDocked,
								   trjob_hrs_pw as empHoursPerDay,
								   isnull((select case when treyer_flex_yn = '' or isnull(treyer_flex_yn, '123') = '123' or treyer_flex_yn = 'NO' then 'N' else 'Y' end from TRTMT_EYear_Emprecs where treyER_Fisyr = @fisyr and treyer_empl_autoinc_key = e.empl_autoinc_key), case when trpos_flex_yn = '' or trpos_flex_yn = 'No' then 'N' else 'Y' end) as empFlexYN,
								   trjob_firstday as empFirstDay,
								   trjob_lastday as empLastDay,
								   isnull(
								   (
									   SELECT treyer_sick_bal
									   FROM Trtmt_Eyear_Emprecs
									   where treyer_fisyr = TRPOS_FisYr
											 and treyER_Empl_autoinc_key = e.empl_autoinc_key
								   ),
								   0
										 ) as empSickBalance,
								   isnull(
								   (
									   SELECT treyER_FT_status
									   FROM Trtmt_Eyear_Emprecs
									   where treyer_fisyr = TRPOS_FisYr
											 and treyER_Empl_autoinc_key = e.empl_autoinc_key
								   ),
								   0
										 ) as empRecordStatus,
								   case
									   when isnull(
												(
													SELECT treyer_ft_days_req
													FROM Trtmt_Eyear_Emprecs
													where treyer_fisyr = TRPOS_FisYr
														  and treyER_Empl_autoinc_key = e.empl_autoinc_key
												),
												123
												  ) = 123 then
										   'false'
									   else
										   'true'
								   end as empPayrollFound,
								   case
									   when ((
												 SELECT sysi_id_num FROM sys_info
											 ) IN ( '59', '346' )
											) then
										   isnull(
										   (
											   SELECT convert(decimal(13, 2), ISNULL(SUM(PACC_CUR_BAL), 0.0)) AS SickBalance
											   FROM PLLEAVE_ACCOUNTS a,
													PLLEAVE_CLASSES c,
													PLLEAVE_TYPES t
											   WHERE PACC_FISYR = PCLS_FISYR
													 AND a.PCLS_ID_NUM = c.PCLS_ID_NUM
													 AND a.PLLT_AUTOINC_KEY = c.PLLT_AUTOINC_KEY
													 AND a.PLLT_AUTOINC_KEY = t.PLLT_AUTOINC_KEY
													 AND (
															 PLLT_ID_NUM = 1
															 OR PLLT_ID_NUM = 6
															 OR PLLT_ID_NUM = 8
														 )
													 AND EMPL_AUTOINC_KEY = e.empl_autoinc_key
													 AND PACC_FISYR = emby_fis_year
										   ),
										   0
												)
									   else
										   isnull(
										   (
											   SELECT convert(decimal(13, 2), ISNULL(SUM(PACC_CUR_BAL), 0.0)) AS SickBalance
											   FROM PLLEAVE_ACCOUNTS a,
													PLLEAVE_CLASSES c,
													PLLEAVE_TYPES t
											   WHERE PACC_FISYR = PCLS_FISYR
													 AND a.PCLS_ID_NUM = c.PCLS_ID_NUM
													 AND a.PLLT_AUTOINC_KEY = c.PLLT_AUTOINC_KEY
													 AND a.PLLT_AUTOINC_KEY = t.PLLT_AUTOINC_KEY
													 AND (
															 PLLT_ID_NUM = 1
															 OR PLLT_ID_NUM = 6
														 )
													 AND EMPL_AUTOINC_KEY = e.empl_autoinc_key
													 AND PACC_FISYR = emby_fis_year
										   ),
										   0
												)
								   end as SickBalance,
								   isnull(
								   (
									   SELECT top 1
										   case
											   when pcls_measure = 'D' then
												   'Days'
											   when PCLS_MEASURE = 'H' then
												   'Hours'
											   else
												   'Error'
										   end AS Measure
									   FROM PLLEAVE_ACCOUNTS a,
											PLLEAVE_CLASSES c,
											PLLEAVE_TYPES t
									   WHERE PACC_FISYR = PCLS_FISYR
											 AND a.PCLS_ID_NUM = c.PCLS_ID_NUM
											 AND a.PLLT_AUTOINC_KEY = c.PLLT_AUTOINC_KEY
											 AND a.PLLT_AUTOINC_KEY = t.PLLT_AUTOINC_KEY
											 AND (
													 PLLT_ID_NUM = 1
													 OR PLLT_ID_NUM = 6
												 )
											 AND EMPL_AUTOINC_KEY = e.empl_autoinc_key
											 AND PACC_FISYR = emby_fis_year
								   ),
								   'Error'
										 ) as SickLeaveMeasure,
								   TRJOB_ftime,
								   trpos_autoinc_key,
								   TRPOS_descr,
								   (
									   select isnull(FORMAT(
														 (
															 select distinct top 1
																	phtr_date
															 from pyrl_hist
															 where EMPL_autoinc_key = j.Empl_autoinc_key
																   and phtr_fisyr = EMBY_Fis_Year
															 order by phtr_date asc
														 ),
														 'MMMM'
															   ),
													 ''
												)
								   ) as FirstPayrollRecordOccurance
							FROM Empl_Recs AS e,
								 Empl_By_Year AS y,
								 Trtmt_Job_Info AS j,
								 Trtmt_Pos_Types p
							WHERE e.empl_autoinc_key = y.empl_autoinc_key
								  AND e.empl_autoinc_key = j.empl_autoinc_key
								  and Trjob_poscode = p.Trpos_code
								  AND empl_inactive < 1
								  AND emby_fis_year = Trjob_fisyr
								  and p.TRPOS_FisYr = Trjob_fisyr
								  AND emby_fis_year = @Fisyr
								  and e.empl_autoinc_key = @EmplKey
							ORDER BY EmployeeName";

            // SickBalance sums the employee's current leave balances for the year over a fixed set
            // of leave type ids; when sys_info's id is '59' or '346', one more type id is counted.
            // SickLeaveMeasure is 'Days' or 'Hours' from the first matching leave class, or
            // 'Error' when there is none. FirstPayrollRecordOccurance is the full month name of
            // the earliest payroll history date in the year, such as 'September', or '' when there
            // is none.
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // QuerySingle throws unless the joins yield exactly one row. An employee with no
                // job row for the year, or whose job code has no position that year, fails here,
                // and so does one with more than one matching job row.
                return cn.QuerySingle<EmployeeTRSJobModel>(sql,
                              new
                              {
                                  year = TRHighestYear,
                                  Key = EmployeeKey
                              }
                         );
            }
        }

        public IEnumerable<PositionTypesModel> GetPositionTypesWithNone(int TRHighestYear)
        {
            // Adds a synthetic ' NONE' row in front of the year's positions. It is built with TOP
            // 1 over Trtmt_Job_Info, so it appears only when that table has at least one row. Its
            // leading space sorts it ahead of codes that start with a letter or digit under the
            // final ORDER BY. Compared with GetPositionTypes, jobrecs here counts job rows of all
            // employees, active or not, flex is not defaulted, and trpos_contractdays is returned
            // as well.
            var sql = @"SELECT top 1
								0 as TRPOS_FT_Days_Req,
								' NONE' trpos_code,
								'' as trpos_object,
								'' trpos_jobclass,
								'' trpos_descr,
								0 trpos_hrs_pw,
								'NO' trpos_flex_yn,
								'1900-01-01 00:00:00' trpos_firstday,
								'1900-01-01 00:00:00' trpos_lastday,
								0 trpos_autoinc_key,
								0 AS jobrecs,
								'R' as trpos_func,
								'N' as trpos_class,
								0 as trpos_mandatory_sw,
								0 trpos_contractdays
							from Trtmt_Job_Info
							union all
							SELECT convert(integer, TRPOS_FT_Days_Req) as TRPOS_FT_Days_Req,
								   trpos_code,
								   left(trpos_object, 2) + '0' as trpos_object,
								   trpos_jobclass,
								   trpos_descr,
								   trpos_hrs_pw,
								   trpos_flex_yn,
								   trpos_firstday,
								   trpos_lastday,
								   trpos_autoinc_key,
								   isnull(
								   (
									   SELECT COUNT(TRPOS_Code)
									   FROM Trtmt_Job_Info
									   WHERE trjob_fisyr = @year
											 and replace(TRJOB_POSCODE, ' ', '') = replace(TRTMT_POS_TYPES.TRPOS_CODE, ' ' ,'')
											 AND replace(trpos_code, ' ', '') <> 'None'
											 AND trpos_code <> '_PTIME'
								   ),
								   '0'
										 ) AS jobrecs,
								   trpos_func,
								   trpos_class,
								   trpos_mandatory_sw,
								   trpos_contractdays
							FROM Trtmt_Pos_Types
							WHERE trpos_fisyr = @year
								  AND trpos_code <> '000'
								  AND replace(trpos_code, ' ', '') <> 'None'
								  AND trpos_code <> '_PTIME'
							ORDER BY trpos_code asc";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<PositionTypesModel>(sql,
                              new
                              {
                                  year = TRHighestYear
                              }
                         );
            }
        }

        public IEnumerable<DimensionModel> GetPositions(int TRHighestYear)
        {
            // Lists the year's dimension-8 expense values (rev_exp 'E') that are not marked
            // invalid, leaving out numbers '000' and '777' and keeping only numbers that occur in
            // ACCT_TRANS for the same year. Columns that DIM8_VALS does not store are returned as
            // constants (Selection 0, Dimension 8, CertYN 0, zero cost figures) so that every
            // DimensionModel property is filled.
            var sql = @"SELECT
							0 AS Selection
							,DMV8_autoinc_key AS Id
							,8 AS Dimension
							,DMV8_year AS FiscalYear
							,DMV8_number AS Number
							,DMV8_descr AS Description
							,DMV8_type AS Type
							,0 AS CertYN
							,DMV8_federal_YN AS Federal
							,DMV8_invalid_YN AS Invalid
							,DMV8_omit_YN AS Omit
							,DMV8_fed_salonly AS FedSalary
							,DMV8_non_standard_YN AS NonStandard
							,DMV8_rev_exp AS Source
							,0.0 AS IndirectCostBudget
							,0.0 AS IndirectCostReport
							,DMV8_Last_User
							FROM DIM8_VALS
							WHERE DMV8_year = @year
							AND DMV8_rev_exp = 'E'
							AND DMV8_number NOT IN ('000', '777')
							AND DMV8_invalid_YN = 0
							AND DMV8_number IN (SELECT DMV8_number FROM ACCT_TRANS WHERE ACTR_year = @year)
							ORDER BY DMV8_Number";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<DimensionModel>(sql,
                              new
                              {
                                  year = TRHighestYear
                              }
                         );
            }
        }

        /// <summary>
        /// Seeds position types for the latest payroll fiscal year. It first makes sure the year
        /// has its '000' row, then stops if any other real position already exists or the year is
        /// before 2014. Otherwise it builds positions from payroll authorizations in two passes.
        /// Job classes with object codes 110–115 other than 114 become class 'C'; those with object
        /// codes 120–149 other than 124 become class 'N'. ValidateTRPOS supplies each code and
        /// TRTMT_PayPeriodDefault each pay-period count.
        /// </summary>
        public void TRTMT_POSTypeCheck()
        {
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Takes the highest pyfy_fisyr of 2011 or later; QuerySingle throws if pyrl_fisyr
                // holds no such year.
                int curFisyr = cn.QuerySingle<int>("SELECT DISTINCT top 1 pyfy_fisyr FROM pyrl_fisyr WHERE pyfy_fisyr >= 2011 ORDER BY pyfy_fisyr desc");
                string shtDescr = "";
                int payPer = 0;
                string sSql = "";

                sSql = string.Format("SELECT * FROM Trtmt_Pos_Types WHERE trpos_Fisyr = {0} and trpos_code = '000'", curFisyr);

                // The '000' row is inserted only when missing. Its contract days are -1 and its
                // dates span the fiscal year; for example, curFisyr 2024 gives 2023-07-01 to
                // 2024-06-30.
                if (DataAccess.GetDataTable(sSql).Rows.Count == 0)
                {
                    sSql = String.Format(@"INSERT Trtmt_Pos_Types(TRPOS_FisYr, TRPOS_CODE, TRPOS_Descr, TRPOS_JobClass, TRPOS_NUM_PayPeriods,
							 TRPOS_HRS_PW, TRPOS_Class, TRPOS_ContractDays, TRPOS_FirstDay, TRPOS_LastDay, TRPOS_Object)
							 Values({0},'000','Less than 20 Hours','___',12,
							 0,'N',-1,'{1:yyyy-MM-dd}','{2:yyyy-MM-dd}', '___')", curFisyr, new DateTime(curFisyr - 1, 7, 1), new DateTime(curFisyr, 6, 30));
                    DataAccess.ExecuteCommand(sSql);
                }

                sSql = String.Format("SELECT * FROM Trtmt_Pos_Types WHERE trpos_Fisyr = {0} and trpos_code <> '000' and trpos_code <> ' NONE' and trpos_code <> '_PTIME'", curFisyr);

                // Seeding happens only on a year with no positions other than '000', ' NONE' and
                // '_PTIME'. Running this again once positions exist does nothing beyond the '000'
                // check.
                if (DataAccess.GetDataTable(sSql).Rows.Count != 0 || curFisyr < 2014)
                    return;

                // Selects distinct job classes (dmv8 numbers) that have a retirement code on some
                // authorization and an object code from 110 to 115 other than 114, skipping dmv4
                // '7777', together with their descriptions.
                sSql = String.Format(@"SELECT DISTINCT acct_trans.dmv8_number, dmv8_descr, 'C' as ClassCN
						 FROM acct_trans, pyrl_auth, dim8_vals
						 WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key AND actr_year = {0}
						 AND prat_ret_code <> '' AND dmv4_number <> '7777' AND dmv5_number BETWEEN '110' AND '115'
						 AND dmv5_number <> '114' AND dmv8_rev_exp = 'E' AND dmv8_year = actr_year
						 AND acct_trans.dmv8_number = dim8_vals.dmv8_number
						 ORDER BY acct_trans.dmv8_number,dmv8_descr", curFisyr);

                // ValidateTRPOS queries the table before each insert, so codes inserted earlier in
                // this loop are seen. Classes that share a prefix therefore get consecutive
                // suffixes; for example, classes 106 and 150 both map to 'ASU' and become ASU01
                // and ASU02.
                foreach (DataRow dr in DataAccess.GetDataTable(sSql).Rows)
                {
                    int hrWeek = 0;
                    int contDays = 0;

                    shtDescr = ValidateTRPOS(curFisyr, dr["Dmv8_descr"].ToString(), dr["dmv8_number"].ToString());
                    payPer = TRTMT_PayPeriodDefault(curFisyr, "110", dr["dmv8_number"].ToString());
                    // Every row from this pass gets 8 in TRPOS_HRS_PW, 0 contract days, object
                    // '11_', class 'C' and func 'N'.
                    hrWeek = 8;
                    contDays = 0;
                    if (shtDescr != "BUS DRIVER")
                    {
                        sSql = string.Format(@"INSERT Trtmt_Pos_Types(TRPOS_FisYr, TRPOS_CODE, TRPOS_Descr, TRPOS_JobClass, TRPOS_NUM_PayPeriods,
							 TRPOS_HRS_PW,TRPOS_Object, TRPOS_Class, TRPOS_ContractDays, TRPOS_FirstDay, TRPOS_LastDay, TRPOS_FUNC)
							 Values({0},@code,@descr,@jobClass,{1},
							 {2},'11_','C',{3},'{4:yyyy-MM-dd}','{5:yyyy-MM-dd}', 'N')", curFisyr, payPer, hrWeek, contDays, new DateTime(curFisyr - 1, 7, 1), new DateTime(curFisyr, 6, 30));
                        // Commas in the code and the description become spaces. Those values and
                        // the job class go in as helper parameters, while the year, counts and
                        // dates are formatted into the SQL text.
                        DataAccess.ExecuteCommand(sSql, new string[] { "@code", shtDescr.Replace(",", " "), "@descr", dr["Dmv8_descr"].ToString().Replace(",", " "), "@jobClass", dr["dmv8_number"].ToString() });
                    }
                }

                // The second pass covers object codes 120–149 other than 124. The object is stored
                // as its first two digits plus '_', so '125' becomes '12_'.
                sSql = String.Format(@"SELECT DISTINCT acct_trans.dmv8_number, dmv8_descr, 
						 substring(dmv5_number,1,2) + '_' as dmv5_number,'N' as ClassCN FROM acct_trans, pyrl_auth, 
						 dim8_vals WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key and actr_year = {0}
						 and prat_ret_code <> '' and dmv4_number <> '7777' and dmv5_number between '120' and '149' 
						 and dmv5_number <> '124' and dmv8_rev_exp = 'E' and dmv8_year = actr_year 
						 and acct_trans.dmv8_number = dim8_vals.dmv8_number ORDER BY acct_trans.dmv8_number,dmv8_descr", curFisyr);

                foreach (DataRow dr in DataAccess.GetDataTable(sSql).Rows)
                {
                    shtDescr = ValidateTRPOS(curFisyr, dr["Dmv8_descr"].ToString(), dr["dmv8_number"].ToString());
                    // Passing "120" selects the branch of TRTMT_PayPeriodDefault that reads
                    // authorizations with objects outside 110–115.
                    payPer = TRTMT_PayPeriodDefault(curFisyr, "120", dr["dmv8_number"].ToString());
                    sSql = string.Format(@"INSERT Trtmt_Pos_Types(TRPOS_FisYr, TRPOS_CODE, TRPOS_Descr, TRPOS_JobClass, TRPOS_NUM_PayPeriods,
							 TRPOS_HRS_PW,TRPOS_Object, TRPOS_Class, TRPOS_ContractDays, TRPOS_FirstDay, TRPOS_LastDay, TRPOS_FUNC)
							 Values({0},@code,@descr,@jobClass,{1},
							 8,@object,'N',0,'{2:yyyy-MM-dd}','{3:yyyy-MM-dd}', 'N')", curFisyr, payPer, new DateTime(curFisyr - 1, 7, 1), new DateTime(curFisyr, 6, 30));
                    DataAccess.ExecuteCommand(sSql, new string[] { "@code", shtDescr.Replace(",", " "), "@descr", dr["Dmv8_descr"].ToString().Replace(",", " "), "@jobClass", dr["dmv8_number"].ToString(), "@object", dr["dmv5_number"].ToString() });
                }
            }
        }

        /// <summary>
        /// Derives a pay-period count for a job class from its payroll authorizations in the year,
        /// starting from 12. It reads the first row in descending prat_num_months order, which has
        /// the largest month count. A count of 10 or more is used as is. Below 10, the pay
        /// frequency decides: 'M' gives 12, 'S' gives 24, and any other code keeps the count.
        /// Example: rows (9,'S') and (6,'M') pick 9, which is below 10, so 'S' makes it 24. With no
        /// rows the result stays 12.
        /// </summary>
        public int TRTMT_PayPeriodDefault(int fisyr, string objectCode, string jobClass)
        {
            int payper = 12;
            string sSql = "";

            // Only the exact value "110" selects objects 110–115 other than 114; any other
            // objectCode selects authorizations whose object lies outside 110–115.
            if (objectCode == "110")
            {
                sSql = string.Format(@"SELECT DISTINCT prat_num_months, prat_payper
						 FROM pyrl_auth, acct_trans
						 WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key 
						 AND actr_year = {0} AND dmv8_number = @jobClass
						 AND dmv5_number between '110' and '115' AND dmv5_number <> '114'
						 AND prat_ret_code <> ''
						 ORDER BY prat_num_months desc", fisyr);
            }
            else
            {
                sSql = string.Format(@"SELECT DISTINCT prat_num_months, prat_payper
						 FROM pyrl_auth, acct_trans
						 WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key
						 AND actr_year = {0} AND dmv8_number = @jobClass
						 AND dmv5_number not between '110' and '115' AND prat_ret_code <> '' 
						 ORDER BY prat_num_months desc", fisyr);
            }

            DataTable tbl = DataAccess.GetDataTable(sSql, new string[] { "@jobClass", jobClass });
            DataRow dr = tbl.Rows.Count > 0 ? tbl.Rows[0] : null;

            if (dr != null)
            {
                // int.Parse throws when prat_num_months is NULL or not a whole number.
                payper = int.Parse(dr["prat_num_months"].ToString());
            }

            if (payper < 10)
            {
                if (dr != null)
                {
                    switch ((dr["prat_payper"].ToString()))
                    {
                        case "M":
                            payper = 12;
                            break;

                        case "S":
                            payper = 24;
                            break;
                    }
                }
            }

            return payper;
        }

        /// <summary>
        /// This function will validate if the position code already exists and will add an incremental value to the TRPOS_CODE / ShtDescr
        /// to make them unique Position Codes.
        ///
        /// In this function the TRPOS_CODE is stored in the short descriptor variable to make the function easier to read.
        /// </summary>
        /// <param name="fisyr"></param>
        /// <param name="jobDescr"></param>
        /// <param name="jobClass"></param>
        /// <returns></returns>
        private string ValidateTRPOS(int fisyr, string jobDescr, string jobClass)
        {
            // Returns a code of a three-character prefix plus a two-digit suffix. Listed job
            // classes get a fixed prefix; any other class takes its prefix from the description.
            // The suffix is one above the highest numeric suffix already stored for that prefix in
            // the year. With TCH01 and TCH03 present, the result is TCH04.
            string shtDescr;

            int Found = 0;

            int intCheck = 0;
            // Commas become spaces before the prefix is taken, the same replacement the callers
            // apply to the description they store.
            jobDescr = jobDescr.Replace(",", " ");
            shtDescr = jobDescr.Trim();
            intCheck = shtDescr.IndexOf(" ");

            // Some classes share a prefix (106 and 150 both give 'ASU'; 230 and 240 both give
            // 'EAP'), so their positions are numbered in one series.
            switch (jobClass)
            {
                case "101":
                    shtDescr = "ADS";
                    break;

                case "105":
                    shtDescr = "AVP";
                    break;

                case "106":
                    shtDescr = "ASU";
                    break;

                case "108":
                    shtDescr = "IPD";
                    break;

                case "110":
                    shtDescr = "NPD";
                    break;

                case "112":
                    shtDescr = "PRN";
                    break;

                case "115":
                    shtDescr = "SUP";
                    break;

                case "150":
                    shtDescr = "ASU";
                    break;

                case "170":
                    shtDescr = "ASP";
                    break;

                case "201":
                    shtDescr = "ATC";
                    break;

                case "203":
                    shtDescr = "CNS";
                    break;

                case "206":
                    shtDescr = "LIB";
                    break;

                case "210":
                    shtDescr = "TCH";
                    break;

                case "211":
                    shtDescr = "TCT";
                    break;

                case "212":
                    shtDescr = "TCI";
                    break;

                case "213":
                    shtDescr = "RTC";
                    break;

                case "220":
                    shtDescr = "ETP";
                    break;

                case "230":
                    shtDescr = "EAP";
                    break;

                case "240":
                    shtDescr = "EAP";
                    break;

                case "308":
                    shtDescr = "AOF";
                    break;

                case "401":
                    shtDescr = "ACO";
                    break;

                case "409":
                    shtDescr = "MOP";
                    break;

                case "411":
                    shtDescr = "MCA";
                    break;

                case "502":
                    shtDescr = "CPT";
                    break;

                case "601":
                    shtDescr = "ACC";
                    break;

                case "707":
                    shtDescr = "MNT";
                    break;

                case "712":
                    shtDescr = "VME";
                    break;

                case "750":
                    shtDescr = "AET";
                    break;

                case "790":
                    shtDescr = "AVT";
                    break;

                case "801":
                    shtDescr = "BDR";
                    break;

                case "803":
                    shtDescr = "SBD";
                    break;

                case "953":
                    shtDescr = "COF";
                    break;

                case "954":
                    shtDescr = "CST";
                    break;

                default:
                    if (intCheck != 0)
                    {
                        // Takes the first two characters plus the character after the first space.
                        // Example: 'SCHOOL NURSE' gives 'SC' + 'N' = 'SCN'. PadRight keeps the
                        // two-character take from throwing on a one-character description.
                        shtDescr = shtDescr.PadRight(2, ' ').Substring(0, 2) + shtDescr.Substring(
                                           1 + intCheck, 1);
                    }
                    else
                    {
                        shtDescr = shtDescr.PadRight(3, ' ').Substring(0, 3);
                    }

                    break;
            }

            // When the first three characters are all digits, 'NUM' is put in front, so '123'
            // becomes 'NUM123'. This test looks at the text before the replacements below.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[0-9]+$");
            var NumberCheck = (r.IsMatch(shtDescr.Substring(0, 3))) ? 1 : 0;

            // '>', '<' and '&' in the prefix are each replaced with '-'.
            shtDescr = shtDescr.Replace(">", "-");
            shtDescr = shtDescr.Replace("<", "-");
            shtDescr = shtDescr.Replace("&", "-");

            if (NumberCheck == 1)
            {
                shtDescr = "NUM" + shtDescr;
            }

            var CodeList = new List<int>();

            // Existing codes for the year are matched on their first three characters, and
            // characters four and five are parsed as the suffix. A row whose suffix does not parse
            // as a number is skipped and not counted.
            DataTable tbl = DataAccess.GetDataTable(String.Format("SELECT * FROM Trtmt_Pos_Types WHERE trpos_fisyr = {0} and left(trpos_code, 3) = @code", fisyr), new string[] { "@code", shtDescr });
            foreach (DataRow dr in tbl.Rows)
            {
                try
                {
                    CodeList.Add(int.Parse(dr["trpos_code"].ToString().Substring(3, 2).ToString()));
                }
                catch (Exception)
                {
                    continue;
                }
                // Found is incremented only after a successful parse, so when CodeList is empty it
                // is 0 and the suffix below becomes '01'.
                Found++;
            }

            if (CodeList.Count > 0)
            {
                return shtDescr + (CodeList.Max() + 1).ToString().PadLeft(2, '0');
            }
            else
            {
                return shtDescr + (Found + 1).ToString().PadLeft(2, '0');
            }
        }

        public void UpdatePhase(int Phase, int Year)
        {
            // Writes the phase that GetPhase reads back. When the year has no Trtmt_Eyear row the
            // UPDATE matches nothing and no error is raised.
            var sql = "update Trtmt_Eyear set Trey_Progress = @phase WHERE Trey_Fisyr = @Year";

            DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@phase", Phase.ToString() });
        }

        public void DeletePosition(int Key)
        {
            // Removes one position type by key; job rows and year-end records that carry its code
            // are left as they are.
            var sql = "Delete from Trtmt_Pos_Types WHERE trpos_autoinc_key = @key";

            DataAccess.ExecuteCommand(sql, new string[] { "@key", Key.ToString() });
        }

        public void UpdateTRTMTYear(TRMT_YEARMODEL Settings, int Year)
        {
            // Only the instructional days and weekly values are written; other TRMT_YEARMODEL
            // fields are ignored.
            var sql = "update Trtmt_Eyear set trey_inst_days = @instDays, Trey_weekly = @weekly WHERE Trey_Fisyr = @Year";

            DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@instDays", Settings.TREY_Inst_Days.ToString(), "@weekly", Settings.TREY_WEEKLY.ToString() });
        }

        public void QuickUpdateAllPostionsDaysRequired(int Year, int DaysFrom, int DaysTo)
        {
            // Moves each position of the year whose contract days equal DaysFrom to DaysTo,
            // setting contract days, full-time worked days and full-time required days to the same
            // value. Example: DaysFrom 180 and DaysTo 185 change only rows at 180; a row at 181
            // stays.
            var sql = "update Trtmt_Pos_Types set trpos_contractdays = @daysTo , trpos_ft_days_wrk = @daysTo , trpos_ft_days_req = @daysTo where trpos_fisyr = @year and trpos_contractdays = @daysFrom";
            DataAccess.ExecuteCommand(sql, new string[] { "@year", Year.ToString(), "@daysTo", DaysTo.ToString(), "@daysFrom", DaysFrom.ToString() });
        }

        /// <summary>
        /// Inserts a full-time position type from the form model. The code comes from ValidateTRPOS
        /// using the description and job class, not from the model. Pay periods are stored as 0
        /// when flex is 'YES' and as 1 otherwise. The object keeps its first two characters plus
        /// '_', so '110' becomes '11_'; Substring throws if the object is shorter than two
        /// characters. Contract, full-time required and full-time worked days all take
        /// TRPOS_FT_Days_Req, full-time hours per day take trpos_hrs_pw, and the part-time fields
        /// are 0.
        /// </summary>
        public void InsertNewTRSPosType(int Year, PositionTypesModel model)
        {
            var sql = @"INSERT Trtmt_Pos_Types
								(
									TRPOS_FisYr,
									TRPOS_CODE,
									TRPOS_Descr,
									TRPOS_JobClass,
									TRPOS_NUM_PayPeriods,
									TRPOS_HRS_PW,
									TRPOS_Object,
									TRPOS_Class,
									TRPOS_ContractDays,
									TRPOS_FirstDay,
									TRPOS_LastDay,
									TRPOS_Flex_YN,
									TRPOS_FT_HRS_PDay,
									TRPOS_FT_Days_Req,
									TRPOS_FT_Days_Wrk,
									TRPOS_PT_HRS_PDay,
									TRPOS_PT_Days_Req,
									TRPOS_PT_Days_Wrk,
									trpos_postype_FP
								)
								Values
								(@TRPOS_FisYr,
								 @TRPOS_CODE,
								 @TRPOS_Descr,
								 @TRPOS_JobClass,
								 @TRPOS_NUM_PayPeriods,
								 @TRPOS_HRS_PW,
								 @TRPOS_Object,
								 @TRPOS_Class,
								 @TRPOS_ContractDays,
								 @TRPOS_FirstDay,
								 @TRPOS_LastDay,
								 @TRPOS_Flex_YN,
								 @TRPOS_FT_HRS_PDay,
								 @TRPOS_FT_Days_Req,
								 @TRPOS_FT_Days_Wrk,
								 @TRPOS_PT_HRS_PDay,
								 @TRPOS_PT_Days_Req,
								 @TRPOS_PT_Days_Wrk,
								 @trpos_postype_FP
								)";

            // ValidateTRPOS reads the table before this insert, so two positions added in turn
            // with the same prefix in one year get different suffixes.
            DataAccess.ExecuteCommand(sql, new string[] { "@TRPOS_FisYr", Year.ToString(), "@TRPOS_CODE", ValidateTRPOS(Year, model.trpos_descr, model.trpos_jobclass.ToString()), "@TRPOS_Descr", model.trpos_descr, "@TRPOS_JobClass", model.trpos_jobclass.ToString(), "@TRPOS_NUM_PayPeriods", (model.trpos_flex_yn == "YES" ? "0" : "1"), "@TRPOS_HRS_PW", model.trpos_hrs_pw.ToString(), "@TRPOS_Object", model.trpos_object.Substring(0, 2) + "_", "@TRPOS_Class", model.trpos_class.ToString(), "@TRPOS_ContractDays", model.TRPOS_FT_Days_Req.ToString(), "@TRPOS_FirstDay", model.trpos_firstday.ToString("yyyy-MM-dd"), "@TRPOS_LastDay", model.trpos_lastday.ToString("yyyy-MM-dd"), "@TRPOS_Flex_YN", model.trpos_flex_yn, "@TRPOS_FT_HRS_PDay", model.trpos_hrs_pw.ToString(), "@TRPOS_FT_Days_Req", model.TRPOS_FT_Days_Req.ToString(), "@TRPOS_FT_Days_Wrk", model.TRPOS_FT_Days_Req.ToString(), "@TRPOS_PT_HRS_PDay", "0", "@TRPOS_PT_Days_Req", "0", "@TRPOS_PT_Days_Wrk", "0", "@trpos_postype_FP", "F" });
        }

        public void InsertTRTMTYear(int Year)
        {
            // Creates the year header with progress 0. Year 2025, for example, spans 2024-07-01 to
            // 2025-06-30. GetPhase and GetYearSettingsTRS need this row, and the insert itself
            // does not check whether one exists.
            var sql = string.Format(@"INSERT Trtmt_Eyear
							(
								TREY_FisYR,
								TREY_FirstDay,
								TREY_LastDay,
								Trey_Progress
							)
							VALUES
							(@Year, '{0}-07-01', '{1}-06-30', 0)", Year - 1, Year);
            DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString() });
        }

        public bool CheckIfTRSFisyrExists(int Year)
        {
            var sql = @"SELECT * FROM Trtmt_Eyear WHERE trey_fisyr = @year";

            // Returns true when at least one Trtmt_Eyear row exists for the year.
            if (DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString() }).Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool CheckForPartTimeRecord(int Year)
        {
            // Returns true only when the year's '_PTIME' position has func 'XXXX'; a '_PTIME' row
            // with any other func gives false.
            string sql = @"SELECT Trpos_func
							FROM Trtmt_Pos_Types
							WHERE trpos_fisyr = @year
							  and trpos_func = 'XXXX'
							  and trpos_code = '_PTIME'";

            if (DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString() }).Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool CheckForNonePosition(int Year)
        {
            // Matches the code with its leading space, ' NONE', the form that AddNonePosition
            // writes.
            var sql = @"SELECT Trpos_func
							FROM Trtmt_Pos_Types
							WHERE trpos_fisyr = @year
								  AND trpos_Code = ' NONE'";

            if (DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString() }).Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void AddNonePosition(int Year)
        {
            // Adds the year's ' NONE' position described as 'HOURLY ONLY', with contract days -2
            // and type 'H', running from July 1 of the prior year to June 30. It does not check
            // first; CheckForNonePosition tells whether the row already exists.
            var sql = string.Format(@"INSERT Trtmt_Pos_Types
							(
								trpos_fisyr,
								trpos_code,
								trpos_descr,
								trpos_firstday,
								trpos_lastday,
								trpos_contractdays,
								trpos_postype_FP
							)
							VALUES
							(@year, ' NONE', 'HOURLY ONLY', '{0}-07-01', '{1}-06-30', -2, 'H')", Year - 1, Year);

            DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString() });
        }

        /// <summary>
        /// Creates missing year-end records in two steps. First, each employee whose 'O' or 'M'
        /// history salary for the year sums above zero and who has no record gets a bare one.
        /// Second, each employee who still has no record but has a non-' NONE' job this year gets a
        /// copy of last year's record, carrying its flex flag. Any error is logged and ends the
        /// method, but rows already inserted remain.
        /// </summary>
        public void SummarizeTRSHistAndInsertTRSEYearRec(int Year)
        {
            try
            {
                var sql = @"SELECT SUM(trhst_monthlysalary) AS TSalary,
									   empl_autoinc_key
								FROM Trtmt_Hist
								WHERE trhst_fisyr = @year
									  AND (
											  trhst_status = 'O'
											  OR trhst_status = 'M'
										  )
									  AND empl_autoinc_key NOT IN (
																		  SELECT treyer_empl_autoinc_key
																		  FROM Trtmt_Eyear_Emprecs
																		  WHERE treyER_Fisyr = @year
																  )
								GROUP BY empl_autoinc_key";

                foreach (DataRow dr in DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString() }).Rows)
                {
                    // A NULL sum reaches decimal.Parse as an empty string and throws, which ends
                    // the whole method through the catch block.
                    if (decimal.Parse(dr["tsalary"].ToString()) > 0)
                    {
                        sql = @"INSERT Trtmt_Eyear_Emprecs
								(
									treyer_fisyr,
									treyer_empl_autoinc_key
								)
								Values
								(@Year, @EmployeeKey)";
                        DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@EmployeeKey", dr["empl_autoinc_key"].ToString() });
                    }
                }

                // @OldYear is Year - 1. The NOT IN check also skips employees who got a record in
                // the first step.
                sql = @"insert into trtmt_eyear_emprecs (treyer_fisyr, treyer_empl_autoinc_key, treyER_Flex_YN) 
						select @Year, treyer_empl_autoinc_key, treyER_Flex_YN from trtmt_eyear_emprecs where treyER_Fisyr = @OldYear and 
						treyER_Empl_autoinc_key not in (select treyER_Empl_autoinc_key from TRTMT_EYear_Emprecs where treyer_fisyr = @Year)
						and treyER_Empl_autoinc_key in (select Empl_autoinc_key from trtmt_job_info where trjob_fisyr = @Year and TRJOB_POSCODE <> ' NONE')";

                DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@OldYear", (Year - 1).ToString() });
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        public void UpdateEndYearRecordsExistingYear(int Year)
        {
            try
            {
                // Selects records with both position codes 'NONE' and h_status 0; each one is then
                // set to h_status 255 with its own UPDATE.
                var sql = @"SELECT treyer_empl_autoinc_key
								FROM Trtmt_Eyear_Emprecs
								WHERE treyer_fisyr = @year
									  AND treyer_ft_poscode = 'NONE'
									  AND treyer_pt_poscode = 'NONE'
									  AND treyer_H_status = 0";

                foreach (DataRow drOne in DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString() }).Rows)
                {
                    //Remove hourly after year end
                    sql = @"UPDATE Trtmt_Eyear_Emprecs 
							set treyer_h_status = 255 
							WHERE treyer_empl_autoinc_key = @EmployeeKey
							and treyer_fisyr = @Year";
                    DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@EmployeeKey", drOne["treyer_empl_autoinc_key"].ToString() });
                }
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        public void SetMonthEndDate(int Year)
        {
            try
            {
                // Groups 'O' and 'M' history by employee and keeps only nonzero monthly-salary
                // totals. Each total and its federal counterpart are written as the year's
                // compensation on that employee's year-end record; employees without a record are
                // unaffected because the UPDATE matches nothing.
                var sql = @"SELECT SUM(trhst_monthlysalary) as msalary,
									   SUM(trhst_fedsalary) as fedsalary,
									   empl_autoinc_key,
									   trhst_fisyr
								FROM Trtmt_Hist
								WHERE trhst_fisyr = @year
									  AND (
											  trhst_status = 'O'
											  or trhst_status = 'M'
										  )
								GROUP BY empl_autoinc_key,
										 trhst_fisyr
								HAVING SUM(trhst_monthlysalary) <> 0";

                foreach (DataRow dr in DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString() }).Rows)
                {
                    // The first and last days are the earliest and latest paid months, each built
                    // as year-month-01. For example, payyr 2024 and monthnum 3 give '2024-03-01'.
                    // The zero padding makes MIN and MAX on the text order months 1–9 before
                    // 10–12.
                    sql = @"UPDATE Trtmt_Eyear_Emprecs
								set treyer_sann_comp = @Compensation,
									treyer_hfirstday = isnull(
															   (
																   SELECT DISTINCT
																	   min(CAST(trhst_payyr as varchar) + '-' + Right('0' + cast(trhst_monthnum as varchar), 2)
																	   + '-01'
																  ) AS datetime
																   FROM Trtmt_Hist
																   WHERE trhst_fisyr = @Year
																		 and Empl_autoinc_key = @EmployeeKey
																		 AND (
																				 trhst_status = 'O'
																				 or trhst_status = 'M'
																			 )
															   ),
															   @StartDefault
															 ),
									treyer_hlastday = isnull(
															  (
																  SELECT DISTINCT
																	  max(CAST(trhst_payyr as varchar) + '-' + Right('0' + cast(trhst_monthnum as varchar), 2)
																	  + '-01'
																 ) AS datetime
																  FROM Trtmt_Hist
																  WHERE trhst_fisyr = @Year
																		and Empl_autoinc_key = @EmployeeKey
																		AND (
																				trhst_status = 'O'
																				or trhst_status = 'M'
																			)
															  ),
															  @EndDefault
															),
									treyer_sfed_comp = @fedCompensation
								WHERE treyer_empl_autoinc_key = @EmployeeKey
									  and treyer_fisyr = @Year";

                    // The fallback dates are formatted with the current culture's short date
                    // pattern and converted by SQL Server. They are used only when a subquery
                    // yields NULL.
                    DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@fedCompensation", dr["fedsalary"].ToString(), "@Compensation", dr["msalary"].ToString(), "@StartDefault", (new DateTime(Year - 1, 7, 1)).ToShortDateString(), "@EndDefault", (new DateTime(Year, 6, 30)).ToShortDateString(), "@EmployeeKey", dr["empl_autoinc_key"].ToString() });
                }
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        /// <summary>
        /// Works like UpdateEndYearRecordsExistingYear, but first checks the employee's record from
        /// the previous year. If that record had full- and part-time codes other than 'NONE' and a
        /// nonzero h_status, both codes are copied forward. Either way h_status becomes 255.
        /// </summary>
        public void UpdateEndYearRecordsNewYear(int Year)
        {
            try
            {
                var sql = @"SELECT treyer_empl_autoinc_key
								FROM Trtmt_Eyear_Emprecs
								WHERE treyer_fisyr = @year
									  AND treyer_ft_poscode = 'NONE'
									  AND treyer_pt_poscode = 'NONE'
									  AND treyer_H_status = 0";

                foreach (DataRow dr in DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString() }).Rows)
                {
                    // @year - 1 is computed by SQL Server, so Year 2025 reads the 2024 records.
                    sql = @"SELECT *
							 FROM Trtmt_Eyear_Emprecs
							 WHERE treyer_fisyr = @year - 1
								  and treyer_empl_autoinc_key = @EmployeeKey
								  and treyer_ft_poscode <> 'NONE'
								  and treyer_pt_poscode <> 'NONE'
								  and treyer_H_status <> 0";

                    DataTable dt2 = DataAccess.GetDataTable(sql, new string[] { "@year", Year.ToString(), "@EmployeeKey", dr["treyer_empl_autoinc_key"].ToString() });

                    if (dt2.Rows.Count > 0)
                    {
                        foreach (DataRow dr2 in dt2.Rows)
                        {
                            sql = @"UPDATE Trtmt_Eyear_Emprecs
									set treyer_ft_poscode = @ftPos,
										treyer_h_status = 255,
										treyer_pt_poscode = @ptPos
									WHERE treyer_empl_autoinc_key = @EmployeeKey
										  And treyer_fisyr = @Year";
                            DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@ftPos", dr2["treyer_ft_poscode"].ToString(), "@ptPos", dr2["treyER_PT_POSCODE"].ToString(), "@EmployeeKey", dr["treyer_empl_autoinc_key"].ToString() });
                        }
                    }
                    else
                    {
                        //Remove hourly after year end
                        sql = @"UPDATE Trtmt_Eyear_Emprecs
								set treyer_h_status = 255
								WHERE treyer_empl_autoinc_key = @EmployeeKey
									  and treyer_fisyr = @year";

                        DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@EmployeeKey", dr["treyer_empl_autoinc_key"].ToString() });
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        public void MarkHistoryRecordsAsVoidIfVoided(int Year)
        {
            // Marks the year's history rows 'V' when check number, fiscal year and fund match a
            // check whose chks_void_sw is -1.
            var sql = @"UPDATE Trtmt_Hist
							set trhst_cont_or_hour = 'V'
							FROM checks
							WHERE trhst_chknumber = chks_number
								  and trhst_fisyr = @year
								  and trhst_fisyr = chks_fisyr
								  and chks_fund = trhst_fund
								  and chks_void_sw = -1";

            DataAccess.ExecuteCommand(sql, new string[] { "@year", Year.ToString() });
        }

        public void MarkHistoryRecordsAs_C_or_H_ifnotDefined(int Year)
        {
            // Fills an empty contract-or-hourly flag on 'O' history rows from the linked payroll
            // authorization. Rows that already have a value keep it, including 'V' rows from
            // MarkHistoryRecordsAsVoidIfVoided.
            var sql = @"UPDATE Trtmt_Hist
							set trhst_cont_or_Hour = prat_cont_or_hour
							FROM pyrl_auth
							WHERE pyrl_auth.prat_autoinc_key = Trtmt_Hist.prat_autoinc_key
								  and trhst_fisyr = @year
								  and trhst_status = 'O'
								  and trhst_cont_or_hour <> 'V'
								  and trhst_cont_or_hour = ''";

            DataAccess.ExecuteCommand(sql, new string[] { "@year", Year.ToString() });
        }

        public void MarkEOYHourlyRecordsAs254(int Year)
        {
            try
            {
                // Moves records from h_status 255 to 254 when the employee has at least one 'O'
                // history row flagged 'H' in the year. Records still at 255 afterwards had no such
                // row.
                var sql = @"UPDATE Trtmt_Eyear_Emprecs
								set treyer_h_status = 254
								WHERE treyer_fisyr = @Year
									  and treyer_h_status = 255
									  and treyer_empl_autoinc_key in (SELECT DISTINCT
																						empl_autoinc_key
																					 FROM Trtmt_Hist
																					 WHERE trhst_cont_or_hour = 'H'
																						   and trhst_status = 'O'
																						   and trhst_fisyr = @Year)";

                DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString() });
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        /// <summary>
        /// This is where we run the checks to see if there is missing jobs or teacher hourly's created at EOY that might exist
        /// </summary>
        /// <param name="Year"></param>
        /// <param name="AddNew"></param>
        public void CheckTREmpRecs(int Year, bool AddNew)
        {
            try
            {
                // When AddNew is true, adds a trtmt_eyear_prat row for each distinct pair of
                // year-end record and payroll authorization found in history for the same fiscal
                // year. A pair is skipped when that employee, authorization and year already have
                // a row. This insert covers every fiscal year present, not only Year.
                if (AddNew)
                {
                    var sql = String.Format(@"INSERT INTO trtmt_eyear_prat (treypr_fisyr, empl_autoinc_key, prat_autoinc_key, treyer_autoinc_key)
                    SELECT 
                        Eyear_Emprecs.treyer_fisyr, 
                        Eyear_Emprecs.treyer_empl_autoinc_key, 
                        Eyear_Emprecs.prat_autoinc_key, 
                        Eyear_Emprecs.treyer_autoinc_key
                    FROM 
                        (SELECT DISTINCT 
                            treyer_autoinc_key, 
                            treyer_empl_autoinc_key, 
                            prat_autoinc_key, 
                            treyer_fisyr 
                         FROM Trtmt_Eyear_Emprecs 
                         INNER JOIN Trtmt_Hist 
                             ON Trtmt_Eyear_Emprecs.treyer_empl_autoinc_key = Trtmt_Hist.empl_autoinc_key 
                         WHERE trhst_fisyr = treyer_fisyr) AS Eyear_Emprecs
                    WHERE NOT EXISTS ( 
                        SELECT 1 
                        FROM trtmt_eyear_prat AS Eyear_Prat 
                        WHERE Eyear_Prat.empl_autoinc_key = Eyear_Emprecs.treyer_empl_autoinc_key 
                          AND Eyear_Prat.prat_autoinc_key = Eyear_Emprecs.prat_autoinc_key 
                          AND Eyear_Prat.treypr_fisyr = Eyear_Emprecs.treyer_fisyr);");

                    DataAccess.ExecuteCommand(sql);
                }

                // The year's rows are then classified. Zero hours gives 'X'; the next statement
                // sets 'H' when hours are nonzero or the employee's full-time code is 'NONE'. The
                // order matters: a zero-hour row for a 'NONE' employee ends as 'H', because the
                // second update overwrites the first.
                DataAccess.ExecuteCommand(String.Format("UPDATE t SET t.treypr_type = 'X' FROM Trtmt_Eyear_Prat t, Trtmt_Eyear_Emprecs WHERE treypr_fisyr = {0} AND t.empl_autoinc_key = treyer_empl_autoinc_key AND treyer_fisyr = treypr_fisyr AND treypr_hours = 0", Year));
                DataAccess.ExecuteCommand(String.Format("UPDATE t SET treypr_type = 'H' FROM Trtmt_Eyear_Prat t, Trtmt_Eyear_Emprecs WHERE treypr_fisyr = {0} AND t.empl_autoinc_key = treyer_empl_autoinc_key AND treyer_fisyr = treypr_fisyr AND (treypr_hours <> 0 OR treyer_ft_poscode = 'NONE')", Year));
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        /// <summary>
        /// Reduces the year's job rows to one per employee, then fills the gaps. The second pass
        /// gives each active employee who has an Empl_By_Year row but no job row a ' NONE' job
        /// through InsertJobInfo, with the default dates passed in and 0 hours.
        /// </summary>
        public void FillMissingJobs(int Year, DateTime DefaultBeginning, DateTime DefaultEnding)
        {
            try
            {
                int empNum = 0;
                int jobId = 0;
                int temp = 0;
                var sql = @"";

                string Position = "";
                double Hours = 0.0;

                sql = String.Format(@"SELECT Trjob_autoinc_key, empl_autoinc_key FROM Trtmt_Job_Info WHERE Trjob_fisyr = {0} ORDER BY empl_autoinc_key, Trjob_autoinc_key", Year);
                DataTable rs = DataAccess.GetDataTable(sql);

                foreach (DataRow drOne in rs.Rows)
                {
                    empNum = int.Parse(drOne["Empl_autoinc_key"].ToString());
                    jobId = int.Parse(drOne["Trjob_autoinc_key"].ToString());
                    // temp holds the previous row's employee, and rows arrive ordered by employee
                    // and then job key, so a match means a second or later job. Example: employee
                    // 7 with jobs 10, 12 and 15 keeps 10 and deletes 12 and 15.
                    if (empNum == temp)
                    {
                        DataAccess.ExecuteCommand(String.Format(@"DELETE Trtmt_Job_Info WHERE Trjob_autoinc_key = '{0}'", jobId));
                    }
                    temp = empNum;
                }

                sql = String.Format(
                    @"SELECT e.empl_autoinc_key AS EmployeeId, ' NONE' AS Position
					FROM Empl_Recs AS e, Empl_By_Year AS y
					WHERE e.empl_autoinc_key = y.empl_autoinc_key
					AND empl_inactive < 1
					AND emby_fis_year = {0}
					AND e.empl_autoinc_key NOT IN (SELECT empl_autoinc_key from Trtmt_Job_Info where Trjob_fisyr = {1})
					ORDER BY e.empl_autoinc_key", Year, Year);

                DataTable r = DataAccess.GetDataTable(sql);

                foreach (DataRow drOne in r.Rows)
                {
                    empNum = int.Parse(drOne["employeeId"].ToString());
                    Position = drOne["position"].ToString();
                    InsertJobInfo(Year, empNum, Position, DefaultBeginning, DefaultEnding, Hours);
                }
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        /// <summary>
        /// Copies each real position's settings to its job rows and then to the employees' year-end
        /// records. Only positions whose code contains none of NONE, _PTIME or 000 are used. Job
        /// rows still at status 'O' get the position's dates, hours, description, class, mandatory
        /// flag and days, with worked days equal to required days and 0 docked, and move to status
        /// 'P'. Finally, job rows with a NONE-like or empty code are reset to ' NONE' with
        /// 1900-01-01 dates and status 'O'.
        /// </summary>
        public void SyncJobToEmployee(int Year)
        {
            var sql = @"";
            string ID;
            int EmployeeKey = 0;
            int Mand = 0;
            double Days;
            double Hours = 0.0;
            string Class = "";
            string JCLASS = "";
            string Service_Descr = "";
            string FLEX = "";
            DateTime FirstDate = System.DateTime.MinValue;
            DateTime EndDate = System.DateTime.MinValue;

            // Job rows with an empty class take the class of the position with the same code and
            // year, including rows whose status is not 'O'.
            sql = string.Format(@"UPDATE Trtmt_Job_Info SET
					 Trjob_Class = Trpos_Class
					 FROM  Trtmt_Job_Info j
					 INNER JOIN
					 TRTMT_POS_TYPES p
					 ON j.Trjob_Fisyr = p.Trpos_Fisyr
					 AND j.Trjob_PosCode = p.Trpos_Code
					 AND j.Trjob_Fisyr = {0}
					 AND j.Trjob_Class = ''", Year);
            DataAccess.ExecuteCommand(sql);

            sql = string.Format(@"SELECT Trpos_code, Trpos_class, Trpos_firstday, Trpos_lastday, Trpos_jobclass,
					 Trpos_flex_yn, Trpos_ft_days_req, Trpos_ft_hrs_pday, Trpos_descr, Trpos_Mandatory_Sw
					 FROM Trtmt_Pos_Types
					 WHERE Trpos_fisyr = {0}
					 AND (Trpos_code NOT LIKE '%NONE%')
					 AND (Trpos_code NOT LIKE '%_PTIME%')
					 AND (Trpos_code NOT LIKE '%000%')
					 ORDER BY Trpos_code", Year);

            DataTable rs = DataAccess.GetDataTable(sql);

            foreach (DataRow dr in rs.Rows)
            {
                ID = dr["Trpos_Code"].ToString();
                Class = dr["Trpos_class"].ToString().ToUpper();
                FirstDate = DateTime.Parse(dr["Trpos_firstday"].ToString());
                EndDate = DateTime.Parse(dr["Trpos_lastday"].ToString());
                JCLASS = dr["Trpos_JobClass"].ToString();
                FLEX = dr["Trpos_Flex_YN"].ToString().ToUpper();
                Days = double.Parse(dr["Trpos_ft_days_req"].ToString());
                Hours = double.Parse(dr["Trpos_ft_hrs_pday"].ToString());
                Service_Descr = dr["Trpos_descr"].ToString().Replace(",", " ");
                Mand = int.Parse(dr["Trpos_Mandatory_Sw"].ToString());
                // Values are upper-cased first. Anything other than 'C' then becomes 'N', and
                // anything other than 'YES' becomes 'NO'; for example, 'y' becomes 'NO'.
                if (Class != "C")
                {
                    Class = "N";
                }
                if (FLEX != "YES")
                {
                    FLEX = "NO";
                }

                // Dates and numbers are formatted into the SQL text with their default ToString,
                // so their form follows the current culture. The description and code go in as
                // parameters.
                sql = string.Format(@"UPDATE Trtmt_Job_Info SET
                 Trjob_Firstday = '{0}',
                 Trjob_Lastday = '{1}',
                 Trjob_Hrs_pw = '{2}' ,
                 Trjob_Descr = @descr,
                 Trjob_Class = '{3}',
                 Trjob_Status = 'P',
                 Trjob_Ftime = '{4}',
                 Trjob_Days_Required = '{5}',
                 Trjob_Days_Worked = '{6}',
                 Trjob_Days_Docked = '0.0'
                 WHERE Trjob_fisyr = '{7}'
                 AND Trjob_poscode = @code
                 AND Trjob_status = 'O'", FirstDate, EndDate, Hours, Class, Mand, Days, Days, Year);
                DataAccess.ExecuteCommand(sql, new string[] { "@descr", Service_Descr, "@code", ID });

                // Reads every job row with this code, whatever its status. Each employee's
                // year-end record gets the position's flex, hours and dates, that job's own
                // required, docked and worked days, and ft_status 1. An employee with no record
                // for the year is skipped by the UPDATE.
                sql = string.Format(@"SELECT empl_autoinc_key, 
						 Trjob_days_required, 
						 Trjob_days_docked, 
						 Trjob_days_worked
						 FROM Trtmt_Job_Info
						 WHERE Trjob_fisyr = {0}
						 AND Trjob_poscode = @code
						 ORDER BY empl_autoinc_key", Year);

                DataTable rs1 = DataAccess.GetDataTable(sql, new string[] { "@code", ID });

                foreach (DataRow dr1 in rs1.Rows)
                {
                    EmployeeKey = int.Parse(dr1["Empl_autoinc_key"].ToString());

                    sql = string.Format(@"UPDATE Trtmt_Eyear_Emprecs SET
							 treyer_ft_poscode = @code ,
							 treyer_flex_yn = '{0}' ,
							 treyer_ft_hrs_pday = '{1}'  ,
							 treyer_ft_days_req = '{2}'  ,
							 treyer_ft_days_dock = '{3}'  ,
							 treyer_ft_days_wrk = '{4}' ,
							 treyer_sfirstday = '{5}' ,
							 treyer_slastday = '{6}' ,
							 treyer_ft_status = 1
							 WHERE treyer_fisyr = {7}
							 AND treyer_empl_autoinc_key = '{8}'",
                        FLEX, Hours, dr1["Trjob_days_required"], dr1["Trjob_days_docked"], dr1["Trjob_days_worked"], FirstDate, EndDate,
                        Year, EmployeeKey);
                    DataAccess.ExecuteCommand(sql, new string[] { "@code", ID });
                }
            }

            // LIKE '%NONE%' also catches 'NONE' without the leading space, so every such variant
            // ends as ' NONE'.
            sql = string.Format(@"UPDATE Trtmt_Job_Info SET Trjob_poscode = ' NONE',
					 Trjob_firstday = '1900-01-01',
					 Trjob_lastday = '1900-01-01',
					 Trjob_descr = '',
					 Trjob_status = 'O'
					 WHERE Trjob_fisyr = '{0}'
					 AND (Trjob_poscode LIKE '%NONE%' OR Trjob_poscode = '')", Year);

            DataAccess.ExecuteCommand(sql);
        }

        /// <summary>
        /// Does the same steps as SyncJobToEmployee(int), but runs every statement on the
        /// connection and transaction passed in, so the caller decides whether to commit. A call
        /// with only the year binds to the other overload, because C# prefers the candidate that
        /// needs no default arguments.
        /// </summary>
        public void SyncJobToEmployee(int Year, SqlConnection cn = null, SqlTransaction trans = null)
        {
            var sql = @"";
            string ID;
            int EmployeeKey = 0;
            int Mand = 0;
            double Days;
            double Hours = 0.0;
            string Class = "";
            string JCLASS = "";
            string Service_Descr = "";
            string FLEX = "";
            DateTime FirstDate = System.DateTime.MinValue;
            DateTime EndDate = System.DateTime.MinValue;

            sql = string.Format(@"UPDATE Trtmt_Job_Info SET
					 Trjob_Class = Trpos_Class
					 FROM  Trtmt_Job_Info j
					 INNER JOIN
					 TRTMT_POS_TYPES p
					 ON j.Trjob_Fisyr = p.Trpos_Fisyr
					 AND j.Trjob_PosCode = p.Trpos_Code
					 AND j.Trjob_Fisyr = {0}
					 AND j.Trjob_Class = ''", Year);
            DataAccess.ExecuteCommand(sql, cn, trans);

            sql = string.Format(@"SELECT Trpos_code, Trpos_class, Trpos_firstday, Trpos_lastday, Trpos_jobclass,
					 Trpos_flex_yn, Trpos_ft_days_req, Trpos_ft_hrs_pday, Trpos_descr, Trpos_Mandatory_Sw
					 FROM Trtmt_Pos_Types
					 WHERE Trpos_fisyr = {0}
					 AND (Trpos_code NOT LIKE '%NONE%')
					 AND (Trpos_code NOT LIKE '%_PTIME%')
					 AND (Trpos_code NOT LIKE '%000%')
					 ORDER BY Trpos_code", Year);

            // Reads go through GetDataTableConnectPassed on the same transaction, so they see rows
            // changed by the earlier statements in it.
            DataTable rs = DataAccess.GetDataTableConnectPassed(sql, cn, trans, null);
            foreach (DataRow dr in rs.Rows)
            {
                ID = dr["Trpos_Code"].ToString();
                Class = dr["Trpos_class"].ToString().ToUpper();
                FirstDate = DateTime.Parse(dr["Trpos_firstday"].ToString());
                EndDate = DateTime.Parse(dr["Trpos_lastday"].ToString());
                JCLASS = dr["Trpos_JobClass"].ToString();
                FLEX = dr["Trpos_Flex_YN"].ToString().ToUpper();
                Days = double.Parse(dr["Trpos_ft_days_req"].ToString());
                Hours = double.Parse(dr["Trpos_ft_hrs_pday"].ToString());
                Service_Descr = dr["Trpos_descr"].ToString().Replace(",", " ");
                Mand = int.Parse(dr["Trpos_Mandatory_Sw"].ToString());
                if (Class != "C")
                {
                    Class = "N";
                }
                if (FLEX != "YES")
                {
                    FLEX = "NO";
                }

                sql = string.Format(@"UPDATE Trtmt_Job_Info SET
				 Trjob_Firstday = '{0}',
				 Trjob_Lastday = '{1}',
				 Trjob_Hrs_pw = '{2}' ,
				 Trjob_Descr = @descr,
				 Trjob_Class = '{3}',
				 Trjob_Status = 'P',
				 Trjob_Ftime = '{4}',
				 Trjob_Days_Required = '{5}',
				 Trjob_Days_Worked = '{6}',
				 Trjob_Days_Docked = '0.0'
				 WHERE Trjob_fisyr = '{7}'
				 AND Trjob_poscode = @code
				 AND Trjob_status = 'O'", FirstDate, EndDate, Hours, Class, Mand, Days, Days, Year);
                DataAccess.ExecuteCommand(sql, cn, trans, new string[] { "@descr", Service_Descr, "@code", ID });

                sql = string.Format(@"SELECT empl_autoinc_key, 
						 Trjob_days_required, 
						 Trjob_days_docked, 
						 Trjob_days_worked
						 FROM Trtmt_Job_Info
						 WHERE Trjob_fisyr = {0}
						 AND Trjob_poscode = @code
						 ORDER BY empl_autoinc_key", Year);

                DataTable rs1 = DataAccess.GetDataTableConnectPassed(sql, cn, trans, new string[] { "@code", ID });

                foreach (DataRow dr1 in rs1.Rows)
                {
                    EmployeeKey = int.Parse(dr1["Empl_autoinc_key"].ToString());

                    sql = string.Format(@"UPDATE Trtmt_Eyear_Emprecs SET
							 treyer_ft_poscode = @code ,
							 treyer_flex_yn = '{0}' ,
							 treyer_ft_hrs_pday = '{1}'  ,
							 treyer_ft_days_req = '{2}'  ,
							 treyer_ft_days_dock = '{3}'  ,
							 treyer_ft_days_wrk = '{4}' ,
							 treyer_sfirstday = '{5}' ,
							 treyer_slastday = '{6}' ,
							 treyer_ft_status = 1
							 WHERE treyer_fisyr = {7}
							 AND treyer_empl_autoinc_key = '{8}'",
                        FLEX, Hours, dr1["Trjob_days_required"], dr1["Trjob_days_docked"], dr1["Trjob_days_worked"], FirstDate, EndDate,
                        Year, EmployeeKey);
                    DataAccess.ExecuteCommand(sql, cn, trans, new string[] { "@code", ID });
                }
            }

            sql = string.Format(@"UPDATE Trtmt_Job_Info SET Trjob_poscode = ' NONE',
					 Trjob_firstday = '1900-01-01',
					 Trjob_lastday = '1900-01-01',
					 Trjob_descr = '',
					 Trjob_status = 'O'
					 WHERE Trjob_fisyr = '{0}'
					 AND (Trjob_poscode LIKE '%NONE%' OR Trjob_poscode = '')", Year);

            DataAccess.ExecuteCommand(sql, cn, trans);
        }

        /// <summary>
        /// Resolves pending eligibility flags for the year. It reads job rows whose eligible or
        /// opted-in flag is negative and sets Elig to 1 for retirement code 'F', 'R' or 'Z', else
        /// 0. Only a flag equal to exactly -1 is overwritten, and both flags get the same value.
        /// Example: code 'R' with eligible -1 and opted-in 0 sets eligible to 1 and leaves opted-in
        /// at 0.
        /// </summary>
        public void SetEligibility(int Year)
        {
            string sql = "";
            int EmployeeKey;
            int Elig;
            sql = string.Format(@"SELECT j.empl_autoinc_key, emby_rtmt_code, trjob_trs_eligible, Trjob_trs_optedin
					 FROM Empl_By_Year e, Trtmt_Job_Info j
					 WHERE e.empl_autoinc_key = j.empl_autoinc_key
					 AND emby_fis_year = {0}
					 AND trjob_fisyr = {1}
					 AND (trjob_trs_eligible < 0 OR trjob_trs_optedin < 0)
					 ORDER BY j.empl_autoinc_key", Year, Year);
            DataTable rs = DataAccess.GetDataTable(sql);
            foreach (DataRow dr in rs.Rows)
            {
                EmployeeKey = int.Parse(dr["Empl_autoinc_key"].ToString());
                Elig = (dr["EMBY_rtmt_code"].ToString() == "F" || dr["EMBY_rtmt_code"].ToString() == "R" || dr["EMBY_rtmt_code"].ToString() == "Z") ? 1 : 0;

                sql = string.Format(@"UPDATE Trtmt_Job_Info SET trjob_trs_eligible = '{0}'
						 WHERE trjob_trs_eligible = -1
						 AND trjob_fisyr = {1}
						 AND empl_autoinc_key = '{2}'", Elig, Year, EmployeeKey);
                DataAccess.ExecuteCommand(sql);

                sql = string.Format(@"UPDATE Trtmt_Job_Info SET Trjob_trs_optedin = '{0}'
						 WHERE Trjob_trs_optedin = -1
						 AND trjob_fisyr = {1}
						 AND empl_autoinc_key = '{2}'", Elig, Year, EmployeeKey);
                DataAccess.ExecuteCommand(sql);
            }
        }

        public void InsertJobInfo(int Year, int EmployeeKey, string ID, DateTime BeginDate, DateTime EndDate, double Hours)
        {
            // Adds a job row under position '000' with status 'O', no description, 12 pay periods
            // and contract days -1. ID is stored as trjob_poscode, the column that
            // SyncJobToEmployee and the list queries join on. The dates go in as
            // DateTime.ToString() text for the database to convert.
            var sql = @"insert into Trtmt_Job_Info
								(
									empl_autoinc_key,
									trjob_fisyr,
									trpos_code,
									trjob_status,
									trjob_descr,
									trjob_num_payperiods,
									trjob_hrs_pw,
									trjob_contractdays,
									trjob_firstday,
									trjob_lastday,
									trjob_poscode
								)
								values
								(@empl_autoinc_key,
								 @trjob_fisyr,
								 @trpos_code,
								 @trjob_status,
								 @trjob_descr,
								 @trjob_num_payperiods,
								 @trjob_hrs_pw,
								 @trjob_contractdays,
								 @trjob_firstday,
								 @trjob_lastday,
								 @trjob_poscode
								)";

            DataAccess.ExecuteCommand(sql, new string[] { "@empl_autoinc_key", EmployeeKey.ToString(), "@trjob_fisyr", Year.ToString(), "@trpos_code", "000", "@trjob_status", "O", "@trjob_descr", "", "@Trjob_num_payperiods", "12", "@trjob_hrs_pw", Hours.ToString(), "@trjob_contractdays", "-1", "@trjob_firstday", BeginDate.ToString(), "@trjob_lastday", EndDate.ToString(), "@trjob_poscode", ID });
        }

        /// <summary>
        /// Writes to each position the number of year-end records whose full-time and part-time
        /// codes are both other than 'NONE'. Records are counted per pair of codes. The count goes
        /// to the full-time code unless that code is '_PTIME', in which case it goes to the
        /// part-time code. A pair of two '_PTIME' codes updates nothing. Errors are logged.
        /// </summary>
        public void UpdateJobRecordCount(int Year)
        {
            try
            {
                DataTable rs = DataAccess.GetDataTable(String.Format(@"SELECT count(treyer_fisyr) as jcount, treyer_ft_poscode, treyer_pt_poscode FROM Trtmt_Eyear_Emprecs WHERE treyer_fisyr = {0} AND treyer_ft_poscode <> 'NONE' AND treyer_pt_poscode <> 'NONE' GROUP BY treyer_ft_poscode, treyer_pt_poscode ORDER BY jcount desc", Year));
                foreach (DataRow dr in rs.Rows)
                {
                    if (dr["treyer_ft_poscode"].ToString() != "_PTIME")
                    {
                        DataAccess.ExecuteCommand(String.Format(@"UPDATE Trtmt_Pos_Types SET trpos_jobrecords = {0} WHERE trpos_fisyr = {1} AND trpos_code = @code", dr["jcount"], Year), new string[] { "@code", dr["treyer_ft_poscode"].ToString() });
                    }
                    else
                    {
                        if (dr["treyER_PT_POSCODE"].ToString() != "_PTIME")
                        {
                            DataAccess.ExecuteCommand(String.Format(@"UPDATE Trtmt_Pos_Types SET trpos_jobrecords = {0} WHERE trpos_fisyr = {1} AND trpos_code = @code", dr["jcount"], Year), new string[] { "@code", dr["treyER_PT_POSCODE"].ToString() });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        #region Database Work

        /// <summary>
        /// Saves an edited position and passes it on to dependent rows as four separate statements
        /// with no shared transaction, so a failure leaves the earlier statements applied and only
        /// prints the message. The position row is matched by key and gets the same derived values
        /// as InsertNewTRSPosType, except that the code comes from the model and the mandatory
        /// switch is saved. TRPOS_FisYr is also overwritten with Year.
        /// </summary>
        public void EditTRSPosType(int Year, PositionTypesModel model)
        {
            var sql = @"update Trtmt_Pos_Types
							set TRPOS_FisYr = @TRPOS_FisYr,
								TRPOS_CODE = @TRPOS_CODE,
								TRPOS_Descr = @TRPOS_Descr,
								TRPOS_JobClass = @TRPOS_JobClass,
								TRPOS_NUM_PayPeriods = @TRPOS_NUM_PayPeriods,
								TRPOS_HRS_PW = @TRPOS_HRS_PW,
								TRPOS_Object = @TRPOS_Object,
								TRPOS_Class = @TRPOS_Class,
								TRPOS_ContractDays = @TRPOS_ContractDays,
								TRPOS_FirstDay = @TRPOS_FirstDay,
								TRPOS_LastDay = @TRPOS_LastDay,
								TRPOS_Flex_YN = @TRPOS_Flex_YN,
								TRPOS_FT_HRS_PDay = @TRPOS_FT_HRS_PDay,
								TRPOS_FT_Days_Req = @TRPOS_FT_Days_Req,
								TRPOS_FT_Days_Wrk = @TRPOS_FT_Days_Wrk,
								TRPOS_PT_HRS_PDay = @TRPOS_PT_HRS_PDay,
								TRPOS_PT_Days_Req = @TRPOS_PT_Days_Req,
								TRPOS_PT_Days_Wrk = @TRPOS_PT_Days_Wrk,
								trpos_postype_FP = @trpos_postype_FP,
								trpos_mandatory_sw = @trpos_mandatory_sw
							where trpos_autoinc_key = @key";

            try
            {
                DataAccess.ExecuteCommand(sql, new string[] { "@TRPOS_FisYr", Year.ToString(), "@TRPOS_CODE", model.trpos_code, "@TRPOS_Descr", model.trpos_descr, "@TRPOS_JobClass", model.trpos_jobclass.ToString(), "@TRPOS_NUM_PayPeriods", (model.trpos_flex_yn == "YES" ? "0" : "1"), "@TRPOS_HRS_PW", model.trpos_hrs_pw.ToString(), "@TRPOS_Object", model.trpos_object.Substring(0, 2) + "_", "@TRPOS_Class", model.trpos_class.ToString(), "@TRPOS_ContractDays", model.TRPOS_FT_Days_Req.ToString(), "@TRPOS_FirstDay", model.trpos_firstday.ToString("yyyy-MM-dd"), "@TRPOS_LastDay", model.trpos_lastday.ToString("yyyy-MM-dd"), "@TRPOS_Flex_YN", model.trpos_flex_yn, "@TRPOS_FT_HRS_PDay", model.trpos_hrs_pw.ToString(), "@TRPOS_FT_Days_Req", model.TRPOS_FT_Days_Req.ToString(), "@TRPOS_FT_Days_Wrk", model.TRPOS_FT_Days_Req.ToString(), "@trpos_mandatory_sw", model.trpos_mandatory_sw.ToString(), "@TRPOS_PT_HRS_PDay", "0", "@TRPOS_PT_Days_Req", "0", "@TRPOS_PT_Days_Wrk", "0", "@trpos_postype_FP", "F", "@key", model.trpos_autoinc_key.ToString() });

                // Year-end records that use this code in either slot and have ft_status 1 or less
                // get its full-time days, hours and flex, and their part-time fields are reset to
                // 0 with code '_PTIME'. The code is written into the full-time slot even when it
                // matched the part-time slot.
                sql = @"Update trtmt_eyear_emprecs
						set treyer_ft_poscode = @posCode,
							treyer_ft_hrs_pday = @treyer_ft_hrs_pday,
							treyer_ft_days_req = @treyer_ft_days_req,
							treyer_ft_days_wrk = @treyer_ft_days_wrk,
							treyER_PT_Days_Wrk = 0,
							treyER_PT_HRS_PDay = 0,
							treyER_PT_Days_Req = 0,
							treyER_PT_POSCODE = '_PTIME',
							treyer_flex_yn = @treyer_flex_yn
						where treyer_fisyr = @year
							  and (
									  treyer_ft_poscode = @posCode
									  or treyer_pt_poscode = @posCode
								  )
							  and treyER_FT_status <= 1";

                DataAccess.ExecuteCommand(sql, new string[] { "@year", Year.ToString(), "@posCode", model.trpos_code, "@treyer_ft_days_wrk", model.TRPOS_FT_Days_Req.ToString(), "@treyer_ft_days_req", model.TRPOS_FT_Days_Req.ToString(), "@treyer_ft_hrs_pday", model.trpos_hrs_pw.ToString(), "@treyer_flex_yn", model.trpos_flex_yn.ToString() });

                // Service dates go to every record using the code with ft_status 0 or above, so
                // records above 1 get the dates without the day changes.
                sql = @"Update trtmt_eyear_emprecs
						set treyer_sfirstday = @trjob_firstday,
							treyer_slastday = @trjob_lastday
						where treyer_fisyr = @year
							  and (
									  treyer_ft_poscode = @posCode
									  or treyer_pt_poscode = @posCode
								  )
							  and treyER_FT_status >= 0";

                DataAccess.ExecuteCommand(sql, new string[] { "@year", Year.ToString(), "@posCode", model.trpos_code, "@trjob_firstday", model.trpos_firstday.ToString("yyyy-MM-dd"), "@trjob_lastday", model.trpos_lastday.ToString("yyyy-MM-dd") });

                // Every job row with this code moves to status 'R' with the position's dates,
                // days, hours and mandatory flag. SyncJobToEmployee updates only 'O' rows, so it
                // leaves these alone until UpdateFromPosition resets them.
                sql = @"UPDATE Trtmt_Job_Info
						SET trjob_status = @trjob_status,
							trjob_firstday = @trjob_firstday,
							trjob_lastday = @trjob_lastday,
							trjob_days_required = @trjob_days_required,
							trjob_days_worked = @trjob_days_worked,
							trjob_hrs_pw = @trjob_hrs_pw,
							trjob_ftime = @trjob_ftime
						WHERE trjob_fisyr = @trjob_fisyr
							  AND trjob_poscode = @trjob_poscode";
                DataAccess.ExecuteCommand(sql, new string[] { "@trjob_fisyr", Year.ToString(), "@trjob_poscode", model.trpos_code, "@trjob_status", "R", "@trjob_firstday", model.trpos_firstday.ToString("yyyy-MM-dd"), "@trjob_lastday", model.trpos_lastday.ToString("yyyy-MM-dd"), "@trjob_days_required", model.TRPOS_FT_Days_Req.ToString(), "@trjob_days_worked", model.TRPOS_FT_Days_Req.ToString(), "@trjob_hrs_pw", model.trpos_hrs_pw.ToString(), "@trjob_ftime", model.trpos_mandatory_sw.ToString() });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Saves one employee's edited job. The job row is rewritten with status 'R', position
        /// '000' and the model's code, dates, days and flags. The classified value is copied to
        /// Empl_By_Year, and a year-end record is created if missing. That record then receives the
        /// full-time code, days, hours, service dates, sick balance and flex, where 'Y' becomes
        /// 'YES' and anything else 'NO'. Errors only go to the console, and earlier statements stay
        /// applied.
        /// </summary>
        public void UpdateTRSEmployeeJobInfo(int Year, EmployeeTRSJobModel model)
        {
            try
            {
                var sql = @"UPDATE Trtmt_Job_Info
								SET trjob_status = @trjob_status,
									trpos_code = '000',
									trjob_firstday = @trjob_firstday,
									trjob_lastday = @trjob_lastday,
									trjob_days_required = @trjob_days_required,
									trjob_days_worked = @trjob_days_worked,
									trjob_hrs_pw = @trjob_hrs_pw,
									trjob_ftime = @trjob_ftime,
									trjob_descr = @trjob_descr,
									trjob_class = @trjob_class,
									trjob_poscode = @trjob_poscode,
									Trjob_days_docked = @Trjob_days_docked,
									trjob_trs_eligible = @trjob_trs_eligible,
									trjob_trs_optedin = @trjob_trs_optedin
								WHERE trjob_fisyr = @trjob_fisyr
									  AND empl_autoinc_key = @emplKey";

                // The row is matched on employee and year only, so every job row the employee has
                // in the year gets the same values.
                DataAccess.ExecuteCommand(sql, new string[] { "@trjob_fisyr", Year.ToString(), "@trjob_poscode", model.Position, "@trjob_status", "R", "@trjob_firstday", model.Trjob_firstday.ToString("yyyy-MM-dd"), "@trjob_lastday", model.Trjob_lastday.ToString("yyyy-MM-dd"), "@trjob_days_required", model.empDaysRequired.ToString(), "@trjob_days_worked", model.empDaysWorked.ToString(), "@Trjob_days_docked", model.empDaysDocked.ToString(), "@trjob_hrs_pw", model.Trjob_hrs_pw.ToString(), "@emplKey", model.Empl_Autoinc_Key.ToString(), "@trjob_descr", model.TRJob_Descr, "@trjob_class", model.Classified, "@trjob_trs_eligible", model.Trjob_Trs_eligible.ToString(), "@trjob_trs_optedin", model.trjob_trs_optedin.ToString(), "@trjob_ftime", model.TRJOB_ftime.ToString() });

                sql = @"Update empl_by_year
						set emby_tr_class = @classified
						where emby_fis_year = @year
							  and empl_autoinc_key = @emplKey";

                DataAccess.ExecuteCommand(sql, new string[] { "@year", Year.ToString(), "@emplKey", model.Empl_Autoinc_Key.ToString(), "@classified", model.Classified });

                // IF NOT EXISTS keeps repeated saves from creating a second record and makes sure
                // the update below has a row to change.
                sql = @"IF NOT EXISTS (
											SELECT 1 
											FROM Trtmt_Eyear_Emprecs 
											WHERE treyer_fisyr = @Year 
											  AND treyer_empl_autoinc_key = @EmployeeKey
										)
										BEGIN
											INSERT INTO Trtmt_Eyear_Emprecs (treyer_fisyr, treyer_empl_autoinc_key) 
											VALUES (@Year, @EmployeeKey);
										END";

                DataAccess.ExecuteCommand(sql, new string[] { "@Year", Year.ToString(), "@EmployeeKey", model.Empl_Autoinc_Key.ToString() });

                sql = @"Update trtmt_eyear_emprecs
						set treyer_ft_poscode = @posCode,
							treyer_ft_hrs_pday = @treyer_ft_hrs_pday,
							treyer_ft_days_req = @treyer_ft_days_req,
							treyer_ft_days_wrk = @treyer_ft_days_wrk,
							treyer_FT_Days_Dock = @treyer_FT_Days_Dock,
							treyer_sfirstday = @treyer_sfirstday,
							treyer_slastday = @treyer_slastday,
							treyer_sick_bal = @treyer_sick_bal,
							treyer_flex_yn = @treyer_flex_yn
						where treyer_fisyr = @year
							  AND treyer_empl_autoinc_key = @emplKey";

                DataAccess.ExecuteCommand(sql, new string[] { "@year", Year.ToString(), "@posCode", model.Position, "@treyer_ft_days_wrk", model.empDaysWorked.ToString(), "@treyer_ft_days_req", model.empDaysRequired.ToString(), "@treyer_FT_Days_Dock", model.empDaysDocked.ToString(), "@treyer_ft_hrs_pday", model.Trjob_hrs_pw.ToString(), "@treyer_flex_yn", (model.empFlexYN == "Y" ? "YES" : "NO"), "@treyer_sfirstday", model.Trjob_firstday.ToString("yyyy-MM-dd"), "@treyer_slastday", model.Trjob_lastday.ToString("yyyy-MM-dd"), "@treyer_sick_bal", model.empSickBalance.ToString(), "@emplKey", model.Empl_Autoinc_Key.ToString() });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Resets every job row of the year to status 'O' and every year-end ft_status to 0 before
        /// syncing. SyncJobToEmployee only updates 'O' rows, so this lets it reapply position
        /// settings to all of them, including rows saved earlier as 'R'. The one-argument call
        /// binds to the overload without connection and transaction.
        /// </summary>
        public void UpdateFromPosition(int TRHighestYear)
        {
            try
            {
                var sql = string.Format(@"UPDATE Trtmt_Job_Info SET Trjob_status = 'O' WHERE Trjob_fisyr = @year");
                DataAccess.ExecuteCommand(sql, new string[] { "@year", TRHighestYear.ToString() });

                var sql1 = string.Format(@"UPDATE Trtmt_Eyear_Emprecs SET treyer_ft_status = 0 WHERE treyer_fisyr = @year");
                DataAccess.ExecuteCommand(sql1, new string[] { "@year", TRHighestYear.ToString() });

                SyncJobToEmployee(TRHighestYear);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Does the same reset and sync on the caller's connection and transaction. Exceptions are
        /// caught and printed here, so they do not reach the caller that owns the transaction.
        /// </summary>
        public void UpdateFromPosition(int TRHighestYear, SqlConnection cn = null, SqlTransaction trans = null)
        {
            try
            {
                var sql = string.Format(@"UPDATE Trtmt_Job_Info SET Trjob_status = 'O' WHERE Trjob_fisyr = @year");
                DataAccess.ExecuteCommand(sql, cn, trans, new string[] { "@year", TRHighestYear.ToString() });

                var sql1 = string.Format(@"UPDATE Trtmt_Eyear_Emprecs SET treyer_ft_status = 0 WHERE treyer_fisyr = @year");
                DataAccess.ExecuteCommand(sql1, cn, trans, new string[] { "@year", TRHighestYear.ToString() });

                SyncJobToEmployee(TRHighestYear, cn, trans);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Recomputes each year-end record's sick balance in days from leave accounts. For each
        /// employee it sums the current balances of the counted leave types, grouped by measure,
        /// and uses the first group returned. GlobalVars.SysIdNum 59 or 346 adds one more leave
        /// type id. With no leave rows, the balance is 0 and is treated as days. Afterwards every
        /// negative balance for the year is set to 0.
        /// </summary>
        public void UpdateSickBalance(int TRHighestYear)
        {
            int empl = 0;
            decimal Hours;
            decimal Hours_leave = 0.00M;
            string TYPE = "";
            decimal Balance = 0.00M;

            try
            {
                string qry = @"SELECT treyer_empl_autoinc_key, treyer_ft_hrs_pday
								FROM Trtmt_Eyear_Emprecs
								WHERE treyer_fisyr = @year
								ORDER BY treyer_empl_autoinc_key";
                DataTable rs = DataAccess.GetDataTable(qry, new string[] { "@year", TRHighestYear.ToString() });
                foreach (DataRow dr in rs.Rows)
                {
                    empl = int.Parse(dr["treyer_empl_autoinc_key"].ToString());
                    // decimal.Parse throws on a NULL hours value, which ends the whole loop
                    // through the catch block.
                    Hours = decimal.Parse(dr["treyer_ft_hrs_pday"].ToString());

                    if (GlobalVars.SysIdNum == 59 || GlobalVars.SysIdNum == 346)
                    {
                        qry = @"SELECT PCLS_MEASURE, ISNULL(SUM(PACC_CUR_BAL), 0.0) AS SickBalance
								 FROM PLLEAVE_ACCOUNTS a, PLLEAVE_CLASSES c, PLLEAVE_TYPES t
								 WHERE PACC_FISYR = PCLS_FISYR
								 AND a.PCLS_ID_NUM = c.PCLS_ID_NUM
								 AND a.PLLT_AUTOINC_KEY = c.PLLT_AUTOINC_KEY
								 AND a.PLLT_AUTOINC_KEY = t.PLLT_AUTOINC_KEY
								 AND (PLLT_ID_NUM = 1 OR PLLT_ID_NUM = 6 OR PLLT_ID_NUM = 8)
								 AND EMPL_AUTOINC_KEY = @empl
								 AND PACC_FISYR = @year
								 GROUP BY PCLS_MEASURE";
                    }
                    else
                    {
                        qry = @"SELECT PCLS_MEASURE, ISNULL(SUM(PACC_CUR_BAL), 0.0) AS SickBalance
								 FROM PLLEAVE_ACCOUNTS a, PLLEAVE_CLASSES c, PLLEAVE_TYPES t
								 WHERE PACC_FISYR = PCLS_FISYR
								 AND a.PCLS_ID_NUM = c.PCLS_ID_NUM
								 AND a.PLLT_AUTOINC_KEY = c.PLLT_AUTOINC_KEY
								 AND a.PLLT_AUTOINC_KEY = t.PLLT_AUTOINC_KEY
								 AND (PLLT_ID_NUM = 1 OR PLLT_ID_NUM = 6)
								 AND EMPL_AUTOINC_KEY = @empl
								 AND PACC_FISYR = @year
								 GROUP BY PCLS_MEASURE";
                    }

                    DataTable rsTwo = DataAccess.GetDataTable(qry, new string[] { "@year", TRHighestYear.ToString(), "@empl", empl.ToString() });

                    if (rsTwo.Rows.Count > 0)
                    {
                        DataRow dr2 = rsTwo.Rows[0];
                        Balance = decimal.Parse(dr2["sickBalance"].ToString());
                        TYPE = dr2["pcls_measure"].ToString().ToUpper();
                    }
                    else
                    {
                        Balance = 0;
                        TYPE = "D";
                    }
                    // Hour balances are turned into days. SysIdNum 59 divides by 8; other systems
                    // divide by the employee's full-time hours per day, or store 0 when that is 0
                    // or less. Example: 64 hours at 8 hours a day gives 8 days. A 'D' balance is
                    // stored as is.
                    if (TYPE == "H")
                    {
                        if (GlobalVars.SysIdNum == 59)
                        {
                            Hours_leave = Balance / 8;
                        }
                        else
                            if (Hours > 0)
                        {
                            Hours_leave = Balance / Hours;
                        }
                        else
                        {
                            Hours_leave = 0;
                        }
                    }
                    else
                    {
                        Hours_leave = Balance;
                    }

                    qry = @"UPDATE Trtmt_Eyear_Emprecs SET treyer_sick_bal = @daysBalance
							 WHERE treyer_fisyr = @year
							 AND treyer_empl_autoinc_key = @empl";
                    DataAccess.ExecuteCommand(qry, new string[] { "@year", TRHighestYear.ToString(), "@empl", empl.ToString(), "@daysBalance", Hours_leave.ToString() });
                }

                qry = @"UPDATE Trtmt_Eyear_Emprecs SET treyer_sick_bal = 0
						 WHERE treyer_fisyr = @year
						 AND treyer_sick_bal < 0";
                DataAccess.ExecuteCommand(qry, new string[] { "@year", TRHighestYear.ToString() });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void RolloverJobSettingsPreviousYear(int TRHighestYear)
        {
            try
            {
                // Copies each employee's previous-year job settings onto the same employee's job
                // row for this year, shifting first and last days forward by one year, setting
                // worked days equal to required days and setting status to 'R'. Only employees
                // with a job row in both years are updated; no rows are created.
                var sql = @"declare @Fisyr integer
								set @Fisyr = @year

								update t1 set 
								t1.trjob_poscode = t2.TRJOB_POSCODE,
								t1.Trpos_Code = t2.Trpos_Code,
								t1.Trjob_Ftime = t2.Trjob_Ftime,
								t1.Trjob_Descr = t2.Trjob_Descr,
								t1.Trjob_Hrs_pw = t2.Trjob_Hrs_pw,
								t1.Trjob_Firstday = DateAdd(year, 1,t2.Trjob_Firstday),
								t1.Trjob_Lastday = DateAdd(year, 1,t2.Trjob_Lastday),
								t1.Trjob_Status = 'R',
								t1.Trjob_Class = t2.Trjob_Class,
								t1.TRJOB_DAYS_REQUIRED = t2.TRJOB_DAYS_REQUIRED,
								t1.TRJOB_DAYS_WORKED = t2.TRJOB_DAYS_REQUIRED
								from trtmt_job_info t1 
								inner join trtmt_job_info t2 on t1.Empl_autoinc_key = t2.Empl_autoinc_key
								and t2.TRJOB_FisYR = @Fisyr - 1 and t1.TRJOB_FisYR = @Fisyr";
                DataAccess.ExecuteCommand(sql, new string[] { "@year", TRHighestYear.ToString() });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void TRSPositionSetupLoadUpdates(int TRHighestYear)
        {
            // Clears the full-time flag for employees of the year who have a retirement code and a
            // flag above 0 but no job under a position other than '000'.
            var sql = @"UPDATE Empl_By_Year set emby_tr_fulltime = 0 WHERE emby_rtmt_code <> '' and emby_fis_year = @year
						   and emby_tr_fulltime > 0 and empl_autoinc_key not in(SELECT empl_autoinc_key FROM trtmt_job_info WHERE trjob_fisyr = @year and trpos_code <> '000')";
            DataAccess.ExecuteCommand(sql, new string[] { "@year", TRHighestYear.ToString() });

            // Progress is only raised: a year already past phase 1 keeps its value.
            sql = @"UPDATE Trtmt_Eyear SET Trey_Progress = 1 WHERE Trey_Progress < 1 AND Trey_Fisyr = @year";

            DataAccess.ExecuteCommand(sql, new string[] { "@year", TRHighestYear.ToString() });

            // Both func remaps apply to every year, not just TRHighestYear, and skip ' NONE' and
            // '_PTIME'.
            sql = @"UPDATE Trtmt_Pos_Types SET Trpos_Func = 'R'
					WHERE Trpos_Func = '____'
					AND Trpos_Code NOT IN (' NONE', '_PTIME')";

            DataAccess.ExecuteCommand(sql);

            sql = @"UPDATE Trtmt_Pos_Types SET Trpos_Func = 'N'
					WHERE Trpos_Func = 'XXXX'
					AND Trpos_Code NOT IN (' NONE', '_PTIME')";

            DataAccess.ExecuteCommand(sql);

            // Real positions of the year marked 'P' become 'F'.
            sql = @"UPDATE Trtmt_Pos_Types SET trpos_postype_fp = 'F'
					WHERE trpos_postype_fp = 'P'
					AND (trpos_code NOT LIKE '%NONE%') AND (trpos_code NOT LIKE '%_PTIME%') AND (trpos_code NOT LIKE '%000%')
					AND trpos_fisyr = @year";

            DataAccess.ExecuteCommand(sql, new string[] { "@year", TRHighestYear.ToString() });

            // Any remaining func for the year other than 'N' or 'XXXX', including NULL, becomes
            // 'R'. A '_PTIME' row with 'XXXX', which CheckForPartTimeRecord looks for, passes both
            // remaps unchanged.
            sql = @"update Trtmt_Pos_Types set trpos_func = 'R' where trpos_fisyr = @year and isnull(trpos_func, '') not in ('N', 'XXXX')";
            DataAccess.ExecuteCommand(sql, new string[] { "@year", TRHighestYear.ToString() });

            //Set all position types to have the same total as last year on load. We do not need them to match duplicates so this is ok.
            sql = @"update P set 
							trpos_ft_days_req = isnull((select TRPOS_FT_Days_Req from trtmt_pos_types p2 where p2.TRPOS_FisYr = p.trpos_fisyr -1 and p2.trpos_code = p.trpos_code), TRPOS_FT_Days_Req)
							from trtmt_pos_types p 
							where TRPOS_FisYr = @year and  TRPOS_FT_Days_Req = '0.00'";
            // Positions with 0 required days keep 0 when last year has no position with the same
            // code. Example: TCH01 at 0 in 2025 and 180 in 2024 becomes 180.
            DataAccess.ExecuteCommand(sql, new string[] { "@year", TRHighestYear.ToString() });
        }

        #endregion Database Work

        #region IDispose

        /// <summary>
        /// No connection or other resource outlives a call, so disposing only sets disposedValue.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            disposedValue = true;
        }

        public void Dispose()
        {
            // Forwards to Dispose(true); the class declares no finalizer.
            Dispose(disposing: true);
        }

        #endregion IDispose
    }
}
