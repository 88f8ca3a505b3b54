/*
 * Wraps the rollover data layer. Each public method opens a fresh RolloverDAL built from the
 * shared logger and data-access objects, forwards one call, and disposes that DAL before
 * returning. No DAL state survives between calls, and callers may use the methods in any order. A
 * few methods do work of their own: the insert re-reads the saved row by its new key, the three
 * total methods turn the DAL's numeric text into currency strings, and the by-year lookup turns
 * any failure into null. Disposal only sets a flag, because the class holds nothing of its own to
 * release.
 */
using Dapper;
using System;
using System.Collections.Generic;
using CYBELIO.Trends.Data.Models;
using Serilog;
using CYBELIO.Trends.Data.DAL;
using System.Data;
using CYBELIO.Trends.Utils;

namespace CYBELIO.Trends.Data.BLL
{
    public class RolloverBLL : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) on its first run, so a repeated Dispose does nothing further. No
        /// public method checks it, so calls made after disposal still open new DALs.
        /// </summary>
        private bool disposedValue;
        private Serilog.ILogger Logger { get; }
        /// <summary>
        /// Handed to every RolloverDAL this class creates, once per call. This class never disposes
        /// it itself.
        /// </summary>
        private IDataAccess DataAccess { get; }

        #region [ Constructor ]
        public RolloverBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        #endregion

        #region [ Public Methods ]
        #region [ SystemRolloverModel ]
        /// <summary>
        /// A returned key of 0 counts as no row inserted and yields null. Any other key is read
        /// back through GetSingleSystemRolloverModel, which opens a second DAL while this one is
        /// still open. The caller therefore gets the stored row rather than the model it passed in.
        /// </summary>
        public SystemRolloverModel InsertSystemRolloverModel(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                int Key = dataAccess.InsertSystemRolloverModel(model);
                if (Key != 0)
                {
                    return GetSingleSystemRolloverModel(Key);
                }
                else
                    return null;
            }
        }

        public bool UserCodesExist(int FiscalYear)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                return dataAccess.UserCodesExist(FiscalYear);
            }
        }

        public int Accounts(int FiscalYear)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                return dataAccess.Accounts(FiscalYear);
            }
        }

        public int Vendors(int FiscalYear)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                return dataAccess.Vendors(FiscalYear);
            }
        }

        /// <summary>
        /// decimal.Parse turns the DAL's text into a number, and "C" formats it with the current
        /// culture's currency pattern; for example, "1234.5" becomes "$1,234.50" under en-US. Text
        /// that is not a number makes Parse throw out of this method. PREncumbranceTotal and
        /// PendingPaymentTotal work the same way.
        /// </summary>
        public string APEncumbranceTotal(int FiscalYear)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                decimal amount = decimal.Parse(dataAccess.APEncumbranceTotal(FiscalYear));
                return amount.ToString("C");
            }
        }

        public string PREncumbranceTotal(int FiscalYear)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                decimal amount = decimal.Parse(dataAccess.PREncumbranceTotal(FiscalYear));
                return amount.ToString("C");
            }
        }
        public string PendingPaymentTotal(int FiscalYear)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                decimal amount = decimal.Parse(dataAccess.PendingPaymentTotal(FiscalYear));
                return amount.ToString("C");
            }
        }

        public SystemRolloverModel GetSingleSystemRolloverModel(int Key)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                return dataAccess.GetSingleSystemRolloverModel(Key);
            }
        }

        public IEnumerable<SystemRolloverModel> GetListSystemRolloverModel()
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                return dataAccess.GetListSystemRolloverModel();
            }
        }

        /// <summary>
        /// Unlike the other lookups, any exception from building the DAL or from the query is
        /// swallowed and returned as null. A null here can mean either a null DAL result or an
        /// exception, and nothing is logged.
        /// </summary>
        public SystemRolloverModel GetSingleSystemRolloverModelByYear(int NewYear)
        {
            try
            {
                using (var dataAccess = new RolloverDAL(Logger, DataAccess))
                {
                    return dataAccess.GetSingleSystemRolloverModelByYear(NewYear);
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        public void UpdateSystemRolloverModel(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                dataAccess.UpdateSystemRolloverModel(model);
            }
        }

        public void DeleteSystemRolloverModel(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                dataAccess.DeleteSystemRolloverModel(model);
            }
        }

        public void AccountsPayableRolloverExecute(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                dataAccess.AccountsPayableRolloverExecute(model);
            }
        }
        /// <summary>
        /// Forwards to the DAL's PayrollFiscalYearRollover with DefaultChecks unchanged and returns
        /// its list of strings as-is.
        /// </summary>
        public List<string> PayrollRolloverExecute(SystemRolloverModel model, bool DefaultChecks)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                return dataAccess.PayrollFiscalYearRollover(model, DefaultChecks);
            }
        }

        public DataTable PayrollRolloverComparisonReport(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                return dataAccess.PayrollRolloverComparisonReport(model);
            }
        }

        public void UserCodeRolloverExecute(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                dataAccess.UserCodeRolloverExecute(model);
            }
        }

        public void UserCodeRefreshExecute(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                dataAccess.UserCodeRefreshExecute(model);
            }
        }

        public void AccountsPayableRefreshExecute(SystemRolloverModel model)
        {
            using (var dataAccess = new RolloverDAL(Logger, DataAccess))
            {
                dataAccess.AccountsPayableRefreshExecute(model);
            }
        }

        #endregion
        #region [ IDispose ] 
        /// <summary>
        /// Does no cleanup: the disposing branch is empty because each DAL is already disposed at
        /// the end of its own call.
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
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion
    }
}
