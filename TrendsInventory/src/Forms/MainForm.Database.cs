/*
 * Maintains the inventory code tables shown on the form's third tab and loads the inventory
 * options shown on its fourth tab. Each save or remove starts from the current row of a grid and
 * reads its "Id" cell. Saves also read the edit boxes. The work is passed to a business-layer
 * object that is created and disposed for each call. The grid is then reloaded with its FillTab3
 * method and a row is reselected. Removes ask for confirmation and count the Inv_Detl rows that
 * refer to the record before deleting it. The SetTab3 methods copy the selected row into the edit
 * boxes. FillInventorySettings stores the loaded settings and the enabled flag in form fields
 * before it sets the option controls.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Windows.Forms;

namespace TrendsInventory.Forms
{
    public partial class MainForm
    {
        /// <summary>
        /// Update Inv_Pid table
        /// </summary>
        private bool OnUpdatePid()
        {
            // Saves the edit boxes over the selected PID row. Returns true only when the update
            // reports at least one affected row. Any exception, including a failed cast of the
            // "Id" cell, is shown in a message box and the method returns false.
            try
            {
                int iResult = 0;
                int iRow = GridPids.Row;
                // The Id comes from the selected grid row, not from an edit box, so whichever row
                // is selected at save time is the record that gets overwritten.
                int id = (int)GridPids[iRow, "Id"];

                // All five values are trimmed, so leading and trailing spaces are never stored,
                // and an empty box is saved as an empty string.
                string pidcode = txtTab3PidCode.Text.Trim();
                string pidname = txtTab3PidName.Text.Trim();

                string pgmcode = txtTab3PgmCode.Text.Trim();
                string pgmname = txtTab3PgmDescr.Text.Trim();
                string descr = txtTab3PidFullDescr.Text.Trim();

                // The PID name box maps to INPD_pid_descr and the program description box maps to
                // INPD_prog_descr, matching how SetTab3Pid fills the same boxes from the grid.
                InventoryPidModel pid = new InventoryPidModel();
                pid.Id = id;
                pid.INPD_code = pidcode;
                pid.INPD_prog = pgmcode;
                pid.INPD_pid_descr = pidname;
                pid.INPD_prog_descr = pgmname;
                pid.INPD_descr = descr;

                // The business object lives only for this one update and is disposed by the using
                // block as soon as the call returns.
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    iResult = bll.UpdatePid(pid);
                }

                // A result below 1 means no row was changed. The method then returns false without
                // a message and without reloading the grid.
                if (iResult < 1)
                {
                    return false;
                }

                // Reloading refreshes the grid with the saved values and can move the selection,
                // so SetPidIndex runs afterwards to reselect the row whose Id matches the saved
                // record.
                FillTab3Pids(true);
                SetPidIndex(id);

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception text is shown; the edit boxes keep what the user typed, so
                // the save can be retried.
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Update Inv_Room table
        /// </summary>
        private bool OnUpdateRoom()
        {
            // Same flow as OnUpdatePid for a room. The code and description are read from the
            // txtTab3Bldg boxes, which SetTab3Room also fills from the room grid.
            try
            {
                int iResult = 0;
                int iRow = GridRooms.Row;
                int id = (int)GridRooms[iRow, "Id"];

                string code = txtTab3BldgCode.Text.Trim();
                string descr = txtTab3BldgDescr.Text.Trim();

                InventoryRoomModel room = new InventoryRoomModel();
                room.Id = id;
                room.INRM_code = code;
                room.INRM_descr = descr;

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    iResult = bll.UpdateRoom(room);
                }

                // Zero affected rows returns false silently, with no reload.
                if (iResult < 1)
                {
                    return false;
                }

                // The room grid is reloaded, then the saved room is found again by its Id.
                FillTab3Rooms(true);
                SetRoomIndex(id);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Update Inv_Site table
        /// </summary>
        private bool OnUpdateSite()
        {
            // Same flow as OnUpdatePid for a site, using the site code and description boxes and
            // the site grid's "Id" cell.
            try
            {
                int iResult = 0;
                int iRow = GridSites.Row;
                int id = (int)GridSites[iRow, "Id"];

                string code = txtTab3SiteCode.Text.Trim();
                string descr = txtTab3SiteDescr.Text.Trim();

                InventorySiteModel site = new InventorySiteModel();
                site.Id = id;
                site.ISIT_code = code;
                site.ISIT_descr = descr;

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    iResult = bll.UpdateSite(site);
                }

                if (iResult < 1)
                {
                    return false;
                }

                // The site grid is reloaded, then the saved site is reselected by Id.
                FillTab3Sites(true);
                SetSiteIndex(id);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Remove
        /// <summary>
        /// Remove Inv_Asset row
        /// </summary>
        private bool RemoveAsset()
        {
            // A negative Row means no row is selected, so the method returns false before asking
            // anything.
            if (GridAssets.Row < 0)
            {
                return false;
            }

            try
            {
                int iRow = GridAssets.Row;
                int id = (int)GridAssets[iRow, "Id"];
                // The asset type text is used only in the confirmation prompt; the record itself
                // is identified by the Id read on the line above.
                string asset = (string)GridAssets[iRow, "INAS_type"];

                string msg = "Remove " + asset + " from the Assets table ?";

                // Button2 makes No the default, so pressing Enter cancels. Any answer other than
                // Yes, including closing the box, returns false without touching the database.
                DialogResult dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                // Counts the inventory detail rows whose IVDT_asset_type holds this Id. The count
                // only controls a second warning and never blocks the removal.
                string sql = $"Select Count(*) As Items From Inv_Detl Where IVDT_asset_type = {id}";

                // The count is read from the first cell of the first returned row, and
                // Convert.ToInt32 turns whatever numeric type the query returns into an int.
                int items = Convert.ToInt32(DataAccess.GetDataTable(sql).Rows[0][0]);

                // A second Yes is needed only when detail rows refer to this asset type. With a
                // count of 0, the removal goes ahead after the first Yes.
                if ((items > 0))
                {
                    msg = $"{items} items exist with this asset type.\r\n\r\n" +
                         "Deleting this asset type will remove it from any assigned inventory items.\r\n\r\n" +
                         "Would you like to continue?";

                    dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlg != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {

                    // The result of RemoveAsset is not checked, so the method reports true
                    // whenever no exception is thrown.
                    bll.RemoveAsset(id);

                }

                // The grid is reloaded so the removed row disappears before the selection is
                // restored.
                FillTab3Assets(true);

                // Reselects the same position if it still exists. For example, with data rows 1 to
                // 5, removing row 5 drops Rows.Count from 6 to 5. The test 5 < 5 fails, so the
                // selection stays wherever the reload left it. Removing row 3 instead selects the
                // row that moved up into position 3.
                if (iRow < GridAssets.Rows.Count) { GridAssets.Row = iRow; }

                return true;
            }
            catch (Exception ex)
            {
                // Failures, such as a failed count query or cast, go to the console only. The user
                // sees no message and the method returns false.
                System.Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Remove Inv_Bldg row
        /// </summary>
        private bool RemoveBuilding()
        {
            // Same flow as RemoveAsset for buildings. The prompt shows the building code, and
            // Inv_Detl rows are counted by INBG_autoinc_key.
            if (GridBuildings.Row < 0)
            {
                return false;
            }

            try
            {
                int iRow = GridBuildings.Row;
                int id = (int)GridBuildings[iRow, "Id"];
                string bcode = (string)GridBuildings[iRow, "INBG_code"];

                string msg = "Remove " + bcode + " from the Building table ?";

                DialogResult dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                string sql = $"Select Count(*) As Items From Inv_Detl Where INBG_autoinc_key = {id}";

                int items = Convert.ToInt32(DataAccess.GetDataTable(sql).Rows[0][0]);

                if ((items > 0))
                {
                    msg = $"{items} items exist with this building code.\r\n\r\n" +
                         "Deleting this building code will remove it from any assigned inventory items.\r\n\r\n" +
                         "Would you like to continue?";

                    dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlg != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {

                    bll.RemoveBuilding(id);

                }

                FillTab3Buildings(true);

                // Keeps the user near the removed row when the old position is still inside the
                // reloaded grid.
                if (iRow < GridBuildings.Rows.Count) { GridBuildings.Row = iRow; }

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Remove Inv_Equip row
        /// </summary>
        private bool RemoveEquipment()
        {
            // Same flow as RemoveAsset for equipment. The prompt shows the equipment code, and
            // Inv_Detl rows are counted by INEQ_autoinc_key.
            if (GridEquipment.Row < 0)
            {
                return false;
            }

            try
            {
                int iRow = GridEquipment.Row;
                int id = (int)GridEquipment[iRow, "Id"];
                string ecode = (string)GridEquipment[iRow, "INEQ_code"];

                string msg = "Remove " + ecode + " from the Equipment table ?";

                DialogResult dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                string sql = $"Select Count(*) As Items From Inv_Detl Where INEQ_autoinc_key = {id}";

                int items = Convert.ToInt32(DataAccess.GetDataTable(sql).Rows[0][0]);

                if ((items > 0))
                {
                    msg = $"{items} items exist with this equipment code.\r\n\r\n" +
                         "Deleting this equipment code will remove it from any assigned inventory items.\r\n\r\n" +
                         "Would you like to continue?";

                    dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlg != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {

                    bll.RemoveEquipment(id);

                }

                FillTab3Equipment(true);

                // Restores the old row index only if it is still a valid row after the reload.
                if (iRow < GridEquipment.Rows.Count) { GridEquipment.Row = iRow; }

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Remove Inv_Ownership row
        /// </summary>
        private bool RemoveOwnership()
        {
            // Same flow as RemoveAsset for ownership. This prompt shows the description rather
            // than the code, and Inv_Detl rows are counted by IOWN_autoinc_key.
            if (GridOwnership.Row < 0)
            {
                return false;
            }

            try
            {
                int iRow = GridOwnership.Row;
                int id = (int)GridOwnership[iRow, "Id"];
                string descr = (string)GridOwnership[iRow, "IOWN_descr"];

                string msg = "Remove " + descr + " from the Ownership table ?";

                DialogResult dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                string sql = $"Select Count(*) As Items From Inv_Detl Where IOWN_autoinc_key = {id}";

                int items = Convert.ToInt32(DataAccess.GetDataTable(sql).Rows[0][0]);

                if ((items > 0))
                {
                    msg = $"{items} items exist with this ownership code.\r\n\r\n" +
                         "Deleting this ownership code will remove it from any assigned inventory items.\r\n\r\n" +
                         "Would you like to continue?";

                    dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlg != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {

                    bll.RemoveOwnership(id);

                }

                FillTab3Ownership(true);

                // The old row index is reused only when it is still below Rows.Count.
                if (iRow < GridOwnership.Rows.Count) { GridOwnership.Row = iRow; }

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Remove Inv_Pid row
        /// </summary>
        private bool RemovePid()
        {
            // Same flow as RemoveAsset for PIDs, counting Inv_Detl rows by INPD_autoinc_key.
            if (GridPids.Row < 0)
            {
                return false;
            }

            try
            {
                int iRow = GridPids.Row;
                int id = (int)GridPids[iRow, "Id"];
                string pid = (string)GridPids[iRow, "INPD_code"];
                string prog = (string)GridPids[iRow, "INPD_prog"];

                // The prompt joins program and PID code with a hyphen. For example, program 100
                // and PID 20 give "Remove 100-20 from the Pid table ?".
                string msg = "Remove " + prog + "-" + pid + " from the Pid table ?";

                DialogResult dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                string sql = $"Select Count(*) As Items From Inv_Detl Where INPD_autoinc_key = {id}";

                int items = Convert.ToInt32(DataAccess.GetDataTable(sql).Rows[0][0]);

                if ((items > 0))
                {
                    msg = $"{items} items exist with this pid code.\r\n\r\n" +
                         "Deleting this pid code will remove it from any assigned inventory items.\r\n\r\n" +
                         "Would you like to continue?";

                    dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlg != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {

                    bll.RemovePid(id);

                }

                FillTab3Pids(true);

                if (iRow < GridPids.Rows.Count) { GridPids.Row = iRow; }

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Remove Inv_Room row
        /// </summary>
        private bool RemoveRoom()
        {
            // Same flow as RemoveAsset for rooms. The prompt shows the room code, and Inv_Detl
            // rows are counted by INRM_autoinc_key.
            if (GridRooms.Row < 0)
            {
                return false;
            }

            try
            {
                int iRow = GridRooms.Row;
                int id = (int)GridRooms[iRow, "Id"];
                string rcode = (string)GridRooms[iRow, "INRM_code"];

                string msg = "Remove " + rcode + " from the Room table ?";

                DialogResult dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                string sql = $"Select Count(*) As Items From Inv_Detl Where INRM_autoinc_key = {id}";

                int items = Convert.ToInt32(DataAccess.GetDataTable(sql).Rows[0][0]);

                if ((items > 0))
                {
                    msg = $"{items} items exist with this room code.\r\n\r\n" +
                         "Deleting this room code will remove it from any assigned inventory items.\r\n\r\n" +
                         "Would you like to continue?";

                    dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlg != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {

                    bll.RemoveRoom(id);

                }

                FillTab3Rooms(true);

                // Reselects the old position only when the reloaded room grid still has that many
                // rows.
                if (iRow < GridRooms.Rows.Count) { GridRooms.Row = iRow; }

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Remove Inv_Site row
        /// </summary>
        private bool RemoveSite()
        {
            // Same flow as RemoveAsset for sites. The prompt shows the site code, and Inv_Detl
            // rows are counted by ISIT_autoinc_key.
            if (GridSites.Row < 0)
            {
                return false;
            }

            try
            {
                int iRow = GridSites.Row;
                int id = (int)GridSites[iRow, "Id"];
                string scode = (string)GridSites[iRow, "ISIT_code"];

                string msg = "Remove " + scode + " from the Site table ?";

                DialogResult dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                string sql = $"Select Count(*) As Items From Inv_Detl Where ISIT_autoinc_key = {id}";

                int items = Convert.ToInt32(DataAccess.GetDataTable(sql).Rows[0][0]);

                if ((items > 0))
                {
                    msg = $"{items} items exist with this site code.\r\n\r\n" +
                         "Deleting this site code will remove it from any assigned inventory items.\r\n\r\n" +
                         "Would you like to continue?";

                    dlg = MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlg != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {

                    bll.RemoveSite(id);

                }

                FillTab3Sites(true);

                // Reselects the old position only when it still exists after the reload.
                if (iRow < GridSites.Rows.Count) { GridSites.Row = iRow; }

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }

        }
        #endregion

        #region Grid.SelectionChanged
        /// <summary>
        /// Copies the selected asset row into the asset edit controls. Does nothing when no row is
        /// selected.
        /// </summary>
        private void SetTab3Asset()
        {
            if (GridAssets.Row < 0)
            {
                return;
            }
            try
            {
                int iRow = GridAssets.Row;

                // The casts run in order. If one cell cannot be cast to string, for example a
                // database null, the later controls keep their previous values and the error is
                // only written to the console.
                txtTab3AssetType.Text = (string)GridAssets[iRow, "INAS_type"];
                string inactive = (string)GridAssets[iRow, "INAS_fixed"];
                // Only the exact string "Y" checks the box; "y", "N" or any other value leaves it
                // unchecked.
                chkTab3AssetFixed.Checked = (inactive == "Y" ? true : false);
                // Convert.ToString accepts a non-string depreciation value and turns a null or
                // database null into an empty box instead of throwing.
                txtTab3AssetYrs.Text = Convert.ToString(GridAssets[iRow, "INAS_depr_life"]);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected building's code and description into the building boxes. Does
        /// nothing when no row is selected.
        /// </summary>
        private void SetTab3Building()
        {
            if (GridBuildings.Row < 0)
            {
                return;
            }
            try
            {
                int iRow = GridBuildings.Row;

                txtTab3BldgCode.Text = (string)GridBuildings[iRow, "INBG_code"];
                txtTab3BldgDescr.Text = (string)GridBuildings[iRow, "INBG_descr"];

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected equipment row's code and description into the equipment boxes. Does
        /// nothing when no row is selected.
        /// </summary>
        private void SetTab3Equipment()
        {
            if (GridEquipment.Row < 0)
            {
                return;
            }
            try
            {
                int iRow = GridEquipment.Row;

                txtTab3EquipCode.Text = (string)GridEquipment[iRow, "INEQ_code"];
                txtTab3EquipDescr.Text = (string)GridEquipment[iRow, "INEQ_descr"];

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected ownership row's code and description into the owner boxes. Does
        /// nothing when no row is selected.
        /// </summary>
        private void SetTab3Ownership()
        {
            if (GridOwnership.Row < 0)
            {
                return;
            }
            try
            {
                int iRow = GridOwnership.Row;

                txtTab3OwnerCode.Text = (string)GridOwnership[iRow, "IOWN_code"];
                txtTab3OwnerDescr.Text = (string)GridOwnership[iRow, "IOWN_descr"];

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Fills the five PID boxes that OnUpdatePid later reads back, so the two methods must keep
        /// the same box-to-column pairing.
        /// </summary>
        private void SetTab3Pid()
        {
            if (GridPids.Row < 0)
            {
                return;
            }
            try
            {
                int iRow = GridPids.Row;

                txtTab3PgmCode.Text = (string)GridPids[iRow, "INPD_prog"];
                txtTab3PidCode.Text = (string)GridPids[iRow, "INPD_code"];
                txtTab3PgmDescr.Text = (string)GridPids[iRow, "INPD_prog_descr"];
                txtTab3PidName.Text = (string)GridPids[iRow, "INPD_pid_descr"];
                txtTab3PidFullDescr.Text = (string)GridPids[iRow, "INPD_descr"];

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Fills the txtTab3Bldg boxes from the room grid. OnUpdateRoom reads the room code and
        /// description back from these same boxes.
        /// </summary>
        private void SetTab3Room()
        {
            if (GridRooms.Row < 0)
            {
                return;
            }
            try
            {
                int iRow = GridRooms.Row;

                txtTab3BldgCode.Text = (string)GridRooms[iRow, "INRM_code"];
                txtTab3BldgDescr.Text = (string)GridRooms[iRow, "INRM_descr"];

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected site's code and description into the site boxes that OnUpdateSite
        /// reads.
        /// </summary>
        private void SetTab3Site()
        {
            if (GridSites.Row < 0)
            {
                return;
            }
            try
            {
                int iRow = GridSites.Row;

                txtTab3SiteCode.Text = (string)GridSites[iRow, "ISIT_code"];
                txtTab3SiteDescr.Text = (string)GridSites[iRow, "ISIT_descr"];

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Set Grid Row by AutoId
        /// <summary>
        /// Linear search from row 1 upward, leaving row 0 out. Selects the first row whose Id
        /// matches and stops there. If no row matches, the current selection is left unchanged. A
        /// cell that is not an int throws out of this method, since there is no catch here.
        /// </summary>
        private void SetAssetIndex(int id)
        {
            // Locate the grid row using the autoId
            for (int row = 1; row < GridAssets.Rows.Count; row++)
            {
                int rowid = (int)GridAssets[row, "Id"];
                if (rowid == id)
                {
                    GridAssets.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Same Id search as SetAssetIndex, run over the building grid.
        /// </summary>
        private void SetBuildingIndex(int id)
        {
            // Locate the grid row using the autoId
            for (int row = 1; row < GridBuildings.Rows.Count; row++)
            {
                int rowid = (int)GridBuildings[row, "Id"];
                if (rowid == id)
                {
                    GridBuildings.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Same Id search as SetAssetIndex, run over the equipment grid.
        /// </summary>
        private void SetEquipmentIndex(int id)
        {
            // Locate the grid row using the autoId
            for (int row = 1; row < GridEquipment.Rows.Count; row++)
            {
                int rowid = (int)GridEquipment[row, "Id"];
                if (rowid == id)
                {
                    GridEquipment.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Same Id search as SetAssetIndex, run over the ownership grid.
        /// </summary>
        private void SetOwnershipIndex(int id)
        {
            // Locate the grid row using the autoId
            for (int row = 1; row < GridOwnership.Rows.Count; row++)
            {
                int rowid = (int)GridOwnership[row, "Id"];
                if (rowid == id)
                {
                    GridOwnership.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Same Id search as SetAssetIndex over the PID grid. OnUpdatePid calls it inside its try
        /// block, so a cast failure here is shown to the user.
        /// </summary>
        private void SetPidIndex(int id)
        {
            // Locate the grid row using the autoId
            for (int row = 1; row < GridPids.Rows.Count; row++)
            {
                int rowid = (int)GridPids[row, "Id"];
                if (rowid == id)
                {
                    GridPids.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Same Id search over the room grid, used by OnUpdateRoom after its reload.
        /// </summary>
        private void SetRoomIndex(int id)
        {
            // Locate the grid row using the autoId
            for (int row = 1; row < GridRooms.Rows.Count; row++)
            {
                int rowid = (int)GridRooms[row, "Id"];
                if (rowid == id)
                {
                    GridRooms.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Same Id search over the site grid, used by OnUpdateSite after its reload.
        /// </summary>
        private void SetSiteIndex(int id)
        {
            // Locate the grid row using the autoId
            for (int row = 1; row < GridSites.Rows.Count; row++)
            {
                int rowid = (int)GridSites[row, "Id"];
                if (rowid == id)
                {
                    GridSites.Row = row;
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Populate Inv_Sys fields into options page
        /// </summary>
        private bool FillInventorySettings()
        {
            // Loads the settings record, keeps it in the InventorySettings field, mirrors it into
            // the fourth-tab controls and returns whether inventory is enabled.
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventorySettings = bll.FillInventorySettings();
                }

                // Only the value 1 counts as enabled; 0, 2 or any other value reads as disabled.
                // The same flag is the method's return value.
                InventoryEnabled = (InventorySettings.ISYS_ENABLED == 1 ? true : false);

                chkTab4OptEnabled.Checked = (InventorySettings.ISYS_ENABLED == 1 ? true : false);
                chkTab4OptAllowPid.Checked = (InventorySettings.ISYS_PID_SW == 1 ? true : false);
                chkTab4OptAllowReq.Checked = (InventorySettings.ISYS_REQ_SW == 1 ? true : false);

                chkTab4PromptAutoAdd.Checked = (InventorySettings.ISYS_AUTOMATIC_SW == 1 ? true : false);
                chkTab4PromptMinimum.Checked = (InventorySettings.ISYS_MINIMUM_SW == 1 ? true : false);
                chkTab4PromptObjectRange.Checked = (InventorySettings.ISYS_OBJECT_SW == 1 ? true : false);

                // The minimum amount is copied as-is into the numeric control, while the object
                // range below is formatted as text.
                txtTab4PromptMinimum.Value = InventorySettings.ISYS_MINIMUM;
                // The D3 format pads to at least three digits: 7 becomes "007" and 45 becomes
                // "045", while 1234 stays "1234".
                txtTab4PromptObjBegin.Text = string.Format("{0:D3}", InventorySettings.ISYS_OBJECT_1A);
                txtTab4PromptObjEnd.Text = string.Format("{0:D3}", InventorySettings.ISYS_OBJECT_1B);

                // A stored amount of exactly zero is shown as 2500. Any other amount, for example
                // 1000, is shown as stored.
                txtTab4AssetsAmount.Value = (InventorySettings.ISYS_GASB == 0.0m ? 2500.0m : InventorySettings.ISYS_GASB);
                // ObjectStart keeps the raw number rather than the padded text shown in the begin
                // box.
                ObjectStart = InventorySettings.ISYS_OBJECT_1A;

                // The values 0, 1 and 2 select the None, PO and Checks buttons. Any other value
                // leaves all three buttons as they were.
                switch (InventorySettings.ISYS_ACTIVE_SW)
                {
                    case 0:
                        rdoTab4ActivateNone.Checked = true;
                        break;
                    case 1:
                        rdoTab4ActivatePO.Checked = true;
                        break;
                    case 2:
                        rdoTab4ActivateChecks.Checked = true;
                        break;
                }

                // Callers get false both when inventory is disabled and when loading failed, so
                // the return value alone cannot tell the two cases apart.
                return InventoryEnabled;
            }
            catch (Exception ex)
            {
                // Fields assigned before the exception keep their new values. For example,
                // InventorySettings stays set if a later control assignment throws, while the
                // method still returns false.
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
