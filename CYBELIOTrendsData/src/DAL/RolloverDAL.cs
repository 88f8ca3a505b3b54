using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Utils;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYBELIO.Trends.Data.DAL
{
    public class RolloverDAL : IDisposable
    {
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        public RolloverDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        /// <summary>
        /// This inserts a row for the fiscal year and returns its identity. It returns 0 on any
        /// error. DateAdded is sent as a culture-formatted short date string.
        /// </summary>
        public int InsertSystemRolloverModel(SystemRolloverModel model)
        {
            try
            {
                string insertSql = @"insert into SystemRollover
                                 (
                                    FiscalYear,
                                    DateAdded)
                               OUTPUT Inserted.ID
                             values(
                                    @FiscalYear,
                                    @DateAdded)";
                object _params = new { FiscalYear = model.FiscalYear, DateAdded = System.DateTime.Now.ToShortDateString() };
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<int>(insertSql, _params);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Payee lookups for the key swap. Without cn a private connection is used. With cn the
        /// caller's transaction must be passed, because SqlClient rejects a command on a connection
        /// with an open transaction unless it is enlisted. QuerySingle throws on zero or several
        /// rows.
        /// </summary>
        public int G_KEY_FedMatch(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = "SELECT PYRL_PAYEES.PAYE_Autoinc_key FROM PYRL_PAYEES, PYRL_CALCS WHERE PYRL_PAYEES.PYCL_AUTOINC_KEY = PYRL_CALCS.PYCL_AUTOINC_KEY" +
               " AND PYCL_SP_NAME= 'g_fnc_FigTeacherRtmtMatch'";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_TRFees(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = "SELECT PYRL_PAYEES.PAYE_Autoinc_key FROM PYRL_PAYEES, PYRL_CALCS WHERE PYRL_PAYEES.PYCL_AUTOINC_KEY = PYRL_CALCS.PYCL_AUTOINC_KEY " +
                " AND PYCL_SP_NAME='g_fnc_FigTeacherRtmtFees'";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        /// <summary>
        /// TOP 1 means several matches do not throw, and the first row returned wins. No match
        /// still throws.
        /// </summary>
        public int G_KEY_CertFlexFringe(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = @"SELECT top 1 PAYE_Autoinc_key FROM pyrl_payees,pyee_comps, vend_info
            WHERE PYCP_In_or_Out='F' and PYCP_type='A' and  PAYE_temp_YN=0 and PYCP_rtmt=0
            and pyrl_payees.pycp_autoinc_key=pyee_comps.pycp_autoinc_key AND Cast(Paye_Genled_Code as Integer) = 213
            and pyrl_payees.vend_id_num = vend_info.vend_id_num";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_NonCertFlexFringe(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = @"SELECT top 1 PAYE_Autoinc_key FROM pyrl_payees,pyee_comps, vend_info
            WHERE PYCP_In_or_Out='F' and PYCP_type='A' and  PAYE_temp_YN=0 and PYCP_rtmt=0
            and pyrl_payees.pycp_autoinc_key=pyee_comps.pycp_autoinc_key AND Cast(Paye_Genled_Code as Integer) = 223
            and pyrl_payees.vend_id_num = vend_info.vend_id_num";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_FOFFSET(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = "SELECT PYRL_PAYEES.PAYE_Autoinc_key " +
                " FROM PYRL_PAYEES, PYRL_CALCS " +
                " WHERE PYRL_PAYEES.PYCL_AUTOINC_KEY = PYRL_CALCS.PYCL_AUTOINC_KEY " +
                " AND PYCL_SP_NAME = 'g_fnc_FigStateOffset' AND Paye_Dr_or_Cr = 'C'";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_ROFFSET(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = "SELECT PYRL_PAYEES.PAYE_Autoinc_key " +
                " FROM PYRL_PAYEES, PYRL_CALCS " +
                " WHERE PYRL_PAYEES.PYCL_AUTOINC_KEY = PYRL_CALCS.PYCL_AUTOINC_KEY " +
                " AND PYCL_SP_NAME = 'g_fnc_FigStateOffset' AND Paye_Dr_or_Cr = 'D'";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_CertFlexCash(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = @"SELECT PAYE_Autoinc_key FROM pyrl_payees,pyee_comps
             WHERE PYCP_In_or_Out='I' and PYCP_type='A' and  PAYE_temp_YN=0 and PYCP_rtmt=0
             and pyrl_payees.pycp_autoinc_key=pyee_comps.pycp_autoinc_key AND Cast(Paye_Genled_Code as Integer) = 115";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_NonCertFlexCash(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = @"SELECT PAYE_Autoinc_key FROM pyrl_payees,pyee_comps
             WHERE PYCP_In_or_Out='I' and PYCP_type='A' and  PAYE_temp_YN=0 and PYCP_rtmt=0
             and pyrl_payees.pycp_autoinc_key=pyee_comps.pycp_autoinc_key AND Cast(Paye_Genled_Code as Integer) = 125";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_Salary140(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = "SELECT PYRL_PAYEES.PAYE_Autoinc_key " +
                " FROM PYRL_PAYEES WHERE paye_genled_code = 140 and pycp_autoinc_key = 18 ";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        public int G_KEY_Salary140Adjust(SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result;
            string strSQL = "SELECT PYRL_PAYEES.PAYE_Autoinc_key " +
                " FROM PYRL_PAYEES WHERE paye_genled_code = 140 and pycp_autoinc_key = 20 ";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    result = cn.QuerySingle<int>(strSQL);
                }

            }
            else
            {

                result = cn.QuerySingle<int>(strSQL, transaction: trans);
            }
            return result;
        }
        /// <summary>
        /// Errors are written to the console and reported as false, so a failed query looks the
        /// same as a year with no user codes.
        /// </summary>
        public bool UserCodesExist(int FiscalYear)
        {
            try
            {
                var sql = @"Select count(atsc_keys.actr_autoinc_key) as count
                                from atsc_keys,
                                     acct_trans
                                where acct_trans.actr_autoinc_key = atsc_keys.actr_autoinc_key
                                      and acct_trans.actr_year = @FY";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    if (cn.QuerySingle<int>(sql, new { FY = FiscalYear }) > 0)
                        return true;
            }
            catch (Exception e) { Console.WriteLine(e.Message); return false; }
            return false;
        }
        public int Accounts(int FiscalYear)
        {
            try
            {
                var sql = @"Select count(actr_autoinc_key) as count
                                from 
                                     acct_trans
                                where 
                                     acct_trans.actr_year = @FY";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<int>(sql, new { FY = FiscalYear });
            }
            catch (Exception e) { Console.WriteLine(e.Message); return 0; }
        }
        public int Vendors(int FiscalYear)
        {
            try
            {
                var sql = " select count(*) as Count from vend_info where VEND_Archived = 0 and ORIG_code = 'AP'";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<int>(sql);
            }
            catch (Exception e) { Console.WriteLine(e.Message); return 0; }
        }
        /// <summary>
        /// This is the sum of AP encumbrances ('N') minus AP expenses ('E') for the year, over rows
        /// with a nonzero encumbrance number. With no rows the sum is NULL and the string returned
        /// is null. "0" means an error.
        /// </summary>
        public string APEncumbranceTotal(int FiscalYear)
        {
            try
            {
                var sql = @"with apExport as(
                                SELECT GLTR_Fund as fund, sum(gltr_net_amount) EncumAmount, 0 as expenseAmount
                                FROM Genl_Trans, Acct_Trans, Vend_Info  
                                WHERE GLTR_Acct_key = ACTR_autoinc_key  
                                AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                                AND  GLTR_Type = 'N' 
                                AND GLTR_Fisyr = @FY
                                and GLTR_gen_code = 'AP'
                                AND Convert(Integer,GLTR_EncNum) <> 0  
                                group by gltr_fund
                                union
                                SELECT GLTR_Fund as fund, 0 EncumAmount, sum(gltr_net_amount) expenseAmount 
                                FROM Genl_Trans, Acct_Trans, Vend_Info  
                                WHERE GLTR_Acct_key = ACTR_autoinc_key  
                                AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                                AND  GLTR_Type = 'E' 
                                AND GLTR_Fisyr = @FY
                                and GLTR_gen_code = 'AP'
                                AND Convert(Integer,GLTR_EncNum) <> 0  
                                group by gltr_fund)

                            select  sum(encumAmount) - sum(expenseAmount) as UnpaidExp from apExport ";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<string>(sql, new { FY = FiscalYear });

            }
            catch (Exception e) { Console.WriteLine(e.Message); return "0"; }
        }
        /// <summary>
        /// The same calculation as the AP total, for PR rows, excluding encumbrance numbers of the
        /// year's purchase orders with type 2.
        /// </summary>
        public string PREncumbranceTotal(int FiscalYear)
        {
            try
            {
                var sql = @"with apExport as(
                                SELECT GLTR_Fund as fund, sum(gltr_net_amount) EncumAmount, 0 as expenseAmount
                                FROM Genl_Trans, Acct_Trans, Vend_Info  
                                WHERE GLTR_Acct_key = ACTR_autoinc_key  
                                AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                                AND  GLTR_Type = 'N' 
                                AND GLTR_Fisyr = @FY
                                and GLTR_gen_code = 'PR'
                                AND Convert(Integer,GLTR_EncNum) <> 0 and gltr_encnum not in (select appo_encnum from purc_info where poty_id_num = 2 and appo_fisyr = @FY)
                                group by gltr_fund
                                union
                                SELECT GLTR_Fund as fund, 0 EncumAmount, sum(gltr_net_amount) expenseAmount 
                                FROM Genl_Trans, Acct_Trans, Vend_Info  
                                WHERE GLTR_Acct_key = ACTR_autoinc_key  
                                AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                                AND  GLTR_Type = 'E' 
                                AND GLTR_Fisyr = @FY
                                and GLTR_gen_code = 'PR'
                                AND Convert(Integer,GLTR_EncNum) <> 0 and gltr_encnum not in (select appo_encnum from purc_info where poty_id_num = 2 and appo_fisyr = @FY)
                                group by gltr_fund)

                                select  sum(encumAmount) - sum(expenseAmount) as UnpaidExp from apExport ";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<string>(sql, new { FY = FiscalYear });

            }
            catch (Exception e) { Console.WriteLine(e.Message); return "0"; }
        }
        public string PendingPaymentTotal(int FiscalYear)
        {
            try
            {
                // ISNULL gives "0" when the function returns no invoices for the year.
                var sql = @"select isnull(sum(invoiceTotal),0) Total
                            from fn_BudgetSyncData() b where b.fy = @FY";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<string>(sql, new { FY = FiscalYear });

            }
            catch (Exception e) { Console.WriteLine(e.Message); return "0"; }
        }
        /// <summary>
        /// Any employee-by-year row for the year counts as the payroll rollover being done.
        /// </summary>
        public bool PayrollRolloverDone(int FiscalYear)
        {
            try
            {
                var sql = @"SELECT count(*) FROM empl_by_year WHERE emby_fis_year = @FY";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    if (cn.QuerySingle<int>(sql, new { FY = FiscalYear }) > 0)
                        return true;
            }
            catch (Exception e) { Console.WriteLine(e.Message); return false; }
            return false;
        }
        /// <summary>
        /// QuerySingle throws on no row or duplicates. Both come back as null.
        /// </summary>
        public SystemRolloverModel GetSingleSystemRolloverModel(int Key)
        {
            try
            {
                var sql = @"select 
                    ID,
                    FiscalYear,
                    PayrollRolloverExecuted,
                    Date_PayrollRolloverExecuted,
                    Date_PayrollRolloverRefreshExecuted,
                    User_PayrollRolloverExecuted,
                    APRolloverExecuted,
                    Date_APRolloverExecuted,
                    Date_APRolloverRefreshExecuted,
                    User_APRolloverExecuted,
                    UserCodesRolloverExecuted,
                    Date_UserCodesRolloverExecuted,
                    Date_UserCodesRolloverRefreshExecuted,
                    User_UserCodesRolloverExecuted,
                    Date_LastAccountCodeCleanup,
                    DateAdded,
                    DateChanged
                from SystemRollover where ID = @ID ";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<SystemRolloverModel>(sql, new { ID = Key });
            }
            catch (Exception e) { Console.WriteLine(e.Message); return null; }
        }
        /// <summary>
        /// A fiscal year with zero or more than one SystemRollover row yields null.
        /// </summary>
        public SystemRolloverModel GetSingleSystemRolloverModelByYear(int NewFiscalYear)
        {
            try
            {
                var sql = @"select 
                    ID,
                    FiscalYear,
                    PayrollRolloverExecuted,
                    Date_PayrollRolloverExecuted,
                    Date_PayrollRolloverRefreshExecuted,
                    User_PayrollRolloverExecuted,
                    APRolloverExecuted,
                    Date_APRolloverExecuted,
                    Date_APRolloverRefreshExecuted,
                    User_APRolloverExecuted,
                    UserCodesRolloverExecuted,
                    Date_UserCodesRolloverExecuted,
                    Date_UserCodesRolloverRefreshExecuted,
                    User_UserCodesRolloverExecuted,
                    Date_LastAccountCodeCleanup,
                    DateAdded,
                    DateChanged
                from SystemRollover where FiscalYear = @FY ";
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<SystemRolloverModel>(sql, new { FY = NewFiscalYear });
            }
            catch (Exception e) { Console.WriteLine(e.Message); return null; }
        }
        public IEnumerable<SystemRolloverModel> GetListSystemRolloverModel()
        {
            try
            {
                var sql = @"select 
                        ID,
                        FiscalYear,
                        PayrollRolloverExecuted,
                        Date_PayrollRolloverExecuted,
                        Date_PayrollRolloverRefreshExecuted,
                        User_PayrollRolloverExecuted,
                        APRolloverExecuted,
                        Date_APRolloverExecuted,
                        Date_APRolloverRefreshExecuted,
                        User_APRolloverExecuted,
                        UserCodesRolloverExecuted,
                        Date_UserCodesRolloverExecuted,
                        Date_UserCodesRolloverRefreshExecuted,
                        User_UserCodesRolloverExecuted,
                        Date_LastAccountCodeCleanup,
                        DateAdded,
                        DateChanged
                from SystemRollover";
                // Dapper buffers by default, so the rows are read before the connection is
                // disposed.
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.Query<SystemRolloverModel>(sql, null);
            }
            catch (Exception e) { Console.WriteLine(e.Message); return null; }
        }
        public List<string> PayrollFiscalYearRollover(SystemRolloverModel model, bool DefaultChecks)
        {
            var msgList = new List<string>();
            using (SqlConnection jCon = new SqlConnection(DataAccess.ConnectionString))
            {
                jCon.Open();
                SqlTransaction jTrans = jCon.BeginTransaction();
                try
                {
                    int OldFiscalYear = model.FiscalYear - 1;
                    int NewFiscalYear = model.FiscalYear;
                    var archivedEmployees = new List<string>();
                    // Codes are refreshed by the stored procedure before any copying. It runs on
                    // the rollover's own connection and transaction, so its work rolls back with
                    // the rest. The timeout is 180 seconds.
                    string refreshCodesSql = @"EXEC [sp_RefreshPRCodesPriorToRollover_1.0.0] @selFYFrom = @OldYear,
                                   @selFYTo = @NewYear,
                                   @response = ''";
                    DataAccess.ExecuteCommand(refreshCodesSql, jCon, jTrans, new string[] { "@OldYear", (model.FiscalYear - 1).ToString(), "@NewYear", model.FiscalYear.ToString() }, 180);
                    // Duplicate salary or adjust lines in the old year are cleaned before
                    // authorizations are copied. Otherwise the duplicates would be carried into
                    // the new year.
                    CheckIntegritySalaryandAdjustKeys(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    EmployeeFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    PayrollPayeeFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    using (var dal = new PayrollDAL(Logger, DataAccess))
                        dal.FillPrim_dim_rules(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    // Groups must exist for the new year before
                    // PayrollAuthorizationFiscalYearRollover, which pairs old and new groups by
                    // description.
                    PayrollGroupsFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    SecondaryDimensionRulesFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    TaxTablesFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    OklahomaOffsetInfoFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    WorkersCompFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    // The placeholder dimension values and accounts are created before the
                    // authorization copy, which falls back to them when a new-year code is
                    // missing.
                    EnsureDummyCodesFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    if (GlobalVars.SysIdNum == 980)
                    {
                        msgList = PayrollAuthorizationFiscalYearRollover(OldFiscalYear, NewFiscalYear, true, "980", DefaultChecks, jCon, jTrans);
                    }
                    else
                    {
                        msgList = PayrollAuthorizationFiscalYearRollover(OldFiscalYear, NewFiscalYear, false, "", DefaultChecks, jCon, jTrans);
                    }
                    // This operates on the authorizations just created on placeholder accounts, so
                    // it must follow the authorization copy.
                    PayrollAuthorizationUpdateInvalidAccountsFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    TeacherRetirementPositionFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    // The job copy runs after the position copy. The end-of-year employee rows
                    // inside it depend on the new-year job rows it inserts.
                    TeacherRetirementJobFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    // Archiving happens near the end, after the new-year authorizations exist,
                    // because an employee with a new-year authorization is not archived.
                    archivedEmployees = ArchiveEmployeesFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    ArchivePayrollPayeesFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);
                    // This makes the new year visible and hides the year before the old one. It is
                    // the last step in the transaction.
                    PayrollFisyrFiscalYearRollover(OldFiscalYear, NewFiscalYear, jCon, jTrans);

                    // The archived names are appended to the message list only after a successful
                    // commit. On failure the list is never returned.
                    jTrans.Commit();
                    if (archivedEmployees.Count > 0)
                    {
                        msgList.Add("");
                        msgList.Add(string.Format("Trends archived {0} employees during the rollover process for inactivity:", archivedEmployees.Count));
                        foreach (string emp in archivedEmployees)
                        {
                            msgList.Add(emp);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // All steps share jCon and jTrans, so one failure undoes every table. The
                    // exception still reaches the caller, and the log entry below is never
                    // written.
                    jTrans.Rollback();
                    throw ex;
                }
            }
            //create log entry
            model.PayrollRolloverExecuted = 1;
            model.Date_PayrollRolloverExecuted = System.DateTime.Now;
            var psql = @"select empl_lname + ' ' + EMPL_fname from PASSWRDS p, empl_recs er where  er.EMPL_autoinc_key = p.EMPL_autoinc_key and p.PASS_autoinc_key = @PassKey";
            // User 32 is recorded under the fixed admin label. Anyone else is recorded by the name
            // from their password row. QuerySingle throws if that row is missing.
            if (GlobalVars.UserID == 32)
            {
                model.User_PayrollRolloverExecuted = "CYBELIO Admin";
            }
            else
            {
                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                    model.User_PayrollRolloverExecuted = cn.QuerySingle<string>(psql, new { PassKey = GlobalVars.UserID });
            }
            UpdateSystemRolloverModel(model);
            return msgList;
        }
        public void ArchivePayrollPayeesFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // Matching payees have their archive type raised by one, for example 10 becomes 11.
            // Only types 0, 10, 20, 30 and 40 qualify, so a payee is bumped once and not again on
            // a rerun.
            string psql = @"update p set  p.paye_archive_type = paye_archive_type + 1 from pyrl_payees p where paye_autoinc_key in (SELECT distinct paye_autoinc_key
                         FROM Pyrl_Payees, Vend_Info
                         WHERE paye_autoinc_key NOT IN (SELECT paye_autoinc_key FROM pyrl_hist WHERE phtr_fisyr = @thisyear)
                         AND (paye_archive_type = 0 OR paye_archive_type = 10 OR paye_archive_type = 20
                         OR paye_archive_type = 30 OR paye_archive_type = 40)
                         AND (paye_descr = 'Misc Deduction' OR paye_descr = 'Reduced Fringe Benefit'
                         OR paye_descr = 'Fringe Benefit' OR paye_descr = 'Annuity')
                         AND pycp_autoinc_key <> 32
                         AND paye_datetime <= @thisyear + '-05-01'
                         AND vend_info.vend_id_num = pyrl_payees.vend_id_num and vend_info.VEND_PCMP_FLAG != 1)";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@thisyear", FYFrom.ToString() }, 600);
        }
        public List<string> ArchiveEmployeesFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            List<string> results = new List<string>();

            // Candidates are active employees created on or before 1 April of FYFrom. They must
            // have no payroll history since 1 June of the year before, and no authorization on a
            // new-year account.
            string psql = @"SELECT Empl_Recs.empl_autoinc_key,
                               vend_id_num, Empl_lname + ',' + empl_fname + ' ' + empl_mi as emplname,
                               isnull((select top 1 phtr_date from pyrl_hist where EMPL_autoinc_key = empl_recs.EMPL_autoinc_key order by phtr_date DESC), '1900-01-01 00:00:00') as LastPayrollRecord
                          FROM Empl_Recs
                         WHERE empl_inactive <> 1
                           AND empl_datetime <= @FYFrom + '-04-01'
                           AND Empl_Recs.empl_autoinc_key NOT IN (   SELECT empl_autoinc_key
                                                                       FROM Pyrl_Auth,
                                                                            Acct_Trans
                                                                      WHERE Pyrl_Auth.actr_autoinc_key = Acct_Trans.actr_autoinc_key
                                                                        AND actr_year                  = @FYTo )
                           and EMPL_autoinc_key not in (   SELECT distinct empl_autoinc_key
                                                             FROM pyrl_hist
                                                            WHERE phtr_date >= @FYFromMinusOne + '-06-01' )";

            DataTable dt = DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@FYTo", FYTo.ToString(), "@FYFrom", FYFrom.ToString(), "@FYFromMinusOne", (FYFrom - 1).ToString() }, 120);

            foreach (DataRow row in dt.Rows)
            {
                // Each archived employee gets three writes in this order: an inactive flag, an
                // audit copy of the vendor row, and the vendor archive flag.
                psql = "UPDATE Empl_Recs SET empl_inactive = 1 WHERE empl_autoinc_key = @EmpKey";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@EmpKey", row["empl_autoinc_key"].ToString() }, 600);

                // The audit row stores 'DELETED' as the new name and keeps the current vendor
                // values as the old ones.
                psql = @"INSERT INTO Vend_Audit (Vend_Id_Num, Vend_Name, Vend_Addr1, Vend_addr2, Vend_City, Vend_State, Vend_Zip_code, Vend_Zip_Code_Ext, Vend_email_addr, Vend_remit_addr, Vend_remit_addr2, Vend_remit_city, Vend_remit_state, Vend_Remit_ZipCode, Vend_Remit_ZipCode_Ext, Vend_Acct_Number, Vend_Phone, Vend_Fax, Vend_Country, Vend_Remit_Name, 
                        Old_Vend_Name, Old_Vend_Addr1, Old_Vend_addr2, Old_Vend_City, Old_Vend_State, Old_Vend_Zip_code, Old_Vend_Zip_Code_Ext, Old_Vend_email_addr, Old_Vend_remit_addr, Old_Vend_remit_addr2, Old_Vend_remit_city, Old_Vend_remit_state, Old_Vend_Remit_ZipCode, Old_Vend_Remit_ZipCode_Ext, Old_Vend_Acct_Number, Old_Vend_Phone, Old_Vend_Fax, Old_Vend_Country, Old_Vend_Remit_Name, 
                        Last_User, ChangeDate, ChangeTime) 
                        SELECT vend_id_num, 'DELETED', vend_addr1, vend_addr2, vend_city, vend_state, vend_zip_code, vend_zip_code_ext, vend_email_addr, vend_remit_addr, Vend_remit_addr2,
                        vend_remit_city, vend_remit_state, vend_remit_zipcode, vend_remit_zipcode_ext, vend_acct_number, vend_phone, vend_fax, vend_country, vend_remit_name,
                        vend_name, vend_addr1, vend_addr2, vend_city, vend_state, vend_zip_code, vend_zip_code_ext, vend_email_addr, vend_remit_addr, Vend_remit_addr2,
                        vend_remit_city, vend_remit_state, vend_remit_zipcode, vend_remit_zipcode_ext, vend_acct_number, vend_phone, vend_fax, vend_country, vend_remit_name,
                        @LastUser ,@ChangeDate,@ChangeTime  FROM vend_info WHERE vend_id_num = @VendID";
                // ChangeDate is the OLE automation day number truncated to an int. ChangeTime is
                // the local long time string.
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@VendID", row["vend_id_num"].ToString(), "@LastUser", GlobalVars.UserID.ToString(), "@ChangeDate", Convert.ToInt32(System.DateTime.Now.ToOADate()).ToString(), "@ChangeTime", DateTime.Now.ToLongTimeString() }, 600);

                psql = "Update vend_info set vend_archived = 1 WHERE vend_id_num = @VendID";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@VendID", row["vend_id_num"].ToString() }, 600);
                // This compares against the default 1900 date as formatted by DateTime.ToString
                // under the current culture. Under a culture with a different date format,
                // employees without history get the dated message instead.
                if (row["LastPayrollRecord"].ToString() == "1/1/1900 12:00:00 AM")
                {
                    results.Add(string.Format("Archived Employee: {0} Last Payroll Record: No records exist", row["emplname"]));
                }
                else
                {
                    results.Add(string.Format("Archived Employee: {0} Last Payroll Record: {1}", row["emplname"], DateTime.Parse(row["LastPayrollRecord"].ToString()).ToShortDateString()));
                }
            }

            return results;
        }
        public void PayrollAuthorizationUpdateInvalidAccountsFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // This selects authorizations on the placeholder accounts matched by the 7777777
            // pattern. Every statement in the loop is scoped to one prat_autoinc_key, so other
            // authorizations are untouched.
            var psql = @"select * from pyrl_auth, pyrl_grps pg where pg.PRGP_autoinc_key = pyrl_auth.PRGP_autoinc_key and ACTR_autoinc_key in (select ACTR_autoinc_key from acct_trans where actr_year = @FYTo and ACTR_id_num like ('%%%7777777%%%7777777777777%'))";
            DataTable dapt = DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@FYTo", FYTo.ToString() }, 120);
            foreach (DataRow rowapt in dapt.Rows)
            {
                psql = @"DELETE EMPL_PAYEES WHERE prat_autoinc_key = @PratKey  AND (paye_autoinc_key = @ROffset OR paye_autoinc_key = @FOffset )";
                // Each key lookup runs inside the caller's transaction. QuerySingle throws unless
                // exactly one row matches, and any throw rolls back the whole payroll rollover.
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString(), "@ROffset", G_KEY_ROFFSET(cn, trans).ToString(), "@FOffset", G_KEY_FOFFSET(cn, trans).ToString() }, 600);

                psql = @"UPDATE EMPL_PAYEES SET PAYE_AUTOINC_KEY = @NCertFlexKey  WHERE prat_autoinc_key = @PratKey and paye_autoinc_key = @CertFlexKey";
                // Cert flex cash lines are moved to the non-cert flex cash payee. The next
                // statement does the same for fringe.
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString(), "@NCertFlexKey", G_KEY_NonCertFlexCash(cn, trans).ToString(), "@CertFlexKey", G_KEY_CertFlexCash(cn, trans).ToString() }, 600);

                psql = @"UPDATE EMPL_PAYEES SET PAYE_AUTOINC_KEY = @NCertFlexKey  WHERE prat_autoinc_key = @PratKey and paye_autoinc_key = @CertFlexKey";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString(), "@NCertFlexKey", G_KEY_NonCertFlexFringe(cn, trans).ToString(), "@CertFlexKey", G_KEY_CertFlexFringe(cn, trans).ToString() }, 600);

                // Salary lines of component 18 or 28 are repointed to the single payee with
                // general ledger code 140 and component 18.
                psql = @"UPDATE EMPL_PAYEES SET empl_payees.PAYE_AUTOINC_KEY = @Salary140
                     FROM pyrl_payees WHERE prat_autoinc_key = @PratKey
                     and pyrl_payees.paye_autoinc_key = empl_payees.paye_autoinc_key
                     and (pyrl_payees.pycp_autoinc_key = 18 or pyrl_payees.pycp_autoinc_key = 28)";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString(), "@Salary140", G_KEY_Salary140(cn, trans).ToString() }, 600);

                psql = @"UPDATE EMPL_PAYEES SET empl_payees.PAYE_AUTOINC_KEY = @Salary140Adjust
                     FROM pyrl_payees WHERE prat_autoinc_key = @PratKey
                     and pyrl_payees.paye_autoinc_key = empl_payees.paye_autoinc_key
                     and pyrl_payees.pycp_autoinc_key = 20 ";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString(), "@Salary140Adjust", G_KEY_Salary140Adjust(cn, trans).ToString() }, 600);

                // Fed match lines are removed rather than remapped.
                psql = @"Delete empl_payees WHERE prat_autoinc_key = @PratKey
                         and paye_autoinc_key = @FedMatchKey";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString(), "@FedMatchKey", G_KEY_FedMatch(cn, trans).ToString() }, 600);

                // Rate-driven lines (regular, overtime or double-time rate nonzero) have their
                // flat amount cleared, so only the rate carries forward.
                psql = @"UPDATE empl_payees SET empy_amount = 0
                         WHERE prat_autoinc_key = @pratKEy AND (empy_ot_rate <> 0
                         OR empy_rate <> 0 or empy_dt_rate <> 0 )";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString() }, 600);

                // Temporary payees: inbound ('I') lines keep their row with a zero amount. All
                // other temporary lines are deleted. The update must come first because the
                // delete's filter excludes 'I'.
                psql = @"update e set empy_amount = 0 from empl_payees e WHERE paye_autoinc_key in (SELECT paye_autoinc_key FROM pyrl_payees,pyee_comps WHERE pyrl_payees.pycp_autoinc_key = pyee_comps.pycp_autoinc_key and 
                         paye_temp_yn = -1 and PYCP_In_or_Out = 'I') and prat_autoinc_key = @PratKey";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString() }, 600);
                psql = @"delete from empl_payees WHERE paye_autoinc_key in (SELECT paye_autoinc_key FROM pyrl_payees,pyee_comps WHERE pyrl_payees.pycp_autoinc_key = pyee_comps.pycp_autoinc_key and 
                         paye_temp_yn = -1 and PYCP_In_or_Out <> 'I') and prat_autoinc_key = @PratKey";
                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowapt["prat_autoinc_key"].ToString() }, 600);
            }

            // This runs once per rollover, even when no authorization matched. It trims edit
            // history to roughly the last 365 days before the server's current time.
            psql = @"DELETE FROM [dbo].[detailedithistory] WHERE EMPY_datetime < DATEADD(DAY, -365, GETDATE());";
            DataAccess.ExecuteCommand(psql, cn, trans, null, 600);
        }
        public List<string> PayrollAuthorizationFiscalYearRollover(int FYFrom, int FYTo, bool SiteFix, string Sitecode, bool DefaultChecks, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // The new-year code takes the last digit of @Nextyear and keeps everything after the
            // first character of the old code. With a @Nextyear of 2025 and an old code of
            // 4ABCDEF…, NewYearCode becomes 5ABCDEF…. Because of ORDER BY actr_id_num, the rows
            // are processed grouped by old account code.
            var psql = @"SELECT prgp_descr,substring(@Nextyear, 4, 1) + substring(actr_id_num,2,30) as NewYearCode,* FROM Pyrl_Auth, Acct_Trans, Pyrl_Grps
            Where Pyrl_Auth.actr_autoinc_key = Acct_Trans.actr_autoinc_key and Pyrl_Grps.PRGP_Fiscal_Year = @FYFrom
            and Pyrl_Auth.PRGP_autoinc_key=Pyrl_Grps.PRGP_autoinc_key and PRAT_encnum <> 0 ORDER BY actr_id_num";
            var errorList = new List<string>();
            DataTable dapt = DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@FYFrom", FYFrom.ToString(), "@NextYear", FYTo.ToString() }, 120);
            psql = "SELECT * FROM Pyrl_Grps WHERE PRGP_Fiscal_Year = @NextYear";
            DataTable dapt2 = DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString() }, 120);
            using (var bll = new AccountsBLL(Logger, DataAccess))
            {

                foreach (DataRow rowapt in dapt.Rows)
                {
                    foreach (DataRow rowrpt in dapt2.Rows)
                    {
                        // Old and new payroll groups are paired only by description.
                        // PayrollGroupsFiscalYearRollover must therefore have run first in the
                        // same transaction. An authorization whose group has no same-named group
                        // in the new year is not carried forward at all.
                        if (rowrpt["Prgp_descr"].ToString() == rowapt["PRGP_descr"].ToString())
                        {
                            string Key = rowapt["Actr_Autoinc_Key"].ToString();
                            string NewYear = rowapt["NewYearCode"].ToString();
                            int inactiveFlag = int.Parse(rowapt["prat_inactive"].ToString());
                            AccountsModel am = new AccountsModel();
                            if (SiteFix)
                            {
                                // With SiteFix the last three characters are replaced by Sitecode.
                                // A code ending in 123 with Sitecode "980" ends in 980 instead, so
                                // the code length stays the same only when Sitecode has three
                                // characters.
                                NewYear = NewYear.Substring(0, NewYear.Length - 3) + Sitecode;
                            }

                            // When the new-year code does not exist, the authorization is still
                            // carried forward. It is marked inactive (-1) and pointed at the
                            // placeholder account built from the year digit, characters 1–2 of
                            // NewYear and the fixed 7777777140… suffix.
                            // EnsureDummyCodesFiscalYearRollover creates those placeholders, so it
                            // has to run before this method.
                            if (bll.GetAccountId(FYTo, NewYear, trans, cn) == 0)
                            {
                                inactiveFlag = -1;
                                am = bll.GetAccountSingleModel(FYTo, bll.GetAccountId(FYTo, FYTo.ToString().Substring(3, 1) + NewYear.Substring(1, 2) + "77777771407777777777777", trans, cn), cn, trans);
                            }
                            else
                            {
                                // Key ends up in PRAT_yearly_amt. It holds the old account key
                                // only on the placeholder path, so the report below can join it
                                // back to the old code. On the normal path it is "0".
                                Key = "0";
                                am = bll.GetAccountSingleModel(FYTo, bll.GetAccountId(FYTo, NewYear, trans, cn), cn, trans);
                            }
                            int intNumMonths;
                            // Only contract ("C") authorizations are reset, and only when
                            // DefaultChecks is set. Pay period M gives 12, S 24, B 26, W 52 and Y
                            // 1. Every other case keeps the prior year's PRAT_num_months, and
                            // int.Parse throws there if that value is not numeric.
                            if (DefaultChecks && rowapt["prat_cont_or_hour"].ToString() == "C" && rowapt["Prat_payper"].ToString() == "M")
                            {
                                intNumMonths = 12;
                            }
                            else if (DefaultChecks && rowapt["prat_cont_or_hour"].ToString() == "C" && rowapt["Prat_payper"].ToString() == "S")
                            {
                                intNumMonths = 24;
                            }
                            else if (DefaultChecks && rowapt["prat_cont_or_hour"].ToString() == "C" && rowapt["Prat_payper"].ToString() == "B")
                            {
                                intNumMonths = 26;
                            }
                            else if (DefaultChecks && rowapt["prat_cont_or_hour"].ToString() == "C" && rowapt["Prat_payper"].ToString() == "W")
                            {
                                intNumMonths = 52;
                            }
                            else if (DefaultChecks && rowapt["prat_cont_or_hour"].ToString() == "C" && rowapt["Prat_payper"].ToString() == "Y")
                            {
                                intNumMonths = 1;
                            }
                            else
                            {
                                intNumMonths = int.Parse(rowapt["PRAT_num_months"].ToString());
                            }

                            // The new authorization starts with encnum 0, encumber flag 2, zero
                            // adjustments and 'Rollover' as last user. OUTPUT returns the new key
                            // for the payee copy.
                            psql = @"insert into pyrl_auth
                                    (
                                        SYSI_ID_num,
                                        PRAT_encnum,
                                        ACTR_autoinc_key,
                                        PRAT_inactive,
                                        PRAT_payper,
                                        PRGP_autoinc_key,
                                        PRAT_cont_or_hour,
                                        PRAT_num_months,
                                        PRAT_encumber_YN,
                                        PRAT_yearly_amt,
                                        EMPL_autoinc_key,
                                        PRAT_TYPE,
                                        PRAT_yearly_adjust,
                                        PRAT_temp_adjust,
                                        PRAT_last_user,
                                        PRAT_RET_CODE,
                                        PRAT_OFFSET_PERCENT
                                    )
                                    OUTPUT Inserted.prat_autoinc_key
                                    values
                                    (@sysid,
                                     0  ,
                                     @acctID,
                                     @inactiveFlag,
                                     @Prat_payper,
                                     @PRGP_autoinc_key,
                                     @prat_cont_or_hour,
                                     @PRAT_num_months,
                                     2  ,
                                     @YearlyAmt,
                                     @EMPL_Autoinc_key,
                                     @PRAT_TYPE,
                                     0  ,
                                     0  ,
                                     'Rollover',
                                     @PRAT_RET_CODE,
                                     0.00
                                    )";
                            var NewAuthKey = cn.QuerySingle<int>(psql, new
                            {
                                sysid = GlobalVars.SysIdNum,
                                acctID = am.Id,
                                inactiveFlag = inactiveFlag,
                                Prat_payper = rowapt["Prat_payper"].ToString(),
                                PRGP_autoinc_key = rowrpt["prgp_autoinc_key"].ToString(),
                                prat_cont_or_hour = rowapt["prat_cont_or_hour"].ToString(),
                                PRAT_num_months = intNumMonths.ToString(),
                                YearlyAmt = Key,
                                EMPL_Autoinc_key = rowapt["empl_autoinc_key"].ToString(),
                                PRAT_TYPE = rowapt["Prat_type"].ToString(),
                                PRAT_RET_CODE = rowapt["PRAT_RET_CODE"].ToString()
                            }, trans);
                            // The payee lines are copied only when a key came back. Hours are
                            // zeroed, 'IS' amounts are reset to 0.00, the temp adjustment is reset
                            // to 0, and rates and monthly amounts carry over.
                            if (NewAuthKey != 0)
                            {
                                psql = @"insert into empl_payees
                                    (
                                        PRAT_autoinc_key,
                                        PAYE_autoinc_key,
                                        EMPY_amount,
                                        EMPY_rate,
                                        EMPY_reg_hrs,
                                        EMPY_ot_hrs,
                                        EMPY_inactive,
                                        EMPL_Autoinc_key,
                                        EMPY_type,
                                        EMPY_dt_hrs,
                                        EMPY_ot_rate,
                                        EMPY_dt_rate,
                                        EMPY_MONTHLY_AMOUNT,
                                        empy_prev_empy_amount,
                                        empy_prev_monthly_amount,
                                        pprm_autoinc_key,
                                        empy_temp_adj_amount
                                    )
                                    select @NewAuthKey,
                                           paye_autoinc_key,
                                           case
                                               when empl_payees.empy_type = 'IS' then
                                                   0.00
                                               else
                                                   empy_amount
                                           end,
                                           empy_rate,
                                           0,
                                           0,
                                           EMPY_inactive,
                                           EMPL_Autoinc_key,
                                           EMPY_type,
                                           0,
                                           EMPY_ot_rate,
                                           EMPY_dt_rate,
                                           EMPY_MONTHLY_AMOUNT,
                                           empy_prev_empy_amount,
                                           empy_prev_monthly_amount,
                                           pprm_autoinc_key,
                                           0
                                    from empl_payees
                                    where empl_payees.PRAT_autoinc_key = @OldAuthKey";
                                DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@OldAuthKey", rowapt["prat_autoinc_key"].ToString(), "@NewAuthKey", NewAuthKey.ToString() }, 600);
                            }
                            // Stop after the first new group with a matching description.
                            // Duplicate descriptions in the new year would otherwise produce one
                            // authorization per duplicate.
                            break;
                        }
                    }

                }
            }
            // This lists the authorizations left on placeholder accounts. The cast of
            // prat_yearly_amt back to an account key recovers the old-year code that was stashed
            // in it above, so it must run before the update that zeroes prat_yearly_amt.
            psql = @"SELECT prgp_descr + ' ' + empl_lname + ',' + empl_fname + ' ' + empl_mi + ' ' + 
                 dmv1_number + '-' + dmv2_number  + '-' + dmv3_number  + '-' + dmv4_number  + '-' + dmv5_number  + '-' + dmv6_number  + '-' +
                 dmv7_number  + '-' + dmv8_number  + '-' + dmv9_number as record
                 FROM Empl_Recs, Pyrl_Auth, Pyrl_Grps, Acct_Trans
                 WHERE Empl_Recs.empl_autoinc_key = Pyrl_Auth.empl_autoinc_key
                 AND Pyrl_Auth.prgp_autoinc_key = Pyrl_Grps.prgp_autoinc_key
                 AND cast(prat_yearly_amt as integer) = Acct_Trans.actr_autoinc_key
                 and pyrl_auth.ACTR_autoinc_key in (select ACTR_autoinc_key from acct_trans where actr_year = @YearTo and ACTR_id_num like ('%%%7777777%%%7777777777777%'))
                 ORDER BY prgp_descr, empl_lname, empl_fname, empl_mi, actr_id_num";
            dapt = DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@YearTo", FYTo.ToString() }, 120);
            foreach (DataRow rowapt in dapt.Rows)
            {
                // The heading is added once, and only if at least one record needs recoding. An
                // empty list means every code carried over.
                if (errorList.Count == 0)
                {
                    errorList.Add("The following records need new coding since their codes from the prior fiscal year are invalid:");
                }
                errorList.Add("Coding needs updated: " + rowapt["record"].ToString());
            }
            // This clears the stashed old account keys once they have been reported. From here on
            // PRAT_yearly_amt on placeholder authorizations is 0.00.
            psql = "Update Pyrl_Auth set prat_yearly_amt = 0.00 WHERE actr_autoinc_key in (select ACTR_autoinc_key from acct_trans where actr_year = @YearTo and ACTR_id_num like ('%%%7777777%%%7777777777777%'))";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@YearTo", FYTo.ToString() }, 600);

            return errorList;

        }
        /// <summary>
        /// Each if-not-exists guard lets a rerun for the same year skip values already present. The
        /// dummy values are '777' or '7777' with an 'E' type and 'Rollover Code' as description.
        /// </summary>
        public List<string> EnsureDummyCodesFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            var errorList = new List<string>();
            var psql = @"if not exists (select dmv3_number from dim3_vals where dmv3_rev_exp = 'E' and dmv3_number = '777' and dmv3_year = @NextYear) 
            insert into dim3_vals(DMV3_rev_exp,DMV3_year,DMV3_number,DMV3_descr,DMV3_type,DMV3_invalid_YN,DMV3_federal_YN,DMV3_omit_YN,DMV3_Last_User,DMV3_non_standard_YN)
            SELECT 'E',@NextYear,'777','Rollover Code','N',0,0,0,'UPDATE',0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"if not exists (select dmv4_number from dim4_vals where dmv4_rev_exp = 'E' and dmv4_number = '7777' and dmv4_year = @NextYear) 
            insert into dim4_vals(DMV4_rev_exp,DMV4_year,DMV4_number,DMV4_descr,DMV4_type,DMV4_invalid_YN,DMV4_federal_YN,DMV4_omit_YN,DMV4_Last_User,DMV4_non_standard_YN)
            SELECT 'E',@NextYear,'7777','Rollover Code','N',0,0,0,'UPDATE',0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"if not exists (select dmv5_number from dim5_vals where dmv5_rev_exp = 'E' and dmv5_number = '777' and dmv5_year = @NextYear) 
            insert into dim5_vals(DMV5_rev_exp,DMV5_year,DMV5_number,DMV5_descr,DMV5_type,DMV5_invalid_YN,DMV5_federal_YN,DMV5_omit_YN,DMV5_Last_User,DMV5_non_standard_YN)
            SELECT 'E',@NextYear,'777','Rollover Code','N',0,0,0,'UPDATE',0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"if not exists (select dmv6_number from dim6_vals where dmv6_rev_exp = 'E' and dmv6_number = '777' and dmv6_year = @NextYear) 
            insert into dim6_vals(DMV6_rev_exp,DMV6_year,DMV6_number,DMV6_descr,DMV6_type,DMV6_invalid_YN,DMV6_federal_YN,DMV6_omit_YN,DMV6_fed_salonly,DMV6_Last_User,DMV6_non_standard_YN)
            SELECT 'E',@NextYear,'777','Rollover Code','N',0,0,0,0,'UPDATE',0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"if not exists (select dmv7_number from dim7_vals where dmv7_rev_exp = 'E' and dmv7_number = '7777' and dmv7_year = @NextYear) 
            insert into dim7_vals(DMV7_rev_exp,DMV7_year,DMV7_number,DMV7_descr,DMV7_type,DMV7_invalid_YN,DMV7_federal_YN,DMV7_omit_YN,DMV7_fed_salonly,DMV7_Last_User,DMV7_non_standard_YN)
            SELECT 'E',@NextYear,'7777','Rollover Code','N',0,0,0,0,'UPDATE',0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"if not exists (select dmv8_number from dim8_vals where dmv8_rev_exp = 'E' and dmv8_number = '777' and dmv8_year = @NextYear) 
            insert into dim8_vals(DMV8_rev_exp,DMV8_year,DMV8_number,DMV8_descr,DMV8_type,DMV8_invalid_YN,DMV8_federal_YN,DMV8_omit_YN,DMV8_fed_salonly,DMV8_Last_User,DMV8_non_standard_YN)
            SELECT 'E',@NextYear,'777','Rollover Code','N',0,0,0,0,'UPDATE',0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"if not exists (select dmv9_number from dim9_vals where dmv9_rev_exp = 'E' and dmv9_number = '777' and dmv9_year = @NextYear) 
            insert into dim9_vals(DMV9_rev_exp,DMV9_year,DMV9_number,DMV9_descr,DMV9_type,DMV9_invalid_YN,DMV9_federal_YN,DMV9_omit_YN,DMV9_fed_salonly,DMV9_Last_User,DMV9_non_standard_YN)
            SELECT 'E',@NextYear,'777','Rollover Code','N',0,0,0,0,'UPDATE',0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            // One placeholder account is needed per dim2 value used by old-year authorizations,
            // because the authorization fallback builds its code from characters 1–2 of the new
            // code.
            psql = @"SELECT distinct Dmv2_number FROM Acct_Trans, Pyrl_Auth WHERE Actr_year = @FYFrom 
            and Pyrl_Auth.actr_autoinc_key = Acct_Trans.actr_autoinc_key ORDER BY dmv2_number";
            using (var bll = new AccountsBLL(Logger, DataAccess))
            {
                foreach (DataRow rowapt in DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@FYFrom", FYFrom.ToString() }, 120).Rows)
                {

                    // The account code is the year's last digit, the dim2 number and the fixed
                    // suffix. For 2025 and dim2 "12" it becomes 512 followed by
                    // 77777771407777777777777.
                    string strTestID = string.Format("{0}{1}77777771407777777777777", FYTo.ToString().Substring(3, 1), rowapt["dmv2_number"]);
                    if (bll.GetAccountId(FYTo, strTestID, trans, cn) == 0)
                    {
                        //Add it!
                        var am = new AccountsModel();
                        am.SYSI_id_num = GlobalVars.SysIdNum;
                        am.FiscalYear = FYTo;
                        am.Account = strTestID;
                        am.ACTR_type = "E";
                        am.Archived = false;
                        // The description is looked up from the dim5 number that the model derives
                        // from the code.
                        am.Description = bll.GetObjectdescription(FYTo, int.Parse(am.Dmv5_Number), cn, trans);
                        am.ACTR_est_rev_amt = 0.00M;
                        am.ACTR_last_user = ".Net";
                        errorList.Add(string.Format("{0}:{1}", strTestID, bll.AddAccount(am, cn, trans)));
                    }
                    else
                    {
                        // Each entry reads "code:key" whether the account was added or already
                        // existed.
                        errorList.Add(string.Format("{0}:{1}", strTestID, bll.GetAccountId(FYTo, strTestID, trans, cn)));

                    }
                }

                return errorList;
            }

        }
        public void PayrollFisyrFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // The new row copies the old year's switches and is forced visible.
            var psql = @"insert into Pyrl_fisyr (PYFY_Fisyr, SYSI_id_num   ,PYFY_FicaMed_SW ,PYFY_MedOnly_SW ,PYFY_NoFICA_NoMed_SW ,PYFY_Year_Visible,
            pyfy_special_update, pyfy_dim_rules )
            SELECT @Nextyear, SYSI_id_num,PYFY_FicaMed_SW ,PYFY_MedOnly_SW ,PYFY_NoFICA_NoMed_SW ,1, pyfy_special_update, pyfy_dim_rules
            FROM Pyrl_fisyr
            WHERE pyfy_fisyr = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            // The year two back is hidden. Rolling 2024 into 2025 hides 2023, leaving the old and
            // new years visible.
            psql = @"UPDATE Pyrl_Fisyr SET PYFY_Year_Visible = 0 WHERE PYFY_Fisyr = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@thisyear", (FYFrom - 1).ToString() }, 600);
        }
        public void TeacherRetirementPositionFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string psql = @"insert into TRTMT_POS_TYPES
            (
                TRPOS_FisYr,
                TRPOS_CODE,
                TRPOS_Descr,
                TRPOS_JobClass,
                TRPOS_NUM_PayPeriods,
                TRPOS_HRS_PW,
                trpos_func,
                TRPOS_Object,
                TRPOS_Class,
                TRPOS_ContractDays,
                TRPOS_FirstDay,
                TRPOS_LastDay
            )
            select @NextYear,
                   trpos_code,
                   replace(trpos_descr, '''', ''),
                   TRPOS_JobClass,
                   TRPOS_NUM_PayPeriods,
                   TRPOS_HRS_PW,
                   'XXXX',
                   TRPOS_Object,
                   TRPOS_Class,
                   TRPOS_ContractDays,
                   dateadd(year, 1, TRPOS_FirstDay),
                   dateadd(year, 1, TRPOS_LastDay)
            from TRTMT_POS_TYPES old
            where old.TRPOS_FisYr = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);
        }
        public void TeacherRetirementJobFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {

            string psql = @"insert into trtmt_job_info
            (
                Empl_Autoinc_key,
                TRJOB_Fisyr,
                TRJOB_POSCODE,
                TRJOB_Descr,
                TRJOB_NUM_PayPeriods,
                TRJOB_HRS_PW,
                TRJOB_ContractDays,
                TRJOB_FirstDay,
                TRJOB_LastDay,
                TRJOB_AnnualAmount,
                TRJOB_FTime,
                Trjob_Class,
                Trjob_Trs_Eligible,
                Trjob_Trs_OptedIn,
                trjob_days_required,
                trjob_days_worked
            )
            select Empl_Autoinc_key,
                   @NextYear,
                   TRJOB_POSCODE,
                   TRJOB_Descr,
                   TRJOB_NUM_PayPeriods,
                   TRJOB_HRS_PW,
                   TRJOB_ContractDays,
                   TRJOB_FirstDay,
                   TRJOB_LastDay,
                   TRJOB_AnnualAmount,
                   TRJOB_FTime,
                   Trjob_Class,
                   Trjob_Trs_Eligible,
                   Trjob_Trs_OptedIn,
                   trjob_days_required,
                   trjob_days_required
            from trtmt_job_info
            where trtmt_job_info.TRJOB_FisYR = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            // This runs after the job copy, since it adds only employees with a new-year job whose
            // position code is not ' NONE' (with its leading space). Employees already present for
            // the year are skipped, so a rerun adds no duplicates.
            psql = @"insert into trtmt_eyear_emprecs (treyer_fisyr, treyer_empl_autoinc_key, treyER_Flex_YN) 
						select @Year, treyer_empl_autoinc_key, treyER_Flex_YN from trtmt_eyear_emprecs where treyER_Fisyr = @OldYear and 
						treyER_Empl_autoinc_key not in (select treyER_Empl_autoinc_key from TRTMT_EYear_Emprecs where treyer_fisyr = @Year)
						and treyER_Empl_autoinc_key in (select Empl_autoinc_key from trtmt_job_info where trjob_fisyr = @Year and TRJOB_POSCODE <> ' NONE')";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@Year", FYTo.ToString(), "@OldYear", FYFrom.ToString() }, 600);

        }
        public void WorkersCompFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string psql = @"Insert into work_comp(wkcc_fisyr, wkcc_rate, wkcc_category, wkcc_descr, wkcc_beg_code, wkcc_end_code)
            SELECT @Nextyear, wkcc_rate, wkcc_category, wkcc_descr, wkcc_beg_code, wkcc_end_code
            FROM work_comp WHERE wkcc_fisyr = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);
        }
        public void OklahomaOffsetInfoFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string psql = @"Insert into oktr_cramt(TRCR_yrs_in_service,TRCR_amount,TRCR_Fisyr)
            SELECT (TRCR_yrs_in_service) ,TRCR_amount,@Nextyear FROM oktr_cramt
            WHERE TrCr_fisyr = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);
        }
        public void TaxTablesFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string psql = @"insert into Tax_StDed(TXSD_year ,TXSD_F_or_S ,TXSD_amount )
            SELECT @Nextyear ,TXSD_F_or_S ,TXSD_amount
            From Tax_StDed
            WHERE TXSD_Year = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"insert into Tax_tbls
            (TAXT_year ,TAXT_F_S_code ,TAXT_status_code ,TAXT_rate, TAXT_over ,TAXT_add_amt )
            SELECT @Nextyear ,TAXT_F_S_code ,TAXT_status_code ,TAXT_rate, TAXT_over ,TAXT_add_amt
            From Tax_tbls
            WHERE taxt_year = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"Insert into tax_limits(TXLM_year,TXLM_oes_limit, TXLM_Rate, txlm_supl_ftax, txlm_supl_stax)
            SELECT @Nextyear as NewYear,TXLM_oes_limit, TXLM_Rate, txlm_supl_ftax, txlm_supl_stax FROM tax_limits WHERE txlm_year = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);
        }
        public void SecondaryDimensionRulesFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string psql = @"insert into Secd_dim_rules( SCDR_fisyr  ,SCDR_dimcat_key ,SCDR_adim_key1 ,SCDR_dim_key1 ,SCDR_adim_key2 ,SCDR_dim_key2 ,SCDR_adim_key3 ,SCDR_dim_key3 )
            SELECT @Nextyear  ,SCDR_dimcat_key ,SCDR_adim_key1 ,SCDR_dim_key1 ,SCDR_adim_key2 ,SCDR_dim_key2 ,SCDR_adim_key3 ,SCDR_dim_key3
            From Secd_dim_rules
            WHERE SCDR_fisyr = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);
        }
        public void PayrollGroupsFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string psql = @"insert into Pyrl_Grps (PRGP_Fiscal_Year ,PRGP_descr ,SYSI_ID_num ,PRGP_occur_code ,PRGP_tax_calc ,PRGP_sortord ,PRGP_OS_sepchk ,PRGP_Type, PRGP_DIRDEP, PRGP_OFFSET_YN, Prgp_Fedmatch_SB683_Sw,PRGP_Default_YN )
            SELECT @Nextyear, PRGP_descr, SYSI_ID_num, PRGP_occur_code, PRGP_tax_calc, PRGP_sortord, PRGP_OS_sepchk, PRGP_Type, PRGP_DIRDEP, PRGP_OFFSET_YN, Prgp_Fedmatch_SB683_Sw, PRGP_Default_YN
            From Pyrl_Grps
            WHERE prgp_fiscal_year = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);
        }
        public void PayrollPayeeFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string psql = @"insert into paye_by_year
            (PYBY_Year ,PAYE_Autoinc_Key, PYBY_Limit, PYBY_Percent, PYBY_Amount, pyby_fringe_spread)
            SELECT @NextYear,PAYE_Autoinc_Key, PYBY_Limit, PYBY_Percent, PYBY_Amount, pyby_fringe_Spread FROM paye_by_year
            WHERE PYBY_Year = @thisyear";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);
        }
        public void EmployeeFiscalYearRollover(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            #region year of retirement plan
            // The two inserts split the old rows. Those with a real retirement code (not blank,
            // null or 'Z') and contract months above 0 get years in service plus one. The rest are
            // copied as is. Times paid restarts at 0 in both.
            string psql = @"insert into empl_by_year( EMBY_Fis_Year, EMBY_yrs_in_service,
                EMBY_frac_day, EMBY_times_pd, EMBY_rtmt_code, EMBY_Cont_Months,
                EMBY_Emp_Type, Empl_Autoinc_key, emby_degr_code, emby_degr_yrs,
                emby_dist_yrs, emby_okla_yrs, emby_oth_st_yrs, emby_mltry_yrs,
                emby_res_tchr_Yn, emby_mnt_tchr_yn, emby_rs_not_ret_code, emby_pers_ret_code, emby_tr_fulltime, emby_tr_class, Emby_FullTime_YN)
                SELECT @Nextyear, EMBY_yrs_in_service + 1, EMBY_frac_day, 0, EMBY_rtmt_code,
                EMBY_Cont_Months, EMBY_Emp_Type, Empl_Autoinc_key, emby_degr_code, emby_degr_yrs,
                emby_dist_yrs, emby_okla_yrs, emby_oth_st_yrs, emby_mltry_yrs,
                emby_res_tchr_Yn, emby_mnt_tchr_yn, emby_rs_not_ret_code, emby_pers_ret_code, emby_tr_fulltime, emby_tr_class, Emby_FullTime_YN 
                FROM empl_by_year WHERE EMBY_Fis_Year = @thisyear
                and (Emby_rtmt_code <> '' and emby_rtmt_code is not null and emby_rtmt_code <> 'Z') and EMBY_Cont_Months > 0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            psql = @"insert into empl_by_year( EMBY_Fis_Year, EMBY_yrs_in_service,
                EMBY_frac_day, EMBY_times_pd, EMBY_rtmt_code, EMBY_Cont_Months,
                EMBY_Emp_Type, Empl_Autoinc_key, emby_degr_code, emby_degr_yrs,
                emby_dist_yrs, emby_okla_yrs, emby_oth_st_yrs, emby_mltry_yrs,
                emby_res_tchr_Yn, emby_mnt_tchr_yn, emby_rs_not_ret_code, emby_pers_ret_code, emby_tr_fulltime, emby_tr_class, Emby_FullTime_YN)
                SELECT @Nextyear, EMBY_yrs_in_service, EMBY_frac_day, 0, EMBY_rtmt_code,
                EMBY_Cont_Months, EMBY_Emp_Type, Empl_Autoinc_key, emby_degr_code, emby_degr_yrs,
                emby_dist_yrs, emby_okla_yrs, emby_oth_st_yrs, emby_mltry_yrs,
                emby_res_tchr_Yn, emby_mnt_tchr_yn, emby_rs_not_ret_code, emby_pers_ret_code, emby_tr_fulltime, emby_tr_class, Emby_FullTime_YN 
                FROM empl_by_year WHERE EMBY_Fis_Year = @thisyear
                and (Emby_rtmt_code = '' or emby_rtmt_code is null or emby_rtmt_code = 'Z' or EMBY_Cont_Months = 0)";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString(), "@thisyear", FYFrom.ToString() }, 600);

            // Degree years and district years grow by one only for employees still active.
            // Archiving runs later in the rollover, so employees archived there still receive this
            // increment.
            psql = @"update empl_by_year set emby_degr_yrs = emby_degr_yrs + 1 FROM Empl_Recs WHERE emby_fis_year = @Nextyear
                and emby_degr_code <> 0 and Empl_Recs.empl_autoinc_key = empl_by_year.empl_autoinc_key 
                and empl_inactive = 0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString() }, 600);

            psql = @"update empl_by_year set emby_dist_yrs = emby_dist_yrs + 1 FROM Empl_Recs WHERE emby_fis_year = @Nextyear
                and Empl_Recs.empl_autoinc_key = empl_by_year.empl_autoinc_key and empl_inactive = 0";
            DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@NextYear", FYTo.ToString() }, 600);
            #endregion
        }
        public void CheckIntegritySalaryandAdjustKeys(int FYFrom, int FYTo, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // This finds old-year authorizations that carry more than one payee line of component
            // 18 or 20.
            var psql = @"SELECT count(prat_autoinc_key) as pcount, prat_autoinc_key, pycp_autoinc_key
                     FROM empl_payees, pyrl_payees WHERE pyrl_payees.paye_autoinc_key = empl_payees.paye_autoinc_key
                     and (Pycp_autoinc_key = 18 or pycp_autoinc_key = 20) and prat_autoinc_key in(SELECT prat_autoinc_key FROM 
                     Pyrl_Auth, Pyrl_Grps WHERE Pyrl_Auth.prgp_autoinc_key = Pyrl_Grps.prgp_autoinc_key and prgp_fiscal_year = @FYFrom )
                     GROUP BY prat_autoinc_key, pycp_autoinc_key having count(prat_autoinc_key) > 1 ORDER BY prat_autoinc_key";
            if (cn == null)
            {
                using (cn = new SqlConnection(DataAccess.ConnectionString))
                {

                }

            }
            else
            {
                DataTable dct = DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@FYFrom", FYFrom.ToString() }, 120);
                foreach (DataRow rowct in dct.Rows)
                {
                    // On those authorizations, lines whose payee ledger code differs from the
                    // account's dim5 number are deleted, keeping the line that matches the
                    // account.
                    psql = @"SELECT empl_payees.paye_autoinc_key, dmv5_number, actr_id_num, paye_genled_code FROM Pyrl_Auth, empl_payees, Acct_Trans, pyrl_payees 
                         Where Pyrl_Auth.prat_autoinc_key = Empl_payees.prat_autoinc_key And Pyrl_Auth.actr_autoinc_key = Acct_Trans.actr_autoinc_key 
                         and Pyrl_Auth.prat_autoinc_key = @PratKey  and (pyrl_payees.pycp_autoinc_key = 18 or pycp_autoinc_key = 20) 
                         and pyrl_payees.paye_autoinc_key = empl_payees.paye_autoinc_key and dmv5_number <> paye_genled_code";
                    DataTable drct = DataAccess.GetDataTableConnectPassed(psql, cn, trans, new string[] { "@PratKey", rowct["PRAT_autoinc_key"].ToString() }, 120);
                    foreach (DataRow rowrct in drct.Rows)
                    {
                        psql = "Delete from empl_payees WHERE prat_autoinc_key = @PratKey and paye_autoinc_key = @PayeKey";
                        DataAccess.ExecuteCommand(psql, cn, trans, new string[] { "@PratKey", rowct["PRAT_autoinc_key"].ToString(), "@PayeKey", rowrct["paye_autoinc_key"].ToString() }, 600);
                    }

                }
            }
        }
        /// <summary>
        /// Every field is sent as a string through ToString. A null string property throws here,
        /// and the catch drops the whole update with only a console message.
        /// </summary>
        public void UpdateSystemRolloverModel(SystemRolloverModel model)
        {
            try
            {
                var sql = @"
                Update SystemRollover
                set
                    PayrollRolloverExecuted = @PayrollRolloverExecuted ,
                    Date_PayrollRolloverExecuted = @Date_PayrollRolloverExecuted ,
                    Date_PayrollRolloverRefreshExecuted = @Date_PayrollRolloverRefreshExecuted ,
                    User_PayrollRolloverExecuted = @User_PayrollRolloverExecuted,
                    APRolloverExecuted = @APRolloverExecuted ,
                    Date_APRolloverExecuted = @Date_APRolloverExecuted ,
                    Date_APRolloverRefreshExecuted = @Date_APRolloverRefreshExecuted ,
                    User_APRolloverExecuted = @User_APRolloverExecuted,
                    UserCodesRolloverExecuted = @UserCodesRolloverExecuted ,
                    Date_UserCodesRolloverExecuted = @Date_UserCodesRolloverExecuted ,
                    Date_UserCodesRolloverRefreshExecuted = @Date_UserCodesRolloverRefreshExecuted ,
                    User_UserCodesRolloverExecuted = @User_UserCodesRolloverExecuted,
                    Date_LastAccountCodeCleanup = @Date_LastAccountCodeCleanup ,
                    DateAdded = @DateAdded ,
                    DateChanged = @DateChanged
                where ID = @ID";
                DataAccess.ExecuteCommand(sql, new string[] {
                    "@ID",model.ID.ToString(),
                    "@PayrollRolloverExecuted",model.PayrollRolloverExecuted.ToString(),
                    "@Date_PayrollRolloverExecuted",model.Date_PayrollRolloverExecuted.ToString(),
                    "@Date_PayrollRolloverRefreshExecuted",model.Date_PayrollRolloverRefreshExecuted.ToString(),
                    "@User_PayrollRolloverExecuted",model.User_PayrollRolloverExecuted.ToString(),
                    "@APRolloverExecuted",model.APRolloverExecuted.ToString(),
                    "@Date_APRolloverExecuted",model.Date_APRolloverExecuted.ToString(),
                    "@Date_APRolloverRefreshExecuted",model.Date_APRolloverRefreshExecuted.ToString(),
                    "@User_APRolloverExecuted",model.User_APRolloverExecuted.ToString(),
                    "@UserCodesRolloverExecuted",model.UserCodesRolloverExecuted.ToString(),
                    "@Date_UserCodesRolloverExecuted",model.Date_UserCodesRolloverExecuted.ToString(),
                    "@Date_UserCodesRolloverRefreshExecuted",model.Date_UserCodesRolloverRefreshExecuted.ToString(),
                    "@User_UserCodesRolloverExecuted",model.User_UserCodesRolloverExecuted.ToString(),
                    "@Date_LastAccountCodeCleanup",model.Date_LastAccountCodeCleanup.ToString(),
                    "@DateAdded",model.DateAdded.ToString(),
                    "@DateChanged",model.DateChanged.ToString() }, 600);
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
        public void DeleteSystemRolloverModel(SystemRolloverModel model)
        {
            try
            {
                var sql = @"Delete from SystemRollover where ID = @key";
                DataAccess.ExecuteCommand(sql, new string[] { "@key", model.ID.ToString() }, 600);

            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
        public void AccountsPayableRolloverExecute(SystemRolloverModel model)
        {
            try
            {
                // All dim3 values for the new year are removed before the AP procedure runs. That
                // includes the '777' rollover code added by the payroll rollover, unless the
                // procedure recreates it.
                var sql = @"delete from dim3_vals where dmv3_year =  @NewYear";
                DataAccess.ExecuteCommand(sql, new string[] { "@NewYear", model.FiscalYear.ToString() }, 180);
                sql = @"EXEC [sp_RollAP_1.0.1] @selFYFrom = @OldYear,
                                   @selFYTo = @NewYear,
                                   @DoSiteFix = 0,
                                   @NewSite = 0,
                                   @response = ''";
                DataAccess.ExecuteCommand(sql, new string[] { "@OldYear", (model.FiscalYear - 1).ToString(), "@NewYear", model.FiscalYear.ToString() }, 180);
                sql = @"SELECT ADIM_Year FROM Acct_Dims WHERE ADIM_Year = @NewYear";
                // The run is logged only when account dimensions exist for the new year
                // afterwards. Otherwise the model is left unchanged.
                if (DataAccess.GetDataTable(sql, new string[] { "@NewYear", model.FiscalYear.ToString() }, 600).Rows.Count > 0)
                {
                    model.APRolloverExecuted = 1;
                    model.Date_APRolloverExecuted = System.DateTime.Now;
                    var psql = @"select empl_lname + ' ' + EMPL_fname from PASSWRDS p, empl_recs er where  er.EMPL_autoinc_key = p.EMPL_autoinc_key and p.PASS_autoinc_key = @PassKey";
                    if (GlobalVars.UserID == 32)
                    {
                        model.User_APRolloverExecuted = "CYBELIO Admin";
                    }
                    else
                    {
                        using (var cn = new SqlConnection(DataAccess.ConnectionString))
                            model.User_APRolloverExecuted = cn.QuerySingle<string>(psql, new { PassKey = GlobalVars.UserID });
                    }
                    UpdateSystemRolloverModel(model);
                }

            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
        public void UserCodeRolloverExecute(SystemRolloverModel model)
        {
            try
            {
                var sql = @"EXEC [sp_RollUserCodes_1.0.1] @selFYFrom = @OldYear,
                                   @selFYTo = @NewYear,
                                   @response = ''";
                DataAccess.ExecuteCommand(sql, new string[] { "@OldYear", (model.FiscalYear - 1).ToString(), "@NewYear", model.FiscalYear.ToString() }, 180);
                // The run is logged only when user code keys exist for accounts of the new year.
                if (UserCodesExist(model.FiscalYear))
                {
                    model.UserCodesRolloverExecuted = 1;
                    model.Date_UserCodesRolloverExecuted = System.DateTime.Now;
                    var psql = @"select empl_lname + ' ' + EMPL_fname from PASSWRDS p, empl_recs er where  er.EMPL_autoinc_key = p.EMPL_autoinc_key and p.PASS_autoinc_key = @PassKey";
                    if (GlobalVars.UserID == 32)
                    {
                        model.User_UserCodesRolloverExecuted = "CYBELIO Admin";
                    }
                    else
                    {
                        using (var cn = new SqlConnection(DataAccess.ConnectionString))
                            model.User_UserCodesRolloverExecuted = cn.QuerySingle<string>(psql, new { PassKey = GlobalVars.UserID });
                    }
                    UpdateSystemRolloverModel(model);
                }
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
        public void UserCodeRefreshExecute(SystemRolloverModel model)
        {
            try
            {
                var sql = @"EXEC [sp_RollUserCodes_1.0.1] @selFYFrom = @OldYear,
                                   @selFYTo = @NewYear,
                                   @response = ''";
                DataAccess.ExecuteCommand(sql, new string[] { "@OldYear", (model.FiscalYear - 1).ToString(), "@NewYear", model.FiscalYear.ToString() }, 180);
                // Refreshes always stamp the refresh date, whatever the procedure did.
                model.Date_UserCodesRolloverRefreshExecuted = System.DateTime.Now;
                UpdateSystemRolloverModel(model);
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
        public void AccountsPayableRefreshExecute(SystemRolloverModel model)
        {
            try
            {
                var sql = @"EXEC [sp_RefreshAP_1.0.0] @selFYFrom = @OldYear,
                                   @selFYTo = @NewYear,
                                   @response = ''";
                DataAccess.ExecuteCommand(sql, new string[] { "@OldYear", (model.FiscalYear - 1).ToString(), "@NewYear", model.FiscalYear.ToString() }, 180);
                model.Date_APRolloverRefreshExecuted = System.DateTime.Now;
                UpdateSystemRolloverModel(model);
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
        public DataTable PayrollRolloverComparisonReport(SystemRolloverModel model)
        {
            try
            {
                var sql = @"SELECT ISNULL(
           (SELECT TOP 1 sysi_name FROM sys_info),
           ''
       ) AS DistName,
       PRGP_descr AS PayrollGroup,
       PRAT_encnum AS PO,
       empl_lname + ', ' + empl_fname + ' ' + EMPL_mi AS Employee,
       vend_name + '(' + pp.paye_descr + ')' AS Payee,
       empy_amount AS Amount,
       CASE
           WHEN d.AddedOnAction = 'AddNew' THEN
               'Added'
           ELSE
               d.AddedOnAction
       END AS [Action],
       FORMAT(d.EMPY_datetime, 'MMM dd yyyy') AS changeDate,
       CASE
           WHEN p.PASS_name = 'HEO2DVR' THEN
               'CYBELIO Admin'
           ELSE
               p.PASS_name
       END AS [User],
       CASE
           WHEN CAST(e.EMPL_autoinc_key AS VARCHAR) = 'dbo' THEN
               'System'
           ELSE
               CAST(e.EMPL_autoinc_key AS VARCHAR)  -- Treat EMPL_autoinc_key as VARCHAR
       END AS empl_key
FROM DetailEditHistory d
JOIN SystemRollover s ON d.EMPY_datetime > DATEADD(minute, 5, s.Date_PayrollRolloverExecuted)
JOIN pyrl_auth pa ON pa.PRAT_autoinc_key = d.PRAT_autoinc_key
JOIN pyrl_grps pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
JOIN empl_recs e ON CAST(e.EMPL_autoinc_key AS VARCHAR) = CAST(d.EMPL_Autoinc_Key AS VARCHAR)  -- Cast EMPL_autoinc_key to VARCHAR
JOIN PYRL_PAYEES pp ON d.PAYE_autoinc_key = pp.PAYE_autoinc_key
JOIN vend_info v ON pp.vend_id_num = v.vend_id_num
JOIN passwrds p ON CAST(p.PASS_autoinc_key AS VARCHAR) = ISNULL(NULLIF(CAST(d.EMPY_last_user AS VARCHAR), 'dbo'), '0')  -- Cast PASS_autoinc_key to VARCHAR
WHERE s.FiscalYear = @YearTo
  AND d.EMPY_last_user <> 'dbo'
  AND CAST(d.EMPL_Autoinc_Key AS VARCHAR)  <> 'dbo'
  AND PRGP_Fiscal_Year = @YearTo - 1
ORDER BY empl_lname;";
                // The refresh date is stamped before the query runs, so it is recorded even if the
                // report fails.
                model.Date_PayrollRolloverRefreshExecuted = System.DateTime.Now;
                UpdateSystemRolloverModel(model);
                return DataAccess.GetDataTable(sql, new string[] { "@YearTo", model.FiscalYear.ToString() }, 600);
            }
            catch (Exception e) { Console.WriteLine(e.Message); return null; }
        }



        private bool disposedValue;



        /// <summary>
        /// The class holds no resources. Dispose only sets the flag.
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

            Dispose(disposing: true);
        }
    }
}
