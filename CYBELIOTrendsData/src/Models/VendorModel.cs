/*
 * Holds one vendor row: name, address and remit address, contact details, tax and 1099 data,
 * archive and inactive switches, payment options, bank details and a Selection flag. Id and Name
 * are second names for the vendor id and VEND_name, and ToString shows the name. Switches mix int
 * columns with bool properties, and nothing here converts or checks values.
 */
using System;

namespace CYBELIO.Trends.Data.Models
{
    public class VendorModel
    {
        public bool Selection { get; set; }
        private int VEND_id_num { get; set; }
        /// <summary>
        /// Public face of the private VEND_id_num; the class has no other way to read or set it.
        /// </summary>
        public int Id { get { return VEND_id_num; } set { this.VEND_id_num = value; } }
        public string VEND_name { get; set; }
        /// <summary>
        /// Same storage as VEND_name, so setting Name also changes VEND_name and what ToString
        /// returns.
        /// </summary>
        public string Name { get { return VEND_name; } set { this.VEND_name = value; } }
        public string VEND_addr1 { get; set; }
        public string VEND_addr2 { get; set; }
        public string VEND_city { get; set; }
        public string VEND_state { get; set; }
        public string VEND_zip_code { get; set; }
        public string VEND_zip_code_ext { get; set; }
        public string VEND_country { get; set; }
        public string VEND_foreign_zipcode { get; set; }
        public string VEND_phone { get; set; }
        public int VEND_1099_YN { get; set; }
        public string VEND_tax_idnum { get; set; }
        public string VEND_fax { get; set; }
        public string VEND_remit_addr { get; set; }
        public string VEND_remit_city { get; set; }
        public string VEND_remit_state { get; set; }
        public string VEND_remit_zipcode { get; set; }
        public string VEND_remit_zipcode_ext { get; set; }
        public System.DateTime VEND_datetime { get; set; }
        public string ORIG_code { get; set; }
        public string ORIG_description { get; set; }
        public string VEND_last_user { get; set; }
        public string VEND_email_addr { get; set; }
        public int Vend_3rdParty_admin { get; set; }
        public string VEND_acct_number { get; set; }
        public string Vend_Remit_Name { get; set; }
        public int VEND_Archived { get; set; }
        public string VEND_remit_addr2 { get; set; }
        public int VEND_1099_Type { get; set; }
        public int VEND_USE_DOCUMENT { get; set; }
        public int VEND_INACTIVE { get; set; }
        public string VEND_REMARKS { get; set; }
        public int VEND_EIN_SW { get; set; }
        public System.DateTime VEND_created { get; set; }
        public int VEND_ArvestEPay { get; set; }
        public int VEND_EPay { get; set; }
        public int VEND_PCMP_FLAG { get; set; }
        /// <summary>
        /// The 1099 name parts are stored separately; FullName1099 is not built from the others
        /// here.
        /// </summary>
        public string FullName1099 { get; set; }
        public string FirstName1099 { get; set; }
        public string MiddleInitial1099 { get; set; }
        public string LastName1099 { get; set; }
        public string Suffix1099 { get; set; }
        public int BoxType { get; set; }
        public bool IsPayrollPayee { get; set; }
        public bool IsEmployee { get; set; }
        public bool ACHProcessing { get; set; }
        public string BankName { get; set; }
        public string RoutingNumber { get; set; }
        public bool NonStandardPayment { get; set; }
        /// <summary>
        /// Returns VEND_name unchanged, so a vendor with no name gives null.
        /// </summary>
        public override string ToString()
        {
            return this.VEND_name;
        }
    }
}
