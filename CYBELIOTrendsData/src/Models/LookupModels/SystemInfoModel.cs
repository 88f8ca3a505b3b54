/*
 * Holds one system settings row: the organization's name, address, phone, tax ids, fiscal year,
 * paths, server and SQL names, logo, W2_ contact details, email and SMTP settings and many feature
 * switches. Nothing here converts or checks values; each stays exactly as assigned, so callers
 * must read every flag in the type its property declares.
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class SystemInfoModel
    {
        /// <summary>
        /// The system id is text here, while AcctInfoModel and UsersModel hold it as an int.
        /// </summary>
        public string SYSI_ID_num { get; set; }
        public string SYSI_name { get; set; }
        public int COUN_num { get; set; }
        public string SYSI_dist_letter { get; set; }
        public string SYSI_district { get; set; }
        public string SYSI_addr1 { get; set; }
        public string SYSI_addr2 { get; set; }
        public string SYSI_city { get; set; }
        public string STAB_code { get; set; }
        public string SYSI_zip_code { get; set; }
        public string SYSI_zip_code_ext { get; set; }
        public string SYSI_fisyr { get; set; }
        public string SYSI_EIN { get; set; }
        public string SYSI_other_EIN { get; set; }
        public string SYSI_stid { get; set; }
        public string SYSI_empid { get; set; }
        /// <summary>
        /// The _YN flags here are strings and most switches are ints, while SYSI_blanks_YN is a
        /// decimal.
        /// </summary>
        public string SYSI_dirdep_YN { get; set; }
        public string SYSI_budover_YN { get; set; }
        public string SYSI_inventory_YN { get; set; }
        public string SYSI_budw_func_YN { get; set; }
        public string SYSI_warr_chk { get; set; }
        public decimal SYSI_min_1099_amt { get; set; }
        public decimal SYSI_blanks_YN { get; set; }
        public string SYSI_DataBase_Path { get; set; }
        public string SYSI_WrkStation_Backup_Path { get; set; }
        /// <summary>
        /// Kept as text, while SYSI_min_1099_amt is a decimal.
        /// </summary>
        public string Sysi_nokickback_amt { get; set; }
        public int SYSI_show_budget { get; set; }
        public string SYSI_phone_number { get; set; }
        public string SYSI_fax_number { get; set; }
        public string SYSI_server_name { get; set; }
        /// <summary>
        /// Typed object, so it holds whatever value is assigned with no conversion; callers must
        /// check its runtime type before use.
        /// </summary>
        public object SYSI_Logo { get; set; }
        public int SYSI_Shared_Budg { get; set; }
        public int SYSI_Shared_Move { get; set; }
        public int SYSI_Shared_View { get; set; }
        public int SYSI_Shared_Exceed { get; set; }
        public int SYSI_Use_MICR { get; set; }
        public int SYSI_ShowInd_Budget { get; set; }
        public string sysi_W2_PIN { get; set; }
        public string sysi_W2_Contact_Name { get; set; }
        public string sysi_W2_Contact_Phone { get; set; }
        public string sysi_W2_Contact_Phone_Ext { get; set; }
        public string sysi_w2_contact_email { get; set; }
        public int sysi_Use_BXRef { get; set; }
        public int SYSI_USE_MICRE13B { get; set; }
        public int SYSI_CLOUD_SW { get; set; }
        public int SYSI_SERVICE_SW { get; set; }
        public int SYSI_TREASURY_SW { get; set; }
        public string sysi_w2_OTC_ACC_NUM { get; set; }
        public string SYSI_FriendlyName { get; set; }
        public string SYSI_SQLVersion { get; set; }
        public string SYSI_UseACH { get; set; }
        public string SYSI_Computer { get; set; }
        public string SYSI_Aws_Sw { get; set; }
        public int sysi_use_email { get; set; }
        public string SYSI_Email_Addr { get; set; }
        public string SYSI_SMTP_Server { get; set; }
        public int SYSI_TurnOffAPSignatures { get; set; }
        public int sysi_prompt_shipping { get; set; }
        public int SYSI_notify_reviewers { get; set; }
        public int sysi_DontAllowAddingAccounts { get; set; }
        public int sysi_NotASchool { get; set; }
        public string sysi_smtp_from { get; set; }
        public int Sysi_MFA_Mandatory { get; set; }
        public int SYSI_budover_negative { get; set; }
        public int SYSI_budover_negative_prompt { get; set; }
    }
}
