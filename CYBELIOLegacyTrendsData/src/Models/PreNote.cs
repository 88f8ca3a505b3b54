/*
 * Data holder for one prenote line. It carries many of the same check, register, bank and district
 * fields as the ACH check model, but stores employee name parts and SSN instead of a single name.
 * Both display names are computed on each read from FirstName, MiddleInitial and LastName.
 */
using System;

namespace CYBELIO.Legacy.Trends.Data.Models
{
    public class PreNote
    {
        public decimal SYSI_id_num { get; set; }
        public decimal CHKS_number { get; set; }
        public DateTime CHKS_date { get; set; }
        public decimal TotalPay { get; set; }

        public decimal AccountAmount { get; set; }
        public string AccountType { get; set; }
        public decimal DepositAmount { get; set; }
        public byte AccountPriority { get; set; }

        /// <summary>
        /// The middle initial is skipped only when it is exactly empty. With first name Pat, middle
        /// empty and last name Doe the result is "Pat Doe"; with middle "Q" it is "Pat Q Doe".
        /// </summary>
        public string IndividualName
        { get { return FirstName + (MiddleInitial == "" ? "" : " " + MiddleInitial) + " " + LastName; } }
        /// <summary>
        /// Applies the same rule in last-first order, giving "Doe, Pat" or "Doe, Pat Q".
        /// </summary>
        public string FullNameLastFirst
        { get { return LastName + ", " + FirstName + (MiddleInitial == "" ? "" : " " + MiddleInitial); } }
        public string EMPL_autoinc_key { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        /// <summary>
        /// Held as a string, so leading zeros and any formatting are kept as stored.
        /// </summary>
        public string SSN { get; set; }
        public int? CHKS_vend_id_num { get; set; }
        public decimal CHKS_printed_SW { get; set; }
        public int? CHKS_cur_period { get; set; }
        public string ORIG_code { get; set; }
        public decimal CHKS_dirdep_SW { get; set; }
        public int? CKRG_autoinc_key { get; set; }
        public decimal CKRG_beg_balance { get; set; }
        public decimal CKRG_beg_chknum { get; set; }
        public DateTime CKRG_datetime { get; set; }
        public int CHKS_autoinc_key { get; set; }
        public int? CHKS_Seq_Number { get; set; }
        public decimal BANK_rteno { get; set; }
        public string BNAC_acctno { get; set; }
        public int? BNAC_Autoinc_Key { get; set; }
        public string ReceivingDfiId { get; set; }
        public string ReceiverAccountNumber { get; set; }
        public string ImmediateOriginName { get; set; }
        public decimal PRIN_orig_bank_rteno { get; set; }
        public string PRIN_dest_bank_name { get; set; }
        public string PRIN_dest_bank_actnum { get; set; }
        public decimal PRIN_dest_bank_rteno { get; set; }
        public bool PRIN_DDeposit_NoDebit { get; set; }

        public string SYSI_name { get; set; }
        public decimal SYSI_EIN { get; set; }

        /// <summary>
        /// Every new instance starts with Process set to true, as in the check model.
        /// </summary>
        public bool Process { get; set; } = true;
    }

}
