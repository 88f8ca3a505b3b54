/*
 * Loads and maintains the data behind MainForm's inventory screen. Some methods read system
 * settings, work out the user's access levels from group or per-user menu rows, write default rows
 * into the inventory tables and fill lookup properties, each through its own short-lived BLL
 * instance. The four grid builders project inventory items into a DataTable filtered by the site
 * and status chosen on the first tab. The grid handlers read the Id, Number and Status cells of
 * those rows. Editing the Status cell writes straight to INV_DETL, and each row change stores
 * InventoryId, which a double-click then uses to open the edit tab.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TrendsInventory.Forms
{
    public partial class MainForm : Form
    {
        #region "Events"

        /// <summary>
        /// Saves the new Status of the current row to INV_DETL. When the status is "D" it also
        /// stamps the deleted date. The DoubleClick handler is detached while the writes run and
        /// re-attached in the finally block, so it comes back even if a write throws.
        /// </summary>
        private void GridInventory_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // we need to disable the DoubleClick_Event. sometimes it fires after the Edit because it is in the double-click even queue.
                GridInventory.DoubleClick -= GridInventory_DoubleClick;

                // The row is taken from GridInventory.Row, not from e.Row, so this relies on the
                // edited cell being in the selected row.
                int r = GridInventory.Row;
                int key = (int)GridInventory[r, "Id"];
                string number = (string)GridInventory[r, "Number"];
                string status = (string)GridInventory[r, "Status"];
                // Single quotes in the status are doubled so the value stays inside the SQL string
                // literal; for example O'K is written as 'O''K'. A null status is written as an
                // empty string.
                string sql = string.Format("Update INV_DETL Set IVDT_status = '{0}' WHERE IVDT_autoinc_key = {1}", (status ?? "").Replace("'", "''"), key);
                DataAccess.ExecuteCommand(sql, null, 600);

                // Only "D" also stamps a deletion date. Changing the status away from "D" later
                // leaves the stored deleted date as it is.
                if (status == "D")
                {
                    DateTime dt = DateTime.Now;
                    // The date is formatted as ISO 8601 with the invariant culture, so the text the
                    // database has to parse does not depend on the machine's regional settings.
                    sql = string.Format("Update INV_DETL Set IVDT_deleted_date = '{0}' WHERE IVDT_autoinc_key = {1}", dt.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture), key);
                    DataAccess.ExecuteCommand(sql, null, 600);
                }

            }
            catch (Exception)
            {
                // The exception is rethrown unchanged; catching it here only lets the finally
                // block run first.
                throw;
            }
            finally
            {
                // Removing a handler that is not attached does nothing in .NET, so the detach at
                // the top and the one in LeaveEdit can both run before this single re-attach.
                GridInventory.DoubleClick += GridInventory_DoubleClick;
            }
        }

        /// <summary>
        /// Cancels editing in every column except index 3, so Status is the only column AfterEdit
        /// ever has to save.
        /// </summary>
        private void GridInventory_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Only "Status" col can be edited in Inventory
            if (e.Col != 3)
                e.Cancel = true;
        }

        /// <summary>
        /// Opens the edit tab (index 1) for the record whose Id RowColChange last stored in
        /// InventoryId. InventoryState is cleared first so values from the previously opened record
        /// are not carried over.
        /// </summary>
        private void GridInventory_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                InventoryState.Clear();
                InventoryState.Id = InventoryId;
                c1TabInventory.SelectedIndex = 1;
            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message);
            }
        }

        /// <summary>
        /// Detaches DoubleClick as the editor closes. The handler is attached again only in
        /// AfterEdit's finally block.
        /// </summary>
        private void GridInventory_LeaveEdit(object sender, RowColEventArgs e)
        {
            GridInventory.DoubleClick -= GridInventory_DoubleClick;
        }

        private void GridInventory_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) { }

        /// <summary>
        /// Keeps InventoryId in step with the selected row so DoubleClick knows which record to
        /// open. A negative Row means no row is selected, and InventoryId keeps its old value.
        /// </summary>
        private void GridInventory_RowColChange(object sender, EventArgs e)
        {
            if (GridInventory.Row < 0)
                return;

            try
            {
                int r = GridInventory.Row;
                // The cast throws if the Id cell is empty or not an int. The catch only writes to
                // the console, so InventoryId then keeps its previous value.
                InventoryId = (int)GridInventory[r, "Id"];
                string number = (string)GridInventory[r, "Number"];
            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message);
            }

        }

        /// <summary>
        /// Counts the rows that are still visible after the search panel filters the grid and shows
        /// the count in status-strip item 1.
        /// </summary>
        private void GridInventory_SearchApplied(object sender, SearchAppliedEventArgs e)
        {
            Console.WriteLine("GridInventory_SearchApplied");
            int rows = 0;
            // Starts at 1 so row 0 is not counted. For example, with Rows.Count 10 and two of rows
            // 1 to 9 hidden, the strip shows 7.
            for (int r = 1; r < GridInventory.Rows.Count; r++)
            {
                if (GridInventory.Rows[r].IsVisible)
                    rows += 1;
            }

            Console.WriteLine(string.Format("Find Rows = {0}", rows));
            Strip1.Items[1].Text = string.Format("{0}", rows);
        }

        /// <summary>
        /// The link text itself works as the toggle state: "Software" opens the panel and "&lt;&lt;
        /// Software" closes it. Any other text does nothing.
        /// </summary>
        private void linkTab2Software_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (linkTab2Software.Text == "Software")
            {
                // Both side panels are placed at the same point (530, 196). Disabling the
                // maintenance link keeps the two panels from being open over each other.
                this.linkTab2Maint.Enabled = false;
                this.linkTab2Software.Text = "<< Software";
                this.pnlTab2Software.Location = new System.Drawing.Point(530, 196);
                this.pnlTab2Software.Visible = true;
                this.txtTab2SoftKey.Focus();
            }
            else if (linkTab2Software.Text == "<< Software")
            {
                this.linkTab2Maint.Enabled = true;
                this.linkTab2Software.Text = "Software";
                this.pnlTab2Software.Visible = false;
                this.txtTab2Comments.Focus();
            }
        }

        /// <summary>
        /// Mirrors the software toggle for the maintenance panel. While this panel is open, the
        /// software link is disabled because both panels use the same position.
        /// </summary>
        private void linkTab2Maint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (linkTab2Maint.Text == "Maintenance Agreement")
            {
                this.linkTab2Maint.Text = "<< Maintenance Agreement";
                pnlTab2Maintenance.Location = new System.Drawing.Point(530, 196);
                pnlTab2Maintenance.Visible = true;
                this.linkTab2Software.Enabled = false;
            }
            else if (linkTab2Maint.Text == "<< Maintenance Agreement")
            {
                this.linkTab2Maint.Text = "Maintenance Agreement";
                pnlTab2Maintenance.Visible = false;
                this.linkTab2Software.Enabled = true;
                this.txtTab2Comments.Focus();
            }
        }

        #endregion "Events"

        #region "Methods"

        /// <summary>
        /// Binds the search panel to GridInventory and sets how matches are highlighted and
        /// matched. SearchApplied then reports the number of visible rows once a search runs.
        /// </summary>
        private void AutoSearchPanel()
        {
            c1GridInventorySearchPanel.SetC1FlexGridSearchPanel(GridInventory, c1GridInventorySearchPanel);
            c1GridInventorySearchPanel.HighlightSearchResultsMode = SearchHighlightMode.CellStyleWithRowHighlighting;
            c1GridInventorySearchPanel.SearchMode = SearchMode.FirstCharacters;
            c1GridInventorySearchPanel.SearchDelay = 2;
        }

        /// <summary>
        /// Writes default values into the database. The steps run in this order: empty maintenance
        /// switches become 0, ISYS_update is set to 8, a default item is added if INV_DETL is
        /// empty, depreciation rows are repaired, the condition and ownership lookups are added,
        /// and finally inventory rows with ownership key 0 are moved to key 1.
        /// </summary>
        private void AutoFillDefaultValues()
        {
            string sql = "";

            // Rows whose IVDT_maint_sw has length 0 get 0, matching the "0" that
            // OnAddDefaultInventoryItem stores in that field.
            sql = "Update [Inv_Detl] Set IVDT_maint_sw = 0 Where Len(IVDT_maint_sw) = 0";
            DataAccess.ExecuteCommand(sql, null, 600);

            sql = "Update [Inv_System] Set ISYS_update = 8";
            DataAccess.ExecuteCommand(sql, null, 600);

            // The return value is ignored here; a failure has already been shown in a message box
            // inside the method.
            OnAddDefaultInventoryItem();

            OnRepairDepreciableItems();


            OnAddCondition(0, "NEW");
            OnAddCondition(1, "USED");
            OnAddCondition(2, "FAIR");
            OnAddCondition(3, "POOR");
            OnAddCondition(4, "SALVAGE");

            OnAddOwnership("0", "NONE");
            OnAddOwnership("1", "LOCAL");
            OnAddOwnership("2", "STATE");
            OnAddOwnership("3", "FEDERAL");

            // This runs after the ownership rows are added, so items with key 0 are moved to key
            // 1.
            sql = "Update [Inv_Detl] Set IOWN_autoinc_key = 1 WHERE IOWN_autoinc_key = 0";
            DataAccess.ExecuteCommand(sql, null, 600);
        }

        /// <summary>
        /// Each Fill* method below opens its own InventoryBLL, stores one list in a form property
        /// and disposes the BLL. Errors only go to the console, so on failure the property keeps
        /// its previous value.
        /// </summary>
        private void FillInventoryAssets()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventoryAssetsProp = bll.FillInventoryAssets();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void FillInventoryBuildings()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventoryBldgProp = bll.FillInventoryBuildings();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void FillInventoryEquipment()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventoryEquipmentProp = bll.FillInventoryEquipment();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void FillInventoryOwnership()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventoryOwnershipProp = bll.FillInventoryOwnership();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void FillInventoryPids()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventoryPidsProp = bll.FillInventoryPids();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void FillInventoryRooms()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventoryRoomProp = bll.FillInventoryRooms();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void FillInventorySites()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventorySitesProp = bll.FillInventorySites();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void FillInventoryStatus()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    InventoryStatusProp = bll.FillInventoryStatus();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Copies system identity and fiscal year from the settings rows. With several rows the
        /// last one wins; with none, every field keeps its old value.
        /// </summary>
        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var info = bll.GetSystemSettings();
                foreach (var row in info)
                {
                    SystemId = row.SYSI_ID_num;
                    SystemName = row.SYSI_name;
                    // int.Parse throws on a non-numeric fiscal year, and that exception is not
                    // caught in this method.
                    FiscalYear = int.Parse(row.SYSI_fisyr);
                    SystemInfoProp = row;
                }
            }
        }

        /// <summary>
        /// Sets AccessLevel, AccessLevelSystemSetup, UserName and the window title. A PassId of 32
        /// gets level 6 for both without any lookups. Otherwise the levels come from group menu
        /// rows when GroupScreenId is above 0, or from the user's own menu rows when it is 0. The
        /// method throws if the resulting AccessLevel is below 3.
        /// </summary>
        private void FillUser()
        {
            if (PassId == 32)
            {
                AccessLevel = 6;
                AccessLevelSystemSetup = 6;
                this.Text = "Trends Inventory - Administrator";
                return;
            }

            using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
            {
                var user = bll.FillUser(PassId);
                UserName = user.Name;

            }

            // Get Group Security Level (depending on Login value)
            if (GroupScreenId > 0)
            {
                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    var grpList = bll.FillGroupMenuAccess(GroupScreenId);
                    foreach (var row in grpList)
                    {
                        if (row.GPMN_tmnu_autoinckey == 4 && row.GPMN_mmnu_autoinckey == 17)
                        {
                            AccessLevel = row.GPMN_access;
                            break;
                        }
                    }

                    foreach (var row in grpList)
                    {
                        if (row.GPMN_tmnu_autoinckey == 6 && row.GPMN_mmnu_autoinckey == 7 && row.GPMN_bmnu_autoinckey == 16)
                        {
                            AccessLevelSystemSetup = row.GPMN_access;
                            break;
                        }
                    }
                }
            }

            // Get Users Security Level (depending on Login value)
            if (GroupScreenId == 0)
            {
                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    var menu = bll.FillUserMenuAccess(PassId);
                    foreach (var row in menu)
                    {
                        if (row.MNAC_tmnu_autoinckey == 4 && row.MNAC_mmnu_autoinckey == 17)
                        {
                            AccessLevel = row.MNAC_access;
                            break;
                        }
                    }

                    foreach (var row in menu)
                    {
                        if (row.MNAC_tmnu_autoinckey == 6 && row.MNAC_mmnu_autoinckey == 7 && row.MNAC_bmnu_autoinckey == 16)
                        {
                            AccessLevelSystemSetup = row.MNAC_access;
                            break;
                        }
                    }
                }
            }


            // The exception message names the user but leaves the window title unchanged; the
            // caller decides how to handle the refused login.
            if (this.AccessLevel < 3)
                throw new ArgumentException("Current user " + UserName + " does not have access to this module.");

            // Only Trends can change this value
            if (SystemId != "568")
                AccessLevelSystemSetup = 6;

            // Only levels 3 and 6 have their own titles. Any other level, such as 4 or 5, is
            // labelled "Undefined Access".
            switch (AccessLevel)
            {
                case 3: this.Text = "Trends Inventory - Read-Only Access"; break;
                case 6: this.Text = "Trends Inventory"; break;
                default: this.Text = "Trends Inventory - Undefined Access"; break;
            }
        }

        /// <summary>
        /// Returns the key of the item with the given number, or 0 when FillInventorySingle returns
        /// null. Exceptions reach the caller.
        /// </summary>
        private int GetInventoryId(string number)
        {
            try
            {
                InventoryModel model;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    model = bll.FillInventorySingle(number);
                }

                if (model == null)
                    return 0;

                return model.Id;
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void LockForm()
        {
        }

        /// <summary>
        /// A true argument locks its tab. The settings tab is forced locked for read-only users
        /// (AccessLevel 3) or when system-setup access is below 3. For example, LockTabs(false,
        /// false, false, false) at AccessLevel 3 still disables tabSettings.
        /// </summary>
        private void LockTabs(bool tbMain, bool tbEdit, bool tbTables, bool tbSettings)
        {
            if (AccessLevel == 3 || AccessLevelSystemSetup < 3)
                tbSettings = true;

            tabMain.Enabled = !tbMain;
            tabEdit.Enabled = !tbEdit;
            tabTables.Enabled = !tbTables;
            tabSettings.Enabled = !tbSettings;
        }

        /// <summary>
        /// Returns 0 when INV_DETL already holds rows, the AddInventory result after inserting the
        /// default item, or -1 after showing an error.
        /// </summary>
        private int OnAddDefaultInventoryItem()
        {
            // Only add a dummy item if there are no items in the database.
            string sql = "Select Count(*) From Inv_Detl";
            // The count query runs outside the try block, so a failure here goes to the caller
            // instead of to the message box.
            int rows = Convert.ToInt32(DataAccess.DBLookupValue(sql, null, 30));
            if (rows > 0)
                return 0;

            try
            {
                string strInvNum = "CYBELIO-DEFAULT";

                InventoryModel model = new InventoryModel();
                model.INV_INFO2_INV_AUTOINC_KEY = 0;
                model.INV_INFO2_ACTR_autoinc_key = 0;
                model.INV_INFO2_ACTR_id_num = "";
                model.INV_INFO2_CHKS_autoinc_key = 0;
                model.INV_INFO2_INV_AMOUNT = 0;
                model.INV_INFO2_INV_QTY = 1;
                model.INV_INFO2_INV_USERID = PassId;
                model.INV_INFO2_PODT_autoinc_key = 0;
                model.INV_INFO2_VEND_id_num = 0;

                // Every key field is 0 and every date field is set to DateTime.FromOADate(2).
                // Status is "P", quantity is 1 and the user fields hold PassId.
                model.IVDT_AUTOINC_KEY = 0;
                model.IVDT_INV_NUM = strInvNum;
                model.IVDT_STATUS = "P";
                model.PODT_AUTOINC_KEY = 0;
                model.IVDT_DEP_YRS = 0;
                model.ivdt_vendorname = "";
                model.ivdt_actr_id_num = "";
                model.IVDT_PURCHASED_DATE = DateTime.FromOADate(2);
                model.IVDT_RCVD_DATE = DateTime.FromOADate(2);
                model.IVDT_DELETED_DATE = DateTime.FromOADate(2);
                model.IVDT_STATUS_DATE = DateTime.FromOADate(2);
                model.IVDT_TRANS_DATE = DateTime.FromOADate(2);
                model.IVDT_DESCR = "";
                model.IVDT_MFGR = "";
                model.IVDT_MAKE = "";
                model.IVDT_MODEL = "";
                model.IVDT_SERIAL_NUM = "";
                model.IVDT_COMMENTS = "";
                model.IVDT_PIECES = 0;
                model.IVDT_UNITP = 0;
                model.ivdt_encnum = "";
                model.ivdt_warnum = "";
                model.IVDT_WARRANTY_DAYS = 0;
                model.IVDT_PACKING_NUM = "0";
                model.IVDT_STATE_CODE = 0;
                model.IVDT_FIXED_PERPETUAL = "F";
                model.IVDT_AUTO_MANUAL_ENTRY = "M";
                model.IVDT_WAREHOUSE = "";
                model.IVDT_BLDG = "";
                model.IVDT_ROOM = "";
                model.IVDT_ASSET_TYPE = 0;
                model.INBG_AUTOINC_KEY = 0;
                model.INEQ_AUTOINC_KEY = 0;
                model.IOWN_AUTOINC_KEY = 0;
                model.INPD_AUTOINC_KEY = 0;
                model.INRM_AUTOINC_KEY = 0;
                model.isit_autoinc_key = 0;
                model.IVDT_SOFTWARE_ENABLED = "N";
                model.IVDT_SOFTWARE_KEY = "";
                model.IVDT_SOFTWARE_VER = "";
                model.IVDT_SOFTWARE_SP = "";
                model.IVDT_SOFTWARE_WEBSITE = "";
                model.IVDT_SOFTWARE_TRIAL = "N";
                model.IVDT_SOFTWARE_UPGRADE = "N";
                model.IVDT_IPADDRESS = "";
                model.IVDT_MAINT_SW = "0";
                model.IVDT_MAINT_FROM = DateTime.FromOADate(2);
                model.IVDT_MAINT_TO = DateTime.FromOADate(2);
                model.IVDT_MAINT_VENDORNAME = "";
                model.IVDT_MAINT_VEND_ID_NUM = 0;
                model.IVDT_USERID = PassId;

                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    return bll.AddInventory(model);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message ?? "", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Error);
                return -1;
            }

        }

        /// <summary>
        /// First deletes DEPR_INFO rows whose inventory item no longer exists. It then fills in a
        /// fiscal year and service date for every row whose DPSC_fisyr is below 1901.
        /// </summary>
        private void OnRepairDepreciableItems()
        {
            try
            {
                string sql = "Delete DEPR_INFO Where IVDT_autoinc_key NOT IN (Select IVDT_autoinc_key From INV_DETL)";
                DataAccess.ExecuteCommand(sql, null, 600);

                IEnumerable<DepreciationModel> recs;
                DateTime dt = DateTime.Now;
                int fisyr = 0;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // Where is deferred, so the year filter is applied while the foreach below
                    // iterates, after the BLL has been disposed.
                    recs = bll.FillDepreciation().Where(t => t.DPSC_fisyr < 1901);
                }

                foreach (DepreciationModel model in recs)
                {
                    // The service date is used when its year is after 1901; otherwise
                    // DPSC_datetime is used. For example, a row with service-date year 1900 gets
                    // both its fiscal year and its new service date from DPSC_datetime.
                    fisyr = model.DPSC_serv_date.Year > 1901 ? GetFiscalYear(model.DPSC_serv_date) : GetFiscalYear(model.DPSC_datetime);
                    dt = model.DPSC_serv_date.Year > 1901 ? model.DPSC_serv_date : model.DPSC_datetime;
                    // The date is written in the invariant ISO 8601 format, as in the status
                    // update.
                    sql = string.Format("Update DEPR_INFO Set DPSC_fisyr = {0}, DPSC_serv_date = '{1}' Where DPSC_autoinc_key = {2}", fisyr, dt.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture), model.Id);
                    DataAccess.ExecuteCommand(sql, null, 600);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message ?? "", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, 
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the saved site, column-view and status filter indexes, each defaulting to "0".
        /// Convert.ToInt32 throws if a stored value is not numeric.
        /// </summary>
        private void ReadRegistry()
        {
            // Default Filter Sites index = First
            ColSiteIndex = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Inventory", "SiteFilterKey", "0"));

            // Default Filter View index = 0
            ColVisIndex = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Inventory", "ColDefIndex", "0"));

            // Default Filter Status index = 0
            ColStatusIndex = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Inventory", "StatusId", "0"));
        }

        /// <summary>
        /// Stores the first tab's current filter choices and then reloads them, so the Col* indexes
        /// match what was just saved. Nothing is saved while InventoryEnabled is false.
        /// </summary>
        private void SaveRegistry()
        {
            if (!InventoryEnabled)
                return;

            try
            {
                modSettings.SaveSettingDB("Trends", "Inventory", "SiteFilterKey", Tab1SiteId.ToString());
                modSettings.SaveSettingDB("Trends", "Inventory", "ColDefIndex", Tab1ColVisId.ToString());
                modSettings.SaveSettingDB("Trends", "Inventory", "StatusId", Tab1StatusId.ToString());
                this.ReadRegistry();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("The following exception occurred in SaveRegistry():\r\n" + ex.Message,
                   MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Blanks the first five status-strip items. Item 1 is the one SearchApplied later fills
        /// with the visible row count.
        /// </summary>
        private void SetStripMain()
        {
            Strip1.Items[0].Text = "";
            Strip1.Items[1].Text = "";
            Strip1.Items[2].Text = "";
            Strip1.Items[3].Text = "";
            Strip1.Items[4].Text = "";
        }

        /// <summary>
        /// The four builders differ only in their filters: all sites or the site Tab1SiteId, and
        /// all statuses or the status Tab1StatusCode. The projected names Id, Number and Status are
        /// the cell names the grid handlers read. Exceptions are written to the console and
        /// rethrown.
        /// </summary>
        private DataTable FillInventoryAllSiteAllStatus()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // Only items with an Id above 0 are kept.
                    var iv = bll.FillInventoryItems().Where(n => n.Id > 0)
                    .Select(n => new { n.Id, n.DepreciateFlag, Number = n.IVDT_INV_NUM, Status = n.IVDT_STATUS, Cost = n.IVDT_UNITP, Purchased = n.IVDT_PURCHASED_DATE, Received = n.IVDT_RCVD_DATE, Room = n.IVDT_ROOM, Building = n.IVDT_BLDG, Site = n.IVDT_WAREHOUSE, Vendor = n.ivdt_vendorname, Encumbrance = n.ivdt_encnum, Check = n.ivdt_warnum, n.AccountFormat, Pid = n.INPD_CODE, Program = n.INPD_PROG, PidDescr = n.INPD_PID_DESCR, Description = n.IVDT_DESCR, DepreciationId = n.IVDT_DEP_YRS });
                    return iv.ToDataTable();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        private DataTable FillInventoryAllSiteSingleStatus()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // Keeps items with an Id above 0 whose status equals Tab1StatusCode exactly;
                    // the string comparison is case-sensitive.
                    var iv = bll.FillInventoryItems().Where(n => n.Id > 0)
                    .Where(n => n.IVDT_STATUS == Tab1StatusCode)
                    .Select(n => new { n.Id, n.DepreciateFlag, Number = n.IVDT_INV_NUM, Status = n.IVDT_STATUS, Cost = n.IVDT_UNITP, Purchased = n.IVDT_PURCHASED_DATE, Received = n.IVDT_RCVD_DATE, Room = n.IVDT_ROOM, Building = n.IVDT_BLDG, Site = n.IVDT_WAREHOUSE, Vendor = n.ivdt_vendorname, Encumbrance = n.ivdt_encnum, Check = n.ivdt_warnum, n.AccountFormat, Pid = n.INPD_CODE, Program = n.INPD_PROG, PidDescr = n.INPD_PID_DESCR, Description = n.IVDT_DESCR, DepreciationId = n.IVDT_DEP_YRS });
                    return iv.ToDataTable();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        private DataTable FillInventorySingleSiteAllStatus()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // Filters only on the site key, with no check on Id.
                    var iv = bll.FillInventoryItems().Where(o => o.isit_autoinc_key == Tab1SiteId)
                     .Select(n => new { n.Id, n.DepreciateFlag, Number = n.IVDT_INV_NUM, Status = n.IVDT_STATUS, Cost = n.IVDT_UNITP, Purchased = n.IVDT_PURCHASED_DATE, Received = n.IVDT_RCVD_DATE, Room = n.IVDT_ROOM, Building = n.IVDT_BLDG, Site = n.IVDT_WAREHOUSE, Vendor = n.ivdt_vendorname, Encumbrance = n.ivdt_encnum, Check = n.ivdt_warnum, n.AccountFormat, Pid = n.INPD_CODE, Program = n.INPD_PROG, PidDescr = n.INPD_PID_DESCR, Description = n.IVDT_DESCR, DepreciationId = n.IVDT_DEP_YRS });
                    return iv.ToDataTable();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        private DataTable FillInventorySingleSiteSingleStatus()
        {
            try
            {
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // Filters on site key and on an exact, case-sensitive status match, with no
                    // check on Id.
                    var iv = bll.FillInventoryItems().Where(o => o.isit_autoinc_key == Tab1SiteId)
                    .Where(n => n.IVDT_STATUS == Tab1StatusCode)
                    .Select(n => new { n.Id, n.DepreciateFlag, Number = n.IVDT_INV_NUM, Status = n.IVDT_STATUS, Cost = n.IVDT_UNITP, Purchased = n.IVDT_PURCHASED_DATE, Received = n.IVDT_RCVD_DATE, Room = n.IVDT_ROOM, Building = n.IVDT_BLDG, Site = n.IVDT_WAREHOUSE, Vendor = n.ivdt_vendorname, Encumbrance = n.ivdt_encnum, Check = n.ivdt_warnum, n.AccountFormat, Pid = n.INPD_CODE, Program = n.INPD_PROG, PidDescr = n.INPD_PID_DESCR, Description = n.IVDT_DESCR, DepreciationId = n.IVDT_DEP_YRS });
                    return iv.ToDataTable();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        #endregion "Methods"

    }
}
