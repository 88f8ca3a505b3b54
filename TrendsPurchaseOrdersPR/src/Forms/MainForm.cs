/*
 * Lists payroll purchase orders for a chosen year and fund, shows the header and detail lines of
 * the selected order, and opens reports and other forms for it. The constructor stores the
 * business-logic services and applies the theme. Load then reads system settings, fills the year
 * combo from them, fills the fund combo for that year, binds the list grid, and only then clears
 * Loading so that combo changes start reloading the list. Selecting a list row calls SetPO(int),
 * which fills the header fields and then the detail grid; selecting a detail row points the
 * account control at that line's account. Buttons and menu items read the selected list row
 * together with both combos to build reports or open other forms.
 */
using TrendsPurchaseOrdersAP.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Classes;
using TrendsPayrollAuthorization.Forms;
using TrendsPurchaseOrdersPR.Classes;
using TrendsPurchaseOrdersPR.Forms;
using static TrendsPurchaseOrdersPR.Forms.FrmDisplayPO;
using System.ComponentModel;
using C1.Win.C1Input;

namespace TrendsPurchaseOrdersPR.Forms;

public partial class MainForm : Form
{
    /// <summary>
    /// Design-time bounds recorded in Load and handed to the resize routines as the reference size.
    /// </summary>
    private Rectangle originalFormSize = new Rectangle();
    /// <summary>
    /// Filled by GetOriginalSizeControls with each control's original geometry; the resize routines
    /// scale from it.
    /// </summary>
    private List<ControlItem> l_ControlList = [];
    /// <summary>
    /// Static, so every MainForm instance shares it. It counts keystrokes for the incremental
    /// search in txtEmployeeSearch and is reset to 0 when the search box or the list grid is
    /// clicked.
    /// </summary>
    private static int CharacterCount = 0;
    /// <summary>
    /// Stays true until Load finishes. The year and fund change handlers check it, so setting the
    /// combos during start-up does not query the list before both combos are filled.
    /// </summary>
    private bool Loading = true;

    /// <summary>
    /// The services are assigned before setTheme runs, because setTheme logs through Logger if the
    /// menu lookup fails.
    /// </summary>
    public MainForm(IBusinessLogic businessLogic)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;

        InitializeComponent();

        TopMost = false;

        // setTheme runs once now and again each time GlobalVars.ThemeChanged is raised.
        GlobalVars.ThemeChanged += setTheme;
        setTheme();
    }

    /// <summary>
    /// The order of steps matters. SystemSettings must be loaded before the year combo picks its
    /// year from it. The year must be selected before the funds are fetched for it, and both combos
    /// must be filled before LoadControls parses them. If any step throws, the catch logs the error
    /// and shows it, and Loading stays true, so later combo changes do nothing.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        try
        {
            // The size is set explicitly so that it matches the 1142x594 reference passed to the
            // resize routines below.
            Size = new Size(1142, 594);

            // set the fixed column header to the normal column header fore color
            flxDetail.Styles.Fixed.ForeColor = flxDetail.Styles.SelectedRowHeader.ForeColor;
            flxDetail.Styles.Fixed.ForeColor = flxDetail.Styles.SelectedColumnHeader.ForeColor;
            
            // Must run before LoadControls, because SetComboYearFromSystemSettings reads
            // SystemSettings.SYSI_fisyr.
            GetSystemSettings();

            LoadControls();

            // Keeps the form's current position but the fixed design width and height.
            originalFormSize = new Rectangle(Location.X, Location.Y, 1142, 594);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // Starts the shrink-to-monitor resize without awaiting it, so Load carries on while it
            // runs.
            var varTask = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // After each resize, ResizeCustom reformats both grids and re-queries the list.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => { ResizeCustom(); });

            // From here on, a change in the year or fund combo reloads the list grid.
            Loading = false;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading payroll purchase orders, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// int.Parse(cboFY.Text) and cboFund.SelectedValue both assume the combos are filled and have a
    /// selection. An empty year or fund list throws here, and the exception reaches the catch in
    /// Load. The account-control settings below replace the values set in the designer.
    /// </summary>
    private void LoadControls()
    {
        FillPayrollYears();

        FillPayrollFunds();

        accountControl1.SetFiscalYear(int.Parse(cboFY.Text));
        accountControl1.SetFund(int.Parse(cboFund.SelectedValue.ToString()));
        accountControl1.Allow100Object = true;
        accountControl1.Allow200Object = true;
        accountControl1.AllowAPObject = false;
        accountControl1.AllowNewAccounts = false;
        accountControl1.ButtonEnabled = false;

        FormatGrid();

        // These handlers are attached in code: digits only, reformat on leave, select all on
        // click, and a PO lookup on Enter or Tab.
        txtEncNum.KeyPress += Integer_KeyPress;
        txtEncNum.Leave += new EventHandler(txtLeaveDecimal);
        // adding select all on click
        txtEncNum.Click += TextBoxClickSelect;
        txtEncNum.KeyUp += TextBox_KeyUp;
    }

    /// <summary>
    /// Binding a new DataSource changes the selected index, which would raise
    /// cboFund_SelectedIndexChanged partway through setup. That is why the handler is detached
    /// first and re-attached after the list and members are set.
    /// </summary>
    private void FillPayrollFunds()
    {
        try
        {
            // Disable these while constructing the objects below.
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

            using (var GeneralLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // The fund list is asked for with the year selected in cboFY.
                cboFund.DataSource = GeneralLookupsBLL.GetFundList(DimensionType.Projects, int.Parse(cboFY.Text));
                cboFund.DisplayMember = "ToString";
                // SelectedValue is later parsed with int.Parse as the fund number, so this member
                // must hold an integer.
                cboFund.ValueMember = "Acid_Id_Number";
            }

            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Detaches the year handler and relies on SetComboYearFromSystemSettings to re-attach it, so
    /// the two methods must run together and in this order.
    /// </summary>
    private void FillPayrollYears()
    {
        // Disable these while constructing the objects below.
        cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;

        using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
        {
            // Callers parse cboFY.Text as an int, so each item's Text must be a plain year number.
            cboFY.DataSource = PayrollBLL.GetPayrollYearList();
            cboFY.DisplayMember = "Text";
            cboFY.ValueMember = "PayrollYear";

            SetComboYearFromSystemSettings();
        }
    }

    /// <summary>
    /// Keeps only the last record the lookup returns. If it returns none, SystemSettings is left
    /// unassigned.
    /// </summary>
    private void GetSystemSettings()
    {
        using (var GeneralLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
        {
            foreach (var item in GeneralLookupsBLL.GetSystemSettings())
            {
                SystemSettings = item;
            }
        }
    }

    /// <summary>
    /// The handler is re-attached before the index changes, so the changes below raise it. During
    /// Load the Loading flag makes that a no-op. A match compares strings: if SYSI_fisyr is "2024"
    /// and the items are 2025 and 2024, the loop matches at I = 1. If nothing matches, or the
    /// setting is blank, index 0 is used, which throws on an empty list.
    /// </summary>
    private void SetComboYearFromSystemSettings()
    {
        // Enable these again now that the objects are constructed.
        cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
        // now try and find the year in combo list
        if (SystemSettings.SYSI_fisyr != "")
        {
            for (int I = 0; I <= cboFY.Items.Count - 1; I++)
            {
                if (SystemSettings.SYSI_fisyr == ((PayrollYearListModel)cboFY.Items[I]).PayrollYear.ToString())
                {
                    // ok this will refresh the list, I have to get the number using the index
                    cboFY.SelectedIndex = -1;
                    cboFY.SelectedIndex = I;
                    return;
                }
            }
        }
        // otherwise use the first date in the list
        cboFY.SelectedIndex = 0;
    }

    // This will trip once the user in the FrmDisplayPO hits select
    // SetPO will take in the callback
    private void SetPO(object eventSender, EventArgs eventArgs)
    {
        // The EventArgs is cast to FrmDisplayPO's callback type. Its PO is compared as text with
        // each row's appo_encnum. Selecting the row raises flxList_RowColChange, which loads that
        // order. If no row matches, nothing changes.
        FrmDisplayPO.POSelectedCallBack POSelectedCallBack = (FrmDisplayPO.POSelectedCallBack)eventArgs;

        foreach (Row item in flxList.Rows)
        {
            if (item["appo_encnum"].ToString() == POSelectedCallBack.PO.ToString())
            {
                CellRange SelectCell = flxList.GetCellRange(item.Index, 1);
                flxList.Select(SelectCell);
                return;
            }
        }
    }

    /// <summary>
    /// Called after FormatGrid whenever the year or fund changes. flxList is designed with no fixed
    /// rows, so the grid counts as empty when it has zero rows. The else branch does not touch
    /// btnChangeOrder; that button's state comes from SetPO(int) through ChecksExist.
    /// </summary>
    private void CheckForEmptyRecordset()
    {
        // If the grid has no rows then clear the textboxes are refresh
        if (flxList.Rows.Count <= flxList.Rows.Fixed)
        {
            txtEmployeeSearch.Text = "";
            flxDetail.DataSource = null;
            flxDetail.Rows.Count = 1;
            txtGendesc.Text = "";
            accountControl1.Clear();
            txtVendor.Text = "";
            dpPO.Value = DateTime.Now;
            txtPOTotal.Text = "0.00";
            btnChangeOrder.Enabled = false;
            btnPrintPO.Enabled = false;
            // context print menu
            displayAllPOActivityToolStripMenuItem.Enabled = false;
            displayPOActivityByCodeToolStripMenuItem.Enabled = false;
            printPurchaseOrderDetailForSelectedPOToolStripMenuItem.Enabled = false;
        }
        else
        {
            btnPrintPO.Enabled = true;
            // context print menu
            displayAllPOActivityToolStripMenuItem.Enabled = true;
            displayPOActivityByCodeToolStripMenuItem.Enabled = true;
            printPurchaseOrderDetailForSelectedPOToolStripMenuItem.Enabled = true;
        }

    }

    /// <summary>
    /// These three are assigned once in the constructor and shared by every lookup and report this
    /// form starts.
    /// </summary>
    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private Serilog.ILogger Logger { get; }
    /// <summary>
    /// Set by GetSystemSettings and passed into every report and child form opened from here.
    /// </summary>
    private SystemInfoModel SystemSettings { get; set; }

    /// <summary>
    /// Loads the header of the order with this record key and then its detail lines. If
    /// GetPayrollPO returns null, every field keeps the previous order's values. Errors are only
    /// logged. The total uses the N format, so 1234.5 shows as "1,234.50" under a US culture.
    /// </summary>
    private void SetPO(int PurchaseOrderKey)
    {
        try
        {
            using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
            {
                var objPO = PayrollBLL.GetPayrollPO(PurchaseOrderKey);

                if (objPO != null)
                {
                    txtGendesc.Text = objPO.GeneralDescription;
                    txtPOTotal.Text = string.Format("{0:N}", objPO.POTotal, System.Globalization.NumberStyles.Currency);
                    txtVendor.Text = objPO.PayrollPayee;
                    dpPO.Value = objPO.PODate;
                    lblLineType.Text = "PO Type: " + objPO.POType;
                    txtEncNum.Text = objPO.PO.ToString();
                    // Change orders are enabled only when ChecksExist is exactly 1.
                    btnChangeOrder.Enabled = objPO.ChecksExist == 1 ? true: false;
                    // use the Tag to archive the old po number for future invalid entry
                    txtEncNum.Tag = objPO.PO;


                    // now find the detail
                    SetPODetailGrid(PurchaseOrderKey);
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }

    }

    /// <summary>
    /// If the detail query returns null, the grid keeps whatever it was bound to before, but
    /// FormatDetailGrid still runs. Errors, including a bound source with fewer than six columns,
    /// are logged and not shown to the user.
    /// </summary>
    private void SetPODetailGrid(int PurchaseOrderKey)
    {
        try
        {
            using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
            {
                var objPOGrid = PayrollBLL.GetPayrollPODetail(PurchaseOrderKey);

                if (objPOGrid != null)
                {
                    flxDetail.DataSource = objPOGrid;
                }
            }

            FormatDetailGrid();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }

    }

    /// <summary>
    /// TopRow is -1 when nothing is selected. A missing AccountKey column or an unparsable key is
    /// swallowed silently, and the account control keeps its last account.
    /// </summary>
    private void flxDetail_RowColChange(object sender, EventArgs e)
    {
        int R = flxDetail.Selection.TopRow;
        if (R == -1)
        {
            return;
        }


        try
        {
            var value = flxDetail.Rows[R];
            if (value["AccountKey"] != null)
            {
                accountControl1.SetAccount(int.Parse(value["AccountKey"].ToString()));
            }
        }
        catch (Exception)
        {

        }

    }

    /// <summary>
    /// Keeps the search box in step with the selected row in the mode the user typed. If the box
    /// holds only digits, for example "701", it becomes that row's appo_encnum. Otherwise,
    /// including when it is empty, it becomes the row's Vend_Name. The order is then loaded by
    /// appo_autoinc_key, and any failure is ignored.
    /// </summary>
    private void flxList_RowColChange(object sender, EventArgs e)
    {
        int R = flxList.Selection.TopRow;
        if (R == -1)
        {
            return;
        }


        try
        {
            var value = flxList.Rows[R];
            if (value["appo_encnum"] != null)
            {
                txtEmployeeSearch.Text = Regex.IsMatch(txtEmployeeSearch.Text, @"^\d+$") ? value["appo_encnum"].ToString() : value["Vend_Name"].ToString();
                SetPO(int.Parse(value["appo_autoinc_key"].ToString()));
            }
        }
        catch (Exception)
        {

        }

    }

    /// <summary>
    /// Re-queries and rebinds the list for the current year and fund. It runs at load, on every
    /// year or fund change, and on every resize through ResizeCustom. Only columns 1 and 2 stay
    /// visible: column 0 and every column after 2 are hidden. Errors are logged and shown.
    /// </summary>
    private void FormatGrid()
    {
        try
        {
            using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
            {
                var objGrid = PayrollBLL.GetListPOByYearPurcTables(int.Parse(cboFY.Text), int.Parse(cboFund.SelectedValue.ToString()));
                flxList.DataSource = objGrid;
            }

            flxList.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
            flxList.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
            // Sizes column 1 to its content plus 15 pixels, and column 2's star width takes the
            // remaining width.
            flxList.AutoSizeCols(1, 1, 15);
            flxList.Cols[2].StarWidth = "1*";
            // set the fixed column header to the normal column header fore color
            flxList.Styles.SelectedColumnHeader.ForeColor = flxList.Styles.Normal.ForeColor;
            flxList.Styles.SelectedColumnHeader.BackColor = flxList.Styles.Normal.BackColor;

            // Processes pending window messages, so other queued events can run before the column
            // loop below.
            Application.DoEvents();

            //Make Readonly
            foreach (Column c in flxList.Cols)
            {
                if (c.Index > 2 || c.Index == 0)
                {
                    flxList.Cols[c.Index].Visible = false;
                }
                flxList.Cols[c.Index].AllowEditing = false;
            }

            txtEmployeeSearch.Focus();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading purchase order screen, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// Assumes the detail grid has at least six columns. It hides columns 0 and 5, aligns columns 1
    /// to 4, and then renames columns 1 to 4 in order from the pipe-separated list, so "Line
    /// Description" goes to column 1 and "Code Budget Bal" to column 4.
    /// </summary>
    private void FormatDetailGrid()
    {
        string thisCaption;
        int thisLocation;

        // I know that these columns with be at a specific location
        var s = "Line Description|Line Total|Line Code|Code Budget Bal";
        thisLocation = 1;
        flxDetail.Cols[0].Visible = false;
        flxDetail.Cols[5].Visible = false;
        flxDetail.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
        flxDetail.Cols[2].TextAlign = TextAlignEnum.RightCenter;
        flxDetail.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
        flxDetail.Cols[4].TextAlign = TextAlignEnum.RightCenter;
        flxDetail.Cols[1].StarWidth = "1*";
        // Columns 2 to 4 are sized to their content plus 10 pixels; the star width on column 1
        // fills the rest.
        flxDetail.AutoSizeCols(2, 4, 10);
        // set the fixed column header to the normal column header fore color
        flxDetail.Styles.SelectedColumnHeader.ForeColor = flxDetail.Styles.Fixed.ForeColor;
        flxDetail.Styles.SelectedColumnHeader.BackColor = flxDetail.Styles.Fixed.BackColor;

        foreach (string cap in s.Split('|'))
        {
            thisCaption = cap;
            flxDetail.Cols[thisLocation].Caption = thisCaption;
            thisLocation += 1;
        }
        Application.DoEvents();

    }

    /// <summary>
    /// The report gets the row's appo_encnum as the PO number, not its record key. The clicked
    /// button is disabled while the report renders and re-enabled in the finally block, even after
    /// an error.
    /// </summary>
    private void btnPrintPO_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;
        int R = flxList.Selection.TopRow;
        try
        {
            ((Button)sender).Enabled = false;
            if (R > -1)
            {
                var list = flxList.Rows[R];
                var PayrollPOReport = new PayrollPOReport(BusinessLogic,SystemSettings, SelectedYear.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()), int.Parse(list["appo_encnum"].ToString()));
                PayrollPOReport.RenderReport();
            }
            else
            {
                MessageBox.Show("No PO has been selected, please try again.");
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred printing selected PO, please try again. Error Message: " + ex.Message);
        }
        finally
        {
            ((Button)sender).Enabled = true;
        }

    }

    /// <summary>
    /// Passes false and 0 in the places where the selected-PO menu items pass a flag and the row's
    /// PO number.
    /// </summary>
    private void printPurchaseOrderDetailReportToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;
        try
        {
            PayrollPODetailReport PayrollPODetailReport = new PayrollPODetailReport(BusinessLogic,SystemSettings, SelectedYear.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()), false, 0);
            PayrollPODetailReport.RenderReport();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Same report as the all-orders item, but with the selected row's appo_encnum in place of 0.
    /// </summary>
    private void printPurchaseOrderDetailForSelectedPOToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;
        int R = flxList.Selection.TopRow;
        try
        {
            if (R > -1)
            {
                var list = flxList.Rows[R];
                PayrollPODetailReport PayrollPODetailReport = new PayrollPODetailReport(BusinessLogic,SystemSettings, SelectedYear.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()), false, int.Parse(list["appo_encnum"].ToString()));
                PayrollPODetailReport.RenderReport();
            }
            else
            {
                MessageBox.Show("No PO has been selected, please try again.");
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Differs from the detail item above only in passing true for the flag argument.
    /// </summary>
    private void printPurchaseOrderEncumberanceToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;
        int R = flxList.Selection.TopRow;
        try
        {
            if (R > -1)
            {
                var list = flxList.Rows[R];
                PayrollPODetailReport PayrollPODetailReport = new PayrollPODetailReport(BusinessLogic,SystemSettings, SelectedYear.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()), true, int.Parse(list["appo_encnum"].ToString()));
                PayrollPODetailReport.RenderReport();
            }
            else
            {
                MessageBox.Show("No PO has been selected, please try again.");
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// PointToScreen(0, Height) puts the menu at the button's bottom-left corner. With a 38-pixel
    /// button, it opens 38 pixels below the button's top-left corner in screen coordinates.
    /// </summary>
    private void btnView_Click(object sender, EventArgs e)
    {
        var button = (Button)sender;
        var diffpoint = new Point(0, button.Height);

        Point LocationOnForm = button.PointToScreen(diffpoint);
        ctxView.Show(LocationOnForm);
    }

    /// <summary>
    /// Opens the print menu below the button in the same way as btnView_Click.
    /// </summary>
    private void btnOtherReports_Click(object sender, EventArgs e)
    {
        var button = (Button)sender;
        var diffpoint = new Point(0, button.Height);

        Point LocationOnForm = button.PointToScreen(diffpoint);
        ctxPrint.Show(LocationOnForm);
    }

    /// <summary>
    /// Opens non-modally, with the current year and fund, so this form stays usable.
    /// </summary>
    private void printMultiplePurchaseOrdersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;

        try
        {
            FrmMultiPOPrint FrmMultiPOPrint = new FrmMultiPOPrint(BusinessLogic,SystemSettings, SelectedYear.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()));
            FrmMultiPOPrint.Show();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }

    }

    /// <summary>
    /// The blanket check reads lblLineType, which SetPO(int) sets from the last order it loaded.
    /// For non-blanket orders, the employee details are refreshed from the row's vend_id_num before
    /// the activity form opens.
    /// </summary>
    private void displayAllPOActivityToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;
        int R = flxList.Selection.TopRow;
        try
        {
            if (R > -1)
            {
                var list = flxList.Rows[R];
                using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
                {
                    if (lblLineType.Text.Contains("Blanket"))
                    {
                        DisplayBlanketPOActivityForm DisplayBlanketPOActivityForm = new DisplayBlanketPOActivityForm(BusinessLogic,SystemSettings, SelectedYear.PayrollYear, int.Parse(list["appo_encnum"].ToString()), int.Parse(cboFund.SelectedValue.ToString()));
                        DisplayBlanketPOActivityForm.Show();
                    }
                    else
                    {
                        var objEmployee = PayrollBLL.RefreshPayrollEmployeeInfo(SelectedYear.PayrollYear, int.Parse(list["vend_id_num"].ToString()));

                        DisplayPOActivityForm DisplayPOActivityForm = new DisplayPOActivityForm(BusinessLogic,SystemSettings, SelectedYear.PayrollYear, int.Parse(list["appo_encnum"].ToString()), int.Parse(cboFund.SelectedValue.ToString()), objEmployee, lblLineType.Text.Contains("Blanket") ? true : false);
                        DisplayPOActivityForm.Show();
                    }
                }
            }
            else
            {
                MessageBox.Show("No PO has been selected, please try again.");
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// The button is disabled and the wait cursor shown while the form is built. The finally block
    /// re-enables the button without checking ChecksExist, so it stays enabled until the next
    /// SetPO(int) sets it again.
    /// </summary>
    private void btnChangeOrder_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;
        btnChangeOrder.Enabled = false;
        Cursor = Cursors.WaitCursor;

        int R = flxList.Selection.TopRow;

        try
        {
            if (R > -1)
            {
                var list = flxList.Rows[R];
                using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
                {
                    FrmPayrollChangeOrder FrmPayrollChangeOrder = new FrmPayrollChangeOrder(BusinessLogic, SystemSettings, int.Parse(list["appo_encnum"].ToString()), SelectedYear.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()), lblLineType.Text.Contains("Blanket") ? true : false);
                    FrmPayrollChangeOrder.Show();
                }
            }
            else
            {
                MessageBox.Show("No PO has been selected, please try again.");
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }
        finally
        {
            btnChangeOrder.Enabled = true;
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Unlike the other menu items, this one passes the row's record key, appo_autoinc_key, rather
    /// than its PO number.
    /// </summary>
    private void displayPOActivityByCodeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        int R = flxList.Selection.TopRow;
        try
        {
            if (R > -1)
            {
                var list = flxList.Rows[R];
                using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
                {
                    FrmAccountDisplay FrmAccountDisplay = new FrmAccountDisplay(BusinessLogic, int.Parse(list["appo_autoinc_key"].ToString()), true);
                    FrmAccountDisplay.Show();
                }
            }
            else
            {
                MessageBox.Show("No PO has been selected, please try again.");
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Opens the order picker non-modally. When the user picks an order there, SetPO(object,
    /// EventArgs) selects the matching row here.
    /// </summary>
    private void displayAllPurchaseOrdersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PayrollYearListModel SelectedYear = (PayrollYearListModel)cboFY.SelectedItem;

        try
        {

            FrmDisplayPO FrmDisplayPO = new FrmDisplayPO(BusinessLogic, SelectedYear.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()));
            FrmDisplayPO.Show();
            // add an event handler in this form to handle passing back the selected
            // purchase order. I needed to pass a callback event like this because
            // the form binding actived while the item was still selected in the other form
            // I could not set the grid selection focus from this form. I thought adding
            // a slight delay would work (using a Threading.Thread) but there were weird
            // quirks. The callback handler worked with no issues and gets the true intent
            // from the selected item because of the called back events.
            FrmDisplayPO.SelectedCallBackEvent += SetPO;

        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(ex.Message);
        }

    }

    /// <summary>
    /// Closing the form ends this screen; cleanup of the designer components runs in Dispose.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    // only number allowed
    private void Integer_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Control characters such as Backspace still pass. Setting Handled stops any other
        // character from being inserted.
        if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Selects everything only when nothing is selected yet, so a selection the user dragged is
    /// kept.
    /// </summary>
    private void TextBoxClickSelect(object sender, EventArgs e)
    {
        if ((sender as TextBox).SelectionLength == 0)
        {
            (sender as TextBox).SelectAll();
        }
    }

    /// <summary>
    /// Normalises the box on leave: empty becomes "0", "00123" becomes "123", and anything
    /// decimal.Parse rejects becomes "0".
    /// </summary>
    private void txtLeaveDecimal(object sender, EventArgs e)
    {
        try
        {
            (sender as TextBox).Text = ((sender as TextBox).Text == "") ? "0" : (sender as TextBox).Text;
            (sender as TextBox).Text = string.Format("{0}", decimal.Parse((sender as TextBox).Text));
        }
        catch (Exception)
        {
            (sender as TextBox).Text = string.Format("{0}", Convert.ToDecimal("0"));
        }

    }

    /// <summary>
    /// The menus are found by name. If either lookup fails, the null reference is caught and
    /// logged, and the theme name set on the first line stays applied. The dark theme gets a
    /// renderer built with white, and any other theme gets one built with black, each paired with
    /// the form's BackColor.
    /// </summary>
    private void setTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;

            var ctxViewToolStrip = ToolStripManager.FindToolStrip("ctxView");
            var ctxPrintToolStrip = ToolStripManager.FindToolStrip("ctxPrint");

            if (GlobalVars.ThemeDarkLight == "Dark")
            {
                ctxViewToolStrip.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                ctxPrintToolStrip.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
            }
            else
            {
                ctxViewToolStrip.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                ctxPrintToolStrip.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Runs after each resize. The FormatGrid call re-queries the list from the database each time.
    /// </summary>
    private void ResizeCustom()
    {
        FormatDetailGrid(); // putting back in that weird caption or flxdetail grid is not displayed correctly
        FormatGrid(); // so they told me that I had to put back in the FormatGrid
    }

    /// <summary>
    /// The year and fund are read on every key release, not only on Enter or Tab. A number that
    /// fails to parse becomes 0 and takes the below-70000 branch. 70125, for example, passes the
    /// range check and is looked up by year and fund. When its key exists, the matching row is
    /// selected, which loads it. When the key exists but no row matches, nothing happens. On a
    /// rejected number, the box goes back to the PO number stored in its Tag, or to empty text if
    /// no order has been loaded yet.
    /// </summary>
    private void TextBox_KeyUp(object sender, KeyEventArgs e)
    {
        var AccountSelectedYear = (PayrollYearListModel)cboFY.SelectedItem;
        int LocalFund = int.Parse(cboFund.SelectedValue.ToString());

        // this function finds the warrant number in the list

        // 13 is from the return key - not as documented!
        // 9 is from the tab key - also for mtb
        if (e.KeyValue == 13 || e.KeyValue == 9)
        {
            int.TryParse(txtEncNum.Text, out int LocalPO);
            // make sure the number is within payroll purchase order parameters
            if (LocalPO >= 70000)
            {
                using (var PayrollBLL = new PayrollBLL(Logger, DataAccess))
                {

                    if (PayrollBLL.GetPurchaseOrderKey(AccountSelectedYear.PayrollYear, LocalFund, LocalPO) != 0)
                    {
                        // now try and find the purchase order
                        foreach (Row item in flxList.Rows)
                        {
                            // Fixed rows are skipped, and appo_encnum is compared as an integer.
                            if (item.Index >= flxList.Rows.Fixed && int.Parse((item["appo_encnum"].ToString())) == LocalPO)
                            {

                                CellRange SelectCell = flxList.GetCellRange(item.Index, 1);
                                flxList.Select(SelectCell);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // I hate for users to get to the warrant field and not know to click view again,
                        // because sometimes I can find the records, but when unfounded I need to reselect
                        txtEncNum.Text = Convert.ToString(txtEncNum.Tag);
                        MessageBox.Show("No purchase orders found for that number, please try again.");
                    }
                }
            }
            else
            {
                // I hate for users to get to the warrant field and not know to click view again,
                // because sometimes I can find the records, but when unfounded I need to reselect
                txtEncNum.Text = Convert.ToString(txtEncNum.Tag);
                MessageBox.Show("Purchase orders less than 70000 are not allowed in this screen, please try again.");
            }
        }
    }

    /// <summary>
    /// SearchSelectGrid gets the grid, the box and the shared CharacterCount by reference. Handled
    /// is set so the box never inserts the key itself, and the search routine controls its text.
    /// </summary>
    private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Search grid focus for the next character in the employee column
        CommonFormRoutines.SearchSelectGrid(ref flxList, ref txtEmployeeSearch, 2, 1, ref CharacterCount, e.KeyChar);
        e.Handled = true;
    }

    /// <summary>
    /// Selecting the whole text and resetting the count makes the next keystroke start a new
    /// search.
    /// </summary>
    private void txtEmployeeSearch_Click(object sender, EventArgs e)
    {
        txtEmployeeSearch.SelectionStart = 0;
        txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
        CharacterCount = 0;
    }

    /// <summary>
    /// Resets the search count so typing starts again from the first character.
    /// </summary>
    private void flxList_Click(object sender, EventArgs e)
    {
        CharacterCount = 0;
    }

    /// <summary>
    /// Up and Down move the selection one row from the current top row, which loads that order
    /// through flxList_RowColChange. An exception from moving past the first or last row is
    /// ignored, so the selection stays where it was.
    /// </summary>
    private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
    {
        int LocalTopRow = flxList.Selection.TopRow;

        if (e.KeyCode == Keys.Return)
        {
            return;
        }
        else if (e.KeyCode == Keys.Down)
        {
            try
            {
                CellRange SelectCell = flxList.GetCellRange(LocalTopRow + 1, 0);
                flxList.Select(SelectCell);
            }
            catch
            {
                // do nothing for now
            }
        }
        else if (e.KeyCode == Keys.Up)
        {
            try
            {
                CellRange SelectCell = flxList.GetCellRange(LocalTopRow - 1, 0);
                flxList.Select(SelectCell);
            }
            catch
            {
                // do nothing for now
            }
        }

    }

    /// <summary>
    /// Skipped during Load. Only FillPayrollFunds, called at load, fills cboFund, so the funds here
    /// are the ones fetched for the year selected at load.
    /// </summary>
    private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!Loading)
        {
            accountControl1.SetFiscalYear(int.Parse(cboFY.Text));
            FormatGrid();
            CheckForEmptyRecordset();
        }
    }

    /// <summary>
    /// Skipped during Load. Otherwise it points the account control at the new fund, re-queries the
    /// list, and updates the empty-list state.
    /// </summary>
    private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!Loading)
        {
            accountControl1.SetFund(int.Parse(cboFund.SelectedValue.ToString()));
            FormatGrid();
            CheckForEmptyRecordset();
        }
    }
}
