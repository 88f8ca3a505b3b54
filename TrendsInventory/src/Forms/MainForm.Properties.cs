/*
 * Holds the form's session state and typed views of its combo-box selections, along with handlers
 * for switching lookup grids, keyboard navigation, cost formatting and saving inventory settings.
 * The Tab1 and Tab2 selection properties cast each combo's SelectedItem to its model and read an
 * Id or a code. The code getters also write a fallback code into the selected model when its Id is
 * 0. The Tab2 number box uses DoKeyBoardProcess as a flag that PreviewKeyDown sets and Leave
 * consumes, so the inventory lookup runs only after Tab or Enter. Saving settings reads the Tab4
 * controls into a settings model, stores it through InventoryBLL, and seeds default lookup rows
 * when inventory is enabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Transactions;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;
using MessageBox = System.Windows.Forms.MessageBox;
using Serilog;

namespace TrendsInventory.Forms
{
    public partial class MainForm : Form
    {
        #region Properties

        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }
        private InventoryModel InventoryProp { get; set; }
        private IEnumerable<InventoryAssetsModel> InventoryAssetsProp { get; set; }
        private IEnumerable<InventoryBuildingModel> InventoryBldgProp { get; set; }
        private IEnumerable<InventoryEquipmentModel> InventoryEquipmentProp { get; set; }
        private IEnumerable<InventoryOwnershipModel> InventoryOwnershipProp { get; set; }
        private IEnumerable<InventoryPidModel> InventoryPidsProp { get; set; }
        private IEnumerable<InventoryRoomModel> InventoryRoomProp { get; set; }
        private InventorySettingsModel InventorySettings { get; set; }
        private IEnumerable<InventorySiteModel> InventorySitesProp { get; set; }
        private IEnumerable<InventoryStatusModel> InventoryStatusProp { get; set; }
        private SystemInfoModel SystemInfoProp { get; set; }
        private int ColSiteIndex { get; set; }
        private int ColStatusIndex { get; set; }
        private int ColVisIndex { get; set; }

        /// <summary>
        /// The selection getters cast SelectedItem directly, so an empty selection causes a
        /// NullReferenceException on Id, and an item of another type causes an
        /// InvalidCastException.
        /// </summary>
        private int Tab1ColVisId => ((InventoryColumns)cboTab1Column.SelectedItem).Id;

        private int Tab1SiteId => ((InventorySiteModel)cboTab1Site.SelectedItem).Id;
        private int Tab1StatusId => ((InventoryStatusModel)cboTab1Status.SelectedItem).Id;
        /// <summary>
        /// An entry whose Id is 0 is reported as "ALL". The code is written into the selected model
        /// itself, so that combo item keeps Code "ALL" from then on.
        /// </summary>
        private string Tab1StatusCode
        {
            get
            {
                var model = (InventoryStatusModel)cboTab1Status.SelectedItem;
                if (model.Id == 0)
                {
                    model.Code = "ALL";
                }
                return model.Code;
            }
        }

        private int Tab2AssetId => ((InventoryAssetsModel)cboTab2Asset.SelectedItem).Id;
        private int Tab2BuildingId => ((InventoryBuildingModel)cboTab2Bldg.SelectedItem).Id;
        private int Tab2EquipmentId => ((InventoryEquipmentModel)cboTab2Equip.SelectedItem).Id;
        private int Tab2OwnershipId => ((InventoryOwnershipModel)cboTab2Owner.SelectedItem).Id;
        private int Tab2PidId => ((InventoryPidModel)cboTab2Pid.SelectedItem).Id;
        private int Tab2RoomId => ((InventoryRoomModel)cboTab2Room.SelectedItem).Id;
        private int Tab2SiteId => ((InventorySiteModel)cboTab2Site.SelectedItem).Id;

        // tab 2 codes
        private string Tab2AccountCode => Regex.Replace(txtTab2Account.Text, "[^0-9]", "");

        /// <summary>
        /// An entry with Id 0 yields an empty building code, and that empty value is stored back on
        /// the combo's model.
        /// </summary>
        private string Tab2BuildingCode
        {
            get
            {
                var model = (InventoryBuildingModel)cboTab2Bldg.SelectedItem;
                if (model.Id == 0)
                {
                    model.INBG_code = "";
                }
                return model.INBG_code;
            }
        }

        private string Tab2RoomCode
        {
            get
            {
                var model = (InventoryRoomModel)cboTab2Room.SelectedItem;
                if (model.Id == 0)
                {
                    model.INRM_code = "";
                }
                return model.INRM_code;
            }
        }

        /// <summary>
        /// Works like the building and room getters: an entry with Id 0 gives an empty code, which
        /// is also written back into the selected model.
        /// </summary>
        private string Tab2SiteCode
        {
            get
            {
                var model = (InventorySiteModel)cboTab2Site.SelectedItem;
                if (model.Id == 0)
                {
                    model.ISIT_code = "";
                }
                return model.ISIT_code;
            }
        }

        /// <summary>
        /// Unlike the other Tab2 code getters, an entry with Id 0 falls back to "P" rather than an
        /// empty string.
        /// </summary>
        private string Tab2StatusCode
        {
            get
            {
                var model = (InventoryStatusModel)cboTab2Status.SelectedItem;
                if (model.Id == 0)
                {
                    model.Code = "P";
                }
                return model.Code;
            }
        }

        /// <summary>
        /// This is the only selection getter that tolerates no selection: a null SelectedItem gives
        /// an empty vendor name instead of throwing.
        /// </summary>
        private string Tab2MaintenanceVendor
        {
            get
            {
                var model = (VendorModel)cboTab2MaintVendor.SelectedItem;
                if (model is null)
                {
                    return string.Empty;
                }
                else
                {
                    return model.Name;
                }
            }
        }

        private int AccessLevel { get; set; }
        private int AccessLevelSystemSetup { get; set; }
        private int FiscalYear { get; set; }
        private int GroupScreenId { get; set; }
        private bool InventoryEnabled { get; set; }
        private int InventoryId { get; set; }
        private int PassId { get; set; }
        private int ObjectStart { get; set; }
        private string SystemId { get; set; }
        private string SystemName { get; set; }
        private string UserName { get; set; }

        #endregion Properties

        #region General

        /// <summary>
        /// Set to true by txtTab2Number_PreviewKeyDown on Tab or Enter, and cleared by
        /// txtTab2Number_Leave just before it runs the lookup.
        /// </summary>
        public bool DoKeyBoardProcess { get; private set; }

        /// <summary>
        /// CheckedChanged fires both for the radio button being unchecked and for the one being
        /// checked. The early return lets only the newly checked button act. All seven grids are
        /// hidden first, then the grid matching the sender's Name is filled and shown. A name
        /// outside the switch leaves every grid hidden.
        /// </summary>
        private void rdoTab3Handle_CheckedChanged(object sender, EventArgs e)
        {
            var rdo = (RadioButton)sender;
            if (!rdo.Checked)
            {
                return;
            }
            try
            {
                // ResumeLayout sits in the finally block, so layout resumes even when a Fill call
                // throws. The catch block rethrows the exception unchanged.
                SuspendLayout();
                GridAssets.Visible = false;
                GridBuildings.Visible = false;
                GridEquipment.Visible = false;
                GridOwnership.Visible = false;
                GridPids.Visible = false;
                GridRooms.Visible = false;
                GridSites.Visible = false;

                switch (rdo.Name)
                {
                    case "rdoTab3Assets":
                        FillTab3Assets(false);
                        GridAssets.Visible = true;
                        break;
                    case "rdoTab3Bldgs":
                        FillTab3Buildings(false);
                        GridBuildings.Visible = true;
                        break;
                    case "rdoTab3Equipment":
                        FillTab3Equipment(false);
                        GridEquipment.Visible = true;
                        break;
                    case "rdoTab3Ownership":
                        FillTab3Ownership(false);
                        GridOwnership.Visible = true;
                        break;
                    case "rdoTab3Pids":
                        FillTab3Pids(false);
                        GridPids.Visible = true;
                        break;
                    case "rdoTab3Rooms":
                        FillTab3Rooms(false);
                        GridRooms.Visible = true;
                        break;
                    case "rdoTab3Sites":
                        FillTab3Sites(false);
                        GridSites.Visible = true;
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Turns Enter into a Tab keystroke so that Enter moves focus to the next Tab2 control.
        /// Marking the key handled stops the carriage return from reaching the control.
        /// </summary>
        private void ControlTab2Handle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.SendWait("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Parses with NumberStyles.Currency under the current culture and reformats to two
        /// decimals. For example, under en-US "$1234.5" becomes "1,234.50". Empty text is treated
        /// as 0.00, and text that cannot be parsed is reset to 0.00.
        /// </summary>
        private void txtTab2Cost_Leave(object sender, EventArgs e)
        {
            try
            {
                var purchaseValue = decimal.Parse(String.IsNullOrEmpty(txtTab2Cost.Text) ? "0.00" : txtTab2Cost.Text, NumberStyles.Currency);
                txtTab2Cost.Text = $"{purchaseValue:N2}";
            }
            catch (Exception)
            {
                txtTab2Cost.Text = $"{0:N2}";
            }
        }

        private void txtTab2Number_Enter(object sender, EventArgs e)
        {
            txtTab2Number.SelectAll();
        }

        /// <summary>
        /// Only swallows the Enter character here; moving focus and triggering the lookup happen in
        /// PreviewKeyDown.
        /// </summary>
        private void txtTab2Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave fires on any loss of focus, including a mouse click elsewhere. Without the flag
        /// set, nothing happens. The flag is cleared before the call, so a Leave raised while the
        /// lookup runs does not start it again.
        /// </summary>
        private void txtTab2Number_Leave(object sender, EventArgs e)
        {
            if (DoKeyBoardProcess)
            {
                DoKeyBoardProcess = false;
                GetTab2InventoryClick();
            }
        }

        /// <summary>
        /// For Tab, the flag is set and normal Tab navigation then moves focus, which raises Leave.
        /// For Enter, a Tab is sent so that focus leaves the box in the same way. Other keys leave
        /// the flag unchanged.
        /// </summary>
        private void txtTab2Number_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue == 9) // TAB
            {
                DoKeyBoardProcess = true;
                return;
            }
            else if (e.KeyValue == 13) // carriage return
            {
                DoKeyBoardProcess = true;
                SendKeys.SendWait("{TAB}");
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion General


        /// <summary>
        /// When Enable Inventory is unchecked, the user is asked whether to enable it, and only Yes
        /// checks the box. No and Cancel both continue, so the settings are still saved with
        /// inventory disabled.
        /// </summary>
        private void OnSaveTab4Settings()
        {
            if (!chkTab4OptEnabled.Checked)
            {
                if (MessageBox.Show("The Enable Inventory checkbox is unchecked.\r\n\r\nWould you like to enable inventory ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    chkTab4OptEnabled.Checked = true;
                }
            }
            try
            {
                var model = new InventorySettingsModel();
                int active;

                // Empty amount and range boxes count as zero. Text that cannot be parsed throws
                // here, before anything is stored, and the catch block below reports the error.
                model.ISYS_ENABLED = chkTab4OptEnabled.Checked == true ? 1 : 0;
                model.ISYS_AUTOMATIC_SW = chkTab4PromptAutoAdd.Checked == true ? 1 : 0;
                model.ISYS_GASB = Decimal.Parse(String.IsNullOrEmpty(txtTab4AssetsAmount.Text) ? "0.00" : txtTab4AssetsAmount.Text, NumberStyles.Currency);
                model.ISYS_MINIMUM_SW = chkTab4PromptMinimum.Checked == true ? 1 : 0;
                model.ISYS_MINIMUM = Decimal.Parse(String.IsNullOrEmpty(txtTab4PromptMinimum.Text) ? "0.00" : txtTab4PromptMinimum.Text, NumberStyles.Currency);
                model.ISYS_OBJECT_SW = chkTab4PromptObjectRange.Checked == true ? 1 : 0;
                model.ISYS_OBJECT_1A = Int32.Parse(String.IsNullOrEmpty(txtTab4PromptObjBegin.Text) ? "0" : txtTab4PromptObjBegin.Text, NumberStyles.Integer);
                model.ISYS_OBJECT_1B = Int32.Parse(String.IsNullOrEmpty(txtTab4PromptObjEnd.Text) ? "0" : txtTab4PromptObjEnd.Text, NumberStyles.Integer);
                model.ISYS_PID_SW = chkTab4OptAllowPid.Checked == true ? 1 : 0;
                model.ISYS_REQ_SW = chkTab4OptAllowReq.Checked == true ? 1 : 0;

                // The radio checks run in order, so a later checked option overrides an earlier
                // one. With none checked, the value stays 0. None maps to 0, PO to 1 and Checks to
                // 2.
                active = 0;
                if (rdoTab4ActivateNone.Checked) { active = 0; }
                if (rdoTab4ActivatePO.Checked) { active = 1; }
                if (rdoTab4ActivateChecks.Checked) { active = 2; }
                model.ISYS_ACTIVE_SW = active;
                // The business-logic object is created per save and disposed right after the
                // update.
                using (var bll = new InventoryBLL(Logger, DataAccess))
                {
                    bll.UpdateInventorySettings(model);
                }

                // A disabled system returns after its warning, so the restart message below is
                // shown only when inventory is enabled.
                if (model.ISYS_ENABLED == 0)
                {
                    MessageBox.Show("Inventory system disabled.\r\n\r\nYou must enable the inventory system to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (model.ISYS_ENABLED == 1)
                {
                    // Manually generate the initial settings
                    OnAddAssetType("LAND", "Y", 0);
                    // These seeding calls run on every save with inventory enabled, not only the
                    // first one, so the OnAdd helpers are called again each time the settings are
                    // saved.
                    OnAddAssetType("BUILDING", "Y", 40);
                    OnAddAssetType("EQUIPMENT", "Y", 10);
                    OnAddAssetType("FURNITURE", "Y", 7);
                    OnAddAssetType("VEHICLES", "Y", 10);

                    OnAddCondition(0, "NEW");
                    OnAddCondition(1, "USED");
                    OnAddCondition(2, "FAIR");
                    OnAddCondition(3, "POOR");
                    OnAddCondition(4, "SALVAGE");

                    OnAddEquipment("COMP", "COMPUTER");
                    OnAddEquipment("SOFT", "SOFTWARE");
                    OnAddEquipment("VEHC", "VEHICLE");

                    OnAddOwnership("0", "NONE");
                    OnAddOwnership("1", "LOCAL");
                    OnAddOwnership("2", "STATE");
                    OnAddOwnership("3", "FEDERAL");

                    // Seeds a single PID row through the same helper pattern, passing empty
                    // strings for its last two arguments.
                    OnAddPid("00000", "100000", "DEFAULT PID", "", "");
                }

                MessageBox.Show("Inventory system updated.\r\n\r\nRestart the inventory system to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex)
            {
                // Errors, including parse failures above, are logged and shown to the user.
                Logger.Error(ex, "Saving inventory settings failed");
                MessageBox.Show($"Inventory settings could not be saved.\r\n\r\n{ex.Message}", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Click Events

        /// <summary>
        /// Shows the wait cursor while moving focus to GridInventory. The finally block always
        /// restores the default cursor, and any exception is only written to the console.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

    }
}
