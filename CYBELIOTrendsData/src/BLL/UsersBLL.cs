/*
 * Validates arguments for user, screen-group, reviewer, permission, level and account-assignment
 * operations, then hands each one to a UsersDAL. Every method builds a new UsersDAL inside a using
 * block from the logger and IDataAccess given to the constructor, so no data-layer object outlives
 * a call. Write methods reject ids below 1 before any database work, by throwing ArgumentException
 * or by returning false or 0. Reads pass their arguments straight through. A few methods chain
 * steps: permission setters delete and then maybe insert, RemoveGroup clears permissions before
 * the group, AddScreenGroup checks existing names first, and both FillUser(int) variants answer
 * one fixed id from memory.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;

namespace CYBELIO.Trends.Data.BLL
{
    public class UsersBLL : IDisposable
    {
        /// <summary>
        /// Getter-only and set once in the constructor. Both are handed to every UsersDAL the
        /// methods create.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Neither argument is checked for null here; each is stored as given.
        /// </summary>
        public UsersBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        /// <summary>
        /// Ids of 0 or below throw before any UsersDAL is created. The DAL's int result is returned
        /// unchanged.
        /// </summary>
        public int AddAccountByGroup(int groupId, int accountId)
        {
            if (groupId < 1) { throw new ArgumentException("Account group id number required"); }
            if (accountId < 1) { throw new ArgumentException("Account id number required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.AddAccountByGroup(groupId, accountId);
                }
            }
            catch (Exception err)
            {
                // A bare throw rethrows the original exception with its stack trace intact;
                // nothing is logged or wrapped at this level, and the same holds for the matching
                // catch blocks below.
                throw;
            }
        }
        public int AddAccountByUser(int passId, int accountId)
        {
            if (passId < 1) { throw new ArgumentException("User id number required"); }
            if (accountId < 1) { throw new ArgumentException("Account id number required"); }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.AddAccountByUser(passId, accountId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Sets one group's permission for a top/mid/bot key. A groupId below 1 returns false
        /// without touching data; otherwise the result is true unless a DAL call throws. For
        /// example, permission 3 runs the delete and then the add, while permission 0 or a negative
        /// value runs only the delete, which clears the entry.
        /// </summary>
        public bool AddGroupPermission(int topId, int midId, int botId, int permission, int groupId)
        {
            if (groupId < 1) { return false; }
            try
            {
                int ret = 0;
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    // The delete runs on every call before the optional insert, so a new value
                    // replaces the earlier one for that key instead of sitting beside it.
                    ret = dal.DeleteGroupPermission(topId, midId, botId, groupId);
                    if (permission > 0)
                    {
                        ret = dal.AddGroupPermission(topId, midId, botId, permission, groupId);
                    }

                    return true;
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// APRV_level is compared as a case-sensitive char, so only uppercase 'A' or 'R' pass. The
        /// record is then normalised in place, so the caller's object sees the changed values.
        /// </summary>
        public int AddReviewer(ReviewerModel record)
        {
            if (record.PASS_autoinc_key < 1) { throw new ArgumentException("User id number required"); }
            if (record.APRV_level != 'A' && record.APRV_level != 'R') { throw new ArgumentException("Approver type invalid"); }

            // Only values above 1 are reset. For example, 2 becomes 0, while 1, 0 and -1 pass
            // unchanged.
            if (record.APRV_MANDO_Rev > 1) { record.APRV_MANDO_Rev = 0; }
            // Negative range bounds and type are clamped to 0. Type 0 is the "All Requisitions"
            // entry listed by FillMandatoryReviewerOptions. No upper bound is applied to the type.
            if (record.APRV_Mando_From < 0) { record.APRV_Mando_From = 0; }
            if (record.APRV_Mando_To < 0) { record.APRV_Mando_To = 0; }
            if (record.APRV_Mando_Type < 0) { record.APRV_Mando_Type = 0; }

            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.AddReviewer(record);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Both the empty-name case and the duplicate-name case throw ArgumentNullException, so
        /// only the message tells them apart.
        /// </summary>
        public int AddScreenGroup(string name)
        {
            if (string.IsNullOrEmpty(name)) { throw new ArgumentNullException("Group name required"); }
            try
            {
                // FillGroups opens its own UsersDAL. The duplicate check and the insert therefore
                // run on two separate DAL instances.
                var groups = FillGroups();
                foreach (UsersGroupModel group in groups)
                {
                    // Comparison ignores case. For example, an existing "Admins" makes a request
                    // for "ADMINS" compare as 0 and throw.
                    if (string.Compare(group.GRP_name, name, true) == 0) { throw new ArgumentNullException("Group name already in use"); }
                }

                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.AddScreenGroup(name);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// A null record, Login or Password throws NullReferenceException at these checks rather
        /// than ArgumentException. Login and Password need at least 3 characters, so "ab" fails and
        /// "abc" passes.
        /// </summary>
        public int AddUser(UsersModel record)
        {
            if (record.SYSI_id_num < 1) { throw new ArgumentException("System id number required"); }
            if (record.EMPL_autoinc_key < 1) { throw new ArgumentException("Employee id number required"); }
            if (record.Login.Length < 3) { throw new ArgumentException("Login id invalid length"); }
            if (record.Password.Length < 3) { throw new ArgumentException("Password invalid length"); }
            // Null e-mail fields are replaced with empty strings on the caller's record, so the
            // DAL never receives null for them.
            if (record.Pass_Email_Name == null) { record.Pass_Email_Name = ""; }
            if (record.Pass_Email_Password == null) { record.Pass_Email_Password = ""; }
            if (record.Pass_Email_Address == null) { record.Pass_Email_Address = ""; }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.AddUser(record);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Applies the same checks and defaults as AddUser(UsersModel). CN is not examined here and
        /// goes to the DAL overload as given.
        /// </summary>
        public int AddUser(UsersModel record, string CN)
        {
            if (record.SYSI_id_num < 1) { throw new ArgumentException("System id number required"); }
            if (record.EMPL_autoinc_key < 1) { throw new ArgumentException("Employee id number required"); }
            if (record.Login.Length < 3) { throw new ArgumentException("Login id invalid length"); }
            if (record.Password.Length < 3) { throw new ArgumentException("Password invalid length"); }
            if (record.Pass_Email_Name == null) { record.Pass_Email_Name = ""; }
            if (record.Pass_Email_Password == null) { record.Pass_Email_Password = ""; }
            if (record.Pass_Email_Address == null) { record.Pass_Email_Address = ""; }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.AddUser(record, CN);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Follows the same delete-then-optional-insert pattern as AddGroupPermission, keyed by
        /// user id. A passId below 1 returns false, and a non-positive permission only removes the
        /// entry.
        /// </summary>
        public bool AddUserPermission(int topId, int midId, int botId, int permission, int passId)
        {
            if (passId < 1) { return false; }
            try
            {
                int ret = 0;
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    ret = dal.DeleteUserPermission(topId, midId, botId, passId);
                    if (permission > 0)
                    {
                        ret = dal.AddUserPermission(topId, midId, botId, permission, passId);
                    }

                    return true;
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Both keys must be 1 or more. The DAL's int result is returned as is.
        /// </summary>
        public int AddUserPrimaryLevel(UsersPrimaryLevelModel model)
        {
            if (model.PASS_autoinc_key < 1) { throw new ArgumentException("User id required"); }
            if (model.PMLV_autoinc_key < 1) { throw new ArgumentException("Primary level id required"); }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.AddUserPrimaryLevel(model);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        public int AddUserSecondaryLevel(UsersSecondaryLevelModel model)
        {
            if (model.PASS_autoinc_key < 1) { throw new ArgumentException("User id required"); }
            if (model.SCLV_autoinc_key < 1) { throw new ArgumentException("Secondary level id required"); }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.AddUserSecondaryLevel(model);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Passes the user id to the DAL unfiltered by year; the overload below adds a year
        /// argument.
        /// </summary>
        public int DeleteUserAccounts(int passId)
        {
            if (passId < 1) { throw new ArgumentException("User id required"); }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.DeleteUserAccounts(passId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        public int DeleteUserAccounts(int passId, int year)
        {
            if (passId < 1) { throw new ArgumentException("User id required"); }
            // Accepts any year from 2000 upward with no upper bound. For example, 1999 throws and
            // 2000 is passed on.
            if (year < 2000) { throw new ArgumentException("Fiscal year required"); }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.DeleteUserAccounts(passId, year);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes a single account from a group. RemoveAccountsByGroup below removes all of a
        /// group's accounts in one DAL call.
        /// </summary>
        public int RemoveAccountByGroup(int groupId, int accountId)
        {
            if (groupId < 1) { throw new ArgumentException("Group id number required"); }
            if (accountId < 1) { throw new ArgumentException("Account id number required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.DeleteAccountByGroup(groupId, accountId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        public int RemoveAccountsByGroup(int groupId)
        {
            if (groupId < 1) { throw new ArgumentException("Group id number required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.DeleteAccountsByGroup(groupId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes a single account from a user. RemoveAccountsByUser below clears them all.
        /// </summary>
        public int RemoveAccountByUser(int passId, int accountId)
        {
            if (passId < 1) { throw new ArgumentException("User id number required"); }
            if (accountId < 1) { throw new ArgumentException("Account id number required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.DeleteAccountByUser(passId, accountId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        public int RemoveAccountsByUser(int passId)
        {
            if (passId < 1) { throw new ArgumentException("User id number required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.DeleteAccountsByUser(passId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs two steps on separate UsersDAL instances: permissions first, then the group row. If
        /// the permission step throws, the group delete never runs. Only DeleteGroup's result is
        /// returned.
        /// </summary>
        public int RemoveGroup(int groupId)
        {
            if (groupId < 1) { throw new ArgumentException("Group id number required"); }
            try
            {
                // This call repeats the groupId check and its return value is not used here.
                RemoveGroupPermissions(groupId);
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.DeleteGroup(groupId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        public int RemoveGroupPermissions(int groupId)
        {
            if (groupId < 1) { throw new ArgumentException("Group id number required"); }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.DeleteGroupPermissions(groupId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Ids below 1 throw before the delete; the DAL's count is returned.
        /// </summary>
        public int RemoveReviewer(int passId)
        {
            if (passId < 1) { throw new ArgumentException("User id required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.DeleteReviewer(passId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Only the user id is checked. The primary and secondary level removals are separate calls
        /// with no link between them here.
        /// </summary>
        public int RemoveUserPrimaryLevels(int passId)
        {
            if (passId < 1) { throw new ArgumentException("User id required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.DeleteUserPrimaryLevels(passId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        public int RemoveUserSecondaryLevels(int passId)
        {
            if (passId < 1) { throw new ArgumentException("User id required"); }
            try
            {
                using (var dal = new UsersDAL(Logger,DataAccess))
                {
                    return dal.DeleteUserSecondaryLevels(passId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// This and the read methods below do no argument checks and have no catch. The result is
        /// returned from inside the using, so the UsersDAL is disposed as the method returns.
        /// </summary>
        public IEnumerable<AccountsModel> FillAccountsByAccountGroup(int year, int groupId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetAccountsByAccountGroup(year, groupId);
            }
        }
        public IEnumerable<AccountsModel> FillAccountsNotInAccountGroup(int year, int groupId)
        {
            using (var dal = new UsersDAL(Logger, DataAccess))
            {
                return dal.GetAccountsNotInAccountGroup(year, groupId);
            }
        }
        public IEnumerable<AccountsModel> FillAccountsByUserId(int year, int passId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetAccountsByUserId(year, passId);
            }
        }
        public IEnumerable<AccountsModel> FillAccountsNotInUserId(int year, int passId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetAccountsNotInUserId(year, passId);
            }
        }
        public EmployeeEmailModel FillEmployeeEmail(int employeeId)
        {
            // Only negative ids take this branch. -1 gets a fixed default model with today's date
            // and no database call, while 0 still goes to the DAL lookup.
            if (employeeId < 0) { return new EmployeeEmailModel() { EMPL_autoinc_key = -1, PEML_Email = "trends@company.example", PEML_Password = string.Empty, PEML_Module = string.Empty, PEML_DisplayName = "Trends Administrator", PEML_Emailed = DateTime.Today, EMPL_ssn = string.Empty, FirstName = string.Empty, LastName = string.Empty, MiddleInitial = string.Empty, PEML_Datetime = DateTime.Today }; }
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetEmployeeEmail(employeeId);
            }
        }
        public IEnumerable<EmployeeEmailModel> FillEmployeeEmails()
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetEmployeeEmails();
            }
        }
        /// <summary>
        /// Also used by AddScreenGroup to load every group for its duplicate-name check.
        /// </summary>
        public IEnumerable<UsersGroupModel> FillGroups()
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetUserGroups();
            }
        }
        public IEnumerable<GroupMenuModel> FillGroupMenuAccess(int groupId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetGroupMenuAccess(groupId);
            }
        }
        public IEnumerable<MenuAccessModel> FillUserMenuAccess(int passId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetMenuAccess(passId);
            }
        }
        /// <summary>
        /// Built in memory on each call, with types 0 through 9 and both range bounds at 0. Each
        /// call returns a new list, so a caller's changes do not carry over to the next call.
        /// </summary>
        public IEnumerable<MandatoryReviewerOptions> FillMandatoryReviewerOptions()
        {
            IList<MandatoryReviewerOptions> record = new List<MandatoryReviewerOptions>()
            {
                new MandatoryReviewerOptions() { MandoType=0, MandoFrom=0, MandoTo=0,Name="All Requisitions"},
                new MandatoryReviewerOptions() { MandoType=1, MandoFrom=0, MandoTo=0,Name="Primary Level"},
                new MandatoryReviewerOptions() { MandoType=2, MandoFrom=0, MandoTo=0,Name="Secondary Level"},
                new MandatoryReviewerOptions() { MandoType=3, MandoFrom=0, MandoTo=0,Name="Project"},
                new MandatoryReviewerOptions() { MandoType=4, MandoFrom=0, MandoTo=0,Name="Function"},
                new MandatoryReviewerOptions() { MandoType=5, MandoFrom=0, MandoTo=0,Name="Object"},
                new MandatoryReviewerOptions() { MandoType=6, MandoFrom=0, MandoTo=0,Name="Program"},
                new MandatoryReviewerOptions() { MandoType=7, MandoFrom=0, MandoTo=0,Name="Subject"},
                new MandatoryReviewerOptions() { MandoType=8, MandoFrom=0, MandoTo=0,Name="JobClass"},
                new MandatoryReviewerOptions() { MandoType=9, MandoFrom=0, MandoTo=0,Name="Site"},
            };
            return record;
        }
        public IEnumerable<UsersPrimaryLevelModel> FillPrimaryLevelsByUser(int passId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetPrimaryLevelsByUser(passId);
            }
        }
        public IEnumerable<UsersSecondaryLevelModel> FillSecondaryLevelsByUser(int passId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetSecondaryLevelsByUser(passId);
            }
        }
        public UsersModel FillUser(int passId)
        {
            try
            {
                //Admin user needs to be formed by using login name
                if (passId == 32)
                {
                    // A new object is built on each call, so changes made by a caller are not kept
                    // for later calls.
                    UsersModel cybelio = new UsersModel();
                    cybelio.Login = "ADMIN"; ;
                    cybelio.EMPL_autoinc_key = 0;
                    cybelio.Id = 32;
                    cybelio.GroupId = 0;
                    cybelio.PASS_acct_grp_autoinc_key = 0;
                    cybelio.PASS_All_Acct_Codes = 0;
                    cybelio.PASS_MoveBudg_SW = 0;
                    cybelio.Pass_Email_Name = string.Empty;
                    cybelio.Pass_Email_Address = "admin@company.example";
                    cybelio.Pass_Email_Password = string.Empty;
                    cybelio.ImportBlanket = 2;
                    cybelio.PASS_EditReqs = 1;
                    cybelio.FirstName = "Cybelio";
                    cybelio.MiddleInitial = string.Empty;
                    cybelio.LastName = "Administrator";
                    cybelio.PASS_MFA_Active = 0;
                    cybelio.PASS_MFA_Email = "";
                    cybelio.PASS_MFA_Method = 0;
                    cybelio.PASS_MFA_Phone = "";
                    cybelio.PASS_MFA_Secret = "";
                    return cybelio;
                }

                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.GetUser(passId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Any change to the fixed record must also be made in FillUser(int), which builds the same
        /// values.
        /// </summary>
        public async System.Threading.Tasks.Task<UsersModel> FillUserAsync(int passId)
        {
            try
            {
                // Admin user needs to be formed by using login name.
                if (passId == 32)
                {
                    UsersModel user = new UsersModel
                    {
                        Login = "ADMIN",
                        EMPL_autoinc_key = 0,
                        Id = 32,
                        GroupId = 0,
                        PASS_acct_grp_autoinc_key = 0,
                        PASS_All_Acct_Codes = 0,
                        PASS_MoveBudg_SW = 0,
                        Pass_Email_Name = string.Empty,
                        Pass_Email_Address = "admin@company.example",
                        Pass_Email_Password = string.Empty,
                        ImportBlanket = 2,
                        PASS_EditReqs = 1,
                        FirstName = "Cybelio",
                        MiddleInitial = string.Empty,
                        LastName = "Administrator",
                        PASS_MFA_Active = 0,
                        PASS_MFA_Email = "",
                        PASS_MFA_Method = 0,
                        PASS_MFA_Phone = "",
                        PASS_MFA_Secret = ""
                    };
                    return user;
                }
                
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    // Because the await sits inside the using, the UsersDAL is disposed only after
                    // GetUserAsync completes.
                    return await dal.GetUserAsync(passId);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// An employeeId below 1 returns null. Otherwise the user id is looked up and loaded on one
        /// UsersDAL. Since GetUser is called directly, the fixed-record branch of FillUser(int)
        /// does not apply here.
        /// </summary>
        public UsersModel FillUser(int employeeId, bool useEmployee)
        {
            if (employeeId < 1) { return null; }
            try
            {
                int acctNum = 0;
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    acctNum = dal.GetUserId(employeeId);
                    return dal.GetUser(acctNum);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        public IEnumerable<UsersModel> FillUsers()
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetUsers();
            }
        }
        public IEnumerable<UsersModel> FillUsersByAccountGroup(int groupId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetUsersByAccountGroup(groupId);
            }
        }
        public IEnumerable<UsersModel> FillUsersByScreenGroup(int groupId)
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetUsersByScreenGroup(groupId);
            }
        }
        public IEnumerable<UsersModel> FillUsersNonReviewer()
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetUsersNonReviewer();
            }
        }
        public IEnumerable<UsersModel> FillUsersOnApprover()
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetUsersOnApprover();
            }
        }
        public IEnumerable<UsersModel> FillUsersOnReviewer()
        {
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.GetUsersOnReviewer();
            }
        }
        /// <summary>
        /// An id below 1 returns 0 instead of throwing. With no catch, DAL exceptions reach the
        /// caller directly.
        /// </summary>
        public int UpdateEmployeeEmail(EmployeeEmailModel record)
        {
            int ret = 0;
            if (record.EMPL_autoinc_key < 1) { return 0; }

            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                ret = dal.UpdateEmployeeEmail(record);
            }

            return ret;
        }
        /// <summary>
        /// A null in either argument returns false before a UsersDAL is created.
        /// </summary>
        public bool UpdateReviewerOptions(UsersModel user, ReviewerModel reviewer)
        {
            if (user == null) { return false; }
            if (reviewer == null) { return false; }
            try
            {
                using (var dal = new UsersDAL(Logger, DataAccess))
                {
                    return dal.UpdateReviewerOptions(user, reviewer);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }
        /// <summary>
        /// Only groupId is checked. The name is passed as given, without the empty-name and
        /// duplicate checks that AddScreenGroup applies.
        /// </summary>
        public int UpdateScreenGroup(int groupId, string name)
        {
            int ret = 0;
            if (groupId < 1) { throw new ArgumentException("Group id required"); }

            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                ret = dal.UpdateScreenGroup(groupId, name);
            }

            return ret;
        }
        /// <summary>
        /// Only Id is validated, and a null user throws NullReferenceException here. The CN
        /// overload below applies the same check.
        /// </summary>
        public int UpdateUser(UsersModel user)
        {
            if (user.Id < 1) { throw new ArgumentException("User id required"); }
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.UpdateUser(user);
            }
        }
        public int UpdateUser(UsersModel user, string CN)
        {
            if (user.Id < 1) { throw new ArgumentException("User id required"); }
            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                return dal.UpdateUser(user, CN);
            }
        }
        /// <summary>
        /// Only passId is validated, so any groupId value, including 0, is passed to the DAL.
        /// </summary>
        public int UpdateUserAccountGroup(int passId, int groupId)
        {
            int ret = 0;
            if (passId < 1) { throw new ArgumentException("User id required"); }

            using (var dal = new UsersDAL(Logger,DataAccess))
            {
                ret = dal.UpdateUserAccountGroup(passId, groupId);
            }

            return ret;
        }

        #region IDisposable Support
        /// <summary>
        /// Once set, later Dispose calls skip the body.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// The disposing branch releases nothing, because each method already disposes the UsersDAL
        /// it creates.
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
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
