/*
 * Loads the user-setup screen's data and saves a user's level choices: the signed-in user's access
 * level, the group lists, system settings, the users grid, and the selected user's full record.
 * FillCurrentUser sets AccessLevel, and Initialize then turns editing controls on only above level
 * 3. SetUser copies one user's record into the static MainForm.UserState and then pushes it into
 * the Tab 1 controls, combo boxes and level grids; LockTabs, AccessToUserSetup and the Save
 * methods read UserState rather than the controls' source record. Several methods detach an event
 * handler before changing a control in code and reattach it afterward, so those changes do not run
 * user-driven handlers. Each database read opens its own BLL instance inside a using block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Utils;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm
    {
        /// <summary>
        /// Sets AccessLevel for the logged-in user (PassId) from the access row whose three menu
        /// keys are 6, 7 and 21, taking the first match. If the user is not found it throws
        /// ArgumentException, and nothing else on the form is set.
        /// </summary>
        private void FillCurrentUser()
        {
            // Reset first, so a user with no matching menu row ends at level 0, which Initialize
            // treats as no edit rights.
            AccessLevel = 0;
            Strip2Label4.Text = "";
            using var userBLL = new UsersBLL(Logger, DataAccess);
            var users = userBLL.FillUser(PassId);
            if (users == null)
            {
                throw new ArgumentException($"User id {PassId} not found in the user table.");
            }

            SenderEmail = users.Pass_Email_Address;
            PassName = users.FullName;
            Strip2Label5.Text = users.FullName ?? "";
            // Id 32 gets level 6 outright; both menu lookups and the Read-Only label are skipped.
            if (PassId == 32)
            {
                AccessLevel = 6;
                return;
            }

            // The two branches exclude each other: a positive group id reads the group's rows, and
            // exactly 0 reads the user's own rows. A negative id reads neither and leaves level 0.
            if (GroupScreenId > 0)
            {
                using var userBLL2 = new UsersBLL(Logger, DataAccess);
                var screens = userBLL2.FillGroupMenuAccess(GroupScreenId);
                foreach (var item in screens)
                {
                    if (item is { GPMN_tmnu_autoinckey: 6, GPMN_mmnu_autoinckey: 7, GPMN_bmnu_autoinckey: 21 })
                    {
                        AccessLevel = item.GPMN_access;
                        break;
                    }
                }
            }

            if (GroupScreenId == 0)
            {
                using var userBLL3 = new UsersBLL(Logger, DataAccess);
                var screens = userBLL3.FillUserMenuAccess(PassId);
                foreach (var item in screens)
                {
                    if (item is { MNAC_tmnu_autoinckey: 6, MNAC_mmnu_autoinckey: 7, MNAC_bmnu_autoinckey: 21 })
                    {
                        AccessLevel = item.MNAC_access;
                        break;
                    }
                }
            }

            // Only level 3 gets the label. Levels 0 to 2 are also view-only in Initialize but show
            // no label.
            if (AccessLevel == 3)
            {
                Strip2Label4.Text = "Read-Only";
            }
        }


        /// <summary>
        /// Gives each group with a null or empty name the placeholder "GROUP-" plus its key, so key
        /// 12 becomes GROUP-12. One update runs per such group. FillGroups calls this before it
        /// reads the groups, so its combo boxes do not list blank names.
        /// </summary>
        private void FillEmptyGroupName()
        {
            using var userBLL = new UsersBLL(Logger, DataAccess);
            var groups = userBLL.FillGroups();
            var groupName = "";
            var qry = "";
            foreach (var item in groups)
            {
                if (string.IsNullOrEmpty(item.GRP_name))
                {
                    groupName = "GROUP-" + item.Id.ToString();
                    qry = $"Update Groups Set GRP_name = '{groupName}' Where GRP_autoinc_key = {item.Id}";
                    DataAccess.ExecuteCommand(qry);
                }
            }
        }

        /// <summary>
        /// Builds two lists that start with an id 0 "&lt;User Defined&gt;" entry and then hold the
        /// same group objects. Id 0 matches a group id of 0, which FillCurrentUser and SetUser
        /// treat as per-user access.
        /// </summary>
        private void FillGroups()
        {
            try
            {
                FillEmptyGroupName();
                UserGroupScreenProp = [
                    new UsersGroupModel()
                        {
                            Id = 0,
                            GRP_name = "<User Defined>"
                        }
                    ];

                // This is a separate list instance. If both combo boxes were bound to one list,
                // they would share a binding position, and picking a group in one would move the
                // other.
                UserGroupAccountProp = [
                    new UsersGroupModel()
                    {
                        Id = 0,
                        GRP_name = "<User Defined>"
                    }
                    ];

                using (var userBLL = new UsersBLL(Logger, DataAccess))
                {
                    foreach (var item in userBLL.FillGroups())
                    {
                        UserGroupScreenProp.Add(item);
                        UserGroupAccountProp.Add(item);
                    }

                }

                // Binding a DataSource selects its first item. With the handler detached, that
                // selection does not run the screen-access change logic.
                cboTab2ScreenAccess.SelectedIndexChanged -= cboTab2ScreenAccess_SelectedIndexChanged;
                cboTab2ScreenAccess.DataSource = UserGroupScreenProp;
                cboTab2ScreenAccess.DisplayMember = "GRP_name";
                cboTab2ScreenAccess.ValueMember = "Id";
                cboTab2ScreenAccess.SelectedIndexChanged += cboTab2ScreenAccess_SelectedIndexChanged;

                cboAccountGroup.DataSource = UserGroupAccountProp;
                cboAccountGroup.DisplayMember = "GRP_name";
                cboAccountGroup.ValueMember = "Id";
            }
            catch (Exception xcp)
            {
                // On failure the users grid is unbound. The message goes only to the console, and
                // no box is shown.
                LockForm();
                Console.WriteLine(xcp.Message);
            }
        }

        /// <summary>
        /// Copies system settings from each returned row, so with several rows the last one wins,
        /// and with none the fields keep their earlier values. int.Parse throws on a null or
        /// non-numeric fiscal year, and nothing here catches it.
        /// </summary>
        private void FillSystemSettings()
        {
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var results = bll.GetSystemSettings();
                foreach (var item in results)
                {
                    SystemId = item.SYSI_ID_num;
                    SystemName = item.SYSI_name;
                    FiscalYear = int.Parse(item.SYSI_fisyr!);
                    SystemInfoProp = item;
                }
            }
        }

        /// <summary>
        /// Binds all users to the Tab 1 grid. An empty result shows a warning and leaves the grid
        /// as it was.
        /// </summary>
        private void FillUsers()
        {
            try
            {
                using (var userBLL = new UsersBLL(Logger, DataAccess))
                {
                    UsersProp = userBLL.FillUsers();
                }

                if (UsersProp.Count() < 1)
                {
                    MessageBox.Show("Users Not Found In The System !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                c1Tab1Users.BeginUpdate();
                c1Tab1Users.RowColChange -= c1Tab1Users_RowColChange;
                c1Tab1Users.DataSource = UsersProp;
                FormatUserGrid();
                c1Tab1Users.EndUpdate();
                // While the handler is detached, setting Row to -1 clears the selection. Assigning
                // 0 after reattaching is then a real change that RowColChange receives.
                c1Tab1Users.Row = -1;
                c1Tab1Users.RowColChange += c1Tab1Users_RowColChange;
                c1Tab1Users.Row = 0;
                c1Tab1Users.Focus();
            }
            catch (Exception xcp)
            {
                // Rows.Count = 1 leaves only a single row after unbinding, so no user rows remain
                // to select.
                LockForm();
                c1Tab1Users.DataSource = null;
                c1Tab1Users.Rows.Count = 1;
                Console.WriteLine(xcp.Message);
                MessageBox.Show(xcp.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Must run after FillCurrentUser has set AccessLevel. Each control here needs a level
        /// above 3, so levels 0 to 3 are view-only and level 6 enables them all.
        /// </summary>
        private void Initialize()
        {
            btnTab1AddUser.Enabled = AccessLevel > 3;
            btnTab1EditUser.Enabled = AccessLevel > 3;
            btnTab1DeleteUser.Enabled = AccessLevel > 3;
            btnTab1Mask.Enabled = AccessLevel > 3;
            btnTab1CopyAccounts.Enabled = AccessLevel > 3;

            cboTab2ScreenAccess.Enabled = AccessLevel > 3;
            grpTab2Access.Enabled = AccessLevel > 3;

            btnTab3DeleteGroup.Enabled = AccessLevel > 3;
            btnTab3NewGroup.Enabled = AccessLevel > 3;
            grpTab3Access.Enabled = AccessLevel > 3;

            btnTab4Edit.Enabled = AccessLevel > 3;
        }

        private void LockForm()
        {
            c1Tab1Users.DataSource = null;
        }

        /// <summary>
        /// The reviewer tab starts disabled. lockTabReviewer applies only when the selected user's
        /// ReviewerLevel is "R"; for any other level the tab stays disabled whatever is passed.
        /// </summary>
        private void LockTabs(bool lockTabUser, bool lockTabScreen,
            bool lockTabGroup, bool lockTabReviewer)
        {
            tabUser.Enabled = !lockTabUser;
            tabScreen.Enabled = !lockTabScreen;
            tabGroup.Enabled = !lockTabGroup;
            tabReviewer.Enabled = false;
            if (UserState.ReviewerLevel == "R")
            {
                tabReviewer.Enabled = !lockTabReviewer;
            }
        }

        /// <summary>
        /// Selects by the Id value member, so 0 selects "&lt;User Defined&gt;".
        /// </summary>
        private void SetAccountGroupId(int id)
        => cboAccountGroup.SelectedValue = id;

        
        /// <summary>
        /// Scans only data rows (from Rows.Fixed on) for the row whose Id equals passId. It selects
        /// that row and scrolls so the row sits four rows below the top; a match at row 10 gives
        /// TopRow 6. With no match the selection is unchanged. Exceptions are logged, not shown.
        /// </summary>
        private void SetCurrentUser(int passId)
        {
            try
            {
                for (int i = c1Tab1Users.Rows.Fixed; i < c1Tab1Users.Rows.Count; i++)
                {
                    if ((int)c1Tab1Users[i, "Id"] == passId)
                    {
                        c1Tab1Users.Row = i;
                        c1Tab1Users.TopRow = i - 4;
                        break;
                    }
                }
            }
            catch (Exception xcp)
            {
                Logger.Here().Error(xcp.Message);
            }
        }
        

        /// <summary>
        /// Detaches the handler so that loading a user's group does not run the group-change logic.
        /// The chosen group's name is then copied into txtTab1ScreenAccess.
        /// </summary>
        private void SetScreenAccessId(int id)
        {
            cboTab2ScreenAccess.SelectedIndexChanged -= cboTab2ScreenAccess_SelectedIndexChanged;
            cboTab2ScreenAccess.SelectedValue = id;
            cboTab2ScreenAccess.SelectedIndexChanged += cboTab2ScreenAccess_SelectedIndexChanged;
            var item = (UsersGroupModel)cboTab2ScreenAccess.SelectedItem!;
            txtTab1ScreenAccess.Text = item.GRP_name;
        }

        /// <summary>
        /// Shows only the selected user's id and clears the two neighbouring labels.
        /// </summary>
        private void SetStripUser()
        {
            Strip2Label1.Text = $"Selected User: {UserState.Id}";
            Strip2Label2.Text = "";
            Strip2Label3.Text = "";
        }


        /// <summary>
        /// Loads one user into UserState and then into the Tab 1 controls; ids below 1 are ignored.
        /// UserState must be filled before the helper calls below, because they read from it.
        /// ReviewerId and ReviewerLevel are cleared here and not assigned in this method; they are
        /// tested only after SetReviewer and SetReviewerTab have run.
        /// </summary>
        private void SetUser(int userId)
        {
            if (userId < 1)
            {
                return;
            }

            try
            {
                // Pairs with ResumeLayout in finally, so layout resumes even when an exception is
                // rethrown.
                this.SuspendLayout();
                UsersModel user;
                using (var bll = new UsersBLL(Logger, DataAccess))
                {
                    user = bll.FillUser(userId);
                }

                // Clearing first keeps fields this method does not set, such as the reviewer
                // fields, from carrying over from the previously selected user.
                UserState.Clear();
                UserState.Id = user.Id;
                UserState.EmployeeId = user.EMPL_autoinc_key;
                UserState.EmployeeFirst = user.FirstName;
                UserState.EmployeeMI = user.MiddleInitial;
                UserState.EmployeeLast = user.LastName;
                UserState.UserLogin = user.Login;
                UserState.UserPassword = user.Password;
                UserState.EmailAddress = user.Pass_Email_Address;
                UserState.EmailLogin = user.Pass_Email_Name;
                UserState.EmailPassword = user.Pass_Email_Password;
                UserState.BackupConverter = user.Pass_BackupConverter;
                UserState.GroupScreenId = user.PASS_grp_autoinc_key;
                UserState.GroupAccountId = user.PASS_acct_grp_autoinc_key;
                UserState.AllowAllAccounts = user.PASS_All_Acct_Codes;
                UserState.AllowBlanketImport = user.ImportBlanket;
                UserState.AllowEditRequisition = user.PASS_EditReqs;
                UserState.AllowMoveBudget = user.PASS_MoveBudg_SW;
                UserState.AllowPrimaryBudget = user.PASS_Pri_Level;
                UserState.AllowSecondaryBudget = user.PASS_Sec_Level;
                UserState.AllowSubmitterBudget = user.PASS_SubBudg;
                UserState.MFA_Active = user.PASS_MFA_Active;
                UserState.MFA_Date = user.PASS_MFA_Date;
                UserState.MFA_Email = user.PASS_MFA_Email;
                UserState.MFA_Method = user.PASS_MFA_Method;
                UserState.MFA_Phone = user.PASS_MFA_Phone;
                UserState.MFA_Secret = user.PASS_MFA_Secret;
                UserState.UserLocked = user.PASS_UserLocked;
                UserState.UserBadLoginAttempts = user.Pass_UserBadLoginAttempts;
                UserState.UserLastLogin = user.Pass_UserLastLogin;

                txtTab1FirstName.Text = UserState.EmployeeFirst;
                txtTab1MiddleInit.Text = UserState.EmployeeMI;
                txtTab1LastName.Text = UserState.EmployeeLast;

                txtTab1Login.Text = UserState.UserLogin;
                // Both password fields get the stored value, so the verify fields match from the
                // start.
                txtTab1Password.Text = UserState.UserPassword;
                txtTab1PasswordVer.Text = UserState.UserPassword;

                txtTab1EmailAddress.Text = UserState.EmailAddress;
                txtTab1EmailLogin.Text = UserState.EmailLogin;
                txtTab1EmailPassword.Text = UserState.EmailPassword;
                txtTab1EmailPasswordVer.Text = UserState.EmailPassword;
                // Flags are stored as integers. Only exactly 1 checks these boxes, while lockout
                // is checked for any positive value.
                chkTab1AllAccounts.Checked = UserState.AllowAllAccounts == 1;
                chkTab1MoveBudget.Checked = UserState.AllowMoveBudget == 1;
                chkTab1ImportBlanket.Checked = UserState.AllowBlanketImport == 1;
                chkTab1UserLockout.Checked = UserState.UserLocked > 0;

                SetScreenAccessId(UserState.GroupScreenId);
                SetAccountGroupId(UserState.GroupAccountId);

                // Resets the level display to regular font on the primary view. Secondary rows
                // above 0 bold the button and switch to the secondary view; primary rows above 0
                // then switch back to primary. So primary wins when both have rows, and the
                // secondary view shows only when just secondary levels exist.
                btnTab1PrimLevel.Font = new Font(btnTab1PrimLevel.Font, FontStyle.Regular);
                rdoTab1ViewPrimLevel.Checked = true;
                var rows = SetTab1SecondaryLevels();
                if (rows > 0)
                {
                    btnTab1PrimLevel.Font = new Font(btnTab1PrimLevel.Font, FontStyle.Bold);
                    rdoTab1ViewSecdLevel.Checked = true;
                }

                rows = SetTab1PrimaryLevels();
                if (rows > 0)
                {
                    btnTab1PrimLevel.Font = new Font(btnTab1PrimLevel.Font, FontStyle.Bold);
                    rdoTab1ViewPrimLevel.Checked = true;
                }

                // Users allowed all accounts have nothing to assign, so the Assign button is
                // disabled and drawn in the system style.
                if ( UserState.AllowAllAccounts == 1)
                {
                    btnTab1Assign.Enabled = false;
                    btnTab1Assign.FlatStyle = FlatStyle.System;
                }
                else
                {
                    btnTab1Assign.Enabled = true;
                    btnTab1Assign.FlatStyle = FlatStyle.Popup;
                }

                // Selects the approver whose key equals BackupConverter by its index in
                // cboApprovers.Items; if no item matches, the selection stays as it was. A zero
                // value unbinds the approver list instead.
                if (MainForm.UserState.BackupConverter != 0)
                {
                    chkBackupConverter.Checked = true;
                    var indx = 0;
                    foreach (ReviewerModel item in cboApprovers.Items)
                    {
                        if (item.APRV_autoinc_key == MainForm.UserState.BackupConverter)
                        {
                            cboApprovers.SelectedIndex = indx;
                            break;
                        }

                        indx++;
                    }
                }
                else
                {
                    cboApprovers.DataSource = null;
                    chkBackupConverter.Checked = false;
                }

                SetReviewer();

                SetRequisitionStatus();

                SetReviewerTab();

                chkBackupConverter.Enabled = true;
                // For approvers ("A" with a positive ReviewerId), shows the approver options and
                // disables the backup-converter checkbox. It also zeroes BackupConverter in
                // UserState; only the in-memory value changes here.
                if (MainForm.UserState.ReviewerId > 0 && MainForm.UserState.ReviewerLevel == "A")
                {
                    grpTab1ApproverOptions.Visible = true;
                    lblTab1Approver.Text = "Requisition Approver";
                    panelTab1Approver.Visible = true;
                    chkBackupConverter.Enabled = false;
                    if (MainForm.UserState.BackupConverter != 0)
                    {
                        MainForm.UserState.BackupConverter = 0;
                    }

                    // AllowSubmitterBudget 0 clears both boxes, 1 checks read-only and 2 checks
                    // full. Any other value leaves both boxes as they were.
                    switch (MainForm.UserState.AllowSubmitterBudget)
                    {
                        case 0:
                            chkTab1SubmitFull.Checked = false;
                            chkTab1SubmitRead.Checked = false;
                            break;
                        case 1:
                            chkTab1SubmitFull.Checked = false;
                            chkTab1SubmitRead.Checked = true;
                            break;
                        case 2:
                            chkTab1SubmitFull.Checked = true;
                            chkTab1SubmitRead.Checked = false;
                            break;
                    }
                }
                else
                {
                    grpTab1ApproverOptions.Visible = false;
                }


                // As in FillCurrentUser, a positive group id builds the access tree from the
                // group, and 0 builds it from the user's own rows.
                if (UserState.GroupScreenId > 0)
                {
                    // Check screen group
                    SetUserTreeByGroup(UserState.GroupScreenId);
                }

                if (UserState.GroupScreenId == 0 && UserState.Id > 0)
                {
                    SetUserTreeByUser();
                }

                SetStripUser();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns true only when the selected user (UserState.Id, not PassId) has a menu_access
        /// row for menu key 21 and also belongs to a group that has a GROUP_MENUS row for key 21.
        /// With no result row the count stays -1, so the answer is false; any exception also yields
        /// false.
        /// </summary>
        private bool AccessToUserSetup()
        {
            try
            {
                var qry = $@"Select Count(*) As Value From Passwrds
                    Where PASS_autoinc_key = {MainForm.UserState.Id}
                    And PASS_autoinc_key In (
                        Select Distinct (PASS_autoinc_key) From menu_access m Where MNAC_bmnu_autoinckey = 21) 
                    And PASS_grp_autoinc_key In (
                        Select Distinct (GRP_autoinc_key) From GROUP_MENUS g Where GPMN_bmnu_autoinckey = 21)";
                var result = -1;
                var dtResult = DataAccess.GetDataTable(qry);
                foreach (DataRow dr in dtResult.Rows)
                {
                    result = Convert.ToInt32(dr[0]);
                }

                return result > 0 ? true : false;
            }
            catch (Exception xcp)
            {
                Console.WriteLine(xcp.Message);
                return false;
            }
        }

        /// <summary>
        /// Unchecks column 1 in every row, fixed rows included. Column 1 is the cell
        /// SaveUserPrimaryLevel reads checks from.
        /// </summary>
        private void ClearTab1PrimLevels()
        {
            for (int r = 0; r < c1Tab1PrimLevel.Rows.Count; r++)
            {
                c1Tab1PrimLevel.SetCellCheck(r, 1, CheckEnum.Unchecked);
            }
        }

        private void ClearTab1SecdLevels()
        {
            for (int r = 0; r < c1Tab1SecdLevel.Rows.Count; r++)
            {
                c1Tab1SecdLevel.SetCellCheck(r, 1, CheckEnum.Unchecked);
            }
        }

        /// <summary>
        /// Binds the primary levels for FiscalYear to its grid with a Selection column added in
        /// front, starting at 0. Rows with Id 0 or below are dropped.
        /// </summary>
        private void FillTab1PrimLevels()
        {
            try
            {
                DataTable dt = null;
                using (var bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    var primaryLevel = bll.PrimaryFill().Where(o => o.Id > 0)
                        .Select(n => new
                        {
                            Selection = 0,
                            n.Id,
                            n.Code,
                            n.Description
                        });
                    // ToDataTable turns the anonymous items into a table, so the grid's columns
                    // take the property names used below.
                    dt = primaryLevel.ToDataTable();
                }

                c1Tab1PrimLevel.BeginUpdate();
                c1Tab1PrimLevel.DataSource = dt;
                var fixed0Style = c1Tab1PrimLevel.Styles.Fixed;
                var centered = c1Tab1PrimLevel.Styles.Add("Centered");
                centered.TextAlign = TextAlignEnum.CenterCenter;
                // A Boolean data type makes the grid draw Selection as a checkbox; the 0 values
                // start unchecked.
                c1Tab1PrimLevel.Cols["Selection"].DataType = typeof(Boolean);
                c1Tab1PrimLevel.Cols["Selection"].ImageAlign = ImageAlignEnum.CenterCenter;
                c1Tab1PrimLevel.Cols["Selection"].Visible = true;
                c1Tab1PrimLevel.Cols["Id"].Visible = false;
                c1Tab1PrimLevel.Cols["Code"].Visible = true;
                c1Tab1PrimLevel.Cols["Description"].Visible = true;
                // Widths are fractions of the grid width: on a 500-pixel grid, Selection is 55 and
                // Code is 70.
                c1Tab1PrimLevel.Cols["Selection"].Width = (int)(c1Tab1PrimLevel.Width * 0.11);
                c1Tab1PrimLevel.Cols["Code"].Width = (int)(c1Tab1PrimLevel.Width * 0.14);
                c1Tab1PrimLevel.Cols["Code"].TextAlign = TextAlignEnum.CenterCenter;
                c1Tab1PrimLevel.EndUpdate();
                // Row -1 leaves no level selected after binding.
                c1Tab1PrimLevel.Row = -1;
                c1Tab1PrimLevel.Focus();
            }
            catch (Exception xcp)
            {
                LockForm();
                c1Tab1PrimLevel.DataSource = null;
                c1Tab1PrimLevel.Rows.Count = 1;
                Console.WriteLine(xcp.Message);
                MessageBox.Show(xcp.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Same steps as FillTab1PrimLevels, applied to the secondary levels and their grid.
        /// </summary>
        private void FillTab1SecdLevels()
        {
            try
            {
                DataTable dt = null;
                using (var bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    var secdLevel = bll.SecondaryFill().Where(o => o.Id > 0)
                    .Select(n => new
                    {
                        Selection = 0,
                        n.Id,
                        n.Code,
                        n.Description
                    });
                    dt = secdLevel.ToDataTable();
                }

                c1Tab1SecdLevel.BeginUpdate();
                c1Tab1SecdLevel.DataSource = dt;
                var fixed0Style = c1Tab1SecdLevel.Styles.Fixed;
                var centered = c1Tab1SecdLevel.Styles.Add("Centered");
                centered.TextAlign = TextAlignEnum.CenterCenter;
                c1Tab1SecdLevel.Cols["Selection"].DataType = typeof(Boolean);
                c1Tab1SecdLevel.Cols["Selection"].ImageAlign = ImageAlignEnum.CenterCenter;
                c1Tab1SecdLevel.Cols["Selection"].Visible = true;
                c1Tab1SecdLevel.Cols["Id"].Visible = false;
                c1Tab1SecdLevel.Cols["Code"].Visible = true;
                c1Tab1SecdLevel.Cols["Description"].Visible = true;
                c1Tab1SecdLevel.Cols["Selection"].Width = (int)(c1Tab1SecdLevel.Width * 0.11);
                c1Tab1SecdLevel.Cols["Code"].Width = (int)(c1Tab1SecdLevel.Width * 0.14);
                c1Tab1SecdLevel.Cols["Code"].TextAlign = TextAlignEnum.CenterCenter;
                c1Tab1SecdLevel.EndUpdate();
                c1Tab1SecdLevel.Row = -1;
                c1Tab1SecdLevel.Focus();
            }
            catch (Exception xcp)
            {
                LockForm();
                c1Tab1SecdLevel.DataSource = null;
                c1Tab1SecdLevel.Rows.Count = 1;
                Console.WriteLine(xcp.Message);
                MessageBox.Show(xcp.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Replaces the selected user's primary levels. It first removes them all, then adds one
        /// row for each checked row in the grid, and returns how many it added. If rows with Id 4
        /// and 9 are checked, two rows are inserted and 2 is returned; with nothing checked the
        /// user ends with no primary levels and 0 is returned.
        /// </summary>
        private int SaveUserPrimaryLevel()
        {
            UsersPrimaryLevelModel userPrimaryLevel;
            var autoIncKey = 0;
            var savedRows = 0;
            using (var bll = new UsersBLL(Logger, DataAccess))
            {
                autoIncKey = bll.RemoveUserPrimaryLevels(MainForm.UserState.Id);
            }

            for (int r = 0; r < c1Tab1PrimLevel.Rows.Count; r++)
            {
                if (c1Tab1PrimLevel.GetCellCheck(r, 1) == CheckEnum.Checked)
                {
                    // The Id column is hidden but still bound, so its value is read by column
                    // name.
                    autoIncKey = Convert.ToInt32(c1Tab1PrimLevel[r, "Id"]);
                    userPrimaryLevel = new UsersPrimaryLevelModel
                    {
                        PMLV_autoinc_key = autoIncKey,
                        PASS_autoinc_key = MainForm.UserState.Id
                    };

                    using (var bll = new UsersBLL(Logger, DataAccess))
                    {
                        bll.AddUserPrimaryLevel(userPrimaryLevel);
                    }

                    savedRows++;
                }
            }

            return savedRows;
        }

        /// <summary>
        /// Same as SaveUserPrimaryLevel, using the secondary-level grid and model. A result above 0
        /// means at least one secondary level is stored.
        /// </summary>
        private int SaveUserSecondaryLevel()
        {
            UsersSecondaryLevelModel userSecondaryLevel;
            var autoIncKey = 0;
            var savedRows = 0;
            using (var bll = new UsersBLL(Logger, DataAccess))
            {
                autoIncKey = bll.RemoveUserSecondaryLevels(MainForm.UserState.Id);
            }

            for (int r = 0; r < c1Tab1SecdLevel.Rows.Count; r++)
            {
                if (c1Tab1SecdLevel.GetCellCheck(r, 1) == CheckEnum.Checked)
                {
                    autoIncKey = Convert.ToInt32(c1Tab1SecdLevel[r, "Id"]);
                    userSecondaryLevel = new UsersSecondaryLevelModel
                    {
                        SCLV_autoinc_key = autoIncKey,
                        PASS_autoinc_key = MainForm.UserState.Id
                    };

                    using (var bll = new UsersBLL(Logger, DataAccess))
                    {
                        bll.AddUserSecondaryLevel(userSecondaryLevel);
                    }

                    savedRows++;
                }
            }

            return savedRows;
        }


    }
}
