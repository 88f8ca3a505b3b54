using CYBELIO.Legacy.Trends.Data.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYBELIO.Legacy.Trends.Data.DAL
{
    public class ChecksDAL : IDisposable
    {
        private readonly LegacyTrendsDB db;

        public ChecksDAL(string ConnectionString)
        {
            db = new LegacyTrendsDB(ConnectionString);
        }

        /// <summary>
        /// Bank and company columns every ACH row carries: the district's row of SYS_INFO, its
        /// PAYR_INFO banks and the check's own bank account.
        /// </summary>
        private const string CheckColumns = @"
                s.SYSI_ID_num AS SYSI_id_num, c.CHKS_fisyr, c.CHKS_fund, c.CHKS_number, c.CHKS_date, c.CHKS_po_num,
                c.CHKS_amount AS TotalPay, c.CHKS_payee_name AS IndividualName,
                c.CHKS_vend_id_num, c.CHKS_printed_SW, c.CHKS_cur_period, c.ORIG_code, c.CHKS_dirdep_SW,
                k.CKRG_autoinc_key, k.CKRG_beg_balance, k.CKRG_beg_chknum, k.CKRG_datetime,
                c.CHKS_autoinc_key, c.CHKS_Seq_Number,
                bi.BANK_rteno, CAST(b.BNAC_acctno AS varchar(50)) AS BNAC_acctno, b.BNAC_Autoinc_Key,
                a.RoutingNum AS ReceivingDfiId, a.AccountNum AS ReceiverAccountNumber, a.AccountType,
                p.PRIN_orig_bank_name AS ImmediateOriginName, p.PRIN_orig_bank_rteno, p.PRIN_dest_bank_name,
                CAST(p.PRIN_dest_bank_actnum AS varchar(50)) AS PRIN_dest_bank_actnum, p.PRIN_dest_bank_rteno, p.PRIN_DDeposit_NoDebit,
                s.SYSI_name, s.SYSI_EIN";

        private const string CheckJoins = @"
                INNER JOIN dbo.CHK_REG k ON k.CKRG_autoinc_key = c.CKRG_autoinc_key
                INNER JOIN dbo.SYS_INFO s ON s.SYSI_ID_num = @0
                LEFT JOIN dbo.PAYR_INFO p ON p.SYSI_ID_num = s.SYSI_ID_num
                LEFT JOIN dbo.BANK_ACCTS b ON b.BNAC_Autoinc_Key = c.BNAC_Autoinc_Key
                LEFT JOIN dbo.BANK_INFO bi ON bi.BANK_autoinc_key = b.BANK_autoinc_key";

        /// <summary>
        /// Checks of the register paid to vendors with ACH turned on in VendorAch, one row per
        /// check, depositing the whole check. Voided checks are left out, and printed ones too
        /// unless AllowReprocess.
        /// </summary>
        public IEnumerable<AchCheck> GetAPAchCheckInfoBy_CKRG_autoinc_key(decimal SchoolNum, long CKRG_autoinc_key, bool AllowReprocess)
        {
            string sql = @"SELECT " + CheckColumns + @",
                a.ID AS AchAccount_Id, c.CHKS_amount AS AccountAmount, c.CHKS_amount AS DepositAmount, 1 AS AccountPriority
                FROM dbo.CHECKS c
                INNER JOIN dbo.VendorAch a ON a.Vend_Id_Num = c.CHKS_vend_id_num AND a.VendAchSw <> 0" + CheckJoins + @"
                WHERE c.CKRG_autoinc_key = @1
                  AND c.CHKS_void_SW = 0
                  AND (c.CHKS_printed_SW = 0 OR @2 = 1)
                ORDER BY c.CHKS_fisyr, c.CHKS_fund, c.CHKS_number";
            return db.Fetch<AchCheck>(sql, SchoolNum, CKRG_autoinc_key, AllowReprocess);
        }

        /// <summary>
        /// Direct-deposit payroll checks of the register, one row per ACHAccount of the employee
        /// paid, with the account's amount; the BLL splits each check over its rows. Voided checks
        /// are left out, and printed ones too unless AllowReprocess.
        /// </summary>
        public IEnumerable<AchCheck> GetPRAchCheckInfoBy_CKRG_autoinc_key(decimal SchoolNum, long CKRG_autoinc_key, bool AllowReprocess)
        {
            string sql = @"SELECT " + CheckColumns + @",
                a.Id AS AchAccount_Id, a.Amount AS AccountAmount, a.Amount AS DepositAmount, a.[Priority] AS AccountPriority
                FROM dbo.CHECKS c
                INNER JOIN dbo.EMPL_RECS r ON r.VEND_id_num = c.CHKS_vend_id_num
                INNER JOIN dbo.ACHAccount a ON a.Empl_autoinc_key = r.EMPL_autoinc_key" + CheckJoins + @"
                WHERE c.CKRG_autoinc_key = @1
                  AND c.ORIG_code = 'PR'
                  AND c.CHKS_dirdep_SW <> 0
                  AND c.CHKS_void_SW = 0
                  AND (c.CHKS_printed_SW = 0 OR @2 = 1)
                ORDER BY c.CHKS_number, c.CHKS_vend_id_num, a.[Priority]";
            return db.Fetch<AchCheck>(sql, SchoolNum, CKRG_autoinc_key, AllowReprocess);
        }

        /// <summary>
        /// Sets CHKS_printed_SW on every check given. Returns an empty string when done.
        /// </summary>
        public string UpdateAchProcessedChecksPrintedSW(sbyte switchValue, List<AchCheck> achChecks)
        {
            List<object> args = new List<object> { switchValue };
            args.AddRange(achChecks.Select(c => c.CHKS_autoinc_key).Distinct().Cast<object>());
            if (args.Count == 1)
                return "";

            string keys = string.Join(", ", Enumerable.Range(1, args.Count - 1).Select(i => "@" + i));
            db.Execute("UPDATE dbo.CHECKS SET CHKS_printed_SW = @0 WHERE CHKS_autoinc_key IN (" + keys + ")", args.ToArray());
            return "";
        }

        /// <summary>
        /// One row per ACHAccount of each active employee, for pre-notes; the callers fill in the
        /// district's bank.
        /// </summary>
        public IEnumerable<PreNote> GetPRAchPrenote(decimal SchoolNum)
        {
            string sql = @"SELECT s.SYSI_ID_num AS SYSI_id_num,
                CAST(r.EMPL_autoinc_key AS varchar(20)) AS EMPL_autoinc_key,
                r.EMPL_fname AS FirstName, r.EMPL_lname AS LastName, r.EMPL_mi AS MiddleInitial,
                CAST(r.EMPL_ssn AS varchar(20)) AS SSN,
                a.Amount AS AccountAmount, a.AccountType, a.[Priority] AS AccountPriority,
                a.RoutingNum AS ReceivingDfiId, a.AccountNum AS ReceiverAccountNumber,
                p.PRIN_orig_bank_name AS ImmediateOriginName, p.PRIN_orig_bank_rteno, p.PRIN_dest_bank_name,
                CAST(p.PRIN_dest_bank_actnum AS varchar(50)) AS PRIN_dest_bank_actnum, p.PRIN_dest_bank_rteno, p.PRIN_DDeposit_NoDebit,
                s.SYSI_name, s.SYSI_EIN
                FROM dbo.EMPL_RECS r
                INNER JOIN dbo.ACHAccount a ON a.Empl_autoinc_key = r.EMPL_autoinc_key
                INNER JOIN dbo.SYS_INFO s ON s.SYSI_ID_num = @0
                LEFT JOIN dbo.PAYR_INFO p ON p.SYSI_ID_num = s.SYSI_ID_num
                WHERE r.EMPL_inactive = 0
                ORDER BY r.EMPL_lname, r.EMPL_fname, a.[Priority]";
            return db.Fetch<PreNote>(sql, SchoolNum);
        }

        #region Dispose

        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    db.Dispose();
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
