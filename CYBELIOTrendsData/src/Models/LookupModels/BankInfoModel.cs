/*
 * Plain data holders for bank lookup records: each bank carries a routing number, an address and
 * contact details, plus a list of accounts. Each account carries a bank name and key, an account
 * number, a fund name and default flags. ToString returns the bank name, so a bank object shows
 * that name wherever it is turned into text.
 */
using System.Collections.Generic;

namespace CYBELIO.Trends.Data.Models.LookupModels
{                                      
    public class BankInfoModel
    {
        public int BANK_autoinc_key { get; set; }
        public decimal? BANK_rteno { get; set; }
        public string BANK_name { get; set; }
        public string BANK_addr1 { get; set; }
        public string BANK_addr2 { get; set; }
        public string BANK_city { get; set; }
        public string BANK_state { get; set; }
        public string BANK_zip_code { get; set; }
        public string BANK_zip_code_ext { get; set; }
        public string BANK_contact { get; set; }
        public string BANK_phone { get; set; }
        /// <summary>
        /// No initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<BankAccountModel> Accounts { get; set; }
        public override string ToString()
        {
            return BANK_name;
        }
    }

    public class BankAccountModel
    {
        public string BANK_name { get; set; }
        public int BANK_autoinc_key { get; set; }
        public string BNAC_acctno { get; set; }
        public int BNAC_Default { get; set; }
        public int BNAC_Autoinc_key { get; set; }
        public string Fund { get; set; }
        public int FundDefault { get; set; }
    }     
}
