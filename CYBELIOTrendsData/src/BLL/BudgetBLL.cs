/*
 * Business-layer wrapper over budget records for one fiscal year. Most public methods screen their
 * arguments with cheap guards (zero ids, zero amounts, empty codes), then open a fresh BudgetDAL
 * with the shared logger and data access, make one call and dispose of it, so the instance holds
 * no connection state. The constructor reads the account dimensions for the year and caches which
 * of the dimension columns are budgeted; that cache drives the SQL column lists and GetBudgetCode.
 * Adding a budget runs Validate, then looks up the derived budget code, and inserts only when no
 * existing row with a positive id is found.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CYBELIO.Trends.Data.BLL
{
#pragma warning disable CS8602

    /// <summary>
    /// Guard clauses here return 0 (or -1 from AddBudget) without touching the database, so a 0
    /// result can mean either a rejected argument or whatever the data layer returned.
    /// </summary>
    public class BudgetBLL : IDisposable
    {
        /// <summary>
        /// Passed unchanged to every BudgetDAL, AccountsBLL and DimensionBLL this class creates.
        /// </summary>
        private IDataAccess DataAccess { get; }

        /// <summary>
        /// Fixed at construction; it selects the dimension cache and is given to most BudgetDAL
        /// instances, even where a method also takes its own year argument.
        /// </summary>
        private readonly int FiscalYear;
        private ILogger Logger { get; }
        /// <summary>
        /// Set on the first Dispose so later calls do nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Construction calls GetAccountDims once for the year, so every new instance, including
        /// the nested ones AddBudget creates, pays for that lookup.
        /// </summary>
        public BudgetBLL(ILogger logger, IDataAccess dataAccess, int year)
        {
            DataAccess = dataAccess;
            Logger = logger;
            FiscalYear = year;
            // If the returned dimensions repeat a column number, Dictionary.Add throws and
            // construction fails.
            AddBudgetDimsToDictionary(year);
        }

        /// <summary>
        /// Maps a dimension column number to whether that dimension is budgeted; it is filled only
        /// by the constructor.
        /// </summary>
        private Dictionary<int, bool> DictBudg = new Dictionary<int, bool>();
        /// <summary>
        /// After construction this refers to the same dictionary as DictBudg, not a copy; the empty
        /// initial dictionary is visible only before the constructor body runs.
        /// </summary>
        public IReadOnlyDictionary<int, bool> DimBudgeted = new Dictionary<int, bool>();

        #region Budget

        /// <summary>
        /// Returns -1 when Validate rejects the record, the id of an existing budget with the same
        /// derived code when that id is positive, and otherwise the InsertBudget result. Validate
        /// fills in BudgetCode first, so both the lookup and the insert see the derived code.
        /// </summary>
        public int AddBudget(BudgetModel record)
        {
            if (!Validate(ref record)) { return -1; }

            int id = 0;
            // Duplicate check by the code Validate just built; a found row whose id is 0 or less
            // falls through to the insert.
            var fb = FillSingle(record.BudgetCode);
            if (fb is not null) { id = fb.Id; if (id > 0) { return id; } }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.InsertBudget(record);
        }

        /// <summary>
        /// Same flow as the overload above, but every query runs on the supplied connection and
        /// transaction, so the check and the insert join the caller's transaction. A call with one
        /// argument binds to the overload above, not this one.
        /// </summary>
        public int AddBudget(BudgetModel record, SqlConnection? cn = null, SqlTransaction? trans = null)
        {
            if (!Validate(ref record, cn, trans)) { return -1; }

            int id = 0;
            var fb = FillSingle(record.BudgetCode, cn, trans);
            if (fb is not null) { id = fb.Id; if (id > 0) { return id; } }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.InsertBudget(record, cn, trans);
        }

        /// <summary>
        /// Builds a zero-amount, non-shared budget from an account's nine dimension values. It adds
        /// that budget through a new BudgetBLL for the account's fiscal year, so the duplicate
        /// lookup and the insert carry that year rather than this instance's FiscalYear.
        /// </summary>
        public int AddBudget(AccountsModel record)
        {
            int id = 0;
            BudgetModel budgetModel = new();
            budgetModel.SYSI_ID_num = record.SYSI_id_num;
            budgetModel.FiscalYear = record.FiscalYear;
            budgetModel.DMV1_number = record.Dmv1_Number;
            budgetModel.DMV2_number = record.Dmv2_Number;
            budgetModel.DMV3_number = record.Dmv3_Number;
            budgetModel.DMV4_number = record.Dmv4_Number;
            budgetModel.DMV5_number = record.Dmv5_Number;
            budgetModel.DMV6_number = record.Dmv6_Number;
            budgetModel.DMV7_number = record.Dmv7_Number;
            budgetModel.DMV8_number = record.Dmv8_Number;
            budgetModel.DMV9_number = record.Dmv9_Number;
            budgetModel.BUDG_Shared = 0;
            budgetModel.BUDG_amount = 0.0M;
            // The nested instance reloads the dimension cache in its constructor; the id is -1, an
            // existing id, or the new id, as described on AddBudget.
            using (BudgetBLL bll = new(Logger, DataAccess, record.FiscalYear)) { id = bll.AddBudget(budgetModel); }
            return id;
        }

        /// <summary>
        /// Transactional twin of the overload above; cn and trans flow through to Validate, the
        /// duplicate lookup and the insert.
        /// </summary>
        public int AddBudget(AccountsModel record, SqlConnection? cn = null, SqlTransaction? trans = null)
        {
            int id = 0;
            BudgetModel budgetModel = new();
            budgetModel.SYSI_ID_num = record.SYSI_id_num;
            budgetModel.FiscalYear = record.FiscalYear;
            budgetModel.DMV1_number = record.Dmv1_Number;
            budgetModel.DMV2_number = record.Dmv2_Number;
            budgetModel.DMV3_number = record.Dmv3_Number;
            budgetModel.DMV4_number = record.Dmv4_Number;
            budgetModel.DMV5_number = record.Dmv5_Number;
            budgetModel.DMV6_number = record.Dmv6_Number;
            budgetModel.DMV7_number = record.Dmv7_Number;
            budgetModel.DMV8_number = record.Dmv8_Number;
            budgetModel.DMV9_number = record.Dmv9_Number;
            budgetModel.BUDG_Shared = 0;
            budgetModel.BUDG_amount = 0.0M;
            using (BudgetBLL bll = new(Logger, DataAccess, record.FiscalYear)) { id = bll.AddBudget(budgetModel, cn, trans); }
            return id;
        }

        /// <summary>
        /// Returns 0 without calling the data layer when the code is empty or the id is 0.
        /// </summary>
        public int DeletePrimaryLevelCode(BudgetPrimaryLevelModel primaryCode)
        {
            int retval = 0;
            if (primaryCode.Code == "" || primaryCode.Id == 0) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.DeletePrimaryLevelCode(primaryCode);
            return retval;
        }

        /// <summary>
        /// Same guard as DeletePrimaryLevelCode, applied to secondary codes.
        /// </summary>
        public int DeleteSecondaryLevelCode(BudgetSecondaryLevelModel secondaryCode)
        {
            int retval = 0;
            if (secondaryCode.Code == "" || secondaryCode.Id == 0) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.DeleteSecondaryLevelCode(secondaryCode);
            return retval;
        }

        /// <summary>
        /// Treats a dimension as budgeted only when ADIM_Bused_YN is exactly -1; any other value,
        /// including 1, is stored as false.
        /// </summary>
        private void AddBudgetDimsToDictionary(int year)
        {
            IEnumerable<AcctDimsModel> response = new AccountsDAL(Logger, DataAccess).GetAccountDims(year);
            bool a = false;
            // GetAccountDims returns null on any failure.
            foreach (AcctDimsModel val in response ?? Enumerable.Empty<AcctDimsModel>())
            {
                a = val.ADIM_Bused_YN == -1;
                // Add, not the indexer, so a repeated column number throws instead of overwriting.
                DictBudg.Add(val.ADIM_Col_Number, a);
            }
            // Shares the instance, so DimBudgeted and DictBudg always agree.
            DimBudgeted = DictBudg;
        }

        public IEnumerable<BudgetAuditModel> BudgetAuditFillYear()
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.BudgetAuditFillYear();
        }

        /// <summary>
        /// Builds a comma-separated column list from the cached flags: with columns 1, 2 and 5
        /// budgeted it yields "dmv1_number, dmv2_number, dmv5_number", and with none it yields an
        /// empty string. The order follows the dictionary's enumeration.
        /// </summary>
        public string BudgetSortSQLFromDictionary()
        {
            return string.Join(", ", DictBudg.Where(x => x.Value is true).Select(x => $"dmv{x.Key}_number").ToArray());
        }

        /// <summary>
        /// Same as above, restricted to columns above 5; with 2, 6 and 8 budgeted the result is
        /// "dmv6_number, dmv8_number".
        /// </summary>
        public string BudgetSortSQLFromDictionaryGreatThanDim5()
        {
            return string.Join(", ", DictBudg.Where(x => x.Value is true && x.Key > 5).Select(x => $"dmv{x.Key}_number").ToArray());
        }

        /// <summary>
        /// Uses the instance's FiscalYear both to build the DAL and as the query year.
        /// </summary>
        public IEnumerable<BudgetModel> Fill()
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.Fill(FiscalYear);
        }

        /// <summary>
        /// Unlike FillByGroup and FillByUser, this builds the DAL for the year argument and also
        /// queries with it.
        /// </summary>
        public IEnumerable<BudgetModel> Fill(int year, string fund)
        {
            using BudgetDAL dal = new(Logger, DataAccess, year);
            return dal.Fill(year, fund);
        }

        /// <summary>
        /// The DAL is built for FiscalYear while the query gets year; the two can differ.
        /// </summary>
        public IEnumerable<BudgetModel> FillByGroup(int year, string fund, int groupId)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.FillByGroup(year, fund, groupId);
        }

        public IEnumerable<BudgetModel> FillByUser(int year, string fund, int passId)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.FillByUser(year, fund, passId);
        }

        /// <summary>
        /// Looks up by composed budget code; AddBudget relies on this to detect an existing budget.
        /// </summary>
        public BudgetModel? FillSingle(string budgetCode)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.FillSingle(budgetCode);
        }

        /// <summary>
        /// A call with only the code string binds to the overload above; this one is chosen when a
        /// connection or transaction is passed.
        /// </summary>
        public BudgetModel? FillSingle(string budgetCode, SqlConnection? cn = null, SqlTransaction? trans = null)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.FillSingle(budgetCode, cn, trans);
        }

        /// <summary>
        /// A call with one int binds here; the account overload below is reached only when the bool
        /// is passed explicitly.
        /// </summary>
        public BudgetModel? FillSingle(int budgetId)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.FillSingle(budgetId);
        }

        /// <summary>
        /// byAccount is forwarded to the DAL, which decides how the int is interpreted.
        /// </summary>
        public BudgetModel? FillSingle(int accountId, bool byAccount = true)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.FillSingle(accountId, byAccount);
        }

        /// <summary>
        /// includeShared is passed through; the three balance methods differ only in the scope they
        /// hand to the DAL.
        /// </summary>
        public BudgetBalances GetBudgetBalanceAllFunds(bool includeShared)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.GetBudgetBalanceAllFunds(includeShared);
        }

        public BudgetBalances GetBudgetBalanceByGroup(int groupId, bool includeShared)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.GetBudgetBalanceByGroup(groupId, includeShared);
        }

        public BudgetBalances GetBudgetBalanceByUser(int passId, bool includeShared)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.GetBudgetBalanceByUser(passId, includeShared);
        }

        /// <summary>
        /// Resolves through AccountsBLL, not BudgetDAL; the account overload of
        /// AddRequisitionAmount uses this.
        /// </summary>
        public int GetBudgetId(int accountId)
        {
            using AccountsBLL dal = new(Logger, DataAccess);
            return dal.GetBudgetId(accountId);
        }

        /// <summary>
        /// Copies an account's dimension values only for budgeted columns and leaves the rest at
        /// the new model's defaults; BudgetCode and the other fields are not set. With columns 1
        /// and 3 budgeted, only DMV1_number and DMV3_number come from the account.
        /// </summary>
        public BudgetModel GetBudgetCode(AccountsModel account)
        {
            BudgetModel rbudget = new();
            foreach (var kvp in DictBudg)
            {
                if (kvp.Key == 1 && kvp.Value is true) { rbudget.DMV1_number = account.Dmv1_Number; }
                if (kvp.Key == 2 && kvp.Value is true) { rbudget.DMV2_number = account.Dmv2_Number; }
                if (kvp.Key == 3 && kvp.Value is true) { rbudget.DMV3_number = account.Dmv3_Number; }
                if (kvp.Key == 4 && kvp.Value is true) { rbudget.DMV4_number = account.Dmv4_Number; }
                if (kvp.Key == 5 && kvp.Value is true) { rbudget.DMV5_number = account.Dmv5_Number; }
                if (kvp.Key == 6 && kvp.Value is true) { rbudget.DMV6_number = account.Dmv6_Number; }
                if (kvp.Key == 7 && kvp.Value is true) { rbudget.DMV7_number = account.Dmv7_Number; }
                if (kvp.Key == 8 && kvp.Value is true) { rbudget.DMV8_number = account.Dmv8_Number; }
                if (kvp.Key == 9 && kvp.Value is true) { rbudget.DMV9_number = account.Dmv9_Number; }
            }
            return rbudget;
        }

        /// <summary>
        /// The fund number is passed to the DAL's GetBudgetProjectList under this different method
        /// name.
        /// </summary>
        public IEnumerable<string> GetUsedBudgetProjectList(int fund)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.GetBudgetProjectList(fund);
        }

        /// <summary>
        /// Complement of BudgetSortSQLFromDictionary: lists the columns flagged false, for example
        /// "dmv4_number, dmv7_number".
        /// </summary>
        public string NonBudgetSortSQLFromDictionary()
        {
            return string.Join(", ", DictBudg.Where(x => x.Value is false).Select(x => $"dmv{x.Key}_number").ToArray());
        }

        public IEnumerable<BudgetPrimaryLevelModel> PrimaryFill()
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.PrimaryFill();
        }

        public IEnumerable<BudgetPrimaryLevelModel> PrimaryFillYear()
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.PrimaryFillYear();
        }

        public IEnumerable<BudgetSecondaryLevelModel> SecondaryFill()
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.SecondaryFill();
        }

        public IEnumerable<BudgetSecondaryLevelModel> SecondaryFillYear()
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            return dal.SecondaryFillYear();
        }

        #endregion Budget

        #region Update

        /// <summary>
        /// Skips the write and returns 0 when nothing moved or neither side has an account key. A
        /// single key of 0 is allowed, so an entry with only a source or only a destination is
        /// written.
        /// </summary>
        public int AddBudgetAuditEntry(BudgetAuditModel model)
        {
            int retval = 0;
            if (model.Amount_Moved == 0.0M || (model.Frm_Actr_Autoinc_Key == 0 && model.To_Actr_Autoinc_Key == 0)) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.AddBudgetAuditEntry(model);
            return retval;
        }

        /// <summary>
        /// A zero id or a zero amount returns 0 with no database call; negative amounts pass
        /// through.
        /// </summary>
        public int AddEncumbranceAmount(int budgetId, decimal amount)
        {
            int retval = 0;
            if (budgetId == 0) { return 0; }
            if (amount == 0.0M) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.AddEncumbranceAmount(budgetId, amount);
            return retval;
        }

        /// <summary>
        /// The bool only makes this signature distinct, so a call with two arguments goes to the
        /// budget-id overload. The id from GetBudgetId is forwarded unchanged, so only the guards
        /// in that overload apply to it.
        /// </summary>
        public int AddEncumbranceAmount(int accountId, decimal amount, bool account = true)
        {
            int id;
            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                id = bll.GetBudgetId(accountId);
            }
            return AddEncumbranceAmount(id, amount);
        }

        /// <summary>
        /// Only an empty code is rejected; the id is not checked, unlike in the edit and delete
        /// methods.
        /// </summary>
        public int AddPrimaryLevelCode(BudgetPrimaryLevelModel primaryCode)
        {
            int retval = 0;
            if (primaryCode.Code == "") { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.AddPrimaryLevelCode(primaryCode);
            return retval;
        }

        public int AddRequisitionAmount(int budgetId, decimal amount)
        {
            int retval = 0;
            if (budgetId == 0) { return 0; }
            if (amount == 0.0M) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.AddRequisitionAmount(budgetId, amount);
            return retval;
        }

        /// <summary>
        /// Checks the account and amount first and stops when the resolved budget id is below 1,
        /// returning 0 in each case.
        /// </summary>
        public int AddRequisitionAmount(int accountId, decimal amount, bool account = true)
        {
            int retval = 0;
            if (accountId == 0) { return 0; }
            if (amount == 0.0M) { return 0; }
            // Goes through this class's GetBudgetId, which creates an AccountsBLL.
            int id = GetBudgetId(accountId);
            if (id < 1) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.AddRequisitionAmount(id, amount);
            return retval;
        }

        public int AddSecondaryLevelCode(BudgetSecondaryLevelModel secondaryCode)
        {
            int retval = 0;
            if (secondaryCode.Code == "") { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.AddSecondaryLevelCode(secondaryCode);
            return retval;
        }

        /// <summary>
        /// Same zero guards as the requisition and encumbrance adds.
        /// </summary>
        public int AddWarrantAmount(int budgetId, decimal amount)
        {
            int retval = 0;
            if (budgetId == 0) { return 0; }
            if (amount == 0.0M) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.AddWarrantAmount(budgetId, amount);
            return retval;
        }

        /// <summary>
        /// Coerces enabled to a 0/1 flag: 1 stays 1, and any other value, such as 2 or -1, becomes
        /// 0.
        /// </summary>
        public int EditBudgetShared(int id, int enabled)
        {
            int retval = 0;
            if (id == 0) { return 0; }
            if (enabled != 0 && enabled != 1) { enabled = 0; }
            using (BudgetDAL dal = new(Logger, DataAccess, FiscalYear))
                retval = dal.EditBudgetShared(id, enabled);
            return retval;
        }

        /// <summary>
        /// An empty code is replaced with the "??" placeholder that Validate also uses, so the
        /// update still runs.
        /// </summary>
        public int EditBudgetSecondaryLevel(int id, string secondaryCode)
        {
            int retval = 0;
            if (id == 0) { return 0; }
            if (secondaryCode == "") { secondaryCode = "??"; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.EditBudgetSecondaryLevel(id, secondaryCode);
            return retval;
        }

        public int EditBudgetPrimaryLevel(int id, string primaryCode)
        {
            int retval = 0;
            if (id == 0) { return 0; }
            if (primaryCode == "") { primaryCode = "??"; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.EditBudgetPrimaryLevel(id, primaryCode);
            return retval;
        }

        /// <summary>
        /// Any description, including an empty one, is written; only an id of 0 is rejected.
        /// </summary>
        public int EditBudgetDescription(int id, string description)
        {
            int retval = 0;
            if (id == 0) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.EditBudgetDescription(id, description);
            return retval;
        }

        /// <summary>
        /// Zero and negative amounts are accepted here, unlike in the Add*Amount methods, so this
        /// can set an amount to zero.
        /// </summary>
        public int EditBudgetAmount(int id, decimal amount)
        {
            int retval = 0;
            if (id == 0) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.EditBudgetAmount(id, amount);
            return retval;
        }

        public int EditPrimaryLevelCode(BudgetPrimaryLevelModel primaryCode)
        {
            int retval = 0;
            if (primaryCode.Code == "" || primaryCode.Id == 0) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.EditPrimaryLevelCode(primaryCode);
            return retval;
        }

        public int EditSecondaryLevelCode(BudgetSecondaryLevelModel secondaryCode)
        {
            int retval = 0;
            if (secondaryCode.Code == "" || secondaryCode.Id == 0) { return 0; }
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            retval = dal.EditSecondaryLevelCode(secondaryCode);
            return retval;
        }

        /// <summary>
        /// Builds the DAL for FiscalYear but zeroes the year passed in; the Federal, NonFederal and
        /// Selected variants follow the same pattern.
        /// </summary>
        public void ZeroBudget(int year)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            dal.ZeroBudget(year);
        }

        public void ZeroBudgetFederal(int year)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            dal.ZeroBudgetFederal(year);
        }

        public void ZeroBudgetNonFederal(int year)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            dal.ZeroBudgetNonFederal(year);
        }

        /// <summary>
        /// The key list is passed straight through; an empty list is not screened here.
        /// </summary>
        public void ZeroBudgetSelected(List<int> BudgetKeys)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            dal.ZeroBudgetSelected(BudgetKeys);
        }

        public void UpdateNonDescriptions(int year)
        {
            using BudgetDAL dal = new(Logger, DataAccess, FiscalYear);
            dal.UpdateNonDescriptions(year);
        }

        #endregion Update

        #region Private Support Methods

        /// <summary>
        /// Normalizes a budget before insert. It fetches the dimension setup for record.FiscalYear,
        /// keeps each of the nine values only when its column is flagged -1, and joins the kept
        /// values into BudgetCode. Only DMV6 to DMV9 are written back blank when not budgeted; DMV1
        /// to DMV5 keep their input values even when they are left out of the code.
        /// </summary>
        private bool Validate(ref BudgetModel record)
        {
            string desc = "";
            string dmv1 = "";
            string dmv2 = "";
            string dmv3 = "";
            string dmv4 = "";
            string dmv5 = "";
            string dmv6 = "";
            string dmv7 = "";
            string dmv8 = "";
            string dmv9 = "";

            //keep only the budgeted dimensions
            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                // Reads dimensions fresh from AccountsBLL for the record's year rather than from
                // DictBudg, so it works for a year other than FiscalYear.
                var dims = bll.GetAccountDims(record.FiscalYear);
                foreach (var val in dims)
                {
                    if (val.ADIM_Bused_YN is -1)
                    {
                        if (val.ADIM_Col_Number == 1) { dmv1 = record.DMV1_number; }
                        if (val.ADIM_Col_Number == 2) { dmv2 = record.DMV2_number; }
                        if (val.ADIM_Col_Number == 3) { dmv3 = record.DMV3_number; }
                        if (val.ADIM_Col_Number == 4) { dmv4 = record.DMV4_number; }
                        if (val.ADIM_Col_Number == 5) { dmv5 = record.DMV5_number; }
                        if (val.ADIM_Col_Number == 6) { dmv6 = record.DMV6_number; }
                        if (val.ADIM_Col_Number == 7) { dmv7 = record.DMV7_number; }
                        if (val.ADIM_Col_Number == 8) { dmv8 = record.DMV8_number; }
                        if (val.ADIM_Col_Number == 9) { dmv9 = record.DMV9_number; }
                    }
                }
            }
            record.DMV6_number = dmv6;
            record.DMV7_number = dmv7;
            record.DMV8_number = dmv8;
            record.DMV9_number = dmv9;
            // Example: with columns 1 to 4 budgeted and values of lengths 2, 4, 3 and 4, the code
            // is 13 characters and passes the length check; remove one 2-character budgeted value
            // and it fails.
            record.BudgetCode = dmv1 + dmv2 + dmv3 + dmv4 + dmv5 + dmv6 + dmv7 + dmv8 + dmv9;
            //Get description from Dimension5
            using (DimensionBLL dmBLL = new(Logger, DataAccess, record.FiscalYear))
            {
                // Looks up dimension 5 by the record's DMV5 value even when column 5 is not
                // budgeted; this lookup runs before any of the rules below is checked.
                var dims = dmBLL.FillSingle(5, record.DMV5_number);
                desc = dims.Description;
            }
            //confirm valid Budget object model

            if (record.SYSI_ID_num < 1) { return false; }
            if (record.FiscalYear < 2013) { return false; }
            // These three rules are the only grounds for rejection; a false return makes AddBudget
            // return -1 before the defaults below are applied.
            if (record.BudgetCode.Length < 13) { return false; }

            //Validate optional fields
            if (string.IsNullOrEmpty(record.BUDG_descr) || record.BUDG_descr.Length < 1)
            {
                record.BUDG_descr = desc;
            }
            // Primary and secondary level codes must be exactly two characters; anything else, for
            // example "A" or "ABC", becomes "??".
            if (string.IsNullOrEmpty(record.PMLV_code) || record.PMLV_code.Length != 2)
            {
                record.PMLV_code = "??";
            }
            if (string.IsNullOrEmpty(record.SCLV_code) || record.SCLV_code.Length != 2)
            {
                record.SCLV_code = "??";
            }
            if (string.IsNullOrEmpty(record.BUDG_last_user) || record.BUDG_last_user.Length < 1)
            {
                // Default last-user marker when the caller supplied none.
                record.BUDG_last_user = ".Net";
            }

            return true;
        }

        /// <summary>
        /// Same rules as the overload above, with the dimension and description lookups run on the
        /// caller's connection and transaction.
        /// </summary>
        private bool Validate(ref BudgetModel record, SqlConnection? cn = null, SqlTransaction? trans = null)
        {
            string desc = "";
            string dmv1 = "";
            string dmv2 = "";
            string dmv3 = "";
            string dmv4 = "";
            string dmv5 = "";
            string dmv6 = "";
            string dmv7 = "";
            string dmv8 = "";
            string dmv9 = "";

            //keep only the budgeted dimensions
            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                // cn and trans reach GetAccountDims here, keeping the lookup inside the caller's
                // transaction.
                var dims = bll.GetAccountDims(record.FiscalYear, cn, trans);
                foreach (var val in dims)
                {
                    if (val.ADIM_Bused_YN is -1)
                    {
                        if (val.ADIM_Col_Number == 1) { dmv1 = record.DMV1_number; }
                        if (val.ADIM_Col_Number == 2) { dmv2 = record.DMV2_number; }
                        if (val.ADIM_Col_Number == 3) { dmv3 = record.DMV3_number; }
                        if (val.ADIM_Col_Number == 4) { dmv4 = record.DMV4_number; }
                        if (val.ADIM_Col_Number == 5) { dmv5 = record.DMV5_number; }
                        if (val.ADIM_Col_Number == 6) { dmv6 = record.DMV6_number; }
                        if (val.ADIM_Col_Number == 7) { dmv7 = record.DMV7_number; }
                        if (val.ADIM_Col_Number == 8) { dmv8 = record.DMV8_number; }
                        if (val.ADIM_Col_Number == 9) { dmv9 = record.DMV9_number; }
                    }
                }
            }
            record.DMV6_number = dmv6;
            record.DMV7_number = dmv7;
            record.DMV8_number = dmv8;
            record.DMV9_number = dmv9;
            record.BudgetCode = dmv1 + dmv2 + dmv3 + dmv4 + dmv5 + dmv6 + dmv7 + dmv8 + dmv9;
            //Get description from Dimension5
            using (DimensionBLL dmBLL = new(Logger, DataAccess, record.FiscalYear))
            {
                var dims = dmBLL.FillSingle(5, record.DMV5_number, cn, trans);
                desc = dims.Description;
            }

            if (record.SYSI_ID_num < 1) { return false; }
            if (record.FiscalYear < 2013) { return false; }
            if (record.BudgetCode.Length < 13) { return false; }

            //Validate optional fields
            if (string.IsNullOrEmpty(record.BUDG_descr) || record.BUDG_descr.Length < 1)
            {
                record.BUDG_descr = desc;
            }
            if (string.IsNullOrEmpty(record.PMLV_code) || record.PMLV_code.Length != 2)
            {
                record.PMLV_code = "??";
            }
            if (string.IsNullOrEmpty(record.SCLV_code) || record.SCLV_code.Length != 2)
            {
                record.SCLV_code = "??";
            }
            if (string.IsNullOrEmpty(record.BUDG_last_user) || record.BUDG_last_user.Length < 1)
            {
                record.BUDG_last_user = ".Net";
            }

            return true;
        }

        #endregion Private Support Methods

        #region IDisposable Support

        /// <summary>
        /// Standard dispose pattern with nothing to release; the disposing branch is empty, and the
        /// flag only makes repeated calls no-ops.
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

        /// <summary>
        /// SuppressFinalize keeps the usual pattern intact for derived classes that might add a
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support
    }

#pragma warning restore CS8602
}
