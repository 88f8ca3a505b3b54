/*
 * Plain data holder for one ACH payment line, joining check, check-register, bank-account and
 * district fields with the split-deposit amount and type for one receiving account. It has no
 * mapping attributes and no logic; whatever fills it sets the properties directly.
 */
using System;

namespace CYBELIO.Legacy.Trends.Data.Models
{
    public class AchCheck
    {
        /// <summary>
        /// Identifiers and numbers that are decimal here, such as the district id, check number and
        /// routing numbers, hold whole values but keep the decimal type of their source columns.
        /// </summary>
        public decimal SYSI_id_num { get; set; }
        public decimal CHKS_fisyr { get; set; }
        public string CHKS_fund { get; set; }
        public decimal CHKS_number { get; set; }
        public DateTime CHKS_date { get; set; }
        public string CHKS_po_num { get; set; }
        public decimal TotalPay { get; set; }
        public int AchAccount_Id { get; set; }
        public decimal AccountAmount { get; set; }
        public string AccountType { get; set; }
        public decimal DepositAmount { get; set; }
        /// <summary>
        /// Byte, so the priority can only range from 0 to 255.
        /// </summary>
        public byte AccountPriority { get; set; }
        public string IndividualName { get; set; }
        /// <summary>
        /// The nullable ints may be null when the source row has no value. The non-nullable
        /// decimals and DateTimes instead read 0 and DateTime.MinValue when never set.
        /// </summary>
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
        /// Every new instance starts with Process set to true, so a line stays included unless
        /// something clears the flag.
        /// </summary>
        public bool Process { get; set; } = true;
    }

}
