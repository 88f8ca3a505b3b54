/*
 * Builds and drives the group-permission screens of the main form. LoadGroupTree flattens the
 * three menu collections (MenuTopLevel, MenuMidLevel, MenuBotLevel) into an outline tree in
 * c1Tab3Group, and LoadScreenGroups binds the user groups from UsersBLL into c1Groups.
 * SaveDefaultAdministratorGroup and SaveDefaultRequisitionGroup walk the same menu collections and
 * pass fixed sets of permissions to AddGroupPermission for a given group id. SetCurrentGroup moves
 * the c1Groups selection to a group. Both loaders detach their RowColChange handler while filling
 * and reattach it before setting the current row, so the handler runs only once, on a complete
 * grid.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds the tree grid from scratch. Each menu item becomes one row, and its outline
        /// level sets which column holds the name: column 2 for modules (level 0), 3 for mid items
        /// (level 1) and 4 for detail items (level 2). Every row carries the top, mid and bottom
        /// ids in columns 6, 7 and 8, with 0 where a level does not apply. For example, bottom item
        /// 12 under mid 3 under top 2 stores 2, 3, 12 there, and its mid row stores 2, 3, 0.
        /// </summary>
        private void LoadGroupTree()
        {
            try
            {
                // Holds the row indices of mid nodes to collapse. Collapsing waits until every row
                // exists, so these indices are applied after the loops finish.
                List<int> NodesToBeCollapasedOnStartup = new List<int>();

                c1Tab3Group.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;

                /* Set Grid Styles */
                CellStyle csNormal = c1Tab3Group.Styles.Normal;

                // These named styles are looked up again by name when rows are styled below, so
                // the names must stay in step with the later Styles[...] lookups.
                CellStyle csStyleHeader = c1Tab3Group.Styles.Add("Header");
                csStyleHeader.BackColor = Color.DarkBlue;
                csStyleHeader.ForeColor = SystemColors.HighlightText;
                csStyleHeader.Font = new Font(c1Tab3Group.Font, FontStyle.Bold);
                csStyleHeader.ImageAlign = ImageAlignEnum.CenterCenter;
                csStyleHeader.Border.Style = BorderStyleEnum.None;

                CellStyle csStyleNode = c1Tab3Group.Styles.Add("Node");
                csStyleNode.BackColor = Color.FromArgb(245, 245, 245);
                csStyleNode.ForeColor = Color.Black;
                csStyleNode.Font = new Font(c1Tab3Group.Font, FontStyle.Bold);
                csStyleNode.ImageAlign = ImageAlignEnum.CenterCenter;
                csStyleNode.Border.Style = BorderStyleEnum.None;

                CellStyle csStyleContent = c1Tab3Group.Styles.Add("Child");
                csStyleContent.BackColor = SystemColors.Window;
                csStyleContent.ForeColor = SystemColors.InfoText;
                csStyleContent.Font = new Font(c1Tab3Group.Font, FontStyle.Regular);
                csStyleContent.ImageAlign = ImageAlignEnum.CenterCenter;
                csStyleContent.Border.Style = BorderStyleEnum.None;

                CellStyle csStyleMandatory = c1Tab3Group.Styles.Add("Mandatory");
                csStyleMandatory.BackColor = Color.White;
                csStyleMandatory.ForeColor = Color.Black;
                csStyleMandatory.Font = new Font(c1Tab3Group.Font, FontStyle.Regular);
                csStyleMandatory.Border.Style = BorderStyleEnum.None;

                /* Set Grid Layout */
                c1Tab3Group.RowColChange -= c1Tab3Group_RowColChange;

                // Zero fixed columns means the tree and its data occupy ordinary columns; 15
                // columns cover the visible name columns plus the hidden id, level, access and
                // flag columns.
                c1Tab3Group.Cols.Count = 15;
                c1Tab3Group.Cols.Fixed = 0;

                // Cutting the row count to 1 drops any rows from an earlier load, leaving only row
                // 0, which is hidden below, so a reload does not duplicate the tree.
                c1Tab3Group.Rows.Count = 1;

                /* Setup Tree outline */
                c1Tab3Group.Tree.Column = 0;
                c1Tab3Group.Tree.Indent = 8;
                c1Tab3Group.Tree.LineColor = Color.DarkBlue;
                c1Tab3Group.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                c1Tab3Group.Tree.Style = (TreeStyleFlags.Symbols | TreeStyleFlags.Lines);
                // Spill lets a name stored in one column draw across the empty cells beside it, so
                // the staggered name columns read as an indented tree.
                c1Tab3Group.AllowMerging = (AllowMergingEnum.Spill | AllowMergingEnum.Nodes);

                c1Tab3Group.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                c1Tab3Group.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                c1Tab3Group.Cols[2].TextAlign = TextAlignEnum.LeftCenter;

                /* Hidden Columns */
                c1Tab3Group.Cols[1].Visible = false;
                c1Tab3Group.Cols[5].Visible = false;
                c1Tab3Group.Cols[6].Visible = false;
                c1Tab3Group.Cols[7].Visible = false;
                c1Tab3Group.Cols[8].Visible = false;
                c1Tab3Group.Cols[9].Visible = false;
                c1Tab3Group.Cols[10].Visible = false;
                c1Tab3Group.Cols[11].Visible = false;
                c1Tab3Group.Cols[12].Visible = false;
                c1Tab3Group.Cols[13].Visible = false;
                c1Tab3Group.Cols[14].Visible = false;


                /* Clear out */
                c1Tab3Group.Rows[0].Visible = false;
                int TreeRow = c1Tab3Group.Rows.Count;

                int RowIndex = 0;
                // Recomputed for every mid item, so only mid items that just got a row under the
                // current module go on to add detail rows.
                var DisplayMidLevelOptions = false;
                foreach (var TopItem in MenuTopLevel)
                {
                    /* ParentLevel - Module */
                    RowIndex = c1Tab3Group.Rows.Count;

                    c1Tab3Group.Rows.Add();
                    // Strips the mnemonic ampersand for display, for example "&Payroll" becomes
                    // "Payroll".
                    c1Tab3Group[RowIndex, 2] = TopItem.Name.Replace("&", "");
                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenMenuLevel] = 1;   //Level
                    c1Tab3Group[RowIndex, 6] = TopItem.Id;
                    c1Tab3Group[RowIndex, 7] = 0;
                    c1Tab3Group[RowIndex, 8] = 0;
                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenAccess] = 0;
                    c1Tab3Group[RowIndex, 10] = TopItem.Order;
                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsMandatory] = TopItem.Mandatory;
                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsParentItem] = TopItem.ReadOnly;
                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.RequiresWrite] = TopItem.WriteOnly;
                    c1Tab3Group.SetCellImage(RowIndex, 1, picMandatory.Image);

                    c1Tab3Group.Rows[RowIndex].IsNode = true;
                    c1Tab3Group.Rows[RowIndex].Node.Level = 0;
                    c1Tab3Group.Rows[RowIndex].Style = c1Tab3Group.Styles["Header"];

                    /* Mid Level - Menu Item 2nd Level */
                    foreach (var MidItem in MenuMidLevel)
                    {
                        // The full mid list is scanned for every module, and the bottom list for
                        // every matching mid item, so items appear in collection order rather than
                        // sorted.
                        if (MidItem.TopLevelId == TopItem.Id)
                        {
                            RowIndex = c1Tab3Group.Rows.Count;

                            c1Tab3Group.Rows.Add();
                            // The match is against the raw name with its ampersand, before it is
                            // stripped for display, so these cases must keep the "&" to match.
                            switch (MidItem.Name)
                            {
                                case "&Accounts Payable":
                                    NodesToBeCollapasedOnStartup.Add(RowIndex);
                                    break;

                                case "&Payroll":
                                    NodesToBeCollapasedOnStartup.Add(RowIndex);
                                    break;

                                case "&System Setup":
                                    NodesToBeCollapasedOnStartup.Add(RowIndex);
                                    break;

                                case "&Menu Options":
                                    NodesToBeCollapasedOnStartup.Add(RowIndex);
                                    break;
                            }

                            c1Tab3Group[RowIndex, 3] = MidItem.Name.Replace("&", "");
                            c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenMenuLevel] = (int)ScreenLevelsEnum.Menu;   //Level
                            c1Tab3Group[RowIndex, 6] = TopItem.Id;
                            c1Tab3Group[RowIndex, 7] = MidItem.Id;
                            c1Tab3Group[RowIndex, 8] = 0;
                            c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenAccess] = 0;
                            c1Tab3Group[RowIndex, 10] = MidItem.Order;
                            c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsMandatory] = MidItem.Mandatory;
                            c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsParentItem] = MidItem.ReadOnly;
                            c1Tab3Group[RowIndex, (int)Tab3IndexEnum.RequiresWrite] = MidItem.WriteOnly;
                            c1Tab3Group.SetCellImage(RowIndex, 2, picMandatory.Image);

                            c1Tab3Group.Rows[RowIndex].IsNode = true;
                            c1Tab3Group.Rows[RowIndex].Node.Level = 1;
                            c1Tab3Group.Rows[RowIndex].Style = c1Tab3Group.Styles["Node"];

                            DisplayMidLevelOptions = true;
                        }
                        else
                        {
                            DisplayMidLevelOptions = false;
                        }

                        /* Detail Level - Menu Items */
                        if (DisplayMidLevelOptions)
                        {
                            // Each detail row repeats the ids of its module and mid item, so a
                            // permission can be built from any single row without walking up the
                            // tree.
                            foreach (var BotItem in MenuBotLevel)
                            {
                                if (BotItem.MidLevelId == MidItem.Id)
                                {
                                    RowIndex = c1Tab3Group.Rows.Count;

                                    c1Tab3Group.Rows.Add();
                                    c1Tab3Group[RowIndex, 4] = BotItem.Name.Replace("&", "");
                                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenMenuLevel] = 3;   //Level
                                    c1Tab3Group[RowIndex, 6] = TopItem.Id;
                                    c1Tab3Group[RowIndex, 7] = MidItem.Id;
                                    c1Tab3Group[RowIndex, 8] = BotItem.Id;
                                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenAccess] = 0;
                                    c1Tab3Group[RowIndex, 10] = BotItem.Order;
                                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsMandatory] = BotItem.Mandatory;
                                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsParentItem] = BotItem.ReadOnly;
                                    c1Tab3Group[RowIndex, (int)Tab3IndexEnum.RequiresWrite] = BotItem.WriteOnly;
                                    c1Tab3Group.SetCellImage(RowIndex, 3, picMandatory.Image);

                                    c1Tab3Group.Rows[RowIndex].IsNode = false;
                                    c1Tab3Group.Rows[RowIndex].Node.Level = 2;
                                    c1Tab3Group.Rows[RowIndex].Style = c1Tab3Group.Styles["Child"];
                                    // Only a Mandatory value of exactly 1 restyles the name cell;
                                    // any other value keeps the Child style.
                                    if (BotItem.Mandatory == 1)
                                    {
                                        c1Tab3Group.SetCellStyle(RowIndex, 4, c1Tab3Group.Styles["Mandatory"]);
                                    }
                                }
                            }
                        }
                    }
                }

                // Adds one extra mid-level row after all modules with fixed ids rather than menu
                // data. Being appended last, it shows at level 1 under the last module row. Its
                // mid id 99 matches the id that SaveDefaultAdministratorGroup grants.
                RowIndex = c1Tab3Group.Rows.Count;
                c1Tab3Group.Rows.Add();
                c1Tab3Group[RowIndex, 3] = "Trends Update";
                c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenMenuLevel] = (int)ScreenLevelsEnum.Menu;   //Level
                c1Tab3Group[RowIndex, 6] = 6;
                c1Tab3Group[RowIndex, 7] = 99;
                c1Tab3Group[RowIndex, 8] = 0;
                c1Tab3Group[RowIndex, (int)Tab3IndexEnum.ScreenAccess] = 0;
                c1Tab3Group[RowIndex, 10] = 0;
                c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsMandatory] = 0;
                c1Tab3Group[RowIndex, (int)Tab3IndexEnum.IsParentItem] = 1;
                c1Tab3Group[RowIndex, (int)Tab3IndexEnum.RequiresWrite] = 0;

                c1Tab3Group.Rows[RowIndex].IsNode = true;
                c1Tab3Group.Rows[RowIndex].Node.Level = 1;
                c1Tab3Group.Rows[RowIndex].Style = c1Tab3Group.Styles["Node"];
                c1Tab3Group.SetCellImage(RowIndex, 2, picMandatory.Image);

                // The first four widths are fractions of the grid width, truncated to int. For
                // example, a 1000-pixel grid gives column 0 80 pixels and columns 1 to 3 62 pixels
                // each; the remaining columns fit their content.
                c1Tab3Group.Cols[0].Width = (int)(c1Tab3Group.Width * 0.08);
                c1Tab3Group.Cols[1].Width = (int)(c1Tab3Group.Width * 0.062);
                c1Tab3Group.Cols[2].Width = (int)(c1Tab3Group.Width * 0.062);
                c1Tab3Group.Cols[3].Width = (int)(c1Tab3Group.Width * 0.062);
                c1Tab3Group.AutoSizeCol(4);
                c1Tab3Group.AutoSizeCol(5);
                c1Tab3Group.AutoSizeCol(6);
                c1Tab3Group.AutoSizeCol(7);
                c1Tab3Group.AutoSizeCol(8);
                c1Tab3Group.AutoSizeCol(9);
                c1Tab3Group.AutoSizeCol(10);

                // Rows are only appended during the build, so the recorded indices still point at
                // the same mid rows here.
                foreach (int Item in NodesToBeCollapasedOnStartup)
                {
                    c1Tab3Group.Rows[Item].Node.Collapsed = true;
                }

                // Setting -1 before reattaching the handler guarantees the later move to row 1 is
                // a real change, so c1Tab3Group_RowColChange fires once for the first visible row.
                // Row 0 is hidden, so row 1 is the first module, or the extra update row when the
                // menus are empty.
                c1Tab3Group.Row = -1;

                c1Tab3Group.RowColChange += c1Tab3Group_RowColChange;
                c1Tab3Group.Row = 1;
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the grid partly built and the handler possibly
                // detached; the error is only logged and shown.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("Exception: " + ex.Message);
            }

        }

        /// <summary>
        /// Fetches the groups through UsersBLL, whose using block disposes it before binding, then
        /// binds them to c1Groups. Binding creates one column per model property; all are hidden
        /// except GRP_name, and the hidden Id column is what SetCurrentGroup reads.
        /// </summary>
        private void LoadScreenGroups()
        {
            try
            {
                IEnumerable<UsersGroupModel> lstGroups;
                using (var accessLayer = new UsersBLL(Logger, DataAccess))
                {
                    // get user groups                   
                    lstGroups = accessLayer.FillGroups();
                }

                // BeginUpdate and EndUpdate bracket the rebinding and column changes so the grid
                // repaints once.
                c1Groups.BeginUpdate();
                c1Groups.RowColChange -= c1Groups_RowColChange; //prevent overfilling staff grid
                c1Groups.DataSource = lstGroups;

                CellStyle clStyleFixed = c1Groups.Styles.Fixed;
                CellStyle clStyleLeftFixed = c1Groups.Styles.Add("LeftFixed");
                clStyleLeftFixed.TextAlign = TextAlignEnum.LeftCenter;

                // adjust the column headers as well as the column order
                for (int x = 0; x < c1Groups.Cols.Count; x++)
                    c1Groups.Cols[x].Visible = false;

                c1Groups.Cols["GRP_name"].Visible = true;

                c1Groups.EndUpdate();

                // With the handler detached, selection is cleared first so that the assignment
                // after reattaching is a change and raises c1Groups_RowColChange.
                c1Groups.Row = -1;
                c1Groups.RowColChange += c1Groups_RowColChange;
                c1Groups.Row = -1;

                // Selection is moved only when more than one row exists.
                if (c1Groups.Rows.Count > 1)
                {
                    c1Groups.Row = 0;
                }
            }
            catch (Exception ex)
            {
                // On failure the form is locked instead of shown a message, and the error goes
                // only to the console.
                LockForm();
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Grants the default administrator set to a group, walking modules by id and, for each,
        /// its mid items by id. Some module and mid pairs get a mid-level grant (bottom id 0) with
        /// value 3 or 6. Then every detail item under the mid gets value 6, unless the pair is
        /// skipped. For example, module 6, mid 20 adds (6, 20, 0, 3) and then (6, 20, b, 6) for
        /// each detail b. Module 6, mid 23 adds nothing.
        /// </summary>
        private void SaveDefaultAdministratorGroup(int groupId)
        {
            foreach (var top in MenuTopLevel.OrderBy(db => db.Id))
            {
                foreach (var mid in MenuMidLevel.Where(db => db.TopLevelId == top.Id).OrderBy(dc => dc.Id))
                {
                    if (top.Id == 4 && mid.Id == 17)
                    {
                        AddGroupPermission(top.Id, mid.Id, 0, 6, groupId);
                    }

                    if (top.Id == 5)
                    {
                        if (mid.Id == 6)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 3, groupId);
                        }
                        if (mid.Id == 13)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 3, groupId);
                        }
                        if (mid.Id == 18)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 3, groupId);
                        }
                    }

                    if (top.Id == 6)
                    {
                        if (mid.Id == 10)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 6, groupId);
                        }
                        if (mid.Id == 14)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 6, groupId);
                        }
                        if (mid.Id == 15)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 6, groupId);
                        }
                        if (mid.Id == 20)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 3, groupId);
                        }
                        if (mid.Id == 21)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 6, groupId);
                        }
                        if (mid.Id == 22)
                        {
                            AddGroupPermission(top.Id, mid.Id, 0, 3, groupId);
                        }
                        // None of these mid ids matches an earlier check, so continue leaves them
                        // with no mid-level grant and no detail grants at all.
                        if (mid.Id == 23 || mid.Id == 25 || mid.Id == 41)
                        {
                            continue;
                        }
                    }

                    // For every mid item not skipped above, including those with no mid-level
                    // grant, all its detail items are granted.
                    foreach (var bot in MenuBotLevel.Where(dm => dm.MidLevelId == mid.Id).OrderBy(ds => ds.Id))
                    {
                        AddGroupPermission(top.Id, mid.Id, bot.Id, 6, groupId);
                    }
                }
            }

            // Added once, outside the loops, so it is written even when the menu collections are
            // empty.
            AddGroupPermission(0, 99, 0, 3, groupId);
        }

        /// <summary>
        /// Grants exactly two detail-level permissions to a requisition group. Because the checks
        /// sit inside the menu loops, each grant is added only if that module, mid and detail chain
        /// exists in the loaded collections. For example, if detail 39 is not listed under mid 7,
        /// only the first grant, or none, is written.
        /// </summary>
        private void SaveDefaultRequisitionGroup(int groupId)
        {
            foreach (var top in MenuTopLevel.OrderBy(db => db.Id))
            {
                foreach (var mid in MenuMidLevel.Where(db => db.TopLevelId == top.Id).OrderBy(df => df.Id))
                {
                    foreach (var bot in MenuBotLevel.Where(dm => dm.MidLevelId == mid.Id).OrderBy(dv => dv.Id))
                    {
                        if (top.Id == 4 && mid.Id == 1 && bot.Id == 2)
                        {
                            AddGroupPermission(top.Id, mid.Id, bot.Id, 6, groupId);
                        }
                        if (top.Id == 6 && mid.Id == 7 && bot.Id == 39)
                        {
                            AddGroupPermission(top.Id, mid.Id, bot.Id, 3, groupId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A group id below 1 selects row 0. Otherwise the id is matched against the Id column of
        /// each row, and the first match is selected.
        /// </summary>
        private void SetCurrentGroup(int groupId)
        {
            if (groupId < 1)
            {
                if (c1Groups.Rows.Count > 0)
                {
                    // Passing through -1 makes the move to row 0 a change, so the RowColChange
                    // handler runs even when row 0 was already selected.
                    c1Groups.Row = -1;
                    c1Groups.Row = 0;
                }
            }
            else
            {
                for (int x = 0; x < c1Groups.Rows.Count; x++)
                {
                    // Convert.ToInt32 turns a null cell into 0, which never equals an id of 1 or
                    // more. If no row matches, the current selection is left as it was.
                    if (groupId == Convert.ToInt32(c1Groups[x, "Id"]))
                    {
                        c1Groups.Row = x;
                        break;
                    }
                }
            }
        }
    }
}
