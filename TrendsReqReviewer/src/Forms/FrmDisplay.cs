/*
 * Shows the requisitions linked to the signed-in reviewer for a chosen fiscal year and fund,
 * either as one list by requisition number or as a vendor list that narrows the requisition list.
 * It loads the selected requisition's header, line items, total and purchase order into read-only
 * panels. The constructor reads user and system settings and fills the year and fund combos before
 * any list is loaded, because every list query filters on ReviewerId, SystemId, FiscalYear and
 * Fund. Selecting a requisition row drives SetRequisition, which calls SetEncumbrance to find the
 * purchase order that enables Print PO. Grid events are detached while grids are rebound, and the
 * IsLoading flag stops combo changes from reloading lists during setup.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Utils;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

using DataRow = System.Data.DataRow;

namespace TrendsReqReviewer.Forms;

public partial class FrmDisplay : Form
{
    /// <summary>
    /// Filled with the controls' starting sizes in FrmDisplay_Load and handed to each resize
    /// routine there, so they all work from one baseline.
    /// </summary>
    List<ControlItem> l_ControlList = new List<ControlItem>();
    /// <summary>
    /// Baseline bounds for resizing: the centred location with a fixed 1221 by 717 size, set in
    /// FrmDisplay_Load.
    /// </summary>
    Rectangle originalFormSize;

    /// <summary>
    /// Builds the form and loads everything the first list needs; the order of the fill calls
    /// matters because each query reads values set by earlier calls.
    /// </summary>
    public FrmDisplay(IBusinessLogic businessLogic)
    {
        InitializeComponent();
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;

        // Settings are read as text with fallback defaults, so a missing entry gives false or 0; a
        // stored value that is not a boolean or an integer makes Convert throw and the constructor
        // fails. PassId is later used to find the reviewer and to choose the all-reviewers
        // queries.
        AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "False"));
        GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
        PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

         // SetTheme is subscribed so a global theme change restyles this form, and it is also
         // called once now to apply the current theme.
         GlobalVars.ThemeChanged += SetTheme;
         SetTheme();
         txtNoneAvailable.Visible = false;
        // Clears the designer placeholder texts such as Description and Remarks and empties both
        // grids before any requisition is shown.
        Initialize();

        // IsLoading stays true through the fills below, so the combo handlers only record
        // FiscalYear and Fund and do not start list queries.
        IsLoading = true;

        // System settings supply SystemId and the system fiscal year, which FillYearCombo
        // preselects; that year then scopes FillFundCombo; FillUser sets ReviewerId last.
        FillSystemSettings();
        FillYearCombo();
        FillFundCombo();
        FillUser();

        // Checking the radio raises rdoByNumber_CheckedChanged, which does not test IsLoading, so
        // this line runs the first FillRequisitions with every filter already set.
        rdoByNumber.Checked = true;
        IsLoading = false;
    }

    //============================================================================================
    //                                      Procedures and Functions
    //============================================================================================

    private void SetTheme()
    {
        // Any exception from assigning the theme is only written to the console, so a theme
        // problem does not stop the form or whoever raised ThemeChanged.
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Prints a full listing of the reviewer's requisitions, one row per line item, by loading it
    /// into GridWork and printing that grid instead of the on-screen lists.
    /// </summary>
    private void btnPrintGrid_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            GridRequisitions.Focus();

            // Query used to fill the grid
            string query;

            query = "SELECT";
            query += " r.APRQ_autoinc_key";
            query += " ,r.[SYSI_id_num]";
            query += " ,[APRQ_fisyr]";
            query += " ,[APRQ_fund]";
            query += " ,[APRQ_reqnum]";
            query += " ,[APRQ_status]";
            query += " ,[POTY_id_num]";
            query += " ,[VEND_name]";
            query += " ,[APRQ_date]";
            query += " ,[APRQ_gendesc]";
            query += " ,[APRQ_remarks]";
            query += " ,[APRQ_attn]";
            query += " ,[APRQ_ven_attn]";
            query += " ,[APRQ_datetime]";
            query += " ,[APRQ_last_user]";
            query += " ,[APRQ_encnum] AS Encumber";
            query += " ,[APRQ_orig_user]";
            query += " ,[RQDT_autoinc_key]";
            query += " ,[RQDT_qty]";
            query += " ,[RQDT_unitp]";
            query += " ,[RQDT_descr]";
            query += " ,[RQDT_totalp]";
            query += " ,[ACTR_id_num]";
            query += " ,[RQDT_exp_amount]";
            query += " ,[RQDT_inv_type]";
            query += " ,[RQDT_datetime]";
            // Each requisition header is joined to its detail rows, its vendor and each line's
            // account transaction, so a requisition appears once per line item and drops out if
            // any of those joins finds no match.
            query += " FROM REQ_INFO r, REQ_DETL d, VEND_INFO v, ACCT_TRANS a";
            query += " WHERE r.APRQ_autoinc_key = d.APRQ_autoinc_key";
            query += " AND r.VEND_id_num = v.VEND_id_num";
            query += " AND d.RQDT_acct_key = a.ACTR_autoinc_key";
            query += " AND r.APRQ_autoinc_key IN (";
            query += " SELECT APRQ_autoinc_key";
            query += " FROM REQ_APRV a, APRV_NAMES n";
            query += " WHERE a.APRV_autoinc_key = n.APRV_autoinc_key";
            // This query always filters on ReviewerId; it has no all-reviewers variant.
            query += " AND a.APRV_autoinc_key = " + ReviewerId + ")";
            // SystemId and Fund pass through SqlInteger so only integer text reaches the query;
            // FiscalYear and ReviewerId are already ints.
            query += " AND r.SYSI_id_num = " + SqlInteger(SystemId);
            query += " AND APRQ_Fisyr = " + FiscalYear;
            query += " AND Cast(APRQ_fund AS Int) = " + SqlInteger(Fund);
            // Sorting on the integer conversion puts requisition 9 before 10, which a text sort
            // would reverse; a requisition number that is not numeric makes the query fail.
            query += " ORDER BY Convert(Integer, APRQ_Reqnum)";

            GridWork.BeginUpdate();       
            // The data table's columns become the grid columns, so the aliased Encumber column
            // prints under that name.
            GridWork.DataSource = DataAccess.GetDataTable(query);
            GridWork.EndUpdate();

            string pdate;
            // Footer date in month-day-year order with dashes, taken from the local clock.
            pdate = string.Format("{0:MM-dd-yyyy}", DateTime.Now);
            
            // Set the page orientation to Landscape
            var printDoc = GridWork.PrintParameters.PrintDocument;
            
            // Set the desired page orientation
            printDoc.DefaultPageSettings.Landscape = true;                      // To print in landscape mode
            // Page margins are in hundredths of an inch, so 50 gives half-inch side margins.
            printDoc.DefaultPageSettings.Margins.Left = 50;
            printDoc.DefaultPageSettings.Margins.Right = 50;
            
            // Optionally, you can also adjust font settings, margins, and other print parameters
            GridWork.PrintParameters.HeaderFont = new Font("Arial", 14, FontStyle.Bold);
            GridWork.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);

            // On cloud installs only the print dialog is shown; otherwise the preview dialog is
            // added to the flags.
            if (modSettings.IsOnCloud)
            {
                GridWork.PrintGrid("Requisitions By Reviewer", PrintGridFlags.ShowPrintDialog
                    , FiscalYear + " Reviewer Requisitions", "Printed on " + pdate);
            }
            else
            {
                GridWork.PrintGrid("Requisitions By Reviewer", PrintGridFlags.ShowPrintDialog | PrintGridFlags.ShowPreviewDialog
                    , FiscalYear + " Reviewer Requisitions", "Printed on " + pdate);
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a query error, is only written to the console; the finally
            // block still restores the cursor.
            Console.WriteLine(ex.Message);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Prints the purchase order of the current requisition; PurchaseId is set by SetEncumbrance
    /// and is 0 when no order was found, which the early return covers.
    /// </summary>
    private void btnPrintPO_Click(object sender, EventArgs e)
    {
        GridRequisitions.Focus();

        if (PurchaseId < 1)
        {
            return;
        }

        try
        {
            Cursor.Current = Cursors.WaitCursor;

            // ReviewerDocs is disposed after the single print call; SystemInfoProp comes from
            // FillSystemSettings.
            using (ReviewerDocs reviewerDocs = new ReviewerDocs(BusinessLogic, SystemInfoProp))
            {
                // Print Regular Order
                //
                reviewerDocs.PrintPurchaseOrder(PurchaseId, false);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// FiscalYear is updated even while loading, so the fund list and later queries use the new
    /// year.
    /// </summary>
    private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
    {
        FiscalYear = Convert.ToInt32(cboFisyr.SelectedValue);

        if (IsLoading == false)
        {
            // The fund list is read again for the newly selected year.
            IsLoading = true;
            // IsLoading is raised around the fund refill so the fund selection it makes does not
            // start its own reload; the list is then reloaded once below in whichever mode the
            // radios select.
            FillFundCombo();
            IsLoading = false;

            if (rdoByVendor.Checked)
            {
                FillReqListByVendors();
            }
            else
            {
                FillRequisitions();
            }
        }
    }

    private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Fund is kept as text and checked through SqlInteger each time a query is built.
        Fund = Convert.ToString(cboFund.SelectedValue);

        if (IsLoading == false)
        {
            if (rdoByVendor.Checked)
            {
                FillReqListByVendors();
            }
            else
            {
                FillRequisitions();
            }
        }
    }

    /// <summary>
    /// Layout is suspended while the border is dragged and resumed in OnResizeEnd, so controls are
    /// laid out once when the drag ends rather than at each step.
    /// </summary>
    protected override void OnResizeBegin(EventArgs e)
    {
        this.SuspendLayout();
        base.OnResizeBegin(e);
    }

    protected override void OnResizeEnd(EventArgs e)
    {
        this.ResumeLayout();
        base.OnResizeEnd(e);
     }

    /// <summary>
    /// Callback handed to EnableOptimizedResize in FrmDisplay_Load.
    /// </summary>
    private void ResizeCustom()
    {
       

    }

    /// <summary>
    /// Cancels editing in every column except the Number column, whose index comes from
    /// RequisitionEnum, and makes the clicked row current, which raises RowColChange and loads that
    /// requisition.
    /// </summary>
    private void GridRequisitions_BeforeEdit(object sender, RowColEventArgs e)
    {
        if (e.Col != (int)RequisitionEnum.Number)
        {
            e.Cancel = true;
        }
        GridRequisitions.Row = e.Row;
    }

    /// <summary>
    /// Loads the requisition of the newly current row into the header and detail panels.
    /// </summary>
    private void GridRequisitions_RowColChange(object sender, EventArgs e)
    {
        Console.WriteLine("RowCol Changed");

        // Print PO is disabled on each row change; SetEncumbrance enables it again only when a
        // purchase order is found.
        btnPrintPO.Enabled = false;

        // Row 0 is the header and -1 means no selection, so both are ignored; the fill methods set
        // -1 while rebinding.
        if (GridRequisitions.Row < 1)
        {
            return;
        }

        int rindex;
        int requisitionId;
        string requisitionNumber;

        rindex = GridRequisitions.Row;
        // Columns are read by their query names; a row whose key is not positive leaves
        // RequisitionId at its previous value, so the previous requisition is loaded again.
        requisitionId = (int)GridRequisitions[rindex, "APRQ_autoinc_key"];
        requisitionNumber = (string)GridRequisitions[rindex, "APRQ_reqnum"];
        if (requisitionId > 0)
        {
            RequisitionId = requisitionId;
        }

        SetRequisition(RequisitionId);
    }

    /// <summary>
    /// In vendor mode, choosing a vendor row refills the requisition grid with that vendor's
    /// requisitions, using the hidden Id column.
    /// </summary>
    private void GridReqByVendor_RowColChange(object sender, EventArgs e)
    {
        if (GridReqByVendor.Row < 1)
        {
            return;
        }

        int rindex;
        int vendorId;

        rindex = GridReqByVendor.Row;
        vendorId = (int)GridReqByVendor[rindex, "Id"];

        FillRequisitions(vendorId);
    }

    /// <summary>
    /// Fills the fund combo for the current FiscalYear and selects the item whose ACID_id_number is
    /// "11", or the first item when none matches.
    /// </summary>
    private void FillFundCombo()
    {
        int SetSelect = 0;

        // no events
        cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

        // fill the lookup and set the selection
        using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
        {
            // The fund list is read for the selected fiscal year; a year change fills it again.
            cboFund.DataSource = generalLookupsBLL.GetFundList(DimensionType.Fund, FiscalYear);
            // Each model's ToString result is what the combo displays.
            cboFund.DisplayMember = "ToString";
            cboFund.ValueMember = "Acid_Id_Number";
        }
        // The handler is reattached before the selection loop on purpose: setting SelectedIndex
        // then raises cboFund_SelectedIndexChanged, which stores Fund, while the caller's
        // IsLoading stops a list reload.
        cboFund.SelectedIndex = -1;
        // restore event
        cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;

        // SetSelect counts positions in list order; for example, if the match is the third item,
        // SetSelect is 2 when it is found.
        foreach (FundListModel item in cboFund.Items)
        {
            if (item.ACID_id_number == "11")
            {
                Fund = item.ACID_id_number;
                cboFund.SelectedIndex = SetSelect;
                break;
            }
            SetSelect += 1;
        }

        // With no match the index stays -1, so the first fund is chosen instead.
        if (cboFund.SelectedIndex < 0 ) 
        {
            cboFund.SelectedIndex = 0;
        }

    }
    /// <summary>
    /// Fills the requisition grid with every requisition in the current system, fiscal year and
    /// fund that has an approval row for this reviewer, then selects the first row.
    /// </summary>
    private void FillRequisitions()
    {
        bool updating = false;
        try
        {
            string query;

            query = "SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date";
            query += " FROM REQ_INFO";
            query += " WHERE APRQ_autoinc_key IN (";
            query += " SELECT APRQ_autoinc_key";
            query += " FROM REQ_APRV a, APRV_NAMES n";
            query += " WHERE a.APRV_autoinc_key = n.APRV_autoinc_key";
            // The subquery keeps requisitions with an approval row for this reviewer, and the join
            // to APRV_NAMES also requires that the reviewer's name record exists.
            query += " AND a.APRV_autoinc_key = " + ReviewerId;
            query += " )";
            query += " AND SYSI_id_num = " + SqlInteger(SystemId);
            query += " AND APRQ_Fisyr = " + FiscalYear;
            // Casting the stored fund to int compares it as a number, so stored text such as 011
            // matches fund 11.
            query += " AND Cast(APRQ_fund AS Int) = " + SqlInteger(Fund);
            query += " ORDER BY Convert(Integer, APRQ_Reqnum)";

            // See all reviewers
            //
            if (PassId == 32)
            {
                // For PassId 32 the subquery accepts any reviewer key above zero, so every
                // requisition with any approval row is listed; the other filters stay the same.
                query = "SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date";
                query += " FROM REQ_INFO";
                query += " WHERE APRQ_autoinc_key IN (";
                query += " SELECT APRQ_autoinc_key";
                query += " FROM REQ_APRV a, APRV_NAMES n";
                query += " WHERE a.APRV_autoinc_key = n.APRV_autoinc_key";
                query += " AND a.APRV_autoinc_key > 0";
                query += " )";
                query += " AND SYSI_id_num = " + SqlInteger(SystemId);
                query += " AND APRQ_Fisyr = " + FiscalYear;
                query += " AND Cast(APRQ_fund AS Int) = " + SqlInteger(Fund);
                query += " ORDER BY Convert(Integer, APRQ_Reqnum)";
            }

            // BeginUpdate stops redrawing during the rebind; updating records that it ran, so the
            // catch block can pair it with EndUpdate.
            GridRequisitions.BeginUpdate();
            updating = true;
            // RowColChange is detached so rebinding, which moves the current row, does not load
            // requisitions partway through the update.
            GridRequisitions.RowColChange -= GridRequisitions_RowColChange;
            GridRequisitions.DataSource = DataAccess.GetDataTable(query);

            CellStyle styleJustify;
            styleJustify = GridRequisitions.Styles.Add("Basic");
            styleJustify.TextAlign = TextAlignEnum.CenterCenter;

            // Show only specific columns
            for (int i = 0; i < GridRequisitions.Cols.Count; i++)
            {
                // Every column, including the key column, is hidden first; then only the number
                // and date columns are shown.
                GridRequisitions.Cols[i].Visible = false;
            }
            GridRequisitions.Cols["APRQ_reqnum"].Width = 90;
            GridRequisitions.Cols["APRQ_date"].Width = 50;

            GridRequisitions.Cols["APRQ_reqnum"].Visible = true;
            GridRequisitions.Cols["APRQ_date"].Visible = true;

            // Row 0 is the header row, so these styles centre only the header captions.
            GridRequisitions.SetCellStyle(0, "APRQ_reqnum", styleJustify);
            GridRequisitions.SetCellStyle(0, "APRQ_date", styleJustify);

            // Set header to friendlier names
            GridRequisitions.SetData(0, "APRQ_reqnum", "Number");
            GridRequisitions.SetData(0, "APRQ_date", "Issued");
            GridRequisitions.Cols["APRQ_reqnum"].TextAlign = TextAlignEnum.CenterCenter;
            GridRequisitions.Cols["APRQ_date"].TextAlign = TextAlignEnum.CenterCenter;
            GridRequisitions.Cols["APRQ_date"].Format = "MM-dd-yyyy";

            GridRequisitions.EndUpdate();
            updating = false;

            // Clearing to -1 before reattaching makes setting Row to 1 below a real change, so
            // RowColChange fires and loads the first requisition.
            GridRequisitions.Row = -1;
            GridRequisitions.RowColChange += GridRequisitions_RowColChange;

            // A single row is only the header: nothing matched, so the panels are cleared and the
            // none-found notice is shown.
            if (GridRequisitions.Rows.Count == 1)
            {
                Initialize();
                txtNoneAvailable.Visible = true;
            }

            if (GridRequisitions.Rows.Count > 1)
            {
                txtNoneAvailable.Visible = false;
                GridRequisitions.Row = 1;
            }

            GridRequisitions.Focus();
        }
        catch (Exception ex)
        {
            if (updating)
            {
                // EndUpdate is called only when BeginUpdate ran, keeping the two calls paired.
                GridRequisitions.EndUpdate();
            }
            // Removing and then adding leaves exactly one subscription whether the failure came
            // before or after the handler was detached, since removing an absent handler does
            // nothing.
            GridRequisitions.RowColChange -= GridRequisitions_RowColChange;
            GridRequisitions.RowColChange += GridRequisitions_RowColChange;
            // The error is logged and swallowed, and the grid keeps whatever it held.
            Logger.Error(ex, "Requisition list could not be loaded.");
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Same as FillRequisitions() with one more filter on VEND_id_num, used when a vendor row is
    /// selected; vendorId is an int, so it is appended directly.
    /// </summary>
    private void FillRequisitions(int vendorId)
    {
        bool updating = false;
        try
        {
            string query;

            query = "SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date";
            query += " FROM REQ_INFO";
            query += " WHERE APRQ_autoinc_key IN (";
            query += " SELECT APRQ_autoinc_key";
            query += " FROM REQ_APRV a, APRV_NAMES n";
            query += " WHERE a.APRV_autoinc_key = n.APRV_autoinc_key";
            query += " AND a.APRV_autoinc_key = " + ReviewerId;
            query += " )";
            query += " AND SYSI_id_num = " + SqlInteger(SystemId);
            query += " AND APRQ_Fisyr = " + FiscalYear;
            query += " AND Cast(APRQ_fund AS Int) = " + SqlInteger(Fund);
            query += " AND VEND_id_num = " + vendorId;
            query += " ORDER BY Convert(Integer, APRQ_Reqnum)";

            // See all reviewers
            //
            if (PassId == 32)
            {
                query = "SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date";
                query += " FROM REQ_INFO";
                query += " WHERE APRQ_autoinc_key IN (";
                query += " SELECT APRQ_autoinc_key";
                query += " FROM REQ_APRV a, APRV_NAMES n";
                query += " WHERE a.APRV_autoinc_key = n.APRV_autoinc_key";
                query += " AND a.APRV_autoinc_key > " + 0;
                query += " )";
                query += " AND SYSI_id_num = " + SqlInteger(SystemId);
                query += " AND APRQ_Fisyr = " + FiscalYear;
                query += " AND Cast(APRQ_fund AS Int) = " + SqlInteger(Fund);
                query += " AND VEND_id_num = " + vendorId;
                query += " ORDER BY Convert(Integer, APRQ_Reqnum)";
            }

            GridRequisitions.BeginUpdate();
            updating = true;
            GridRequisitions.RowColChange -= GridRequisitions_RowColChange;
            GridRequisitions.DataSource = DataAccess.GetDataTable(query);

            CellStyle styleJustify;
            styleJustify = GridRequisitions.Styles.Add("Basic");
            styleJustify.TextAlign = TextAlignEnum.CenterCenter;

            // Show only specific columns
            for (int i = 0; i < GridRequisitions.Cols.Count; i++)
            {
                GridRequisitions.Cols[i].Visible = false;
            }
            GridRequisitions.Cols["APRQ_reqnum"].Width = 90;
            GridRequisitions.Cols["APRQ_date"].Width = 50;

            GridRequisitions.Cols["APRQ_reqnum"].Visible = true;
            GridRequisitions.Cols["APRQ_date"].Visible = true;

            GridRequisitions.SetCellStyle(0, "APRQ_reqnum", styleJustify);
            GridRequisitions.SetCellStyle(0, "APRQ_date", styleJustify);

            // Set header to friendlier names
            GridRequisitions.SetData(0, "APRQ_reqnum", "Number");
            GridRequisitions.SetData(0, "APRQ_date", "Issued");
            GridRequisitions.Cols["APRQ_reqnum"].TextAlign = TextAlignEnum.CenterCenter;
            GridRequisitions.Cols["APRQ_date"].TextAlign = TextAlignEnum.CenterCenter;
            GridRequisitions.Cols["APRQ_date"].Format = "MM-dd-yyyy";

            GridRequisitions.EndUpdate();
            updating = false;

            GridRequisitions.Row = -1;
            GridRequisitions.RowColChange += GridRequisitions_RowColChange;

            if (GridRequisitions.Rows.Count == 1)
            {
                Initialize();
                txtNoneAvailable.Visible = true;
            }

            if (GridRequisitions.Rows.Count > 1)
            {
                txtNoneAvailable.Visible = false;
                GridRequisitions.Row = 1;
            }

            GridRequisitions.Focus();
        }
        catch (Exception ex)
        {
            if (updating)
            {
                GridRequisitions.EndUpdate();
            }
            GridRequisitions.RowColChange -= GridRequisitions_RowColChange;
            GridRequisitions.RowColChange += GridRequisitions_RowColChange;
            Logger.Error(ex, "Requisition list could not be loaded.");
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Fills the vendor grid with one row per vendor that has a matching requisition, in the same
    /// system, year, fund and reviewer scope as FillRequisitions, sorted by vendor name.
    /// </summary>
    private void FillReqListByVendors()
    {
        try
        {
            string query;

            query = "SELECT r.VEND_id_num AS Id, VEND_name AS Vendor";
            query += " FROM REQ_INFO r, VEND_INFO v";
            query += " WHERE r.VEND_id_num = v.VEND_id_num";
            query += " AND APRQ_autoinc_key IN (";
            query += " SELECT APRQ_autoinc_key";
            query += " FROM REQ_APRV a, APRV_NAMES n";
            query += " WHERE a.APRV_autoinc_key = n.APRV_autoinc_key";
            query += " AND a.APRV_autoinc_key = " + ReviewerId;
            query += " )";
            query += " AND SYSI_id_num = " + SqlInteger(SystemId);
            query += " AND APRQ_Fisyr = " + FiscalYear;
            query += " AND Cast(APRQ_fund AS Int) = " + SqlInteger(Fund);
            // Grouping on both id and name gives one row per vendor however many requisitions it
            // has.
            query += " GROUP BY r.VEND_id_num, VEND_name";
            query += " ORDER BY VEND_name";

            // See all reviewers
            //
            if (PassId == 32)
            {
                query = "SELECT r.VEND_id_num AS Id, VEND_name AS Vendor";
                query += " FROM REQ_INFO r, VEND_INFO v";
                query += " WHERE r.VEND_id_num = v.VEND_id_num";
                query += " AND APRQ_autoinc_key IN (";
                query += " SELECT APRQ_autoinc_key";
                query += " FROM REQ_APRV a, APRV_NAMES n";
                query += " WHERE a.APRV_autoinc_key = n.APRV_autoinc_key";
                query += " AND a.APRV_autoinc_key > " + 0;
                query += " )";
                query += " AND SYSI_id_num = " + SqlInteger(SystemId);
                query += " AND APRQ_Fisyr = " + FiscalYear;
                query += " AND Cast(APRQ_fund AS Int) = " + SqlInteger(Fund);
                query += " GROUP BY r.VEND_id_num, VEND_name";
                query += " ORDER BY VEND_name";
            }

            GridReqByVendor.BeginUpdate();
            GridReqByVendor.RowColChange -= GridReqByVendor_RowColChange;
            GridReqByVendor.DataSource = DataAccess.GetDataTable(query);

            // Id stays in the grid, hidden, because GridReqByVendor_RowColChange reads it to
            // filter the requisitions.
            GridReqByVendor.Cols["Id"].Visible = false;

            GridReqByVendor.EndUpdate();

            // Same -1 reset as in FillRequisitions, so setting Row to 1 raises RowColChange and
            // loads the first vendor's requisitions.
            GridReqByVendor.Row = -1;
            GridReqByVendor.RowColChange += GridReqByVendor_RowColChange;

            // Only the header row means no vendor matched.
            if (GridReqByVendor.Rows.Count == 1)
            {
                Initialize();
                txtNoneAvailable.Visible = true;
            }

            if (GridReqByVendor.Rows.Count > 1)
            {
                txtNoneAvailable.Visible = false;
                GridReqByVendor.Row = 1;
            }

            GridReqByVendor.Focus();

        }
        catch (Exception ex)
        {
            // Errors here are only written to the console.
            Console.WriteLine(ex.Message);

        }

    }
    /// <summary>
    /// Reads the system settings rows; when several come back the last one wins, since each pass
    /// overwrites all three values.
    /// </summary>
    private void FillSystemSettings()
    {
        using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
        {
            IEnumerable<SystemInfoModel> systemInfo;

            systemInfo = generalLookupsBLL.GetSystemSettings();

            foreach (SystemInfoModel item in systemInfo)
            {
                SystemId = item.SYSI_ID_num;
                // SYSI_fisyr is text, and Int32.Parse throws on non-numeric text; nothing here
                // catches it, so the constructor fails.
                FiscalYearSystem = Int32.Parse(item.SYSI_fisyr);
                SystemInfoProp = item;
            }
        }
        
    }

    /// <summary>
    /// Looks up the signed-in user by PassId, then the reviewer record whose key becomes ReviewerId
    /// for every list query.
    /// </summary>
    private void FillUser()
    {
        using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
        {
            // The user lookup only writes details to the console; nothing from it is stored.
            UsersModel? user = usersBLL.FillUser(PassId);
            if (user != null)
            {
                Console.WriteLine(user.FullName);
                Console.WriteLine(user.PASS_SubBudg);
                Console.WriteLine(user.Pass_Email_Address);
                Console.WriteLine(user.Pass_Email_Name);
            }
        }

        using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
        {
            ReviewerModel? reviewer = requisitionsBLL.GetReviewerSingle(PassId);

            if (reviewer == null)
            {
                // With no reviewer record, ReviewerId is set to -99 and the method stops; the
                // queries then filter on that value.
                ReviewerId = -99;
                return;
            }
            ReviewerId = reviewer.APRV_autoinc_key;
        }
    }

    /// <summary>
    /// Fills the year combo and selects the entry equal to the system fiscal year, falling back to
    /// the first entry.
    /// </summary>
    private void FillYearCombo()
    {
        int SetSelect = 0;

        // no events
        cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;

        // fill the array list with our data
        using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
        {
            cboFisyr.DataSource = generalLookupsBLL.GetYearList();
            cboFisyr.DisplayMember = "Text";
            cboFisyr.ValueMember = "ACTR_year";
        }

        cboFisyr.SelectedIndex = -1;
        // restore events
        cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;

        // The loop does not break, so if the year appears more than once the last match is
        // selected; each selection raises cboFisyr_SelectedIndexChanged, which sets FiscalYear
        // from the item's value.
        foreach (YearListModel item in cboFisyr.Items)
        {
            if (item.ACTR_year == FiscalYearSystem)
            {
                FiscalYear = FiscalYearSystem;
                cboFisyr.SelectedIndex = SetSelect;
            }
            SetSelect += 1;
        }

        if (cboFisyr.SelectedIndex < 0)
        {
            cboFisyr.SelectedIndex = 0;
        }

    }

    /// <summary>
    /// Clears the header text fields, drops the vendor and shipping lists and empties both grids;
    /// GridDetail keeps one row so its header stays visible, and the PO fields are left for
    /// SetEncumbrance to reset.
    /// </summary>
    private void Initialize()
    {
        txtDescription.Clear();
        txtAttention.Clear();
        txtVendAttention.Clear();
        txtRemarks.Clear();
        cboVendor.DataSource = null;
        cboShipping.DataSource = null;
        txtSubmitter.Clear();
        txtRequisitionTotal.Clear();

        GridWork.DataSource = null;
        GridWork.Rows.Count = 0;

        GridDetail.DataSource = null;
        GridDetail.Rows.Count = 1;
    }

    /// <summary>
    /// Shows the purchase order of a requisition: resets the PO fields, loads the orders, uses only
    /// the first one, and enables Print PO when its key is positive.
    /// </summary>
    private void SetEncumbrance(int requisitionId)
    {
        IEnumerable<PurchaseOrderModel> purchaseOrders;
        int POType = 0;
        string POTypeText = "";

        // Resetting first means a requisition without an order leaves PurchaseId at 0, blank
        // fields and Print PO disabled.
        PurchaseId = 0;
        txtPOIssued.Clear();
        txtPONumber.Clear();
        cboPOTypes.Items.Clear();
        cboStatus.Items.Clear();

        using(RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
        {
            purchaseOrders = requisitionsBLL.GetPurchaseOrder(requisitionId, true);
        }

        // An empty result returns here with the fields still blank.
        if (purchaseOrders.Count() == 0)
        {
            return;
        }

        // Only the first order is used; the loop breaks after one pass.
        foreach(PurchaseOrderModel purchaseOrder in purchaseOrders)
        {
            PurchaseId = purchaseOrder.APPO_autoinc_key;
            txtPONumber.Text = purchaseOrder.APPO_encnum;
            // The issue date shows as a two-digit day, a short month name and a four-digit year in
            // the current culture.
            txtPOIssued.Text = string.Format("{0:dd MMM yyyy}", purchaseOrder.APPO_date);
            POType = purchaseOrder.POTY_id_num;
            break;
        }

        // POStatus History
        //
        cboStatus.Items.Clear();
        // The status combo always gets the single entry Approved when an order exists.
        cboStatus.Items.Add("Approved");
        cboStatus.SelectedIndex = 0;

        // PO Types
        //
        if (POType == (int)POTypes.Regular)
        {
            POTypeText = "Regular";
        }
        else if (POType == (int)POTypes.Blanket)
        {
            POTypeText = "Blanket";
        }
        else if (POType == (int)POTypes.Contract)
        {
            POTypeText = "Contract";
        }
        // A type id that matches none of the three enum values leaves POTypeText empty, and that
        // empty entry is still added and selected.
        cboPOTypes.Items.Clear();
        cboPOTypes.Items.Add(POTypeText);
        cboPOTypes.SelectedIndex = 0;

        if (PurchaseId > 0)
        {
            btnPrintPO.Enabled = true;
        }

    }

    /// <summary>
    /// Loads the header panel, submitter, total, purchase order and line-item grid for requisition
    /// id; an id of 0 means nothing is selected, so it returns at once.
    /// </summary>
    private void SetRequisition(int id)
    {
        if (id == 0)
        {
            return;
        }

        int userID = 0;
        decimal totals;
        CellStyle styleJustify;
        CellStyle styleWrap;

        // Get result of id from Request Model
        using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
        {
            // Each returned entry becomes one line-item row below and also carries the header
            // fields.
            RequisitionProp = requisitionsBLL.GetRequisition(id);
        }

        // Header
        foreach (RequisitionModel item in RequisitionProp)
        {
            // The header comes from the first entry whose Id equals id, after which the loop
            // stops; with no such entry the header fields keep their earlier values and userID
            // stays 0.
            if (item.Id == id)
            {
                txtDescription.Text = item.APRQ_gendesc.Trim();
                txtAttention.Text = item.APRQ_attn.Trim();
                txtVendAttention.Text = item.APRQ_ven_attn.Trim();
                txtRemarks.Text = item.APRQ_remarks.Trim();
                userID = item.APRQ_orig_user;
                // SetVendor and SetShipping each run their own lookup and replace their combo's
                // list.
                SetVendor(item.VEND_id_num);
                SetShipping(item.SHTO_id_num);
                break;
            }
        }

        using (UsersBLL userBLL = new UsersBLL(Logger, DataAccess))
        {
            UsersModel? user;

            user = userBLL.FillUser(userID);

            if (user == null)
            {
                txtSubmitter.Text = "Not found";
            }
            else
            {
                txtSubmitter.Text = user.FullName;
            }
        }

        // The total sums RQDT_totalp over every returned entry; for example, lines of 10.00 and
        // 2.50 give 12.50, shown as currency with two decimals in the current culture.
        totals = RequisitionProp.Sum(s => s.RQDT_totalp);
        txtRequisitionTotal.Text = string.Format("{0:C2}", totals);

        // SetEncumbrance runs before the grid is rebuilt and sets PurchaseId for Print PO.
        SetEncumbrance(id);
        GridDetail.BeginUpdate();

        // Each entry becomes a row of preformatted strings plus the hidden key. Classification
        // splits ACTR_id_num into nine dash-joined parts of 1, 2, 3, 4, 3, 3, 4, 3 and 3
        // characters, so it needs at least 26 characters or Substring throws, and anything past 26
        // is dropped; for example, 12345678901234567890123456 becomes
        // 1-23-456-7890-123-456-7890-123-456.
        GridDetail.DataSource = RequisitionProp
            .Select(s => new
            {
                Qty = string.Format("{0:D}", Convert.ToInt32(s.RQDT_qty)),
                Cost = string.Format("{0:C}", Convert.ToDecimal(s.RQDT_unitp)),
                Amount = string.Format("{0:C}", Convert.ToDecimal(s.RQDT_totalp)),
                Remarks = s.RQDT_descr,
                Classification = s.ACTR_id_num.Substring(0, 1) + '-' + 
                s.ACTR_id_num.Substring(1, 2) + '-' + 
                s.ACTR_id_num.Substring(3, 3) + '-' + 
                s.ACTR_id_num.Substring(6, 4) + '-' + 
                s.ACTR_id_num.Substring(10, 3) + '-' + 
                s.ACTR_id_num.Substring(13, 3) + '-' + 
                s.ACTR_id_num.Substring(16, 4) + '-' + 
                s.ACTR_id_num.Substring(20, 3) + '-' + 
                s.ACTR_id_num.Substring(23, 3),
                Inv = s.RQDT_inv_type,
                s.RQDT_autoinc_key
            }).ToDataTable();

        // No current row, so nothing in the detail grid starts highlighted.
        GridDetail.Row = -1;

        styleJustify = GridDetail.Styles.Add("Basic");
        styleJustify.TextAlign = TextAlignEnum.CenterCenter;
        styleJustify.WordWrap = true;

        styleWrap = GridDetail.Styles.Add("Wrap");
        styleWrap.WordWrap = true;

        GridDetail.AutoSizeRows();
        // Show only specific columns
        for (int i = 0; i < GridDetail.Cols.Count; i++)
        {
            // Every column is hidden, including RQDT_autoinc_key, and then the six display columns
            // are shown again.
            GridDetail.Cols[i].Visible = false;
        }
        GridDetail.Cols["Qty"].Visible = true;
        GridDetail.Cols["Cost"].Visible = true;
        GridDetail.Cols["Amount"].Visible = true;
        GridDetail.Cols["Remarks"].Visible = true;
        GridDetail.Cols["Classification"].Visible = true;
        GridDetail.Cols["Inv"].Visible = true;

        // Manage column width tips for extension is on
        GridDetail.Cols["Qty"].Width = 50;
        // Qty is fixed at 50 pixels and the other five share the rest in the ratio 1:1:3:4:1; for
        // example, with 780 pixels left, Cost, Amount and Inv get 78 each, Remarks 234 and
        // Classification 312.
        GridDetail.Cols["Cost"].StarWidth = "*";
        GridDetail.Cols["Amount"].StarWidth = "*";
        GridDetail.Cols["Remarks"].StarWidth = "3*";
        GridDetail.Cols["Classification"].StarWidth = "4*";
        GridDetail.Cols["Inv"].StarWidth = "*";

        // Change styles for column headings
        GridDetail.SetCellStyle(0, "Qty", styleJustify);
        GridDetail.SetCellStyle(0, "Cost", styleJustify);
        GridDetail.SetCellStyle(0, "Amount", styleJustify);
        GridDetail.SetCellStyle(0, "Classification", styleJustify);
        // The Remarks header only wraps and keeps its default alignment, while the other headers
        // are centred and wrap.
        GridDetail.SetCellStyle(0, "Remarks", styleWrap);
        GridDetail.SetCellStyle(0, "Inv", styleJustify);

        // Justify columns data
        GridDetail.Cols["Qty"].TextAlign = TextAlignEnum.CenterCenter;
        GridDetail.Cols["Cost"].TextAlign = TextAlignEnum.RightCenter;
        GridDetail.Cols["Amount"].TextAlign = TextAlignEnum.RightCenter;
        GridDetail.Cols["Classification"].TextAlign = TextAlignEnum.CenterCenter;
        GridDetail.Cols["Remarks"].TextAlign = TextAlignEnum.LeftCenter;
        GridDetail.Cols["Inv"].TextAlign = TextAlignEnum.CenterCenter;

        // Format columns data
        GridDetail.Cols["Qty"].Format = "n";
        GridDetail.Cols["Cost"].Format = "0.00";
        GridDetail.Cols["Amount"].Format = "c";

        GridDetail.EndUpdate();

    }

    /// <summary>
    /// Fills the shipping combo with one entry: a [None] placeholder for id 0, otherwise the
    /// address with that id from the full shipping list.
    /// </summary>
    private void SetShipping(int id)
    {
        List<ShippingModel> whereShipto = new List<ShippingModel>();

        // Get required for Shipping
        //
        if (id == 0)
        {
            whereShipto.Add( new ShippingModel
            {
                Id = 0,
                SHTO_default = 0,
                SHTO_addr1 = "[None]"
            });
        }
        else
        {
            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                IEnumerable<ShippingModel>? shipping = requisitionsBLL.GetShipping();

                // If no address has this id, the list stays empty and the combo shows nothing.
                foreach(ShippingModel item in shipping)
                {
                    if (item.Id == id)
                    {
                        whereShipto.Add(item);
                        break;
                    }
                }
            }
        }
        // Fill the combo will results of shipping
        //
        cboShipping.DataSource = whereShipto;
        cboShipping.DisplayMember = "SHTO_addr1";
        cboShipping.ValueMember = "Id";
        // SelectedIndex is set only when an item exists, since index 0 is out of range on an empty
        // list.
        if (cboShipping.Items.Count > 0)
        {
            cboShipping.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Binds the vendor combo to the lookup result for id and puts the first vendor's full name in
    /// the tooltip, so a name wider than the combo can still be read.
    /// </summary>
    private void SetVendor(int id)
    {
        IEnumerable<VendorModel> vendorSingle;
        string text = "";

        // Query
        //
        using (VendorsBLL vendorsBLL = new VendorsBLL(Logger, DataAccess))
        {
            vendorSingle = vendorsBLL.FillVendorSingle(id);
        }

        // Fill the combo will results or gets and error

        cboVendor.DataSource = vendorSingle;
        cboVendor.DisplayMember = "Name";
        cboVendor.ValueMember = "Id";

        // Show them the complete name using tooltip
        //
        toolTip1.SetToolTip(cboVendor, null);
        // The tooltip was cleared just above, so an empty result leaves it empty rather than
        // showing the previous vendor's name.
        foreach (VendorModel item in vendorSingle)
        {
            text = item.Name;
            break;
        }
        toolTip1.SetToolTip(cboVendor, text);

    }

    /// <summary>
    /// Turns integer text into a plain integer string for SQL: whitespace is trimmed, an optional
    /// leading sign is allowed and the invariant culture is used, so " 011 " gives "11" and "+7"
    /// gives "7"; non-integer text throws FormatException, and values outside the long range throw
    /// OverflowException.
    /// </summary>
    private static string SqlInteger(string value)
    {
        return long.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture)
            .ToString(CultureInfo.InvariantCulture);
    }


    //============================================================================================
    //                                   Business Logic Properties
    //============================================================================================

    public IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private Serilog.ILogger Logger { get; }
    /// <summary>
    /// Set by SetRequisition and read again for the total and the detail grid.
    /// </summary>
    private IEnumerable<RequisitionModel> RequisitionProp { get; set; }
    /// <summary>
    /// Last system settings row from FillSystemSettings, passed to ReviewerDocs when printing.
    /// </summary>
    private SystemInfoModel SystemInfoProp { get; set; }

    //============================================================================================
    //                                         Variables
    //============================================================================================

    private bool AccessAllFunds { get; set; }
    /// <summary>
    /// System fiscal year from settings, used only to preselect the year combo; queries use
    /// FiscalYear.
    /// </summary>
    private int FiscalYearSystem { get; set; }
    private int FiscalYear { get; set; }
    /// <summary>
    /// Fund key as text, converted by SqlInteger whenever a query is built.
    /// </summary>
    private string Fund { get; set; }
    private int GroupAccountId { get; set; }
    /// <summary>
    /// True while the constructor or a fund refill runs, to keep the combo handlers from reloading
    /// lists.
    /// </summary>
    private bool IsLoading { get; set; }
    private int PassId { get; set; }
    /// <summary>
    /// Purchase order key from SetEncumbrance; 0 means none, and printing is skipped.
    /// </summary>
    private int PurchaseId { get; set; }
    /// <summary>
    /// Last positive requisition key seen by GridRequisitions_RowColChange.
    /// </summary>
    private int RequisitionId { get; set; }
    private int ReviewerId { get; set; }
    /// <summary>
    /// Text key from system settings, checked by SqlInteger each time a query uses it.
    /// </summary>
    private string SystemId { get; set; }

    //============================================================================================
    //                                     Radio Buttons Events
    //============================================================================================
    private void rdoByNumber_CheckedChanged(object sender, EventArgs e)
    {
        // CheckedChanged fires on both radios when the choice switches, and each handler acts only
        // when its own radio is checked, so one reload happens per switch.
        if (rdoByNumber.Checked)
        {
            FillRequisitions();

            GridReqByVendor.Visible = false;
            // The requisition grid fills the whole column: its top is at 72 and it is 590 high, so
            // it ends at 662, the same bottom as in the vendor layout.
            GridRequisitions.Size = new Size(336, 590);
            GridRequisitions.Location = new Point(8, 72);
        }
    }

    private void rdoByVendor_CheckedChanged(object sender, EventArgs e)
    {
        if (rdoByVendor.Checked)
        {
            FillReqListByVendors();

            // The vendor grid sits on top from 72 to 422; the requisitions go below from 428, 234
            // high, ending at 662.
            GridReqByVendor.Visible = true;
            GridReqByVendor.Size = new Size(336, 350);
            GridReqByVendor.Location = new Point(8, 72);

            GridRequisitions.Location = new Point(8, 428);
            GridRequisitions.Size = new Size(336, 234);
        }
    }

    /// <summary>
    /// Fixes the starting size, centres the form and registers the resize handling that scales
    /// controls from that size.
    /// </summary>
    private void FrmDisplay_Load(object sender, EventArgs e)
    {
        // Set original size of form
        Size = new Size(1221,717);
        
        // Centring has to come before originalFormSize is built, because the baseline takes the
        // current location.
        this.CenterToScreen();
        TopMost = false;

        //Save the original size of the form
        originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1221, 717);


        // Control sizes are recorded into l_ControlList before either resize call, and both calls
        // read that list.
        CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

        //Resize controls
        _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

        //Turn on the resizing of the form with optimized performance
        CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList,   // List of controls, which you need to resize
           (Form form) =>
           {
               // Runs ResizeCustom after each optimized resize.
               ResizeCustom();
           },
           null
       );

    }
}
