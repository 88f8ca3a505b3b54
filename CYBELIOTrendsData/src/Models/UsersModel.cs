/*
 * Holds one login user row: credentials, group keys, employee name parts, permission levels and
 * switches, email settings, and MFA and lockout state. Several public properties are second names
 * for one value: Login, Password, Id and ImportBlanket wrap private fields, and GroupAccountId and
 * GroupId share storage with public PASS_ fields. The MFA secret is kept encrypted and
 * PASS_MFA_Secret_Decrypted decrypts it on each read; FullName and Name join the three name parts.
 */
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Utils.Encryption;
using System;

namespace CYBELIO.Trends.Data.Models
{
    public class UsersModel
    {
        private string PASS_name { get; set; }
        public string Login { get { return PASS_name; } set { this.PASS_name = value; } }
        private string PASS_password { get; set; }
        public string Password { get { return PASS_password; } set { this.PASS_password = value; } }
        public int SYSI_id_num { get; set; }
        public int PASS_acct_grp_autoinc_key { get; set; }
        /// <summary>
        /// GroupAccountId and PASS_acct_grp_autoinc_key are two names for one value; setting either
        /// changes both.
        /// </summary>
        public int GroupAccountId { get { return PASS_acct_grp_autoinc_key; } set { this.PASS_acct_grp_autoinc_key = value; } }
        public int PASS_grp_autoinc_key { get; set; }
        /// <summary>
        /// Same pairing as above, for PASS_grp_autoinc_key.
        /// </summary>
        public int GroupId { get { return PASS_grp_autoinc_key; } set { this.PASS_grp_autoinc_key = value; } }
        private int PASS_autoinc_key { get; set; }
        public int Id { get { return PASS_autoinc_key; } set { this.PASS_autoinc_key = value; } }
        public int PASS_logged_in { get; set; }
        public int EMPL_autoinc_key { get; set; }
        public int PASS_All_Acct_Codes { get; set; }
        public int Pass_Locked_ReqNum { get; set; }
        public int Pass_Locked_PONum { get; set; }
        public int PASS_MoveBudg_SW { get; set; }
        public int PASS_SubBudg { get; set; }
        public int PASS_Pri_Level { get; set; }
        public int PASS_Sec_Level { get; set; }
        public string Pass_Email_Name { get; set; }
        public string Pass_Email_Password { get; set; }
        public string Pass_Email_Address { get; set; }
        public string PASS_LstMsg { get; set; }
        private int pass_reqpo_import { get; set; }
        public int ImportBlanket { get { return pass_reqpo_import; } set { this.pass_reqpo_import = value; } }
        public int PASS_EditReqs { get; set; }

        public string FirstName
        {
            get { return EMPL_FName; }
            set { EMPL_FName = value; }
        }
        private string EMPL_FName { get; set; }
        /// <summary>
        /// A null or empty MiddleInitial gives a double space between the names.
        /// </summary>
        public string FullName { get { return FirstName + " " + (MiddleInitial ?? "").Trim() + " " + LastName; } }
        public string LastName
        {
            get { return EMPL_LName; }
            set { EMPL_LName = value; }
        }
        private string EMPL_LName { get; set; }
        public string MiddleInitial
        {
            get { return EMPL_MI; }
            set { EMPL_MI = value; }
        }
        private string EMPL_MI { get; set; }
        public string PASS_MFA_Phone { get; set; }
        public string PASS_MFA_Email { get; set; }
        public string PASS_MFA_Secret { get; set; }
        /// <summary>
        /// Decrypts on every read with TrendsEncryption.Decrypt and the GlobalVars.ADPCGUID key,
        /// with no caching; an empty secret returns "" without decrypting, and reading Length means
        /// PASS_MFA_Secret must not be null.
        /// </summary>
        public string PASS_MFA_Secret_Decrypted { get => PASS_MFA_Secret.Length > 0 ? TrendsEncryption.Decrypt(PASS_MFA_Secret, GlobalVars.ADPCGUID) : ""; }
        public int PASS_MFA_Active { get; set; }
        public int PASS_MFA_Method { get; set; }
        public DateTime PASS_MFA_Date { get; set; }
        public int PASS_UserLocked { get; set; }
        public int Pass_UserBadLoginAttempts { get; set; }
        public DateTime Pass_UserLastLogin { get; set; }
        public int Pass_BackupConverter { get; set; }
        /// <summary>
        /// Sort-style name, e.g. "Lee, Ann K"; a null middle initial becomes empty, leaving a
        /// trailing space, e.g. "Lee, Ann ".
        /// </summary>
        public string Name { get { return EMPL_LName + ", " + EMPL_FName + " " + (EMPL_MI ?? "").Trim(); } }
    }
}
