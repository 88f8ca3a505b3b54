/*
 * Runs SQL Server queries and updates for an accounting database: lookups of funds, years, account
 * dimensions, vendors, employees, requisition users and system and AP settings, plus upkeep of
 * banks, bank accounts and their fund links. Most reads open a fresh SqlConnection from the
 * injected IDataAccess connection string and map rows with Dapper, so no connection outlives one
 * call. Bank and account writes and the existence checks go through IDataAccess.ExecuteCommand and
 * GetDataTable, which take alternating parameter names and string values. Menu-access lookups read
 * the current user and group from the static TrendsGlobals.GlobalVars. The account-saving methods
 * depend on order: clear the default flag, write the account, then rebuild its fund links.
 */
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Holds no connection of its own, so one instance can serve many calls in turn; Dispose
    /// releases nothing.
    /// </summary>
    public class GeneralLookupsDAL : IDisposable
    {
        /// <summary>
        /// Set once by Dispose(bool) so a second Dispose call does nothing; no query method reads
        /// it.
        /// </summary>
        private bool _disposedValue;
        /// <summary>
        /// Source of the connection string for the Dapper calls and of ExecuteCommand and
        /// GetDataTable for the string-parameter calls.
        /// </summary>
        private IDataAccess _dataAccess { get; }
        private ILogger _logger { get; }
        /// <summary>
        /// Neither argument is null-checked, so a null data-access object fails only at the first
        /// method that uses it.
        /// </summary>
        public GeneralLookupsDAL(ILogger logger, IDataAccess dataAccess)
        {
            _logger = logger;
            _dataAccess = dataAccess;
        }

        /// <summary>
        /// Returns the first ACCT_INFO row for the year and fund, or null when none match; extra
        /// matches are ignored rather than raising an error.
        /// </summary>
        public AcctInfoModel GetAcctInfo(int year, string fund)
        {
            string sql = @"SELECT
					 [SYSI_ID_num]
					,[ACCT_year]
					,[ACID_id_number]
					,[BANK_autoinc_key]
					,[ACCT_next_encnum]
					,[ACCT_next_warnum]
					,[ACCT_next_jenum]
					,[ACCT_tot_approp]
					,[ACCT_tot_encumb]
					,[ACCT_tot_expend]
					,[ACCT_tot_estimated]
					,[ACCT_cash_bbal]
					,[ACCT_inv_bbal]
				FROM 
					[dbo].[ACCT_INFO]
				WHERE
					ACCT_year = @ACCT_year
				AND 
					ACID_id_number = @ACID_id_number";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                // The anonymous object's property names must match the @ACCT_year and
                // @ACID_id_number placeholders, because Dapper binds parameters by name.
                var results = cn.QueryFirstOrDefault<AcctInfoModel>(sql,
                new { ACCT_year = year, ACID_id_number = fund });

                return results;
            }
        }

        /// <summary>
        /// Dapper's Query buffers every row into a list by default, which is why the rows can be
        /// returned after the using block closes the connection.
        /// </summary>
        public IEnumerable<SupportMessage> ListSupportMessages()
        {
            using (IDbConnection cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                string sQuery = @"SELECT MessageID, SentBy, SentAt, Message FROM SupportMessages";
                return cn.Query<SupportMessage>(sQuery);
            }
        }


        /// <summary>
        /// MessageID is not supplied, so the insert relies on the table to fill it; the three
        /// property names match the three placeholders.
        /// </summary>
        public void InsertSupportMessage(SupportMessage message)
        {
            using (IDbConnection cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                string sQuery = @"INSERT INTO SupportMessages (SentBy, SentAt, Message) 
                           VALUES (@SentBy, @SentAt, @Message)";
                cn.Execute(sQuery, new
                {
                    message.SentBy,
                    message.SentAt,
                    message.Message
                });
            }
        }

        /// <summary>
        /// Returns null when no message has the ID; QuerySingleOrDefault throws if more than one
        /// row matches.
        /// </summary>
        public SupportMessage GetSupportMessageById(int messageId)
        {
            using (IDbConnection cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                string sQuery = @"SELECT MessageID, SentBy, SentAt, Message 
                       FROM SupportMessages 
                       WHERE MessageID = @MessageID";
                return cn.QuerySingleOrDefault<SupportMessage>(sQuery, new { MessageID = messageId });
            }
        }

        /// <summary>
        /// Reads the AP settings and returns the first row, or null when AP_Info is empty.
        /// </summary>
        public APInfoModel GetAPInfo()
        {
            string sql = @"SELECT 
				SYSI_ID_num
				,APIN_header_YN
				,APIN_zeros_YN
				,APIN_descr_YN
				,APIN_cur_period
				,APIN_invoices_YN
				,APIN_sig_treasury
				,apin_req_restrict_fisyr
				,apin_po_restrict_fisyr
				,apin_1099_method
				,apin_ArvestEPay
				,apin_EPay
				,apin_EPay_Inst
				,APIN_prompt_quotes_sw
				,APIN_prompt_threshold
			FROM 
				AP_Info";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.QueryFirstOrDefault<APInfoModel>(sql);
            }
        }

        /// <summary>
        /// Same columns and result as GetAPInfo; the await sits inside the using block so the
        /// connection stays open until the query finishes.
        /// </summary>
        public async Task<APInfoModel> GetAPInfoAsync()
        {
            string sql = @"
        SELECT 
            SYSI_ID_num,
            APIN_header_YN,
            APIN_zeros_YN,
            APIN_descr_YN,
            APIN_cur_period,
            APIN_invoices_YN,
            APIN_sig_treasury,
            apin_req_restrict_fisyr,
            apin_po_restrict_fisyr,
            apin_1099_method,
            apin_ArvestEPay,
            apin_EPay,
            apin_EPay_Inst,
            APIN_prompt_quotes_sw,
            APIN_prompt_threshold
        FROM 
            AP_Info";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return await cn.QueryFirstOrDefaultAsync<APInfoModel>(sql);
            }
        }

        public IEnumerable<STATE_ABREV_Model> GetStates()
        {
            string sql = @"select stab_code, stab_name, stab_fips from STATE_ABREV";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<STATE_ABREV_Model>(sql);
            }
        }

        /// <summary>
        /// Only rows with EMPL_Archived = 0 are returned, sorted by last name; rows whose flag is
        /// NULL fail the test and are left out.
        /// </summary>
        public IEnumerable<EmployeeListModel> GetAllNonArchivedEmployees()
        {
            string sql = @"select empl_lname, empl_fname, empl_mi, empl_autoinc_key, vend_id_num from empl_recs where empl_recs.EMPL_Archived = 0 order by empl_lname";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<EmployeeListModel>(sql);
            }
        }


        /// <summary>
        /// Links each employee to a vendor by matching the vendor tax ID to the employee SSN, then
        /// keeps vendors with at least one general-ledger row coded 'PR' in the year. DISTINCT
        /// collapses the repeats the comma join can produce.
        /// </summary>
        public IEnumerable<EmployeeListModel> GetAllEmployeesForPayrollYear(int Year)
        {
            string sql = @"SELECT DISTINCT empl_lname, empl_fname,empl_mi, empl_recs.empl_autoinc_key, vend_info.VEND_id_num
						   FROM Vend_Info, Empl_Recs
						   WHERE VEND_tax_idnum = empl_ssn
						   AND Vend_Info.vend_id_num IN (
						   SELECT VEND_id_num FROM Genl_Trans
						   WHERE gltr_fisyr = @year AND GLTR_gen_code = 'PR')
						   ORDER BY EMPL_lname";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<EmployeeListModel>(sql, new { year = Year });
            }
        }


        /// <summary>
        /// The first SELECT adds a synthetic row with ID 0 named '(All Vendors)'. The second keeps
        /// payees whose ledger code is 210 to 223 inclusive and whose description does not begin
        /// with 'Flex', plus any payee described exactly as 'Reduced Fringe Benefit'; for example,
        /// code 215 'Flex Spending' is dropped while code 215 'Dental' is kept. ORDER BY sorts the
        /// whole union, the synthetic row included.
        /// </summary>
        public IEnumerable<VendorListModel> GetPayrollVendorList()
        {
            string sql = @"
							select 0 as vend_id_num, '(All Vendors)' as vend_name
							union all
							SELECT distinct pyrl_payees.vend_id_num, vend_name
							FROM pyrl_payees, vend_info
							WHERE ((paye_genled_code between 210 AND 223 AND substring(paye_descr,1,4) <> 'Flex') or paye_descr = 'Reduced Fringe Benefit')
							AND pyrl_payees.vend_id_num = vend_info.vend_id_num
							ORDER BY vend_name";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<VendorListModel>(sql);
            }
        }

        /// <summary>
        /// Errors are written to the console and then rethrown, so the caller still sees them.
        /// </summary>
        public void InsertBankInfoModel(BankInfoModel model)
        {
            try
            {
                string sql = @"insert into bank_info
			 (
				BANK_rteno,
				BANK_name,
				BANK_addr1,
				BANK_addr2,
				BANK_city,
				BANK_state,
				BANK_zip_code,
				BANK_zip_code_ext,
				BANK_contact,
				BANK_phone)
		 values(
				@BANK_rteno,
				@BANK_name,
				@BANK_addr1,
				@BANK_addr2,
				@BANK_city,
				@BANK_state,
				@BANK_zip_code,
				@BANK_zip_code_ext,
				@BANK_contact,
				@BANK_phone)";
                // ExecuteCommand takes alternating name/value strings, so every value is sent as
                // text. ToString on a null field throws, and the catch below writes the message
                // to the console and passes the error on to the caller.
                _dataAccess.ExecuteCommand(sql, new[]{
                    "@BANK_rteno",model.BANK_rteno.ToString(),
						"@BANK_name",model.BANK_name.ToString(),
						"@BANK_addr1",model.BANK_addr1.ToString(),
						"@BANK_addr2",model.BANK_addr2.ToString(),
						"@BANK_city",model.BANK_city.ToString(),
						"@BANK_state",model.BANK_state.ToString(),
						"@BANK_zip_code",model.BANK_zip_code.ToString(),
						"@BANK_zip_code_ext",model.BANK_zip_code_ext.ToString(),
						"@BANK_contact",model.BANK_contact.ToString(),
						"@BANK_phone",model.BANK_phone.ToString() });
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Loads one bank by key and fills its Accounts list on the same open connection.
        /// QuerySingle throws when the key matches no row; the catch turns that and any other error
        /// into a null return.
        /// </summary>
        public BankInfoModel GetSingleBankInfoModel(int Key)
        {
            try
            {
                string sql = @"select 
				BANK_autoinc_key,
				BANK_rteno,
				BANK_name,
				BANK_addr1,
				BANK_addr2,
				BANK_city,
				BANK_state,
				BANK_zip_code,
				BANK_zip_code_ext,
				BANK_contact,
				BANK_phone
				from bank_info where BANK_autoinc_key = @key ";
                using (var cn = new SqlConnection(_dataAccess.ConnectionString))
                {
                    var results = cn.QuerySingle<BankInfoModel>(sql, new { key = Key });

                    // Each account row's Bank_name is the bank's name plus '(Default)' when
                    // bnac_default is 1, so 'First Bank' becomes 'First Bank(Default)'; ISNULL
                    // gives '' when no bank matches. Fund is labelled as text, for example 'Fund
                    // 11'. The join yields one row per fund link, so an account linked to three
                    // funds appears three times.
                    string sqlAccts = @"
							select
							isnull((select bank_name from bank_info where bank_autoinc_key = bank_accts.bank_autoinc_key),'') + case when bnac_default = 1 then '(Default)' else '' end as Bank_name,
							BANK_autoinc_key, BNAC_acctno, BNAC_Default, acid_banks.bnac_autoinc_key, 
							'Fund ' + convert(varchar,ACID_id_number) as Fund,
							BNAC_default_SW as FundDefault 
							from acid_banks, bank_accts where bank_accts.BNAC_autoinc_key = acid_banks.BNAC_autoinc_key";

                    // AsList turns the rows into the List that the Accounts property holds.
                    results.Accounts = cn.Query<BankAccountModel>(sqlAccts, new { BANK_autoinc_key = results.BANK_autoinc_key }).AsList();

                    return results;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns every bank, each with its Accounts filled in, or null if any query fails.
        /// </summary>
        public IEnumerable<BankInfoModel> GetListBankInfoModel()
        {
            try
            {
                string sql = @"select 
				BANK_autoinc_key,
				BANK_rteno,
				BANK_name,
				BANK_addr1,
				BANK_addr2,
				BANK_city,
				BANK_state,
				BANK_zip_code,
				BANK_zip_code_ext,
				BANK_contact,
				BANK_phone
				from bank_info";
                using (var cn = new SqlConnection(_dataAccess.ConnectionString))
                {
                    // The buffered result is a list, so the loop below sets Accounts on the same
                    // objects that are returned; an unbuffered sequence would be re-read and lose
                    // those values.
                    var results = cn.Query<BankInfoModel>(sql);

                    foreach (var result in results)
                    {
                        // Same account query as in GetSingleBankInfoModel, run once per bank on
                        // the one open connection.
                        string sqlAccts = @"
							select
							isnull((select bank_name from bank_info where bank_autoinc_key = bank_accts.bank_autoinc_key),'') + case when bnac_default = 1 then '(Default)' else '' end as Bank_name,
							BANK_autoinc_key, BNAC_acctno, BNAC_Default, acid_banks.bnac_autoinc_key, 
							'Fund ' + convert(varchar,ACID_id_number) as Fund,
							BNAC_default_SW as FundDefault 
							from acid_banks, bank_accts where bank_accts.BNAC_autoinc_key = acid_banks.BNAC_autoinc_key";

                        result.Accounts = cn.Query<BankAccountModel>(sqlAccts, new { BANK_autoinc_key = result.BANK_autoinc_key }).AsList();
                    }
                    return results;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Overwrites every editable bank column for the row whose key equals BANK_autoinc_key,
        /// sending all values as strings. As with the insert, a null field throws at ToString; the
        /// error is written to the console and rethrown.
        /// </summary>
        public void UpdateBankInfoModel(BankInfoModel model)
        {
            try
            {
                string sql = @"
				Update bank_info
				set
				BANK_rteno = @BANK_rteno ,
				BANK_name = @BANK_name ,
				BANK_addr1 = @BANK_addr1 ,
				BANK_addr2 = @BANK_addr2 ,
				BANK_city = @BANK_city ,
				BANK_state = @BANK_state ,
				BANK_zip_code = @BANK_zip_code ,
				BANK_zip_code_ext = @BANK_zip_code_ext ,
				BANK_contact = @BANK_contact ,
				BANK_phone = @BANK_phone 
				where BANK_autoinc_key = @key";
                _dataAccess.ExecuteCommand(sql, new[]{
						"@key" ,model.BANK_autoinc_key.ToString(),
						"@BANK_rteno",model.BANK_rteno.ToString(),
						"@BANK_name",model.BANK_name.ToString(),
						"@BANK_addr1",model.BANK_addr1.ToString(),
						"@BANK_addr2",model.BANK_addr2.ToString(),
						"@BANK_city",model.BANK_city.ToString(),
						"@BANK_state",model.BANK_state.ToString(),
						"@BANK_zip_code",model.BANK_zip_code.ToString(),
						"@BANK_zip_code_ext",model.BANK_zip_code_ext.ToString(),
						"@BANK_contact",model.BANK_contact.ToString(),
						"@BANK_phone",model.BANK_phone.ToString() });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Deletes the bank row only. Any error is written to the console and not rethrown, so the
        /// caller cannot tell whether the row was removed.
        /// </summary>
        public void DeleteBankInfoModel(int Key)
        {
            try
            {
                string sql = @"Delete from bank_info where BANK_autoinc_key = @key";

                _dataAccess.ExecuteCommand(sql, new[]
                { "@key" ,Key.ToString()});
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// Fund links in Acid_Banks are removed before the Bank_Accts row itself. If the first
        /// delete fails the second is not attempted; errors are written to the console and not
        /// rethrown.
        /// </summary>
        public void DeleteBankAccountModel(int Key)
        {
            try
            {
                string sqlAcid = @"DELETE FROM Acid_Banks WHERE BNAC_autoinc_key = @key";
                _dataAccess.ExecuteCommand(sqlAcid, new[]
                { "@key" ,Key.ToString()});

                string sqlAccts = @"DELETE FROM Bank_Accts WHERE BNAC_autoinc_key = @key";
                _dataAccess.ExecuteCommand(sqlAccts, new[]
                { "@key" ,Key.ToString()});

            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Removes every bank link for each listed fund, whatever account it points to. An empty
        /// list does nothing; a failure stops the loop, earlier deletes stay, and the error is only
        /// written to the console.
        /// </summary>
        public void ClearFundsForAccount(List<int> Funds)
        {
            try
            {


                foreach (var fund in Funds)
                {
                    string sql = "DELETE FROM ACID_Banks WHERE ACID_id_number = @Fund";
                    _dataAccess.ExecuteCommand(sql, new[]
                    { "@Fund" ,fund.ToString()});
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Saves an edited account in four steps: drop all of its fund links, clear the default
        /// flag on every account when this one is the default, write the number and flag, then add
        /// one link per fund. Errors are written to the console and not rethrown, and steps already
        /// done stay done.
        /// </summary>
        public void UpdateAccount(List<int> Funds, BankInfoModel bank, BankAccountModel account)
        {
            try
            {

                string sqlClearFunds = "delete from acid_banks where bnac_autoinc_key = @key";
                _dataAccess.ExecuteCommand(sqlClearFunds, new[]
                    { "@key" ,account.BNAC_Autoinc_key.ToString()});

                // Setting BNAC_Default to 0 on every row first leaves at most one default once
                // this account is written with 1.
                if (account.BNAC_Default == 1)
                {
                    string clearExisting = "UPDATE Bank_Accts SET BNAC_Default = 0";

                    _dataAccess.ExecuteCommand(clearExisting);
                }

                string sql = "UPDATE Bank_Accts SET BNAC_acctno = @acct, BNAC_Default = @bnacDefault WHERE BNAC_autoinc_key = @key";
                _dataAccess.ExecuteCommand(sql, new[]
                { "@acct" ,account.BNAC_acctno, "@bnacDefault", account.BNAC_Default.ToString(), "@key",account.BNAC_Autoinc_key.ToString()});

                foreach (var fund in Funds)
                {
                    // Every new link is written with BNAC_default_SW = 0; for Funds [10, 20] and
                    // key 7 the rows are (10, 7, 0) and (20, 7, 0).
                    string sqlFunds = "INSERT INTO ACID_Banks (ACID_id_number, BNAC_autoinc_key, BNAC_default_SW) VALUES(@Fund, @key, 0)";
                    _dataAccess.ExecuteCommand(sqlFunds, new[]
                    { "@Fund" ,fund.ToString(), "@key", account.BNAC_Autoinc_key.ToString()});
                }

            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Adds an account under the bank, then reads back its generated key by account number and
        /// bank key so the fund links can point to it. Unlike UpdateAccount, errors are rethrown
        /// after being written to the console.
        /// </summary>
        public void InsertNewAccount(List<int> Funds, BankInfoModel bank, BankAccountModel account)
        {
            try
            {
                string sql = "";

                // Clearing every default first makes the new account the only default when its
                // flag is 1.
                if (account.BNAC_Default == 1)
                {
                    sql = "UPDATE Bank_Accts SET BNAC_Default = 0";
                    _dataAccess.ExecuteCommand(sql);
                }

                // Placeholder order in the array does not matter; ExecuteCommand pairs each name
                // with the value that follows it.
                sql = "Insert into Bank_Accts (BANK_autoinc_key, BNAC_acctno, BNAC_Default) values (@bankKey, @acct, @bnacDefault)";
                _dataAccess.ExecuteCommand(sql, new[]
                { "@acct" ,account.BNAC_acctno, "@bnacDefault", account.BNAC_Default.ToString(), "@bankKey",bank.BANK_autoinc_key.ToString()});

                sql = "select bnac_autoinc_key from bank_accts where BNAC_acctno = @acct and BANK_autoinc_key = @bankKey";

                // Rows[0] throws when the lookup finds nothing. The catch below passes that on
                // to the caller, but the account row stays inserted and no funds are linked to it.
                var result = _dataAccess.GetDataTable(sql, new[]
                    { "@acct" ,account.BNAC_acctno, "@bankKey",bank.BANK_autoinc_key.ToString()}).Rows[0];

                if (result != null)
                {
                    // Each fund gets a link row to the key read back above, always with
                    // BNAC_default_SW = 0.
                    foreach (var fund in Funds)
                    {
                        sql = "INSERT INTO ACID_Banks (ACID_id_number, BNAC_autoinc_key, BNAC_default_SW) VALUES(@Fund, @key, 0)";
                        _dataAccess.ExecuteCommand(sql, new[]
                    { "@Fund" ,fund.ToString(), "@key", result["bnac_autoinc_key"].ToString()});
                    }
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Asks whether another account already uses this number, leaving out the row with the
        /// given key so an account being edited does not match itself. For key 5 and number '1234',
        /// a row with key 9 and '1234' returns true. Query errors give false.
        /// </summary>
        public bool DoesAccountExist(int Key, string Account)
        {
            try
            {
                string sql = "SELECT BNAC_autoinc_key FROM Bank_Accts WHERE BNAC_autoinc_key <> @key AND BNAC_acctno = @account";

                int rows = _dataAccess.GetDataTable(sql, new[]
                    { "@key" ,Key.ToString(), "@account",Account}).Rows.Count;

                if (rows > 0)
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// True when any account has this number; used where no existing key applies. Query errors
        /// are written to the console and give false.
        /// </summary>
        public bool DoesAccountExist(string Account)
        {
            try
            {
                string sql = "SELECT BNAC_autoinc_key FROM Bank_Accts WHERE BNAC_acctno = @account";

                int rows = _dataAccess.GetDataTable(sql, new[]
                    { "@account",Account}).Rows.Count;

                if (rows > 0)
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// True when at least one check references the account key; a query error gives false, the
        /// same answer as an unused account.
        /// </summary>
        public bool IsBankAccountUsed(int Key)
        {
            try
            {
                string sql = "SELECT BNAC_Autoinc_Key FROM Checks WHERE BNAC_Autoinc_Key = @key";

                var results = _dataAccess.GetDataTable(sql, new[]
                { "@key", Key.ToString() });

                if (results.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Lists the twelve months of a fiscal year that runs from July of FY-1 through June of FY.
        /// FYOrder numbers July as 1 through June as 12. Each DateTo is the day before the next
        /// month's first day, which handles month lengths and leap years; for FY 2024, July runs
        /// 2023-07-01 to 2023-07-31 and February ends 2024-02-29. December ends the day before
        /// FY-01-01, so 2023-12-31. Dates come back as 'yyyy-MM-dd' text.
        /// </summary>
        public IEnumerable<MonthModel> GetMonths(int FY)
        {
            string sql = @"Declare @fy as int
							set @fy = @FiscalYear

							select 'January' as [MonthName], 1 as MonthNumber, 7 as FYOrder, convert(varchar,@fy) + '-01-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-02-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'February' as [MonthName], 2 as MonthNumber, 8 as FYOrder, convert(varchar,@fy) + '-02-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-03-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'March' as [MonthName], 3 as MonthNumber, 9 as FYOrder, convert(varchar,@fy) + '-03-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-04-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'April' as [MonthName], 4 as MonthNumber, 10 as FYOrder, convert(varchar,@fy) + '-04-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-05-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'May' as [MonthName], 5 as MonthNumber, 11 as FYOrder, convert(varchar,@fy) + '-05-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-06-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'June' as [MonthName], 6 as MonthNumber, 12 as FYOrder, convert(varchar,@fy) + '-06-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-07-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'July' as [MonthName], 7 as MonthNumber, 1 as FYOrder, convert(varchar,@fy -1) + '-07-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy -1) + '-08-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'August' as [MonthName], 8 as MonthNumber, 2 as FYOrder, convert(varchar,@fy -1) + '-08-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy -1) + '-09-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'September' as [MonthName], 9 as MonthNumber, 3 as FYOrder, convert(varchar,@fy -1) + '-09-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy -1) + '-10-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'October' as [MonthName], 10 as MonthNumber, 4 as FYOrder, convert(varchar,@fy -1) + '-10-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy -1) + '-11-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'November' as [MonthName], 11 as MonthNumber, 5 as FYOrder, convert(varchar,@fy -1) + '-11-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy -1) + '-12-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'December' as [MonthName], 12 as MonthNumber, 6 as FYOrder, convert(varchar,@fy -1) + '-12-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-01-01')), 'yyyy-MM-dd') as DateTo";
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<MonthModel>(sql, new { FiscalYear = FY });
            }
        }
        /// <summary>
        /// Same twelve rows as GetMonths, but every month falls in the given calendar year; FYOrder
        /// keeps the fiscal numbering, so July is still 1. For 2023, February ends 2023-02-28, and
        /// December ends the day before 2024-01-01, so 2023-12-31.
        /// </summary>
        public IEnumerable<MonthModel> GetMonthsCalendarYear(int Cal)
        {
            string sql = @"Declare @fy as int
							set @fy = @CalendarYear

							select 'January' as [MonthName], 1 as MonthNumber, 7 as FYOrder, convert(varchar,@fy) + '-01-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-02-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'February' as [MonthName], 2 as MonthNumber, 8 as FYOrder, convert(varchar,@fy) + '-02-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-03-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'March' as [MonthName], 3 as MonthNumber, 9 as FYOrder, convert(varchar,@fy) + '-03-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-04-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'April' as [MonthName], 4 as MonthNumber, 10 as FYOrder, convert(varchar,@fy) + '-04-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-05-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'May' as [MonthName], 5 as MonthNumber, 11 as FYOrder, convert(varchar,@fy) + '-05-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-06-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'June' as [MonthName], 6 as MonthNumber, 12 as FYOrder, convert(varchar,@fy) + '-06-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-07-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'July' as [MonthName], 7 as MonthNumber, 1 as FYOrder, convert(varchar,@fy) + '-07-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-08-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'August' as [MonthName], 8 as MonthNumber, 2 as FYOrder, convert(varchar,@fy) + '-08-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-09-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'September' as [MonthName], 9 as MonthNumber, 3 as FYOrder, convert(varchar,@fy) + '-09-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-10-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'October' as [MonthName], 10 as MonthNumber, 4 as FYOrder, convert(varchar,@fy) + '-10-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-11-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'November' as [MonthName], 11 as MonthNumber, 5 as FYOrder, convert(varchar,@fy) + '-11-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy) + '-12-01')), 'yyyy-MM-dd') as DateTo
							union all 
							select 'December' as [MonthName], 12 as MonthNumber, 6 as FYOrder, convert(varchar,@fy) + '-12-01' as DateFrom,  format(dateadd(day,-1, convert(DateTime,convert(varchar,@fy + 1 ) + '-01-01')), 'yyyy-MM-dd') as DateTo";
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<MonthModel>(sql, new { CalendarYear = Cal });
            }
        }

        /// <summary>
        /// Lists visible funds that have account rows of the requested type, leaving fund 60 out.
        /// Expenditure maps to 'E'; every other DimensionType maps to 'R'.
        /// </summary>
        public IEnumerable<FundListModel> GetFundList(DimensionType dimensionType, int FY)
        {
            string sql = @"SELECT DISTINCT aids.ACID_id_number, aids.ACID_descr 
			FROM 
				ACCT_TRANS atran
				INNER JOIN ACCT_IDS aids on aids.ACID_id_number = atran.DMV2_number
			WHERE 
				ACTR_Type = @DimType
                AND aids.ACID_Hide = 0
				AND Cast(atran.DMV2_number as Integer) <> 60 
			ORDER BY ACID_id_number";
            string val;
            if (dimensionType == DimensionType.Expenditure)
            {
                val = "E";
            }
            else
            {
                val = "R";
            }
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<FundListModel>(sql, new { DimType = val });
            }
        }

        /// <summary>
        /// Lists funds that appear in the year's budget rows, leaving fund 60 out; unlike
        /// GetFundList it does not filter on ACID_Hide.
        /// </summary>
        public IEnumerable<FundListModel> GetFundListBudget(int Year)
        {
            string sql = @"
			SELECT DISTINCT aids.ACID_id_number, aids.ACID_descr 
			FROM 
				BUDG_INFO atran
				INNER JOIN ACCT_IDS aids on aids.ACID_id_number = atran.DMV2_number
			WHERE 
				budg_year = @year
				AND Cast(atran.DMV2_number as Integer) <> 60 
			ORDER BY ACID_id_number";
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<FundListModel>(sql, new { year = Year });
            }
        }

        /// <summary>
        /// Lists visible expenditure funds for accounts linked to the group through ATSC_KEYS;
        /// DISTINCT keeps one row per fund however many linked accounts it has.
        /// </summary>
        public IEnumerable<FundListModel> GetFundByGroup(int groupId)
        {
            string sql = @"SELECT DISTINCT aids.ACID_id_number, aids.ACID_descr
			FROM
				ACCT_TRANS actr
			INNER JOIN 
				ACCT_IDS aids ON aids.ACID_id_number = actr.DMV2_number
			INNER JOIN 
				ATSC_KEYS keys ON actr.ACTR_autoinc_key = keys.ACTR_autoinc_key
			WHERE 
				ACTR_Type = 'E'
                and aids.acid_hide = 0
			AND 
				keys.Grp_autoinc_key = @GroupId
			ORDER BY ACID_id_number";
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<FundListModel>(sql, new { GroupId = groupId });
            }
        }

        /// <summary>
        /// Same as GetFundByGroup but keyed on the user's PASS key instead of the group key.
        /// </summary>
        public IEnumerable<FundListModel> GetFundByUser(int passId)
        {
            string sql = @"SELECT DISTINCT aids.ACID_id_number, aids.ACID_descr
			FROM
				ACCT_TRANS actr
			INNER JOIN 
				ACCT_IDS aids ON aids.ACID_id_number = actr.DMV2_number
			INNER JOIN 
				ATSC_KEYS keys ON actr.ACTR_autoinc_key = keys.ACTR_autoinc_key
			WHERE 
				ACTR_Type = 'E'
			AND 
				keys.PASS_autoinc_key = @PassId
                and aids.acid_hide = 0
			ORDER BY ACID_id_number";
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<FundListModel>(sql, new { PassId = passId });
            }
        }

        /// <summary>
        /// Lists each distinct employee who originated a requisition in the fiscal year, matched
        /// through the password table. Name is built as 'Last, First M'; with SQL Server's default
        /// null-concatenation setting, a NULL middle initial makes the whole Name NULL.
        /// </summary>
        public IEnumerable<RequisitionsUser> GetRequisitionsUsers(int Year)
        {
            string sql = @"-- Requisition User list
						select distinct empl_lname + ', ' + EMPL_fname + ' ' + empl_mi as [Name], PASS_autoinc_key
						from req_info, passwrds, empl_recs
						where aprq_fisyr = @Year
						and passwrds.PASS_autoinc_key = req_info.APRQ_orig_user
						and passwrds.EMPL_autoinc_key = empl_recs.EMPL_autoinc_key
						order by [Name]";

            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<RequisitionsUser>(sql, new { Year = Year });
            }

        }

        /// <summary>
        /// Lists employees named at approval level 'R' on any approval record tied to a requisition
        /// of the fiscal year, sorted by the built name.
        /// </summary>
        public IEnumerable<RequisitionsUser> GetRequisitionsReviewers(int Year)
        {
            string sql = @"SELECT distinct empl_lname + ', ' + EMPL_fname + ' ' + empl_mi as [Name], p.PASS_autoinc_key
							FROM [dbo].[APRV_NAMES] a
							INNER JOIN [PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
							INNER JOIN [EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
							WHERE APRV_level IN ('R') 
							and APRV_autoinc_key in 
							(select distinct APRV_autoinc_key from REQ_APRV where APRQ_autoinc_key in 
							(select APRQ_autoinc_key from req_info where APRQ_fisyr = @Year))
							order by [Name]";

            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<RequisitionsUser>(sql, new { Year = Year });
            }
        }

        /// <summary>
        /// Same as GetRequisitionsReviewers but for approval level 'A'.
        /// </summary>
        public IEnumerable<RequisitionsUser> GetRequisitionsApprovers(int Year)
        {
            string sql = @"-- Requisition Approver list
								SELECT distinct empl_lname + ', ' + EMPL_fname + ' ' + empl_mi as [Name], p.PASS_autoinc_key
								FROM [dbo].[APRV_NAMES] a
								INNER JOIN [PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
								INNER JOIN [EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
								WHERE APRV_level IN ('A') 
								and APRV_autoinc_key in 
								(select distinct APRV_autoinc_key from REQ_APRV where APRQ_autoinc_key in 
								(select APRQ_autoinc_key from req_info where APRQ_fisyr = @Year))
								order by [Name]";

            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<RequisitionsUser>(sql, new { Year = Year });
            }
        }

        /// <summary>
        /// Returns the highest expenditure fund number with accounts in the year, fund 60 excluded.
        /// QuerySingle throws when the year has no such accounts.
        /// </summary>
        public string GetTopFund(string year)
        {
            string sql = @"SELECT DISTINCT Top 1(aids.ACID_id_number)
			FROM 
				ACCT_TRANS atran
				INNER JOIN ACCT_IDS aids on aids.ACID_id_number = atran.DMV2_number
			WHERE 
				ACTR_Type = 'E'
				and actr_year = @Year
				AND Cast(atran.DMV2_number as Integer) <> 60 
			ORDER BY ACID_id_number desc";
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.QuerySingle<string>(sql, new { Year = year });
            }
        }

        /// <summary>
        /// The ISNULL around a scalar subquery always yields one row, so an unknown vendor or a
        /// NULL address gives '' and QuerySingle does not throw. SQL Server raises an error if the
        /// subquery finds more than one vendor.
        /// </summary>
        public string GetVendorEmail(int VendID)
        {
            string sql = "select isnull((select Vend_email_addr from vend_info where vend_id_num = @ID), '')";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.QuerySingle<string>(sql, new { ID = VendID });
            }
        }


        /// <summary>
        /// The row comes from purc_info, so a purchase order that does not exist gives zero rows
        /// and QuerySingle throws; '' is returned only when the order exists and its vendor is
        /// missing or has no address.
        /// </summary>
        public string GetVendorEmail(int Year, int Fund, int POnum)
        {
            string sql = "select isnull((select Vend_email_addr from vend_info where vend_id_num = purc_info.VEND_id_num), '') from purc_info where APPO_fisyr = @FY and appo_fund = @fund and appo_encnum = @PO";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.QuerySingle<string>(sql, new { FY = Year, fund = Fund, PO = POnum });
            }
        }

        /// <summary>
        /// COUNT always returns exactly one row, so a year with no accounts gives 0 rather than an
        /// error.
        /// </summary>
        public int GetATSCKeysCountSpecificYear(string year)
        {
            string sql = "select count(*) from ATSC_KEYS where ACTR_autoinc_key in (select ACTR_autoinc_key from acct_trans where actr_year = @Year)";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.QuerySingle<int>(sql, new { Year = year });
            }
        }

        /// <summary>
        /// Returns the distinct dimension-5 values used by account rows of the year, in ascending
        /// order.
        /// </summary>
        public IEnumerable<string> GetObjectList(string year)
        {
            string sql = @"SELECT DISTINCT 
						   dmv5_number 
						   FROM acct_trans 
						   WHERE actr_year = @Year
						   ORDER BY dmv5_number";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year });
            }
        }

        public IEnumerable<string> GetProjectList(string year)
        {
            string sql = @"SELECT DISTINCT 
						   dmv3_number 
						   FROM acct_trans 
						   WHERE actr_year = @Year
						   ORDER BY dmv3_number";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year });
            }
        }

        /// <summary>
        /// Unlike GetProjectList, reads the project values defined in dim3_vals for the year,
        /// whether or not an account row uses them.
        /// </summary>
        public IEnumerable<string> GetAllProjectList(string year)
        {
            string sql = @"SELECT DISTINCT 
						   dmv3_number 
						   FROM dim3_vals 
						   WHERE dmv3_year = @Year
						   ORDER BY dmv3_number";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year });
            }
        }

        /// <summary>
        /// Puts 'All' ahead of the year's project values by sorting on the sort column, 0 for 'All'
        /// and 1 for the rest. DISTINCT applies only to the second branch, and no order is set
        /// among the projects themselves.
        /// </summary>
        public IEnumerable<string> GetAllProjectListWithNone(string year)
        {
            string sql = @"with Projects
							as (select 'All' as dmv3_number,
									   0 as sort
								union all
								SELECT DISTINCT
									dmv3_number,
									1 as sort
								FROM dim3_vals
								WHERE dmv3_year = @Year
							   )
							select dmv3_number
							from projects
							order by sort asc";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year });
            }
        }

        public IEnumerable<string> GetFunctionList(string year)
        {
            string sql = @"SELECT DISTINCT 
						   dmv4_number 
						   FROM acct_trans 
						   WHERE actr_year = @Year
						   ORDER BY dmv4_number";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year });
            }
        }

        public IEnumerable<string> GetJobList(string year)
        {
            string sql = @"SELECT DISTINCT 
						   dmv8_number 
						   FROM acct_trans 
						   WHERE actr_year = @Year
						   ORDER BY dmv8_number";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year });
            }
        }

        public IEnumerable<string> GetSiteList(string year)
        {
            string sql = @"SELECT DISTINCT 
						   dmv9_number 
						   FROM acct_trans 
						   WHERE actr_year = @Year
						   ORDER BY dmv9_number";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year });
            }
        }

        /// <summary>
        /// Returns each distinct ACTR_year found in ACCT_TRANS in ascending order; the await inside
        /// the using block keeps the connection open until the rows are read.
        /// </summary>
        public async Task<IEnumerable<YearListModel>> GetYearListAsync()
        {
            string sql = @"SELECT DISTINCT ACTR_year 
                   FROM ACCT_TRANS 
                   ORDER BY ACTR_year";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return await cn.QueryAsync<YearListModel>(sql);
            }
        }

        public IEnumerable<YearListModel> GetYearList()
        {
            string sql = @"SELECT DISTINCT ACTR_year 
				FROM 
					ACCT_TRANS 
				ORDER BY 
					ACTR_year";

            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<YearListModel>(sql);
            }
        }

        /// <summary>
        /// ISNULL replaces missing values with '' or 0 so the model does not receive NULL for those
        /// columns; a NULL fiscal year becomes 2021. SYSI_Logo and the columns after
        /// SYSI_Email_addr are read as stored, so they can still be NULL.
        /// </summary>
        public IEnumerable<SystemInfoModel> GetSystemSettings()
        {
            string sql = @"SELECT isnull(SYSI_ID_num, '') SYSI_ID_NUM, isnull(SYSI_name, '') SYSI_name, isnull(COUN_num, '') COUN_num, isnull(SYSI_dist_letter, '') SYSI_dist_letter, isnull(SYSI_district, '') SYSI_district, 
						   isnull(SYSI_addr1, '') SYSI_addr1,isnull(SYSI_addr2, '') SYSI_addr2, isnull(SYSI_city, '') SYSI_city, isnull(STAB_code, '') STAB_code, isnull(SYSI_zip_code, '') SYSI_zip_code, 
						   isnull(SYSI_zip_code_ext, '') SYSI_zip_code_ext, isnull(SYSI_fisyr, 2021) SYSI_fisyr, isnull(SYSI_EIN, 0) SYSI_EIN, isnull(SYSI_other_EIN, 0) SYSI_other_EIN, isnull(SYSI_stid, 0) SYSI_stid, 
						   isnull(SYSI_empid, 0) SYSI_empid, isnull(SYSI_dirdep_YN, 0) SYSI_dirdep_YN, isnull(SYSI_budover_YN, 0) SYSI_budover_YN, isnull(SYSI_inventory_YN, 0) SYSI_inventory_YN, 
						   isnull(SYSI_budw_func_YN, 0) SYSI_budw_func_YN, isnull(SYSI_warr_chk, '') SYSI_warr_chk, isnull(SYSI_min_1099_amt, 0) SYSI_min_1099_amt, isnull(SYSI_blanks_YN, 0) SYSI_blanks_YN, 
						   isnull(SYSI_DataBase_Path, '') SYSI_DataBase_Path, isnull(SYSI_WrkStation_Backup_Path, '') SYSI_WrkStation_Backup_Path, isnull(Sysi_nokickback_amt, 0) Sysi_nokickback_amt, 
						   isnull(SYSI_show_budget, 0) SYSI_show_budget,isnull( SYSI_phone_number, '') SYSI_phone_number, isnull(SYSI_fax_number, '') SYSI_fax_number, isnull(SYSI_server_name, '') SYSI_server_name, 
						   SYSI_Logo, isnull(SYSI_Shared_Budg, 0) SYSI_Shared_Budg, isnull(SYSI_Shared_Move, 0) SYSI_Shared_Move, isnull(SYSI_Shared_View, 0) SYSI_Shared_View, 
						   isnull(SYSI_Shared_Exceed, 0) SYSI_Shared_Exceed, isnull(SYSI_Use_MICR, 0) SYSI_Use_MICR, isnull(SYSI_ShowInd_Budget, 0) SYSI_ShowInd_Budget, isnull(sysi_W2_PIN, '') sysi_W2_PIN, 
						   isnull(SYSI_W2_Contact_Name, '') SYSI_W2_Contact_Name, isnull(sysi_W2_Contact_Phone, '') sysi_W2_Contact_Phone, isnull(sysi_W2_Contact_Phone_Ext, '') sysi_W2_Contact_Phone_Ext, 
						   isnull(SYSI_w2_contact_email, '') SYSI_w2_contact_email, isnull(sysi_Use_BXRef, 0) sysi_Use_BXRef, isnull(SYSI_USE_MICRE13B, 0) SYSI_USE_MICRE13B, isnull(SYSI_CLOUD_SW, 0) SYSI_CLOUD_SW, 
						   isnull(SYSI_SERVICE_SW, 0) SYSI_SERVICE_SW, isnull(SYSI_TREASURY_SW, 0) SYSI_TREASURY_SW, isnull(sysi_w2_OTC_ACC_NUM, '') sysi_w2_OTC_ACC_NUM, isnull(SYSI_FriendlyName, '') SYSI_FriendlyName, 
						   isnull(SYSI_SQLVersion, '') SYSI_SQLVersion, isnull(sysi_use_email, 0) sysi_use_email, isnull(SYSI_Aws_Sw, 0) SYSI_Aws_Sw, isnull(sysi_computer, '') sysi_computer, isnull(SYSI_SMTP_Server, '') SYSI_SMTP_Server,
						   isnull(SYSI_UseACh, '') SYSI_UseACh, isnull(SYSI_Email_addr, '') SYSI_Email_addr, SYSI_TurnOffAPSignatures, sysi_prompt_shipping, SYSI_notify_reviewers, sysi_DontAllowAddingAccounts, sysi_smtp_from, sysi_notaschool,
						   Sysi_MFA_Mandatory, SYSI_budover_negative, SYSI_budover_negative_prompt
						   FROM SYS_INFO";
            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<SystemInfoModel>(sql);
            }
        }

        /// <summary>
        /// Same columns and defaults as GetSystemSettings, except that SYSI_ID_num is read without
        /// ISNULL, so a NULL there stays NULL.
        /// </summary>
        public async Task<IEnumerable<SystemInfoModel>> GetSystemSettingsAsync()
        {
            string sql = @"
        SELECT 
            SYSI_ID_num AS SYSI_ID_NUM, 
            ISNULL(SYSI_name, '') AS SYSI_name, 
            ISNULL(COUN_num, '') AS COUN_num, 
            ISNULL(SYSI_dist_letter, '') AS SYSI_dist_letter, 
            ISNULL(SYSI_district, '') AS SYSI_district, 
            ISNULL(SYSI_addr1, '') AS SYSI_addr1,
            ISNULL(SYSI_addr2, '') AS SYSI_addr2, 
            ISNULL(SYSI_city, '') AS SYSI_city, 
            ISNULL(STAB_code, '') AS STAB_code, 
            ISNULL(SYSI_zip_code, '') AS SYSI_zip_code, 
            ISNULL(SYSI_zip_code_ext, '') AS SYSI_zip_code_ext, 
            ISNULL(SYSI_fisyr, 2021) AS SYSI_fisyr, 
            ISNULL(SYSI_EIN, 0) AS SYSI_EIN, 
            ISNULL(SYSI_other_EIN, 0) AS SYSI_other_EIN, 
            ISNULL(SYSI_stid, 0) AS SYSI_stid, 
            ISNULL(SYSI_empid, 0) AS SYSI_empid, 
            ISNULL(SYSI_dirdep_YN, 0) AS SYSI_dirdep_YN, 
            ISNULL(SYSI_budover_YN, 0) AS SYSI_budover_YN, 
            ISNULL(SYSI_inventory_YN, 0) AS SYSI_inventory_YN, 
            ISNULL(SYSI_budw_func_YN, 0) AS SYSI_budw_func_YN, 
            ISNULL(SYSI_warr_chk, '') AS SYSI_warr_chk, 
            ISNULL(SYSI_min_1099_amt, 0) AS SYSI_min_1099_amt, 
            ISNULL(SYSI_blanks_YN, 0) AS SYSI_blanks_YN, 
            ISNULL(SYSI_DataBase_Path, '') AS SYSI_DataBase_Path, 
            ISNULL(SYSI_WrkStation_Backup_Path, '') AS SYSI_WrkStation_Backup_Path, 
            ISNULL(Sysi_nokickback_amt, 0) AS Sysi_nokickback_amt, 
            ISNULL(SYSI_show_budget, 0) AS SYSI_show_budget,
            ISNULL(SYSI_phone_number, '') AS SYSI_phone_number, 
            ISNULL(SYSI_fax_number, '') AS SYSI_fax_number, 
            ISNULL(SYSI_server_name, '') AS SYSI_server_name, 
            SYSI_Logo, 
            ISNULL(SYSI_Shared_Budg, 0) AS SYSI_Shared_Budg, 
            ISNULL(SYSI_Shared_Move, 0) AS SYSI_Shared_Move, 
            ISNULL(SYSI_Shared_View, 0) AS SYSI_Shared_View, 
            ISNULL(SYSI_Shared_Exceed, 0) AS SYSI_Shared_Exceed, 
            ISNULL(SYSI_Use_MICR, 0) AS SYSI_Use_MICR, 
            ISNULL(SYSI_ShowInd_Budget, 0) AS SYSI_ShowInd_Budget, 
            ISNULL(sysi_W2_PIN, '') AS sysi_W2_PIN, 
            ISNULL(SYSI_W2_Contact_Name, '') AS SYSI_W2_Contact_Name, 
            ISNULL(sysi_W2_Contact_Phone, '') AS sysi_W2_Contact_Phone, 
            ISNULL(sysi_W2_Contact_Phone_Ext, '') AS sysi_W2_Contact_Phone_Ext, 
            ISNULL(SYSI_w2_contact_email, '') AS SYSI_w2_contact_email, 
            ISNULL(sysi_Use_BXRef, 0) AS sysi_Use_BXRef, 
            ISNULL(SYSI_USE_MICRE13B, 0) AS SYSI_USE_MICRE13B, 
            ISNULL(SYSI_CLOUD_SW, 0) AS SYSI_CLOUD_SW, 
            ISNULL(SYSI_SERVICE_SW, 0) AS SYSI_SERVICE_SW, 
            ISNULL(SYSI_TREASURY_SW, 0) AS SYSI_TREASURY_SW, 
            ISNULL(sysi_w2_OTC_ACC_NUM, '') AS sysi_w2_OTC_ACC_NUM, 
            ISNULL(SYSI_FriendlyName, '') AS SYSI_FriendlyName, 
            ISNULL(SYSI_SQLVersion, '') AS SYSI_SQLVersion, 
            ISNULL(sysi_use_email, 0) AS sysi_use_email, 
            ISNULL(SYSI_Aws_Sw, 0) AS SYSI_Aws_Sw, 
            ISNULL(sysi_computer, '') AS sysi_computer, 
            ISNULL(SYSI_SMTP_Server, '') AS SYSI_SMTP_Server,
            ISNULL(SYSI_UseACh, '') AS SYSI_UseACh, 
            ISNULL(SYSI_Email_addr, '') AS SYSI_Email_addr, 
            SYSI_TurnOffAPSignatures, 
            sysi_prompt_shipping, 
            SYSI_notify_reviewers, 
            sysi_DontAllowAddingAccounts, 
            sysi_smtp_from, 
            sysi_notaschool,
            Sysi_MFA_Mandatory, 
            SYSI_budover_negative,
            SYSI_budover_negative_prompt
        FROM SYS_INFO";

            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return await cn.QueryAsync<SystemInfoModel>(sql);
            }
        }


        /// <summary>
        /// Appends the order text straight into the SQL, so it is first checked against a pattern:
        /// empty, or 'ORDER BY' and one or more column names, each optionally ASC or DESC and
        /// separated by commas. 'order by ADIM_sort_order, ADIM_col_number desc' passes; text with
        /// anything else, such as a semicolon, is replaced by ''. A null order is concatenated as
        /// an empty string.
        /// </summary>
        public IEnumerable<ACCTDims> GetACCTDims(string year, string order)
        {
            if (order != null && !Regex.IsMatch(order, @"^\s*(ORDER\s+BY\s+[\w\.\[\]]+(\s+(ASC|DESC))?(\s*,\s*[\w\.\[\]]+(\s+(ASC|DESC))?)*)?\s*$", RegexOptions.IgnoreCase))
            {
                order = "";
            }

            string sql = @"SELECT ADIM_col_number, ADIM_varname, ADIM_name, ADIM_abrev, ADIM_size, 
						   ADIM_sort_order,ADIM_used_YN, ADIM_bused_YN, ADIM_acct_type, ADIM_autoinc_key, 
						   ADIM_Year FROM ACCT_DIMS WHERE ADIM_ACCT_TYPE = 'E' AND ADIM_YEAR = @Year " + order;

            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                return cn.Query<ACCTDims>(sql, new { Year = year });
            }
        }

        /// <summary>
        /// The returned task completes when the recalculation finishes, and carries any exception
        /// thrown here to the caller that awaits it.
        /// </summary>
        public async Task BudgetRecalcSingleYear(string year)
        {
            // The update runs through sp_executesql, so it is compiled only after the IF has found
            // the function, and the year is passed in as an nvarchar(20) parameter.
            string sql = @"IF EXISTS (SELECT * From INFORMATION_SCHEMA.ROUTINES WHERE Specific_Name = 'fn_BudgetSyncData')
						  BEGIN        
							DECLARE @sql NVARCHAR(MAX);
								  SET @sql = N'update budg_info set budg_info.budg_encamt = 
								  (bsd.GenLedgerEncumbrance - (bsd.GenLedgerExpense + bsd.InvoiceTotal)),
								   budg_info.BUDG_waramt = (bsd.GenLedgerExpense + bsd.InvoiceTotal + bsd.JTotal), 
								   budg_info.budg_reqamt = bsd.RequisitionTotal 
								   from budg_info 
								   inner join 
								   (select * from fn_BudgetSyncData()) bsd on bsd.BudgetKey = 
								   budg_info.BUDG_autoinc_key and budg_year = @year'
						   EXEC sp_executesql @sql, N'@year nvarchar(20)', @year = @FiscalYear;
						   END ";

            using (var cn = new SqlConnection(this._dataAccess.ConnectionString))
            {
                // Awaiting inside the using block keeps the connection open until the synchronous
                // Execute on the worker thread has finished.
                await Task.Run(() => cn.Execute(sql, new { FiscalYear = year }));
            }
        }

        /// <summary>
        /// Converting encnum to integer makes the maximum numeric, so among '7', '12' and '100' it
        /// is 100, not '7'. When no AP orders match, MAX still returns one row holding NULL.
        /// </summary>
        public string MaxAP_PONumber(string year, string fund)
        {
            string sql = "select Max(convert(integer, appo_encnum)) from purc_info where appo_fisyr = @Year and appo_fund = @Fund and orig_code = 'AP'";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.QuerySingle<string>(sql, new { Year = year, Fund = fund });
            }
        }

        /// <summary>
        /// Same as MaxAP_PONumber but the numeric minimum; for '7', '12' and '100' it is 7.
        /// </summary>
        public string MinAP_PONumber(string year, string fund)
        {
            string sql = "select Min(convert(integer, appo_encnum)) from purc_info where appo_fisyr = @Year and appo_fund = @Fund and orig_code = 'AP'";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.QuerySingle<string>(sql, new { Year = year, Fund = fund });
            }
        }

        /// <summary>
        /// Returns each non-empty vendor name once, leaving out vendors whose archived flag is 1,
        /// in name order.
        /// </summary>
        public IEnumerable<string> VendorNameListNonArchivedAP()
        {
            string sql = @"select distinct vend_name from vend_info where vend_name <> '' 
							and vend_archived <> 1 order by VEND_name";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql);
            }
        }

        /// <summary>
        /// Returns the distinct order numbers for the year and fund, sorted as integers so 9 comes
        /// before 10.
        /// </summary>
        public IEnumerable<string> PurchaseOrderListFundYear(string year, string fund)
        {
            string sql = @"select distinct convert(integer,appo_encnum) from purc_info where
							appo_fisyr = @Year and appo_fund = @Fund
							order by convert(integer,appo_encnum)";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year, Fund = fund });
            }
        }

        /// <summary>
        /// Puts 'No Filter' with sort key 0 ahead of the distinct nonzero warrant numbers for the
        /// purchase order, which are sorted numerically and returned as text; warrants 105 and 12
        /// come back as '12' then '105'.
        /// </summary>
        public IEnumerable<string> CheckNumberListFundYearPO(string year, string fund, string PO)
        {
            string sql = @"select 'No Filter'  as gltr_warnum, 0 as [order]
							union all
							select distinct convert(varchar,gltr_warnum),  convert(int,gltr_warnum) as [order] from genl_trans where
							gltr_fisyr = @Year and gltr_fund = @Fund and gltr_encnum = @enc and gltr_warnum <> 0
							order by [order]";
            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                return cn.Query<string>(sql, new { Year = year, Fund = fund, enc = PO });
            }
        }

        /// <summary>
        /// Reads the group's access value for one menu position, using the group ID held in
        /// GlobalVars; levels default to 0. QuerySingle throws when no row, or more than one,
        /// matches.
        /// </summary>
        public int GetGroupMenuAccess(int top = 0, int middle = 0, int bottom = 0)
        {
            string sql = "SELECT GPMN_access FROM Group_Menus WHERE GPMN_tmnu_autoinckey = @top AND GPMN_mmnu_autoinckey = @mid AND GPMN_bmnu_autoinckey = @bottom AND GRP_autoinc_key = @grp";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                var result = cn.QuerySingle<int>(sql, new
                {
                    top = top,
                    mid = middle,
                    bottom = bottom,
                    grp = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserGrpID
                });

                return result;
            }
        }

        /// <summary>
        /// Returns the smallest ledger key of the fiscal year by sorting ascending and taking the
        /// first row; QuerySingle throws when the year has no ledger rows.
        /// </summary>
        public int GetMinGeneralLedgerKey(int FiscalYear)
        {
            string sql = @"select top 1 gltr_autoinc_key from genl_trans where gltr_fisyr = @FY order by GLTR_autoinc_key asc";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                var result = cn.QuerySingle<int>(sql, new
                {
                    FY = FiscalYear
                });

                return result;
            }
        }

        /// <summary>
        /// Mirror of GetMinGeneralLedgerKey sorted descending, giving the largest key; it throws
        /// the same way for an empty year.
        /// </summary>
        public int GetMaxGeneralLedgerKey(int FiscalYear)
        {
            string sql = @"select top 1 gltr_autoinc_key from genl_trans where gltr_fisyr = @FY order by GLTR_autoinc_key desc";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                var result = cn.QuerySingle<int>(sql, new
                {
                    FY = FiscalYear
                });

                return result;
            }
        }

        /// <summary>
        /// Same lookup as GetGroupMenuAccess, but in the per-user Menu_Access table, keyed on
        /// GlobalVars.UserID.
        /// </summary>
        public int GetMenuAccess(int top = 0, int middle = 0, int bottom = 0)
        {
            string sql = "SELECT MNAC_access FROM Menu_Access WHERE MNAC_tmnu_autoinckey = @top AND MNAC_mmnu_autoinckey = @mid AND MNAC_bmnu_autoinckey = @bottom AND PASS_autoinc_key = @user";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                var result = cn.QuerySingle<int>(sql, new
                {
                    top = top,
                    mid = middle,
                    bottom = bottom,
                    user = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserID
                });

                return result;
            }
        }

        public void DropTemporaryTables()
        {
            try
            {
                string sql = @"DECLARE @sql NVARCHAR(MAX)
								SELECT @sql = ISNULL(@sql + ';', '') + 'drop table ' + QUOTENAME(NAME)
								FROM   tempdb..sysobjects
								WHERE  NAME LIKE '#%'

								EXEC (@sql)";
                _dataAccess.ExecuteCommand(sql);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns every SMTP settings row, passwords included, ordered by SMTP_VerifyConnection;
        /// any error gives null instead of an exception, so callers must check for null.
        /// </summary>
        public IEnumerable<SmtpModel> FillSmtp()
        {
            string sql = @"SELECT 
				 [SMTP_autoinc_key]
				,[SMTP_Module]
				,[SMTP_VerifyConnection]
				,[SMTP_Host]
				,[SMTP_UserName]
				,[SMTP_Password]
				,[SMTP_FromDisplayName]
				,[SMTP_FromEMailName]
				,[SMTP_Port]
				,[SMTP_AUTHMETHOD]
				,[SMTP_TLSSSL]
				,[SMTP_LoginDomain]
				,[SMTP_MESSAGE]
				,[SMTP_LEAVE_SW]
				,[SMTP_DATETIME]
			FROM 
				[dbo].[SMTP_SETTINGS]
			ORDER BY
				SMTP_VerifyConnection";

            try
            {
                using (var cn = new SqlConnection(_dataAccess.ConnectionString))
                {
                    return cn.Query<SmtpModel>(sql);
                }
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Changes only the display name, port, message and leave switch of one settings row and
        /// returns the affected-row count from Dapper's Execute, 0 when no row has the key.
        /// </summary>
        public int UpdateSmtp(SmtpModel record)
        {
            string sql = @"UPDATE [SMTP_Settings] SET 
				SMTP_FromDisplayName = @SMTP_FromDisplayName,
				SMTP_Port = @SMTP_Port,
				SMTP_MESSAGE = @SMTP_MESSAGE,
				SMTP_LEAVE_SW = @SMTP_LEAVE_SW
			WHERE 
				SMTP_autoinc_key = @SMTP_autoinc_key";

            using (var cn = new SqlConnection(_dataAccess.ConnectionString))
            {
                var result = cn.Execute(sql, new
                {
                    SMTP_FromDisplayName = record.SMTP_FromDisplayName,
                    SMTP_Port = record.SMTP_Port,
                    SMTP_MESSAGE = record.SMTP_MESSAGE,
                    SMTP_LEAVE_SW = record.SMTP_LEAVE_SW,
                    SMTP_autoinc_key = record.SMTP_autoinc_key
                });
                return result;
            }
        }

        /// <summary>
        /// Follows the standard dispose pattern; the disposing branch is empty because the class
        /// holds no connection or other resource of its own.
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

        /// <summary>
        /// Marks the instance disposed and tells the garbage collector not to run a finalizer for
        /// it.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
