/*
 * Builds the report options of the main inventory reports form. It reads the tabs' controls and
 * turns them into SQL text. Getter properties pull codes and IDs from the selected items in combo
 * boxes and list boxes. The radio-button handlers call one Handle method per tab, which enables
 * that tab's controls and resets the cost and date range check boxes that every tab shares. The
 * ParseSort methods return ORDER BY clauses. The ParseFilter methods join ParseReportStatus,
 * ParseReportCost and ParseReportDate with their tab's own clauses, and every filter fragment
 * starts with " AND", so it only forms valid SQL when appended after an existing condition.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using Serilog;
using Serilog.Events;
using System;
using System.Windows.Forms;

namespace TrendsInventoryReports.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// <see href="IBusinessLogic"/> object gives access to the Business
        /// Layer.
        /// </summary>
        public IBusinessLogic BusinessLogic
        {
            // Get-only auto-property, so it can be assigned only during construction and stays the
            // same object for the life of the form.
            get;
        }

        /// <summary>
        /// <see href="IDataAccess"/> object gives access to the Data Layer.
        /// </summary>
        private IDataAccess DataAccess
        {
            get;
        }

        /// <summary>
        /// <see cref="ILogger"/> object used to log messages to file,
        /// service, etc.
        /// </summary>
        private Serilog.ILogger Logger
        {
            get;
        }

        /// <summary>
        /// <see cref="SystemInfoModel"/> object used to access system level
        /// data.
        /// </summary>
        private SystemInfoModel SystemInfoProp
        {
            get;
            set;
        }

        /// <summary>
        /// Current fiscal year
        /// </summary>
        private int FiscalYear
        {
            get;
            set;
        }

        /// <summary>
        /// This holds the inventory app threshold value.
        /// </summary>
        private decimal GASBThreshold
        {
            get;
            set;
        }

        /// <summary>
        /// Value that indicates if the subsistem uses or not groups accounts. 
        /// </summary>
        private int GroupAccountId
        {
            get;
            set;
        }

        /// <summary>
        /// Value indicates if subsistem in enabled in database. 0 = False, 1 = True.
        /// </summary>
        private bool InventoryEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Value that idinfies whether the database is tape or multiple
        /// funds.
        /// </summary>
        private int PassId
        {
            get;
            set;
        }

        /// <summary>
        /// ID of the report.
        /// </summary>
        private int ReportId
        {
            get;
            set;
        }

        /// <summary>
        /// System ID used in all headers.
        /// </summary>
        private string SystemId
        {
            get;
            set;
        }

        /// <summary>
        /// Name of the system to user in headers.
        /// </summary>
        private string SystemName
        {
            get;
            set;
        }

        #region Tab Encumbrance Properties

        /// <summary>
        /// ID of the selected Asset type.
        /// </summary>
        private int AssetId => ((InventoryAssetsModel)cboTabEncumAssets.SelectedItem).Id;

        #endregion Tab Encumbrance Properties

        /// <summary>
        /// Code of the selected Asset type.
        /// </summary>
        private string AssetCode => ((InventoryAssetsModel)cboTabEncumAssets.SelectedItem).INAS_type;

        /// <summary>
        /// Code of the selected Building.
        /// </summary>
        private string BuildingCode
        {
            get
            {
                // Reads the location tab's building list box; the cast gives null when nothing is
                // selected.
                InventoryBuildingModel building = (InventoryBuildingModel)listTabLocBldg.SelectedItem;

                // Both no selection and the entry with Id 0 give an empty code, so callers get ""
                // rather than a null reference or that entry's code.
                if (building is null || building.Id == 0)
                {
                    return string.Empty;
                }

                return building.INBG_code;
            }
        }

        /// <summary>
        /// ID of the selected Ownership.
        /// </summary>
        private int OwnershipId => ((InventoryOwnershipModel)cboTabEncumOwnership.SelectedItem).Id;

        /// <summary>
        /// Code of the selected Ownership.
        /// </summary>
        private string OwnershipCode => ((InventoryOwnershipModel)cboTabEncumOwnership.SelectedItem).IOWN_descr;

        /// <summary>
        /// Code og the selected program.
        /// </summary>
        private string PgmCode => ((InventoryPidModel)listTabPidPgms.SelectedItem).INPD_prog;

        /// <summary>
        /// ID of the selected PID.
        /// </summary>
        private int PidId => ((InventoryPidModel)listTabPidPids.SelectedItem).Id;

        /// <summary>
        /// Code of the selected room.
        /// </summary>
        private string RoomCode
        {
            get
            {
                InventoryRoomModel room = (InventoryRoomModel)listTabLocRoom.SelectedItem;

                // Same rule as BuildingCode: no selection or the Id 0 entry gives "".
                if (room is null || room.Id == 0)
                {
                    return string.Empty;
                }

                return room.INRM_code;
            }
        }

        /// <summary>
        /// Code of the selected warehouse.
        /// </summary>
        private string SiteCode
        {
            get
            {
                // Requires a selected item, since the code reads warehouse.Id without testing for
                // null first.
                InventorySiteModel warehouse = (InventorySiteModel)listTabLocSite.SelectedItem;

                // For the Id 0 entry the code is cleared on the model object itself, so that list
                // item keeps an empty code from then on and "" is returned.
                if (warehouse.Id == 0) { warehouse.ISIT_code = ""; }

                return warehouse.ISIT_code;
            }
        }

        #region Tab Bar Properties

        /// <summary>
        /// Code of the selected building.
        /// </summary>
        private string TabBarBuildingCode
        {
            get
            {
                // Reads the bar tab's combo box rather than the location tab's list box, with the
                // same rule that null or Id 0 gives "".
                InventoryBuildingModel building = ((InventoryBuildingModel)cboTabBarBuilding.SelectedItem);
                if (building is null || building.Id == 0)
                {
                    return string.Empty;
                }

                return building.INBG_code;
            }
        }

        /// <summary>
        /// Code of the selected room.
        /// </summary>
        private string TabBarRoomCode
        {
            get
            {
                InventoryRoomModel room = ((InventoryRoomModel)cboTabBarRoom.SelectedItem);
                if (room is null || room.Id == 0)
                {
                    return string.Empty;
                }

                return room.INRM_code;
            }
        }

        /// <summary>
        /// ID of the selected PID.
        /// </summary>
        private int TabBarPidId
        {
            get
            {
                InventoryPidModel Pid = ((InventoryPidModel)cboTabBarPid.SelectedItem);
                // Returns 0 both when nothing is selected and for the Id 0 entry, so a caller sees
                // the same value in either case.
                if (Pid is null || Pid.Id == 0)
                {
                    return 0;
                }

                return Pid.Id;
            }
        }

        /// <summary>
        /// Code of the selected site.
        /// </summary>
        private string TabBarSiteCode
        {
            get
            {
                InventorySiteModel warehouse = ((InventorySiteModel)cboTabBarSite.SelectedItem);
                if (warehouse is null || warehouse.Id == 0)
                {
                    return string.Empty;
                }

                return warehouse.ISIT_code;
            }
        }

        #endregion Tab Bar Properties

        #region Tab Depreciation Properties

        /// <summary>
        /// Selected Fiscal Year object.
        /// </summary>
        private int TabDeprFiscalYear
        {
            get
            {
                DepreciationYearsModel depr = ((DepreciationYearsModel)cboTabDeprFisyr.SelectedItem);
                // With no fiscal year selected the property returns 0 instead of throwing.
                if (depr is null)
                {
                    return 0;
                }

                return depr.DPSC_fisyr;
            }
        }

        #endregion Tab Depreciation Properties

        #region Button Click Events

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Console.WriteLine("Stop");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), this.MsgBoxTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Button Click Events

        #region Tab Bar Events

        /// <summary>
        /// Each selection combo is enabled only while its own radio button is checked, so choosing
        /// the all-items radio, which has no combo, disables all four. Every change also clears and
        /// re-enables both shared range check boxes.
        /// </summary>
        private void HandleTabBar()
        {
            cboTabBarBuilding.Enabled = this.rdoTabBarBuilding.Checked;
            cboTabBarPid.Enabled = this.rdoTabBarPid.Checked;
            cboTabBarRoom.Enabled = this.rdoTabBarRoom.Checked;
            cboTabBarSite.Enabled = this.rdoTabBarSite.Checked;

            chkRptCostRange.Checked = false;
            chkRptCostRange.Enabled = true;
            chkRptDateRange.Checked = false;
            chkRptDateRange.Enabled = true;
        }

        /// <summary>
        /// All five radios share HandleTabBar. CheckedChanged is raised for the radio being
        /// unchecked as well as the one being checked, so the method runs twice per switch, and it
        /// gives the same result each time because it reads only the current Checked values.
        /// </summary>
        private void rdoTabBarAllItems_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabBar();
        }

        private void rdoTabBarSite_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabBar();
        }

        private void rdoTabBarBuilding_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabBar();
        }

        private void rdoTabBarRoom_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabBar();
        }

        private void rdoTabBarPid_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabBar();
        }

        #endregion Tab Bar Events

        #region Tab Depreciation Events

        /// <summary>
        /// First sets a baseline: fiscal year allowed, monthly and both ranges unchecked, cost
        /// range enabled and date range disabled. Then the block for the checked mode adjusts it.
        /// </summary>
        private void HandleTabDepreciation()
        {
            chkTabDeprFisyr.Enabled = true;
            chkTabDeprUseMonthly.Checked = false;
            chkRptCostRange.Checked = false;
            chkRptCostRange.Enabled = true;
            chkRptDateRange.Checked = false;
            chkRptDateRange.Enabled = false;

            // Accumulative is the only mode that enables the monthly box, and it still starts
            // unchecked.
            if (rdoTabDeprAccumulative.Checked)
            {
                chkTabDeprUseMonthly.Checked = false;
                chkTabDeprUseMonthly.Enabled = true;
                chkTabDeprUseService.Enabled = true;
            }

            // Depreciated keeps the service box available but locks monthly off.
            if (rdoTabDeprDepreciated.Checked)
            {
                chkTabDeprUseMonthly.Checked = false;
                chkTabDeprUseMonthly.Enabled = false;
                chkTabDeprUseService.Enabled = true;
            }

            // Non-depreciated is the only mode that enables the date range. It clears and disables
            // the fiscal year, monthly and service boxes, so no depreciation option is left
            // checked from an earlier mode.
            if (rdoTabDeprNonDepreciated.Checked)
            {
                chkRptDateRange.Enabled = true;
                chkTabDeprFisyr.Checked = false;
                chkTabDeprFisyr.Enabled = false;
                chkTabDeprUseMonthly.Checked = false;
                chkTabDeprUseMonthly.Enabled = false;
                chkTabDeprUseService.Checked = false;
                chkTabDeprUseService.Enabled = false;
            }
        }

        private void rdoTabDeprAccumulative_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabDepreciation();
        }

        private void rdoTabDeprDepreciated_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabDepreciation();
        }

        private void rdoTabDeprNonDepreciated_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabDepreciation();
        }

        #endregion Tab Depreciation Events

        #region Tab Encumbrance

        /// <summary>
        /// The number and sort groups are enabled for the check and encumbrance modes. The asset
        /// and ownership combos are enabled only in their own modes, so the AssetId and OwnershipId
        /// getters are read only while a combo is usable.
        /// </summary>
        private void HandleTabEncumbrance()
        {
            chkRptCostRange.Checked = false;
            chkRptCostRange.Enabled = true;
            chkRptDateRange.Checked = false;
            chkRptDateRange.Enabled = true;
            grpTabEncumNumber.Enabled = rdoTabEncumCheck.Checked || rdoTabEncumEncumbrance.Checked;
            grpTabEncumSort.Enabled = rdoTabEncumCheck.Checked || rdoTabEncumEncumbrance.Checked;
            cboTabEncumAssets.Enabled = rdoTabEncumAsset.Checked;
            cboTabEncumOwnership.Enabled = rdoTabEncumOwnership.Checked;
        }

        private void rdoTabEncumCheckNumber_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabEncumbrance();
        }

        private void rdoTabEncumEncumbrance_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabEncumbrance();
        }

        private void rdoTabEncumAsset_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabEncumbrance();
        }

        private void rdoTabEncumOwnership_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabEncumbrance();
        }

        #endregion Tab Encumbrance

        #region Tab Equipment

        /// <summary>
        /// Only resets the shared range boxes; the equipment radios enable and disable the list
        /// through their own handlers below.
        /// </summary>
        private void HandleTabEquipment()
        {
            chkRptCostRange.Checked = false;
            chkRptCostRange.Enabled = true;
            chkRptDateRange.Checked = false;
            chkRptDateRange.Enabled = true;
        }

        private void rdoTabEquipEquipment_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the label, count and list together while the equipment radio is checked, and
            // leaves any earlier selection in place.
            lblTabEquip1.Enabled = rdoTabEquipEquipment.Checked;
            lblTabEquipCount.Enabled = rdoTabEquipEquipment.Checked;
            listTabEquipEquipment.Enabled = rdoTabEquipEquipment.Checked;
        }

        private void rdoTabEquipNone_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only when None becomes checked, and clears the list's selection so nothing is
            // still selected if equipment mode is chosen again.
            if (rdoTabEquipNone.Checked)
            {
                lblTabEquip1.Enabled = false;
                lblTabEquipCount.Enabled = false;
                listTabEquipEquipment.Enabled = false;
                listTabEquipEquipment.ClearSelected();
            }
        }

        #endregion Tab Equipment

        #region Tab Location

        /// <summary>
        /// The location tab only resets the shared range boxes, leaving both enabled.
        /// </summary>
        private void HandleTabLocation()
        {
            chkRptCostRange.Checked = false;
            chkRptCostRange.Enabled = true;
            chkRptDateRange.Checked = false;
            chkRptDateRange.Enabled = true;
        }

        #endregion Tab Location

        #region Tab OCAS Function Summary

        /// <summary>
        /// The only handler here that disables both the cost and date range boxes.
        /// </summary>
        private void HandleTabOCASFuncSummary()
        {
            chkRptCostRange.Checked = false;
            chkRptCostRange.Enabled = false;
            chkRptDateRange.Checked = false;
            chkRptDateRange.Enabled = false;
        }

        #endregion Tab OCAS Function Summary

        #region Tab PID

        /// <summary>
        /// The program and PID lists and their labels are usable only in PID mode.
        /// </summary>
        private void HandleTabPid()
        {
            chkRptCostRange.Checked = false;
            chkRptCostRange.Enabled = true;
            chkRptDateRange.Checked = false;
            chkRptDateRange.Enabled = true;
            listTabPidPgms.Enabled = rdoTabPidPid.Checked;
            listTabPidPids.Enabled = rdoTabPidPid.Checked;
            lblTabPidPgm.Enabled = rdoTabPidPid.Checked;
            lblTabPidPid.Enabled = rdoTabPidPid.Checked;
            lblTabPidPidCount.Enabled = rdoTabPidPid.Checked;

            // None and Chart both clear the two lists, so no PIDs stay selected from PID mode.
            if (rdoTabPidNone.Checked)
            {
                listTabPidPgms.ClearSelected();
                listTabPidPids.ClearSelected();
            }

            if (rdoTabPidChart.Checked)
            {
                listTabPidPgms.ClearSelected();
                listTabPidPids.ClearSelected();
            }
        }

        private void rdoTabPidPid_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabPid();
        }

        private void rdoTabPidNone_CheckedChanged(object sender, EventArgs e)
        {
            this.HandleTabPid();
        }

        #endregion Tab PID

        #region Form Events

        /// <summary>
        /// Handle Decimat format for Cost controls.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleDecimalFormat(object sender, EventArgs e)
        {
            try
            {
                // Empty text parses as "0.00". NumberStyles.Currency accepts the currency symbol
                // and group separators, so text that was already formatted parses again. For
                // example, "1234.5" becomes "$1,234.50" under en-US, and any text that fails to
                // parse is replaced by zero in currency format.
                decimal valueDecimal = decimal.Parse(string.IsNullOrEmpty(((TextBox)sender).Text) ? "0.00" : ((TextBox)sender).Text, System.Globalization.NumberStyles.Currency);
                ((TextBox)sender).Text = string.Format("{0:C}", valueDecimal);
            }
            catch (Exception)
            {
                ((TextBox)sender).Text = string.Format("{0:C}", 0);
            }
        }

        private void HandleKeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. Sending a Tab makes Enter move focus to the next control, and
            // setting Handled stops further processing of the key.
            if (e.KeyValue == 13)
            {
                SendKeys.SendWait("{TAB}");
                e.Handled = true;
            }
        }

        #endregion Form Events

        #region Sort

        /// <summary>
        /// Returns the same inventory-number order whatever the options are.
        /// </summary>
        private string ParseSortBarcode(InventoryReportOptions options)
        {
            return " ORDER BY IVDT_inv_num";
        }

        private string ParseSortCostDate(InventoryReportOptions options)
        {
            // Each later test overwrites the earlier result, so a date sort beats a cost sort.
            // Among the date kinds, deleted beats received and received beats purchased. With no
            // sort flag set, the order is by inventory number.
            string result = " ORDER BY IVDT_inv_num";
            if (options.SortByCost)
            {
                result = " ORDER BY IVDT_unitp";
            }
            if (options.SortByDate)
            {
                if (options.UsePurchased)
                {
                    result = " ORDER BY IVDT_purchased_date, IVDT_inv_num";
                }
                if (options.UseReceived)
                {
                    result = " ORDER BY IVDT_rcvd_date, IVDT_inv_num";
                }
                if (options.UseDeleted)
                {
                    result = " ORDER BY IVDT_deleted_date, IVDT_inv_num";
                }
            }

            return result;
        }

        private string ParseSortEncumbrance(InventoryReportOptions options)
        {
            string result = " ORDER BY IVDT_inv_num";
            // Reads the sort check box directly rather than a flag in options. If both UseCheck
            // and UseEncumbrance are set, the encumbrance number order wins because its test comes
            // last.
            if (chkTabEncumSortByNumber.Checked)
            {
                if (options.UseCheck)
                {
                    result = " ORDER BY IVDT_warnum, IVDT_inv_num";
                }
                if (options.UseEncumbrance)
                {
                    result = " ORDER BY IVDT_encnum, IVDT_inv_num";
                }
            }

            return result;
        }

        private string ParseSortEquipment(InventoryReportOptions options)
        {
            // Equipment code order is the default, and only the None option falls back to
            // inventory number alone.
            string result = " ORDER BY INEQ_CODE, IVDT_inv_num";
            if (options.UseEquipmentNone)
            {
                result = " ORDER BY IVDT_inv_num";
            }

            return result;
        }

        /// <summary>
        /// Picks the ORDER BY for the location tab. Each later test overwrites an earlier result,
        /// so the order of these checks decides which one wins. If site, building and room are all
        /// selected, the three-way test wins over the pair tests chained after it. The "None"
        /// options come last, so they win over any specific selection.
        /// </summary>
        private string ParseSortLocation(InventoryReportOptions options)
        {
            string result = " ORDER BY IVDT_inv_num";
            // The single tests set one column; for example, UseBuilding alone gives bldg then
            // inv_num.
            if (options.UseSite)
            {
                result = " ORDER BY IVDT_warehouse, IVDT_inv_num";
            }
            if (options.UseBuilding)
            {
                result = " ORDER BY IVDT_bldg, IVDT_inv_num";
            }
            if (options.UseRoom)
            {
                result = " ORDER BY IVDT_room, IVDT_inv_num";
            }
            // This three-way result holds unless a "None" test is true.
            if (options.UseSite && options.UseBuilding && options.UseRoom)
            {
                result = " ORDER BY IVDT_warehouse, IVDT_bldg, IVDT_room, IVDT_inv_num";
            }
            else if (options.UseSite && options.UseBuilding)
            {
                result = " ORDER BY IVDT_warehouse, IVDT_bldg, IVDT_inv_num";
            }
            else if (options.UseSite && options.UseRoom)
            {
                result = " ORDER BY IVDT_warehouse, IVDT_room, IVDT_inv_num";
            }
            else if (options.UseBuilding && options.UseRoom)
            {
                result = " ORDER BY IVDT_bldg, IVDT_room, IVDT_inv_num";
            }
            // The "None" tests work like the selection tests. For example, UseSiteNone with
            // UseRoomNone first sets warehouse order, then room order, and then the pair test sets
            // warehouse, room, inv_num. When all three are set, the order is by inventory number
            // only.
            if (options.UseSiteNone)
            {
                result = " ORDER BY IVDT_warehouse, IVDT_inv_num";
            }
            if (options.UseBuildingNone)
            {
                result = " ORDER BY IVDT_bldg, IVDT_inv_num";
            }
            if (options.UseRoomNone)
            {
                result = " ORDER BY IVDT_room, IVDT_inv_num";
            }
            if (options.UseSiteNone && options.UseBuildingNone && !options.UseRoomNone)
            {
                result = " ORDER BY IVDT_warehouse, IVDT_bldg, IVDT_inv_num";
            }
            if (options.UseSiteNone && !options.UseBuildingNone && options.UseRoomNone)
            {
                result = " ORDER BY IVDT_warehouse, IVDT_room, IVDT_inv_num";
            }
            if (!options.UseSiteNone && options.UseBuildingNone && options.UseRoomNone)
            {
                result = " ORDER BY IVDT_bldg, IVDT_room, IVDT_inv_num";
            }
            if (options.UseSiteNone && options.UseBuildingNone && options.UseRoomNone)
            {
                result = " ORDER BY IVDT_inv_num";
            }

            return result;
        }

        private string ParseSortPid(InventoryReportOptions options)
        {
            string result = " ORDER BY IVDT_inv_num";
            // Reads the radio buttons directly instead of options, and the PID order uses the p
            // and h table aliases, so the caller's query must define them.
            if (rdoTabPidPid.Checked)
            {
                result = " ORDER BY p.INPD_PROG, p.INPD_CODE, h.IVDT_INV_NUM";
            }
            if (rdoTabPidNone.Checked)
            {
                result = " ORDER BY IVDT_inv_num";
            }
            // Chart returns an empty string, meaning no ORDER BY at all, and this wins over the
            // other two radios.
            if (rdoTabPidChart.Checked)
            {
                return string.Empty;
            }

            return result;
        }

        #endregion Sort

        #region Filter

        #region Filter Tab Encumbrances

        /// <summary>
        /// Default filter.
        /// </summary>
        /// <returns></returns>
        private string ParseFilterEncumbrance(InventoryReportOptions options)
        {
            string result = "";
            // The result is always the status clause first, then cost and date, then the clauses
            // built here.
            string status = ParseReportStatus();
            string cost = ParseReportCost(options);
            string date = ParseReportDate(options);
            // AssetId and OwnershipId cast the combo's selected item, so the matching option needs
            // a selection in that combo.
            if (options.UseAsset) { result += $" AND (h.IVDT_asset_type = {this.AssetId})"; }
            if (options.UseOwnership) { result += $" AND (h.IOWN_autoinc_key = {this.OwnershipId})"; }
            // Rows whose number is not numeric get NULL from the CASE. A BETWEEN on NULL is not
            // true in SQL, so those rows are left out. Encumbrance and check numbers share the
            // same NumberStart and NumberEnd range.
            if (options.UseEncumbrance) { result += " AND ((Case When Isnumeric(ivdt_encnum) = 1 Then Cast(ivdt_encnum As Decimal) End) " + $"Between {options.NumberStart} And {options.NumberEnd})"; }
            if (options.UseCheck) { result += " AND ((Case When Isnumeric(ivdt_warnum) = 1 Then Cast(ivdt_warnum As Decimal) End) " + $"Between {options.NumberStart} And {options.NumberEnd})"; }

            return status + cost + date + result;
        }

        #endregion Filter Tab Encumbrances

        #region Filter Tab Equipment

        /// <summary>
        /// Builds the filter for the equipment tab. The "none" option keeps only items with key 0.
        /// With nothing selected in the list, only the status, cost and date clauses are kept.
        /// </summary>
        private string ParseFilterEquipment(InventoryReportOptions options)
        {
            int i = 0;
            string[] tmp = new string[] { string.Empty };
            string[] sp = new string[] { "/n" };
            string result = "";
            string equipments = "";
            string status = ParseReportStatus();
            string cost = ParseReportCost(options);
            string date = ParseReportDate(options);

            if (options.UseEquipmentNone)
            {
                // None skips the list entirely, and its clause is appended after status, cost and
                // date.
                return " " + status + cost + date + " AND (h.INEQ_autoinc_key = 0)";
            }

            // IDs are joined with a "/n" marker and then split on it again. For example, selected
            // IDs 4 and 9 give "4/n9/n", which splits to ["4","9"] with upperBound 1.
            foreach (InventoryEquipmentModel equipment in listTabEquipEquipment.SelectedItems)
            {
                equipments += $"{equipment.Id}/n";
            }
            tmp = equipments.Split(sp, StringSplitOptions.RemoveEmptyEntries);
            int upperBound = tmp.GetUpperBound(0);
            // GetUpperBound returns -1 for an empty array, which is how "nothing selected" is
            // detected.
            if (upperBound < 0)
            {
                return " " + status + cost + date;
            }

            // Each item except the last gets ", " after it. For 4 and 9 this gives "4, 9", and the
            // result is " AND (h.INEQ_autoinc_key IN (4, 9))".
            foreach (string str in tmp)
            {
                if (i < upperBound)
                {
                    result = result + str + ", ";
                }
                if (i == upperBound)
                {
                    result += str;
                }
                i++;
            }

            return " " + status + cost + date + " AND (h.INEQ_autoinc_key IN (" + result + "))";
        }

        #endregion Filter Tab Equipment

        #region Filter Tab Location

        private string ParseFilterLocation(InventoryReportOptions options)
        {
            string building = "";
            string room = "";
            string site = "";
            string result = "";
            string status = ParseReportStatus();
            string cost = ParseReportCost(options);
            string date = ParseReportDate(options);

            // The site, building and room lists are filtered only when their option is set, and an
            // empty list gives an empty clause.
            if (options.UseSite)
            {
                site = ParseFilterLocationSites();
            }

            if (options.UseBuilding)
            {
                building = ParseFilterLocationBuildings();
            }

            if (options.UseRoom)
            {
                room = ParseFilterLocationRooms();
            }

            result = site + building + room;
            // The None options match rows whose column is an empty string. They are appended after
            // any IN clauses, so both kinds can apply together with AND.
            if (options.UseSiteNone) { result += " AND (IVDT_warehouse = '')"; }
            if (options.UseBuildingNone) { result += " AND (IVDT_bldg = '')"; }
            if (options.UseRoomNone) { result += " AND (IVDT_room = '')"; }

            return " " + status + cost + date + result;
        }

        private string ParseFilterLocationBuildings()
        {
            int i = 0;
            string[] tmp = new string[] { string.Empty };
            string[] sp = new string[] { "/n" };
            string result = "";
            string buildings = "";
            // Uses building codes, not IDs, so each value is quoted as a string.
            foreach (InventoryBuildingModel building in listTabLocBldg.SelectedItems)
            {
                buildings += $"{building.INBG_code}/n";
            }
            tmp = buildings.Split(sp, StringSplitOptions.RemoveEmptyEntries);
            int upperBound = tmp.GetUpperBound(0);
            if (upperBound < 0)
            {
                return string.Empty;
            }

            // Each code is wrapped in quotes with any quote inside it doubled, and a comma follows
            // every code except the last. For example, codes A1 and O'B give 'A1','O''B'.
            foreach (string str in tmp)
            {
                if (i < upperBound)
                {
                    result = result + "'" + str.Replace("'", "''") + "',";
                }
                if (i == upperBound)
                {
                    result = result + "'" + str.Replace("'", "''") + "'";
                }
                i++;
            }

            return " AND (IVDT_bldg IN (" + result + "))";
        }

        /// <summary>
        /// Same steps as ParseFilterLocationBuildings, applied to the room list and IVDT_room.
        /// </summary>
        private string ParseFilterLocationRooms()
        {
            int i = 0;
            string[] tmp = new string[] { string.Empty };
            string[] sp = new string[] { "/n" };
            string result = "";
            string rooms = "";
            foreach (InventoryRoomModel room in listTabLocRoom.SelectedItems)
            {
                rooms += $"{room.INRM_code}/n";
            }
            tmp = rooms.Split(sp, StringSplitOptions.RemoveEmptyEntries);
            int upperBound = tmp.GetUpperBound(0);
            if (upperBound < 0)
            {
                return string.Empty;
            }

            foreach (string str in tmp)
            {
                if (i < upperBound)
                {
                    result = result + "'" + str.Replace("'", "''") + "',";
                }
                if (i == upperBound)
                {
                    result = result + "'" + str.Replace("'", "''") + "'";
                }
                i++;
            }

            return " AND (IVDT_room IN (" + result + "))";
        }

        /// <summary>
        /// Same steps again, applied to the site list's ISIT_code values and IVDT_warehouse.
        /// </summary>
        private string ParseFilterLocationSites()
        {
            int i = 0;
            string[] tmp = new string[] { string.Empty };
            string[] sp = new string[] { "/n" };
            string result = "";
            string warehouses = "";
            foreach (InventorySiteModel warehouse in listTabLocSite.SelectedItems)
            {
                warehouses += $"{warehouse.ISIT_code}/n";
            }
            tmp = warehouses.Split(sp, StringSplitOptions.RemoveEmptyEntries);
            int upperBound = tmp.GetUpperBound(0);
            if (upperBound < 0)
            {
                return string.Empty;
            }

            foreach (string str in tmp)
            {
                if (i < upperBound)
                {
                    result = result + "'" + str.Replace("'", "''") + "',";
                }
                if (i == upperBound)
                {
                    result = result + "'" + str.Replace("'", "''") + "'";
                }
                i++;
            }

            return " AND (IVDT_warehouse IN (" + result + "))";
        }

        #endregion Filter Tab Location

        #region Filter Tab OCAS Function Summary

        private string ParseFilterOCASFunctionSummary(InventoryReportOptions options)
        {
            string result = "";
            string cost = "";
            string status = ParseReportStatus();
            string date = "";
            // Builds the same cost clause as ParseReportCost.
            if (options.UseCost) { cost = $" AND (IVDT_unitp BETWEEN {options.CostStart} AND {options.CostEnd}) "; }
            if (options.UseDate)
            {
                // Here the received clause replaces the purchased clause rather than adding to it,
                // so only one date kind applies and deleted dates are not considered.
                if (options.UsePurchased) { date = $" AND (IVDT_purchased_date BETWEEN '{options.DateStart}' AND '{options.DateEnd}') "; }
                if (options.UseReceived) { date = $" AND (IVDT_rcvd_date BETWEEN '{options.DateStart}' AND '{options.DateEnd}') "; }
            }

            return " " + status + cost + date + result;
        }

        #endregion Filter Tab OCAS Function Summary

        #region Filter Tab PID

        /// <summary>
        /// Follows the same pattern as the equipment filter. The chart option returns an empty
        /// filter before any other check. "None" keeps only key 0. No selected PIDs keeps only the
        /// status, cost and date clauses.
        /// </summary>
        private string ParseFilterPids(InventoryReportOptions options)
        {
            int i = 0;
            string[] tmp = { string.Empty };
            string[] sp = { "/n" };
            string result = "";
            string pids = "";
            string status = ParseReportStatus();
            string cost = ParseReportCost(options);
            string date = ParseReportDate(options);

            // Chart returns an empty filter before any other check, so even the status clause is
            // dropped.
            if (options.UsePidChart)
            {
                return string.Empty;
            }
            if (options.UsePidNone)
            {
                // As with equipment, None keeps only rows whose PID key is 0.
                return " " + status + cost + date + " AND (h.INPD_autoinc_key = 0)";
            }

            foreach (InventoryPidModel Pid in listTabPidPids.SelectedItems)
            {
                pids += $"{Pid.Id}/n";
            }
            // The PID IDs are collected and joined exactly as the equipment IDs are, giving a list
            // such as "3, 7".
            tmp = pids.Split(sp, StringSplitOptions.RemoveEmptyEntries);
            int upperBound = tmp.GetUpperBound(0);
            if (upperBound < 0)
            {
                return " " + status + cost + date;
            }

            foreach (string str in tmp)
            {
                if (i < upperBound)
                {
                    result = result + str + ", ";
                }
                if (i == upperBound)
                {
                    result += str;
                }
                i++;
            }

            return " " + status + cost + date + " AND (h.INPD_autoinc_key IN (" + result + "))";
        }

        #endregion Filter Tab PID

        #region Filter Common

        private string ParseReportCost(InventoryReportOptions options)
        {
            // BETWEEN includes both bounds. For example, CostStart 100 and CostEnd 500 give " AND
            // (IVDT_unitp BETWEEN 100 AND 500) ".
            if (options.UseCost)
            {
                return $" AND (IVDT_unitp BETWEEN {options.CostStart} AND {options.CostEnd}) ";
            }

            return string.Empty;
        }

        private string ParseReportDate(InventoryReportOptions options)
        {
            string result = string.Empty;

            // The date kinds add to each other rather than replacing each other. With purchased
            // and received both set, a row must fall in the range on both dates.
            if (options.UseDate)
            {
                if (options.UsePurchased) { result += $" AND (IVDT_purchased_date BETWEEN '{options.DateStart}' AND '{options.DateEnd}') "; }
                if (options.UseReceived) { result += $" AND (IVDT_rcvd_date BETWEEN '{options.DateStart}' AND '{options.DateEnd}') "; }
                if (options.UseDeleted) { result += $" AND (IVDT_deleted_date BETWEEN '{options.DateStart}' AND '{options.DateEnd}') "; }
            }

            return result;
        }

        private string ParseReportStatus()
        {
            string status = null;
            // With the status range off, the filter keeps active items ('A') only.
            if (!chkRptStatusRange.Checked)
            {
                return " AND (IVDT_status IN ('A'))";
            }

            // Each checked status adds its quoted code and a trailing comma. Adding to a null
            // string works in C# because null counts as empty in string concatenation.
            if (chkStatusRangeActive.Checked) { status += "'A',"; }
            if (chkStatusRangeAuction.Checked) { status += "'T',"; }
            if (chkStatusRangeDeleted.Checked) { status += "'D',"; }
            if (chkStatusRangePending.Checked) { status += "'P',"; }
            if (chkStatusRangeSalvage.Checked) { status += "'S',"; }
            if (chkStatusRangeStolen.Checked) { status += "'X',"; }

            // When the range is on but no status is checked, the filter falls back to active and
            // also checks the Active box on the form, so the screen matches the filter.
            if (string.IsNullOrEmpty(status))
            {
                chkStatusRangeActive.Checked = true;
                status = status + "'A',";
            }

            // Drops the trailing comma. For example, Deleted and Stolen give "'D','X'," and then "
            // AND (IVDT_status IN ('D','X'))".
            return " AND (IVDT_status IN (" + status.Remove(status.Length - 1) + "))";
        }

        #endregion Filter Common

        #endregion Filter

        protected override void Dispose(bool disposing)
        {
            // components holds the components created by the form designer. They are disposed only
            // on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base Form call runs in both cases so the form releases its own resources.
            base.Dispose(disposing);
        }
    }
}
