/*
 * Loads lookup data into the request editor's combo boxes and reviewer grid, copies system, user
 * and inventory settings into form properties, and loads a requisition by fiscal year, fund and
 * number. Most Fill methods open a short-lived BLL object with the shared Logger and DataAccess,
 * bind the result as a DataSource, and then pick an item by scanning the bound Items for a
 * matching key. GetRequisition sets DocumentState from the first non-deleted row, and
 * DocumentState.Locked then decides reviewer colours, whether the approver combo is enabled, and
 * the Crud mode. Initialize resets the form for a new document. It depends on the shipping, PO
 * type, billing and inventory combos being filled first, because its Set calls only search items
 * that are already bound. The Lock methods and SetMenuPermissions turn controls and menu items on
 * or off from booleans and from per-user query results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using C1.Win.C1FlexGrid;

namespace TrendsReqConvert.Forms;

public partial class FrmEditRequest : Form
{
    /// <summary>
    /// Unchecks every data row of the reviewer grid, starting after the fixed header rows, and
    /// repaints its back colour. The two Locked tests are opposites, so each row gets exactly one
    /// of ColorLocked or ColorUnapproved.
    /// </summary>
    private void ClearReviewers()
    {
        for (var r = GridReviewer.Rows.Fixed; r < GridReviewer.Rows.Count; r++)
        {
            GridReviewer[r, "Selection"] = false;
            if (DocumentState.Locked)
            {
                GridReviewer.Rows[r].StyleNew.BackColor = ColorLocked;
            }

            if (!DocumentState.Locked)
            {
                GridReviewer.Rows[r].StyleNew.BackColor = ColorUnapproved;
            }

            // Rows with APRV_MANDO_Rev equal to 1 get the detail grid's normal fore colour back.
            // The cast expects the cell to hold a boxed int.
            if ((int)GridReviewer[r, "APRV_MANDO_Rev"] == 1)
            {
                GridReviewer.Rows[r].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
            }
        }
    }

    /// <summary>
    /// Puts the work-flow fields back to an empty state. The check combo is moved onto the check
    /// text box's location and hidden, so the text box shows in that spot. DataSource is cleared
    /// before Items because a bound combo's Items can't be changed.
    /// </summary>
    private void ClearWorkFlow()
    {
        ChkWrkPOApproved.Checked = false;
        LblWrkPOIssued.Text = "";
        LblWrkChkIssued.Text = "";
        TxtWrkPO.Clear();
        TxtWrkBalance.Clear();
        TxtWrkBudgetBalance.Clear();

        cboWrkChecks.Location = TxtWrkCheck.Location;
        cboWrkChecks.Visible = false;
        cboWrkChecks.DataSource = null;
        cboWrkChecks.Items.Clear();

        ChkWrkCheckIssued.Checked = false;
        TxtWrkCheck.Clear();
        TxtWrkCheck.Visible = true;
        LblWrkWarrant.Text = "Check:";

        // tabPage3 is taken out of the tab control here, so any code that shows it again has to
        // add it back.
        tabControl1.TabPages.Remove(tabPage3);
    }

    private void FillBilling()
    {
        var itemlist = new List<BillingModel>();
        // The "[None]" entry with id 0 is placed first, so index 0 means no billing address, and
        // SetHdrBilling(0) selects it.
        itemlist.Add(new BillingModel { BTO_id_num = 0, BTO_default = 0, BTO_addr1 = "[None]" });

        using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
        {
            foreach (var item in bll.GetBilling())
            {
                // Add item
                itemlist.Add(item);
            }

            // Assign list
            cboBillTo.DataSource = itemlist;
            cboBillTo.DisplayMember = "BTO_addr1";
            cboBillTo.ValueMember = "BTO_id_num";
        }
    }

    /// <summary>
    /// The text argument only decides whether the comment button shows: an empty string hides it,
    /// and a null would throw on Length. The comment panel is hidden and the comment box cleared
    /// either way.
    /// </summary>
    private void FillComments(string text)
    {
        GrpComments.Visible = false;
        BtnComment.BackColor = SystemColors.ButtonFace;
        BtnComment.Text = "Comments";
        BtnComment.Visible = text.Length > 0;
        txtComments.Clear();
    }

    private void FillFundCombo(string fund)
    {
        var i = 0;
        // Fund is stored before binding, and the scan below compares items against it.
        Fund = fund;

        using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
        {
            cboFund.DataSource = bll.GetFundList(DimensionType.Fund);
            cboFund.DisplayMember = "ToString";
            cboFund.ValueMember = "Acid_Id_Number";
        }

        // The selection is cleared first, so a fund code that matches no item leaves nothing
        // selected. The loop returns on the first match, so if ids repeat, the first one wins.
        cboFund.SelectedIndex = -1;
        foreach (FundListModel item in cboFund.Items)
        {
            if (item.ACID_id_number == Fund)
            {
                cboFund.SelectedIndex = i;
                return;
            }

            i++;
        }
    }

    private void FillInventory()
    {
        try
        {
            // Defaults are set before the settings read: Yes/No is bound, "Y" at index 0 is
            // selected, and inventory is off and disabled. If the BLL call throws, the exception
            // is only written to the console and these defaults stay in place.
            var dict = new Dictionary<string, string>
                {
                    { "Y", "Yes" },
                    { "N", "No" }
                };

            // A Dictionary is not an IList, so it is wrapped in a BindingSource to serve as a
            // DataSource. Each item is a KeyValuePair, which is why the members are Value and Key.
            cboInventory.DataSource = new BindingSource(dict, null);
            cboInventory.DisplayMember = "Value";
            cboInventory.ValueMember = "Key";
            cboInventory.SelectedIndex = 0;
            cboInventory.Enabled = false;
            LblInventory.Enabled = false;
            InventoryEnabled = false;

            InventorySettingsModel sett;
            using (var bll = new InventoryBLL(Logger, DataAccess))
            {
                sett = bll.FillInventorySettings();
            }

            InventoryEnabled = sett.InventoryEnabled;
            if (sett.InventoryEnabled)
            {
                // Each switch is stored as an int where 1 means on, and any other value reads as
                // false. The range and minimum fields are copied only when inventory is enabled;
                // otherwise they keep whatever values they held before.
                InventoryAutoGen = sett.ISYS_AUTOMATIC_SW == 1;
                InventoryUseMinimum = sett.ISYS_MINIMUM_SW == 1;
                InventoryUseObjectRange = sett.ISYS_OBJECT_SW == 1;
                InventoryObjectMin = sett.ISYS_OBJECT_1A;
                InventoryObjectMax = sett.ISYS_OBJECT_1B;
                InventoryMinimum = sett.ISYS_MINIMUM;

                cboInventory.Enabled = InventoryEnabled;
                LblInventory.Enabled = InventoryEnabled;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void FillPOTypes()
    {
        using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
        {
            cboPOTypes.DataSource = bll.GetPurchaseOrderTypes();
            cboPOTypes.DisplayMember = "Name";
            cboPOTypes.ValueMember = "Id";
        }
    }

    /// <summary>
    /// Reviewers are read twice, with separate BLL instances. GetReviewers(true) feeds
    /// AllConverters and the approver combo, and GetReviewers(false) feeds AllReviewers and the
    /// grid.
    /// </summary>
    private void FillReviewers()
    {
        using (var bll = new RequisitionsBLL(Logger, DataAccess))
        {
            AllConverters = bll.GetReviewers(true);
            CboApprover.DataSource = AllConverters;
            CboApprover.DisplayMember = "Name";
            CboApprover.ValueMember = "APRV_autoinc_key";
        }

        using (var bll = new RequisitionsBLL(Logger, DataAccess))
        {
            AllReviewers = bll.GetReviewers(false);
        }

        // BeginUpdate and EndUpdate bracket the rebinding and column changes, so the grid is not
        // repainted partway through.
        GridReviewer.BeginUpdate();
        GridReviewer.DataSource = AllReviewers;
        GridReviewer.Cols[0].Width = 25;
        // Every column, column 0 included, is hidden, and then only Selection and Name are shown,
        // so extra model properties never appear as columns.
        for (var c = 0; c < GridReviewer.Cols.Count; c++)
        {
            GridReviewer.Cols[c].Visible = false;
        }

        GridReviewer.Cols["Selection"].Visible = true;
        GridReviewer.Cols["Name"].Visible = true;

        for (var r = GridReviewer.Rows.Fixed; r < GridReviewer.Rows.Count; r++)
        {
            // Mandatory reviewers are shown bold here. ClearReviewers later resets only their fore
            // colour, so the bold font stays.
            if ((int)GridReviewer[r, "APRV_MANDO_Rev"] == 1)
            {
                GridReviewer.Rows[r].StyleNew.ForeColor =
                    GridDetail.Styles.Normal.ForeColor;
                GridReviewer.Rows[r].StyleNew.Font =
                    new Font(GridReviewer.Font, FontStyle.Bold);
            }
        }

        GridReviewer.EndUpdate();
    }

    private void FillShipping()
    {
        // The "[None]" entry with id 0 is placed first, as in FillBilling.
        var itemlist = new List<ShippingModel>
        {
            new ShippingModel { Id = 0, SHTO_default = 0, SHTO_addr1 = "[None]" }
        };

        using (var bll = new RequisitionsBLL(Logger, DataAccess))
        {
            foreach (var item in bll.GetShipping())
            {
                if (item.SHTO_default == 1)
                {
                    // If several addresses have SHTO_default set to 1, the last one wins. If none
                    // do, DefaultShippingId keeps its earlier value. Initialize passes
                    // DefaultShippingId to SetHdrShipping.
                    DefaultShippingId = item.Id;
                }

                itemlist.Add(item);
            }

            cboShipping.DataSource = itemlist;
            cboShipping.DisplayMember = "SHTO_addr1";
            cboShipping.ValueMember = "Id";
        }
    }

    private void FillStatus(string code)
    {
        var dict = new Dictionary<string, string>();

        // The possible conditions are as follows:
        // 1 - "New" request so both open and held should display.
        // 2 - "Open" request so display open and held.
        // 3 - "Held" request so display open and held.
        // 4 - "Closed" request so only closed is to be displayed
        //     and can't be changed to "open" or "hold".

        dict.Clear();
        // A null code throws here on Length. Examples: "H" gives Open and Hold and selects index
        // 1, an empty code gives both and selects nothing, and "C" gives only Closed at index 0.
        if (code == "O" || code == "H" || code.Length == 0)
        {
            dict.Add("O", "Open");
            dict.Add("H", "Hold");
        }

        if (code == "C")
        {
            dict.Add("C", "Closed");
        }

        cboStatus.DataSource = new BindingSource(dict, null);
        cboStatus.DisplayMember = "Value";
        cboStatus.ValueMember = "Key";
        cboStatus.SelectedIndex = 0;

        var i = 0;

        // The selection is reset to -1 before the scan, so an unmatched code, such as the empty
        // code of a new request, leaves the status blank.
        cboStatus.SelectedIndex = -1;
        foreach (KeyValuePair<string, string> item in cboStatus.Items)
        {
            if (item.Key == code)
            {
                cboStatus.SelectedIndex = i;
                return;
            }

            i++;
        }
    }

    private void FillSystemSettings()
    {
        using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
        {
            // Every settings row overwrites SystemId, FiscalYearSystem, AllowShowBudgetValue and
            // SystemInfoProp, so the last row wins. The Allow flags are only ever set to true
            // here, so a nonzero flag in any row stays on.
            foreach (var item in bll.GetSystemSettings())
            {
                SystemId = item.SYSI_ID_num;
                // int.Parse throws if SYSI_fisyr is not numeric, and this method has no catch.
                FiscalYearSystem = int.Parse(item.SYSI_fisyr);
                if (item.SYSI_budover_YN != "0")
                {
                    AllowExceedBudget = true;
                }

                AllowShowBudgetValue = item.SYSI_show_budget;

                if (item.SYSI_ShowInd_Budget != 0)
                {
                    AllowViewIndividualBudget = true;
                }

                if (item.SYSI_Shared_Budg != 0)
                {
                    AllowSharedBudget = true;
                }

                if (item.SYSI_Shared_Move != 0)
                {
                    AllowSharedMoveBudget = true;
                }

                if (item.SYSI_Shared_View != 0)
                {
                    AllowSharedViewBudget = true;
                }

                if (item.SYSI_Shared_Exceed != 0)
                {
                    AllowSharedExceedBudget = true;
                }

                SystemInfoProp = item;
            }
        }
    }

    private void FillUser()
    {
        using (var bll = new UsersBLL(Logger, DataAccess))
        {
            // ImportBlanket and AllowMoveBudget are only ever set to true here, never back to
            // false. The id check below runs after the database values are read, so it overrides
            // both flags and the submitter name.
            var dbo = bll.FillUser(PassId);
            if (dbo.ImportBlanket > 0)
            {
                ImportBlanket = true;
            }

            if (dbo.PASS_MoveBudg_SW > 0)
            {
                AllowMoveBudget = true;
            }

            SubmitterName = dbo.FullName;

            // Special user with the ability to override budget counters and exceed budgets, etc.

            if (PassId == 32)
            {
                AllowMoveBudget = true;
                ImportBlanket = true;
                SubmitterName = "Administrator";
            }
        }
    }

    private void FillYearCombo(int year)
    {
        var i = 0;
        FiscalYear = year;

        using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
        {
            cboFisyr.DataSource = bll.GetYearList();
            cboFisyr.DisplayMember = "Text";
            cboFisyr.ValueMember = "ACTR_year";
        }

        // This loop neither resets the selection first nor returns on a match. If no year matches,
        // the combo keeps the selection that binding gave it. If years repeat, the last match
        // wins; for example, a match at position 3 sets SelectedIndex to 3.
        foreach (YearListModel item in cboFisyr.Items)
        {
            if (item.ACTR_year == FiscalYear)
            {
                cboFisyr.SelectedIndex = i;
            }

            i++;
        }
    }

    private void FixPricedAmount()
    {
        try
        {
            // Quantity must parse as an integer, the unit price is parsed with "$" removed, and
            // the amount is parsed after every character other than digits, dot, comma and minus
            // is stripped. Any parse failure, such as a quantity of "1.5", ends in the catch, and
            // all three fields are left unchanged.
            var q = int.Parse(txtQuantity.Text);
            var p = decimal.Parse(txtUnitP.Text.Replace("$", ""));
            var a = decimal.Parse(Regex.Replace(txtAmount.Text, "[^0-9.,-]", ""));

            if (q > 0 && p > 0)
            {
                // Example: quantity 3, unit price 2.50 and amount "$7.00" give 7.50, which differs
                // from 7.00, so the amount is rewritten as 7.50 in current-culture currency
                // format.
                if (q * p != a) // don't update it if already 'correct'
                {
                    txtAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", p * q);
                }
            }
            else
            {
                // A quantity or unit price of zero or less resets both fields instead of
                // recomputing the amount.
                txtQuantity.Text = "0";
                txtUnitP.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void FillRequisition(int id)
    {
        IEnumerable<RequisitionModel> items;
        using (var bll = new RequisitionsBLL(Logger, DataAccess))
        {
            items = bll.GetRequisition(id);
        }

        var year = 0;
        var fund = "";
        // Only the first row is used. If there are no rows, year 0 and an empty fund reach the
        // combos, and the fund is left unselected.
        foreach (var item in items)
        {
            year = item.APRQ_fisyr;
            fund = item.APRQ_fund;
            txtNumber.Text = item.APRQ_reqnum;
            break;
        }

        FillYearCombo(year);
        FillFundCombo(fund);
    }

    private void GetRequisition()
    {
        var r = txtNumber.Text;

        using (var bll = new RequisitionsBLL(Logger, DataAccess))
        {
            // Detail rows with RQDT_status "D" are dropped before the count test, so a requisition
            // made up only of such rows is treated as not found.
            RequisitionProp = bll.GetRequisition(FiscalYear, Fund, r)
                .Where(o => o.RQDT_status != "D")
                .ToList();
        }

        // DocumentState is cleared before either branch, so after a lookup that finds nothing, no
        // values from the previous document remain.
        DocumentState.Clear();

        if (RequisitionProp.Count() < 1)
        {
            DocumentState.Crud = State.Ready;
            SetView();
            SetFocusText();
            return;
        }

        if (RequisitionProp.Count() > 0)
        {
            GridDetail.BeginUpdate();
            // The row-change handler is detached before binding so that loading the rows does not
            // raise it. Nothing in this method attaches it again.
            GridDetail.RowColChange -= GridDetail_RowColChange;
            GridDetail.DataSource = RequisitionProp;

            // Header values come only from the first row because of the break. Crud becomes View
            // when DocumentState reports Locked, and Edit otherwise.
            foreach (var item in RequisitionProp)
            {
                DocumentState.Id = item.Id;
                DocumentState.FiscalYear = item.APRQ_fisyr;
                DocumentState.Fund = item.APRQ_fund;
                DocumentState.Number = item.APRQ_reqnum;
                DocumentState.OwnerId = item.APRQ_orig_user;
                DocumentState.Status = item.APRQ_status;
                DocumentState.VendorId = item.VEND_id_num;

                if (DocumentState.Locked)
                {
                    DocumentState.Crud = State.View;
                }
                else
                {
                    DocumentState.Crud = State.Edit;
                }

                break;
            }
        }

        // Combos, work flow and reviewers are refreshed only when a row supplied an Id greater
        // than 0.
        if (DocumentState.Id > 0)
        {
            FillRequisition(DocumentState.Id);
            SetWorkFlow();
            GridDetail.EndUpdate();
            SetReviewers();
        }

        GridDetail.EndUpdate();
        SetFocusText();
    }

    private void Initialize()
    {
        // The order here matters. Clearing DocumentState first lets the work-flow and combo resets
        // see an empty document, and setting Rows.Count to 1 leaves only the header row.
        // SetHdrShipping uses DefaultShippingId, so FillShipping must have run beforehand.
        DocumentState.Clear();
        GridDetail.DataSource = null;
        GridDetail.Rows.Count = 1; // Reset the new record row
        ClearWorkFlow();

        DtpIssued.Value = DateTime.Now;
        SetHdrVendor(0);
        SetHdrPOType(0);
        SetHdrShipping(DefaultShippingId);
        FillStatus("O"); // New document defaults to Open.
        SetDetailInventory("N");
        SetHdrBilling(0);

        // Allow for text fields
        txtAttention.Text = SubmitterName;
        txtVendAttention.Clear();

        txtAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
        txtDescription.Clear();
        txtMonthly.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
        txtQuantity.Text = "0";
        txtRemarks.Height = TextControlHeight;
        txtRemarks.Clear();
        txtUnitP.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
    }

    /// <summary>
    /// Each true flag makes its control read-only, or disables it in the case of inventory, and
    /// each false flag unlocks it. Passing false for inventory enables the combo even when
    /// FillInventory turned inventory off.
    /// </summary>
    private void LockDetail(bool quantity, bool unitP, bool amountP, bool account, bool remarks, bool inventory)
    {
        if (account)
        {
            accountControl1.ReadOnly = true;
        }
        else
        {
            accountControl1.ReadOnly = false;
        }

        if (quantity)
        {
            txtQuantity.ReadOnly = true;
        }
        else
        {
            txtQuantity.ReadOnly = false;
        }

        if (unitP)
        {
            txtUnitP.ReadOnly = true;
        }
        else
        {
            txtUnitP.ReadOnly = false;
        }

        if (amountP)
        {
            txtAmount.ReadOnly = true;
        }
        else
        {
            txtAmount.ReadOnly = false;
        }

        if (remarks)
        {
            txtRemarks.ReadOnly = true;
        }
        else
        {
            txtRemarks.ReadOnly = false;
        }

        if (inventory)
        {
            cboInventory.Enabled = false;
        }
        else
        {
            cboInventory.Enabled = true;
        }
    }

    /// <summary>
    /// For each of issued, poType, status, shipping, vendor and description, true disables or sets
    /// read-only the matching control, and false re-enables it.
    /// </summary>
    private void LockHeader(bool fiscal, bool fund, bool number, bool issued, bool poType, bool status, bool shipping,
        bool vendor, bool description)
    {
        if (issued)
        {
            DtpIssued.Enabled = false;
        }
        else
        {
            DtpIssued.Enabled = true;
        }

        if (poType)
        {
            cboPOTypes.Enabled = false;
        }
        else
        {
            cboPOTypes.Enabled = true;
        }

        if (status)
        {
            cboStatus.Enabled = false;
        }
        else
        {
            cboStatus.Enabled = true;
        }

        if (shipping)
        {
            cboShipping.Enabled = false;
        }
        else
        {
            cboShipping.Enabled = true;
        }

        if (vendor)
        {
            vendorControl1.ReadOnly = true;
        }
        else
        {
            vendorControl1.ReadOnly = false;
        }

        if (description)
        {
            txtDescription.ReadOnly = true;
        }
        else
        {
            txtDescription.ReadOnly = false;
        }
    }

    private void SetApprover(IEnumerable<ApproverQueueModel> approvers)
    {
        var i = 0;
        var k = 0;
        // The key of the last approver with level "A" is used. If there is none, i stays 0, and
        // the selection changes only if an item has key 0.
        foreach (var item in approvers)
        {
            if (item.APRV_level == "A")
            {
                i = item.APRV_autoinc_key;
            }
        }

        foreach (ReviewerModel item in CboApprover.Items)
        {
            if (i == item.APRV_autoinc_key)
            {
                Console.WriteLine(item.Name);
                Console.WriteLine(item.APRV_autoinc_key);
                Console.WriteLine(item.PASS_autoinc_key);

                CboApprover.SelectedIndex = k;
                break;
            }

            k++;
        }

        // The approver combo can be edited only when the document is not locked.
        CboApprover.Enabled = !DocumentState.Locked;
    }

    private void SetCodeBalance(int id)
    {
        // Ids below 1 show "Not Available" without any database call.
        if (id < 1)
        {
            txtCodeBalance.Text = "Not Available";
            return;
        }

        // The budget is read for the current FiscalYear, so that must be set before this is
        // called.
        using (var bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
        {
            var dbo = bll.FillSingle(id, true);
            // Positive values use the first format section and negative values the second, which
            // has no "$". For example, 1234.5 becomes "$1,234.50" and -20 becomes "-20.00".
            txtCodeBalance.Text = string.Format("{0:$#,##0.00;-#,##0.00}", dbo.BudgetBalance);
        }
    }

    private void SetDetailInventory(string value)
    {
        var k = 0;
        // If no key matches, the previous selection is left as it was.
        foreach (KeyValuePair<string, string> item in cboInventory.Items)
        {
            if (item.Key == value)
            {
                cboInventory.SelectedIndex = k;
                return;
            }

            k++;
        }
    }

    private void SetFocusText()
    {
        txtNumber.Focus();
    }

    private void SetHdrBilling(int id)
    {
        // After the loop, i is the index of the match, or Items.Count if nothing matched.
        var i = 0;

        // Set a default BillTo button caption
        if (BtnShipping.Text == "<< Billing")
        {
            BtnShipping.Text = "Billing";
        }

        foreach (BillingModel item in cboBillTo.Items)
        {
            if (id == item.BTO_id_num)
            {
                cboBillTo.SelectedIndex = i;
                break;
            }

            i++;
        }

        // id 0 index -1 happens sometimes inexplicably, so they should just equal each other, IF the row = 0
        if (i == 0)
        {
            cboBillTo.SelectedIndex = i;
        }
    }

    private void SetHdrPOType(int id)
    {
        var i = 0;

        foreach (PurchaseOrderTypes item in cboPOTypes.Items)
        {
            if (id == item.Id)
            {
                cboPOTypes.SelectedIndex = i;
                break;
            }

            i++;
        }

        // id 0 index -1 happens sometimes inexplicably, so they should just equal each other, IF the row = 0
        if (i == 0 || i == cboPOTypes.Items.Count)
        {
            cboPOTypes.SelectedIndex = 0;
        }
    }

    private void SetHdrShipping(int id)
    {
        var i = 0;

        foreach (ShippingModel item in cboShipping.Items)
        {
            if (id == item.Id)
            {
                cboShipping.SelectedIndex = i;
                break;
            }

            i++;
        }

        // id 0 index -1 happens sometimes inexplicably, so they should just equal each other, IF the row = 0
        if (i == 0)
        {
            cboShipping.SelectedIndex = i;
        }
    }

    private void SetHdrVendor(int id)
    {
        // An id of 0 means a new purchase order, so the vendor control is reset instead of loaded.
        if (id == 0)
        {
            // New PO
            vendorControl1.Initialize();
        }
        else
        {
            vendorControl1.SetVendor(id);
        }
    }

    private void SetMenuPermissions()
    {
        // Clear all menus, then rebuild them
        CtxPrintRequisitionDetail.Visible = false;
        CtxPrintBudgetSummary.Visible = false;
        CtxPrintBudgetDetail.Visible = false;
        CtxPrintPrimLevelBudget.Visible = false;
        CtxPrintSecdLevelBudget.Visible = false;

        CtxOptImportBlankets.Visible = ImportBlanket;
        CtxOptAdjustBudget.Visible = AllowMoveBudget;
        CtxOptViewPurchaseDetail.Visible = false;

        CtxPrintPurchaseOrder.Visible = false;

        // Values 0 and 2 show the budget summary print. Value 3 and any other value leave it
        // hidden.
        switch (AllowShowBudgetValue) // SETS MENU FOR BUDGET REPORTS
        {
            case 0:
                CtxPrintBudgetSummary.Visible = true;
                break;
            case 2:
                CtxPrintBudgetSummary.Visible = true;
                break;
            case 3:
                break;
        }

        // SQL split here for VB-read purposes
        var sql = "SELECT PMLV_Autoinc_Key FROM User_PMLV_Codes";
        sql += string.Format(" WHERE Pass_Autoinc_Key = {0}", PassId);
        sql += " AND PMLV_Autoinc_Key NOT IN (";
        sql += " SELECT Prim_Levl.PMLV_autoinc_key";
        sql +=
            " FROM User_PMLV_Codes, User_SCLV_Codes, Prim_Levl, Secd_Levl, Budg_Info";
        sql +=
            " WHERE User_PMLV_Codes.Pass_Autoinc_Key = User_SCLV_Codes.Pass_Autoinc_Key";
        sql +=
            " AND Prim_Levl.PMLV_autoinc_key = User_PMLV_Codes.PMLV_autoinc_key";
        sql +=
            " AND Secd_Levl.SCLV_autoinc_key = User_SCLV_Codes.SCLV_autoinc_key";
        sql += " AND Budg_Info.PMLV_code = Prim_Levl.PMLV_code";
        sql += " AND Budg_Info.SCLV_code = Secd_Levl.SCLV_code";
        sql += string.Format(" AND User_SCLV_Codes.Pass_Autoinc_Key = {0})",
            PassId);

        var dtb = DataAccess.GetDataTable(sql);

        if (dtb.Rows.Count > 0)
        {
            CtxPrintPrimLevelBudget.Visible = true;
        }

        // Secondary-level budget printing is shown when the user has any secondary-level code
        // rows.
        sql = "SELECT SCLV_Autoinc_Key FROM User_SCLV_Codes";
        sql += string.Format(" WHERE Pass_Autoinc_Key = {0}", PassId);

        dtb = DataAccess.GetDataTable(sql);

        if (dtb.Rows.Count > 0)
        {
            CtxPrintSecdLevelBudget.Visible = true;
        }

        // Budget detail printing is shown when the user has any rows in ATSC_KEYS.
        sql = "SELECT Actr_autoinc_key FROM ATSC_KEYS";
        sql += string.Format(" WHERE Pass_Autoinc_Key = {0}", PassId);

        dtb = DataAccess.GetDataTable(sql);

        if (dtb.Rows.Count > 0)
        {
            CtxPrintBudgetDetail.Visible = true;
        }
    }
}
