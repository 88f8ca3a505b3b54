/*
 * Manages the third tab's lookup tables (rooms, sites, assets, buildings, equipment, ownership,
 * PIDs and conditions): it binds room and site lists to their grids, finds record ids by code,
 * adds records only when no matching one exists, and saves edits to the selected grid row. Every
 * lookup, add and update opens its own InventoryBLL with the form's Logger and DataAccess and
 * disposes it when the call ends. Fill methods reload the cached property collection when asked or
 * when it is null, then rebind and restyle the grid. Update methods take the Id from the grid's
 * current row, save, refill the grid with refresh and then reselect that Id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using C1.Win.FlexReport;

using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;

namespace TrendsInventory.Forms
{
  public partial class MainForm : Form
  {
    private void FillTab3Rooms(bool refresh)
    {
      try
      {
        // Reload from storage when the caller forces a refresh or nothing has been loaded yet;
        // otherwise the cached InventoryRoomProp is reused.
        if (refresh || InventoryRoomProp == null)
          FillInventoryRooms();

        // Suspends grid redraw while columns and styles change; the finally block ends it even
        // when a step below throws.
        GridRooms.BeginUpdate();
        // Binds a list copy of the cached rooms, so the grid columns are generated from the
        // model's properties.
        GridRooms.DataSource = InventoryRoomProp.ToList();
        GridRooms.Styles.Add("Center", GridRooms.Styles.Normal).TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
        // The word-wrapping left-aligned style is applied only to the two header cells further
        // down.
        var cellStyle = GridRooms.Styles.Add("Left", GridRooms.Styles.Normal); cellStyle.TextAlign =
          C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter; cellStyle.WordWrap = true;
        // Hides every generated column first so that only the code and description columns shown
        // below remain visible.
        for (var n = 0; n < GridRooms.Cols.Count; ++n)
          GridRooms.Cols[n].Visible = false;
        GridRooms.Cols["INRM_code"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
        GridRooms.Cols["INRM_descr"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
        // Widths are fractions of the current grid width: a 400 px grid gives 100 px for code and
        // 260 px for description, 90 percent in total.
        GridRooms.Cols["INRM_code"].Width = (int)(GridRooms.Width * .25);
        GridRooms.Cols["INRM_descr"].Width = (int)(GridRooms.Width * .65);
        GridRooms.Cols["INRM_code"].Visible = true;
        GridRooms.Cols["INRM_descr"].Visible = true;
        GridRooms.SetCellStyle(0, "INRM_code", cellStyle);
        GridRooms.SetCellStyle(0, "INRM_descr", cellStyle);
        // Row 0 is the fixed header row, so these calls replace the generated captions.
        GridRooms.SetData(0, "INRM_code", "Code");
        GridRooms.SetData(0, "INRM_descr", "Description");
        // Clears the selection, then moves the cursor to row 1, the first row under the header,
        // when the grid reports any rows.
        GridRooms.Row = -1; if (GridRooms.Rows.Count > 0) GridRooms.Row = 1;
      }
      catch (Exception ex)
      {
        // Errors only go to the console; the user sees no message, and the grid may be left partly
        // configured.
        Console.WriteLine(ex.Message);
      }
      finally
      {
        GridRooms.EndUpdate();
      }
    }

    /// <summary>
    /// Same steps as FillTab3Rooms, applied to the sites grid with the ISIT_ columns and the cached
    /// InventorySitesProp.
    /// </summary>
    private void FillTab3Sites(bool refresh)
    {
      try
      {
        if (refresh || InventorySitesProp == null)
          FillInventorySites();

        GridSites.BeginUpdate();
        GridSites.DataSource = InventorySitesProp.ToList();
        GridSites.Styles.Add("Center", GridSites.Styles.Normal).TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
        var cellStyle = GridSites.Styles.Add("Left", GridSites.Styles.Normal); cellStyle.TextAlign =
          C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter; cellStyle.WordWrap = true;
        for (var n = 0; n < GridSites.Cols.Count; ++n)
          GridSites.Cols[n].Visible = false;
        GridSites.Cols["ISIT_code"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
        GridSites.Cols["ISIT_descr"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
        GridSites.Cols["ISIT_code"].Width = (int)(GridSites.Width * .25);
        GridSites.Cols["ISIT_descr"].Width = (int)(GridSites.Width * .65);
        GridSites.Cols["ISIT_code"].Visible = true;
        GridSites.Cols["ISIT_descr"].Visible = true;
        GridSites.SetCellStyle(0, "ISIT_code", cellStyle);
        GridSites.SetCellStyle(0, "ISIT_descr", cellStyle);
        GridSites.SetData(0, "ISIT_code", "Code");
        GridSites.SetData(0, "ISIT_descr", "Description");
        GridSites.Row = -1; if (GridSites.Rows.Count > 0) GridSites.Row = 1;
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
      finally
      {
        GridSites.EndUpdate();
      }
    }

    /// <summary>
    /// Loads every asset record and matches the type ignoring case under the current culture;
    /// returns 0 when nothing matches, and SingleOrDefault throws when more than one record
    /// matches.
    /// </summary>
    private int FindAsset(string type)
    {
      using (var bll = new InventoryBLL(Logger, DataAccess))
        return bll.FillInventoryAssets().
          Where(t => string.Equals(t.INAS_type, type, StringComparison.CurrentCultureIgnoreCase)).
          Select(t => t.Id).SingleOrDefault();
    }

    /// <summary>
    /// Matches the building code ignoring case; 0 means not found, and a duplicate code throws.
    /// </summary>
    private int FindBuilding(string code)
    {
      using (var bll = new InventoryBLL(Logger, DataAccess))
        return bll.FillInventoryBuildings().
          Where(t => string.Equals(t.INBG_code, code, StringComparison.CurrentCultureIgnoreCase)).
          Select(t => t.Id).SingleOrDefault();
    }

    private int FindEquipment(string code)
    {
      using (var bll = new InventoryBLL(Logger, DataAccess))
        return bll.FillInventoryEquipment().
          Where(t => string.Equals(t.INEQ_code, code, StringComparison.CurrentCultureIgnoreCase)).
          Select(t => t.Id).SingleOrDefault();
    }

    /// <summary>
    /// The order argument is compared with IOWN_code, the same field OnAddOwnership fills from its
    /// order argument.
    /// </summary>
    private int FindOwnership(string order)
    {
      using (var bll = new InventoryBLL(Logger, DataAccess))
        return bll.FillInventoryOwnership().
          Where(t => string.Equals(t.IOWN_code, order, StringComparison.CurrentCultureIgnoreCase)).
          Select(t => t.Id).SingleOrDefault();
    }

    /// <summary>
    /// Both the PID code and the program must match, so one code can exist once per program; 0
    /// means no pair matched.
    /// </summary>
    private int FindPid(string pid, string program)
    {
      using (var bll = new InventoryBLL(Logger, DataAccess))
        return bll.FillInventoryPids().
          Where(t => string.Equals(t.INPD_code, pid, StringComparison.CurrentCultureIgnoreCase)).
          Where(t => string.Equals(t.INPD_prog, program, StringComparison.CurrentCultureIgnoreCase)).
          Select(t => t.Id).SingleOrDefault();
    }

    private int FindRoom(string code)
    {
      using (var bll = new InventoryBLL(Logger, DataAccess))
        return bll.FillInventoryRooms().
          Where(t => string.Equals(t.INRM_code, code, StringComparison.CurrentCultureIgnoreCase)).
          Select(t => t.Id).SingleOrDefault();
    }

    private int FindSite(string code)
    {
      using (var bll = new InventoryBLL(Logger, DataAccess))
        return bll.FillInventorySites().
          Where(t => string.Equals(t.ISIT_code, code, StringComparison.CurrentCultureIgnoreCase)).
          Select(t => t.Id).SingleOrDefault();
    }

    /// <summary>
    /// Each true flag disables the matching button. The print flag also disables all seven grids
    /// and all seven radio buttons, so (false, false, false, true) leaves add, edit and remove
    /// usable but locks navigation and printing.
    /// </summary>
    private void LockTab3Controls(bool add, bool edit, bool remove, bool print)
    {
      btnTab3Add.Enabled = !add;
      btnTab3Edit.Enabled = !edit;
      btnTab3Remove.Enabled = !remove;
      btnTab3Print.Enabled = !print;
      GridAssets.Enabled = !print;
      GridBuildings.Enabled = !print;
      GridEquipment.Enabled = !print;
      GridOwnership.Enabled = !print;
      GridPids.Enabled = !print;
      GridRooms.Enabled = !print;
      GridSites.Enabled = !print;
      rdoTab3Assets.Enabled = !print;
      rdoTab3Bldgs.Enabled = !print;
      rdoTab3Equipment.Enabled = !print;
      rdoTab3Ownership.Enabled = !print;
      rdoTab3Pids.Enabled = !print;
      rdoTab3Rooms.Enabled = !print;
      rdoTab3Sites.Enabled = !print;
    }

    /// <summary>
    /// Returns the Id of an existing asset type with the same upper-cased name, or adds a new one
    /// and returns the Id that AddAsset gives back.
    /// </summary>
    private int OnAddAssetType(string type, string fixedYn, int life)
    {
      var itemToSave = new InventoryAssetsModel();
      itemToSave.INAS_type = type;
      itemToSave.INAS_fixed = fixedYn;
      itemToSave.INAS_depr_life = life;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        // An Id of 0 from FirstOrDefault is read as "not found", so the add step below depends on
        // real records never having Id 0.
        int id = bll.FillInventoryAssets().Where(t => t.INAS_type.ToUpper() == type.ToUpper()).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          id = bll.AddAsset(itemToSave);
        return id;
      }
    }

    /// <summary>
    /// Add-if-absent by building code: an existing code returns its Id and the description argument
    /// is not saved.
    /// </summary>
    private int OnAddBuilding(string code, string descr)
    {
      var itemToSave = new InventoryBuildingModel();
      itemToSave.INBG_code = code;
      itemToSave.INBG_descr = descr;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        int id = bll.FillInventoryBuildings().Where(t => t.INBG_code.ToUpper() == code.ToUpper()).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          return bll.AddBuilding(itemToSave);

        return id;
      }
    }

    /// <summary>
    /// The match uses DPCO_order alone; calling with an existing order and a different type returns
    /// the existing Id unchanged.
    /// </summary>
    private int OnAddCondition(int order, string type)
    {
      var itemToSave = new DepreciationConditionModel();
      itemToSave.DPCO_order = order;
      itemToSave.DPCO_type = type;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        int id = bll.FillConditions().Where(t => t.DPCO_order == order).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          return bll.AddCondition(itemToSave);

        return id;
      }
    }

    private int OnAddEquipment(string code, string descr)
    {
      var itemToSave = new InventoryEquipmentModel();
      itemToSave.INEQ_code = code;
      itemToSave.INEQ_descr = descr;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        int id = bll.FillInventoryEquipment().Where(t => t.INEQ_code.ToUpper() == code.ToUpper()).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          return bll.AddEquipment(itemToSave);

        return id;
      }
    }

    /// <summary>
    /// The ownership code must parse as an integer: "12" continues, while "A1" or an empty string
    /// returns 0 before the database is touched.
    /// </summary>
    private int OnAddOwnership(string order, string type)
    {
      int val;
      if (!int.TryParse(order, out val))
        return 0;

      var itemToSave = new InventoryOwnershipModel();
      itemToSave.IOWN_code = order;
      itemToSave.IOWN_descr = type;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        int id = bll.FillInventoryOwnership().Where(t => t.IOWN_code.ToUpper() == order.ToUpper()).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          return bll.AddOwnership(itemToSave);

        return id;
      }
    }

    /// <summary>
    /// A PID counts as existing only when both the PID code and the program code match, compared
    /// upper-cased.
    /// </summary>
    private int OnAddPid(string pidtype, string pgmtype, string piddescr, string pgmdescr, string fulldescr)
    {
      var itemToSave = new InventoryPidModel();
      itemToSave.INPD_code = pidtype;
      itemToSave.INPD_prog = pgmtype;
      itemToSave.INPD_pid_descr = piddescr;
      itemToSave.INPD_prog_descr = pgmdescr;
      itemToSave.INPD_descr = fulldescr;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        int id = bll.FillInventoryPids().Where(t => t.INPD_code.ToUpper() == pidtype.ToUpper()).Where(t => t.INPD_prog.ToUpper() == pgmtype.ToUpper()).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          return bll.AddPid(itemToSave);

        return id;
      }
    }

    /// <summary>
    /// Add-if-absent by room code, returning either the existing Id or the one AddRoom reports.
    /// </summary>
    private int OnAddRoom(string code, string descr)
    {
      var itemToSave = new InventoryRoomModel();
      itemToSave.INRM_code = code;
      itemToSave.INRM_descr = descr;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        int id = bll.FillInventoryRooms().Where(t => t.INRM_code.ToUpper() == code.ToUpper()).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          return bll.AddRoom(itemToSave);

        return id;
      }
    }

    /// <summary>
    /// Add-if-absent by site code, returning either the existing Id or the one AddSite reports.
    /// </summary>
    private int OnAddSite(string code, string descr)
    {
      var itemToSave = new InventorySiteModel();
      itemToSave.ISIT_code = code;
      itemToSave.ISIT_descr = descr;

      using (var bll = new InventoryBLL(Logger, DataAccess))
      {
        int id = bll.FillInventorySites().Where(t => t.ISIT_code.ToUpper() == code.ToUpper()).Select(t => t.Id).FirstOrDefault();
        if (id == 0)
          return bll.AddSite(itemToSave);

        return id;
      }
    }

    private bool OnUpdateAsset()
    {
      try
      {
        int result = 0;
        int row = GridAssets.Row;
        // Casting the current row's Id throws when no data row is selected; the catch below turns
        // that into an error box.
        int id = (int)GridAssets[row, "Id"];

        // The asset type is not trimmed, unlike the codes in the other update methods.
        var type = txtTab3AssetType.Text;
        var fixedYn = chkTab3AssetFixed.Checked ? "Y" : "N";
        // int.Parse throws on a blank or non-numeric years field, so that error box appears before
        // the empty-type warning below.
        var life = int.Parse(txtTab3AssetYrs.Text);

        if (string.IsNullOrEmpty(type))
        {
          MessageBox.Show("Asset Type Required !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          txtTab3AssetType.Focus();
          return false;
        }

        var itemToSave = new InventoryAssetsModel();
        itemToSave.Id = id;
        itemToSave.INAS_type = type;
        itemToSave.INAS_fixed = fixedYn;
        itemToSave.INAS_depr_life = life;

        using (var bll = new InventoryBLL(Logger, DataAccess))
        {
          result = bll.UpdateAsset(itemToSave);
        }

        // A result below 1 means no row was updated; the method returns false without telling the
        // user.
        if (result < 1)
          return false;

        // Refilling rebinds the grid and resets the cursor to row 1, so the edited record's Id is
        // reselected afterwards.
        FillTab3Assets(true);
        SetAssetIndex(id);
        return true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    private bool OnUpdateBuilding()
    {
      try
      {
        int result = 0;
        int row = GridBuildings.Row;
        // The Id is read from whichever row is current in the buildings grid; edit fields are
        // trimmed, and an empty code is not rejected here.
        int id = (int)GridBuildings[row, "Id"];

        var code = txtTab3BldgCode.Text.Trim();
        var descr = txtTab3BldgDescr.Text.Trim();

        var itemToSave = new InventoryBuildingModel();
        itemToSave.Id = id;
        itemToSave.INBG_code = code;
        itemToSave.INBG_descr = descr;

        using (var bll = new InventoryBLL(Logger, DataAccess))
        {
          result = bll.UpdateBuilding(itemToSave);
        }

        // Zero affected rows gives false with no message; only exceptions reach the error box.
        if (result < 1)
          return false;

        // Reload and rebind with refresh, then put the cursor back on the edited building.
        FillTab3Buildings(true);
        SetBuildingIndex(id);
        return true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    private bool OnUpdateEquipment()
    {
      try
      {
        int result = 0;
        int row = GridEquipment.Row;
        // Uses the equipment grid's current row; the steps match OnUpdateBuilding with the INEQ_
        // fields.
        int id = (int)GridEquipment[row, "Id"];

        var code = txtTab3EquipCode.Text.Trim();
        var descr = txtTab3EquipDescr.Text.Trim();

        var itemToSave = new InventoryEquipmentModel();
        itemToSave.Id = id;
        itemToSave.INEQ_code = code;
        itemToSave.INEQ_descr = descr;

        using (var bll = new InventoryBLL(Logger, DataAccess))
        {
          result = bll.UpdateEquipment(itemToSave);
        }

        if (result < 1)
          return false;

        // The forced refresh reloads the equipment data so the grid shows the saved values before
        // the row is reselected.
        FillTab3Equipment(true);
        SetEquipmentIndex(id);
        return true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    private bool OnUpdateOwnership()
    {
      try
      {
        int result = 0;
        int row = GridOwnership.Row;
        int id = (int)GridOwnership[row, "Id"];

        // Unlike OnAddOwnership, this path does not check that the code parses as an integer
        // before saving.
        var code = txtTab3OwnerCode.Text.Trim();
        var descr = txtTab3OwnerDescr.Text.Trim();

        var itemToSave = new InventoryOwnershipModel();
        itemToSave.Id = id;
        itemToSave.IOWN_code = code;
        itemToSave.IOWN_descr = descr;

        using (var bll = new InventoryBLL(Logger, DataAccess))
        {
          result = bll.UpdateOwnership(itemToSave);
        }

        if (result < 1)
          return false;

        // Rebinds ownership records from storage, then restores the cursor to the updated Id.
        FillTab3Ownership(true);
        SetOwnershipIndex(id);
        return true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }
  }
}
