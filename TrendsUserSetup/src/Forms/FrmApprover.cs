/*
 * Lets a user move people between a pool of users and separate approver and reviewer lists, and
 * set two switches on each reviewer. The constructor loads system settings and fills all three
 * list boxes through UsersBLL. The assign buttons call AddReviewer with level 'A' or 'R', then
 * reload the affected lists and reselect the moved user. The unassign buttons first count the
 * person's requisitions through RequisitionsBLL and call RemoveReviewer only when that count is
 * zero; otherwise they offer the requisition owner form. Selection changes drive SetUser,
 * SetApprover or SetReviewer, and the Exit button raises ReviewerChanged before closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using Serilog;

namespace TrendsUserSetup.Forms
{
    public partial class FrmApprover : Form
    {
        // FormEventHandling
        public delegate void ReviewerChangedEventHandler(object sender, FormEventArgs e);

        #region Fields and Properties
        int CharacterCount = 0;
        int CharacterCountTabW2 = 0;
        /// <summary>
        /// Load fills this with the controls' original sizes and passes it to the resize helpers,
        /// so they always scale from that first layout.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Load sets this to the form's current location plus the fixed 775 by 570 size, and the
        /// resize helpers use it as their baseline.
        /// </summary>
        Rectangle originalFormSize;
        private readonly string MsgBoxTitle = "Approver/Reviewer Setup";
        // FormEventHandling
        public event ReviewerChangedEventHandler ReviewerChanged;

        /// <summary>
        /// The constructor takes Logger and DataAccess from this object and passes them to every
        /// BLL object the form creates; the object itself is also passed to FrmRequisitionOwner.
        /// </summary>
        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// FillSystemSettings sets this together with the SystemId, SystemName and FiscalYear
        /// properties below; when several settings rows come back, the last row wins.
        /// </summary>
        private SystemInfoModel SystemInfoProp { get; set; }
        private int AccessLevel { get; set; }
        private int FiscalYear { get; set; }
        private int GroupAccountId { get; set; }
        private int PassId { get; set; }
        private string SystemId { get; set; }
        private string SystemName { get; set; }

        public FrmApprover(IBusinessLogic businessLogic, int accessLevel)
        {
            // InitializeComponent must run first, because SetTheme and the fill methods below use
            // the controls it creates.
            InitializeComponent();
            BusinessLogic = businessLogic;

            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            AccessLevel = accessLevel;
            // Reads the stored "g_int_UserID" setting, with "0" as the default; Convert.ToInt32
            // throws if the stored text is not a number.
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // SetTheme
            GlobalVars.ThemeChanged += SetTheme;
            // The ThemeChanged subscription only handles later theme changes, so the current theme
            // is applied once here as well.
            SetTheme();

            try
            {
                // Each list fill ends by selecting the first item when there is one. That
                // selection runs the matching handler, so the labels and check boxes show the
                // first entries as soon as the form opens.
                FillSystemSettings();
                FillUsersNonReviewer();
                FillUsersOnApprover();
                FillUsersOnReviewer();

                // Assigning, unassigning and the reviewer switches work only when AccessLevel is 4
                // or more; at lower levels the lists can still be browsed.
                btnAssignApprover.Enabled = AccessLevel > 3;
                btnAssignReviewer.Enabled = AccessLevel > 3;
                btnUnassignApprover.Enabled = AccessLevel > 3;
                btnUnassignReviewer.Enabled = AccessLevel > 3;
                grpReviewerSettings.Enabled = AccessLevel > 3;

                // The key labels for approvers and reviewers are shown only when PassId equals 32;
                // lblUserId is always visible.
                lblApproverId.Visible = (PassId == 32);
                lblReviewerId.Visible = (PassId == 32);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// If applying GlobalVars.ThemeName throws, the message is written to the console and
        /// swallowed, so a bad theme name neither stops the constructor nor breaks the ThemeChanged
        /// event.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception e)
            {

                Console.WriteLine(e.Message);
            }
        }


        /// <summary>
        /// Does nothing when no pool user is selected or when AddReviewer reports no rows. On
        /// success it reloads the pool and approver lists from the database, then selects and
        /// focuses the new approver.
        /// </summary>
        private void btnAssignApprover_Click(object sender, EventArgs e)
        {
            // Assign/Add a user to the approver list

            var user = (UsersModel)listUsers.SelectedItem;
            if (user == null)
            {
                return;
            }
            if (AddReviewer(user.Id, 'A'))
            {
                FillUsersNonReviewer();
                FillUsersOnApprover();
                SetIndexOnApprover(user.Id);
                listApprovers.Focus();
            }
        }

        /// <summary>
        /// Works like the approver assign, but with level 'R'. SetIndexOnReviewer fires
        /// SetReviewer, which loads the check boxes for the new reviewer.
        /// </summary>
        private void btnAssignReviewer_Click(object sender, EventArgs e)
        {
            // Assign/Add a user to the reviewer list

            var user = (UsersModel)listUsers.SelectedItem;
            if (user == null)
            {
                return;
            }
            if (AddReviewer(user.Id, 'R'))
            {
                FillUsersNonReviewer();
                FillUsersOnReviewer();
                SetIndexOnReviewer(user.Id);
                listReviewers.Focus();
            }
        }

        /// <summary>
        /// This is the only place that calls OnReviewerChanged, so subscribers are notified on
        /// every Exit click, whether or not anything changed.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // FormEventHandling
            OnReviewerChanged();

            Close();
        }

        /// <summary>
        /// The Yes/No/Cancel prompt defaults to No, so pressing Enter cancels. Only Yes goes on to
        /// the requisition check.
        /// </summary>
        private void btnUnassignApprover_Click(object sender, EventArgs e)
        {
            int iCount = 0;

            var user = (UsersModel)listApprovers.SelectedItem;
            if (user == null)
            {
                return;
            }

            // Remove the approver

            if (MessageBox.Show("Remove the approver, " + user.Name + "?", MsgBoxTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                listApprovers.Focus();
                return;
            }
            
            using (var requisitionsBll = new RequisitionsBLL(Logger, DataAccess))
            {
                var reviewer = requisitionsBll.GetReviewerSingle(user.Id);
                // Grouping by Id counts each requisition once even when it comes back in several
                // rows; for example, rows with Ids 5, 5 and 9 give a count of 2.
                iCount = requisitionsBll.GetRequisitionsByReviewer(reviewer.APRV_autoinc_key).GroupBy(o => o.Id).Count();
            }
            // A person who still has requisitions cannot be removed. Answering Yes opens the owner
            // form without blocking and returns at once, so the user has to click unassign again
            // after reassigning.
            if (iCount > 0)
            {
                MessageBox.Show($"This approver has {iCount} requisitions assigned!\r\n\r\n" +
                                 "You must reassign all the requisitions to another approver\r\n" +
                                 "prior to removing this approver.\r\n\r\n" +
                                 "Another approver will need to be available before transferring.", MsgBoxTitle,
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (MessageBox.Show("Would you like to reassign requisitions for this approver and retry?", MsgBoxTitle, MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Display FrmRequisitionOwner
                    DisplayOwnerForm();
                    return;
                }
                
                listApprovers.Focus();
                
                return;
            }
            if (iCount < 1)
            {
                // After a removal only the pool and approver lists are reloaded; the removed user
                // is then selected in the pool.
                if (RemoveReviewer(user.Id))
                {
                    FillUsersNonReviewer();
                    FillUsersOnApprover();
                    SetIndexOnUser(user.Id);
                    listUsers.Focus();
                }
                return;
            }
            
        }

        /// <summary>
        /// Follows the same steps as the approver unassign: confirm, count requisitions, and remove
        /// only when the count is zero. The warning also points to the inactive switch as an
        /// alternative.
        /// </summary>
        private void btnUnassignReviewer_Click(object sender, EventArgs e)
        {
            int iCount = 0;

            var user = (UsersModel)listReviewers.SelectedItem;
            if (user == null)
            {
                return;
            }

            // Remove the reviewer

            if (MessageBox.Show("Remove the reviewer, " + user.Name + "?", MsgBoxTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                listReviewers.Focus();
                return;
            }
            using (RequisitionsBLL requisitionsBll = new RequisitionsBLL(Logger, DataAccess))
            {
                var reviewer = requisitionsBll.GetReviewerSingle(user.Id);
                iCount = requisitionsBll.GetRequisitionsByReviewer(reviewer.APRV_autoinc_key).GroupBy(o => o.Id).Count();
            }
            if (iCount > 0)
            {
                MessageBox.Show($"This reviewer has {iCount} requisitions assigned!\r\n\r\n" +
                                "You may reassign all the requisitions to another reviewer\r\n" +
                                "prior to removing this reviewer, or you may also inactivate\r\n" +
                                "the reviewer.", MsgBoxTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (MessageBox.Show("Would you like to reassign requisitions for this reviewer and retry?", MsgBoxTitle, MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Display FrmRequisitionOwner
                    DisplayOwnerForm();
                    return;
                }
                listReviewers.Focus();
                
                return;
            }
            
            if (iCount < 1)
            {
                if (RemoveReviewer(user.Id))
                {
                    FillUsersNonReviewer();
                    FillUsersOnReviewer();
                    SetIndexOnUser(user.Id);
                    listUsers.Focus();
                }
                return;
            }
            
        }

        /// <summary>
        /// By the time Click fires, the check box has already toggled its Checked state. Flipping
        /// it back therefore undoes the user's click when there is no reviewer or the prompt is not
        /// answered Yes.
        /// </summary>
        private void chkHideReviewer_Click(object sender, EventArgs e)
        {
            // Update the Hide reviewer switch

            var user = (UsersModel)listReviewers.SelectedItem;
            if (user == null)
            {
                chkHideReviewer.Checked = !chkHideReviewer.Checked;
                return;
            }

            if (MessageBox.Show("Update inactive switch for reviewer: " + user.Name + "?", MsgBoxTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                chkHideReviewer.Checked = !chkHideReviewer.Checked;
                listReviewers.Focus();
                return;
            }

            try
            {
                // Writes 1 or 0 into APRV_Hide for the row whose PASS_autoinc_key matches the
                // reviewer's Id. The list is not reloaded afterwards.
                var hide = chkHideReviewer.Checked ? 1 : 0;
                const string statement = "Update Aprv_Names Set APRV_Hide = {0} Where PASS_autoinc_key = {1}";
                var sql = string.Format(statement, hide, user.Id);
                DataAccess.ExecuteCommand(sql, null, 600);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                throw;
            }
        }

        /// <summary>
        /// Mirrors chkHideReviewer_Click for the mandatory flag. Setting Checked in code, as
        /// SetReviewer does, does not raise Click, so loading a reviewer never triggers this
        /// update.
        /// </summary>
        private void chkMandatory_Click(object sender, EventArgs e)
        {
            // Update the mandatory reviewer switch

            var user = (UsersModel)listReviewers.SelectedItem;
            if (user == null)
            {
                chkMandatory.Checked = !chkMandatory.Checked;
                return;
            }

            if (MessageBox.Show("Update mandatory switch for reviewer: " + user.Name + "?", MsgBoxTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                chkMandatory.Checked = !chkMandatory.Checked;
                listReviewers.Focus();
                return;
            }

            try
            {
                // Writes 1 or 0 into APRV_Mando_Rev for the selected reviewer's PASS_autoinc_key.
                var mandatory = chkMandatory.Checked ? 1 : 0;
                const string statement = "Update Aprv_Names Set APRV_Mando_Rev = {0} Where PASS_autoinc_key = {1}";
                var sql = string.Format(statement, mandatory, user.Id);
                DataAccess.ExecuteCommand(sql, null, 600);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                throw;
            }
        }

        #region Event Handlers

        /// <summary>
        /// The null-conditional call reads the delegate once, so the event is skipped when nobody
        /// subscribes. The arguments always carry Id 0 and Changed true.
        /// </summary>
        protected virtual void OnReviewerChanged()
        {
            // get a copy to work with (thread safety)
            ReviewerChanged?.Invoke(this, new FormEventArgs() { Id = 0, Changed = true });
        }

        /// <summary>
        /// Layout stays suspended while the user drags the window edge and is resumed in
        /// OnResizeEnd, so controls are laid out once and not on every size step.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// This empty method is passed to EnableOptimizedResize as its per-resize callback.
        /// </summary>
        private void ResizeCustom()
        {
        }

        /// <summary>
        /// Load replaces the designer's client size with a fixed 775 by 570 window size. Original
        /// control sizes must be captured before the monitor fit starts. That fit's task is
        /// discarded and not awaited, so Load goes on to enable resizing and center the form right
        /// away.
        /// </summary>
        private void FrmApprover_Load(object sender, EventArgs e)
        {
            int formHeight = 570;
            int formWidth = 775;
            Size = new Size(formWidth, formHeight);
            originalFormSize = new Rectangle(Location.X, Location.Y, formWidth, formHeight);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null);
            CenterToScreen();
            TopMost = false;
        }

        private void listApprovers_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetApprover();
        }

        private void listReviewers_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetReviewer();
        }

        private void listUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetUser();
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Shows a wait cursor while FrmRequisitionOwner is built and opened with Show, which does
        /// not block. Errors are shown in a message box and not rethrown, and the cursor is reset
        /// in every case.
        /// </summary>
        private void DisplayOwnerForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                listUsers.Focus();

                FrmRequisitionOwner formRequisitionOwner = new FrmRequisitionOwner(BusinessLogic);
                formRequisitionOwner.Show();
                
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                MessageBox.Show(exception.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When no settings rows come back, these properties keep their defaults. int.Parse throws
        /// if SYSI_fisyr is not numeric, and that exception leaves the constructor.
        /// </summary>
        private void FillSystemSettings()
        {
            using (var generalLookupsBll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var systemInfo in generalLookupsBll.GetSystemSettings())
                {
                    SystemId = systemInfo.SYSI_ID_num;
                    SystemName = systemInfo.SYSI_name;
                    FiscalYear = int.Parse(systemInfo.SYSI_fisyr);
                    SystemInfoProp = systemInfo;
                }
            }
        }

        /// <summary>
        /// The handler is detached while the data source is swapped and the selection is cleared,
        /// because SetUser would throw on a null selected item. Once the handler is reattached,
        /// selecting index 0 runs SetUser once. On an empty list nothing is selected and lblUserId
        /// keeps its old text.
        /// </summary>
        public void FillUsersNonReviewer()
        {
            IEnumerable<UsersModel> users;
            using (var usersBll = new UsersBLL(Logger, DataAccess))
            {
                users = usersBll.FillUsersNonReviewer();
            }

            listUsers.SelectedIndexChanged -= listUsers_SelectedIndexChanged;
            listUsers.DataSource = users;
            listUsers.DisplayMember = "Name";
            listUsers.ValueMember = "Id";
            listUsers.SelectedIndex = -1;
            listUsers.SelectedIndexChanged += listUsers_SelectedIndexChanged;

            if (listUsers.Items.Count > 0)
            {
                listUsers.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Uses the same detach, bind, clear and reattach order as FillUsersNonReviewer, so
        /// SetApprover runs only for a real first item.
        /// </summary>
        public void FillUsersOnApprover()
        {
            IEnumerable<UsersModel> users;
            using (var usersBll = new UsersBLL(Logger, DataAccess))
            {
                users = usersBll.FillUsersOnApprover();
            }

            listApprovers.SelectedIndexChanged -= listApprovers_SelectedIndexChanged;
            listApprovers.DataSource = users;
            listApprovers.DisplayMember = "Name";
            listApprovers.ValueMember = "Id";
            listApprovers.SelectedIndex = -1;
            listApprovers.SelectedIndexChanged += listApprovers_SelectedIndexChanged;

            if (listApprovers.Items.Count > 0)
            {
                listApprovers.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Uses the same order again, so SetReviewer loads the check boxes and key label for the
        /// first reviewer, if there is one.
        /// </summary>
        public void FillUsersOnReviewer()
        {
            IEnumerable<UsersModel> users;
            using (var usersBll = new UsersBLL(Logger, DataAccess))
            {
                users = usersBll.FillUsersOnReviewer();
            }

            listReviewers.SelectedIndexChanged -= listReviewers_SelectedIndexChanged;
            listReviewers.DataSource = users;
            listReviewers.DisplayMember = "Name";
            listReviewers.ValueMember = "Id";
            listReviewers.SelectedIndex = -1;
            listReviewers.SelectedIndexChanged += listReviewers_SelectedIndexChanged;

            if (listReviewers.Items.Count > 0)
            {
                listReviewers.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns early when PassId equals 32. Otherwise it calls UsersBLL.FillUser for PassId and
        /// does nothing with the result.
        /// </summary>
        private void FillUser()
        {
            if (PassId == 32)
            {
                return;
            }
            using (var usersBll = new UsersBLL(Logger, DataAccess))
            {
                usersBll.FillUser(PassId);
            }
        }

        /// <summary>
        /// Does a linear scan and selects the first item whose Id matches, which fires the list's
        /// handler. For example, with Ids 4, 7 and 9, an id of 9 selects index 2. If no item
        /// matches, the selection is left as it was.
        /// </summary>
        private void SetIndexOnApprover(int id)
        {
            var ndx = 0;
            foreach (var item in listApprovers.Items)
            {
                if (((UsersModel)item).Id == id)
                {
                    listApprovers.SelectedIndex = ndx;
                    return;
                }
                ndx++;
            }
        }

        /// <summary>
        /// Does the same scan over the reviewer list; a match fires SetReviewer.
        /// </summary>
        private void SetIndexOnReviewer(int id)
        {
            var ndx = 0;
            foreach (var item in listReviewers.Items)
            {
                if (((UsersModel)item).Id == id)
                {
                    listReviewers.SelectedIndex = ndx;
                    return;
                }
                ndx++;
            }
        }

        /// <summary>
        /// Does the same scan over the pool list. The unassign handlers use it to reselect the user
        /// who just returned to the pool.
        /// </summary>
        private void SetIndexOnUser(int id)
        {
            var ndx = 0;
            foreach (var item in listUsers.Items)
            {
                if (((UsersModel)item).Id == id)
                {
                    listUsers.SelectedIndex = ndx;
                    return;
                }
                ndx++;
            }
        }

        /// <summary>
        /// Needs a selected approver, and the fill methods make sure of that. It shows the
        /// APRV_autoinc_key of the record that GetReviewerSingle finds for the user's Id.
        /// </summary>
        private void SetApprover()
        {
            try
            {
                var user = (UsersModel)listApprovers.SelectedItem;

                using (var requisitionsBll = new RequisitionsBLL(Logger, DataAccess))
                {
                    var reviewer = requisitionsBll.GetReviewerSingle(user.Id);
                    lblApproverId.Text = reviewer.APRV_autoinc_key.ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the two switches from the reviewer record, with 1 meaning checked. Setting Checked
        /// here does not raise the Click handlers, so no update prompt appears.
        /// </summary>
        private void SetReviewer()
        {
            try
            {
                var user = (UsersModel)listReviewers.SelectedItem;

                using (var requisitionsBll = new RequisitionsBLL(Logger, DataAccess))
                {
                    var reviewer = requisitionsBll.GetReviewerSingle(user.Id);
                    chkMandatory.Checked = reviewer.APRV_MANDO_Rev == 1;
                    chkHideReviewer.Checked = reviewer.APRV_Hide == 1;
                    lblReviewerId.Text = reviewer.APRV_autoinc_key.ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the selected pool user's Id, for example "User ID: 12".
        /// </summary>
        private void SetUser()
        {
            try
            {
                var user = (UsersModel)listUsers.SelectedItem;

                lblUserId.Text = $"User ID: {user.Id}";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Approvers and reviewers use the same ReviewerModel and differ only in APRV_level, 'A' or
        /// 'R'. Every mandatory and hide field starts at zero. The method returns true only when
        /// UsersBLL.AddReviewer returns a count above zero.
        /// </summary>
        private bool AddReviewer(int id, char level)
        {
            var reviewer = new ReviewerModel();
            reviewer.PASS_autoinc_key = id;
            reviewer.APRV_level = level;
            reviewer.APRV_MANDO_Rev = 0;
            reviewer.APRV_Mando_Type = 0;
            reviewer.APRV_Mando_From = 0;
            reviewer.APRV_Mando_To = 0;
            reviewer.APRV_Hide = 0;

            using (var usersBll = new UsersBLL(Logger, DataAccess))
            {
                if (usersBll.AddReviewer(reviewer) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Both unassign handlers call this, passing the user's Id. It returns true only when
        /// UsersBLL.RemoveReviewer reports a count above zero.
        /// </summary>
        private bool RemoveReviewer(int passId)
        {
            using (var usersBll = new UsersBLL(Logger, DataAccess))
            {
                if (usersBll.RemoveReviewer(passId) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
