/*
 * Reads and writes the user-security tables through IDataAccess. These cover logins in PASSWRDS
 * with their employee names, ATSC_KEYS rows tying accounts to a screen group or a login, menu
 * permissions per group and per login, screen groups, reviewer entries, budget-level codes and
 * employee e-mail rows. Each method runs one SQL statement built from constant fragments, with
 * values passed as named parameters, so methods share no state and can be called in any order.
 * Shared fragments keep columns and ordering identical across queries returning the same model.
 * GetUserAsync and GetUserId open a SqlConnection from DataAccess.ConnectionString themselves; the
 * rest go through DataAccess.
 */
using CYBELIO.Trends.Data.Models;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Data access for user logins, their groups and menu permissions. Each query opens and
    /// closes its own SqlConnection.
    /// </summary>
    public class UsersDAL : IDisposable
    {
        #region Declarations

        /// <summary>
        /// Set by the first Dispose call, so any later call finds it true and does nothing.
        /// </summary>
        private bool disposedValue;

        #endregion

        #region Properties

        /// <summary>
        /// Supplies Query, Insert and Execute, and the ConnectionString that the overloads without
        /// a CN argument fall back to.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Both dependencies are stored as given with no null check, so a null dataAccess only
        /// fails at the first query.
        /// </summary>
        public UsersDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        #endregion

        /// <summary>
        /// Every column uses alias p or e, so it must be followed by UserFrom, which defines both.
        /// Because that join is LEFT, a login with no matching employee still comes back, with
        /// EMPL_FName, EMPL_LName and EMPL_MI null.
        /// </summary>
        private const string UserColumns = @"p.PASS_autoinc_key, p.PASS_name, p.PASS_password, p.SYSI_id_num, p.PASS_acct_grp_autoinc_key,
                p.PASS_grp_autoinc_key, p.PASS_logged_in, p.EMPL_autoinc_key, p.PASS_All_Acct_Codes, p.Pass_Locked_ReqNum,
                p.Pass_Locked_PONum, p.PASS_MoveBudg_SW, p.PASS_SubBudg, p.PASS_Pri_Level, p.PASS_Sec_Level, p.Pass_Email_Name,
                p.Pass_Email_Password, p.Pass_Email_Address, p.PASS_LstMsg, p.pass_reqpo_import, p.PASS_EditReqs,
                p.PASS_MFA_Phone, p.PASS_MFA_Email, p.PASS_MFA_Secret, p.PASS_MFA_Active, p.PASS_MFA_Method, p.PASS_MFA_Date,
                p.PASS_UserLocked, p.Pass_UserBadLoginAttempts, p.Pass_UserLastLogin, p.Pass_BackupConverter,
                e.EMPL_FName, e.EMPL_LName, e.EMPL_MI";

        /// <summary>
        /// Leading and trailing spaces let it sit between UserColumns and a following WHERE or
        /// ORDER BY with no extra separator.
        /// </summary>
        private const string UserFrom = @" FROM PASSWRDS p LEFT JOIN EMPL_RECS e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key ";

        /// <summary>
        /// Uses alias a throughout, so every query that selects it names ACCT_TRANS as a.
        /// </summary>
        private const string AccountColumns = @"a.ACTR_autoinc_key, a.BUDG_autoinc_key, a.SYSI_ID_num, a.Actr_Year, a.Actr_Id_Num, a.Actr_archived,
                a.Dmv1_Number, a.Dmv2_Number, a.Dmv3_Number, a.Dmv4_Number, a.Dmv5_Number, a.Dmv6_Number, a.Dmv7_Number,
                a.Dmv8_Number, a.Dmv9_Number, a.Actr_Acct_Name, a.ACTR_est_rev_amt, a.ACTR_last_user, a.Actr_datetime";

        /// <summary>
        /// Sorts by Dmv1_Number through Dmv9_Number with the first column most significant. The
        /// leading space lets it follow a WHERE clause directly.
        /// </summary>
        private const string AccountOrder = @" ORDER BY a.Dmv1_Number, a.Dmv2_Number, a.Dmv3_Number, a.Dmv4_Number, a.Dmv5_Number,
                a.Dmv6_Number, a.Dmv7_Number, a.Dmv8_Number, a.Dmv9_Number";

        #region Account security keys

        /// <summary>
        /// A group link is a row with the group key set and PASS_autoinc_key 0. AddAccountByUser
        /// writes the mirror form. Nothing checks for an existing row, so calling twice for the
        /// same pair writes two rows.
        /// </summary>
        public int AddAccountByGroup(int groupId, int accountId)
        {
            return DataAccess.Insert("INSERT INTO ATSC_KEYS (ACTR_autoinc_key, GRP_autoinc_key, PASS_autoinc_key) VALUES (@AccountId, @GroupId, 0)",
                new { AccountId = accountId, GroupId = groupId });
        }

        /// <summary>
        /// User link: PASS_autoinc_key set and GRP_autoinc_key 0, the counterpart of
        /// AddAccountByGroup.
        /// </summary>
        public int AddAccountByUser(int passId, int accountId)
        {
            return DataAccess.Insert("INSERT INTO ATSC_KEYS (ACTR_autoinc_key, GRP_autoinc_key, PASS_autoinc_key) VALUES (@AccountId, 0, @PassId)",
                new { AccountId = accountId, PassId = passId });
        }

        /// <summary>
        /// Removes every row for the pair, so duplicates written by repeated AddAccountByGroup
        /// calls all go.
        /// </summary>
        public int DeleteAccountByGroup(int groupId, int accountId)
        {
            return DataAccess.Execute("DELETE FROM ATSC_KEYS WHERE GRP_autoinc_key = @GroupId AND ACTR_autoinc_key = @AccountId",
                new { GroupId = groupId, AccountId = accountId });
        }

        /// <summary>
        /// ATSC_KEYS has no year column, so this removes the group's links for accounts of every
        /// year.
        /// </summary>
        public int DeleteAccountsByGroup(int groupId)
        {
            return DataAccess.Execute("DELETE FROM ATSC_KEYS WHERE GRP_autoinc_key = @GroupId", new { GroupId = groupId });
        }

        /// <summary>
        /// Removes every row linking this login to the account, duplicates included.
        /// </summary>
        public int DeleteAccountByUser(int passId, int accountId)
        {
            return DataAccess.Execute("DELETE FROM ATSC_KEYS WHERE PASS_autoinc_key = @PassId AND ACTR_autoinc_key = @AccountId",
                new { PassId = passId, AccountId = accountId });
        }

        public int DeleteAccountsByUser(int passId)
        {
            return DataAccess.Execute("DELETE FROM ATSC_KEYS WHERE PASS_autoinc_key = @PassId", new { PassId = passId });
        }

        public int DeleteUserAccounts(int passId)
        {
            return DataAccess.Execute("DELETE FROM ATSC_KEYS WHERE PASS_autoinc_key = @PassId", new { PassId = passId });
        }

        /// <summary>
        /// Limits the delete to one year by joining to ACCT_TRANS. For example, if login 7 has keys
        /// to accounts of 2024 and 2025, year 2025 removes only the 2025 keys. Keys whose account
        /// row is missing are not matched by the inner join and stay.
        /// </summary>
        public int DeleteUserAccounts(int passId, int year)
        {
            return DataAccess.Execute(@"DELETE k FROM ATSC_KEYS k INNER JOIN ACCT_TRANS a ON a.ACTR_autoinc_key = k.ACTR_autoinc_key
                WHERE k.PASS_autoinc_key = @PassId AND a.ACTR_Year = @Year", new { PassId = passId, Year = year });
        }

        /// <summary>
        /// The inner join returns only accounts of the year with a key row for this group. An
        /// account linked twice appears twice.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccountsByAccountGroup(int year, int groupId)
        {
            return DataAccess.Query<AccountsModel>("SELECT " + AccountColumns + @" FROM ACCT_TRANS a
                INNER JOIN ATSC_KEYS k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
                WHERE a.ACTR_Year = @Year AND k.GRP_autoinc_key = @GroupId" + AccountOrder, new { Year = year, GroupId = groupId });
        }

        /// <summary>
        /// Complement of GetAccountsByAccountGroup for the same year. With 10 accounts in the year
        /// and 3 linked to the group, it returns the other 7, still in Dmv order.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccountsNotInAccountGroup(int year, int groupId)
        {
            return DataAccess.Query<AccountsModel>("SELECT " + AccountColumns + @" FROM ACCT_TRANS a
                WHERE a.ACTR_Year = @Year AND a.ACTR_autoinc_key NOT IN
                    (SELECT k.ACTR_autoinc_key FROM ATSC_KEYS k WHERE k.GRP_autoinc_key = @GroupId)" + AccountOrder, new { Year = year, GroupId = groupId });
        }

        /// <summary>
        /// Same as GetAccountsByAccountGroup but matches ATSC_KEYS on the login key instead of the
        /// group key.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccountsByUserId(int year, int passId)
        {
            return DataAccess.Query<AccountsModel>("SELECT " + AccountColumns + @" FROM ACCT_TRANS a
                INNER JOIN ATSC_KEYS k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
                WHERE a.ACTR_Year = @Year AND k.PASS_autoinc_key = @PassId" + AccountOrder, new { Year = year, PassId = passId });
        }

        /// <summary>
        /// Complement of GetAccountsByUserId within the year: accounts of that year not yet linked
        /// to the login.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccountsNotInUserId(int year, int passId)
        {
            return DataAccess.Query<AccountsModel>("SELECT " + AccountColumns + @" FROM ACCT_TRANS a
                WHERE a.ACTR_Year = @Year AND a.ACTR_autoinc_key NOT IN
                    (SELECT k.ACTR_autoinc_key FROM ATSC_KEYS k WHERE k.PASS_autoinc_key = @PassId)" + AccountOrder, new { Year = year, PassId = passId });
        }

        #endregion

        #region Menu permissions

        /// <summary>
        /// A permission row is identified by the group and three menu keys. GPMN_smnu_autoinckey
        /// and GPMN_update are always written as 0. No duplicate check is made.
        /// </summary>
        public int AddGroupPermission(int topId, int midId, int botId, int permission, int groupId)
        {
            return DataAccess.Insert(@"INSERT INTO GROUP_MENUS (GRP_autoinc_key, GPMN_tmnu_autoinckey, GPMN_mmnu_autoinckey, GPMN_bmnu_autoinckey, GPMN_smnu_autoinckey, GPMN_access, GPMN_update)
                VALUES (@GroupId, @TopId, @MidId, @BotId, 0, @Permission, 0)",
                new { GroupId = groupId, TopId = topId, MidId = midId, BotId = botId, Permission = permission });
        }

        /// <summary>
        /// Matches on the group and the top, middle and bottom keys only, so every row for that
        /// triple is removed whatever its GPMN_smnu_autoinckey.
        /// </summary>
        public int DeleteGroupPermission(int topId, int midId, int botId, int groupId)
        {
            return DataAccess.Execute(@"DELETE FROM GROUP_MENUS WHERE GRP_autoinc_key = @GroupId AND GPMN_tmnu_autoinckey = @TopId
                AND GPMN_mmnu_autoinckey = @MidId AND GPMN_bmnu_autoinckey = @BotId",
                new { GroupId = groupId, TopId = topId, MidId = midId, BotId = botId });
        }

        /// <summary>
        /// Removes all of the group's menu rows at once, for example before its permissions are
        /// written again.
        /// </summary>
        public int DeleteGroupPermissions(int groupId)
        {
            return DataAccess.Execute("DELETE FROM GROUP_MENUS WHERE GRP_autoinc_key = @GroupId", new { GroupId = groupId });
        }

        /// <summary>
        /// Login-level counterpart in MENU_ACCESS with the same layout: the fourth menu key and
        /// MNAC_update are written as 0.
        /// </summary>
        public int AddUserPermission(int topId, int midId, int botId, int permission, int passId)
        {
            return DataAccess.Insert(@"INSERT INTO MENU_ACCESS (PASS_autoinc_key, MNAC_tmnu_autoinckey, MNAC_mmnu_autoinckey, MNAC_bmnu_autoinckey, MNAC_smnu_autoinckey, MNAC_access, MNAC_update)
                VALUES (@PassId, @TopId, @MidId, @BotId, 0, @Permission, 0)",
                new { PassId = passId, TopId = topId, MidId = midId, BotId = botId, Permission = permission });
        }

        /// <summary>
        /// Like DeleteGroupPermission, the fourth menu key is not matched, so all rows for the
        /// triple go.
        /// </summary>
        public int DeleteUserPermission(int topId, int midId, int botId, int passId)
        {
            return DataAccess.Execute(@"DELETE FROM MENU_ACCESS WHERE PASS_autoinc_key = @PassId AND MNAC_tmnu_autoinckey = @TopId
                AND MNAC_mmnu_autoinckey = @MidId AND MNAC_bmnu_autoinckey = @BotId",
                new { PassId = passId, TopId = topId, MidId = midId, BotId = botId });
        }

        /// <summary>
        /// The LEFT JOIN keeps menu rows even when no GROUPS row has that key, in which case
        /// GRP_name is null.
        /// </summary>
        public IEnumerable<GroupMenuModel> GetGroupMenuAccess(int groupId)
        {
            return DataAccess.Query<GroupMenuModel>(@"SELECT m.GPMN_autoinc_key, m.GRP_autoinc_key, m.GPMN_tmnu_autoinckey, m.GPMN_mmnu_autoinckey,
                    m.GPMN_bmnu_autoinckey, m.GPMN_smnu_autoinckey, m.GPMN_access, m.GPMN_update, g.GRP_name
                FROM GROUP_MENUS m LEFT JOIN GROUPS g ON g.GRP_autoinc_key = m.GRP_autoinc_key
                WHERE m.GRP_autoinc_key = @GroupId", new { GroupId = groupId });
        }

        /// <summary>
        /// Reads only MENU_ACCESS, so the result holds the login's own rows and none inherited from
        /// its screen group.
        /// </summary>
        public IEnumerable<MenuAccessModel> GetMenuAccess(int passId)
        {
            return DataAccess.Query<MenuAccessModel>(@"SELECT MNAC_autoinc_key, MNAC_access, MNAC_tmnu_autoinckey, MNAC_mmnu_autoinckey,
                    MNAC_bmnu_autoinckey, MNAC_smnu_autoinckey, MNAC_update, PASS_autoinc_key
                FROM MENU_ACCESS WHERE PASS_autoinc_key = @PassId", new { PassId = passId });
        }

        #endregion

        #region Screen groups

        /// <summary>
        /// GRP_name is inserted as given. Nothing here checks for an existing group with the same
        /// name.
        /// </summary>
        public int AddScreenGroup(string name)
        {
            return DataAccess.Insert("INSERT INTO GROUPS (GRP_name) VALUES (@Name)", new { Name = name });
        }

        public int UpdateScreenGroup(int groupId, string name)
        {
            return DataAccess.Execute("UPDATE GROUPS SET GRP_name = @Name WHERE GRP_autoinc_key = @GroupId", new { GroupId = groupId, Name = name });
        }

        /// <summary>
        /// Removes only the GROUPS row. GROUP_MENUS and ATSC_KEYS rows and logins'
        /// PASS_grp_autoinc_key still carry the key unless DeleteGroupPermissions and
        /// DeleteAccountsByGroup are also called.
        /// </summary>
        public int DeleteGroup(int groupId)
        {
            return DataAccess.Execute("DELETE FROM GROUPS WHERE GRP_autoinc_key = @GroupId", new { GroupId = groupId });
        }

        /// <summary>
        /// All groups, sorted by name for display.
        /// </summary>
        public IEnumerable<UsersGroupModel> GetUserGroups()
        {
            return DataAccess.Query<UsersGroupModel>("SELECT GRP_autoinc_key, GRP_name FROM GROUPS ORDER BY GRP_name");
        }

        #endregion

        #region Reviewers

        /// <summary>
        /// APRV_level is sent as the text of ToString. GetUsersOnReviewer and GetUsersOnApprover
        /// compare the column against 'R' and 'A'.
        /// </summary>
        public int AddReviewer(ReviewerModel record)
        {
            return DataAccess.Insert(@"INSERT INTO APRV_NAMES (PASS_autoinc_key, APRV_level, APRV_MANDO_Rev, APRV_Mando_Type, APRV_Mando_From, APRV_Mando_To, APRV_Hide)
                VALUES (@PASS_autoinc_key, @APRV_level, @APRV_MANDO_Rev, @APRV_Mando_Type, @APRV_Mando_From, @APRV_Mando_To, @APRV_Hide)",
                new
                {
                    record.PASS_autoinc_key,
                    APRV_level = record.APRV_level.ToString(),
                    record.APRV_MANDO_Rev,
                    record.APRV_Mando_Type,
                    record.APRV_Mando_From,
                    record.APRV_Mando_To,
                    record.APRV_Hide
                });
        }

        /// <summary>
        /// Removes every APRV_NAMES row of the login, at any level.
        /// </summary>
        public int DeleteReviewer(int passId)
        {
            return DataAccess.Execute("DELETE FROM APRV_NAMES WHERE PASS_autoinc_key = @PassId", new { PassId = passId });
        }

        /// <summary>
        /// Matches on user.Id, not on reviewer.PASS_autoinc_key. It returns true when at least one
        /// row changed and false when the login has no APRV_NAMES row; no row is inserted in that
        /// case.
        /// </summary>
        public bool UpdateReviewerOptions(UsersModel user, ReviewerModel reviewer)
        {
            return DataAccess.Execute(@"UPDATE APRV_NAMES SET APRV_level = @APRV_level, APRV_MANDO_Rev = @APRV_MANDO_Rev, APRV_Mando_Type = @APRV_Mando_Type,
                    APRV_Mando_From = @APRV_Mando_From, APRV_Mando_To = @APRV_Mando_To, APRV_Hide = @APRV_Hide
                WHERE PASS_autoinc_key = @PassId",
                new
                {
                    PassId = user.Id,
                    APRV_level = reviewer.APRV_level.ToString(),
                    reviewer.APRV_MANDO_Rev,
                    reviewer.APRV_Mando_Type,
                    reviewer.APRV_Mando_From,
                    reviewer.APRV_Mando_To,
                    reviewer.APRV_Hide
                }) > 0;
        }

        /// <summary>
        /// Logins with an APRV_NAMES row at level 'R', ordered by last then first name. Logins with
        /// no employee have null names and sort first on SQL Server.
        /// </summary>
        public IEnumerable<UsersModel> GetUsersOnReviewer()
        {
            return DataAccess.Query<UsersModel>("SELECT " + UserColumns + UserFrom +
                "WHERE p.PASS_autoinc_key IN (SELECT PASS_autoinc_key FROM APRV_NAMES WHERE APRV_level = 'R') ORDER BY e.EMPL_LName, e.EMPL_FName");
        }

        /// <summary>
        /// Same as GetUsersOnReviewer for level 'A'. A login with rows at both levels appears in
        /// both lists.
        /// </summary>
        public IEnumerable<UsersModel> GetUsersOnApprover()
        {
            return DataAccess.Query<UsersModel>("SELECT " + UserColumns + UserFrom +
                "WHERE p.PASS_autoinc_key IN (SELECT PASS_autoinc_key FROM APRV_NAMES WHERE APRV_level = 'A') ORDER BY e.EMPL_LName, e.EMPL_FName");
        }

        /// <summary>
        /// Logins with no APRV_NAMES row at any level, the candidates to be added as reviewers.
        /// </summary>
        public IEnumerable<UsersModel> GetUsersNonReviewer()
        {
            return DataAccess.Query<UsersModel>("SELECT " + UserColumns + UserFrom +
                "WHERE p.PASS_autoinc_key NOT IN (SELECT PASS_autoinc_key FROM APRV_NAMES) ORDER BY e.EMPL_LName, e.EMPL_FName");
        }

        #endregion

        #region Users

        /// <summary>
        /// Runs the same insert as the CN overload against the default connection string.
        /// </summary>
        public int AddUser(UsersModel record)
        {
            return AddUser(record, DataAccess.ConnectionString);
        }

        /// <summary>
        /// CN chooses the database written to. PASS_logged_in always starts at 0. Columns such as
        /// the lock, bad-login, last-login, PASS_LstMsg and PASS_MFA_Date fields are not listed, so
        /// they take whatever the table supplies. Login maps to PASS_name, GroupAccountId to
        /// PASS_acct_grp_autoinc_key and ImportBlanket to pass_reqpo_import.
        /// </summary>
        public int AddUser(UsersModel record, string CN)
        {
            return DataAccess.Insert(@"INSERT INTO PASSWRDS (PASS_name, PASS_password, SYSI_id_num, PASS_acct_grp_autoinc_key, PASS_grp_autoinc_key, PASS_logged_in,
                    EMPL_autoinc_key, PASS_All_Acct_Codes, PASS_MoveBudg_SW, PASS_SubBudg, PASS_Pri_Level, PASS_Sec_Level, Pass_Email_Name,
                    Pass_Email_Password, Pass_Email_Address, pass_reqpo_import, PASS_EditReqs, PASS_MFA_Phone, PASS_MFA_Email, PASS_MFA_Secret,
                    PASS_MFA_Active, PASS_MFA_Method, Pass_BackupConverter)
                VALUES (@Login, @Password, @SYSI_id_num, @GroupAccountId, @GroupId, 0,
                    @EMPL_autoinc_key, @PASS_All_Acct_Codes, @PASS_MoveBudg_SW, @PASS_SubBudg, @PASS_Pri_Level, @PASS_Sec_Level, @Pass_Email_Name,
                    @Pass_Email_Password, @Pass_Email_Address, @ImportBlanket, @PASS_EditReqs, @PASS_MFA_Phone, @PASS_MFA_Email, @PASS_MFA_Secret,
                    @PASS_MFA_Active, @PASS_MFA_Method, @Pass_BackupConverter)", UserParameters(record), CN);
        }

        public int UpdateUser(UsersModel user)
        {
            return UpdateUser(user, DataAccess.ConnectionString);
        }

        /// <summary>
        /// Rewrites every column AddUser sets except PASS_logged_in, matching on the model's Id. It
        /// returns 0 when no login has that key. Lock and login-tracking columns are left
        /// untouched.
        /// </summary>
        public int UpdateUser(UsersModel user, string CN)
        {
            return DataAccess.Execute(@"UPDATE PASSWRDS SET PASS_name = @Login, PASS_password = @Password, SYSI_id_num = @SYSI_id_num,
                    PASS_acct_grp_autoinc_key = @GroupAccountId, PASS_grp_autoinc_key = @GroupId, EMPL_autoinc_key = @EMPL_autoinc_key,
                    PASS_All_Acct_Codes = @PASS_All_Acct_Codes, PASS_MoveBudg_SW = @PASS_MoveBudg_SW, PASS_SubBudg = @PASS_SubBudg,
                    PASS_Pri_Level = @PASS_Pri_Level, PASS_Sec_Level = @PASS_Sec_Level, Pass_Email_Name = @Pass_Email_Name,
                    Pass_Email_Password = @Pass_Email_Password, Pass_Email_Address = @Pass_Email_Address, pass_reqpo_import = @ImportBlanket,
                    PASS_EditReqs = @PASS_EditReqs, PASS_MFA_Phone = @PASS_MFA_Phone, PASS_MFA_Email = @PASS_MFA_Email,
                    PASS_MFA_Secret = @PASS_MFA_Secret, PASS_MFA_Active = @PASS_MFA_Active, PASS_MFA_Method = @PASS_MFA_Method,
                    Pass_BackupConverter = @Pass_BackupConverter
                WHERE PASS_autoinc_key = @Id", UserParameters(user), CN);
        }

        /// <summary>
        /// One parameter object serves both AddUser and UpdateUser, so a property added here is
        /// available to both statements. Null e-mail and MFA strings become empty text instead of
        /// NULL; every other property passes as it is.
        /// </summary>
        private static object UserParameters(UsersModel u)
        {
            return new
            {
                u.Id,
                u.Login,
                u.Password,
                u.SYSI_id_num,
                u.GroupAccountId,
                u.GroupId,
                u.EMPL_autoinc_key,
                u.PASS_All_Acct_Codes,
                u.PASS_MoveBudg_SW,
                u.PASS_SubBudg,
                u.PASS_Pri_Level,
                u.PASS_Sec_Level,
                Pass_Email_Name = u.Pass_Email_Name ?? "",
                Pass_Email_Password = u.Pass_Email_Password ?? "",
                Pass_Email_Address = u.Pass_Email_Address ?? "",
                u.ImportBlanket,
                u.PASS_EditReqs,
                PASS_MFA_Phone = u.PASS_MFA_Phone ?? "",
                PASS_MFA_Email = u.PASS_MFA_Email ?? "",
                PASS_MFA_Secret = u.PASS_MFA_Secret ?? "",
                u.PASS_MFA_Active,
                u.PASS_MFA_Method,
                u.Pass_BackupConverter
            };
        }

        /// <summary>
        /// Changes only the account group, leaving the screen group and every other column as they
        /// were.
        /// </summary>
        public int UpdateUserAccountGroup(int passId, int groupId)
        {
            return DataAccess.Execute("UPDATE PASSWRDS SET PASS_acct_grp_autoinc_key = @GroupId WHERE PASS_autoinc_key = @PassId",
                new { PassId = passId, GroupId = groupId });
        }

        /// <summary>
        /// Returns null when no login has the key. An employee-less login still comes back, with
        /// null name fields.
        /// </summary>
        public UsersModel GetUser(int passId)
        {
            return DataAccess.Query<UsersModel>("SELECT " + UserColumns + UserFrom + "WHERE p.PASS_autoinc_key = @PassId", new { PassId = passId }).FirstOrDefault();
        }

        /// <summary>
        /// The using declaration keeps the connection open until the awaited query completes and
        /// then disposes it. Returns null when the key is not found.
        /// </summary>
        public async Task<UsersModel> GetUserAsync(int passId)
        {
            using var cn = new SqlConnection(DataAccess.ConnectionString);
            return await cn.QueryFirstOrDefaultAsync<UsersModel>("SELECT " + UserColumns + UserFrom + "WHERE p.PASS_autoinc_key = @PassId", new { PassId = passId });
        }

        /// <summary>
        /// Returns 0 when no login is linked to the employee; the int? result turns a missing row
        /// into null before ?? 0. TOP 1 has no ORDER BY, so with several linked logins which key
        /// comes back is not fixed.
        /// </summary>
        public int GetUserId(int employeeId)
        {
            using var cn = new SqlConnection(DataAccess.ConnectionString);
            return cn.ExecuteScalar<int?>("SELECT TOP 1 PASS_autoinc_key FROM PASSWRDS WHERE EMPL_autoinc_key = @EmployeeId", new { EmployeeId = employeeId }) ?? 0;
        }

        /// <summary>
        /// Every login with its employee name, sorted by last then first name.
        /// </summary>
        public IEnumerable<UsersModel> GetUsers()
        {
            return DataAccess.Query<UsersModel>("SELECT " + UserColumns + UserFrom + "ORDER BY e.EMPL_LName, e.EMPL_FName");
        }

        /// <summary>
        /// Filters on the account group, PASS_acct_grp_autoinc_key, which UpdateUserAccountGroup
        /// sets.
        /// </summary>
        public IEnumerable<UsersModel> GetUsersByAccountGroup(int groupId)
        {
            return DataAccess.Query<UsersModel>("SELECT " + UserColumns + UserFrom + "WHERE p.PASS_acct_grp_autoinc_key = @GroupId ORDER BY e.EMPL_LName, e.EMPL_FName",
                new { GroupId = groupId });
        }

        /// <summary>
        /// Filters on the screen group, PASS_grp_autoinc_key, the key GroupId maps to in
        /// UserParameters.
        /// </summary>
        public IEnumerable<UsersModel> GetUsersByScreenGroup(int groupId)
        {
            return DataAccess.Query<UsersModel>("SELECT " + UserColumns + UserFrom + "WHERE p.PASS_grp_autoinc_key = @GroupId ORDER BY e.EMPL_LName, e.EMPL_FName",
                new { GroupId = groupId });
        }

        #endregion

        #region Budget levels

        /// <summary>
        /// Links a login to a primary-level code. Repeating the same pair writes a second row.
        /// </summary>
        public int AddUserPrimaryLevel(UsersPrimaryLevelModel model)
        {
            return DataAccess.Insert("INSERT INTO USER_PMLV_CODES (PASS_autoinc_key, PMLV_autoinc_key) VALUES (@PASS_autoinc_key, @PMLV_autoinc_key)",
                new { model.PASS_autoinc_key, model.PMLV_autoinc_key });
        }

        /// <summary>
        /// Secondary-level counterpart of AddUserPrimaryLevel, writing to USER_SCLV_CODES.
        /// </summary>
        public int AddUserSecondaryLevel(UsersSecondaryLevelModel model)
        {
            return DataAccess.Insert("INSERT INTO USER_SCLV_CODES (PASS_autoinc_key, SCLV_autoinc_key) VALUES (@PASS_autoinc_key, @SCLV_autoinc_key)",
                new { model.PASS_autoinc_key, model.SCLV_autoinc_key });
        }

        /// <summary>
        /// Removes all of the login's primary-level links, for example before the chosen set is
        /// added again.
        /// </summary>
        public int DeleteUserPrimaryLevels(int passId)
        {
            return DataAccess.Execute("DELETE FROM USER_PMLV_CODES WHERE PASS_autoinc_key = @PassId", new { PassId = passId });
        }

        /// <summary>
        /// Removes all of the login's secondary-level links.
        /// </summary>
        public int DeleteUserSecondaryLevels(int passId)
        {
            return DataAccess.Execute("DELETE FROM USER_SCLV_CODES WHERE PASS_autoinc_key = @PassId", new { PassId = passId });
        }

        /// <summary>
        /// The inner join drops links whose PRIM_LEVL row is missing. Rows come back ordered by
        /// level code with their descriptions.
        /// </summary>
        public IEnumerable<UsersPrimaryLevelModel> GetPrimaryLevelsByUser(int passId)
        {
            return DataAccess.Query<UsersPrimaryLevelModel>(@"SELECT u.PMUser_autoinc_key, u.PMLV_autoinc_key, u.PASS_autoinc_key, l.PMLV_code, l.PMLV_descr
                FROM USER_PMLV_CODES u INNER JOIN PRIM_LEVL l ON l.PMLV_autoinc_key = u.PMLV_autoinc_key
                WHERE u.PASS_autoinc_key = @PassId ORDER BY l.PMLV_code", new { PassId = passId });
        }

        /// <summary>
        /// Same as GetPrimaryLevelsByUser against USER_SCLV_CODES and SECD_LEVL, ordered by
        /// SCLV_code.
        /// </summary>
        public IEnumerable<UsersSecondaryLevelModel> GetSecondaryLevelsByUser(int passId)
        {
            return DataAccess.Query<UsersSecondaryLevelModel>(@"SELECT u.SCUser_autoinc_key, u.SCLV_autoinc_key, u.PASS_autoinc_key, l.SCLV_code, l.SCLV_descr
                FROM USER_SCLV_CODES u INNER JOIN SECD_LEVL l ON l.SCLV_autoinc_key = u.SCLV_autoinc_key
                WHERE u.PASS_autoinc_key = @PassId ORDER BY l.SCLV_code", new { PassId = passId });
        }

        #endregion

        #region Employee e-mail

        /// <summary>
        /// Starts from EMPL_RECS and left-joins PYRL_EMAIL, so every employee appears. One with no
        /// e-mail row gets a null PEML_autoinc_key and PEML_Email of ''. The trailing space lets a
        /// WHERE or ORDER BY be appended directly.
        /// </summary>
        private const string EmailSelect = @"SELECT m.PEML_autoinc_key, e.EMPL_autoinc_key, ISNULL(m.PEML_Email, '') AS PEML_Email, e.EMPL_FName, e.EMPL_LName,
                e.EMPL_MI, e.EMPL_ssn, m.PEML_Password, m.PEML_Module, m.PEML_DisplayName, m.PEML_Emailed, m.PEML_Datetime
            FROM EMPL_RECS e LEFT JOIN PYRL_EMAIL m ON m.EMPL_AUTOINC_KEY = e.EMPL_autoinc_key ";

        /// <summary>
        /// Returns null only when the employee key does not exist. An employee without an e-mail
        /// row still returns a model with an empty address.
        /// </summary>
        public EmployeeEmailModel GetEmployeeEmail(int employeeId)
        {
            return DataAccess.Query<EmployeeEmailModel>(EmailSelect + "WHERE e.EMPL_autoinc_key = @EmployeeId", new { EmployeeId = employeeId }).FirstOrDefault();
        }

        public IEnumerable<EmployeeEmailModel> GetEmployeeEmails()
        {
            return DataAccess.Query<EmployeeEmailModel>(EmailSelect + "ORDER BY e.EMPL_LName, e.EMPL_FName");
        }

        /// <summary>
        /// Writes in one batch: updates the employee's PYRL_EMAIL row if one exists, otherwise
        /// inserts one, stamping PEML_Datetime with the server's GETDATE() either way. Null strings
        /// become empty text, and PEML_Emailed is not written. The count returned is the rows
        /// affected by whichever branch ran.
        /// </summary>
        public int UpdateEmployeeEmail(EmployeeEmailModel record)
        {
            return DataAccess.Execute(@"IF EXISTS (SELECT 1 FROM PYRL_EMAIL WHERE EMPL_AUTOINC_KEY = @EMPL_autoinc_key)
                    UPDATE PYRL_EMAIL SET PEML_Email = @PEML_Email, PEML_Password = @PEML_Password, PEML_Module = @PEML_Module,
                        PEML_DisplayName = @PEML_DisplayName, PEML_Datetime = GETDATE()
                    WHERE EMPL_AUTOINC_KEY = @EMPL_autoinc_key
                ELSE
                    INSERT INTO PYRL_EMAIL (EMPL_AUTOINC_KEY, PEML_Email, PEML_Password, PEML_Module, PEML_DisplayName, PEML_Datetime)
                    VALUES (@EMPL_autoinc_key, @PEML_Email, @PEML_Password, @PEML_Module, @PEML_DisplayName, GETDATE())",
                new
                {
                    record.EMPL_autoinc_key,
                    PEML_Email = record.PEML_Email ?? "",
                    PEML_Password = record.PEML_Password ?? "",
                    PEML_Module = record.PEML_Module ?? "",
                    PEML_DisplayName = record.PEML_DisplayName ?? ""
                });
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// The class holds no connection or other resource of its own, so this only records that
        /// disposal happened.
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
