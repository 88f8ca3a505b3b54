/*
 * Builds the three-level menu permission tree in c1Tab2Screen and moves a user between group-based
 * and per-user access. LoadUserTree lays out the grid from MenuTopLevel, MenuMidLevel and
 * MenuBotLevel, and stores each row's level and ids in hidden columns. SetUserTreeByGroup and
 * SetUserTreeByUser clear the tree and find rows by those id columns. They write access values
 * into hidden column 9 and then call SetUserTreeNodes to draw the matching images.
 * PromptForGroupRemoval confirms leaving a group and calls OnSaveUserGroup, which rewrites the
 * user's group key and Menu_Access rows through DataAccess and reads the user's current group from
 * UserState.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm : Form
    {
        private void LoadUserTree()
        {
            try
            {
                // Row indexes of mid-level nodes to collapse. Collapsing waits until every row
                // exists, because child rows are still being appended beneath these nodes.
                List<int> treeExpander = new List<int>();

                c1Tab3Group.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
         
                // Named row styles: Header for top-level rows, Node for mid-level rows, Child for
                // bottom-level rows, and Mandatory for single name cells of mandatory bottom
                // items.
                var style1 = c1Tab2Screen.Styles.Add("Header");
                style1.BackColor = Color.DarkBlue;
                style1.ForeColor = SystemColors.HighlightText;
                style1.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.None;
                style1.Font = new Font(this.c1Tab2Screen.Font, FontStyle.Bold);
                style1.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;

                var style2 = c1Tab2Screen.Styles.Add("Node");
                style2.BackColor = Color.FromArgb(245, 245, 245);
                style2.ForeColor = Color.Black;
                style2.Font = new Font(this.c1Tab2Screen.Font, FontStyle.Bold);
                style2.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.None;
                style2.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;

                var style3 = c1Tab2Screen.Styles.Add("Child");
                style3.BackColor = SystemColors.Window;
                style3.ForeColor = SystemColors.InfoText;
                style3.Font = new Font(this.c1Tab2Screen.Font, FontStyle.Regular);
                style3.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.None;
                style3.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;

                var style4 = c1Tab2Screen.Styles.Add("Mandatory");
                style4.BackColor = Color.White;
                style4.ForeColor = Color.Black;
                style4.Border.Style = BorderStyleEnum.None;
                style4.Font = new Font(this.c1Tab2Screen.Font, FontStyle.Regular);

                // Turn off event to allow formatting to load faster
                c1Tab2Screen.RowColChange -= new System.EventHandler(this.c1Tab2Screen_RowColChange);

                //Initial Column Setup
                c1Tab2Screen.Cols.Count = 15;
                // Column layout used by the rest of the file: 0 draws the tree lines. A level-n
                // row has its state image in column n and its name in column n+1. Column 5 holds
                // the level (1, 2 or 3), 6 to 8 the top, mid and bottom ids, 9 the access value,
                // 10 the order, 11 the mandatory flag, 12 read-only and 13 write-only.
                c1Tab2Screen.Cols.Fixed = 0;

                //Set count to 1 to initial load of grid
                c1Tab2Screen.Rows.Count = 1;
                //Set Column with expansion columns
                c1Tab2Screen.Tree.Column = 0;
                //Spacing for Indent
                c1Tab2Screen.Tree.Indent = 8;
                //Set line colors
                c1Tab2Screen.Tree.LineColor = System.Drawing.Color.DarkBlue;
                //Set to show symbols and show Lines
                c1Tab2Screen.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                c1Tab2Screen.AllowMerging = AllowMergingEnum.Nodes;
                //Set Dash Style
                c1Tab2Screen.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                // Set text alignment for columns
                c1Tab2Screen.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                c1Tab2Screen.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                c1Tab2Screen.Cols[2].TextAlign = TextAlignEnum.LeftCenter;

                // Hide unneeded columns
                c1Tab2Screen.Cols[1].Visible = false;
                c1Tab2Screen.Cols[5].Visible = false;
                c1Tab2Screen.Cols[6].Visible = false;
                c1Tab2Screen.Cols[7].Visible = false;
                c1Tab2Screen.Cols[8].Visible = false;
                c1Tab2Screen.Cols[9].Visible = false;
                c1Tab2Screen.Cols[10].Visible = false;
                c1Tab2Screen.Cols[11].Visible = false;
                c1Tab2Screen.Cols[12].Visible = false;
                c1Tab2Screen.Cols[13].Visible = false;
                c1Tab2Screen.Cols[14].Visible = false;
                // With no fixed rows, row 0 is a plain hidden placeholder and data starts at row
                // 1. The FindRow searches and the SetUserTreeNodes loops start there too.
                c1Tab2Screen.Rows[0].Visible = false;

                int levelNumber = 0;
                bool isLinkSet = false;
                // Rows are appended depth-first in list order: each top item, then each of its mid
                // items, each followed directly by its bottom items, so a parent row always sits
                // above its children. Order values are only stored in column 10 and do not sort
                // anything.
                foreach (var top in MenuTopLevel)
                {
                    //Top Level Header
                    levelNumber = c1Tab2Screen.Rows.Count;
                    // Rows.Count read before Add is the index of the new row. For example, with
                    // only row 0 present, the first top-level row becomes row 1.
                    this.c1Tab2Screen.Rows.Add();
                    this.c1Tab2Screen[levelNumber, 2] = top.Name.Replace("&", "");
                    // Levels in column 5 count from 1 while Node.Level below counts from 0. Top
                    // rows hold 0 in the mid, bottom and access columns.
                    this.c1Tab2Screen[levelNumber, 5] = 1;
                    this.c1Tab2Screen[levelNumber, 6] = top.Id;
                    this.c1Tab2Screen[levelNumber, 7] = 0;
                    this.c1Tab2Screen[levelNumber, 8] = 0;
                    this.c1Tab2Screen[levelNumber, 9] = 0;
                    this.c1Tab2Screen[levelNumber, 10] = top.Order;
                    this.c1Tab2Screen[levelNumber, 11] = top.Mandatory;
                    this.c1Tab2Screen[levelNumber, 12] = top.ReadOnly;
                    this.c1Tab2Screen[levelNumber, 13] = top.WriteOnly;
                    c1Tab2Screen.SetCellImage(levelNumber, 1, this.picMandatory.Image);
                    c1Tab2Screen.Rows[levelNumber].IsNode = true;
                    c1Tab2Screen.Rows[levelNumber].Node.Level = 0;
                    c1Tab2Screen.Rows[levelNumber].Style = c1Tab2Screen.Styles["Header"];

                    // Every mid item is scanned for every top item, and every bottom item for
                    // every matching mid item, so cost grows with the product of the list sizes.
                    foreach (var mid in MenuMidLevel)
                    {
                        if (mid.TopLevelId == top.Id)
                        {
                            levelNumber = c1Tab2Screen.Rows.Count;
                            this.c1Tab2Screen.Rows.Add();

                            // The switch matches the raw names, '&' marker included, which is
                            // stripped only for display. Mid rows with these names are collapsed
                            // at the end.
                            switch (mid.Name)
                            {
                                case "&Accounts Payable":
                                    treeExpander.Add(levelNumber);
                                    break;
                                case "&Payroll":
                                    treeExpander.Add(levelNumber);
                                    break;
                                case "&System Setup":
                                    treeExpander.Add(levelNumber);
                                    break;
                                case "&Menu Options":
                                    treeExpander.Add(levelNumber);
                                    break;
                            }

                            //Mid Level Header
                            this.c1Tab2Screen[levelNumber, 3] = mid.Name.Replace("&", "");
                            this.c1Tab2Screen[levelNumber, 5] = 2;
                            this.c1Tab2Screen[levelNumber, 6] = top.Id;
                            this.c1Tab2Screen[levelNumber, 7] = mid.Id;
                            this.c1Tab2Screen[levelNumber, 8] = 0;
                            this.c1Tab2Screen[levelNumber, 9] = 0;
                            this.c1Tab2Screen[levelNumber, 10] = mid.Order;
                            this.c1Tab2Screen[levelNumber, 11] = mid.Mandatory;
                            this.c1Tab2Screen[levelNumber, 12] = mid.ReadOnly;
                            this.c1Tab2Screen[levelNumber, 13] = mid.WriteOnly;
                            c1Tab2Screen.SetCellImage(levelNumber, 2, this.picMandatory.Image);
                            c1Tab2Screen.Rows[levelNumber].IsNode = true;
                            c1Tab2Screen.Rows[levelNumber].Node.Level = 1;
                            c1Tab2Screen.Rows[levelNumber].Style = c1Tab2Screen.Styles["Node"];
                            isLinkSet = true;
                        }
                        else
                        {
                            isLinkSet = false;
                        }

                        // isLinkSet is reset for each mid item, so bottom rows are added only
                        // directly under a mid row just created for the current top item.
                        if (isLinkSet)
                        {
                            foreach (var bot in MenuBotLevel)
                            {
                                if(bot.MidLevelId == mid.Id)
                                {
                                    levelNumber = c1Tab2Screen.Rows.Count;
                                    this.c1Tab2Screen.Rows.Add();

                                    //Bottom Level Header
                                    this.c1Tab2Screen[levelNumber, 4] = bot.Name.Replace("&", "");
                                    this.c1Tab2Screen[levelNumber, 5] = 3;
                                    this.c1Tab2Screen[levelNumber, 6] = top.Id;
                                    this.c1Tab2Screen[levelNumber, 7] = mid.Id;
                                    this.c1Tab2Screen[levelNumber, 8] = bot.Id;
                                    this.c1Tab2Screen[levelNumber, 9] = 0;
                                    this.c1Tab2Screen[levelNumber, 10] = bot.Order;
                                    this.c1Tab2Screen[levelNumber, 11] = bot.Mandatory;
                                    this.c1Tab2Screen[levelNumber, 12] = bot.ReadOnly;
                                    this.c1Tab2Screen[levelNumber, 13] = bot.WriteOnly;
                                    // The bottom row's image goes in column 3 and its name in
                                    // column 4, one column to the right of its parent's.
                                    c1Tab2Screen.SetCellImage(levelNumber, 3, this.picMandatory.Image);
                                    c1Tab2Screen.Rows[levelNumber].IsNode = false;
                                    c1Tab2Screen.Rows[levelNumber].Node.Level = 2;
                                    c1Tab2Screen.Rows[levelNumber].Style = c1Tab2Screen.Styles["Child"];
                                    // Only the name cell is restyled when Mandatory is 1; the rest
                                    // of the row keeps the Child style.
                                    if (bot.Mandatory == 1)
                                    {
                                        c1Tab2Screen.SetCellStyle(levelNumber, 4, c1Tab2Screen.Styles["Mandatory"]);
                                    }
                                }
                            }
                        }
                    }
                }
                
                // Trends Update
                levelNumber = c1Tab2Screen.Rows.Count;
                // Appends a fixed mid-level row after all menus, with 99 as its mid id in column
                // 7. The group and user loaders send all-zero access records with an update value
                // to this row. When the menu lists are empty it becomes row 1, which the final Row
                // = 1 needs.
                this.c1Tab2Screen.Rows.Add();
                this.c1Tab2Screen[levelNumber, 3] = "Trends Update";
                this.c1Tab2Screen[levelNumber, 5] = 2;
                this.c1Tab2Screen[levelNumber, 6] = 6;
                this.c1Tab2Screen[levelNumber, 7] = 99;
                this.c1Tab2Screen[levelNumber, 8] = 0;
                this.c1Tab2Screen[levelNumber, 9] = 0;
                this.c1Tab2Screen[levelNumber, 10] = 0;
                this.c1Tab2Screen[levelNumber, 11] = 0;
                this.c1Tab2Screen[levelNumber, 12] = 1;
                this.c1Tab2Screen[levelNumber, 13] = 0;
                //Mid Level Header
                c1Tab2Screen.Rows[levelNumber].IsNode = true;
                c1Tab2Screen.Rows[levelNumber].Node.Level = 1;
                c1Tab2Screen.Rows[levelNumber].Style = c1Tab2Screen.Styles["Node"];
                c1Tab2Screen.SetCellImage(levelNumber, 2, this.picMandatory.Image);


                // Reset Column Widths
                c1Tab2Screen.Cols[0].Width = (int)(c1Tab2Screen.Width * 0.08);
                // Widths are fractions of the grid width. At 1000 pixels, column 0 gets 80 and
                // columns 1 to 3 get 62 each, and the int cast drops any fraction.
                c1Tab2Screen.Cols[1].Width = (int)(c1Tab2Screen.Width * 0.062);
                c1Tab2Screen.Cols[2].Width = (int)(c1Tab2Screen.Width * 0.062);
                c1Tab2Screen.Cols[3].Width = (int)(c1Tab2Screen.Width * 0.062);

                // The remaining columns size to their content, even though 5 to 10 are hidden.
                c1Tab2Screen.AutoSizeCol(4);
                c1Tab2Screen.AutoSizeCol(5);
                c1Tab2Screen.AutoSizeCol(6);
                c1Tab2Screen.AutoSizeCol(7);
                c1Tab2Screen.AutoSizeCol(8);
                c1Tab2Screen.AutoSizeCol(9);
                c1Tab2Screen.AutoSizeCol(10);

                // Start collapsed
                foreach (var node in treeExpander)
                {
                    // This runs after all rows are added, so the stored indexes still point at the
                    // listed mid nodes.
                    c1Tab2Screen.Rows[node].Node.Collapsed = true;
                }

                // Row goes to -1 before the handler is reattached and to 1 after it. The move to
                // row 1 therefore counts as a change and raises c1Tab2Screen_RowColChange once the
                // tree is complete.
                c1Tab2Screen.Row = -1;
                c1Tab2Screen.RowColChange += new System.EventHandler(this.c1Tab2Screen_RowColChange);
                c1Tab2Screen.Row = 1;
            }
            catch (Exception ex)
            {
                // The exception is logged and shown, not rethrown, so a failure partway leaves the
                // rows built up to that point.
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"Exception: {ex.Message}");
            }
        }
        /// <summary>
        /// Asks for confirmation when the item selected in cboTab2ScreenAccess is a group with Id
        /// above 0, and returns whether the access edit may go on. Yes removes the group through
        /// OnSaveUserGroup(0) and returns true even if that save reports failure. No or Cancel
        /// returns false, and a non-group selection returns true without asking. An item must be
        /// selected, because a null SelectedItem makes r.Id throw.
        /// </summary>
        private bool PromptForGroupRemoval()
        {
            DialogResult dialogResult;

            UsersGroupModel r = (UsersGroupModel)cboTab2ScreenAccess.SelectedItem;

            if (r.Id > 0)
            {
                dialogResult = MessageBox.Show($"The Selected User Is Currently Part Of The {r.GRP_name} Group!\r\n" +
                        $"\r\nChanging Access Will Remove The User From The Group.\r\n" +
                        $"\r\nContinue With Edit?",
                        MsgBoxTitle,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                // Button2 (No) is the default, so pressing Enter declines.
                if (dialogResult == DialogResult.Yes)
                {
                    OnSaveUserGroup(0);
                    return true;
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Moves the UserState user from group UserState.GroupScreenId to groupId by editing the
        /// Passwrds and Menu_Access tables. It returns false only when a command throws.
        /// UserState.GroupScreenId is left unchanged here.
        /// </summary>
        private bool OnSaveUserGroup(int groupId)
        {
            try
            {
                string sql = "";
                // No Group Change
                if (UserState.GroupScreenId == groupId)
                    return true;

                // Editing the account whose Id equals PassId sets PromptLogOff before any command
                // runs, so it stays set even if a command later fails.
                if (PassId == UserState.Id)
                    PromptLogOff = true;

                //Start With Group Access
                if (UserState.GroupScreenId == 0 && groupId > 0)
                {
                    // Joining a group sets the user's group key and deletes all of the user's
                    // Menu_Access rows, so no per-user rows remain.
                    sql = $@"Update Passwrds
                    Set PASS_grp_autoinc_key = {groupId} 
                    Where PASS_autoinc_key = {UserState.Id}";
                    DataAccess.ExecuteCommand(sql, null, 600);

                    sql = $"Delete Menu_Access Where PASS_autoinc_key = {UserState.Id}";
                    DataAccess.ExecuteCommand(sql, null, 600);
                }
                //Update Group Access                    
                if (UserState.GroupScreenId > 0 && groupId > 0)
                {
                    // Switching groups runs the same two commands as joining. For example,
                    // GroupScreenId 2 to groupId 5 sets the key to 5 and deletes the user's
                    // Menu_Access rows.
                    sql = $@"Update Passwrds
                    Set PASS_grp_autoinc_key = {groupId} 
                    Where PASS_autoinc_key = {UserState.Id}";
                    DataAccess.ExecuteCommand(sql, null, 600);

                    sql = $"Delete Menu_Access Where PASS_autoinc_key = {UserState.Id}";
                    DataAccess.ExecuteCommand(sql, null, 600);
                }
                //Remove Group Access
                if (UserState.GroupScreenId > 0 && groupId == 0)
                {
                    // Leaving a group writes groupId, here 0, as the key, deletes the user's rows,
                    // then rebuilds per-user access from the old group.
                    sql = $@"Update Passwrds
                    Set PASS_grp_autoinc_key = {groupId} 
                    Where PASS_autoinc_key = {UserState.Id}";
                    DataAccess.ExecuteCommand(sql, null, 600);

                    sql = $"Delete Menu_Access Where PASS_autoinc_key = {UserState.Id}";
                    DataAccess.ExecuteCommand(sql, null, 600);

                    // Copies every GROUP_MENUS row of the previous group into MENU_ACCESS for this
                    // user, so leaving group 4 keeps its menu access as individual rows.
                    // UserState.GroupScreenId still names the old group because this method never
                    // changes it. The delete runs first, so no earlier rows sit beside the copies.
                    sql = $@"INSERT INTO MENU_ACCESS 
                        (
                        MNAC_tmnu_autoinckey,
                        MNAC_mmnu_autoinckey,
                        MNAC_bmnu_autoinckey,
                        MNAC_smnu_autoinckey,
                        MNAC_access,
                        MNAC_update,
                        PASS_autoinc_key
                        )
                        SELECT GPMN_tmnu_autoinckey,
                        GPMN_mmnu_autoinckey,
                        GPMN_bmnu_autoinckey,
                        GPMN_smnu_autoinckey,
                        GPMN_access,
                        GPMN_update,
                        {UserState.Id}
                        FROM GROUP_MENUS
                        WHERE GRP_autoinc_key = {UserState.GroupScreenId}";
                    DataAccess.ExecuteCommand(sql, null, 600);
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message,
                    MsgBoxTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Shows a group's permissions in the tree. It clears the tree, loads GroupMenuModel rows
        /// for groupId through UsersBLL, and writes each GPMN_access into column 9 of the matching
        /// row. It then draws images through SetUserTreeNodes. A groupId below 1 returns at once
        /// without clearing the tree, and exceptions are printed and rethrown.
        /// </summary>
        private void SetUserTreeByGroup(int groupId)
        {
            if (groupId < 1) { return; }

            IEnumerable<GroupMenuModel> groupMenus = null;
            int levelNumber = 0;

            try
            {
                ClearUserTree();

                using (UsersBLL dataAccess = new UsersBLL(Logger, DataAccess))
                {
                    groupMenus = dataAccess.FillGroupMenuAccess(groupId);
                }

                //Check grid permissions
                if (groupMenus.Count() > 0)
                {
                    foreach (GroupMenuModel item in groupMenus)
                    {
                        levelNumber = 0;

                        // A record with all three menu keys at 0 and an update value above 0 is
                        // redirected to mid id 99, the Trends Update row added by LoadUserTree.
                        // The change is made on the loaded model object itself.
                        if (item.GPMN_tmnu_autoinckey == 0 && item.GPMN_mmnu_autoinckey == 0 && item.GPMN_bmnu_autoinckey == 0 && item.GPMN_update > 0)
                        {
                            item.GPMN_mmnu_autoinckey = 99;
                        }


                        // Bottom-level records are found by id in column 8, which only bottom rows
                        // fill with a nonzero value. Other records search column 7 for the mid id.
                        // The first match from row 1 is the mid row, because it is added before
                        // its children, which repeat that id.
                        if (item.GPMN_bmnu_autoinckey > 0)
                        {
                            levelNumber = this.c1Tab2Screen.FindRow(item.GPMN_bmnu_autoinckey, 1, 8, false);
                        }
                        if (item.GPMN_bmnu_autoinckey == 0)
                        {
                            levelNumber = this.c1Tab2Screen.FindRow(item.GPMN_mmnu_autoinckey, 1, 7, false);
                        }

                        // A key that no row holds (FindRow gives -1) is skipped. A negative bottom
                        // key fits neither branch, leaves levelNumber at 0, and is skipped too.
                        if (levelNumber > 0)
                        {
                            c1Tab2Screen[levelNumber, 9] = item.GPMN_access;
                        }
                    }
                }

                SetUserTreeNodes();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Follows the same flow as SetUserTreeByGroup for UserState.Id, but reads MENU_ACCESS rows
        /// only when the user has no group. With a group set, menus stays null and the
        /// GroupScreenId == 0 test short-circuits before Count() runs. The tree is then left
        /// cleared, with only SetUserTreeNodes applied. An Id below 1 returns without clearing.
        /// </summary>
        private void SetUserTreeByUser()
        {
            if (UserState.Id < 1) { return; }

            IEnumerable<MenuAccessModel> menus = null;
            int levelNumber = 0;

            try
            {
                ClearUserTree();

                using (UsersBLL dataAccess = new UsersBLL(Logger, DataAccess))
                {
                    if (UserState.GroupScreenId == 0)
                    {
                        menus = dataAccess.FillUserMenuAccess(UserState.Id);
                    }
                }

                //Check grid permissions
                if (UserState.GroupScreenId == 0 && menus.Count() > 0)
                {
                    foreach (MenuAccessModel item in menus)
                    {
                        levelNumber = 0;

                        // Sends all-zero records to the Trends Update row, the same redirection
                        // the group loader uses.
                        if (item.MNAC_tmnu_autoinckey == 0 && item.MNAC_mmnu_autoinckey == 0 && item.MNAC_bmnu_autoinckey == 0 && item.MNAC_update > 0)
                        {
                            item.MNAC_mmnu_autoinckey = 99;
                        }

                        if (item.MNAC_bmnu_autoinckey > 0)
                        {
                            levelNumber = this.c1Tab2Screen.FindRow(item.MNAC_bmnu_autoinckey, 1, 8, false);
                        }
                        if (item.MNAC_bmnu_autoinckey == 0)
                        {
                            levelNumber = this.c1Tab2Screen.FindRow(item.MNAC_mmnu_autoinckey, 1, 7, false);
                        }

                        if (levelNumber > 0)
                        {
                            c1Tab2Screen[levelNumber, 9] = item.MNAC_access;
                        }
                    }
                }

                SetUserTreeNodes();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Draws access images in two passes over rows 1 onward, using the level in column 5 as the
        /// image column: mid rows (level 2) use column 2, bottom rows (level 3) use column 3, and
        /// top rows are skipped. The second pass starts only after every image is set. It then
        /// calls SetUserTreeParent with the mid id of each mid row.
        /// </summary>
        private void SetUserTreeNodes()
        {
            int screenId = 0;
            int level = 0;
            int mid = 0;
            int mandatory = 0;

            for (int r = 1; r < c1Tab2Screen.Rows.Count; r++)
            {

                level = Convert.ToInt32(c1Tab2Screen[r, 5]);
                // Convert.ToInt32 turns an empty cell into 0, so rows with no loaded access value
                // draw no read or write image.
                screenId = Convert.ToInt32(c1Tab2Screen[r, 9]);
                mandatory = Convert.ToInt32(c1Tab2Screen[r, 11]);

                if (level != 1)
                {
                    // Only access values 3 and 6 draw an image, picRead and picWrite. Other values
                    // leave whatever image the cell already holds. For example, a bottom row with
                    // access 6 gets picWrite in column 3.
                    switch (screenId)
                    {
                        case 3:
                            c1Tab2Screen.SetCellImage(r, level, this.picRead.Image);
                            break;
                        case 6:
                            c1Tab2Screen.SetCellImage(r, level, this.picWrite.Image);
                            break;
                    }
                    // This check runs after the switch, so a mandatory row ends with picMandatory,
                    // which replaces any read or write image.
                    if (mandatory == 1)
                    {
                        c1Tab2Screen.SetCellImage(r, level, this.picMandatory.Image);
                    }
                }

            }

            for (int r = 1; r < c1Tab2Screen.Rows.Count; r++)
            {
                level = Convert.ToInt32(c1Tab2Screen[r, 5]);
                screenId = Convert.ToInt32(c1Tab2Screen[r, 9]);
                mandatory = Convert.ToInt32(c1Tab2Screen[r, 11]);

                if (level != 1)
                {
                    // Only mid rows trigger SetUserTreeParent. Bottom rows are handled by the
                    // first pass alone.
                    if (level == 2)
                    {
                        mid = Convert.ToInt32(c1Tab2Screen[r, 7]);
                        SetUserTreeParent(mid);
                    }
                }
            }
        }

        
    }
}
