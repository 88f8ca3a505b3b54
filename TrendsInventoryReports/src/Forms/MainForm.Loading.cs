using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TrendsInventoryReports.Forms;

/// <summary>
/// Use this app to generate inventory reports.
/// </summary>
public partial class MainForm : Form {

    /// <summary>
    /// This method fills cboTabBarBuilding.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabBarBuildings(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            using var t = new InventoryBLL(Logger, DataAccess);
            // ToList runs the query while t is still alive, before the using disposes it at the
            // end of the block.
            var data = t.FillInventoryBuildings().ToList();
            cboTabBarBuilding.DataSource = data;
            cboTabBarBuilding.DisplayMember = nameof(InventoryBuildingModel.INBG_code);
            cboTabBarBuilding.ValueMember = nameof(InventoryBuildingModel.Id);
            // -1 leaves the box without a selection, so no building filter is preset.
            cboTabBarBuilding.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            // The cursor is restored in finally so a failed load does not leave the wait cursor
            // showing.
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills cboTabBarRoom.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabBarRooms(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventoryRooms().ToList();
            cboTabBarRoom.DataSource = data;
            cboTabBarRoom.DisplayMember = nameof(InventoryRoomModel.INRM_code);
            cboTabBarRoom.ValueMember = nameof(InventoryRoomModel.Id);
            cboTabBarRoom.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills cboTabBarPid.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabBarPids(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            using var t = new InventoryBLL(Logger, DataAccess);
            // Pids are sorted by display name here only; the pid list tabs keep the source order.
            var data = t.FillInventoryPids().OrderBy(x => x.PidName);
            var data2 = data.ToList();
            cboTabBarPid.DataSource = data2;
            cboTabBarPid.DisplayMember = nameof(InventoryPidModel.PidName);
            cboTabBarPid.ValueMember = nameof(InventoryPidModel.Id);
            cboTabBarPid.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills cboTabBarSite.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabBarSites(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventorySites().ToList();
            cboTabBarSite.DataSource = data;
            cboTabBarSite.DisplayMember = nameof(InventorySiteModel.ISIT_code);
            cboTabBarSite.ValueMember = nameof(InventorySiteModel.Id);
            cboTabBarSite.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills cboTabEncAssets.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabEncumAssets(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventoryAssets().ToList();
            cboTabEncumAssets.DataSource = data;
            cboTabEncumAssets.DisplayMember = nameof(InventoryAssetsModel.INAS_type);
            cboTabEncumAssets.ValueMember = nameof(InventoryAssetsModel.Id);

            // The first item becomes the default only when there is one, since index 0 on an empty
            // list throws.
            if(cboTabEncumAssets.Items.Count > 0) {
                cboTabEncumAssets.SelectedIndex = 0;
            }
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills cboTabEncOwnership.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabEncumOwnership(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventoryOwnership().ToList();
            cboTabEncumOwnership.DataSource = data;
            cboTabEncumOwnership.DisplayMember = nameof(InventoryOwnershipModel.IOWN_descr);
            cboTabEncumOwnership.ValueMember = nameof(InventoryOwnershipModel.Id);

            if(cboTabEncumOwnership.Items.Count > 0) {
                cboTabEncumOwnership.SelectedIndex = 0;
            }
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills lstTabEquipment.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabEquipment(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            // The handler is detached while the list is rebound. Binding and setting index 0 then
            // raise no selection events. After reattaching, the move to -1 raises the event once
            // with no item selected. Setting index 0 requires at least one item; an empty list
            // throws here and the catch logs it.
            listTabEquipEquipment.SelectedIndexChanged -= listTabEquipEquipment_SelectedIndexChanged;

            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventoryEquipment().ToList();
            listTabEquipEquipment.DataSource = data;
            listTabEquipEquipment.DisplayMember = nameof(InventoryEquipmentModel.Name);
            listTabEquipEquipment.ValueMember = nameof(InventoryEquipmentModel.Id);

            listTabEquipEquipment.SelectedIndex = 0;
            listTabEquipEquipment.SelectedIndexChanged += listTabEquipEquipment_SelectedIndexChanged;
            listTabEquipEquipment.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills lstTabLocBuilding.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabLocBuildings(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            // Same detach, bind, select 0, reattach, select -1 order as the equipment list. The
            // handler runs once with nothing selected, and an empty list throws at the index 0
            // step.
            listTabLocBldg.SelectedIndexChanged -= listTabLocBldg_SelectedIndexChanged;

            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventoryBuildings().ToList();
            listTabLocBldg.DataSource = data;
            listTabLocBldg.DisplayMember = nameof(InventoryBuildingModel.INBG_code);
            listTabLocBldg.ValueMember = nameof(InventoryBuildingModel.Id);

            listTabLocBldg.SelectedIndex = 0;
            listTabLocBldg.SelectedIndexChanged += listTabLocBldg_SelectedIndexChanged;
            listTabLocBldg.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills lstTabLocRoom.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabLocRooms(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            // Same detach, bind, select 0, reattach, select -1 order as the other location lists.
            // An empty list throws at the index 0 step.
            listTabLocRoom.SelectedIndexChanged -= listTabLocRoom_SelectedIndexChanged;
            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventoryRooms().ToList();
            listTabLocRoom.DataSource = data;
            listTabLocRoom.DisplayMember = nameof(InventoryRoomModel.INRM_code);
            listTabLocRoom.ValueMember = nameof(InventoryRoomModel.Id);

            listTabLocRoom.SelectedIndex = 0;
            listTabLocRoom.SelectedIndexChanged += listTabLocRoom_SelectedIndexChanged;
            listTabLocRoom.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills lstTabLocSite.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabLocSites(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            // Same detach, bind, select 0, reattach, select -1 order as the other location lists.
            // An empty list throws at the index 0 step.
            listTabLocSite.SelectedIndexChanged -= listTabLocSite_SelectedIndexChanged;
            using var t = new InventoryBLL(Logger, DataAccess);
            var data = t.FillInventorySites().ToList();
            listTabLocSite.DataSource = data;
            listTabLocSite.DisplayMember = nameof(InventorySiteModel.ISIT_code);
            listTabLocSite.ValueMember = nameof(InventorySiteModel.Id);

            listTabLocSite.SelectedIndex = 0;
            listTabLocSite.SelectedIndexChanged += listTabLocSite_SelectedIndexChanged;
            listTabLocSite.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills lstTabPidPgms.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabPidPgms(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            // Same detach, bind, select 0, reattach, select -1 order as the other lists. An empty
            // list throws at the index 0 step.
            listTabPidPgms.SelectedIndexChanged -= listTabPidPgms_SelectedIndexChanged;

            using var t = new InventoryBLL(Logger, DataAccess);
            // Only the first row for each INPD_prog is kept, in order of first appearance. Both
            // display and value are the program code, so two pids in program "A" produce one entry
            // "A".
            var data = t.FillInventoryPids().GroupBy(x => x.INPD_prog).Select(group => group.First()).ToList();
            listTabPidPgms.DataSource = data;
            listTabPidPgms.DisplayMember = nameof(InventoryPidModel.INPD_prog);
            listTabPidPgms.ValueMember = nameof(InventoryPidModel.INPD_prog);

            listTabPidPgms.SelectedIndex = 0;
            listTabPidPgms.SelectedIndexChanged += listTabPidPgms_SelectedIndexChanged;
            listTabPidPgms.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills lstTabPidPids.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabPidPids(bool refresh) {
        try {
            Cursor.Current = Cursors.WaitCursor;
            // Same detach, bind, select 0, reattach, select -1 order as the program list. No pid
            // matching PgmCode leaves the list empty, and the index 0 step then throws.
            listTabPidPids.SelectedIndexChanged -= listTabPidPids_SelectedIndexChanged;

            using var t = new InventoryBLL(Logger, DataAccess);
            // Only pids whose INPD_prog equals the current PgmCode are listed, so this must run
            // after PgmCode is set.
            var data = t.FillInventoryPids().Where(x => x.INPD_prog == PgmCode).ToList();
            listTabPidPids.DataSource = data;
            listTabPidPids.DisplayMember = nameof(InventoryPidModel.PidName);
            listTabPidPids.ValueMember = nameof(InventoryPidModel.Id);

            listTabPidPids.SelectedIndex = 0;
            listTabPidPids.SelectedIndexChanged += listTabPidPids_SelectedIndexChanged;
            listTabPidPids.SelectedIndex = -1;
        }
        catch (Exception ex) {
            Logger.Here().Error(ex, MsgBoxTitle);
        }
        finally {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// This method fills the app's user.
    /// </summary>
    /// <exception cref="ArgumentException">PassId does not point to a user.</exception>
    private void FillUser() {
        using var users = new UsersBLL(Logger, DataAccess);

        // Only the existence of the user is checked; the returned record is not kept.
        var user = users.FillUser(passId: PassId);

        if(user is null) {
            // This propagates to the caller; there is no catch in this method.
            throw new ArgumentException($"User id {PassId} not found in the user table.");
        }
    }

    /// <summary>
    /// This method fills cboDeprFisyr.
    /// </summary>
    /// <param name="refresh">True if the data should be refreshed.</param>
    private void FillTabDeprYears(bool refresh) {
        // This method has no try/catch and no wait cursor, so a data failure reaches the caller.
        using var dbc = new InventoryBLL(Logger, DataAccess);

        var years = dbc.FillDepreciableYears();

        cboTabDeprFisyr.DataSource = years;
        cboTabDeprFisyr.DisplayMember = nameof(DepreciationYearsModel.Text);
        cboTabDeprFisyr.ValueMember = nameof(DepreciationYearsModel.DPSC_fisyr);
        if(cboTabDeprFisyr.Items.Count > 0) {
            // The first year is selected only when the list has items, because index 0 on an empty
            // list throws.
            cboTabDeprFisyr.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Get the start of the specified day.
    /// </summary>
    /// <param name="d">Date.</param>
    /// <returns>A <see cref="DateTime"/> representing the start of the day.</returns>
    private DateTime GetDateStartDay(DateTime d) {
        // The time of day is dropped, and the result has DateTimeKind.Unspecified.
        return new DateTime(d.Year, d.Month, d.Day);
    }

    /// <summary>
    /// Get the end of the specified day.
    /// </summary>
    /// <param name="d">Date.</param>
    /// <returns>A <see cref="DateTime"/> representing the end of the day.</returns>
    private DateTime GetDateEndDay(DateTime d) {
        var ret = GetDateStartDay(d);
        ret = new DateTime(ret.Year, ret.Month, ret.Day);
        ret = ret.AddDays(1);
        // One tick before midnight of the next day is the last instant of this day. For example,
        // 2024-03-15 14:20 gives 2024-03-15 23:59:59.9999999.
        return ret.AddTicks(-1);
    }

    /// <summary>
    /// This method initializes the view.
    /// </summary>
    private void Initialize() {
        // common to every report
        dtpTabDateStart.Value = DateTime.Parse($"{FiscalYear - 1}-07-01");
        // The default range starts July 1 of the year before FiscalYear. For example, FiscalYear
        // 2025 gives 2024-07-01 through the current month's ending date.
        dtpTabDateEnd.Value = CommonFunctions.GetMonthEndingDate(DateTime.Now);

        // encumbrance
        rdoTabEncumEncumbrance.Checked = true;

        // equipment
        rdoTabEquipEquipment.Checked = true;

        // location
        chkTabLocBldg.Checked = true;
        // Each box is set true then false, so CheckedChanged fires even when the designer already
        // left it unchecked. Setting a CheckBox to its current value raises no event, so a single
        // "false" would let dependent controls keep their designer state.
        chkTabLocRoom.Checked = true;
        chkTabLocSite.Checked = true;
        chkTabLocBldg.Checked = false;
        chkTabLocRoom.Checked = false;
        chkTabLocSite.Checked = false;

        // barcode
        rdoTabBarAllItems.Checked = true;

        // depreciation
        chkTabDeprFisyr.Checked = true;
        // Toggled true then false for the same reason as the location boxes: it forces
        // CheckedChanged to run for the unchecked state.
        chkTabDeprFisyr.Checked = false;
        chkTabDeprUseMonthly.Checked = true;
        chkTabDeprUseMonthly.Checked = false;
        chkTabDeprUseService.Checked = true;
        chkTabDeprUseService.Checked = false;

        dtpTabDeprServDateStart.Value = DateTime.Parse($"{FiscalYear - 1}-07-01");
        dtpTabDeprServDateEnd.Value = CommonFunctions.GetMonthEndingDate(DateTime.Now);
        rdoTabDeprDepreciated.Checked = true;

        // function summary
        dtpTabOCASDateStart.Value = DateTime.Parse($"{FiscalYear - 1}-07-01");
        // This range covers the whole fiscal year. FiscalYear 2025 gives 2024-07-01 to 2025-06-30.
        dtpTabOCASDateEnd.Value = DateTime.Parse($"{FiscalYear}-06-30");
        // The lower bound shows GASBThreshold as currency, formatted by the current culture.
        txtTabOCASCostStart.Text = string.Format("{0:C}", GASBThreshold);
        txtTabOCASCostEnd.Text = "$1,000,000.00";

        // related to reports form
        grpAddCostRange.Enabled = false;
        grpAddDateRange.Enabled = false;
        grpStatusRange.Enabled = false;
        dtpDateRangeStart.Value = DateTime.Parse($"{FiscalYear - 1}-07-01");
        dtpDateRangeEnd.Value = CommonFunctions.GetMonthEndingDate(DateTime.Now);

        // status bar
        Strip1.Items[3].Text = string.Empty;
    }

    /// <summary>
    /// Lock form in response to an error.
    /// </summary>
    /// <param name="method">Name of method in which the error occurred.</param>
    /// <param name="message">Exception error message.</param>
    /// <param name="stack">Exception stacktrace.</param>
    private void LockForm(string method, string message, string stack) {
        // The handler is detached first so that clearing the selection does not run report
        // selection while the form is being locked.
        lbReports.SelectedIndexChanged -= lbReports_SelectedIndexChanged;
        ReportId = -1;
        lbReports.Enabled = false;
        lbReports.SelectedIndex = ReportId;
        // Index 10 must stay in step with the designer's tab order for the tab that holds the
        // lblTabNoAccess labels.
        tablessControl.SelectedIndex = 10;
        lblTabNoAccessMethod.Text = method;
        lblTabNoAccessMessage.Text = message;
        lblTabNoAccessStack.Text = stack;
        btnPreview.Enabled = false;
        // report options
        chkRptCostRange.Checked = false;
        chkRptCostRange.Enabled = false;
        chkRptDateRange.Checked = false;
        chkRptDateRange.Enabled = false;
        chkRptStatusRange.Checked = false;
        chkRptStatusRange.Enabled = false;
        chkRptDataExport.Checked = false;
        chkRptDataExport.Enabled = false;
        grpAddCostRange.Enabled = false;
        grpAddDateRange.Enabled = false;
        grpStatusRange.Enabled = false;
        lblReportName.Text = "Inventory Reports Exception";
    }

    /// <summary>
    /// Set the report options visibility.
    /// </summary>
    private void SetControls() {
        // ensure all options are unchecked
        chkRptCostRange.Checked = false;
        chkRptDateRange.Checked = false;
        chkRptStatusRange.Checked = false;

        // Options are unchecked first so a check left over from the previous report never carries
        // into this one. Cases 0 to 2 set the range options here; cases 3 to 9 hand the
        // tab-specific setup to their own handlers. Any other ReportId, including -1 from
        // LockForm, leaves every option unchecked and each option's Enabled state unchanged.
        switch(ReportId) {
            case (int)ReportType.Date:  // date report
                chkRptCostRange.Enabled = true;
                chkRptDateRange.Enabled = false;
                return;
            case (int)ReportType.Cost:  // cost report
                chkRptCostRange.Enabled = false;
                chkRptDateRange.Enabled = true;
                return;
            case (int)ReportType.Description:  // description report
                chkRptCostRange.Enabled = true;
                chkRptDateRange.Enabled = true;
                txtTabDescrSearch.Focus();
                return;
            case (int)ReportType.Location:  // location report user options
                HandleTabLocation();
                return;
            case (int)ReportType.Encumbrance:  // encumbrance report user options
                HandleTabEncumbrance();
                return;
            case (int)ReportType.PID:  // pid/pgm report user options
                HandleTabPid();
                return;
            case (int)ReportType.Equipment:  // equipment users options
                HandleTabEquipment();
                return;
            case (int)ReportType.Barcode:  // barcode report user options
                HandleTabBar();
                return;
            case (int)ReportType.Depreciation:   // depreciation report user options
                HandleTabDepreciation();
                return;
            case (int)ReportType.OCASFunctionSummary:  // OCAS function summary report user options
                HandleTabOCASFuncSummary();
                return;
        }
    }

    /// <summary>
    /// Initialize the status bar.
    /// </summary>
    private void SetStrip() {
        // Five status items are assumed; fewer makes this method throw.
        Strip1.Items[0].Text = "";
        Strip1.Items[1].Text = "";
        Strip1.Items[2].Text = "";
        Strip1.Items[3].Text = "";
        Strip1.Items[4].Text = "";
    }
}
