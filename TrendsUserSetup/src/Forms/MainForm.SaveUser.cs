/*
 * Handles the tab-1 user editor and the screen-permission grid of the setup form: it validates the
 * entered fields, builds a UsersModel from the controls and the shared UserState, and writes it
 * through UsersBLL. It also loads the form's view of a user, including requisition and reviewer
 * status, checked primary and secondary levels, and which text boxes are read-only. It builds the
 * three menu levels from the menu tables into MenuTopLevel, MenuMidLevel and MenuBotLevel.
 * UserState is the shared record that every method reads or updates. GetBottomLevelMenu depends on
 * MenuMidLevel already holding what GetMidLevelMenu adds, and SetRequisitionStatus reads the
 * reviewer fields that SetReviewer stores.
 */
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace TrendsUserSetup.Forms;

public partial class MainForm
{

    /// <summary>
    /// Returns false when validation fails, after showing the message and focusing the offending
    /// box, and true once the user row is written; database errors are logged and rethrown to the
    /// caller.
    /// </summary>
    private bool SaveUserInformation()
    {

        try
        {

            // SaveError holds a code from 1 to 5 that links the shown message to the control that
            // gets focus; 0 means no check failed.
            var ValidationError = "";
            var SaveError = 0;

            #region "Validation"

            // The checks do not stop at the first failure, so when several fail the last one sets
            // the message and the focus; with an empty login and a mismatched verification, code 3
            // wins.
            if (this.txtTab1Login.Text.Length < 1)
            {
                ValidationError = "Login id is invalid or missing.";
                SaveError = 1;
            }
            if (this.txtTab1Password.Text.Length < 1)
            {
                ValidationError = "Password is invalid or missing.";
                SaveError = 2;
            }
            if (string.Compare(this.txtTab1Password.Text, this.txtTab1PasswordVer.Text) != 0)
            {
                ValidationError = "Password does not match password verification.";
                SaveError = 3;
            }
            // Both email password boxes may be empty, because two empty strings compare equal.
            if (string.Compare(this.txtTab1EmailPassword.Text, this.txtTab1EmailPasswordVer.Text) != 0)
            {
                ValidationError = "Email password does not match email password verification.";
                SaveError = 4;
            }
            // An empty email address is accepted; only a non-empty address is checked by
            // ValidateEmailAddress.
            if (this.txtTab1EmailAddress.Text.Length > 0 && CommonFunctions.ValidateEmailAddress(this.txtTab1EmailAddress.Text) == false)
            {
                ValidationError = "Email address is invalid.";
                SaveError = 5;
            }
            if (SaveError > 0)
            {
                _ = MessageBox.Show(text: ValidationError ?? "", caption: this.MsgBoxTitle, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation, defaultButton: MessageBoxDefaultButton.Button2);
                switch (SaveError)
                {
                    case 1:
                        this.txtTab1Login.Focus();
                        break;
                    case 2:
                        this.txtTab1Password.Focus();
                        break;
                    case 3:
                        this.txtTab1PasswordVer.Focus();
                        break;
                    case 4:
                        this.txtTab1EmailPasswordVer.Focus();
                        break;
                    case 5:
                        this.txtTab1EmailAddress.Focus();
                        break;

                }

                return false;
            }
            // Ticking lockout without AccessToUserSetup sets the lock value to 2. Unticking it
            // clears both the lock value and the bad-attempt counter, so the saved row starts
            // clean.
            if (this.chkTab1UserLockout.Checked == true && this.AccessToUserSetup() == false)
            {
                UserState.UserLocked = 2;
            }
            if (this.chkTab1UserLockout.Checked == false && UserState.UserLocked > 0)
            {
                UserState.UserLocked = 0;
                UserState.UserBadLoginAttempts = 0;
            }

            // These two calls run before the user row is built, and their results become the 1/0
            // PASS_Pri_Level and PASS_Sec_Level flags further down.
            var SPL = this.SaveUserPrimaryLevel();
            var SSL = this.SaveUserSecondaryLevel();

            #endregion
            #region "Save to MSSQL"

            var thisUserObj = new UsersModel();
            // This expects the selected combo item to be a UsersGroupModel, because its Id becomes
            // GroupAccountId.
            var thisGroupAccountobj = (UsersGroupModel)this.cboAccountGroup.SelectedItem;


            thisUserObj.Id = UserState.Id;
            thisUserObj.EMPL_autoinc_key = UserState.EmployeeId;
            thisUserObj.Login = this.txtTab1Login.Text;
            thisUserObj.Password = this.txtTab1Password.Text;
            thisUserObj.GroupId = UserState.GroupScreenId;
            thisUserObj.GroupAccountId = thisGroupAccountobj.Id;
            thisUserObj.PASS_All_Acct_Codes = this.chkTab1AllAccounts.Checked == true ? 1 : 0;
            thisUserObj.PASS_MoveBudg_SW = this.chkTab1MoveBudget.Checked == true ? 1 : 0;
            thisUserObj.ImportBlanket = this.chkTab1ImportBlanket.Checked == true ? 1 : 0;
            thisUserObj.Pass_Email_Address = this.txtTab1EmailAddress.Text;
            thisUserObj.Pass_Email_Name = this.txtTab1EmailLogin.Text;
            thisUserObj.Pass_Email_Password = this.txtTab1EmailPassword.Text;
            if (this.chkBackupConverter.Checked == true)
            {
                // The cast requires SelectedValue to hold a boxed int, so an approver must be
                // chosen whenever the backup converter box is ticked.
                thisUserObj.Pass_BackupConverter = (int)this.cboApprovers.SelectedValue;
            }
            else
            {
                thisUserObj.Pass_BackupConverter = 0;
            }



            thisUserObj.PASS_Pri_Level = SPL > 0 ? 1 : 0;
            thisUserObj.PASS_Sec_Level = SSL > 0 ? 1 : 0;
            // The three steps yield 0 when neither box is ticked, 1 for read only, and 2 whenever
            // full is ticked, including when both are ticked, because the full check runs last.
            if (!this.chkTab1SubmitFull.Checked || !this.chkTab1SubmitRead.Checked)
            {
                thisUserObj.PASS_SubBudg = 0;
            }

            if (this.chkTab1SubmitRead.Checked)
            {
                thisUserObj.PASS_SubBudg = 1;
            }
            if (this.chkTab1SubmitFull.Checked)
            {
                thisUserObj.PASS_SubBudg = 2;
            }

            // MFA and login-tracking fields are copied unchanged from UserState, so this save
            // keeps the values that were loaded.
            thisUserObj.PASS_MFA_Active = UserState.MFA_Active;
            thisUserObj.PASS_MFA_Date = UserState.MFA_Date;
            thisUserObj.PASS_MFA_Email = UserState.MFA_Email;
            thisUserObj.PASS_MFA_Method = UserState.MFA_Method;
            thisUserObj.PASS_MFA_Phone = UserState.MFA_Phone;
            thisUserObj.PASS_MFA_Secret = UserState.MFA_Secret;

            thisUserObj.PASS_UserLocked = UserState.UserLocked;
            thisUserObj.Pass_UserBadLoginAttempts = UserState.UserBadLoginAttempts;
            thisUserObj.Pass_UserLastLogin = UserState.UserLastLogin;

            using (var usersBLL = new UsersBLL(this.Logger, this.DataAccess))
            {
                _ = usersBLL.UpdateUser(thisUserObj);
            }

            // With all accounts selected, the user's individual account rows are deleted and the
            // account group is reset to 0 after the main update.
            if (this.chkTab1AllAccounts.Checked)
            {
                using (var usersBLL = new UsersBLL(this.Logger, this.DataAccess))
                {
                    _ = usersBLL.DeleteUserAccounts(UserState.Id);
                    _ = usersBLL.UpdateUserAccountGroup(UserState.Id, 0);
                }
            }

            return true;

            #endregion

        }
        catch (Exception ex)
        {

            Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// The method first resets the label and hides both panels so that no status left from a
    /// previous user remains, then builds the status up again from menu access and reviewer data.
    /// </summary>
    private void SetRequisitionStatus()
    {

        this.lblTab1Approver.Text = "No Requisition Access";
        this.panelTab1Approver.Visible = false;
        this.panelTab1ActiveReqs.Visible = false;


        using (var usersBLL = new UsersBLL(this.Logger, this.DataAccess))
        {
            // A GroupScreenId of 0 means the user's own menu access rows are searched, while a
            // positive value means the group's rows are searched. In both cases a match on the top
            // 4, mid 1, bottom 2 menu keys marks the user as a submitter.
            if (UserState.GroupScreenId == 0)
            {
                var MenuAccess = usersBLL.FillUserMenuAccess(UserState.Id);
                foreach (var item in MenuAccess)
                {
                    if (item.MNAC_tmnu_autoinckey == 4 && item.MNAC_mmnu_autoinckey == 1 && item.MNAC_bmnu_autoinckey == 2)
                    {
                        this.lblTab1Approver.Text = "Requisition Submitter";
                        break;
                    }
                }
            }
            if (UserState.GroupScreenId > 0)
            {
                var MenuAccess = usersBLL.FillGroupMenuAccess(UserState.GroupScreenId);
                foreach (var item in MenuAccess)
                {
                    if (item.GPMN_tmnu_autoinckey == 4 && item.GPMN_mmnu_autoinckey == 1 && item.GPMN_bmnu_autoinckey == 2)
                    {
                        this.lblTab1Approver.Text = "Requisition Submitter";
                        break;
                    }
                }
            }
        }


        // A user with no reviewer id gets the reviewer tab disabled and returns here, skipping the
        // active-requisition check.
        if (UserState.ReviewerId < 1)
        {
            this.tabReviewer.Enabled = false;
            return;
        }

        // For any level other than "R", the tab's Enabled state is left as it was and the label
        // keeps the submitter or no-access text.
        if (UserState.ReviewerLevel == "R")
        {
            this.tabReviewer.Enabled = true;
            this.lblTab1Approver.Text = "Requisition Reviewer";
            this.panelTab1Approver.Visible = true;
        }

        using (var reqBLL = new RequisitionsBLL(this.Logger, this.DataAccess))
        {
            // The active-requisitions panel is shown only when the count for this user is above 0.
            if (reqBLL.GetActiveRequisitions(UserState.Id) > 0)
            {
                this.panelTab1ActiveReqs.Visible = true;
            }
        }
    }

    /// <summary>
    /// When no reviewer record is found, UserState.ReviewerId and ReviewerLevel keep their earlier
    /// values rather than being reset.
    /// </summary>
    private void SetReviewer()
    {
        using (var reqBLL = new RequisitionsBLL(this.Logger, this.DataAccess))
        {
            this.ReviewerProp = reqBLL.GetReviewerSingle(UserState.Id);
        }

        if (this.ReviewerProp != null)
        {
            UserState.ReviewerId = this.ReviewerProp.APRV_autoinc_key;
            UserState.ReviewerLevel = this.ReviewerProp.APRV_level.ToString();
        }

    }

    /// <summary>
    /// Returns how many primary levels the user has and ticks column 1 of each grid row whose Id is
    /// among them; on any exception it logs the message and returns 0.
    /// </summary>
    private int SetTab1PrimaryLevels()
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            int Count = 0;

            // The label and font are reset first, so a user with no levels shows "0 ..." in
            // regular type. The early return below keeps that text, and finally still restores the
            // cursor.
            this.rdoTab1ViewPrimLevel.Text = "0 Primary Level(s) for Budget Reporting";
            this.rdoTab1ViewPrimLevel.Font = new Font(this.rdoTab1ViewPrimLevel.Font, FontStyle.Regular);
            this.ClearTab1PrimLevels();


            using (var userBLL = new UsersBLL(this.Logger, this.DataAccess))
            {
                var PrimLevel = 0;
                var UserLevels = userBLL.FillPrimaryLevelsByUser(UserState.Id);
                Count = UserLevels.Count();
                if (Count == 0) { return Count; }

                // The loop starts after the fixed header rows and requires the "Id" cell of each
                // row to hold an int for the cast.
                for (int row = this.c1Tab1PrimLevel.Rows.Fixed; row < this.c1Tab1PrimLevel.Rows.Count; row++)
                {
                    PrimLevel = (int)this.c1Tab1PrimLevel[row, "Id"];
                    if (UserLevels.Where(o => o.PMLV_autoinc_key == PrimLevel).Select(o => o.PMLV_autoinc_key).FirstOrDefault() == PrimLevel)
                    {
                        this.c1Tab1PrimLevel.SetCellCheck(row, 1, CheckEnum.Checked);
                    }
                }
            }

            // For example, three matching levels give "3 Primary Level(s) for Budget Reporting" in
            // bold.
            this.rdoTab1ViewPrimLevel.Text = $"{Count} Primary Level(s) for Budget Reporting";
            this.rdoTab1ViewPrimLevel.Font = new Font(this.rdoTab1ViewPrimLevel.Font, FontStyle.Bold);
            return Count;
        }
        catch (Exception ex)
        {

            Console.WriteLine(ex.Message);
            return 0;
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Works like SetTab1PrimaryLevels for secondary levels and the c1Tab1SecdLevel grid, returning
    /// the count or 0 after a logged exception.
    /// </summary>
    private int SetTab1SecondaryLevels()
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            int Count = 0;

            this.rdoTab1ViewSecdLevel.Text = "0 Secondary Level(s) for Budget Reporting";
            this.rdoTab1ViewSecdLevel.Font = new Font(this.rdoTab1ViewSecdLevel.Font, FontStyle.Regular);
            this.ClearTab1SecdLevels();

            using (var userBLL = new UsersBLL(this.Logger, this.DataAccess))
            {
                var SecdLevel = 0;
                var UserLevels = userBLL.FillSecondaryLevelsByUser(UserState.Id);
                Count = UserLevels.Count();
                if (Count == 0) { return Count; }

                // Unlike the primary grid, this scan starts at row 0 rather than at Rows.Fixed.
                for (int row = 0; row < this.c1Tab1SecdLevel.Rows.Count; row++)
                {
                    SecdLevel = (int)this.c1Tab1SecdLevel[row, "Id"];
                    if (UserLevels.Where(o => o.SCLV_autoinc_key == SecdLevel).Select(o => o.SCLV_autoinc_key).FirstOrDefault() == SecdLevel)
                    {
                        this.c1Tab1SecdLevel.SetCellCheck(row, 1, CheckEnum.Checked);
                    }
                }
            }

            this.rdoTab1ViewSecdLevel.Text = $"{Count} Secondary Level(s) for Budget Reporting";
            this.rdoTab1ViewSecdLevel.Font = new Font(this.rdoTab1ViewSecdLevel.Font, FontStyle.Bold);
            return Count;
        }
        catch (Exception ex)
        {

            Console.WriteLine(ex.Message);
            return 0;
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// An AccessLevel of 3 or lower forces read-only whatever the caller passes. Exceptions are
    /// logged and not rethrown.
    /// </summary>
    private void SetTab1ReadOnly(bool @readonly)
    {
        try
        {
            if (this.AccessLevel <= 3)
            {
                @readonly = true;
            }
            this.cboAccountGroup.Enabled = !@readonly;
            // Only TextBoxes that sit directly in panelTab1User are affected, because Controls is
            // not searched recursively. The screen access, first name and last name boxes are
            // excluded and keep their own state.
            foreach (TextBox tb in this.panelTab1User.Controls.OfType<TextBox>().Where(o => o.Name != this.txtTab1ScreenAccess.Name).Where(o => o.Name != this.txtTab1FirstName.Name).Where(o => o.Name != this.txtTab1LastName.Name).Select(tb => tb))
            {
                tb.ReadOnly = @readonly;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Adds the permission for the top, mid and bottom menu ids to the current UserState.Id. It
    /// ignores what the BLL call returns, so it yields true whenever no exception is thrown, and
    /// exceptions are logged and rethrown.
    /// </summary>
    private bool AddUserPermission(int topId, int midId, int botId, int permission)
    {
        try
        {
            using (var usersBLL = new UsersBLL(this.Logger, this.DataAccess))
            {
                _ = usersBLL.AddUserPermission(topId, midId, botId, permission, UserState.Id);
            }
        }
        catch (Exception ex)
        {

            Console.WriteLine(ex.Message);
            throw;
        }
        return true;
    }


    /// <summary>
    /// Places the image in the given cell of the screen grid.
    /// </summary>
    private void AssignScreenChild(int row, int column, int permission, System.Drawing.Image image)
    {
        this.c1Tab2Screen.SetCellImage(row, column, image);
    }

    /// <summary>
    /// Column 7 holds a node's tree level and column 5 its screen level. Every row from this one to
    /// the end with the same tree level gets the image in column 2 when its screen level is 2, or
    /// in column 3 when it is 3. For example, if this row's column 7 is 4, each later row with 4
    /// there and a 2 in column 5 gets the image in column 2.
    /// </summary>
    private void AssignScreenNode(int row, int column, int permission, System.Drawing.Image image)
    {
        var TreeLevel = Convert.ToInt32(this.c1Tab2Screen[row, 7]);
        var ScreenLevel = 0;
        var ColumnR = 2;
        var ColumnW = 3;
        for (int c1row = row; c1row < this.c1Tab2Screen.Rows.Count; c1row++)
        {
            ScreenLevel = Convert.ToInt32(this.c1Tab2Screen[c1row, 5]);
            if (TreeLevel == Convert.ToInt32(this.c1Tab2Screen[c1row, 7]))
            {
                if (ScreenLevel == 2)
                {
                    this.c1Tab2Screen.SetCellImage(c1row, ColumnR, image);
                }

                if (ScreenLevel == 3)
                {
                    this.c1Tab2Screen.SetCellImage(c1row, ColumnW, image);
                }
            }
        }
    }

    /// <summary>
    /// Starting below header row 0, each row whose screen level in column 5 is not 1 and whose
    /// column 11 is 0 or less gets the picNone image and a 0 in column 9. The screen level doubles
    /// as the image column, so level 3 clears column 3, which matches the column mapping in
    /// AssignScreenNode.
    /// </summary>
    private void ClearUserTree()
    {
        int screenLevel = 0;
        int previousLevel = 0;
        for (int rows = 1; rows < this.c1Tab2Screen.Rows.Count; rows++)
        {
            screenLevel = Convert.ToInt32(this.c1Tab2Screen[rows, 5]);
            previousLevel = Convert.ToInt32(this.c1Tab2Screen[rows, 11]);
            if (screenLevel != 1 && previousLevel <= 0)
            {
                this.c1Tab2Screen.SetCellImage(rows, screenLevel, this.picNone.Image);
                this.c1Tab2Screen[rows, 9] = 0;
            }
        }
    }

    private void GetBottomLevelMenu()
    {
        try
        {
            // The excluded keys never become bottom-level items. Sorting by mid key and then by
            // order keeps each mid-level group's items together in display order.
            string queryStr = "SELECT \r\n" +
                            "BMNU_autoinc_key, \r\n" +
                            "BMNU_descr, \r\n" +
                            "BMNU_order,\r\n" +
                            "BMNU_mandatory,\r\n" +
                            "MMNU_autoinc_key,\r\n" +
                            "BMNU_readonlyaccess,\r\n" +
                            "BMNU_writeonlyaccess\r\n" +
                            "From dba_Menu_Btm b\r\n" +
                            "Where BMNU_autoinc_key Not In (3, 7, 8, 9, 22, 55, 56, 58, 59)\r\n" +
                            "Order By b.MMNU_autoinc_key, b.BMNU_order";
            int tmnuId = 0;
            // The row indexes below follow the SELECT column order; for example, row[4] is
            // MMNU_autoinc_key, the parent mid-level key.
            using (DataTable dtb = this.DataAccess.GetMenuDataTable(queryStr, null, 30))
            {
                foreach (DataRow row in dtb.Rows)
                {
                    int midId = Convert.ToInt32(row[4]);
                    // The parent's top-level id is taken from the matching mid-level item, so
                    // GetMidLevelMenu has to fill MenuMidLevel before this runs.
                    foreach (var item in this.MenuMidLevel)
                    {
                        if (midId == item.Id)
                        {
                            tmnuId = item.TopLevelId;
                            break;
                        }
                    }

                    // Bottom-level items start with Access 0 and are tagged Level 3.
                    var btmMenu = new MenuItem
                    {
                        Id = Convert.ToInt32(row[0]),
                        Name = Convert.ToString(row[1]),
                        Order = Convert.ToInt32(row[2]),
                        Mandatory = Convert.ToInt32(row[3]),
                        MidLevelId = Convert.ToInt32(row[4]),
                        ReadOnly = Convert.ToInt32(row[5]),
                        WriteOnly = Convert.ToInt32(row[6]),
                        TopLevelId = tmnuId,
                        Access = 0,
                        Level = 3
                    };
                    this.MenuBotLevel.Items.Add(btmMenu);
                }
            };
        }
        catch (Exception ex)
        {

            Console.WriteLine(ex.Message);
            throw;
        }

    }

    /// <summary>
    /// Loads mid-level menu rows, all except key 16, ordered by top key and then by order. For each
    /// row, Id and MidLevelId both take the row's own key, Access starts at 0 and Level is 2.
    /// Errors are logged and rethrown.
    /// </summary>
    private void GetMidLevelMenu()
    {
        try
        {
            string queryStr = "SELECT \r\n" +
                            "MMNU_autoinc_key, \r\n" +
                            "MMNU_descr, \r\n" +
                            "MMNU_order,\r\n" +
                            "MMNU_mandatory,\r\n" +
                            "TMNU_autoinc_key,\r\n" +
                            "MMNU_readonlyaccess,\r\n" +
                            "MMNU_writeonlyaccess\r\n" +
                            "From dba_Menu_Mid m\r\n" +
                            "Where MMNU_autoinc_key Not In (16)\r\n" +
                            "Order By m.TMNU_autoinc_key, m.MMNU_order";

            using (DataTable dtb = this.DataAccess.GetMenuDataTable(queryStr, null, 30))
            {
                foreach (DataRow row in dtb.Rows)
                {
                    var midMenu = new MenuItem
                    {
                        Id = Convert.ToInt32(row[0]),
                        MidLevelId = Convert.ToInt32(row[0]),
                        Name = Convert.ToString(row[1]),
                        Order = Convert.ToInt32(row[2]),
                        Mandatory = Convert.ToInt32(row[3]),
                        TopLevelId = Convert.ToInt32(row[4]),
                        ReadOnly = Convert.ToInt32(row[5]),
                        WriteOnly = Convert.ToInt32(row[6]),
                        Access = 0,
                        Level = 2
                    };
                    this.MenuMidLevel.Items.Add(midMenu);
                }
            };
        }
        catch (Exception ex)
        {

            Console.WriteLine(ex.Message);
            throw;
        }

    }

    /// <summary>
    /// Loads every top-level menu row in TMNU_order. Id and TopLevelId both take the row's own key,
    /// and Access starts at 1, unlike the other two levels. Errors are logged and rethrown.
    /// </summary>
    private void GetTopLevelMenu()
    {
        try
        {
            string queryStr = "SELECT \r\n" +
                            "TMNU_autoinc_key, \r\n" +
                            "TMNU_descr, \r\n" +
                            "TMNU_order,\r\n" +
                            "TMNU_mandatory,\r\n" +
                            "TMNU_readonlyaccess,\r\n" +
                            "TMNU_writeonlyaccess\r\n" +
                            "From dba_Menu_Top t\r\n" +
                            "Order By t.TMNU_order";

            using (DataTable dtb = this.DataAccess.GetMenuDataTable(queryStr, null, 30))
            {
                foreach (DataRow row in dtb.Rows)
                {
                    // This query has no parent key column, so ReadOnly and WriteOnly are read from
                    // indexes 4 and 5.
                    var topMenu = new MenuItem
                    {
                        Id = Convert.ToInt32(row[0]),
                        TopLevelId = Convert.ToInt32(row[0]),
                        Name = Convert.ToString(row[1]),
                        Order = Convert.ToInt32(row[2]),
                        Mandatory = Convert.ToInt32(row[3]),
                        ReadOnly = Convert.ToInt32(row[4]),
                        WriteOnly = Convert.ToInt32(row[5]),
                        Access = 1,
                        Level = 1
                    };
                    this.MenuTopLevel.Items.Add(topMenu);
                }
            };
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    private void HaveLicense()
    {
    }

}
