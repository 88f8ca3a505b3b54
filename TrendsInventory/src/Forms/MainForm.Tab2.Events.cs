/*
 * Copies one inventory item's values into the detail controls on the second tab, and resets those
 * controls to defaults. Each combo box assignment walks the control's items for a matching Id, or
 * a matching Code for status, and selects it or falls back to the first item. Text fields are set
 * directly. Most assignments log and swallow their exceptions. ClearTab2Controls blanks the
 * inputs, clears the shared InventoryState and then reapplies default selections, while
 * FillTab2Controls loads the lists that those lookups search.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using System;
using System.Windows.Forms;

namespace TrendsInventory.Forms;

public partial class MainForm
{
    //assign tab 2 values
    private void AssignTab2Account(string value)
    {
        // The text comes from the shared InventoryState, not from the value argument.
        txtTab2Account.Text = MainForm.InventoryState.AccountFormat;
    }

    private void AssignTab2Asset(int id)
    {
        try
        {
            // With an empty list the loop never runs, index stays 0 and the current selection is
            // left as it was.
            int index = 0;
            // Selects the item whose Id matches; if none is found, the first item is selected.
            foreach (InventoryAssetsModel model in cboTab2Asset.Items)
            {
                if (id == model.Id)
                {
                    cboTab2Asset.SelectedIndex = index;
                    break;
                }
                index++;
            }
            // When no item matches, the index ends at the item count and the first item is selected.
            if (index == cboTab2Asset.Items.Count && index > 0) cboTab2Asset.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignSetTab2Building(int id)
    {
        try
        {
            int index = 0;
            // For example, with items whose Ids are 0, 5 and 9, id 9 selects index 2. Id 7 runs
            // index up to 3, which equals Count, so the first item is selected instead.
            foreach (InventoryBuildingModel model in cboTab2Bldg.Items)
            {
                if (id == model.Id)
                {
                    cboTab2Bldg.SelectedIndex = index;
                    break;
                }
                index++;
            }
            if (index == cboTab2Bldg.Items.Count && index > 0) cboTab2Bldg.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Comments(string comments)
    {
        try
        {
            txtTab2Comments.Text = comments;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Equipment(int id)
    {
        try
        {
            int index = 0;
            // The cast in foreach throws if an item is not an InventoryEquipmentModel. That
            // exception is caught below, so the selection is left as it was.
            foreach (InventoryEquipmentModel model in cboTab2Equip.Items)
            {
                if (id == model.Id)
                {
                    cboTab2Equip.SelectedIndex = index;
                    break;
                }
                index++;
            }
            if (index == cboTab2Equip.Items.Count && index > 0) cboTab2Equip.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2MaintVendor(string name)
    {
        try
        {
            // SetTab2MaintenanceAgreement runs before the vendor text is written.
            SetTab2MaintenanceAgreement();
            txtTab2MaintVendor.Text = name;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Ownership(int id)
    {
        try
        {
            int index = 0;
            // ClearTab2Controls passes Id 1 here rather than 0, so its default ownership is the
            // item with Id 1, or the first item if there is none.
            foreach (InventoryOwnershipModel model in cboTab2Owner.Items)
            {
                if (id == model.Id)
                {
                    cboTab2Owner.SelectedIndex = index;
                    break;
                }
                index++;
            }
            if (index == cboTab2Owner.Items.Count && index > 0) cboTab2Owner.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Pid(int id)
    {
        try
        {
            int index = 0;
            foreach (InventoryPidModel model in cboTab2Pid.Items)
            {
                if (id == model.Id)
                {
                    cboTab2Pid.SelectedIndex = index;
                    break;
                }
                index++;
            }
            if (index == cboTab2Pid.Items.Count && index > 0) cboTab2Pid.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Room(int id)
    {
        try
        {
            int index = 0;
            foreach (InventoryRoomModel model in cboTab2Room.Items)
            {
                if (id == model.Id)
                {
                    cboTab2Room.SelectedIndex = index;
                    break;
                }
                index++;
            }
            if (index == cboTab2Room.Items.Count && index > 0) cboTab2Room.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Site(int id)
    {
        try
        {
            int index = 0;
            foreach (InventorySiteModel model in cboTab2Site.Items)
            {
                if (id == model.Id)
                {
                    cboTab2Site.SelectedIndex = index;
                    break;
                }
                index++;
            }
            if (index == cboTab2Site.Items.Count && index > 0) cboTab2Site.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Status(string code)
    {
        try
        {
            int index = 0;

            // The deleted date and its label are enabled only for status "D", and they follow each
            // status change made through this method.
            dtpTab2Deleted.Enabled = code == "D" ? true : false;
            lblTab2Deleted.Enabled = dtpTab2Deleted.Enabled;

            // Status items are matched on their string Code rather than on Id.
            foreach (InventoryStatusModel model in cboTab2Status.Items)
            {
                if (code == model.Code)
                {
                    cboTab2Status.SelectedIndex = index;
                    break;
                }
                index++;
            }
            if (index == cboTab2Status.Items.Count && index > 0) cboTab2Status.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2Vendor(string name)
    {
        try
        {
            txtTab2Vendor.Text = name;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void AssignTab2User(int id)
    {
        txtTab2LastUser.Clear();
        // An id below 1 leaves the box empty without calling the database.
        if (id < 1) { txtTab2LastUser.Text = ""; return; }

        // The UsersBLL is disposed when the using block ends. If no user is found the box stays
        // empty, because it was cleared above.
        using (var bll = new UsersBLL(Logger, DataAccess))
        {
            UsersModel model = bll.FillUser(id);
            if (model is null) return;
            txtTab2LastUser.Text = model.Name ?? "";
        }
    }

    //clear tab 2 controls
    private void ClearTab2Controls()
    {
        lblTab2Id.Text = $"Id={0}";
        // OLE Automation date 2 is 1 January 1900, the empty date that GetFiscalYear maps to 1900.
        dtpTab2Purchased.Value = DateTime.FromOADate(2);
        dtpTab2Received.Value = DateTime.FromOADate(2);
        dtpTab2Deleted.Value = DateTime.FromOADate(2);
        txtTab2Description.Clear();
        txtTab2Mfgr.Clear();
        txtTab2Make.Clear();
        txtTab2Model.Clear();
        txtTab2Serial.Clear();
        txtTab2Pieces.Clear();
        txtTab2Cost.Clear();
        txtTab2PO.Clear();
        txtTab2Check.Clear();
        txtTab2Comments.Clear();
        txtTab2SoftKey.Clear();
        txtTab2SoftIp.Clear();
        txtTab2SoftVer.Clear();
        txtTab2SoftSP.Clear();
        txtTab2SoftAddress.Clear();
        chkTab2Maint.Checked = false;
        dtpTab2MaintStart.Value = DateTime.FromOADate(2);
        dtpTab2MaintEnd.Value = DateTime.FromOADate(2);
        txtTab2LastUser.Clear();

        // The state is cleared before AssignTab2Account, because that method reads its text from
        // InventoryState.
        MainForm.InventoryState.Clear();

        // The assignments below reselect each combo box's default item: 0 for most lookups, 1 for
        // ownership and "P" for status. An Id that no item has falls back to the first item.
        AssignTab2Account("");
        AssignTab2Asset(0);
        AssignSetTab2Building(0);
        AssignTab2Comments("");
        AssignTab2Equipment(0);
        AssignTab2Ownership(1);
        AssignTab2Pid(0);
        AssignTab2Room(0);
        AssignTab2Site(0);
        AssignTab2Status("P");
        AssignTab2MaintVendor("");
        AssignTab2Vendor("");
    }

    private void FillTab2Controls()
    {
        // The Assign methods search these combo boxes' items, so they can only find a match after
        // these fills have run.
        FillTab2Assets();
        FillTab2Buildings();
        FillTab2Equipment();
        FillTab2Ownership();
        FillTab2Pids();
        FillTab2Rooms();
        FillTab2Sites();
        FillTab2Status();
    }
}
