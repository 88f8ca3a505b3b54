/*
 * Loads tab 2's lookup combo boxes, shows one inventory record, turns the tab's controls into an
 * InventoryModel for insert or update, and sets which buttons are enabled for each editing mode. A
 * lookup by typed number sets InventoryId, and GetTab2Inventory loads that record into
 * InventoryProp. SetTab2Inventory then copies it into the shared InventoryState and the controls,
 * and SetTab2Controls adjusts buttons and tabs from Crud. The add and save methods read the
 * controls back into a new model; save also draws on InventoryState and InventoryProp, so a record
 * must have been loaded first. Crud has to be set before SetTab2Controls runs, because that method
 * branches on it and, in Add or Ready mode, clears the controls. AddAsset, which adds an asset
 * type from tab 3's fields, sits here too.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using TrendsInventory;

namespace TrendsInventory.Forms
{
    public partial class MainForm
    {


        /// <summary>
        /// <para>FillTab2Assets</para>
        /// </summary>
        private void FillTab2Assets()
        {
            try
            {
                // The lookup list is loaded only when the cached property is still null; later
                // calls reuse the cached list without going back to the data layer.
                if (InventoryAssetsProp == null)
                {
                    FillInventoryAssets();
                }

                // Copying into a new list lets the blank entry be put first without changing the
                // cached InventoryAssetsProp list itself.
                List<InventoryAssetsModel> sourcesData = new List<InventoryAssetsModel>();
                // Placeholder row with Id 0 and empty text, so the combo starts with a blank
                // choice ahead of the real asset types.
                sourcesData.Add(new InventoryAssetsModel() { Id = 0, INAS_type = "", INAS_depr_life = 0, INAS_fixed = "N" });
                foreach (var item in InventoryAssetsProp)
                {
                    sourcesData.Add(item);
                }
                // DisplayMember and ValueMember are property names held as strings, so renaming
                // INAS_type or Id on the model is not caught at compile time.
                this.cboTab2Asset.DataSource = sourcesData;
                this.cboTab2Asset.DisplayMember = "INAS_type";
                this.cboTab2Asset.ValueMember = "Id";
            }
            catch (System.Exception ex)
            {
                // Any failure is only written to the console and swallowed; the combo keeps
                // whatever it showed before and the caller is not told.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// FillTab2Buildings
        /// </summary>
        private void FillTab2Buildings()
        {
            try
            {
                // Same lazy load as the asset list: buildings are fetched only while
                // InventoryBldgProp is null.
                if (InventoryBldgProp == null)
                {
                    FillInventoryBuildings();
                }

                List<InventoryBuildingModel> sourcesData = new List<InventoryBuildingModel>();
                // Blank first entry with Id 0 and empty code, so no building is picked until the
                // user chooses one.
                sourcesData.Add(new InventoryBuildingModel() { Id = 0, INBG_code = "", INBG_descr = "" });
                foreach (var item in InventoryBldgProp)
                {
                    sourcesData.Add(item);
                }
                this.cboTab2Bldg.DataSource = sourcesData;
                // The combo shows the building code, not the description; the selected value is
                // the building's Id.
                this.cboTab2Bldg.DisplayMember = "INBG_code";
                this.cboTab2Bldg.ValueMember = "Id";
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// <para>FillTab2Equipment</para>
        /// </summary>
        private void FillTab2Equipment()
        {
            try
            {
                // Equipment is loaded on first use only and then reused from
                // InventoryEquipmentProp.
                if (InventoryEquipmentProp == null)
                {
                    FillInventoryEquipment();
                }

                List<InventoryEquipmentModel> sourcesData = new List<InventoryEquipmentModel>();
                // Blank equipment placeholder with Id 0, placed ahead of the cached rows in a
                // separate list.
                sourcesData.Add(new InventoryEquipmentModel() { Id = 0, INEQ_code = "", INEQ_descr = "" });
                foreach (var item in InventoryEquipmentProp)
                {
                    sourcesData.Add(item);
                }
                this.cboTab2Equip.DataSource = sourcesData;
                this.cboTab2Equip.DisplayMember = "Name";
                this.cboTab2Equip.ValueMember = "Id";
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// <para>FillTab2Ownership</para>
        /// </summary>
        private void FillTab2Ownership()
        {
            try
            {
                // Ownership is loaded lazily like the other lookups.
                if (InventoryOwnershipProp == null)
                {
                    FillInventoryOwnership();
                }

                // The cached list is bound directly, with no blank placeholder, so the combo opens
                // on the first ownership entry rather than an empty choice.
                this.cboTab2Owner.DataSource = this.InventoryOwnershipProp;
                this.cboTab2Owner.DisplayMember = "IOWN_descr";
                this.cboTab2Owner.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// FillTab2Pids
        /// </summary>
        private void FillTab2Pids()
        {
            try
            {
                if (InventoryPidsProp == null)
                {
                    FillInventoryPids();
                }

                List<InventoryPidModel> sourcesData = new List<InventoryPidModel>();
                // Placeholder PID row with Id 0 and every text field empty, kept ahead of the real
                // PID rows.
                sourcesData.Add(new InventoryPidModel() { Id = 0, INPD_code = "", INPD_prog = "", INPD_pid_descr = "", INPD_prog_descr = "", INPD_descr = "" });
                foreach (var item in InventoryPidsProp)
                {
                    sourcesData.Add(item);
                }
                this.cboTab2Pid.DataSource = sourcesData;
                this.cboTab2Pid.DisplayMember = "Name";
                this.cboTab2Pid.ValueMember = "Id";
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// FillTab2Rooms
        /// </summary>
        private void FillTab2Rooms()
        {
            try
            {
                // Rooms are loaded on first use and cached in InventoryRoomProp.
                if (InventoryRoomProp == null)
                {
                    FillInventoryRooms();
                }

                List<InventoryRoomModel> sourcesData = new List<InventoryRoomModel>();
                // Blank room entry with Id 0 so the list starts with no room chosen.
                sourcesData.Add(new InventoryRoomModel() { Id = 0, INRM_code = "", INRM_descr = "" });
                foreach (var item in InventoryRoomProp)
                {
                    sourcesData.Add(item);
                }
                this.cboTab2Room.DataSource = sourcesData;
                this.cboTab2Room.DisplayMember = "INRM_code";
                this.cboTab2Room.ValueMember = "Id";
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// <para>FillTab2Sites</para>
        /// </summary>
        private void FillTab2Sites()
        {
            try
            {
                // Sites follow the same lazy-load pattern as the other lookups.
                if (InventorySitesProp == null)
                {
                    FillInventorySites();
                }

                List<InventorySiteModel> sourcesData = new List<InventorySiteModel>();
                // Blank site entry with Id 0 and empty code and description, first in the bound
                // list.
                sourcesData.Add(new InventorySiteModel() { Id = 0, ISIT_code = "", ISIT_descr = "" });
                foreach (var item in InventorySitesProp)
                {
                    sourcesData.Add(item);
                }
                this.cboTab2Site.DataSource = sourcesData;
                this.cboTab2Site.DisplayMember = "ISIT_code";
                this.cboTab2Site.ValueMember = "Id";
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// <para>FillTab2Status</para>
        /// </summary>
        private void FillTab2Status()
        {
            try
            {
                // Status values are loaded on first use only.
                if (InventoryStatusProp == null)
                {
                    FillInventoryStatus();
                }

                // Like ownership, status binds the cached list directly with no blank row, so a
                // status is always shown once data exists.
                this.cboTab2Status.DataSource = this.InventoryStatusProp;
                this.cboTab2Status.DisplayMember = "Description";
                this.cboTab2Status.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// GetTab2Inventory.
        /// </summary>
        private void GetTab2Inventory()
        {
            try
            {
                // Ready is set first, so that a failed lookup leaves the tab in Ready mode when
                // SetTab2Controls runs on the not-found path.
                Crud = State.Ready;

                this.lblTab2Number.Text = "Item Number:";

                // Clears the previous record's values before the new one is loaded, so fields
                // never mix two records.
                ClearTab2Controls();

                // Fill the model.
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // InventoryProp is replaced on every call; the save path later copies header
                    // fields from it, so it must hold the record being edited.
                    this.InventoryProp = bll.FillInventorySingle(this.InventoryId);
                }

                // An Id of 0 means the number lookup found nothing; a null model covers an Id with
                // no row. In both cases the label reads "Item Not Found:" and the tab stays in
                // Ready mode.
                if (this.InventoryId == 0 || this.InventoryProp == null)
                {
                    this.lblTab2Number.Text = "Item Not Found:";

                    // In Ready mode SetTab2Controls also clears the controls again, leaving the
                    // tab empty apart from the label.
                    SetTab2Controls();

                    this.txtTab2Number.Focus();

                    return;
                }

                // Edit is set only after a successful load. It must come before SetTab2Controls:
                // the Edit branch does not clear the controls, so the values filled by
                // SetTab2Inventory stay on screen, where Ready would wipe them.
                Crud = State.Edit;

                // Assign all the values.
                SetTab2Inventory(this.InventoryProp);

                // Enables Add, Copy, Depreciate and Save according to the access level now that a
                // record is shown.
                SetTab2Controls();

                this.txtTab2Number.Focus();
            }
            catch (Exception)
            {
                // Rethrows unchanged, so any load or display error reaches the caller with its
                // original stack.
                throw;
            }
        }

        /// <summary>
        /// GetTab2InventoryClick.
        /// </summary>
        private void GetTab2InventoryClick()
        {
            // The typed number is passed untrimmed; whether spaces affect the match depends on
            // FillInventorySingle.
            var number = this.txtTab2Number.Text;

            using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
            {
                // First query: the number is looked up only to learn the record's Id.
                // GetTab2Inventory then loads the record again by that Id.
                InventoryModel row = bll.FillInventorySingle(number);

                if (row != null)
                {
                    // A match stores the Id that GetTab2Inventory reloads by.
                    InventoryId = row.Id;
                }
                else
                {
                    // No match stores 0, which sends GetTab2Inventory down its "Item Not Found"
                    // path.
                    InventoryId = 0;
                }
            }

            // This runs in both cases, so the tab is either shown with the found record or reset
            // to Ready.
            GetTab2Inventory();
        }

        /// <summary>
        /// <para>OnAddTab2Inventory.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns <c>-1</c> for no add, or returns the auto key code for database add.</para>
        /// </returns>
        private int OnAddTab2Inventory()
        {
            // Validation returns 0 when all checks pass, or a code naming the last failed check: 1
            // for the number, 2 for status, 3 for asset type and 4 for the account code. Each code
            // moves focus to its control before returning -1.
            int valid = ValidateTab2NewInventory();
            switch (valid)
            {
                case 1:
                    this.txtTab2Number.Focus();
                    return -1;
                case 2:
                    this.cboTab2Status.Focus();
                    return -1;
                case 3:
                    this.cboTab2Asset.Focus();
                    return -1;
                case 4:
                    this.txtTab2Account.Focus();
                    return -1;
                default:
                    break;
            }

            try
            {
                var model = new InventoryModel();

                // Key fields start at 0 for a new record; the key that counts is the one
                // AddInventory returns.
                model.INV_INFO2_INV_AUTOINC_KEY = 0;
                model.INV_INFO2_ACTR_autoinc_key = 0;
                // The account code is written to both the header field and ivdt_actr_id_num, so
                // the two always match on insert.
                model.INV_INFO2_ACTR_id_num = Tab2AccountCode;
                model.INV_INFO2_CHKS_autoinc_key = 0;
                // Cost is read with the current culture's currency rules, so "$1,234.50" parses to
                // 1234.50 in US style. An empty box gives 0.00, while text that is not a number
                // throws and ends in the catch below.
                model.INV_INFO2_INV_AMOUNT = decimal.Parse(string.IsNullOrEmpty(this.txtTab2Cost.Text) ? "0.00" : this.txtTab2Cost.Text, NumberStyles.Currency);
                // Each add records a quantity of 1, whatever is entered in the pieces box.
                model.INV_INFO2_INV_QTY = 1;
                model.INV_INFO2_INV_USERID = PassId;
                model.INV_INFO2_PODT_autoinc_key = 0;
                model.INV_INFO2_VEND_id_num = 0;

                model.IVDT_AUTOINC_KEY = 0;
                // The number is trimmed here, matching the trimmed value the validation checked
                // for length and duplicates.
                model.IVDT_INV_NUM = this.txtTab2Number.Text.Trim();
                model.IVDT_STATUS = this.Tab2StatusCode;

                model.PODT_AUTOINC_KEY = 0;
                model.IVDT_DEP_YRS = 0;

                model.ivdt_vendorname = this.txtTab2Vendor.Text.Trim();
                model.ivdt_actr_id_num = Tab2AccountCode;
                // The three dates come straight from the pickers, so a new record always has a
                // value for each, including the deleted date.
                model.IVDT_PURCHASED_DATE = Convert.ToDateTime(this.dtpTab2Purchased.Value);
                model.IVDT_RCVD_DATE = Convert.ToDateTime(this.dtpTab2Received.Value);
                model.IVDT_DELETED_DATE = Convert.ToDateTime(this.dtpTab2Deleted.Value);
                // Status and transaction dates both get the same fixed OLE Automation date of 2 on
                // insert; the save path keeps whatever the loaded record holds.
                model.IVDT_STATUS_DATE = DateTime.FromOADate(2);
                model.IVDT_TRANS_DATE = DateTime.FromOADate(2);

                model.IVDT_DESCR = this.txtTab2Description.Text;
                model.IVDT_MFGR = this.txtTab2Mfgr.Text;
                model.IVDT_MAKE = this.txtTab2Make.Text;
                model.IVDT_MODEL = this.txtTab2Model.Text;
                model.IVDT_SERIAL_NUM = this.txtTab2Serial.Text;
                model.IVDT_COMMENTS = this.txtTab2Comments.Text;
                // An empty pieces box becomes 0; text that is not a whole number throws a
                // FormatException, handled by the catch below.
                model.IVDT_PIECES = int.Parse(string.IsNullOrEmpty(this.txtTab2Pieces.Text) ? "0" : this.txtTab2Pieces.Text, NumberStyles.Integer);
                model.IVDT_UNITP = decimal.Parse(string.IsNullOrEmpty(this.txtTab2Cost.Text) ? "0.00" : this.txtTab2Cost.Text, NumberStyles.Currency);
                model.ivdt_encnum = this.txtTab2PO.Text;
                model.ivdt_warnum = this.txtTab2Check.Text;

                model.IVDT_WARRANTY_DAYS = 0;
                model.IVDT_PACKING_NUM = "0";
                model.IVDT_STATE_CODE = 0;
                // These flags are fixed on every add and every save, and no control on this tab
                // changes them.
                model.IVDT_FIXED_PERPETUAL = "F";
                model.IVDT_AUTO_MANUAL_ENTRY = "M";

                // Site, building and room are stored twice: once as their codes in the IVDT_
                // fields and once as their Ids in the AUTOINC key fields.
                model.IVDT_WAREHOUSE = this.Tab2SiteCode;
                model.IVDT_BLDG = this.Tab2BuildingCode;
                model.IVDT_ROOM = this.Tab2RoomCode;
                model.IVDT_ASSET_TYPE = this.Tab2AssetId;
                model.INBG_AUTOINC_KEY = this.Tab2BuildingId;
                model.INEQ_AUTOINC_KEY = this.Tab2EquipmentId;
                model.IOWN_AUTOINC_KEY = this.Tab2OwnershipId;
                model.INPD_AUTOINC_KEY = this.Tab2PidId;
                model.INRM_AUTOINC_KEY = this.Tab2RoomId;
                model.isit_autoinc_key = this.Tab2SiteId;

                model.IVDT_SOFTWARE_ENABLED = "N";
                model.IVDT_SOFTWARE_KEY = this.txtTab2SoftKey.Text;
                model.IVDT_SOFTWARE_VER = this.txtTab2SoftVer.Text;
                model.IVDT_SOFTWARE_SP = this.txtTab2SoftSP.Text;
                model.IVDT_SOFTWARE_WEBSITE = this.txtTab2SoftAddress.Text;
                model.IVDT_SOFTWARE_TRIAL = "N";
                model.IVDT_SOFTWARE_UPGRADE = "N";
                model.IVDT_IPADDRESS = this.txtTab2SoftIp.Text;
                // The maintenance flag is stored as the text "1" or "0"; SetTab2Inventory reads
                // "1" back as checked.
                model.IVDT_MAINT_SW = this.chkTab2Maint.Checked ? "1" : "0";
                model.IVDT_MAINT_FROM = Convert.ToDateTime(this.dtpTab2MaintStart.Value);
                model.IVDT_MAINT_TO = Convert.ToDateTime(this.dtpTab2MaintEnd.Value);
                model.IVDT_MAINT_VENDORNAME = Tab2MaintenanceVendor;
                // The maintenance vendor is stored by name only, with -1 in the vendor id field.
                model.IVDT_MAINT_VEND_ID_NUM = -1;

                model.IVDT_USERID = PassId;

                // Database add.
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // Returns the key produced by the data layer, which the caller uses as the new
                    // record's key.
                    return bll.AddInventory(model);
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while building or inserting the model is shown to the user and
                // reported as -1 ("not added"); nothing is rethrown.
                System.Windows.Forms.MessageBox.Show("The following exception occurred in OnAddTab2Inventory():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// OnSaveTab2Inventory.
        /// </summary>
        /// <returns>
        /// Returns -1 for not saved, or returns the autoinc key for saved.
        /// </returns>
        private int OnSaveTab2Inventory()
        {
            // With no record loaded there is nothing to update, so -1 is returned without any
            // message.
            if (InventoryState.Id < 1)
            {
                return -1;
            }

            // Same 1 to 4 codes as the add path, without the duplicate-number check; duplicates
            // for a changed number are handled just below.
            int valid = ValidateTab2EditInventory();
            switch (valid)
            {
                case 1:
                    this.txtTab2Number.Focus();
                    return -1;
                case 2:
                    this.cboTab2Status.Focus();
                    return -1;
                case 3:
                    this.cboTab2Asset.Focus();
                    return -1;
                case 4:
                    this.txtTab2Account.Focus();
                    return -1;
                default:
                    break;
            }

            // Check for duplicate inventory.
            if (String.Compare(InventoryState.Number, this.txtTab2Number.Text.Trim(), true) != 0)
            {
                // Reached only when the typed number differs from the loaded one, ignoring case; a
                // change in case alone skips both the duplicate check and the prompt. A number
                // already held by any record blocks the save.
                if (GetInventoryId(this.txtTab2Number.Text.Trim()) > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Inventory number " + this.txtTab2Number.Text.Trim() + " already used in system.\r\n"
                        + "\r\nChange your number to continue."
                        , MsgBoxTitle
                        , System.Windows.Forms.MessageBoxButtons.OK
                        , System.Windows.Forms.MessageBoxIcon.Information);

                    this.txtTab2Number.Focus();

                    return -1;
                }
                else if (System.Windows.Forms.MessageBox.Show("Change number from " + InventoryState.Number + " to " + this.txtTab2Number.Text.Trim() + " ?"
                    , MsgBoxTitle
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only Yes adopts the new number. No or Cancel leave InventoryState.Number
                    // unchanged, and the save goes on with the old number, since the model takes
                    // IVDT_INV_NUM from InventoryState.
                    InventoryState.Number = this.txtTab2Number.Text.Trim();
                }
            }

            // Delete date will be reset if year is 1900.
            if (this.Tab2StatusCode == "D")
            {
                // For status "D", a deleted date still in year 1900 is treated as unset and
                // replaced with today. This must happen before the model reads dtpTab2Deleted
                // below.
                DateTime deleted = Convert.ToDateTime(this.dtpTab2Deleted.Value);
                if (deleted.Year == 1900)
                {
                    this.dtpTab2Deleted.Value = DateTime.Now;
                }
            }

            try
            {
                // Create the model.
                var model = new InventoryModel();

                // Header keys and amounts come from the loaded record, not from the controls, so
                // values this tab does not show are written back as they were.
                model.INV_INFO2_INV_AUTOINC_KEY = InventoryState.HDR_INV_autoinc_key;
                model.INV_INFO2_ACTR_autoinc_key = InventoryProp.INV_INFO2_ACTR_autoinc_key;
                model.INV_INFO2_ACTR_id_num = Tab2AccountCode;
                model.INV_INFO2_CHKS_autoinc_key = InventoryProp.INV_INFO2_CHKS_autoinc_key;
                model.INV_INFO2_INV_AMOUNT = InventoryProp.INV_INFO2_INV_AMOUNT;
                model.INV_INFO2_INV_QTY = InventoryProp.INV_INFO2_INV_QTY;
                model.INV_INFO2_INV_USERID = InventoryProp.INV_INFO2_INV_USERID;
                model.INV_INFO2_PODT_autoinc_key = InventoryProp.INV_INFO2_PODT_autoinc_key;
                model.INV_INFO2_VEND_id_num = InventoryProp.INV_INFO2_VEND_id_num;

                // This overwrites the header user id copied two lines above; the later assignment
                // wins and records the current user.
                model.INV_INFO2_INV_USERID = PassId;
                // Likewise overwrites the header PO detail key, this time with the detail-level
                // PODT_AUTOINC_KEY of the loaded record.
                model.INV_INFO2_PODT_autoinc_key = InventoryProp.PODT_AUTOINC_KEY;

                // The row to update is identified by the Id held in InventoryState, which
                // SetTab2Inventory set when the record was loaded.
                model.IVDT_AUTOINC_KEY = InventoryState.Id;
                model.IVDT_INV_NUM = InventoryState.Number;
                model.IVDT_STATUS = this.Tab2StatusCode;

                model.PODT_AUTOINC_KEY = InventoryProp.PODT_AUTOINC_KEY;
                model.IVDT_DEP_YRS = InventoryProp.IVDT_DEP_YRS;

                model.ivdt_vendorname = this.txtTab2Vendor.Text;
                model.ivdt_actr_id_num = Tab2AccountCode;
                // Reads the picker after the year-1900 reset above, so a deleted status item gets
                // today's date.
                model.IVDT_DELETED_DATE = Convert.ToDateTime(this.dtpTab2Deleted.Value);
                model.IVDT_PURCHASED_DATE = Convert.ToDateTime(this.dtpTab2Purchased.Value);
                model.IVDT_RCVD_DATE = Convert.ToDateTime(this.dtpTab2Received.Value);
                // Status and transaction dates are kept from the loaded record rather than changed
                // by the edit.
                model.IVDT_STATUS_DATE = InventoryProp.IVDT_STATUS_DATE;
                model.IVDT_TRANS_DATE = InventoryProp.IVDT_TRANS_DATE;

                model.IVDT_DESCR = this.txtTab2Description.Text;
                model.IVDT_MFGR = this.txtTab2Mfgr.Text;
                model.IVDT_MAKE = this.txtTab2Make.Text;
                model.IVDT_MODEL = this.txtTab2Model.Text;
                model.IVDT_SERIAL_NUM = this.txtTab2Serial.Text;
                model.IVDT_COMMENTS = this.txtTab2Comments.Text;
                // Pieces and cost follow the same empty-means-zero parsing as the add path; bad
                // text throws into the catch below.
                model.IVDT_PIECES = int.Parse(string.IsNullOrEmpty(this.txtTab2Pieces.Text) ? "0" : this.txtTab2Pieces.Text, NumberStyles.Integer);
                model.IVDT_UNITP = decimal.Parse(string.IsNullOrEmpty(this.txtTab2Cost.Text) ? "0.00" : this.txtTab2Cost.Text, NumberStyles.Currency);
                model.ivdt_encnum = this.txtTab2PO.Text;
                model.ivdt_warnum = this.txtTab2Check.Text;

                model.IVDT_WARRANTY_DAYS = 0;
                model.IVDT_PACKING_NUM = "0";
                model.IVDT_STATE_CODE = 0;
                model.IVDT_FIXED_PERPETUAL = "F";
                model.IVDT_AUTO_MANUAL_ENTRY = "M";

                model.IVDT_WAREHOUSE = this.Tab2SiteCode;
                model.IVDT_BLDG = Tab2BuildingCode;
                model.IVDT_ROOM = Tab2RoomCode;
                model.IVDT_ASSET_TYPE = Tab2AssetId;
                model.INBG_AUTOINC_KEY = Tab2BuildingId;
                model.INEQ_AUTOINC_KEY = Tab2EquipmentId;
                model.IOWN_AUTOINC_KEY = Tab2OwnershipId;
                model.INPD_AUTOINC_KEY = Tab2PidId;
                model.INRM_AUTOINC_KEY = Tab2RoomId;
                model.isit_autoinc_key = Tab2SiteId;

                model.IVDT_SOFTWARE_ENABLED = "N";
                model.IVDT_SOFTWARE_KEY = this.txtTab2SoftKey.Text;
                model.IVDT_SOFTWARE_VER = this.txtTab2SoftVer.Text;
                model.IVDT_SOFTWARE_SP = this.txtTab2SoftSP.Text;
                model.IVDT_SOFTWARE_WEBSITE = this.txtTab2SoftAddress.Text;
                model.IVDT_SOFTWARE_TRIAL = "N";
                model.IVDT_SOFTWARE_UPGRADE = "N";
                model.IVDT_IPADDRESS = this.txtTab2SoftIp.Text;
                model.IVDT_MAINT_SW = this.chkTab2Maint.Checked ? "1" : "0";
                model.IVDT_MAINT_FROM = Convert.ToDateTime(this.dtpTab2MaintStart.Value);
                model.IVDT_MAINT_TO = Convert.ToDateTime(this.dtpTab2MaintEnd.Value);
                model.IVDT_MAINT_VENDORNAME = Tab2MaintenanceVendor;
                model.IVDT_MAINT_VEND_ID_NUM = -1;

                model.IVDT_USERID = PassId;

                // Update the record.
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    // The result of UpdateInventory is not used; success is assumed unless it
                    // throws.
                    bll.UpdateInventory(model);
                }

                // Returns the already known record Id as the "saved" result.
                return InventoryState.Id;
            }
            catch (System.Exception ex)
            {
                // Unlike the add path, the exception is shown and then rethrown, so the caller
                // must handle a failed save.
                System.Windows.Forms.MessageBox.Show("The following exception occurred in OnSaveTab2Inventory():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// SetTab2Controls.
        /// </summary>
        private void SetTab2Controls()
        {
            // Each Crud mode sets all the tab's buttons; any mode not listed leaves them as they
            // are.
            switch (Crud)
            {
                case State.Add:

                    this.btnTab2Add.Enabled = false;
                    this.btnTab2Add.Visible = false;
                    // Add is hidden and Cancel takes its place on screen, so the same spot toggles
                    // between add and cancel.
                    this.btnTab2Cancel.Location = this.btnTab2Add.Location;
                    this.btnTab2Cancel.Visible = true;
                    this.btnTab2Copy.Enabled = false;
                    this.btnTab2Copy.Visible = true;
                    this.btnTab2Depreciate.Enabled = false;
                    this.btnTab2Exit.Enabled = false;
                    this.btnTab2Print.Enabled = false;
                    // Saving needs an access level above 3, so a level of 3 or less can enter Add
                    // mode but cannot save.
                    this.btnTab2Save.Enabled = AccessLevel > 3;

                    this.lblTab2CtrlAdd.Text = "Cancel";

                    LockTabs(true, false, true, true);

                    // Add mode starts from empty controls, unlike Copy, which keeps the shown
                    // record's values.
                    ClearTab2Controls();

                    break;

                case State.Copy:

                    this.btnTab2Add.Enabled = false;
                    this.btnTab2Add.Visible = true;
                    // In Copy mode Cancel takes the Copy button's place, and Copy is hidden.
                    this.btnTab2Cancel.Location = this.btnTab2Copy.Location;
                    this.btnTab2Cancel.Visible = true;
                    this.btnTab2Copy.Visible = false;
                    this.btnTab2Depreciate.Enabled = false;
                    this.btnTab2Exit.Enabled = false;
                    this.btnTab2Print.Enabled = false;
                    this.btnTab2Save.Enabled = AccessLevel > 3;

                    this.lblTab2CtrlCopy.Text = "Cancel";

                    LockTabs(true, false, true, true);

                    // The original number is kept in the Tag, and a suffix is added to the text so
                    // the copy does not reuse the number; for example "A100" becomes "A100-1".
                    this.txtTab2Number.Tag = InventoryState.Number;
                    this.txtTab2Number.Text = InventoryState.Number + "-1";

                    this.txtTab2Number.Focus();

                    break;

                case State.Edit:
                    // Editing actions all need an access level above 3; Exit and Print are always
                    // available in Edit mode.
                    this.btnTab2Add.Enabled = AccessLevel > 3;
                    this.btnTab2Add.Visible = true;
                    this.btnTab2Cancel.Visible = false;
                    this.btnTab2Copy.Enabled = AccessLevel > 3;
                    this.btnTab2Copy.Visible = true;
                    this.btnTab2Depreciate.Enabled = AccessLevel > 3;
                    this.btnTab2Exit.Enabled = true;
                    this.btnTab2Print.Enabled = true;
                    this.btnTab2Save.Enabled = AccessLevel > 3;

                    this.lblTab2CtrlAdd.Text = "Add";
                    this.lblTab2CtrlCopy.Text = "Copy";

                    // All four tab locks are released in Edit and Ready modes, while Add and Copy
                    // lock the tabs as their flags set.
                    LockTabs(false, false, false, false);

                    break;

                case State.Ready:

                    // Ready means no record is loaded, so only Add (by access level) and Exit are
                    // usable.
                    this.btnTab2Add.Enabled = AccessLevel > 3;
                    this.btnTab2Add.Visible = true;
                    this.btnTab2Cancel.Visible = false;
                    this.btnTab2Copy.Enabled = false;
                    this.btnTab2Copy.Visible = true;
                    this.btnTab2Depreciate.Enabled = false;
                    this.btnTab2Exit.Enabled = true;
                    this.btnTab2Print.Enabled = false;
                    this.btnTab2Save.Enabled = false;

                    this.lblTab2CtrlAdd.Text = "Add";
                    this.lblTab2CtrlCopy.Text = "Copy";

                    LockTabs(false, false, false, false);

                    // Ready mode always empties the controls, which is why GetTab2Inventory
                    // switches to Edit before showing a found record.
                    ClearTab2Controls();

                    break;
            }
        }

        /// <summary>
        /// SetTab2Inventory.
        /// </summary>
        /// <param name="model">
        /// Is the InventoryModel.
        /// </param>
        private void SetTab2Inventory(InventoryModel model)
        {
            try
            {
                // InventoryState is cleared first so no field from the previous record survives
                // when the new model lacks a value.
                InventoryState.Clear();

                InventoryState.Account = model.ivdt_actr_id_num;
                InventoryState.AssetId = model.IVDT_ASSET_TYPE;
                InventoryState.BuildingId = model.INBG_AUTOINC_KEY;
                InventoryState.EquipmentId = model.INEQ_AUTOINC_KEY;
                // Fiscal year is derived from the purchase date through GetFiscalYear.
                InventoryState.FiscalYear = GetFiscalYear(model.IVDT_PURCHASED_DATE);
                InventoryState.HDR_INV_autoinc_key = model.INV_INFO2_INV_AUTOINC_KEY;
                InventoryState.Id = model.Id;
                InventoryState.Number = model.IVDT_INV_NUM;
                InventoryState.OwnershipId = model.IOWN_AUTOINC_KEY;
                InventoryState.PidId = model.INPD_AUTOINC_KEY;
                InventoryState.RoomId = model.INRM_AUTOINC_KEY;
                InventoryState.SiteId = model.isit_autoinc_key;
                InventoryState.Status = model.IVDT_STATUS;

                // Shows the record's key on the label, for example "Id=42".
                this.lblTab2Id.Text = String.Format("Id={0}", InventoryState.Id);

                this.txtTab2Number.Text = InventoryState.Number;
                this.dtpTab2Purchased.Value = model.IVDT_PURCHASED_DATE;
                this.dtpTab2Received.Value = model.IVDT_RCVD_DATE;
                this.dtpTab2Deleted.Value = model.IVDT_DELETED_DATE;

                this.txtTab2Description.Text = model.IVDT_DESCR;
                this.txtTab2Mfgr.Text = model.IVDT_MFGR;
                this.txtTab2Make.Text = model.IVDT_MAKE;
                this.txtTab2Model.Text = model.IVDT_MODEL;
                this.txtTab2Serial.Text = model.IVDT_SERIAL_NUM;
                this.txtTab2Pieces.Text = model.IVDT_PIECES.ToString();
                // Formatted with the current culture, for example 1234.5 becomes "1,234.50" in US
                // style; parsing later uses the same current culture.
                this.txtTab2Cost.Text = model.IVDT_UNITP.ToString("N", CultureInfo.CurrentCulture);
                this.txtTab2PO.Text = model.ivdt_encnum;
                this.txtTab2Check.Text = model.ivdt_warnum;

                this.txtTab2SoftKey.Text = model.IVDT_SOFTWARE_KEY;
                this.txtTab2SoftIp.Text = model.IVDT_IPADDRESS;
                this.txtTab2SoftVer.Text = model.IVDT_SOFTWARE_VER;
                this.txtTab2SoftSP.Text = model.IVDT_SOFTWARE_SP;
                this.txtTab2SoftAddress.Text = model.IVDT_SOFTWARE_WEBSITE;
                // An empty flag is treated as "0" (unchecked); the model itself is changed, not
                // just the checkbox.
                if (model.IVDT_MAINT_SW.Length == 0) { model.IVDT_MAINT_SW = "0"; }
                this.chkTab2Maint.Checked = model.IVDT_MAINT_SW == "1" ? true : false;
                this.dtpTab2MaintStart.Value = model.IVDT_MAINT_FROM;
                this.dtpTab2MaintEnd.Value = model.IVDT_MAINT_TO;

                // Assign the properties.
                AssignTab2Account(InventoryState.Account);
                // These run after InventoryState is filled, since each Assign call is passed the
                // Id or code it holds.
                AssignTab2Asset(InventoryState.AssetId);
                AssignSetTab2Building(InventoryState.BuildingId);
                // Comments, vendor, user and maintenance vendor come straight from the model
                // instead of InventoryState.
                AssignTab2Comments(model.IVDT_COMMENTS);
                AssignTab2Equipment(InventoryState.EquipmentId);
                AssignTab2Ownership(InventoryState.OwnershipId);
                AssignTab2Pid(InventoryState.PidId);
                AssignTab2Room(InventoryState.RoomId);
                AssignTab2Site(InventoryState.SiteId);
                AssignTab2Status(InventoryState.Status);
                AssignTab2Vendor(model.ivdt_vendorname);
                AssignTab2User(model.IVDT_USERID);
                AssignTab2MaintVendor(model.IVDT_MAINT_VENDORNAME);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// SetTab2MaintenanceAgreement().
        /// </summary>
        
        private void SetTab2MaintenanceAgreement()
        {
            // The back button stays disabled here in both states; the other maintenance controls
            // follow the checkbox.
            this.btnTab2MaintVendorBack.Enabled = false;
             this.btnTab2MaintVendor.Enabled = this.chkTab2Maint.Checked;
            this.cboTab2MaintVendor.Enabled = this.chkTab2Maint.Checked;
            this.dtpTab2MaintStart.Enabled = this.chkTab2Maint.Checked;
            this.dtpTab2MaintEnd.Enabled = this.chkTab2Maint.Checked;
            this.txtTab2MaintVendor.Enabled= this.chkTab2Maint.Checked;
            // When checked, the vendor is typed in the text box, and the combo stays hidden.
            if (chkTab2Maint.Checked)
            {
                this.cboTab2MaintVendor.Visible = false;
                this.txtTab2MaintVendor.Visible = true;
            }
          // When unchecked, the typed vendor is cleared too, so an unchecked agreement carries no
          // vendor name on the next add or save.
          if (!chkTab2Maint.Checked)
            {
                this.cboTab2MaintVendor.Visible = false;
                this.txtTab2MaintVendor.Clear();
                this.txtTab2MaintVendor.Visible = true;
            }
        }

        /// <summary>
        /// ValidateTab2EditInventory
        /// </summary>
        private int ValidateTab2EditInventory()
        {
            // Every check runs, and each failure overwrites prompt and valid, so only the last
            // failing check is reported. For example, an empty number with no status gives code 2
            // and the "Status required." message.
            string prompt = "";
            int valid = 0;
            string number = this.txtTab2Number.Text.Trim();
            // The trimmed number must be 1 to 20 characters long.
            if (number.Length == 0)
            {
                prompt = "Inventory number required.";
                valid = 1;
            }
            if (number.Length > 20)
            {
                prompt = "Inventory number too long.";
                valid = 1;
            }
            // Status must be exactly one character, such as "D".
            if (Tab2StatusCode.Length != 1)
            {
                prompt = "Status required.";
                valid = 2;
            }
            // An asset type Id below 1 (the blank placeholder's 0) counts as missing.
            if (Tab2AssetId < 1)
            {
                prompt = "Asset type required.";
                valid = 3;
            }
            // The account code may be empty; otherwise it must be exactly 26 characters long, so
            // 25 or 27 fail.
            if (Tab2AccountCode.Length > 0 && Tab2AccountCode.Length != 26)
            {
                prompt = "Classification length invalid.";
                valid = 4;
            }
            // A single warning is shown for the last failure, before the caller moves focus.
            if (valid > 0)
            {
                System.Windows.Forms.MessageBox.Show(prompt, MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            return valid;
        }

        /// <summary>
        /// ValidateTab2NewInventory
        /// </summary>
        private int ValidateTab2NewInventory()
        {
            string prompt = "";
            int valid = 0;
            // Same rules as the edit check, plus a duplicate-number test, and again the last
            // failing check decides the code.
            string number = this.txtTab2Number.Text.Trim();
            if (number.Length == 0)
            {
                prompt = "Inventory number required.";
                valid = 1;
            }
            if (number.Length > 20)
            {
                prompt = "Inventory number too long.";
                valid = 1;
            }
            // A number already held by any record fails with code 1. This query also runs when the
            // number is empty, and later status, asset or account failures replace its message.
            if (GetInventoryId(number) > 0)
            {
                prompt = "Inventory number " + number + " already exists.";
                valid = 1;
            }
         
            if (Tab2StatusCode.Length != 1)
            {
                prompt = "Status required.";
                valid = 2;
            }
            if (Tab2AssetId < 1)
            {
                prompt = "Asset type required.";
                valid = 3;
            }
            if (Tab2AccountCode.Length > 0 && Tab2AccountCode.Length != 26)
            {
                prompt = "Classification length invalid.";
                valid = 4;
            }
            if (valid > 0)
            {
                System.Windows.Forms.MessageBox.Show(prompt, MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            return valid;
        }

        /// <summary>
        /// AddAsset
        /// </summary>
        private bool AddAsset()
        {
            try
            {
                // 0 stays below the success threshold checked after the insert.
                int id = 0;

                // Check the values.
                string type = txtTab3AssetType.Text.Trim();
                string fixedYn = chkTab3AssetFixed.Checked ? "Y" : "N";
                // Years is parsed before the type is validated, so an empty or non-numeric years
                // box throws first and ends in the catch with false.
                int years = int.Parse(txtTab3AssetYrs.Text);

                // Validate the new asset.
                if (string.IsNullOrEmpty(type))
                {
                    System.Windows.Forms.MessageBox.Show("Asset Type Required !", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    txtTab3AssetType.Focus();
                    return false;
                }
                // A positive result from FindAsset means the type name is already taken.
                if (FindAsset(type) > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Asset Type Already Exists !", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    txtTab3AssetType.Focus();
                    return false;
                }

                // A result below 1 means the data layer did not add the type.
                id = OnAddAssetType(type, fixedYn, years);

                if (id < 1)
                {
                    return false;
                }

                // The tab 3 list is reloaded before selecting, so the new Id is present when
                // SetAssetIndex looks for it.
                FillTab3Assets(refresh: true);

                SetAssetIndex(id);

                return true;
            }
            catch (System.Exception ex)
            {
                // Errors are shown to the user and reported as false, so the caller treats them
                // like a failed validation.
                System.Windows.Forms.MessageBox.Show("The following exception occurred in AddAsset():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
