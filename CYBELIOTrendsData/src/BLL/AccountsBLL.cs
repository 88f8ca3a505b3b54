using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace CYBELIO.Trends.Data.BLL
{
    /// <summary>
    /// The AccountsBLL class provides business logic for managing financial accounts
    /// in the Trends system, including account CRUD operations, dimension management,
    /// OCAS code handling, and access control.
    /// </summary>
    public class AccountsBLL : IDisposable
    {
        #region "Properties"

        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        #endregion

        #region "Constructor(s)"

        /// <summary>
        /// AccountsBLL Constructor
        /// </summary>
        /// <param name="logger">Serilog logger instance</param>
        /// <param name="dataAccess">Database access layer</param>
        public AccountsBLL(ILogger logger, IDataAccess dataAccess)
        {
            this.DataAccess = dataAccess;
            Logger = logger;
        }

        #endregion

        public void DeleteAccount(int Year, int AccountKey)
        {
            // Each call creates its own data-layer object and disposes it once the call returns.
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                dal.DeleteAccount(Year, AccountKey);
        }

        public void DeleteBudgetAccountsNotAssociatedToAccountsTable()
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                dal.DeleteBudgetAccountsNotAssociatedToAccountsTable();
        }


        public void UpdateAccountDescription(int AccountKey, string Description)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                dal.UpdateAccountDescription(AccountKey, Description);
        }


        /// <summary>
        /// A call with only a record binds to this overload, because C# prefers the candidate that
        /// needs no optional arguments. The transactional overload runs only when cn or trans is
        /// passed.
        /// </summary>
        public int AddAccount(AccountsModel record)
        {
            int BudgetId = 0;
            int res = 0;

            // Validation runs before any write, so a rejected record leaves the database
            // untouched.
            res = Validate(ref record);
            if (res < 0) return res;

            // Only segments 3 to 9 get dimension rows here. Segments 1 and 2 are validated but
            // never created by this class.
            AddDimension(record, 3, record.Dmv3_Number);
            AddDimension(record, 4, record.Dmv4_Number);
            AddDimension(record, 5, record.Dmv5_Number);
            AddDimension(record, 6, record.Dmv6_Number);
            AddDimension(record, 7, record.Dmv7_Number);
            AddDimension(record, 8, record.Dmv8_Number);
            AddDimension(record, 9, record.Dmv9_Number);

            BudgetId = AddBudget(record);
            // If the budget cannot be created, the dimension rows added above are kept; only the
            // account insert is skipped.
            if (BudgetId < 1) return -1;

            record.BudgetId = BudgetId;
            // The account code is the nine segments concatenated with no dashes, always 26
            // characters once Validate has passed. Example: "1"+"23"+"456"+"7890"+... gives
            // "1234567890...".
            record.Account = record.Dmv1_Number + record.Dmv2_Number + record.Dmv3_Number + record.Dmv4_Number + record.Dmv5_Number + record.Dmv6_Number + record.Dmv7_Number + record.Dmv8_Number + record.Dmv9_Number;
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                res = dal.InsertAccount(record);

            return res;
        }

        /// <summary>
        /// Adds a new account to the system with all associated OCAS dimensions and budget record within a transaction.
        /// </summary>
        /// <param name="record">The account model containing the account details and OCAS codes.</param>
        /// <param name="cn">The SQL connection to use for the transaction.</param>
        /// <param name="trans">The SQL transaction to use for the account creation.</param>
        /// <returns>The result of the account insert, or -1 if validation or budget creation fails.</returns>
        public int AddAccount(AccountsModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int BudgetId = 0;
            int res = 0;

            res = Validate(ref record);
            if (res < 0) return res;

            AddDimension(record, 3, record.Dmv3_Number, cn, trans);
            AddDimension(record, 4, record.Dmv4_Number, cn, trans);
            AddDimension(record, 5, record.Dmv5_Number, cn, trans);
            AddDimension(record, 6, record.Dmv6_Number, cn, trans);
            AddDimension(record, 7, record.Dmv7_Number, cn, trans);
            AddDimension(record, 8, record.Dmv8_Number, cn, trans);
            AddDimension(record, 9, record.Dmv9_Number, cn, trans);

            // In this overload the dimension and budget writes share the caller's connection and
            // transaction, so the caller's commit or rollback covers them together with the
            // account insert.
            BudgetId = AddBudget(record, cn, trans);
            if (BudgetId < 1) return -1;

            record.BudgetId = BudgetId;
            // Same 26-character concatenation as the non-transactional overload.
            record.Account = record.Dmv1_Number + record.Dmv2_Number + record.Dmv3_Number + record.Dmv4_Number + record.Dmv5_Number + record.Dmv6_Number + record.Dmv7_Number + record.Dmv8_Number + record.Dmv9_Number;
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                res = dal.InsertAccount(record, cn, trans);

            return res;
        }

        /// <summary>
        /// Adds a budget model to the database
        /// </summary>
        /// <param name="record">The account model to add a budget for</param>
        /// <returns>The ID of the created budget</returns>
        private int AddBudget(AccountsModel record)
        {
            int BudgetId = 0;

            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, record.FiscalYear))
            {
                BudgetId = bll.AddBudget(record);
            }

            return BudgetId;
        }

        /// <summary>
        /// Adds a budget record for an account within a transaction.
        /// </summary>
        /// <param name="record">The account model containing budget details.</param>
        /// <param name="cn">The SQL connection to use for the transaction.</param>
        /// <param name="trans">The SQL transaction to use for the budget creation.</param>
        /// <returns>The ID of the created budget.</returns>
        private int AddBudget(AccountsModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int BudgetId = 0;

            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, record.FiscalYear))
            {
                BudgetId = bll.AddBudget(record, cn, trans);
            }

            return BudgetId;
        }


        public void UpdateNonDescriptions(int year)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                dal.UpdateNonDescriptions(year);
        }

        /// <summary>
        /// Looks up the segment value at this position for the account's fiscal year and reuses its
        /// Id when one exists. Otherwise it creates the row, so repeated calls with the same value
        /// do not create duplicates.
        /// </summary>
        private int AddDimension(AccountsModel account, int position, string value)
        {
            int retVal = 0;
            DimensionModel existing;

            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, account.FiscalYear))
            {
                existing = bll.FillSingle(position, value);
                if (existing != null)
                    retVal = existing.Id;
            }

            // Only an Id above zero counts as found; a row with Id 0 or less is treated as missing
            // and a new one is added.
            if (retVal > 0)
                return retVal;

            DimensionModel record = new DimensionModel();


            // New dimension rows take the account's description and are stamped Source "E", Type
            // "B".
            record.Description = account.Description;
            record.Dimension = position;
            record.FiscalYear = account.FiscalYear;
            record.Number = value;
            record.Source = "E";
            record.Type = "B";

            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, record.FiscalYear))
                retVal = bll.AddDimension(record);

            return retVal;
        }

        /// <summary>
        /// Adds a dimension entry to the system, retrieving existing dimension or creating new one.
        /// </summary>
        /// <param name="account">The account model containing dimension details.</param>
        /// <param name="position">The dimension position number.</param>
        /// <param name="value">The dimension value/number.</param>
        /// <param name="cn">The SQL connection to use for the transaction.</param>
        /// <param name="trans">The SQL transaction to use for the dimension creation.</param>
        /// <returns>The dimension ID (existing or newly created).</returns>
        private int AddDimension(AccountsModel account, int position, string value, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int retVal = 0;
            DimensionModel existing;

            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, account.FiscalYear))
            {
                existing = bll.FillSingle(position, value, cn, trans);
                if (existing != null)
                    retVal = existing.Id;
            }

            if (retVal > 0)
                return retVal;

            DimensionModel record = new DimensionModel();

            record.Description = account.Description;
            record.Dimension = position;
            record.FiscalYear = account.FiscalYear;
            record.Number = value;
            record.Source = "E";
            record.Type = "B";

            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, record.FiscalYear))
                retVal = bll.AddDimension(record, cn, trans);

            return retVal;
        }

        public string GetObjectdescription(int year, int ObjCode)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetObjectDescription(year, ObjCode);
        }

        /// <summary>
        /// Gets the description for an object code within a transaction.
        /// </summary>
        /// <param name="year">The fiscal year.</param>
        /// <param name="ObjCode">The object code to get the description for.</param>
        /// <param name="cn">The SQL connection to use for the transaction.</param>
        /// <param name="trans">The SQL transaction to use for the database operation.</param>
        /// <returns>The object code description.</returns>
        public string GetObjectdescription(int year, int ObjCode, SqlConnection cn = null, SqlTransaction trans = null)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetObjectDescription(year, ObjCode, cn, trans);
        }

        /// <summary>
        /// Checks if an account can be deleted.
        /// </summary>
        /// <param name="Year">The fiscal year.</param>
        /// <param name="AccountKey">The account key to check.</param>
        /// <returns>The result message of the check.</returns>
        public string CheckIfWeCanDeleteAccount(int Year, int AccountKey)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.CheckIfWeCanDeleteAccount(Year, AccountKey);
        }

        /// <summary>
        /// BudgetAmount is passed by reference, so the data layer can set the caller's value.
        /// </summary>
        public string CheckforLastAccountInBudgetGroup(int Year, int budgKey, ref decimal BudgetAmount)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.CheckforLastAccountInBudgetGroup(Year, budgKey, ref BudgetAmount);
        }

        /// <summary>
        /// additonalFilters defaults to an empty string and is handed to the data layer as given.
        /// </summary>
        public IEnumerable<AccountsModel> FillAccounts(int year, int fund, string additonalFilters = "")
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetAccounts(year, fund, additonalFilters);
        }

        public IEnumerable<AccountsModel> FillAccountSingle(int year, int accountId)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetAccount(year, accountId);
        }

        public DataTable APOCASReport(int FiscalYear)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.APOCASReport(FiscalYear);
        }

        public AccountsModel GetAccountSingleModel(int year, int accountId)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetAccountSingleModel(year, accountId);
        }

        /// <summary>
        /// Gets a single account model by year and account ID within a transaction.
        /// </summary>
        /// <param name="year">The fiscal year.</param>
        /// <param name="accountId">The account ID to retrieve.</param>
        /// <param name="cn">The SQL connection to use for the transaction.</param>
        /// <param name="trans">The SQL transaction to use for the account retrieval.</param>
        /// <returns>An AccountsModel representing the account.</returns>
        public AccountsModel GetAccountSingleModel(int year, int accountId, SqlConnection cn = null, SqlTransaction trans = null)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetAccountSingleModel(year, accountId, cn, trans);
        }

        public IEnumerable<AccountsModel> FillAccountsViaAccess(AccountSelectModel record)
        {
            // All-access clears both ids so the group and user branches below are skipped and the
            // all-access query runs.
            if (record.AllAccess) record.GroupId = 0;
            if (record.AllAccess) record.PassId = 0;

            // A group id takes precedence over a user id when both are set.
            if (record.GroupId > 0)
                using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                    return dal.GetAccountsViaGroup(record);
            if (record.PassId > 0)
                using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                    return dal.GetAccountsViaUser(record);

            // A record without all-access and without any id yields null rather than an empty
            // list.
            if (!record.AllAccess) return null;

            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetAccountsAllAccess(record);
        }

        /// <summary>
        /// Reads the user's group, id and all-access flag, then applies the same rules as
        /// FillAccountsViaAccess. An empty group key counts as no group. If the user row cannot
        /// be read, the error is logged and access falls back to the user's own account list.
        /// </summary>
        public IEnumerable<AccountsModel> FillAccountsViaUserID(int passKey, int FY)
        {
            try
            {
                string query = "";
                DataTable EmployeeUserData;
                AccountSelectModel accountmodel = new AccountSelectModel();
                accountmodel.FiscalYear = FY;
                query = "Select PASS_All_Acct_Codes, PASS_autoinc_key, PASS_acct_Grp_Autoinc_key, EMPL_LName, " +
                    "EMPL_FName, EMPV_Birth_Date from EMPL_Recs, passwrds, EMPL_Private " +
                    "where EMPL_Recs.EMPL_autoinc_key = Passwrds.EMPL_autoinc_key " +
                    "and EMPL_Recs.EMPL_autoinc_key = EMPL_Private.EMPL_autoinc_key " +
                    "AND pass_autoinc_key = @passKey";

                // The key is passed as a parameter, not concatenated into the SQL. The last
                // argument gives the command 600 seconds.
                EmployeeUserData = DataAccess.GetDataTable(query, new string[] { "@passKey", passKey.ToString() }, 600);
                if (EmployeeUserData.Rows.Count > 0)
                {
                    DataRow Row = EmployeeUserData.Rows[0];
                    accountmodel.GroupId = int.TryParse(Row["PASS_acct_Grp_Autoinc_key"].ToString(), out int groupId) ? groupId : 0;
                    accountmodel.PassId = int.Parse(Row["Pass_Autoinc_Key"].ToString());
                    // Only a stored value of exactly 1 grants all-access.
                    accountmodel.AllAccess = int.Parse(Row["PASS_All_Acct_Codes"].ToString()) == 1;
                }
                else
                {
                    // With no matching row, the key is still used as the user id, so access falls
                    // back to that user's own account list.
                    accountmodel.AllAccess = false;
                    accountmodel.GroupId = 0;
                    accountmodel.PassId = passKey;
                }
                return FillAccountsViaAccess(accountmodel);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return FillAccountsViaAccess(new AccountSelectModel { FiscalYear = FY, PassId = passKey });
            }
        }

        public IEnumerable<AcctDimsModel> GetAccountDims(int year)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
            {
                // Rows whose ADIM_Bused_YN equals -1 are given this colour value. All other rows
                // keep their existing BackColor.
                int grey = -16711936;
                IEnumerable<AcctDimsModel> result = dal.GetAccountDims(year);
                // A null from the data layer is passed through as null.
                if (result == null)
                    return null;

                foreach (AcctDimsModel record in result)
                {
                    if (record.ADIM_Bused_YN == -1)
                        record.BackColor = grey;
                }

                return result;
            }
        }

        /// <summary>
        /// Gets account dimension information within a transaction.
        /// </summary>
        /// <param name="year">The fiscal year.</param>
        /// <param name="cn">The SQL connection to use for the transaction.</param>
        /// <param name="trans">The SQL transaction to use for the dimension retrieval.</param>
        /// <returns>An enumerable collection of AcctDimsModel objects containing dimension information.</returns>
        public IEnumerable<AcctDimsModel> GetAccountDims(int year, SqlConnection cn = null, SqlTransaction trans = null)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
            {
                // The same colour rule as the non-transactional overload applies here.
                int grey = -16711936;
                IEnumerable<AcctDimsModel> result = dal.GetAccountDims(year, cn, trans);

                foreach (AcctDimsModel record in result)
                {
                    if (record.ADIM_Bused_YN == -1)
                        record.BackColor = grey;
                }

                return result;
            }
        }

        public int GetAccountId(int year, string accountCode)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetAccountId(year, accountCode);
        }

        /// <summary>
        /// The transaction comes before the connection in this overload, unlike the other
        /// transactional overloads.
        /// </summary>
        public int GetAccountId(int year, string accountCode, SqlTransaction trans, SqlConnection cn)
        {
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetAccountId(year, accountCode, trans, cn);
        }

        public int GetBudgetId(int accountId)
        {
            // Ids below 1 return 0 without touching the database.
            if (accountId < 1) return 0;
            using (AccountsDAL dal = new AccountsDAL(Logger, DataAccess))
                return dal.GetBudgetId(accountId);
        }



        /// <summary>
        /// Returns 0 when the record may be saved and -1 otherwise. It also normalises the record:
        /// the type is always forced to "E" and a blank last user becomes ".Net". A null
        /// Description or segment throws inside the try and is reported as -1.
        /// </summary>
        private int Validate(ref AccountsModel record)
        {
            try
            {
                if (record.SYSI_id_num < 1) return -1;
                // Fiscal years before 2013 are rejected.
                if (record.FiscalYear < 2013) return -1;
                if (record.Description.Length < 1) return -1;
                if (record.ACTR_type != "E")
                    record.ACTR_type = "E";
                if (string.IsNullOrEmpty(record.ACTR_last_user) || record.ACTR_last_user.Length < 1)
                    record.ACTR_last_user = ".Net";
                // Segment widths 1+2+3+4+3+3+4+3+3 sum to 26, the length that the GetDimN and
                // FormatOCASCodeWithDashes helpers require.
                if (record.Dmv1_Number.Length != 1) return -1;
                if (record.Dmv2_Number.Length != 2) return -1;
                if (record.Dmv3_Number.Length != 3) return -1;
                if (record.Dmv4_Number.Length != 4) return -1;
                if (record.Dmv5_Number.Length != 3) return -1;
                if (record.Dmv6_Number.Length != 3) return -1;
                if (record.Dmv7_Number.Length != 4) return -1;
                if (record.Dmv8_Number.Length != 3) return -1;
                if (record.Dmv9_Number.Length != 3) return -1;

            }
            catch
            {
                return -1;
            }

            return 0;
        }

        public static string GetDim1FromCode(string OCASCode)
        {
            // Dashes are removed before the length check, so both "1-23-456-..." and the bare
            // 26-character form are accepted. Any other length gives "" rather than throwing; a
            // null code throws here.
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            return OCASCode.Substring(0, 1);
        }

        public static string GetDim2FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            return OCASCode.Substring(1, 2);
        }

        public static string GetDim3FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            // Offsets follow the segment widths 1,2,3,4,3,3,4,3,3: segment 3 starts after 1+2 = 3
            // characters.
            return OCASCode.Substring(3, 3);
        }

        public static string GetDim4FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            // Segment 4 starts at 1+2+3 = 6 and is four characters wide.
            return OCASCode.Substring(6, 4);
        }

        public static string GetDim5FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            // Segment 5 starts at 6+4 = 10.
            return OCASCode.Substring(10, 3);
        }

        public static string GetDim6FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            // Segment 6 starts at 10+3 = 13.
            return OCASCode.Substring(13, 3);
        }

        public static string GetDim7FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            // Segment 7 starts at 13+3 = 16 and is four characters wide.
            return OCASCode.Substring(16, 4);
        }

        public static string GetDim8FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            // Segment 8 starts at 16+4 = 20.
            return OCASCode.Substring(20, 3);
        }

        public static string GetDim9FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            if (OCASCode.Length != 26) return "";

            // Segment 9 starts at 20+3 = 23 and ends at 26, the full code length.
            return OCASCode.Substring(23, 3);
        }


        public static string FormatOCASCodeWithDashes(string OCASCode)
        {
            // Null or any length other than 26 is returned unchanged. A code that already contains
            // dashes is longer than 26, so it is never dashed twice.
            if (OCASCode == null || OCASCode.Length != 26) return OCASCode;

            List<string> arr = new List<string>();

            arr.Add(OCASCode.Substring(0, 1));
            arr.Add(OCASCode.Substring(1, 2));
            arr.Add(OCASCode.Substring(3, 3));
            arr.Add(OCASCode.Substring(6, 4));
            arr.Add(OCASCode.Substring(10, 3));
            arr.Add(OCASCode.Substring(13, 3));
            arr.Add(OCASCode.Substring(16, 4));
            arr.Add(OCASCode.Substring(20, 3));
            arr.Add(OCASCode.Substring(23, 3));


            // For example, 26 characters split as 1-2-3-4-3-3-4-3-3 give nine groups joined by
            // eight dashes, 34 characters in all.
            return string.Join("-", arr.ToArray());
        }

        #region "IDisposable Support"

        /// <summary>
        /// The class holds no disposable fields of its own, so disposal only sets this flag.
        /// Repeated calls do nothing further.
        /// </summary>
        private bool disposedValue;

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
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
