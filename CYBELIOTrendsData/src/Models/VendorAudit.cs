/*
 * Records one vendor change as before-and-after pairs: each name, address, remit, phone, fax,
 * email and account field has a current value and an Old_ counterpart. The moment of change is
 * stored as an OLE Automation day number plus a time string, and ChangeDateStandard merges them
 * into one DateTime. The vendor id and last user are nullable, and Vend_Datetime is kept apart
 * from the change moment.
 */
using System;

namespace CYBELIO.Trends.Data.Models
{
    public class VendorAudit
    {
        public bool Selection { get; set; }
        private int VendAudit_autoinc_key { get; set; }
        public int Id { get { return VendAudit_autoinc_key; } set { this.VendAudit_autoinc_key = value; } }
        public int? Vend_id_num { get; set; }
        public string Vend_Addr1 { get; set; }
        public string Vend_Addr2 { get; set; }
        public string Vend_City { get; set; }
        public string Vend_State { get; set; }
        public string Vend_Zip_Code { get; set; }
        public string Vend_Zip_Code_Ext { get; set; }
        public string Vend_Country { get; set; }
        public string Vend_Phone { get; set; }
        public string Vend_fax { get; set; }
        public string Vend_email_addr { get; set; }
        public string Old_Vend_Addr1 { get; set; }
        public string Old_Vend_Addr2 { get; set; }
        public string Old_Vend_City { get; set; }
        public string Old_Vend_State { get; set; }
        public string Old_Vend_Zip_Code { get; set; }
        public string Old_Vend_Zip_Code_Ext { get; set; }
        public string Old_Vend_Country { get; set; }
        public string Old_Vend_Phone { get; set; }
        public string Old_Vend_fax { get; set; }
        public string Old_Vend_email_addr { get; set; }
        public string Vend_Name { get; set; }
        public string Old_Vend_Name { get; set; }
        public string Vend_Remit_Name { get; set; }
        public string Vend_Remit_Addr { get; set; }
        public string Vend_Remit_Addr2 { get; set; }
        public string Vend_Remit_City { get; set; }
        public string Vend_Remit_State { get; set; }
        public string Vend_Remit_ZipCode { get; set; }
        public string Vend_Remit_ZipCode_Ext { get; set; }
        public string Old_Vend_Remit_Name { get; set; }
        public string Old_Vend_Remit_Addr { get; set; }
        public string Old_Vend_Remit_Addr2 { get; set; }
        public string Old_Vend_Remit_City { get; set; }
        public string Old_Vend_Remit_State { get; set; }
        public string Old_Vend_Remit_ZipCode { get; set; }
        public string Old_Vend_Remit_ZipCode_Ext { get; set; }
        public string Vend_Acct_Number { get; set; }
        public string Old_Vend_Acct_Number { get; set; }
        public int? Last_User { get; set; }
        /// <summary>
        /// Day count in OLE Automation form, turned into a date by DateTime.FromOADate below.
        /// </summary>
        public double ChangeDate { get; set; }
        /// <summary>
        /// Parsed with DateTime.Parse under the current culture; only its hour, minute and second
        /// are used, so fractions of a second are dropped.
        /// </summary>
        public string ChangeTime { get; set; }
        /// <summary>
        /// Converts ChangeDate to a date, then adds the parsed time's parts; a whole-number
        /// ChangeDate gives midnight, and ChangeTime "14:05:30" moves it to 14:05:30. A fraction in
        /// ChangeDate stays and the time adds on top of it.
        /// </summary>
        public System.DateTime ChangeDateStandard
        {
            get {
                try
                {
                    DateTime returnable = DateTime.FromOADate(this.ChangeDate);
                    DateTime parsedTime = DateTime.Parse(this.ChangeTime);
                    returnable = returnable.AddHours(parsedTime.Hour);
                    returnable = returnable.AddMinutes(parsedTime.Minute);
                    returnable = returnable.AddSeconds(parsedTime.Second);
                    return returnable;
                }
                catch
                {
                    // A null or unreadable ChangeTime, or a ChangeDate out of range, ends here
                    // instead of throwing.
                    return DateTime.MinValue;
                }
            }
        }
        public System.DateTime Vend_Datetime { get; set; }
    }
}
