/*
 * Edits screen permissions for users and groups on MainForm and keeps the two permission grids'
 * icons in step with them. User edits start from the selected row of c1Tab2Screen. The grid's
 * hidden columns hold the row kind and the top, middle and bottom ids and depths, and these decide
 * which rows are written through AddUserPermission. After the writes, the user is reloaded with
 * SetUser. Group helpers look up names case-insensitively before creating, and can seed the
 * ADMINISTRATOR and REQUISITION groups with defaults. Each database call opens its own UsersBLL
 * over the form's Logger and DataAccess and disposes it straight away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using C1.Win.C1FlexGrid;
using Serilog;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets the icon on a permission-name row from the mix of access depths found on its child
        /// permission-type rows. Depth 0 counts as none, 3 as read and 6 as write.
        /// </summary>
        private void SetUserTreeParent(int id)
        {
            int field;
            int parentId = 0, indexScreen = 0;
            int depth = 0, depthCount = 0, permissionA = 0, permissionM = 0, permissionN = 0, permissionX = 0;
            // Searches column 7 for id, starting at row 1 without wrapping, so the header row is
            // never matched. A miss returns -1, which the check below rejects.
            int indexCurrent = c1Tab2Screen.FindRow(id, 1, 7, false);

            if (indexCurrent < 1)
                return;

            // Scans from the found row to the end of the grid rather than stopping at the next
            // group. A child row is counted only while the last permission-name row seen belongs
            // to id.
            for (int i = indexCurrent; i < c1Tab2Screen.Rows.Count; i++)
            {
                field = Convert.ToInt32(c1Tab2Screen[i, 5]);
                switch (field)
                {
                    case 1: // user name
                        break;
                    case 2: // permission name
                        // Column 7 of a permission-name row is its parent id, and it stays in
                        // force for the type rows that follow it.
                        parentId = Convert.ToInt32(c1Tab2Screen[i, 7]);
                        if (parentId == 8)
                        {
                            // Inside the switch, continue moves on to the next row of the for
                            // loop. Rows whose parent is 8 therefore leave parentId and
                            // indexScreen untouched.
                            continue;
                        }

                        if (parentId == id) // first level permission
                        {
                            // If several permission-name rows match id, the last one found
                            // receives the icon.
                            indexScreen = i;
                        }
                        break;
                    case 3: // permission type
                        if (id == parentId)
                        {
                            depth = Convert.ToInt32(c1Tab2Screen[i, 9]);
                            // A depth other than 0, 3 or 6 still raises depthCount but sets no
                            // counter.
                            switch (depth)
                            {
                                case 0:
                                    permissionN++;
                                    break;
                                case 3:
                                    permissionM++;
                                    break;
                                case 6:
                                    permissionX++;
                                    break;
                            }
                            depthCount++;
                        }
                        break;
                }
            }
            // With no matching type rows, the existing icon is left as it is.
            if (depthCount == 0) // no sub permissions exist
                return;

            // The counters fold into a bitmask: none is 1, read is 2 and write is 4. For example,
            // children at depths 0 and 6 give 1 + 4 = 5, which picks picNoneWrite.
            if (permissionN > 0)
            {
                permissionA += 1; // none present
            }
            if (permissionM > 0)
            {
                permissionA += 2;// read present
            }
            if (permissionX > 0)
            {
                permissionA += 4;// write present
            }
            if (indexScreen < 1)
            {
                return;
            }
            // A mask of 0 can only come from depths outside 0, 3 and 6, and it matches no case, so
            // no image is set.
            switch (permissionA)
            {
                case 1: // none
                    c1Tab2Screen.SetCellImage(indexScreen, 2, picNone.Image);
                    break;
                case 2: // read
                    c1Tab2Screen.SetCellImage(indexScreen, 2, picRead.Image);
                    break;
                case 3: // none, read
                    c1Tab2Screen.SetCellImage(indexScreen, 2, picNoneRead.Image);
                    break;
                case 4: //write
                    c1Tab2Screen.SetCellImage(indexScreen, 2, picWrite.Image);
                    break;
                case 5: // none, write
                    c1Tab2Screen.SetCellImage(indexScreen, 2, picNoneWrite.Image);
                    break;
                case 6: //write, read
                    c1Tab2Screen.SetCellImage(indexScreen, 2, picReadWrite.Image);
                    break;
                case 7: // none,write,read
                    c1Tab2Screen.SetCellImage(indexScreen, 2, picNoneReadWrite.Image);
                    break;
            }
        }
        /// <summary>
        /// Applies the chosen access value to the selected row of c1Tab2Screen and, depending on
        /// the row kind in column 5, to the rows below it. Returns false only when
        /// PromptForGroupRemoval declines. Any exception is rethrown after its message is printed.
        /// </summary>
        private bool UpdateUserPermissions(int permission)
        {
            try
            {
                int i = c1Tab2Screen.Row;
                // These are unboxing casts, so each cell must hold a boxed int. Any other content
                // throws InvalidCastException and is rethrown below.
                int field = (int)c1Tab2Screen[i, 5];
                int topId = (int)c1Tab2Screen[i, 6];
                int midId = (int)c1Tab2Screen[i, 7];
                int midDepth = (int)c1Tab2Screen[i, 8];

                int ssrId = 0;
                int botDepth = 0;
                int rowTopId = 0;
                int rowMidId = 0;
                int rowBotId = 0;
                int newPermission = 0;
                int groupEditable = 0;
                bool update = false;

                if (!PromptForGroupRemoval())
                {
                    c1Tab1Users.Focus();
                    return false;
                }

                // The flag is raised before any write, so it stays set even if a later write
                // throws.
                if (PassId == UserState.Id)
                {
                    PromptLogOff = true;
                }

                if (field == 3) // permission type
                {
                    // update is read only by the permission-name branch, so a type row whose
                    // column 8 is 0 writes nothing at all.
                    if (midDepth == 0) // ignore changes to permission access
                        update = true;
                    else
                        AddUserPermission(topId, midId, midDepth, permission);
                }

                if (field == 2) // permission name, update permission and all children, update selected depth level and lower
                {
                    // These middle ids are written as a single entry. Any other id falls through
                    // to the loop that writes every bottom-level row under it.
                    switch (midId)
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
                            AddUserPermission(topId, midId, midDepth, permission);
                            break;
                        default:
                            update = true;
                            break;
                    }
                }

                if (field == 2 & update)
                {
                    // Walks from the selected row to the end. Only rows with the same middle id
                    // and a nonzero bottom id are written.
                    for (int p = i; p < c1Tab2Screen.Rows.Count; p++)
                    {
                        newPermission = permission;
                        ssrId = (int)c1Tab2Screen[p, 5];
                        rowTopId = (int)c1Tab2Screen[p, 6];
                        rowMidId = (int)c1Tab2Screen[p, 7];
                        rowBotId = (int)c1Tab2Screen[p, 8];
                        botDepth = (int)c1Tab2Screen[p, 12];
                        groupEditable = (int)c1Tab2Screen[p, 13];

                        // The second override wins when both apply. For example, a selection of 6
                        // on a row with column 12 = 1 and column 13 = 1 stays 3, because 6 is not
                        // below 6. A selection of 3 on an editable-group row becomes 0.
                        if (botDepth == 1 && permission > 3) // bottom depth, selection not read
                        {
                            newPermission = 3;
                        }
                        if (groupEditable == 1 && permission < 6) // group editable, selection not writable
                        {
                            newPermission = 0;
                        }

                        if (rowMidId == midId && rowBotId != 0)
                        {
                            AddUserPermission(rowTopId, rowMidId, rowBotId, newPermission);
                        }
                    }
                }

                // A top-level row pushes the value down to the rows sharing its top id, using
                // separate rules for top ids 4, 5 and 6. Any other top id writes nothing.
                if (field == 1) // update permission type and all children
                {
                    for (int p = i; p < c1Tab2Screen.Rows.Count; p++)
                    {
                        newPermission = permission;
                        ssrId = (int)c1Tab2Screen[p, 5];
                        rowTopId = (int)c1Tab2Screen[p, 6];
                        rowMidId = (int)c1Tab2Screen[p, 7];
                        rowBotId = (int)c1Tab2Screen[p, 8];
                        botDepth = (int)c1Tab2Screen[p, 12];
                        groupEditable = (int)c1Tab2Screen[p, 13];

                        if (botDepth == 1 && permission > 3) // bottom depth, selection not read
                        {
                            newPermission = 3;
                        }
                        if (groupEditable == 1 && permission < 6) // group editable, selection not writable
                        {
                            newPermission = 0;
                        }

                        if (topId == rowTopId && topId == 4)
                        {
                            if (rowBotId != 0)
                            {
                                AddUserPermission(rowTopId, rowMidId, rowBotId, newPermission);
                            }
                            // A row with middle id 17 and a nonzero bottom id satisfies both
                            // tests, so it is written twice with the same value.
                            if (rowMidId == 17)
                            {
                                AddUserPermission(rowTopId, rowMidId, rowBotId, newPermission);
                            }
                        }

                        // Under top id 5, every row with a middle id is written, including rows
                        // whose bottom id is 0.
                        if (topId == rowTopId && topId == 5 && rowMidId != 0)
                        {
                            AddUserPermission(rowTopId, rowMidId, rowBotId, newPermission);
                        }

                        if (topId == rowTopId && topId == 6)
                        {
                            // The listed middle ids are written here first. Unless their bottom id
                            // is one of the skipped ones, they are written again just below.
                            switch (rowMidId)
                            {
                                case 15:
                                case 20:
                                case 21:
                                case 22:
                                case 99:
                                    AddUserPermission(rowTopId, rowMidId, rowBotId, newPermission);
                                    break;
                            }
                            // Rows with bottom id 0, 23, 25 or 41 are skipped by continuing the
                            // for loop, so the write after this switch never runs for them.
                            switch (rowBotId)
                            {
                                case 0:
                                case 23:
                                case 25:
                                case 41:
                                    continue;
                            }
                            AddUserPermission(rowTopId, rowMidId, rowBotId, newPermission);
                        }
                    }
                }
                // Reloads the user so the grid and its icons show the stored permissions.
                SetUser(MainForm.UserState.Id);
                c1Tab1Users.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Rethrowing means the return true below is reached only when every write has
                // succeeded.
                throw;
            }
            return true;
        }

        /// <summary>
        /// Creates the ADMINISTRATOR group, or resets it after the user confirms, then saves its
        /// defaults and selects it. Returns false if the user declines or any step throws.
        /// </summary>
        private bool AddAdministratorGroup()
        {
            try
            {
                bool found = false;
                int id = 0;
                string groupName = "ADMINISTRATOR";

                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    foreach (UsersGroupModel item in bll.FillGroups())
                    {
                        // A case-insensitive comparison, so "administrator" and "Administrator"
                        // both count as the existing group.
                        if (string.Compare(item.GRP_name, groupName, true) == 0)
                        {
                            id = item.Id;
                            found = true;
                            break;
                        }
                    }
                }
                if (found)
                {
                    if (MessageBox.Show("Administrator group already in use.\r\n\r\nWould you like to reset this group to default settings?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
                if (!found)
                {
                    using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                    {
                        id = bll.AddScreenGroup(groupName);
                    }
                }
                // Defaults are saved only for a positive id. Even so, the group list is reloaded
                // and SetCurrentGroup receives the id whatever its value.
                if (id > 0)
                {
                    SaveDefaultAdministratorGroup(id);
                }
                LoadScreenGroups();
                SetCurrentGroup(id);
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Creates a group named from txtTab3GroupName and returns its new id. A return of 0 means
        /// the name is taken (compared case-insensitively) or an exception was caught.
        /// </summary>
        private int AddGroup()
        {
            try
            {
                bool found = false;
                int id = 0;
                string groupName = txtTab3GroupName.Text;

                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    foreach (UsersGroupModel item in bll.FillGroups())
                    {
                        if (string.Compare(item.GRP_name, groupName, true) == 0)
                        {
                            id = item.Id;
                            found = true;
                            break;
                        }
                    }
                }
                if (found)
                {
                    MessageBox.Show("The " + groupName + " group already in use.\r\n\r\nPlease enter a new name for this group.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    txtTab3GroupName.Focus();
                    return 0;
                }

                if (!found)
                {
                    using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                    {
                        id = bll.AddScreenGroup(groupName);
                    }
                }
                // The value is whatever AddScreenGroup returned.
                return id;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Writes one group permission through a short-lived UsersBLL. An exception is printed and
        /// turned into false instead of propagating.
        /// </summary>
        private bool AddGroupPermission(int topId, int midId, int botId, int permission, int groupId)
        {
            try
            {
                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    bll.AddGroupPermission(topId, midId, botId, permission, groupId);
                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Works like AddAdministratorGroup, except that the group's existing permissions are
        /// removed before the REQUISITION defaults are saved.
        /// </summary>
        private bool AddRequisitionGroup()
        {
            try
            {
                bool found = false;
                int id = 0;
                string groupName = "REQUISITION";

                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    foreach (UsersGroupModel item in bll.FillGroups())
                    {
                        if (string.Compare(item.GRP_name, groupName, true) == 0)
                        {
                            id = item.Id;
                            found = true;
                            break;
                        }
                    }
                }
                if (found)
                {
                    if (MessageBox.Show("Requisition group already in use.\r\n\r\nWould you like to reset this group to default settings?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
                if (!found)
                {
                    using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                    {
                        id = bll.AddScreenGroup(groupName);
                    }
                }

                // Clearing first means a reset leaves only the default entries, not a merge with
                // old ones. The call runs even when id is not positive.
                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    bll.RemoveGroupPermissions(id);
                }

                if (id > 0)
                {
                    SaveDefaultRequisitionGroup(id);
                }

                LoadScreenGroups();
                SetCurrentGroup(id);
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the group grid's icons to none and its access cells to 0. Level-1 rows and rows
        /// marked mandatory keep their values.
        /// </summary>
        private void ClearGroupTree()
        {
            int field = 0;
            int type = 0;

            // Starts at 1 to skip the header row.
            for (int i = 1; i < c1Tab3Group.Rows.Count; i++)
            {
                field = Convert.ToInt32(c1Tab3Group[i, (int)Tab3IndexEnum.ScreenMenuLevel]);
                type = Convert.ToInt32(c1Tab3Group[i, (int)Tab3IndexEnum.IsMandatory]);

                if (field == 1 || type > 0)
                    continue;

                // The menu level is used as the column index, so a level-2 row gets its icon in
                // column 2 and a level-3 row in column 3.
                c1Tab3Group.SetCellImage(i, field, picNone.Image);
                c1Tab3Group[i, (int)Tab3IndexEnum.ScreenAccess] = 0;
            }
        }
    }
}
