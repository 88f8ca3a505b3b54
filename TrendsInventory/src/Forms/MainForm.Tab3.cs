/*
 * Fills the third tab's lookup grids for assets, buildings, equipment, ownership and pids from
 * cached inventory collections, and adds new codes typed into the tab's text boxes. Each FillTab3
 * method reloads its collection only when asked to or when the cache is null. It then binds a list
 * copy to a C1FlexGrid, hides every column, shows and sizes a chosen few, writes captions into
 * header row 0 and moves to row 1. Each Add method trims its inputs, validates them and checks for
 * a duplicate through a Find call before calling an OnAdd method. It then refills the matching
 * grid with refresh true and passes the returned index to a Set...Index method. Fill errors go
 * only to the console, while Add errors appear in a message box and return false.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using CYBELIO.Trends.Data.Models;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace TrendsInventory.Forms
{
    public partial class MainForm
    {
        /// <summary>
        /// Passing true reloads InventoryAssetsProp through FillInventoryAssets, and passing false
        /// reuses the cached collection unless it is null. The finally block always calls
        /// EndUpdate, even when an exception stops the layout part-way.
        /// </summary>
        private void FillTab3Assets(bool refresh)
        {
            try
            {
                if (refresh || InventoryAssetsProp == null)
                    FillInventoryAssets();

                GridAssets.BeginUpdate();
                // ToList binds a new List, so items added to or removed from InventoryAssetsProp
                // later are not seen by the grid until this method runs again. If the property is
                // still null after loading, ToList throws ArgumentNullException, which the catch
                // below reports.
                GridAssets.DataSource = InventoryAssetsProp.ToList();
                // These two styles are built from the Normal style and are applied further down
                // only to the row 0 header cells.
                CellStyle styleCenter = GridAssets.Styles.Add("Center", GridAssets.Styles.Normal);
                styleCenter.TextAlign = TextAlignEnum.CenterCenter;
                CellStyle styleLeft = GridAssets.Styles.Add("Left", GridAssets.Styles.Normal);
                styleLeft.TextAlign = TextAlignEnum.LeftCenter;
                styleLeft.WordWrap = true;

                // Every bound column is hidden first so that only the columns switched on below
                // are shown, and any other model property stays out of view.
                for (int i = 0; i < GridAssets.Cols.Count; i++)
                    GridAssets.Cols[i].Visible = false;

                GridAssets.Cols["INAS_type"].TextAlign = TextAlignEnum.LeftCenter;
                GridAssets.Cols["INAS_fixed"].TextAlign = TextAlignEnum.CenterCenter;
                GridAssets.Cols["INAS_depr_life"].TextAlign = TextAlignEnum.CenterCenter;

                // Widths are fractions of the grid's current width, truncated by the int cast. On
                // an 805 px grid the three columns get 483, 161 and 120 px (120.75 truncated).
                // Together they use 95% of the width.
                GridAssets.Cols["INAS_type"].Width = (int)(GridAssets.Width * 0.6);
                GridAssets.Cols["INAS_fixed"].Width = (int)(GridAssets.Width * 0.2);
                GridAssets.Cols["INAS_depr_life"].Width = (int)(GridAssets.Width * 0.15);

                GridAssets.Cols["INAS_type"].Visible = true;
                GridAssets.Cols["INAS_fixed"].Visible = true;
                GridAssets.Cols["INAS_depr_life"].Visible = true;

                // Row 0 is the header row, and each caption cell gets its alignment here, one cell
                // at a time.
                GridAssets.SetCellStyle(0, "INAS_type", styleLeft);
                GridAssets.SetCellStyle(0, "INAS_fixed", styleCenter);
                GridAssets.SetCellStyle(0, "INAS_depr_life", styleCenter);

                // These captions overwrite the text the grid put into row 0 from the bound
                // property names.
                GridAssets.SetData(0, "INAS_type", "Asset type");
                GridAssets.SetData(0, "INAS_fixed", "Fixed asset");
                GridAssets.SetData(0, "INAS_depr_life", "Years");

                // The current row is cleared first, and row 1, the first row under the header, is
                // chosen only when the grid reports any rows.
                GridAssets.Row = -1;
                
                if (GridAssets.Rows.Count > 0)
                    GridAssets.Row = 1;
            }
            catch (Exception ex)
            {
                // A failure is only written to the console, so the grid may be left with part of
                // its layout applied.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                GridAssets.EndUpdate();
            }
        }
        /// <summary>
        /// Uses the same pattern as the asset grid: optional reload, bind a copy, hide all columns,
        /// then show code and description. Both columns are left aligned in the data and in the
        /// header.
        /// </summary>
        private void FillTab3Buildings(bool refresh)
        {
            try
            {
                if (refresh || InventoryBldgProp == null)
                    FillInventoryBuildings();

                GridBuildings.BeginUpdate();
                GridBuildings.DataSource = InventoryBldgProp.ToList();

                CellStyle styleCenter = GridBuildings.Styles.Add("Center", GridBuildings.Styles.Normal);
                styleCenter.TextAlign = TextAlignEnum.CenterCenter;
                CellStyle styleLeft = GridBuildings.Styles.Add("Left", GridBuildings.Styles.Normal);
                styleLeft.TextAlign = TextAlignEnum.LeftCenter;
                styleLeft.WordWrap = true;

                for (int i = 0; i < GridBuildings.Cols.Count; i++)
                    GridBuildings.Cols[i].Visible = false;

                GridBuildings.Cols["INBG_code"].TextAlign = TextAlignEnum.LeftCenter;
                GridBuildings.Cols["INBG_descr"].TextAlign = TextAlignEnum.LeftCenter;
                // The widths are 25% and 65% of the grid's width, so an 800 px grid gives 200 and
                // 520 px, leaving 10% unassigned.
                GridBuildings.Cols["INBG_code"].Width = (int)(GridBuildings.Width * 0.25);
                GridBuildings.Cols["INBG_descr"].Width = (int)(GridBuildings.Width * 0.65);
                GridBuildings.Cols["INBG_code"].Visible = true;
                GridBuildings.Cols["INBG_descr"].Visible = true;

                GridBuildings.SetCellStyle(0, "INBG_code", styleLeft);
                GridBuildings.SetCellStyle(0, "INBG_descr", styleLeft);

                GridBuildings.SetData(0, "INBG_code", "Code");
                GridBuildings.SetData(0, "INBG_descr", "Description");

                // The current row is cleared, then row 1 is selected when rows exist, so a call
                // from AddBuilding starts from the first row before SetBuildingIndex runs.
                GridBuildings.Row = -1;
                
                if (GridBuildings.Rows.Count > 0)
                    GridBuildings.Row = 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                GridBuildings.EndUpdate();
            }
        }
        /// <summary>
        /// Lays out the equipment grid the same way as the building grid, using the INEQ code and
        /// description columns.
        /// </summary>
        private void FillTab3Equipment(bool refresh)
        {
            try
            {
                if (refresh || InventoryEquipmentProp == null)
                    FillInventoryEquipment();

                GridEquipment.BeginUpdate();
                GridEquipment.DataSource = InventoryEquipmentProp.ToList();

                CellStyle styleCenter = GridEquipment.Styles.Add("Center", GridEquipment.Styles.Normal);
                styleCenter.TextAlign = TextAlignEnum.CenterCenter;
                CellStyle styleLeft = GridEquipment.Styles.Add("Left", GridEquipment.Styles.Normal);
                styleLeft.TextAlign = TextAlignEnum.LeftCenter;
                styleLeft.WordWrap = true;

                for (int i = 0; i < GridEquipment.Cols.Count; i++)
                    GridEquipment.Cols[i].Visible = false;

                GridEquipment.Cols["INEQ_code"].TextAlign = TextAlignEnum.LeftCenter;
                GridEquipment.Cols["INEQ_descr"].TextAlign = TextAlignEnum.LeftCenter;
                // Gets the same 25% and 65% split as the building grid, for example 250 and 650 px
                // on a 1000 px grid.
                GridEquipment.Cols["INEQ_code"].Width = (int)(GridEquipment.Width * 0.25);
                GridEquipment.Cols["INEQ_descr"].Width = (int)(GridEquipment.Width * 0.65);
                GridEquipment.Cols["INEQ_code"].Visible = true;
                GridEquipment.Cols["INEQ_descr"].Visible = true;

                GridEquipment.SetCellStyle(0, "INEQ_code", styleLeft);
                GridEquipment.SetCellStyle(0, "INEQ_descr", styleLeft);

                GridEquipment.SetData(0, "INEQ_code", "Code");
                GridEquipment.SetData(0, "INEQ_descr", "Description");

                GridEquipment.Row = -1;

                if (GridEquipment.Rows.Count > 0)
                    GridEquipment.Row = 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                GridEquipment.EndUpdate();
            }
        }
        /// <summary>
        /// Lays out the ownership grid. Here the code column is centred in both its data and its
        /// header, while the description is left aligned.
        /// </summary>
        private void FillTab3Ownership(bool refresh)
        {
            try
            {
                if (refresh || InventoryOwnershipProp == null)
                    FillInventoryOwnership();

                GridOwnership.BeginUpdate();
                GridOwnership.DataSource = InventoryOwnershipProp.ToList();

                CellStyle styleCenter = GridOwnership.Styles.Add("Center", GridOwnership.Styles.Normal);
                styleCenter.TextAlign = TextAlignEnum.CenterCenter;
                CellStyle styleLeft = GridOwnership.Styles.Add("Left", GridOwnership.Styles.Normal);
                styleLeft.TextAlign = TextAlignEnum.LeftCenter;
                styleLeft.WordWrap = true;

                for (int i = 0; i < GridOwnership.Cols.Count; i++)
                    GridOwnership.Cols[i].Visible = false;

                GridOwnership.Cols["IOWN_code"].TextAlign = TextAlignEnum.CenterCenter;
                GridOwnership.Cols["IOWN_descr"].TextAlign = TextAlignEnum.LeftCenter;
                GridOwnership.Cols["IOWN_code"].Width = (int)(GridOwnership.Width * 0.25);
                GridOwnership.Cols["IOWN_descr"].Width = (int)(GridOwnership.Width * 0.65);
                GridOwnership.Cols["IOWN_code"].Visible = true;
                GridOwnership.Cols["IOWN_descr"].Visible = true;

                // The header styles match the data alignment set above: the code is centred and
                // the description is left aligned.
                GridOwnership.SetCellStyle(0, "IOWN_code", styleCenter);
                GridOwnership.SetCellStyle(0, "IOWN_descr", styleLeft);

                GridOwnership.SetData(0, "IOWN_code", "Code");
                GridOwnership.SetData(0, "IOWN_descr", "Description");

                GridOwnership.Row = -1;

                if (GridOwnership.Rows.Count > 0)
                    GridOwnership.Row = 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                GridOwnership.EndUpdate();
            }
        }
        /// <summary>
        /// Lays out the pid grid with five visible columns: program, pid, description, pid name and
        /// program name.
        /// </summary>
        private void FillTab3Pids(bool refresh)
        {
            try
            {
                if (refresh || InventoryPidsProp == null)
                    FillInventoryPids();

                GridPids.BeginUpdate();
                GridPids.DataSource = InventoryPidsProp.ToList();

                CellStyle styleCenter = GridPids.Styles.Add("Center", GridPids.Styles.Normal);
                styleCenter.TextAlign = TextAlignEnum.CenterCenter;
                CellStyle styleLeft = GridPids.Styles.Add("Left", GridPids.Styles.Normal);
                styleLeft.TextAlign = TextAlignEnum.LeftCenter;
                styleLeft.WordWrap = true;

                for (int i = 0; i < GridPids.Cols.Count; i++)
                    GridPids.Cols[i].Visible = false;

                // Only three columns get an explicit data alignment. INPD_descr and
                // INPD_prog_descr keep the grid's default.
                GridPids.Cols["INPD_prog"].TextAlign = TextAlignEnum.CenterCenter;
                GridPids.Cols["INPD_code"].TextAlign = TextAlignEnum.CenterCenter;
                GridPids.Cols["INPD_pid_descr"].TextAlign = TextAlignEnum.LeftCenter;
                // The five widths add up to 1.431 times the grid width, so on a 1000 px grid they
                // total 1431 px (150+150+481+325+325) and cannot all fit at once.
                GridPids.Cols["INPD_prog"].Width = (int)(GridPids.Width * 0.15);
                GridPids.Cols["INPD_code"].Width = (int)(GridPids.Width * 0.15);
                GridPids.Cols["INPD_descr"].Width = (int)(GridPids.Width * 0.481);
                GridPids.Cols["INPD_pid_descr"].Width = (int)(GridPids.Width * 0.325);
                GridPids.Cols["INPD_prog_descr"].Width = (int)(GridPids.Width * 0.325);
                GridPids.Cols["INPD_prog"].Visible = true;
                GridPids.Cols["INPD_code"].Visible = true;
                GridPids.Cols["INPD_descr"].Visible = true;
                GridPids.Cols["INPD_pid_descr"].Visible = true;
                GridPids.Cols["INPD_prog_descr"].Visible = true;

                // Only the program and pid captions get the centred header style. The other three
                // captions keep the default header look.
                GridPids.SetCellStyle(0, "INPD_prog", styleCenter);
                GridPids.SetCellStyle(0, "INPD_code", styleCenter);

                GridPids.SetData(0, "INPD_prog", "Program");
                GridPids.SetData(0, "INPD_code", "Pid");
                GridPids.SetData(0, "INPD_descr", "Description");
                GridPids.SetData(0, "INPD_pid_descr", "Pid Name");
                GridPids.SetData(0, "INPD_prog_descr", "Program Name");

                GridPids.Row = -1;
                
                if (GridPids.Rows.Count > 0)
                    GridPids.Row = 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                GridPids.EndUpdate();
            }
        }
        /// <summary>
        /// Adds a building from the code and description boxes. The code is required, but the
        /// description may be empty. It returns true only after the insert succeeds and the grid
        /// has been refilled.
        /// </summary>
        private bool AddBuilding()
        {
            try
            {
                int wPidIdx = 0;
                string wCode = txtTab3BldgCode.Text.Trim();
                string wName = txtTab3BldgDescr.Text.Trim();

                if (string.IsNullOrEmpty(wCode))
                {
                    MessageBox.Show("Building Code Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3BldgCode.Focus();
                    return false;
                }

                // Any Find result above zero counts as an existing code. The check uses the
                // trimmed code, so " B1 " and "B1" are treated as the same.
                if (FindBuilding(wCode) > 0)
                {
                    MessageBox.Show("Building Code Already Exists !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3BldgCode.Focus();
                    return false;
                }

                // OnAddBuilding returns an index, and any value below 1 counts as failure,
                // returning false here without a message of its own.
                wPidIdx = OnAddBuilding(wCode, wName);
                if (wPidIdx < 1)
                    return false;

                // The grid is refilled with refresh true before SetBuildingIndex runs, so the
                // reloaded data includes the new building.
                FillTab3Buildings(true);
                SetBuildingIndex(wPidIdx);

                return true;
            }
            catch (Exception ex)
            {
                // An unexpected error is shown in a message box named after this method, and false
                // is returned.
                MessageBox.Show("The following exception occurred in AddBuilding():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Adds equipment with the same steps as AddBuilding: a required code, a duplicate check
        /// through FindEquipment, OnAddEquipment, then a refill and SetEquipmentIndex.
        /// </summary>
        private bool AddEquipment()
        {
            try
            {
                int wPidIdx = 0;
                string wCode = txtTab3EquipCode.Text.Trim();
                string wName = txtTab3EquipDescr.Text.Trim();

                if (string.IsNullOrEmpty(wCode))
                {
                    MessageBox.Show("Equipment Code Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3EquipCode.Focus();
                    return false;
                }

                if (FindEquipment(wCode) > 0)
                {
                    MessageBox.Show("Equipment Code Already Exists !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3EquipCode.Focus();
                    return false;
                }

                // An index below 1 means the add failed, and the grid is left as it was.
                wPidIdx = OnAddEquipment(wCode, wName);
                if (wPidIdx < 1)
                    return false;

                FillTab3Equipment(true);
                SetEquipmentIndex(wPidIdx);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in AddEquipment():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Adds an ownership entry, whose code must parse as an int and whose description is
        /// required. The code is still passed on as the trimmed string.
        /// </summary>
        private bool AddOwnership()
        {
            try
            {
                int wPidIdx = 0;
                string wCode = txtTab3OwnerCode.Text.Trim();
                string wName = txtTab3OwnerDescr.Text.Trim();

                // int.TryParse rejects empty text, letters and values beyond the int range: "12"
                // passes, but "", "A1" and "99999999999" fail. Trim has already removed any
                // surrounding spaces.
                if (!int.TryParse(wCode, out _))
                {
                    MessageBox.Show("Ownership Code Must Be Numeric !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3OwnerCode.Focus();
                    return false;
                }

                // Unlike buildings and equipment, an ownership entry cannot be saved with an empty
                // description.
                if (string.IsNullOrEmpty(wName))
                {
                    MessageBox.Show("Ownership Description Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3OwnerDescr.Focus();
                    return false;
                }

                // The duplicate check runs only after both fields are valid, so the user fixes
                // format errors before any lookup takes place.
                if (FindOwnership(wCode) > 0)
                {
                    MessageBox.Show("Ownership Code Already Exists !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3OwnerCode.Focus();
                    return false;
                }

                // Returns false when OnAddOwnership gives an index below 1. Otherwise the grid is
                // refilled and the new index is passed to SetOwnershipIndex.
                wPidIdx = OnAddOwnership(wCode, wName);
                if (wPidIdx < 1)
                    return false;

                FillTab3Ownership(true);
                SetOwnershipIndex(wPidIdx);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in AddOwnership():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Adds a pid entry from five text boxes. The pid and program codes are required, while the
        /// pid name, program name and full description may be empty.
        /// </summary>
        private bool AddPid()
        {
            try
            {
                int wPidIdx = 0;
                string wCode = txtTab3PidCode.Text.Trim();
                string wName = txtTab3PidName.Text.Trim();
                string wProg = txtTab3PgmCode.Text.Trim();
                string wNameProg = txtTab3PgmDescr.Text.Trim();
                string wPidDescr = txtTab3PidFullDescr.Text.Trim();

                if (string.IsNullOrEmpty(wCode))
                {
                    MessageBox.Show("Pid Id Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3PidCode.Focus();
                    return false;
                }

                // The pid code is checked before the program code, so focus moves to the first
                // empty required field.
                if (string.IsNullOrEmpty(wProg))
                {
                    MessageBox.Show("Program Id Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3PgmCode.Focus();
                    return false;
                }

                // Uniqueness covers the pid and program pair together, so the same pid code may be
                // added under a different program.
                if (FindPid(wCode, wProg) > 0)
                {
                    MessageBox.Show("Pid/Program Code Already Exists !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3PidCode.Focus();
                    return false;
                }

                // The arguments follow OnAddPid's order of code, program, name, program name and
                // description, which differs from the order the boxes are read above.
                wPidIdx = OnAddPid(wCode, wProg, wName, wNameProg, wPidDescr);
                if (wPidIdx < 1)
                    return false;

                // The pid grid is refilled before SetPidIndex runs, so the reloaded data includes
                // the new row.
                FillTab3Pids(true);
                SetPidIndex(wPidIdx);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in AddPid():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Adds a room, taking its code and name from txtTab3BldgCode and txtTab3BldgDescr, the
        /// same boxes AddBuilding reads. The duplicate check is FindRoom, and the grid is refilled
        /// with FillTab3Rooms.
        /// </summary>
        private bool AddRoom()
        {
            try
            {
                int wPidIdx = 0;
                string wCode = txtTab3BldgCode.Text.Trim();
                string wName = txtTab3BldgDescr.Text.Trim();

                if (string.IsNullOrEmpty(wCode))
                {
                    MessageBox.Show("Room Code Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3BldgCode.Focus();
                    return false;
                }

                if (FindRoom(wCode) > 0)
                {
                    MessageBox.Show("Room Code Already Exists !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3BldgCode.Focus();
                    return false;
                }

                // Returns false when OnAddRoom gives an index below 1. Otherwise the rooms grid is
                // refilled and SetRoomIndex is called.
                wPidIdx = OnAddRoom(wCode, wName);
                if (wPidIdx < 1)
                    return false;

                FillTab3Rooms(true);
                SetRoomIndex(wPidIdx);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in AddRoom():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Adds a site from the site code and description boxes. The code is required, FindSite
        /// must not report a match, and on success FillTab3Sites and SetSiteIndex run in that
        /// order.
        /// </summary>
        private bool AddSite()
        {
            try
            {
                int wPidIdx = 0;
                string wCode = txtTab3SiteCode.Text.Trim();
                string wName = txtTab3SiteDescr.Text.Trim();

                if (string.IsNullOrEmpty(wCode))
                {
                    MessageBox.Show("Site Code Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3SiteCode.Focus();
                    return false;
                }

                if (FindSite(wCode) > 0)
                {
                    MessageBox.Show("Site Code Already Exists !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab3SiteCode.Focus();
                    return false;
                }

                // An index below 1 ends the method with false and no message. The outer catch
                // handles only thrown exceptions.
                wPidIdx = OnAddSite(wCode, wName);
                if (wPidIdx < 1)
                    return false;

                FillTab3Sites(true);
                SetSiteIndex(wPidIdx);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in AddSite():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
