/*
 * Event handlers for a user-administration window with four tabs: user details, per-user screen
 * access, groups with their screen access, and reviewer settings. Several buttons keep their mode
 * in their own caption: an "Edit" or "New &Group" button becomes "Save" and its Exit button
 * becomes "Cancel", and the next click reads that caption to decide whether to enter edit mode,
 * save, cancel or close. Entering edit mode disables the user grid, the search box and the other
 * tabs through LockTabs; leaving it re-enables them and reloads the current record with SetUser or
 * SetCurrentGroup. Handlers that change data call SetUser(UserState.Id), LoadScreenGroups or
 * FillUsers afterwards so the grids show the stored state. Most errors are caught in the handler
 * and either written to the console or logged and shown in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Serilog;
using Serilog.Events;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Works as a two-state button: in view mode it unlocks the user-detail controls, and in
        /// edit mode it saves and then reuses the Exit button's Cancel path to return to view mode.
        /// </summary>
        private void btnTab1EditUser_Click(object sender, EventArgs e)
        {
            // The caption is the mode flag, so any change to these literal captions must also be
            // made in btnTab1Exit_Click.
            if (btnTab1EditUser.Text == "Edit")
            {
                btnTab1EditUser.Text = "Save";
                btnTab1Exit.Text = "Cancel";
                btnTab1AddUser.Enabled = false;
                btnTab1Approver.Enabled = false;
                btnTab1CopyAccounts.Enabled = false;
                btnTab1DeleteUser.Enabled = false;
                btnTab1PrintUsers.Enabled = false;
                btnTab1Owner.Enabled = false;
                
                chkTab1UserLockout.Enabled = true;
                // The clear buttons only become active for the level list whose radio button is
                // currently selected.
                btnTab1ClearPrimLevel.Enabled = rdoTab1ViewPrimLevel.Checked;
                btnTab1ClearSecdLevel.Enabled = rdoTab1ViewSecdLevel.Checked;
                
                c1Tab1PrimLevel.AllowEditing = true;
                c1Tab1SecdLevel.AllowEditing = true;

                grpTab1ApproverOptions.Enabled = true;
                grpTab1Options.Enabled = true;
                SetTab1ReadOnly(false);
                // The user grid and the search box are disabled so that selecting another user
                // cannot replace the record while it is being edited.
                c1Tab1Users.Enabled = false;
                txtEmployeeSearch.Enabled = false;
                LockTabs(false, true, true, true);
                txtTab1Login.Focus();
                return;
            }
            
            // If SaveUserInformation returns false, the form stays in edit mode so the user can
            // correct the input. On success, clicking Exit while its caption is "Cancel" reloads
            // the saved user and restores view mode.
            if (SaveUserInformation()) btnTab1Exit.PerformClick();
        }

        /// <summary>
        /// With the caption "E&amp;xit" this closes the form. Otherwise it is the Cancel of Tab1
        /// edit mode and undoes every control change made by btnTab1EditUser_Click.
        /// </summary>
        private void btnTab1Exit_Click(object sender, EventArgs e)
        {
            if (btnTab1Exit.Text == "E&xit")
            {
                Close();
                return;
            }
            
            // Reloading the current user first discards any unsaved edits in the detail fields
            // before the controls are made read-only again.
            SetUser(UserState.Id);
            btnTab1EditUser.Text = "Edit";
            btnTab1Exit.Text = "E&xit";
            btnTab1AddUser.Enabled = true;
            btnTab1Approver.Enabled = true;
            btnTab1CopyAccounts.Enabled = true;
            btnTab1DeleteUser.Enabled = true;
            btnTab1PrintUsers.Enabled = true;
            btnTab1Owner.Enabled = true;
            chkTab1UserLockout.Enabled = false;
            btnTab1ClearPrimLevel.Enabled = false;
            btnTab1ClearSecdLevel.Enabled = false;
            c1Tab1PrimLevel.AllowEditing = false;
            c1Tab1SecdLevel.AllowEditing = false;
            grpTab1ApproverOptions.Enabled = false;
            grpTab1Options.Enabled = false;
            SetTab1ReadOnly(true);
            c1Tab1Users.Enabled = true;
            txtEmployeeSearch.Enabled = true;
            LockTabs(false, false, false, false);
            c1Tab1Users.Focus();
        }

        /// <summary>
        /// The passwords are shown only while the mouse button is held down. A PasswordChar of '\0'
        /// displays plain text, and MouseUp restores the mask.
        /// </summary>
        private void btnTab1Mask_MouseDown(object sender, MouseEventArgs e)
        {
            txtTab1Password.PasswordChar = '\0';
            txtTab1PasswordVer.PasswordChar = '\0';
        }

        private void btnTab1Mask_MouseUp(object sender, MouseEventArgs e)
        {
            txtTab1Password.PasswordChar = '●';
            txtTab1PasswordVer.PasswordChar = '●';
        }

        /// <summary>
        /// Before the selected employee's MFA can be reset, the signed-in account (PassId) must
        /// have MFA active and must have set it up at least 2 days ago. After that the MFA columns
        /// of the selected user (UserState.Id) are cleared.
        /// </summary>
        private void btnTab1MFAReset_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var nSelfActive = 0;
                var nSelfDays = 0;
                // DATEDIFF(day, ...) counts the day boundaries crossed between the MFA setup date
                // and now, which is the "days since setup" value tested below.
                var sSQL = string.Format(@"Select Pass_MFA_Date, Pass_MFA_Active, datediff(day, Pass_MFA_Date, getdate()) As TimeSinceMFASetup
                    From PASSWRDS Where PASS_autoinc_key = {0}", PassId);
                var dtb = DataAccess.GetDataTable(sSQL);
                // Only the last returned row counts. If the query returns no rows, both values
                // stay 0 and the first check refuses the reset.
                foreach (DataRow row in dtb.Rows)
                {
                    nSelfActive = Convert.ToInt32(row[1]);
                    nSelfDays = Convert.ToInt32(row[2]);
                }

                if (nSelfActive == 0)
                {
                    MessageBox.Show("Multi-Factor Authentication is required for yourself before\r\n" +
                                    "you can reset an employee account !\r\n\r\n" +
                                    "Please call the CYBELIO help desk for assistance (555) 010-0100.\r\n", MsgBoxTitle, 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    c1Tab1Users.Focus();
                    return;
                }

                // Example: a setup one day ago gives nSelfDays 1, which is refused; two or more
                // days pass.
                if (nSelfDays < 2)
                {
                    MessageBox.Show("Multi-Factor Authentication is required for a minimum of 2\r\nd" +
                                    "ays before you can reset an employee account !\r\n\r\n" +
                                    "Please try again later, or call the CYBELIO help desk for\r\n" +
                                    "assistance (555) 010-0100.", MsgBoxTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    c1Tab1Users.Focus();
                    return;
                }

                sSQL = string.Format(@"Update PASSWRDS Set 
                        Pass_MFA_Active = 0,
                        Pass_MFA_Date = '1900-01-01 00:00:00.000', 
                        Pass_MFA_Phone = '',
                        Pass_MFA_Secret = '',
                        Pass_MFA_Method = 0
                    Where PASS_autoinc_key = {0}", UserState.Id);
                // The update targets UserState.Id, the user selected in the grid, not the
                // signed-in PassId that was checked above.
                DataAccess.ExecuteCommand(sSQL);

                // Reloads the user so the MFA group shows the cleared settings.
                SetUser(UserState.Id);

                MessageBox.Show("Multi-Factor Authentication settings reset successfully.", MsgBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any failure is only written to the console. The finally block still restores the
                // cursor.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Swaps the lower panel between the primary/secondary level group and the
        /// MFA/options/approver groups. The button caption records which set is currently showing.
        /// </summary>
        private void btnTab1PrimLevel_Click(object sender, EventArgs e)
        {
            if (btnTab1PrimLevel.Text == "View Primary / Secondary Levels")
            {
                btnTab1PrimLevel.Text = "Hide Primary / Secondary Levels";
                // Moves the level group to a fixed position, into the area left free by the groups
                // hidden below.
                grpTab1PrimLevel.Location = new Point(10, 322);
                grpTab1PrimLevel.Visible = true;
                grpTab1MFA.Visible = false;
                grpTab1Options.Visible = false;
                grpTab1ApproverOptions.Visible = false;
                c1Tab1Users.Focus();
            }
            else
            {
                btnTab1PrimLevel.Text = "View Primary / Secondary Levels";
                grpTab1PrimLevel.Visible = false;
                grpTab1MFA.Visible = true;
                grpTab1Options.Visible = true;
                grpTab1ApproverOptions.Visible = true;
                c1Tab1Users.Focus();
            }
        }

        private void btnTab1PrintUsers_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                c1Tab1Users.Focus();
                // UserDocs is disposed when printing finishes or throws. Exceptions are shown to
                // the user.
                using (var docs = new UserDocs(BusinessLogic, SystemInfoProp))
                {
                    docs.PrintUserList(false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnTab1Owner_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                c1Tab1Users.Focus();
                var frmReqOwner = new FrmRequisitionOwner(BusinessLogic);
                // The owner form opens modelessly, so this handler returns at once and the cursor
                // resets right away.
                frmReqOwner.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnTab2Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three Tab2 access buttons differ only in the code they pass to
        /// UpdateUserPermissions: 0 for no access, 3 for read-only and 6 for read/write. The Tab3
        /// buttons pass the same codes to UpdateGroupPermissions.
        /// </summary>
        private void btnTab2NoAccess_Click(object sender, EventArgs e)
        {
            var assign = 0;
            UpdateUserPermissions(assign);
        }

        private void btnTab2ReadOnly_Click(object sender, EventArgs e)
        {
            var assign = 3;
            UpdateUserPermissions(assign);
        }

        private void btnTab2ReadWrite_Click(object sender, EventArgs e)
        {
            var assign = 6;
            UpdateUserPermissions(assign);
        }

        private void btnTab2Signature_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the selected group after confirmation. Nothing happens when the grid has no
        /// current row (Row is -1).
        /// </summary>
        private void btnTab3DeleteGroup_Click(object sender, EventArgs e)
        {
            var row = c1Groups.Row;
            if (row < 0) return;
            // The cast assumes the selected row has an integer Id; a non-integer value throws
            // here.
            var nGroupId = (int)c1Groups[row, "Id"];
            var sGroup = Convert.ToString(c1Groups[row, "GRP_name"]);
            // Button2 makes "No" the default, so pressing Enter does not delete the group.
            var result = MessageBox.Show(
                string.Format("Delete The {0} Group From The System ?\r\n\r\nAny User Assigned To This Group Will Be Set As User-Defined.", sGroup),
                MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
            {
                c1Groups.Focus();
                return;
            }

            // The BLL object is created for this one call and disposed right after. The group list
            // is then reloaded so the deleted row disappears.
            using (var bll = new UsersBLL(Logger, DataAccess))
            {
                bll.RemoveGroup(nGroupId);
            }

            LoadScreenGroups();
            c1Groups.Focus();
        }

        /// <summary>
        /// Two captions are handled: "E&amp;xit" closes the form, and "Cancel" leaves the new-group
        /// entry mode started by ctxTab3AddGroup_Click. Any other caption does nothing.
        /// </summary>
        private void btnTab3Exit_Click(object sender, EventArgs e)
        {
            if (btnTab3Exit.Text == "E&xit")
            {
                Close();
                return;
            }

            if (btnTab3Exit.Text == "Cancel")
            {
                btnTab3DeleteGroup.Enabled = true;
                btnTab3NewGroup.Text = "New &Group";
                btnTab3Exit.Text = "E&xit";
                c1Groups.Enabled = true;
                c1GroupUsers.Enabled = true;
                c1Tab3Group.Enabled = true;
                grpTab3Access.Enabled = true;
                txtTab3GroupName.ReadOnly = true;
                // Passing 0 to SetCurrentGroup resets the group selection after the cancel.
                SetCurrentGroup(0);
                LockTabs(false, false, false, false);
                c1Groups.Focus();
            }
        }

        /// <summary>
        /// In "Save" mode this creates the group named in txtTab3GroupName. In "New &amp;Group"
        /// mode it opens the context menu with the group types that can be added.
        /// </summary>
        private void btnTab3NewGroup_Click(object sender, EventArgs e)
        {
            if (btnTab3NewGroup.Text == "Save")
            {
                // AddGroup returning 0 or less means nothing was added. The caption stays "Save"
                // and the second check below does not match, so the form remains in entry mode.
                var nNewId = AddGroup();
                if (nNewId > 0)
                {
                    // The order matters here. The Cancel path calls SetCurrentGroup(0), so it has
                    // to run before the list is reloaded and the new group id is selected; in the
                    // other order the selection would be reset.
                    btnTab3Exit.PerformClick();
                    LoadScreenGroups();
                    SetCurrentGroup(nNewId);
                    c1Groups.Focus();
                    return;
                }
            }

            if (btnTab3NewGroup.Text == "New &Group")
            {
                // The menu is shown just below the button's left edge, 2 pixels right and 2 pixels
                // under its bottom.
                ctxTab3Groups.Show(btnTab3NewGroup,new Point(2, btnTab3NewGroup.Height + 2));
            }
        }

        private void btnTab3NoAccess_Click(object sender, EventArgs e)
        {
            var assign = 0;
            UpdateGroupPermissions(assign);
        }

        private void btnTab3ReadOnly_Click(object sender, EventArgs e)
        {
            var assign = 3;
            UpdateGroupPermissions(assign);
        }

        private void btnTab3ReadWrite_Click(object sender, EventArgs e)
        {
            var assign = 6;
            UpdateGroupPermissions(assign);
        }

        /// <summary>
        /// Toggles reviewer editing. Entering edit mode locks the user grid, the search box and
        /// other tabs through LockTabs, and enables the reviewer options and filters.
        /// </summary>
        private void btnTab4Edit_Click(object sender, EventArgs e)
        {
            if (btnTab4Edit.Text == "Edit")
            {
                c1Tab1Users.Enabled = false;
                txtEmployeeSearch.Enabled = false;
                LockTabs(true, true, true, false);
                btnTab4Edit.Text = "Save";
                btnTab4Exit.Text = "Cancel";
                grpTab4ReviewOptions.Enabled = true;
                EnableReviewerFilters(true);
                btnTab4Exit.Focus();
                return;
            }

            // When the save succeeds, the Exit handler is called directly while its caption is
            // "Cancel", which restores view mode and reloads the user before the confirmation
            // appears. When it fails, edit mode stays on.
            if (OnSaveReviewerOptions())
            {
                btnTab4Exit_Click(this, EventArgs.Empty);
                MessageBox.Show("Reviewer Settings Updated.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// This button uses the caption "Exit" without an ampersand, unlike the Tab1 and Tab3 Exit
        /// buttons. Any other caption is treated as Cancel.
        /// </summary>
        private void btnTab4Exit_Click(object sender, EventArgs e)
        {
            if (btnTab4Exit.Text == "Exit")
            {
                Close();
                return;
            }

            c1Tab1Users.Enabled = true;
            txtEmployeeSearch.Enabled = true;
            LockTabs(false, false, false, false);
            // Re-enables the three other tab pages explicitly, in addition to the LockTabs call
            // above.
            tabGroup.Enabled = true;
            tabUser.Enabled = true;
            tabScreen.Enabled = true;
            btnTab4Edit.Text = "Edit";
            btnTab4Exit.Text = "Exit";
            grpTab4ReviewOptions.Enabled = false;
            SetUser(UserState.Id);
            c1Tab1Users.Focus();
        }

        /// <summary>
        /// The switch reads c1DockTabUserInfo's index. Only index 2 shows the groups panel. Indexes
        /// 0, 1 and 3 show the users panel, and any other index leaves both panels as they were.
        /// </summary>
        private void c1DockTabUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (c1DockTabUserInfo.SelectedIndex)
            {
                case 0:
                    panelGroups.Visible = false;
                    panelUsers.Visible = true;
                    break;
                case 1:
                    panelGroups.Visible = false;
                    panelUsers.Visible = true;
                    break;
                case 2:
                    panelGroups.Visible = true;
                    panelUsers.Visible = false;
                    break;
                case 3:
                    panelGroups.Visible = false;
                    panelUsers.Visible = true;
                    break;
            }
        }

        private void c1DockTabUsers_SelectedTabChanged(object sender, EventArgs e)
        {
            txtEmployeeSearch.Focus();
        }

        /// <summary>
        /// The two submit check boxes of Tab1 exclude each other: checking one clears the other,
        /// and both may be unchecked. Setting Checked in code does not raise Click, so the handlers
        /// do not call each other.
        /// </summary>
        private void chkTab1SubmitFull_Click(object sender, EventArgs e)
        {
            if (chkTab1SubmitFull.Checked) chkTab1SubmitRead.Checked = false;
        }

        private void chkTab1SubmitRead_Click(object sender, EventArgs e)
        {
            if (chkTab1SubmitRead.Checked) chkTab1SubmitFull.Checked = false;
        }

        /// <summary>
        /// Checking the box filters the reviewer tab by the stored mandatory selection and range.
        /// Unchecking it passes (-1, 0, -1), the same arguments the review-option combo sends when
        /// nothing is selected.
        /// </summary>
        private void chkTab4Mandatory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTab4Mandatory.Checked)
            {
                SetReviewerTabFilter(MandatorySel, MandatoryBeg, MandatoryEnd);
                return;
            }
            SetReviewerTabFilter(-1, 0, -1);
        }

        private void chkTab4SubmitFull_Click(object sender, EventArgs e)
        {
            if (chkTab4SubmitFull.Checked) chkTab4SubmitRead.Checked = false;
        }

        private void chkTab4SubmitRead_Click(object sender, EventArgs e)
        {
            if (chkTab4SubmitRead.Checked) chkTab4SubmitFull.Checked = false;
        }

        /// <summary>
        /// Switches the selected user to the chosen group. Only a group with a positive Id loads
        /// its screen tree, but OnSaveUserGroup is called with any Id. After that the groups grid
        /// handler and SetUser refresh the display.
        /// </summary>
        private void cboTab2ScreenAccess_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTab2ScreenAccess.SelectedIndex < 0) return;
            try
            {
                // The cast expects combo items of type UsersGroupModel. A mismatch throws and is
                // only written to the console.
                var usergroup = (UsersGroupModel)cboTab2ScreenAccess.SelectedItem;
                if (usergroup.Id > 0) SetUserTreeByGroup(usergroup.Id);
                OnSaveUserGroup(usergroup.Id);
                // Calls the groups grid's row-change handler directly to refresh the group name,
                // the screen tree and the group's users.
                c1Groups_RowColChange(c1Groups, new EventArgs());
                SetUser(UserState.Id);
                c1Tab1Users.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void cboTab4ReviewOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection, SelectedIndex is -1 and is passed on as the filter selection.
                // Otherwise the item's value is used.
                if (cboTab4ReviewOptions.SelectedIndex < 0)
                {
                    SetReviewerTabFilter(cboTab4ReviewOptions.SelectedIndex, 0, -1);
                    return;
                }
                var selection = Convert.ToInt32(cboTab4ReviewOptions.SelectedValue);
                SetReviewerTabFilter(selection, 0, -1);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void ctxTab3AddAdministratorGroup_Click(object sender, EventArgs e)
        {
            AddAdministratorGroup();
            c1Groups.Focus();
        }

        /// <summary>
        /// Enters new-group entry mode. It locks other tabs and the group grids and clears the name
        /// box for typing; btnTab3NewGroup's "Save" and btnTab3Exit's "Cancel" then end this mode.
        /// </summary>
        private void ctxTab3AddGroup_Click(object sender, EventArgs e)
        {
            LockTabs(true, true, false, true);
            btnTab3DeleteGroup.Enabled = false;
            btnTab3NewGroup.Text = "Save";
            btnTab3Exit.Text = "Cancel";
            c1Groups.Enabled = false;
            c1GroupUsers.Enabled = false;
            c1Tab3Group.Enabled = false;
            grpTab3Access.Enabled = false;
            txtTab3GroupName.Clear();
            txtTab3GroupName.ReadOnly = false;
            txtTab3GroupName.Focus();
        }

        private void ctxTab3AddRequisitionGroup_Click(object sender, EventArgs e)
        {
            AddRequisitionGroup();
            c1Groups.Focus();
        }

        /// <summary>
        /// Can be shared by several menu items: the clicked item's Tag, converted to an integer,
        /// selects what FrmAssignAccounts opens for the current user. A non-integer Tag or a sender
        /// that is not a ToolStripMenuItem throws, and the error is only written to the console.
        /// </summary>
        private void OnAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
                c1Tab1Users.Focus();
                var frmAssign = new FrmAssignAccounts(BusinessLogic, AccessLevel, UserState.Id, id);
                frmAssign.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Raised by the add-user form. When a user was added, the list is refilled and the new Id
        /// selected; the Add button is re-enabled in either case.
        /// </summary>
        private void OnFrmAddUser_UserAdded(object sender, FormEventArgs e)
        {
            try
            {
                if (e.Changed)
                {
                    FillUsers();
                    SetCurrentUser(e.Id);
                }
                btnTab1AddUser.Enabled = true;
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged to whoever raised the event.
                throw;
            }
        }

        private void OnFrmApprover_Changed(object sender, FormEventArgs e)
        {
            try
            {
                // Reloads the current user to show approver changes, then re-enables the Approver
                // button.
                SetUser(UserState.Id);
                btnTab1Approver.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Layout is suspended from the start of a resize drag until its end, so controls are laid
        /// out once when the drag finishes rather than at every intermediate size. ResumeLayout in
        /// OnResizeEnd performs the pending layout.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }

        private void ResizeCustom()
        {
        }

        /// <summary>
        /// Loads the selected group's name, its screen-access tree and its member list. Failures
        /// are logged with Logger.Here() and shown in a message box.
        /// </summary>
        private void c1Groups_RowColChange(object sender, EventArgs e)
        {
            try
            {
                if (c1Groups.Row < 0) return;
                var arow = c1Groups.Row;
                var nGroupId = (int)c1Groups[arow, "Id"];
                var sName = (string)c1Groups[arow, "GRP_name"];
                txtTab3GroupName.Text = sName;
                SetGroupTreeByGroup(nGroupId);
                SetGroupAccessUsers(nGroupId);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only column 1 of the two Tab1 level grids can be edited. Edits in any other column are
        /// cancelled before they start.
        /// </summary>
        private void c1Tab1PrimLevel_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 1) e.Cancel = true;
        }

        private void c1Tab1SecdLevel_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 1) e.Cancel = true;
        }

        /// <summary>
        /// Clicking the grid selects all the search text and resets CharacterCount to 0, so the
        /// next row change selects the whole name.
        /// </summary>
        private void c1Tab1Users_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectAll();
            CharacterCount = 0;
        }

        private void c1Tab1Users_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // Row is -1 when the grid has no current row. The finally block below still runs
                // and refocuses the search box.
                if (c1Tab1Users.Row < 0) return;
                var arow = c1Tab1Users.Row;
                var Id = (int)c1Tab1Users[arow, "Id"];
                var Name = (string)c1Tab1Users[arow, "Name"];

                // Rows with an Id of 0 or less clear the search box, but SetUser is still called
                // with that Id.
                if (Id > 0)
                {
                    txtEmployeeSearch.Text = Name;
                }
                else
                {
                    txtEmployeeSearch.Text = "";
                }

                SetUser(Id);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                txtEmployeeSearch.Focus();
                // Selects from CharacterCount to the end of the text. Example: CharacterCount 3
                // with the name "Smith" selects "th" and leaves the first three characters
                // unselected.
                txtEmployeeSearch.Select(CharacterCount, txtEmployeeSearch.Text.Length - CharacterCount);
            }
        }

        /// <summary>
        /// Double-clicking a node row toggles whether it is collapsed. Selections on ordinary rows
        /// or with no top row are ignored.
        /// </summary>
        private void c1Tab2Screen_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var top = c1Tab2Screen.Selection.TopRow;
                if (top > -1 && c1Tab2Screen.Rows[top].IsNode) c1Tab2Screen.Rows[top].Node.Collapsed = !c1Tab2Screen.Rows[top].Node.Collapsed;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Enables only the access buttons that the selected screen-tree row allows. All three are
        /// disabled first, so a missing row or a type other than 1, 2 or 3 leaves them all off.
        /// </summary>
        private void c1Tab2Screen_RowColChange(object sender, EventArgs e)
        {
            try
            {
                btnTab2NoAccess.Enabled = false;
                btnTab2ReadOnly.Enabled = false;
                btnTab2ReadWrite.Enabled = false;

                if (c1Tab2Screen.Row < 0) return;
                var arow = c1Tab2Screen.Row;

                // Reads the row type, the read-only and read/write flags, and the group and screen
                // numbers from fixed grid column indexes. Each cell must hold an int or the cast
                // throws.
                var type = (int)c1Tab2Screen[arow, 5];
                var roAccess = (int)c1Tab2Screen[arow, 12];
                var rwAccess = (int)c1Tab2Screen[arow, 13];
                var group = (int)c1Tab2Screen[arow, 6];
                var screen = (int)c1Tab2Screen[arow, 7];

                // For type 1 rows the stored flags are ignored: read-only is always allowed, and
                // read/write is allowed unless the group is 5. Example: group 5 enables No Access
                // and Read Only only.
                if (type == 1)
                {
                    roAccess = 1;
                    rwAccess = group == 5 ? 0 : 1;

                    if (roAccess == 1)
                    {
                        btnTab2NoAccess.Enabled = true;
                        btnTab2ReadOnly.Enabled = true;
                    }
                    if (rwAccess == 1)
                    {
                        btnTab2NoAccess.Enabled = true;
                        btnTab2ReadWrite.Enabled = true;
                    }
                    return;
                }

                // For type 2 rows, a fixed list of screen numbers decides what is allowed.
                // Example: screen 6 allows read-only only, screen 1 allows both, and a screen in
                // neither list allows nothing.
                if (type == 2)
                {
                    roAccess = 0;
                    rwAccess = 0;

                    switch (screen)
                    {
                        case 1:
                        case 2:
                        case 7:
                        case 15:
                        case 17:
                        case 21:
                            roAccess = 1;
                            rwAccess = 1;
                            break;
                        case 6:
                        case 13:
                        case 18:
                        case 20:
                        case 22:
                        case 99:
                            roAccess = 1;
                            break;
                    }

                    if (roAccess == 1)
                    {
                        btnTab2NoAccess.Enabled = true;
                        btnTab2ReadOnly.Enabled = true;
                    }
                    if (rwAccess == 1)
                    {
                        btnTab2NoAccess.Enabled = true;
                        btnTab2ReadWrite.Enabled = true;
                    }
                    // No Access stays enabled only when at least one of the other two buttons is
                    // enabled.
                    btnTab2NoAccess.Enabled = btnTab2ReadOnly.Enabled || btnTab2ReadWrite.Enabled;
                }

                // For type 3 rows the grid's own flags are used. A row with the read-only flag set
                // cannot be given read/write, and a row with the read/write flag set cannot be
                // given read-only.
                if (type == 3)
                {
                    btnTab2NoAccess.Enabled = true;
                    btnTab2ReadOnly.Enabled = true;
                    btnTab2ReadWrite.Enabled = true;
                    if (roAccess == 1) btnTab2ReadWrite.Enabled = false;
                    if (rwAccess == 1) btnTab2ReadOnly.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same node collapse toggle as the Tab2 screen grid, applied to the group access tree.
        /// </summary>
        private void c1Tab3Group_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var top = c1Tab3Group.Selection.TopRow;
                if (top > -1 && c1Tab3Group.Rows[top].IsNode) c1Tab3Group.Rows[top].Node.Collapsed = !c1Tab3Group.Rows[top].Node.Collapsed;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void c1Tab3Group_RowColChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only column 0 of the two Tab4 level grids can be edited, unlike the Tab1 grids, which
        /// allow column 1.
        /// </summary>
        private void c1Tab4PrimLevel_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 0) e.Cancel = true;
        }

        private void c1Tab4SecdLevel_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 0) e.Cancel = true;
        }

        /// <summary>
        /// Adds a "LeftFixed" style aligned left-center, then hides every column of the user grid
        /// except "Name". A grid without a "Name" column throws on the last line.
        /// </summary>
        private void FormatUserGrid()
        {
            var newLeftFixed = c1Tab1Users.Styles.Add("LeftFixed");
            newLeftFixed.TextAlign = TextAlignEnum.LeftCenter;

            for (var col = 0; col < c1Tab1Users.Cols.Count; col++) c1Tab1Users.Cols[col].Visible = false;
            c1Tab1Users.Cols["Name"].Visible = true;
        }
    }
}
