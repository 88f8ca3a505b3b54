/*
 * Shows and edits which screens each user group can reach, and the reviewer options for the
 * current user, on the main form. Group data comes from UsersBLL into the c1Tab3Group tree grid.
 * SetGroupTreeByGroup writes each row's access value, and SetGroupTreeNodes then paints row images
 * and has SetGroupTreeParent draw a summary image on each menu row. UpdateGroupPermissions writes
 * new values through AddGroupPermission and then rebuilds the tree. The reviewer half fills that
 * tab's combos and grids, loads saved settings in SetReviewerTab and writes them back in
 * OnSaveReviewerOptions.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm : Form
    {
        #region SET GRIDS

        private void SetGroupAccessUsers(Int32 groupId)
        {
            try
            {
                // Holds the members of the group. The UsersBLL instance is disposed as soon as the
                // query returns, before the grid is bound.
                IEnumerable<UsersModel> users;

                using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
                {
                    users = usersBLL.FillUsersByScreenGroup(groupId);
                }

                // BeginUpdate and EndUpdate bracket the rebind and the column changes, so the grid
                // repaints once at the end.
                c1GroupUsers.BeginUpdate();
                c1GroupUsers.DataSource = users;
                CellStyle fixedStyle = c1GroupUsers.Styles.Fixed;
                CellStyle s3 = c1GroupUsers.Styles.Add("LeftFixed");
                s3.TextAlign = TextAlignEnum.LeftCenter;

                // Every bound column is hidden first, then only Name is shown again. Any new
                // property on UsersModel therefore stays hidden unless it is made visible here.
                for (int index = 0; index < c1GroupUsers.Cols.Count; index++)
                {
                    c1GroupUsers.Cols[index].Visible = false;
                }

                c1GroupUsers.Cols["Name"].Visible = true;
                c1GroupUsers.EndUpdate();
            }
            catch (Exception ex)
            {
                // A failed load locks the form and writes the message to the console. The
                // exception is not rethrown, so callers carry on.
                LockForm();
                Console.WriteLine(ex.Message);
            }
        }

        private void SetGroupTreeByGroup(Int32 groupId)
        {
            // Ids below 1 leave the grid as it is, with no clear and no query.
            if (groupId < 1)
            {
                return;
            }

            IEnumerable<GroupMenuModel> groupMenu = null;
            Int32 gridRow = 0;

            try
            {
                ClearGroupTree();

                using (UsersBLL groupBLL = new UsersBLL(Logger, DataAccess))
                {
                    groupMenu = groupBLL.FillGroupMenuAccess(groupId);
                }

                if (groupMenu.Count() > 0)
                {
                    foreach (GroupMenuModel grp in groupMenu)
                    {
                        gridRow = 0;

                        // A row with all three menu keys at zero but a positive update value gets
                        // menu key 99. Because its third key is 0, it is then looked up in column
                        // 7 by that 99.
                        if (grp.GPMN_tmnu_autoinckey == 0 && grp.GPMN_mmnu_autoinckey == 0 && grp.GPMN_bmnu_autoinckey == 0 && grp.GPMN_update > 0)
                        {
                            // Screen spefic menu item!!
                            grp.GPMN_mmnu_autoinckey = 99;
                        }

                        // Rows with a third key are matched in column 8, and rows without one in
                        // column 7. Both searches start at row 1, below the header row.
                        if (grp.GPMN_bmnu_autoinckey > 0)
                        {
                            gridRow = c1Tab3Group.FindRow(grp.GPMN_bmnu_autoinckey, 1, 8, false);
                        }

                        if (grp.GPMN_bmnu_autoinckey == 0)
                        {
                            gridRow = c1Tab3Group.FindRow(grp.GPMN_mmnu_autoinckey, 1, 7, false);
                        }

                        // A result below 1 means no data row matched, so an access value with no
                        // tree row is dropped.
                        if (gridRow > 0)
                        {
                            c1Tab3Group[gridRow, (Int32)Tab3IndexEnum.ScreenAccess] = grp.GPMN_access;
                        }
                    }
                }

                // Images are repainted only after every access value is in place, because the
                // parent summaries read the children's values.
                SetGroupTreeNodes();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        private void SetGroupTreeNodes()
        {
            Int32 screenAccess = 0;
            Int32 nodeLevel = 0;
            Int32 mandatory = 0;
            Int32 screenParentId = 0;

            // First pass: each row below level 1 gets an image in the column whose index equals
            // its level. Access 3 shows the read image and 6 the write image. Other values get no
            // image here.
            for (Int32 n = 1; n < c1Tab3Group.Rows.Count; n++)
            {
                nodeLevel = Convert.ToInt32(c1Tab3Group[n, (Int32)Tab3IndexEnum.ScreenMenuLevel]);
                screenAccess = Convert.ToInt32(c1Tab3Group[n, (Int32)Tab3IndexEnum.ScreenAccess]);
                mandatory = Convert.ToInt32(c1Tab3Group[n, (Int32)Tab3IndexEnum.IsMandatory]);

                if (nodeLevel != 1)
                {
                    switch (screenAccess)
                    {
                        case 3:
                            c1Tab3Group.SetCellImage(n, nodeLevel, picRead.Image);
                            break;
                        case 6:
                            c1Tab3Group.SetCellImage(n, nodeLevel, picWrite.Image);
                            break;
                    }

                    // The mandatory image is set after the access image, so it replaces it on
                    // mandatory rows.
                    if (mandatory == 1)
                    {
                        c1Tab3Group.SetCellImage(n, nodeLevel, picMandatory.Image);
                    }
                }
            }

            // Second pass: each menu-level row passes its column 7 id to SetGroupTreeParent. That
            // method rescans the grid from that row, so the cost grows with rows times menu rows.
            for (Int32 n = 1; n < c1Tab3Group.Rows.Count; n++)
            {
                nodeLevel = Convert.ToInt32(c1Tab3Group[n, (Int32)Tab3IndexEnum.ScreenMenuLevel]);
                screenAccess = Convert.ToInt32(c1Tab3Group[n, (Int32)Tab3IndexEnum.ScreenAccess]);
                mandatory = Convert.ToInt32(c1Tab3Group[n, (Int32)Tab3IndexEnum.IsMandatory]);

                if (nodeLevel == 1)
                {
                    continue;
                }

                if (nodeLevel == (Int32)ScreenLevelsEnum.Menu)
                {
                    screenParentId = Convert.ToInt32(c1Tab3Group[n, 7]);
                    SetGroupTreeParent(screenParentId);
                }
            }
        }
        private void SetGroupTreeParent(Int32 id)
        {
            Int32 nodeLevel;
            Int32 screenParentId = 0;
            Int32 parentRow = 0;
            Int32 screenAccess = 0;
            Int32 childCount = 0;
            Int32 addParent = 0;
            Int32 countZ = 0;
            Int32 countR = 0;
            Int32 countW = 0;
            // The scan starts at the first row whose column 7 holds the id. A result below 1 means
            // no row matched.
            Int32 n = c1Tab3Group.FindRow(id, 1, 7, false);

            if (n < 1)
            {
                return;
            }

            for (Int32 groupRow = n; groupRow < c1Tab3Group.Rows.Count; groupRow++)
            {
                nodeLevel = Convert.ToInt32(c1Tab3Group[groupRow, (Int32)Tab3IndexEnum.ScreenMenuLevel]);

                if (nodeLevel == 1)
                {
                    continue;
                }

                // screenParentId keeps the column 7 value of the last menu row passed. Level 3
                // rows are counted only while that value equals id. A menu row whose column 7 is 8
                // is skipped without updating it.
                if (nodeLevel == (Int32)ScreenLevelsEnum.Menu)
                {
                    screenParentId = Convert.ToInt32(c1Tab3Group[groupRow, 7]);

                    if (screenParentId == 8)
                    {
                        continue;
                    }

                    // If several menu rows carry the id, parentRow ends on the last of them.
                    if (id == screenParentId)
                    {
                        parentRow = groupRow;
                    }
                }

                // Each level 3 child under the id is counted once in childCount. Only access 0, 3
                // and 6 add to the per-value tallies.
                if (nodeLevel == 3 && id == screenParentId)
                {
                    screenAccess = Convert.ToInt32(c1Tab3Group[groupRow, (Int32)Tab3IndexEnum.ScreenAccess]);

                    switch (screenAccess)
                    {
                        case 0:
                            countZ = countZ + 1;
                            break;
                        case 3:
                            countR = countR + 1;
                            break;
                        case 6:
                            countW = countW + 1;
                            break;
                    }

                    childCount = childCount + 1;
                }
            }

            if (childCount == 0)
            {
                return;
            }

            // addParent is a bit mask: 1 for any child at 0, 2 for any at 3, 4 for any at 6. For
            // example, children at 0 and 6 give 1 + 4 = 5, which selects picNoneWrite below.
            if (countZ > 0)
            {
                addParent = addParent + 1;
            }
            if (countR > 0)
            {
                addParent = addParent + 2;
            }
            if (countW > 0)
            {
                addParent = addParent + 4;
            }
            // A parent row is required before painting. Children with only other access values
            // leave addParent at 0, and nothing is drawn.
            if (parentRow < 1)
            {
                return;
            }

            // The summary image always goes to column 2 of the parent row. Each of the eight mask
            // values maps to one image.
            switch (addParent)
            {
                case 0:
                    return;
                case 1:
                    c1Tab3Group.SetCellImage(parentRow, 2, picNone.Image);
                    return;
                case 2:
                    c1Tab3Group.SetCellImage(parentRow, 2, picRead.Image);
                    return;
                case 3:
                    c1Tab3Group.SetCellImage(parentRow, 2, picNoneRead.Image);
                    return;
                case 4:
                    c1Tab3Group.SetCellImage(parentRow, 2, picWrite.Image);
                    return;
                case 5:
                    c1Tab3Group.SetCellImage(parentRow, 2, picNoneWrite.Image);
                    return;
                case 6:
                    c1Tab3Group.SetCellImage(parentRow, 2, picReadWrite.Image);
                    return;
                case 7:
                    c1Tab3Group.SetCellImage(parentRow, 2, picNoneReadWrite.Image);
                    return;
            }
        }

        private void UpdateGroupName()
        {
            if (c1Groups.Row < 0)
            {
                return;
            }

            Boolean dupGroup = false;
            String editGroup = txtTab3GroupName.Text;
            Int32 row = c1Groups.Row;
            // Both "Id" and "GRP_name" are cast directly, so the bound group rows must hold an
            // Int32 and a String there.
            Int32 groupId = (Int32)c1Groups[row, "Id"];
            // The unchanged check is case-sensitive, but the duplicate check below ignores case
            // and excludes this group's own id. Renaming "Admins" to "admins" therefore passes
            // both checks and is saved.
            if (String.Compare((String)c1Groups[row, "GRP_name"], editGroup) == 0)
            {
                return;
            }

            using (UsersBLL groupBLL = new UsersBLL(Logger, DataAccess))
            {
                IEnumerable<UsersGroupModel> group = groupBLL.FillGroups().Where(g => g.Id != groupId);

                foreach (UsersGroupModel grp in group)
                {
                    if (String.Compare(grp.GRP_name, editGroup, true) == 0)
                    {
                        dupGroup = true;
                        break;
                    }
                }
            }

            if (dupGroup)
            {
                MessageBox.Show("The " + editGroup + " group already in use.\r\n\r\nPlease enter a new name for this group.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                return;
            }

            using (UsersBLL groupBLL = new UsersBLL(Logger, DataAccess))
            {
                groupBLL.UpdateScreenGroup(groupId , editGroup);
            }

            // The group list is reloaded after the rename, then the same group is selected again
            // by id and the grid is focused.
            LoadScreenGroups();
            SetCurrentGroup(groupId);
            c1Groups.Focus();
        }

        private Boolean UpdateGroupPermissions(Int32 permission)
        {
            try
            {
                if (c1Groups.Row < 0)
                {
                    return false;
                }

                // The target screen comes from the selected row of c1Tab3Group, and the group
                // comes from the selected row of c1Groups. Columns 6, 7 and 8 are cast straight to
                // Int32.
                Int32 groupRow = c1Tab3Group.Row;
                Int32 groupId = (Int32)c1Groups[c1Groups.Row, "Id"];
                String groupName = (String)c1Groups[c1Groups.Row, "GRP_name"];
                Int32 nodeLevel = (Int32)c1Tab3Group[groupRow, (Int32)Tab3IndexEnum.ScreenMenuLevel];
                Int32 screenParentId = (Int32)c1Tab3Group[groupRow, 6];
                Int32 screenMenuId = (Int32)c1Tab3Group[groupRow, 7];
                Int32 hasChilds = (Int32)c1Tab3Group[groupRow, 8];
                Int32 groupScreenId;
                Int32 secondId;
                Int32 nLevel;
                Int32 screenId;
                Int32 pAllowUpdate;
                Int32 pRequiresWrite;
                Boolean rootMenus = false;

                // When the edited group equals GroupScreenId, PromptLogOff is set before any
                // write.
                if (GroupScreenId == groupId)
                {
                    PromptLogOff = true;
                }

                // A level 3 row with a nonzero column 8 gets one write built from its own columns
                // 6, 7 and 8. With column 8 at zero, only rootMenus is set.
                if (nodeLevel == 3)
                {
                    if (hasChilds == 0)
                    {
                        rootMenus = true;
                    }
                    else
                    {
                        AddGroupPermission(screenParentId, screenMenuId, hasChilds, permission, groupId);
                    }
                }

                if (nodeLevel == (Int32)ScreenLevelsEnum.Menu)
                {
                    // For menu rows, the listed menu ids get one write for the row itself. Any
                    // other id cascades to the rows of that menu through the loop below.
                    switch (screenMenuId)
                    {
                        case 17:
                        case 6:
                        case 13:
                        case 18:
                        case 20:
                        case 15:
                        case 21:
                        case 22:
                        case 99:
                            AddGroupPermission(screenParentId, screenMenuId, hasChilds, permission, groupId);
                            break;
                        default:
                            rootMenus = true;
                            break;
                    }
                }

                if (nodeLevel == (Int32)ScreenLevelsEnum.Menu && rootMenus)
                {
                    // The cascade walks from the selected row to the end. It writes every row
                    // whose column 7 equals the selected menu id and whose column 8 is nonzero.
                    for (Int32 m = groupRow; m < c1Tab2Screen.Rows.Count; m++)
                    { 
                        pAllowUpdate = permission;
                        secondId = (Int32)c1Tab3Group[m, (Int32)Tab3IndexEnum.ScreenMenuLevel];
                        nLevel = (Int32)c1Tab3Group[m, 6];
                        groupScreenId = (Int32)c1Tab3Group[m, 7];
                        screenId = (Int32)c1Tab3Group[m, 8];
                        pRequiresWrite = (Int32)c1Tab3Group[m, (Int32)Tab3IndexEnum.RequiresWrite];
                        Int32 isParent = (Int32)c1Tab3Group[m, (Int32)Tab3IndexEnum.IsParentItem];

                        // Parent items are capped at 3 when a higher permission is given. Rows
                        // that require write then drop to 0 below 6. For example, permission 6 on
                        // a parent that requires write is capped to 3 and keeps 3; permission 3 on
                        // it gives 0.
                        if (isParent == 1 && permission > 3)
                        {
                            pAllowUpdate = 3;
                        }

                        if (pRequiresWrite == 1 && permission < 6)
                        {
                            pAllowUpdate = 0;
                        }

                        if (groupScreenId != screenMenuId || screenId == 0)
                        {
                            continue;
                        }

                        AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                    }
                }

                // A level 1 row applies the permission to following rows whose column 6 equals its
                // own. Only the values 4, 5 and 6 lead to writes, each with its own rules.
                if (nodeLevel == 1)
                {
                    for (Int32 m = groupRow; m < c1Tab2Screen.Rows.Count; m++)
                    {
                        pAllowUpdate = permission;
                        secondId = (Int32)c1Tab3Group[m, (Int32)Tab3IndexEnum.ScreenMenuLevel];
                        nLevel = (Int32)c1Tab3Group[m, 6];
                        groupScreenId = (Int32)c1Tab3Group[m, 7];
                        screenId = (Int32)c1Tab3Group[m, 8];
                        pRequiresWrite = (Int32)c1Tab3Group[m, (Int32)Tab3IndexEnum.RequiresWrite];
                        Int32 isParent = (Int32)c1Tab3Group[m, (Int32)Tab3IndexEnum.IsParentItem];

                        if (isParent == 1 && permission > 3)
                        {
                            pAllowUpdate = 3;
                        }

                        if (pRequiresWrite == 1 && permission < 6)
                        {
                            pAllowUpdate = 0;
                        }

                        // Under 4, a row with a nonzero column 8 is written. A row with column 7
                        // equal to 17 is written as well, so a row meeting both gets two calls.
                        if (screenParentId == nLevel && screenParentId == 4)
                        {
                            if (screenId != 0)
                            {
                                AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                            }

                            if (groupScreenId == 17)
                            {
                                AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                            }
                        }

                        if (screenParentId == nLevel && screenParentId == 5 && groupScreenId != 0)
                        {
                            AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                        }

                        // Under 6, the two switches are independent. A row can be written once for
                        // its column 7 id and again for its column 8 id, unless that id is 0, 23,
                        // 25 or 41.
                        if (screenParentId == nLevel && screenParentId == 6)
                        {
                            switch (groupScreenId)
                            {
                                case 15:
                                    AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                                    break;
                                case 20:
                                    AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                                    break;
                                case 21:
                                    AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                                    break;
                                case 22:
                                    AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                                    break;
                                case 99:
                                    AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                                    break;
                                default:
                                    break;
                            }

                            switch (screenId)
                            {
                                case 0:
                                case 23:
                                case 25:
                                case 41:
                                    break;
                                default:
                                    AddGroupPermission(nLevel, groupScreenId, screenId, pAllowUpdate, groupId);
                                    break;
                            }
                        }
                    }
                }

                // After the writes, the tree is rebuilt from stored data for the group, and the
                // current user is reloaded. Errors are logged and rethrown. The method returns
                // false only when no group row is selected.
                SetGroupTreeByGroup(groupId);
                SetUser(MainForm.UserState.Id);
                c1Groups.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }

            return true;
        }
        #endregion

        #region REVIEWER TAB SETTINGS
        /// <summary>
        /// Turns the dimension, primary level, priority and secondary level boxes on or off
        /// together.
        /// </summary>
        private void EnableReviewerFilters(Boolean enable)
        {
            grpTab4Dimension.Enabled = enable;
            grpTab4PrimLevel.Enabled = enable;
            grpTab4Priority.Enabled = enable;
            grpTab4SecdLevel.Enabled = enable;
        }

        private void FillDimension(Int32 dimension, Int32 starting, Int32 ending) 
        {
            String start = "";
            String end = "";

            // Dimensions 4 and 7 use four-digit zero-padded text, and all others use three digits.
            // For example, starting 5 gives "0005" for dimension 4 and "005" otherwise. This lets
            // the values match the combos' Number text.
            switch(dimension)
            {
                case 4:
                    start = String.Format("{0:D4}", starting);
                    end = String.Format("{0:D4}", ending);
                    break;
                case 7:
                    start = String.Format("{0:D4}", starting);
                    end = String.Format("{0:D4}", ending);
                    break;
                default:
                    start = String.Format("{0:D3}", starting);
                    end = String.Format("{0:D3}", ending);
                    break;
            }

            using (DimensionBLL dimensions = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                // Each combo is bound to the result of its own Fill call. Binding both to one list
                // object would make them share a position in the form's BindingContext.
                cboTab4DimStart.DataSource = dimensions.Fill(dimension, "");
                cboTab4DimStart.DisplayMember = "Number";
                cboTab4DimStart.ValueMember = "Number";
                cboTab4DimEnd.DataSource = dimensions.Fill(dimension, "");
                cboTab4DimEnd.DisplayMember = "Number";
                cboTab4DimEnd.ValueMember = "Number";
            }

            cboTab4DimStart.SelectedValue = start;
            cboTab4DimEnd.SelectedValue = end;

            // If the padded start value is not in the list, the first item is chosen. A missing
            // end value falls back to the last item, giving the widest range.
            if (cboTab4DimStart.SelectedIndex < 0)
            {
                cboTab4DimStart.SelectedIndex = 0;
            }

            if (cboTab4DimEnd.SelectedIndex < 0)
            {
                cboTab4DimEnd.SelectedIndex = cboTab4DimEnd.Items.Count -1;
            }
        }

        private void FillMandatoryReviewerOptions()
        {
            using (UsersBLL option = new UsersBLL(Logger, DataAccess))
            {
                // The handler is detached while the source is bound and the selection is cleared
                // to -1. This keeps it from running on those programmatic changes. The combo ends
                // with nothing selected.
                cboTab4ReviewOptions.SelectedIndexChanged -= new EventHandler(cboTab4ReviewOptions_SelectedIndexChanged);
                cboTab4ReviewOptions.DataSource = option.FillMandatoryReviewerOptions();
                cboTab4ReviewOptions.DisplayMember = "Name";
                cboTab4ReviewOptions.ValueMember = "MandoType";
                cboTab4ReviewOptions.SelectedIndex = -1;
                cboTab4ReviewOptions.SelectedIndexChanged += new EventHandler(cboTab4ReviewOptions_SelectedIndexChanged);
            }
        }

        private void FillPrimSecdLevels()
        {
            using (BudgetBLL budBLL = new BudgetBLL(Logger, DataAccess, FiscalYear))
            {
                c1Tab4PrimLevel.DataSource = budBLL.PrimaryFill();
                c1Tab4SecdLevel.DataSource = budBLL.SecondaryFill();
            }

            CellStyle fixedStyle = c1Tab4PrimLevel.Styles.Fixed;
            CellStyle s3 = c1Tab4PrimLevel.Styles.Add("Fixed");
            s3.TextAlign = TextAlignEnum.LeftCenter;

            // All columns are hidden and only Name is shown again. Column 0 is typed Boolean so it
            // displays as a check box.
            for (Int32 index = 0; index < c1Tab4PrimLevel.Cols.Count; index++)
            {
                c1Tab4PrimLevel.Cols[index].Visible = false;
            }
            
            c1Tab4PrimLevel.Cols["Name"].Visible = true;
            c1Tab4PrimLevel.Cols[0].DataType = typeof(System.Boolean);
            // Widths are 15.2% of the grid's current width, so a 500-pixel grid gives 76-pixel
            // columns. They are fixed at fill time and do not follow later resizing.
            c1Tab4PrimLevel.Cols[0].Width = (Int32)(c1Tab4PrimLevel.Width * 0.152);
            c1Tab4PrimLevel.Cols["Name"].Width = (Int32)(c1Tab4PrimLevel.Width * 0.152);

            CellStyle fixedStyle1 = c1Tab4SecdLevel.Styles.Fixed;
            CellStyle s1 = c1Tab4SecdLevel.Styles.Add("Fixed");
            s1.TextAlign = TextAlignEnum.LeftCenter;

            for (int index = 0; index < c1Tab4SecdLevel.Cols.Count; index++)
            {
                c1Tab4SecdLevel.Cols[index].Visible = false;
            }
            
            c1Tab4SecdLevel.Cols["Name"].Visible = true;
            c1Tab4SecdLevel.Cols[0].DataType = typeof(System.Boolean);
            c1Tab4SecdLevel.Cols[0].Width = (Int32)(c1Tab4SecdLevel.Width * 0.152);
            c1Tab4SecdLevel.Cols["Name"].Width = (Int32)(c1Tab4SecdLevel.Width * 0.152);
        }

        private void FillPriority()
        {
            cboTab4Priority.Items.Clear();
            
            // Items are the integers 1 to 25, so list index = priority - 1.
            for (Int32 priority = 1; priority <= 25; priority++ )
            {
                cboTab4Priority.Items.Add(priority);
            }

            cboTab4Priority.SelectedIndex = 0;
        }

        private Boolean OnSaveReviewerOptions()
        {
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so with no option chosen the
                // save uses type 0.
                Int32 mandatorType = Convert.ToInt32(cboTab4ReviewOptions.SelectedValue);
                Int32 begLevel = 0;
                Int32 endLevel = 0; 
                Int32 submitAccess = 0;
                Int32 mandatorFlag = chkTab4Mandatory.Checked == true ? 1 : 0;
                Int32 reqFlag = chkTab4EditRequisition.Checked == true ? 1 : 0;
                Int32 inactiveFlag = chkTab4Inactive.Checked == true ? 1 : 0;

                if (chkTab4SubmitFull.Checked == false || chkTab4SubmitRead.Checked == false)
                {
                    submitAccess = 0;
                }

                // Full is checked last, so when both boxes are ticked submitAccess is 2. Read
                // alone gives 1, and neither gives 0.
                if (chkTab4SubmitRead.Checked == true)
                {
                    submitAccess = 1;
                }

                if (chkTab4SubmitFull.Checked == true)
                {
                    submitAccess = 2;
                }

                switch (mandatorType)
                {
                    // Type 0 stores the chosen priority minus one, which is its zero-based list
                    // index. For example, priority 5 is saved as 4, and SetPriorityLevel(4)
                    // selects 5 again.
                    case 0:
                        begLevel = Convert.ToInt32(cboTab4Priority.SelectedItem);
                        begLevel -= 1;
                        break;
                    // Types 1 and 2 store the Id of the selected row in the primary or secondary
                    // level grid. The end level stays 0.
                    case 1:
                        begLevel = Convert.ToInt32(c1Tab4PrimLevel[c1Tab4PrimLevel.Row, "Id"]);
                        break;
                    case 2:
                        begLevel = Convert.ToInt32(c1Tab4SecdLevel[c1Tab4SecdLevel.Row, "Id"]);
                        break;
                    // For dimension types, a start above the end widens the end to 999, or to 9999
                    // for types 4 and 7. These match FillDimension's three- and four-digit
                    // padding. For example, start 500 and end 200 under type 3 save 500 to 999.
                    case 3:
                        begLevel = Convert.ToInt32(cboTab4DimStart.SelectedValue);
                        endLevel = Convert.ToInt32(cboTab4DimEnd.SelectedValue);

                        if (begLevel > endLevel)
                        {
                            endLevel = 999;
                        }

                        break;
                    case 4:
                        begLevel = Convert.ToInt32(cboTab4DimStart.SelectedValue);
                        endLevel = Convert.ToInt32(cboTab4DimEnd.SelectedValue);

                        if (begLevel > endLevel)
                        {
                            endLevel = 9999;
                        }

                        break;
                    case 5:
                        begLevel = Convert.ToInt32(cboTab4DimStart.SelectedValue);
                        endLevel = Convert.ToInt32(cboTab4DimEnd.SelectedValue);

                        if (begLevel > endLevel)
                        {
                            endLevel = 999;
                        }

                        break;
                    case 6:
                        begLevel = Convert.ToInt32(cboTab4DimStart.SelectedValue);
                        endLevel = Convert.ToInt32(cboTab4DimEnd.SelectedValue);

                        if (begLevel > endLevel)
                        {
                            endLevel = 999;
                        }

                        break;
                    case 7:
                        begLevel = Convert.ToInt32(cboTab4DimStart.SelectedValue);
                        endLevel = Convert.ToInt32(cboTab4DimEnd.SelectedValue);

                        if (begLevel > endLevel)
                        {
                            endLevel = 9999;
                        }

                        break;
                    case 8:
                        begLevel = Convert.ToInt32(cboTab4DimStart.SelectedValue);
                        endLevel = Convert.ToInt32(cboTab4DimEnd.SelectedValue);

                        if (begLevel > endLevel)
                        {
                            endLevel = 999;
                        }

                        break;
                    case 9:
                        begLevel = Convert.ToInt32(cboTab4DimStart.SelectedValue);
                        endLevel = Convert.ToInt32(cboTab4DimEnd.SelectedValue);

                        if (begLevel > endLevel)
                        {
                            endLevel = 999;
                        }

                        break;
                }
                
                // Both models are keyed to the current user's Id and saved in one
                // UpdateReviewerOptions call. Any failure is shown in a message box and returns
                // false.
                UsersModel user = new UsersModel();
                user.Id = MainForm.UserState.Id;
                user.PASS_EditReqs = reqFlag;
                user.PASS_SubBudg = submitAccess;

                ReviewerModel rev = new ReviewerModel();
                rev.PASS_autoinc_key = MainForm.UserState.Id;
                rev.APRV_MANDO_Rev = mandatorFlag;
                rev.APRV_Mando_Type = mandatorType;
                rev.APRV_Mando_From = begLevel;
                rev.APRV_Mando_To = endLevel;
                rev.APRV_Hide = inactiveFlag;

                using (UsersBLL groupBLL = new UsersBLL(Logger, DataAccess))
                {
                    groupBLL.UpdateReviewerOptions(user, rev);
                }

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The search runs through the last row, so an id found only in the final row is also
        /// selected.
        /// </summary>
        private void SetPrimaryLevel(Int32 id)
        {
            // Row 0 is the header row, so the search starts at 1. If no id matches, the current
            // selection stays unchanged.
            for (Int32 row = 1; row < c1Tab4PrimLevel.Rows.Count; row++)
            {
                if (id == Convert.ToInt32(c1Tab4PrimLevel[row, "Id"]))
                {
                    // Setting TopRow scrolls the match to the top of the visible area, as well as
                    // selecting it.
                    c1Tab4PrimLevel.Row = row;
                    c1Tab4PrimLevel.TopRow = row; ;
                    break;
                }
            }
        }

        private void SetPriorityLevel(Int32 priority)
        {
            // The value is used as a list index and clamped to the valid range. For example, 30
            // becomes 24, which selects priority 25, and -3 becomes 0.
            if (priority < 0)
            {
                priority = 0;
            }

            if (priority >= cboTab4Priority.Items.Count)
            {
                priority = cboTab4Priority.Items.Count -1;
            }

            cboTab4Priority.SelectedIndex = priority;
        }

        private void SetReviewerTab()
        {
            lblTab4Hdr1.Text = "Set Options For The Requisition Reviewer:";

            // Without reviewer data at level 'R', every option is cleared and the tab is disabled.
            // The filter is then reset with type -1 before returning.
            if (ReviewerProp == null || ReviewerProp.APRV_level != 'R')
            {
                cboTab4ReviewOptions.SelectedIndex = -1;
                chkTab4Mandatory.Checked = false;
                chkTab4EditRequisition.Checked = false;
                chkTab4Inactive.Checked = false;
                chkTab4SubmitFull.Checked = false;
                chkTab4SubmitRead.Checked = false;
                lblTab4Hdr1.Text = "Optional Reviewer Settings Unavailable";
                tabReviewer.Enabled = false;
                SetReviewerTabFilter(-1,0,-1);
                return;
            }

            // The handler is detached while the saved mandatory flag is loaded, so setting it does
            // not trigger the handler's own logic.
            chkTab4Mandatory.CheckedChanged -= new EventHandler(chkTab4Mandatory_CheckedChanged);
            chkTab4Mandatory.Checked = ReviewerProp.APRV_MANDO_Rev == 1;
            chkTab4Mandatory.CheckedChanged += new EventHandler(chkTab4Mandatory_CheckedChanged);
            chkTab4EditRequisition.Checked = MainForm.UserState.AllowEditRequisition == 1;
            chkTab4Inactive.Checked = ReviewerProp.APRV_Hide == 1;

            // This is the reverse of the save mapping: 1 ticks read and 2 ticks full. Any other
            // value leaves both boxes as they were.
            switch(MainForm.UserState.AllowSubmitterBudget)
            {
                case 0:
                    chkTab4SubmitFull.Checked = false;
                    chkTab4SubmitRead.Checked = false;
                    break;
                case 1:
                    chkTab4SubmitFull.Checked = false;
                    chkTab4SubmitRead.Checked = true;
                    break;
                case 2:
                    chkTab4SubmitFull.Checked = true;
                    chkTab4SubmitRead.Checked = false;
                    break;
            }
            
            MandatorySel = ReviewerProp.APRV_Mando_Type;
            MandatoryBeg = ReviewerProp.APRV_Mando_From;
            MandatoryEnd = ReviewerProp.APRV_Mando_To;

            // A reviewer who is not mandatory gets reset values of 0, 0 and -1, and the filter is
            // called with type -1. Otherwise the saved type and range are passed on.
            if (ReviewerProp.APRV_MANDO_Rev != 1)
            {
                MandatorySel = 0;
                MandatoryBeg = 0;
                MandatoryEnd = -1;
                SetReviewerTabFilter(-1,MandatoryBeg,MandatoryEnd);
                return;
            }

            SetReviewerTabFilter(MandatorySel,MandatoryBeg,MandatoryEnd);
        }
        #endregion

    }
}
