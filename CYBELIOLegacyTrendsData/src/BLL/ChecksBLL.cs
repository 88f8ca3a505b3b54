using System;
using System.Collections.Generic;
using System.Linq;
using CYBELIO.Legacy.Trends.Data.DAL;
using CYBELIO.Legacy.Trends.Data.Helpers;
using CYBELIO.Legacy.Trends.Data.Models;

namespace CYBELIO.Legacy.Trends.Data.BLL
{
    public class ChecksBLL : IDisposable
    {
        private string ConnectionString { get; set; }
        #region Dispose
        private bool disposedValue = false;

        #endregion

        /// <summary>
        /// An empty string, the default, falls back to the shared connection from ConnectionHelper.
        /// Null is not treated as empty and is stored as given.
        /// </summary>
        public ChecksBLL(string Connection = "")
        {
            if (Connection != "")
                ConnectionString = Connection;
            else
                this.ConnectionString = ConnectionHelper.DatabaseConnection;
        }

        public IEnumerable<AchCheck> GetAPAchCheckInfoBy_CKRG_autoinc_key(decimal SchoolNum, long CKRG_autoinc_key, bool AllowReprocess = false)
        {
            using (ChecksDAL cDal = new ChecksDAL(ConnectionString))
            {
                return cDal.GetAPAchCheckInfoBy_CKRG_autoinc_key(SchoolNum, CKRG_autoinc_key, AllowReprocess);
            }
        }

        public IEnumerable<AchCheck> GetPayrollAchDepositsByCheckRegister
            (decimal SchoolNum, long CKRG_autoinc_key, bool AllowReprocess = false)
        {
            using (ChecksDAL cDal = new ChecksDAL(ConnectionString))
            {
                // Deposits are split per account after the DAL call returns, inside the using
                // block.
                return CalculateAchDepositAmount
                    (cDal.GetPRAchCheckInfoBy_CKRG_autoinc_key(SchoolNum, CKRG_autoinc_key, AllowReprocess));
            }
        }

        //This function will figure out how to combine multiple check amounts into a single deposit amount
        //input: checkAmountRecords = List<achChecks>
        //      achChecks contains information about the employee to pay and possibly multiple bank accounts that the employee is splitting their pay between
        //Output: List<achChecks> containing the payroll records and deposit amounts that will go on each one

        private IEnumerable<AchCheck> CalculateAchDepositAmount(IEnumerable<AchCheck> achChecks)
        {
            // Sorting by priority within each check sets the order the split loop fills accounts,
            // so a higher-priority account is filled first. ToList materializes once so the
            // repeated Count and Where calls below don't re-run the source query.
            achChecks = achChecks.OrderBy(x => x.CHKS_number).ThenBy(x => x.CHKS_vend_id_num).ThenBy(x => x.AccountPriority)
                .ToList();
            List<AchCheck> achCheckRecords = new List<AchCheck>();

            //Get distinct number of checks:
            foreach (int checkId in achChecks.Select(p => p.CHKS_autoinc_key).Distinct())
            {
                //Count number of instances of each accountId found:
                if (achChecks.Count(x => x.CHKS_autoinc_key == checkId) == 1)
                {
                    // A check with one account row gets its whole TotalPay as the deposit,
                    // whatever AccountAmount says.
                    AchCheck singleAchCheck = achChecks.Where(x => x.CHKS_autoinc_key == checkId).First();
                    singleAchCheck.DepositAmount = singleAchCheck.TotalPay;
                    achCheckRecords.Add(singleAchCheck);
                }
                else
                {
                    //We don't want to manipulate achChecks because achChecks contains the full original picture...
                    //...so we use this temporal list in order to add it to the achCheckRecords:
                    List<AchCheck> multipleAchCheckHolder = new List<AchCheck>();

                    // TotalPay is read from the first row of the group, which assumes every row of
                    // one check carries the same TotalPay.
                    decimal checkReconciliationAmount = achChecks.Where(t => t.CHKS_autoinc_key == checkId).First().TotalPay;

                    //We need to recalculate the deposit amounts for each record in the split check group:
                    foreach (var currentAchCheck in achChecks.Where(t => t.CHKS_autoinc_key == checkId))
                    {
                        //We set the deposit amount to the amount in the account or how much of the check is left over:
                        currentAchCheck.DepositAmount =
                            Math.Min(checkReconciliationAmount, currentAchCheck.AccountAmount);

                        //At this point we know the amount to put into the current Confirmation Receiver:
                        //Add the current record to the list so we can return it at the end:
                        multipleAchCheckHolder.Add(currentAchCheck);

                        //Subtract the current deposit from the checkReconciliationAmount and make sure we're not overdepositing:
                        checkReconciliationAmount -= currentAchCheck.DepositAmount;

                        // AccountAmount larger than what remains is capped by Math.Min, so this
                        // can only trip if an AccountAmount is negative.
                        if (checkReconciliationAmount < 0) //This should NEVER happen.
                            throw new Exception("NO!!! THIS SHOULDN'T HAPPEN!!!");
                    }

                    //Check to see if we have any remainder that wasn't placed into a Confirmation Receiver due to deposit amounts;
                    if (checkReconciliationAmount > 0)
                    {
                        //Add it to the first Confirmation Receiver after the above completes.
                        multipleAchCheckHolder.First().DepositAmount += checkReconciliationAmount;
                    }

                    // Accounts reached after the check ran out get zero and are dropped. Example:
                    // TotalPay 1000, accounts 600 then 600 give deposits 600 and 400. With
                    // accounts 300 and 200, the 500 left over goes to the first account, giving
                    // 800 and 200.
                    multipleAchCheckHolder.RemoveAll(x => x.DepositAmount == 0);
                    achCheckRecords.AddRange(multipleAchCheckHolder);
                }
            }
            // Rows come out in the sorted order, grouped by check. DepositAmount is set on the
            // input objects themselves, not on copies.
            return achCheckRecords.AsEnumerable();
        }

        /// <summary>
        /// Any failure comes back as the exception message instead of being thrown, so callers must
        /// inspect the returned string.
        /// </summary>
        public string UpdateAchProcessedChecksPrintedSW(sbyte switchValue, List<AchCheck> achChecks)
        {
            try
            {
                using (ChecksDAL cDal = new ChecksDAL(ConnectionString))
                {
                    return cDal.UpdateAchProcessedChecksPrintedSW(switchValue, achChecks);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public IEnumerable<PreNote> GetPRAchPrenote(decimal SchoolNum)
        {
            using (ChecksDAL cDal = new ChecksDAL(ConnectionString))
            {
                return cDal.GetPRAchPrenote(SchoolNum);
            }
        }
        #region Dispose
        /// <summary>
        /// There is nothing to release yet; the flag only makes repeated Dispose calls harmless.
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
