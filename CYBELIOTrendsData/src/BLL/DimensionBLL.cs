/*
 * Adds, reads, updates and deletes dimension code records (dimensions 1 to 9) for one fiscal year,
 * returning int status codes from adds and throwing ArgumentException from lookups. The logger,
 * data access object and year given to the constructor are shared by every call, and each method
 * opens its own short-lived DimensionDAL with them and disposes it before returning. An add goes
 * through Validate, then a switch on record.Dimension, then a per-dimension method that validates
 * again before calling the matching DAL insert. Validate fills in defaults and uses FillSingle to
 * find an existing code, so reads and adds share the same length rules. Overloads that take a
 * SqlConnection and SqlTransaction pass both down so the duplicate lookup and the insert can run
 * inside a caller's transaction. Updating a dimension 2 record also rewrites the hide flag in
 * acct_ids, and ActivateFund creates a clearing account through AccountsBLL.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Serilog;

using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;

namespace CYBELIO.Trends.Data.BLL
{
    /// <summary>
    /// Holds no disposable resources of its own; IDisposable lets callers scope it with using in
    /// the same way as the DAL objects it creates.
    /// </summary>
    public class DimensionBLL : IDisposable
    {
        #region Private Variables

        /// <summary>
        /// Set only by the constructor. It is handed to every DimensionDAL and passed again as the
        /// year argument of the Get*All and Get*Single lookups, so the duplicate check in Validate
        /// searches this year, not record.FiscalYear.
        /// </summary>
        private readonly int FiscalYear = 0;

        /// <summary>
        /// Becomes true on the first Dispose call so later calls do nothing.
        /// </summary>
        private bool disposedValue;
        #endregion Private Variables

        #region Private Properties
        /// <summary>
        /// Used both to build each DimensionDAL and, in UpdateDimension, to run a command directly.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        #endregion Private Properties
        #region Constructors

        /// <summary>
        /// Stores the arguments as given with no null checks; a null dataAccess only fails later,
        /// when a DAL is created or a command is run.
        /// </summary>
        public DimensionBLL(ILogger logger, IDataAccess dataAccess, int year)
        {
            DataAccess = dataAccess;
            Logger = logger;

            FiscalYear = year;
        }

        #endregion Constructors
        #region Public Methods

        public int AddDimension(DimensionModel record)
        {
            // A non-zero result ends the add here: a negative value is a validation error, and a
            // positive value is the Id of an existing record with the same code.
            int result = Validate(ref record);
            if (result != 0)
                return result;

            // Only dimensions 2 through 9 are dispatched. For 1 or any other value the 0 from
            // Validate falls through to the return and nothing is inserted.
            switch (record.Dimension)
            {
                case 2:
                    result = AddDimension2(record);
                    break;
                case 3:
                    result = AddDimension3(record);
                    break;
                case 4:
                    result = AddDimension4(record);
                    break;
                case 5:
                    result = AddDimension5(record);
                    break;
                case 6:
                    result = AddDimension6(record);
                    break;
                case 7:
                    result = AddDimension7(record);
                    break;
                case 8:
                    result = AddDimension8(record);
                    break;
                case 9:
                    result = AddDimension9(record);
                    break;
            }

            // Passes through the insert's own status code: negative on error, 0 on success,
            // positive on duplicate.
            return result;
        }

        private int AddDimension1(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return 0;
        }

        /// <summary>
        /// Adds the Dimension 2 (fund) record.
        /// </summary>
        /// <param name="record">The fund DimensionModel record.</param>
        /// <returns>&lt; 0 on error; == 0 success; > 0 on duplicate.</returns>
        private int AddDimension2(DimensionModel record)
        {
            // Validation repeats here even when reached through AddDimension, so the duplicate
            // lookup runs twice on that path; both calls read the same year and code.
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            // The DAL result is returned unchanged, so its error, success and duplicate codes
            // follow the contract in the summary above.
            return ds.InsertDimension2(record);
        }

        private int AddDimension3(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            // Convert.ToInt32 throws FormatException for a non-numeric Number and returns 0 for
            // null. On the normal path Validate has already called FillSingle, which rejects
            // non-numeric codes, but records before 2023 skip that check.
            var dimCode = Convert.ToInt32(record.Number);
            // The range is inclusive: "500" and "799" set Federal to -1, while "499" or "800"
            // leave whatever Federal the caller set.
            if (dimCode >= 500 && dimCode <= 799)
                record.Federal = -1;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension3(record);
        }

        private int AddDimension4(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension4(record);
        }

        private int AddDimension5(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension5(record);
        }

        private int AddDimension6(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension6(record);
        }

        private int AddDimension7(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension7(record);
        }

        private int AddDimension8(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension8(record);
        }

        private int AddDimension9(DimensionModel record)
        {
            int result = Validate(ref record);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension9(record);
        }

        /// <summary>
        /// A call with only a record binds to the one-parameter AddDimension, because C# prefers
        /// the overload that needs no defaulted arguments; this overload is chosen only when a
        /// connection or transaction is passed.
        /// </summary>
        public int AddDimension(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // Handing cn and trans to Validate lets the duplicate lookup see rows inserted earlier
            // in the same transaction.
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            switch (record.Dimension)
            {
                case 2:
                    result = AddDimension2(record, cn, trans);
                    break;
                case 3:
                    result = AddDimension3(record, cn, trans);
                    break;
                case 4:
                    result = AddDimension4(record, cn, trans);
                    break;
                case 5:
                    result = AddDimension5(record, cn, trans);
                    break;
                case 6:
                    result = AddDimension6(record, cn, trans);
                    break;
                case 7:
                    result = AddDimension7(record, cn, trans);
                    break;
                case 8:
                    result = AddDimension8(record, cn, trans);
                    break;
                case 9:
                    result = AddDimension9(record, cn, trans);
                    break;
            }

            return result;
        }

        private int AddDimension1(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return 0;
        }

        private int AddDimension2(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            // Uses the caller's connection and transaction when given; with nulls the DAL decides
            // how to connect.
            return ds.InsertDimension2(record, cn, trans);
        }

        private int AddDimension3(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            // Same 500 to 799 inclusive rule as the non-transactional AddDimension3; "650" becomes
            // 650 and sets Federal to -1.
            var dimCode = Convert.ToInt32(record.Number);
            if (dimCode >= 500 && dimCode <= 799)
                record.Federal = -1;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension3(record, cn, trans);
        }

        private int AddDimension4(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension4(record, cn, trans);
        }

        private int AddDimension5(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension5(record, cn, trans);
        }

        private int AddDimension6(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension6(record, cn, trans);
        }

        private int AddDimension7(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension7(record, cn, trans);
        }

        private int AddDimension8(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension8(record, cn, trans);
        }

        private int AddDimension9(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = Validate(ref record, cn, trans);
            if (result != 0)
                return result;

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.InsertDimension9(record, cn, trans);
        }

        /// <summary>
        /// Check the dimension selected to see if it has been used. Codes
        /// are visible in at least one year won't be hidden or changeable.
        /// </summary>
        /// <param name="model">The model of the dimension selected.</param>
        /// <returns>TRUE if code used else FALSE.</returns>
        public bool CodeUsedInFiscalYear(DimensionModel model)
        {
            // Delegates entirely to the DAL; the model's dimension and code fields decide what is
            // searched.
            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return ds.CodeUsedInFiscalYear(model);
        }

        /// <summary>
        /// Returns all the dimensions of the given type.
        /// </summary>
        /// <param name="dimension">The type of dimension to return.</param>
        /// <param name="Filter">Used to SQL query on other dimensions.</param>
        /// <returns>The dimension list.</returns>
        public IEnumerable<DimensionModel> Fill(int dimension, string Filter = "")
        {
            // Out-of-range dimensions throw here instead of returning an empty list, which lets
            // the switch below treat every remaining value as valid.
            if (dimension < 1 || dimension > 9)
                throw new ArgumentException("Dimension missing or invalid.");

            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            // The discard arm can only receive 9, because 1 to 8 have their own arms and the range
            // was checked above. Filter is passed through untouched to the DAL query.
            return dimension switch
            {
                1 => ds.GetDimension1All(FiscalYear, Filter),
                2 => ds.GetDimension2All(FiscalYear, Filter),
                3 => ds.GetDimension3All(FiscalYear, Filter),
                4 => ds.GetDimension4All(FiscalYear, Filter),
                5 => ds.GetDimension5All(FiscalYear, Filter),
                6 => ds.GetDimension6All(FiscalYear, Filter),
                7 => ds.GetDimension7All(FiscalYear, Filter),
                8 => ds.GetDimension8All(FiscalYear, Filter),
                _ => ds.GetDimension9All(FiscalYear, Filter),
            };
        }

        /// <summary>
        /// Returns a single dimension of the sent type.
        /// </summary>
        /// <param name="dimension">The type of dimension to return.</param>
        /// <param name="value">The database key to look for.</param>
        /// <returns>A DimensionModel class record for the sent dimension.</returns>
        public DimensionModel FillSingle(int dimension, string value)
        {
            if (dimension < 1 || dimension > 9)
                throw new ArgumentException("Dimension missing or invalid.");

            // A null value fails TryParse, so the Length checks below are never reached with null.
            // Default TryParse also accepts a leading sign or surrounding whitespace, and those
            // characters count toward the length.
            if (!int.TryParse(value, out int _))
                throw new ArgumentException("Dimension type not numeric for parse.");
            // Required code lengths by dimension: 1→1, 2→2, 3→3, 4→4, 5→3, 6→3, 7→4, 8→3, 9→3. For
            // example, dimension 7 rejects "12" but accepts "0012".
            switch (dimension)
            {
                case 1:
                    if (value.Length != 1)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 2:
                    if (value.Length != 2)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 3:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 4:
                    if (value.Length != 4)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 5:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 6:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 7:
                    if (value.Length != 4)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 8:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 9:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
            }
            // The lookup reads this instance's FiscalYear, so a record from another year is not
            // found here.
            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            return dimension switch
            {
                1 => ds.GetDimension1Single(FiscalYear, value),
                2 => ds.GetDimension2Single(FiscalYear, value),
                3 => ds.GetDimension3Single(FiscalYear, value),
                4 => ds.GetDimension4Single(FiscalYear, value),
                5 => ds.GetDimension5Single(FiscalYear, value),
                6 => ds.GetDimension6Single(FiscalYear, value),
                7 => ds.GetDimension7Single(FiscalYear, value),
                8 => ds.GetDimension8Single(FiscalYear, value),
                _ => ds.GetDimension9Single(FiscalYear, value),
            };
        }

        /// <summary>
        /// Returns a single dimension of the sent type.
        /// </summary>
        /// <param name="dimension">The type of dimension to return.</param>
        /// <param name="value">The database key to look for.</param>
        /// <param name="cn">SqlConnection to use.</param>
        /// <param name="trans">SqlTransaction to use.</param>
        /// <returns>A DimensionModel class record for the sent dimension.</returns>
        public DimensionModel FillSingle(int dimension, string value, SqlConnection cn = null, SqlTransaction trans = null)
        {
            if (dimension < 1 || dimension > 9)
                throw new ArgumentException("Dimension missing or invalid.");

            // Same numeric and length rules as the overload without a connection; only the DAL
            // calls differ.
            if (!int.TryParse(value, out int _))
                throw new ArgumentException("Dimension type not numeric for parse.");
            switch (dimension)
            {
                case 1:
                    if (value.Length != 1)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 2:
                    if (value.Length != 2)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 3:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 4:
                    if (value.Length != 4)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 5:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 6:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 7:
                    if (value.Length != 4)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 8:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
                case 9:
                    if (value.Length != 3)
                        throw new ArgumentException($"Value for Dimension {dimension} Has Invalid Length.");
                    break;
            }
            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            // Passing cn and trans lets Validate find a duplicate inside an open transaction
            // before it commits.
            return dimension switch
            {
                1 => ds.GetDimension1Single(FiscalYear, value, cn, trans),
                2 => ds.GetDimension2Single(FiscalYear, value, cn, trans),
                3 => ds.GetDimension3Single(FiscalYear, value, cn, trans),
                4 => ds.GetDimension4Single(FiscalYear, value, cn, trans),
                5 => ds.GetDimension5Single(FiscalYear, value, cn, trans),
                6 => ds.GetDimension6Single(FiscalYear, value, cn, trans),
                7 => ds.GetDimension7Single(FiscalYear, value, cn, trans),
                8 => ds.GetDimension8Single(FiscalYear, value, cn, trans),
                _ => ds.GetDimension9Single(FiscalYear, value, cn, trans),
            };
        }

        /// <summary>
        /// Updates a single dimension. This may affect multiple records in the database.
        /// </summary>
        /// <param name="record">A DimensionModel class with the record information.</param>
        public void UpdateDimension(DimensionModel record)
        {
            // The dimension row is updated first; the acct_ids change below runs as a separate
            // command afterwards and outside any transaction.
            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            ds.UpdateDimension(record);

            // Since the Fund dimension is the only dimension that is hidden
            // the Accounts Id record that also has an IsHiddenFund flag
            // must be updated.
            if (record.Dimension == 2 && int.TryParse(record.Number, out int fundNumber))
            {
                // The parsed integer is what goes into the SQL, so a fund Number of "05" becomes
                // "acid_id_number = 5". A Number that does not parse skips this update with no
                // error.
                var sqlCom = $"update acct_ids set acid_hide = {record.IsHiddenFund} where acid_id_number = {fundNumber}";
                // Runs through DataAccess directly rather than the DAL, with no parameters.
                DataAccess.ExecuteCommand(sqlCom, null, 600);
            }
        }

        /// <summary>
        /// Deletes a single dimension in the database.
        /// </summary>
        /// <param name="record">The record to be deleted.</param>
        public void DeleteDimension(DimensionModel record)
        {
            // Delegates entirely to the DAL, which decides which rows the record matches.
            using var ds = new DimensionDAL(Logger, DataAccess, FiscalYear);
            ds.DeleteDimension(record);
        }

        /// <summary>
        /// Adds a clearing account record for the sent fund dimension.
        /// </summary>
        public void ActivateFund(DimensionModel record)
        {
            // The AccountsBLL is disposed when this method returns; the account is added through
            // it rather than through a DimensionDAL.
            using var ds = new AccountsBLL(Logger, DataAccess);
            // The account string is the last digit of the fiscal year, then the fund number, then
            // a run of zeros. For FiscalYear 2024 and Number "05" it starts "405". A year with
            // fewer than four characters makes Substring throw ArgumentOutOfRangeException.
            var account = new AccountsModel
            {
                SYSI_id_num = TrendsGlobals.GlobalVars.SysIdNum,
                FiscalYear = record.FiscalYear,
                Account = $"{record.FiscalYear.ToString().Substring(3, 1)}{record.Number}00000000000000000000000",
                ACTR_type = "E",
                Archived = false,
                Description = "Clearing Account",
                ACTR_est_rev_amt = 0,
                ACTR_last_user = ".Net"
            };

            // The result of AddAccount is discarded, so a failed or duplicate add is not reported
            // to the caller.
            _ = ds.AddAccount(account);
        }

        #endregion Public Methods
        #region Local Methods

        /// <summary>
        /// Validate the sent record. This only checks for missing or incorrect data. Duplicates
        /// are caught when trying to add a duplicate record.
        /// </summary>
        /// <param name="record">A DimensionModel record to be validated.</param>
        /// <param name="cn">SqlConnection for the duplicate lookup; without it a private one is used.</param>
        /// <param name="trans">SqlTransaction to use with cn.</param>
        /// <returns>&lt; 0 on error, 0 success, > 0 on duplicate record..</returns>
        private int Validate(ref DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // Note: reading dimension data earlier than 2023 is possible, but it
            // cannot be added to.
            if (record.FiscalYear < 2023)
                return 0;

            // Like the year check above, this returns 0, so the record counts as valid and skips
            // the defaults, the duplicate lookup and the length checks.
            if (record.Dimension < 1 || record.Dimension > 9)
                return 0;

            // An empty description is the only case that returns -1 before the duplicate lookup.
            if (record.Description.Length < 1)
                return -1;

            // Every record added through this class is stored with Source "E", whatever the caller
            // set.
            if (record.Source != "E")
                record.Source = "E";

            // Any Type that is not exactly one character, including an empty one, is replaced with
            // "B".
            if (record.Type.Length != 1)
                record.Type = "B";

            // IsNullOrEmpty already covers a length of 0; the second test adds nothing but does no
            // harm.
            if (string.IsNullOrEmpty(record.LastUser) || record.LastUser.Length < 1)
                record.LastUser = ".Net";

            // If this code already exists in the table, return it's key.
            var dup = 0;
            // The lookup goes through FillSingle, which throws ArgumentException when Number is
            // non-numeric or has the wrong length for its dimension, so such input raises an
            // exception from Validate rather than returning a code.
            var dimension = cn == null ? FillSingle(record.Dimension, record.Number) : FillSingle(record.Dimension, record.Number, cn, trans);
            // A found record returns its Id as the duplicate signal; an Id of 0 or less is treated
            // the same as no match.
            dup = dimension == null ? 0 : dimension.Id;
            if (dup > 0)
                return dup;

            // Uses the same length table as FillSingle, with -1 in place of an exception.
            switch (record.Dimension)
            {
                case 1:
                    if (record.Number.Length != 1)
                        return -1;
                    break;
                case 2:
                    if (record.Number.Length != 2)
                        return -1;
                    break;
                case 3:
                    if (record.Number.Length != 3)
                        return -1;
                    break;
                case 4:
                    if (record.Number.Length != 4)
                        return -1;
                    break;
                case 5:
                    if (record.Number.Length != 3)
                        return -1;
                    break;
                case 6:
                    if (record.Number.Length != 3)
                        return -1;
                    break;
                case 7:
                    if (record.Number.Length != 4)
                        return -1;
                    break;
                case 8:
                    if (record.Number.Length != 3)
                        return -1;
                    break;
                case 9:
                    if (record.Number.Length != 3)
                        return -1;
                    break;
            }

            // 0 tells the caller the record passed validation and no existing code was found.
            return 0;
        }

        #endregion Local Methods
        #region IDisposable

        /// <summary>
        /// To detect redundant calls regarding IDisposable.
        /// </summary>
        /// <param name="disposing">TRUE if disposing.</param>
        protected virtual void Dispose(bool disposing)
        {
            // No managed resources are released; the flag only ensures this block runs once.
            if (!disposedValue)
            {
                if (disposing)
                { }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Dispose of this object.
        /// </summary>
        public void Dispose()
        {
            // Suppresses finalization as the standard dispose pattern requires, even though this
            // class declares no finalizer.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable
    }
}
