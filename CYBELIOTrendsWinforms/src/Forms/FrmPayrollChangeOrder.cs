/*
 * Lets the user re-code the payroll expense lines of one purchase order. Rows come from the
 * payroll business layer into a flex grid, the user gives them a new account code and amount, and
 * they are then posted together as change orders. Each row keeps its untouched original amount
 * (StaticCurrentAmount) next to a current and a new amount, and the handlers keep current equal to
 * original minus new. The selected row drives the account control's query, the associated-check
 * highlight and the two code totals, while three filter check boxes hide rows without changing
 * what is saved. Saving creates missing accounts, writes their keys into the rows, executes the
 * orders, recalculates the year's budget and reloads the grid.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms.Controls.AccountCode;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Serilog;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data;

#endregion

namespace CYBELIO.Trends.Winforms.Forms;

/// <summary>
///     Form Name: FrmPayrollChangeOrder
///     Purpose: Provide user with ability to automate some or all payroll change orders that don't affect grant lines and
///     align payroll expenses with the proper budget items in order to ease end of year reporting.
/// </summary>
public partial class FrmPayrollChangeOrder : Form
{
    #region Fields

    /// <summary>
    /// The form's design-time bounds, 1356 by 663 at the location it has during load. The load
    /// event sets this, and the shared resize routines use it as the reference size to scale from.
    /// </summary>
    private Rectangle originalFormSize;
    /// <summary>
    /// Set in LoadControls to whether the system settings' district letter is "V"; no other code in
    /// this form reads it.
    /// </summary>
    private bool CareerTech;

    /// <summary>
    ///     List of controls and their properties in order to resize them for small screens
    ///     that couldn't be set with anchor/dock properties.
    /// </summary>
    private readonly List<ControlItem> l_ControlList = new();

    /// <summary>
    /// Starts true and is set to false only at the end of a load that did not throw.
    /// </summary>
    private bool Loading = true;

    /// <summary>
    ///     Positions of the grid columns
    /// </summary>
    private enum columns
    {
        /// <summary>
        /// Positions start at 1 because column 0 is the fixed column that FormatGrid hides. Every
        /// Cols[...] lookup, caption and width step casts these values, so they must match the
        /// column order of the bound model list.
        /// </summary>
        Check = 1,
        Description = 2,
        Date = 3,
        CurrentAccount = 4,
        CurrentAmount = 5,
        /// <summary>
        /// A hidden column holding the row's original amount. Every reset, cap and auto-fill takes
        /// CurrentAmount or NewAmount from it, so it is the fixed point that the other two amounts
        /// are balanced against.
        /// </summary>
        StaticCurrentAmount = 6,
        NewAccount = 7,
        NewAmount = 8
    }

    #endregion

    /// <summary>
    /// Stores the business logic, its logger and data access, and the PO, fiscal year, fund and
    /// blanket flag before InitializeComponent runs, so every later handler reads them from these
    /// properties. Nothing is queried here; the grid is filled during the Load event.
    /// </summary>
    public FrmPayrollChangeOrder(IBusinessLogic businessLogic, SystemInfoModel settings, int po, int fiscalYear, int fund, bool blanket)
    {
        //Do the business logic
        BusinessLogic = businessLogic;
        Logger = BusinessLogic.Logger;
        DataAccess = BusinessLogic.DataAccess;

        PO = po;
        Fund = fund;
        FiscalYear = fiscalYear;
        Blanket = blanket;
        SystemSettings = settings;

        InitializeComponent();

        //Force form to the top
        TopMost = true;

        //SET THEME DEFINITION EVENT (USED TO RESET THEMES ACROSS ENTIRE APPLICATION WHENEVER A NEW THEME IS SELECTED)
        GlobalVars.ThemeChanged += setTheme;
        // setTheme is subscribed to the global theme-change event and also called once here, so
        // the form opens with the theme that is current now.
        setTheme();
    }

    #region Form Events

    /// <summary>
    ///     Form load event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FrmPayrollChangeOrder_Load(object sender, EventArgs e)
    {
        // Width and height are forced to the design size before originalFormSize and the control
        // sizes are captured. That way the small-monitor shrink and the optimized resize both
        // scale from the unscaled layout, not from the size the form happened to open with.
        try
        {
            //make sure the form loads with it's original size, row, and column visibility settings
            Width = 1356;
            Height = 663;
            originalFormSize = new Rectangle(Location.X, Location.Y, 1356, 663);

           //handle resizing this form in two ways, shrinking for small screens and conforming size to context of the
            //controls within.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // On each optimized resize the callback runs ResizeCustom, which reformats the grid.
            // FormatGrid also unchecks all three filter boxes, so resizing the form shows all rows
            // again.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) =>
            {
                ResizeCustom();
            });

            //load date into controls
            LoadControls();

            // Loading turns false only after LoadControls has returned without an exception
            // escaping it.
            Loading = false;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading payroll change orders, please try again. Error Message: " +
                            ex.Message);
        }
    }

    #region Grid Events

    /// <summary>
    ///     Event that occurs before sorting
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flxChangeOrder_BeforeSort(object sender, SortColEventArgs e)
    {
        // Sorts the bound list itself with LINQ and rebinds the grid to the sorted copy, so the
        // order comes from the model values, not the displayed text. Layout is suspended during
        // the sort and resumed in finally, even when a cast or parse throws. Only the five columns
        // in the switch are reordered here.
        try
        {
            flxChangeOrder.SuspendLayout();
            SuspendLayout();

            Application.DoEvents();

            // Get the column index being sorted
            switch (e.Col)
            {
                case (int)columns.Check:
                    // The DataSource cast requires the grid to be bound to a
                    // List<PayrollPOChangeOrdersModel>, which LoadGrid provides; any other source
                    // type makes the cast throw into the console-only catch.
                    flxChangeOrder.DataSource = e.Order == SortFlags.Descending
                        ? ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource)
                        .OrderByDescending(c => c.Check).ToList()
                        : ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource).OrderBy(c => c.Check).ToList();
                    break;
                case (int)columns.Description:
                    flxChangeOrder.DataSource = e.Order == SortFlags.Descending
                        ? ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource)
                        .OrderByDescending(c => c.Description).ToList()
                        : ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource).OrderBy(c => c.Description)
                        .ToList();
                    break;
                case (int)columns.Date:
                    flxChangeOrder.DataSource = e.Order == SortFlags.Descending
                        ? ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource)
                        .OrderByDescending(c => c.CurrentDate).ToList()
                        : ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource).OrderBy(c => c.CurrentDate)
                        .ToList();
                    break;
                // CurrentAmount is a string on the model, so it is parsed to decimal to sort by
                // value. Ascending, "900.00" comes before "1200.00", whereas text order would put
                // "1200.00" first. An amount that does not parse throws, and the catch only writes
                // the message to the console.
                case (int)columns.CurrentAmount:
                    flxChangeOrder.DataSource = e.Order == SortFlags.Descending
                        ? ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource).OrderByDescending(c => decimal.Parse(c.CurrentAmount)).ToList()
                        : ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource).OrderBy(c => decimal.Parse(c.CurrentAmount)).ToList();
                    break;

                case (int)columns.CurrentAccount:
                    flxChangeOrder.DataSource = e.Order == SortFlags.Descending
                        ? ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource)
                        .OrderByDescending(c => c.CurrentAccountFormatted).ToList()
                        : ((List<PayrollPOChangeOrdersModel>)flxChangeOrder.DataSource)
                        .OrderBy(c => c.CurrentAccountFormatted).ToList();
                    break;
            }

            // Reapplies alignment, widths, captions, hidden columns and read-only settings to the
            // rebound grid. It also unchecks the filter boxes, so every sort ends with all rows
            // visible.
            FormatGrid();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        finally
        {
            flxChangeOrder.ResumeLayout();
            ResumeLayout();
            Application.DoEvents();
        }
    }

    /// <summary>
    ///     Event that occurs after sorting
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flxChangeOrder_AfterSort(object sender, SortColEventArgs e)
    {
        // After a sort the selected row may hold a different line, so the associated-check
        // highlight is recomputed from whatever row is now at the top of the selection.
        HighlightAssociatedBenefits();
    }

    /// <summary>
    ///     Event that occurs upon mousing over a grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flxChangeOrder_MouseEnterCell(object sender, RowColEventArgs e)
    {
        // The tooltip is attached to the whole grid control, not to one cell. Clearing it on every
        // cell entry is what stops an old code description from following the mouse onto other
        // cells.
        c1SuperTooltip1.RemoveAll();

        // Only data cells of the current and new account columns can get a tooltip; header rows
        // and text shorter than 34 characters return with the tooltip already cleared.
        if (e.Col != (int) columns.CurrentAccount && e.Col != (int) columns.NewAccount)
        {
            return;
        }

        if (e.Row < flxChangeOrder.Rows.Fixed)
        {
            return;
        }

        var row = e.Row;
        var col = e.Col;
        var richText = (string) flxChangeOrder.GetData(row, col);

        if (richText is null or {Length: < 34})
        {
            return;
        }

        if (String.IsNullOrEmpty(richText))
        {
            return;
        }

        // AddToolTip returns HTML that the C1SuperTooltip renders. If the dimension lists have not
        // finished loading, this shows a red error line instead of the descriptions.
        var tip = AddToolTip(richText);
        c1SuperTooltip1.SetToolTip(flxChangeOrder, tip);
    }

    /// <summary>
    ///     Event after Grid Edit
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flxChangeOrder_AfterEdit(object sender, RowColEventArgs e)
    {
        // The selected row only acts as a gate: if it has no new account nothing happens,
        // otherwise every data row is rebalanced, not just the edited one. For example, with
        // StaticCurrentAmount 100.00, typing 40 sets CurrentAmount to 60. Typing 150 gives -50, so
        // CurrentAmount becomes 0.00 and NewAmount is capped at 100.00.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (row <= -1)
            {
                return;
            }

            var theRow = flxChangeOrder.Rows[row];

            if (theRow == null || theRow["NewAccountFormatted"] == null ||
                theRow["NewAccountFormatted"].ToString() == "")
            {
                return;
            }

            foreach (Row r in flxChangeOrder.Rows)
            {
                // Row 0 is the caption row; every row loop in this form skips it.
                if (r.Index == 0)
                {
                    continue;
                }

                // A row with no new account, or with a new amount that is negative or not a
                // number, goes back to its original state: new 0.00, and current equal to static.
                if (r["NewAccountFormatted"] == null || r["NewAccountFormatted"].ToString() == "" ||
                    !decimal.TryParse(r["NewAmount"].ToString(), out var enteredAmount) || enteredAmount < 0)
                {
                    r["NewAmount"] = "0.00";
                    r["CurrentAmount"] = r["StaticCurrentAmount"];
                }

                // CurrentAmount is always recomputed from the static original, never from its
                // previous value, so repeated edits do not compound. On a 100.00 row, typing 40
                // and then 30 leaves CurrentAmount at 70, not 30.
                if (r["NewAmount"] != r["StaticCurrentAmount"] && r["NewAmount"].ToString() != "0.00")
                {
                    r["CurrentAmount"] =
                        decimal.Parse(r["StaticCurrentAmount"].ToString()) -
                        decimal.Parse(r["NewAmount"].ToString());

                    if (decimal.Parse(r["CurrentAmount"]
                            .ToString()) < 0)
                    {
                        r["CurrentAmount"] = "0.00";
                        r["NewAmount"] = r["StaticCurrentAmount"];
                    }
                }

                if (decimal.Parse(r["NewAmount"]
                        .ToString()) > decimal.Parse(r["StaticCurrentAmount"].ToString()) &&
                    decimal.Parse(r["StaticCurrentAmount"]
                        .ToString()) > 0)
                {
                    r["NewAmount"] = r["CurrentAmount"];
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Event that triggers when a user starts typing in a cell
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flxChangeOrder_KeyPressEdit(object sender, KeyPressEditEventArgs e)
    {
        // NewAmount is the only editable column (see FormatGrid). Marking the key as handled on a
        // row with no new account stops an amount being typed before a code is chosen; AfterEdit's
        // reset rule would otherwise throw that amount away.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (row <= -1)
            {
                return;
            }

            var theRow = flxChangeOrder.Rows[row];

            if (theRow == null || theRow["NewAccountFormatted"] == null ||
                theRow["NewAccountFormatted"].ToString() == "")
            {
                e.Handled = true;
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Event that occured when grid entier focus changes to account or line within it
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flxChangeOrder_RowColChange(object sender, EventArgs e)
    {
        // A selection change refreshes everything that depends on the selected row, in this order:
        // the associated-check highlight, the account control's query and labels, then both code
        // totals.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            HighlightAssociatedBenefits();
            UpdateOptionalQuery();
            RefreshCodeTotals();
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Event fires when form is closed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FrmPayrollChangeOrder_FormClosing(object sender, FormClosingEventArgs e)
    {
        // A data row counts as pending when its NewAmount text is anything but "0.00". Answering
        // No cancels the close. Answering Yes closes the form, and the staged changes are lost
        // because nothing is posted from here.
        if (!ChangesMadeInGrid())
        {
            return;
        }

        if (MessageBox.Show(@"Are you sure you would like to exit this screen, there are pending changes.",
                "Change Orders", MessageBoxButtons.YesNo) == DialogResult.No)
        {
            e.Cancel = true;
        }
    }

    private void MakeChange()
    {
        // Shared by Apply and by both account control events. It stages the control's code as the
        // new account of the selected row, and moves the amount if auto-fill is on; it never
        // writes to the database. A prompt appears only when the first digit of dimension 5 goes
        // from 1 to 2 or from 2 to 1. Otherwise the result stays Yes and the change is staged.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (row <= -1)
            {
                return;
            }

            var theRow = flxChangeOrder.Rows[row];

            if (theRow == null)
            {
                return;
            }

            var dialogResult = DialogResult.None;
            dialogResult = DialogResult.Yes;

            AccountsModel sourceAccount = new();
            sourceAccount.Account = theRow["CurrentAccountFormatted"].ToString().Replace("-", "");

            AccountsModel destinationAccount = new();
            destinationAccount.Account = accountControl1.AccountCodeFormatted.Replace("-", "");

            // An empty Dmv5_Number on either side makes Substring throw. The empty catch then
            // leaves the row unchanged and skips the totals refresh.
            if (sourceAccount.Dmv5_Number.Substring(0, 1) == "1" && destinationAccount.Dmv5_Number.Substring(0, 1) == "2")
            {
                dialogResult = MessageBox.Show("It seems you are changing a salary to a benefit code, are you sure you want to do this?", "Change Orders", MessageBoxButtons.YesNo);
            }

            if (destinationAccount.Dmv5_Number.Substring(0, 1) == "1" && sourceAccount.Dmv5_Number.Substring(0, 1) == "2")
            {
                dialogResult = MessageBox.Show("It seems you are changing a benefit to a salary code, are you sure you want to do this?", "Change Orders", MessageBoxButtons.YesNo);
            }

            if (dialogResult == DialogResult.Yes)
            {
                // With auto-fill on, a row with StaticCurrentAmount 250.00 and CurrentAmount
                // 250.00 ends with NewAmount 250.00 and CurrentAmount 0.00. With auto-fill off
                // only the account changes, and the user types the amount, which AfterEdit then
                // balances.
                theRow["NewAccountFormatted"] = accountControl1.AccountCodeFormatted;

                // Auto-fill moves the whole original amount to the new account, including any part
                // already staged on the row. If the current amount is already 0.00, because it was
                // moved earlier, the new amount is also taken from the static original.
                if (chkAutoFill.Checked && decimal.Parse(theRow["CurrentAmount"].ToString()) != 0)
                {
                    theRow["NewAmount"] = theRow["StaticCurrentAmount"];
                    theRow["CurrentAmount"] = "0.00";
                }
                else if (chkAutoFill.Checked && decimal.Parse(theRow["CurrentAmount"].ToString()) == 0)
                {
                    theRow["NewAmount"] = theRow["StaticCurrentAmount"];
                }
            }

            // Refreshed after staging so the original-code and new-code totals include this row's
            // moved amount.
            RefreshCodeTotals();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    ///     Event triggered when new item is selected in account control
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void accountControl1_NewAccountSelected(object sender, EventArgs e)
    {
        // Picking an account in the control stages it on the selected grid row at once; there is
        // no separate confirmation step.
        MakeChange();
    }

    /// <summary>
    ///     Event triggered when the account control's text boxes have been filled
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void accountControl1_ControlTextBoxesFilled(object sender, EventArgs e)
    {
        // NewAccountSelected is detached while Validate runs, so that if validation raises that
        // event, MakeChange is not started from it. The handler is reattached before MakeChange
        // runs once below.
        accountControl1.NewAccountSelected -= accountControl1_NewAccountSelected;
        accountControl1.Validate();
        accountControl1.NewAccountSelected += accountControl1_NewAccountSelected;
        MakeChange();
    }

    /// <summary>
    ///     Apply changes button
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnApply_Click(object sender, EventArgs e)
    {
        // Stages the control's current code on whichever row is now selected. The same code can be
        // applied to several rows one at a time without choosing the account again.
        MakeChange();
    }


    /// <summary>
    ///     Filtering to show only the changes and their associated records
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkFilterAssociated_CheckedChanged(object sender, EventArgs e)
    {
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (chkFilterAssociated.Checked && row > -1)
            {
                // The other two filters are unchecked first. When either of their handlers sees
                // its box become unchecked it makes every row visible, so running them after this
                // loop would undo the filter.
                chkFilter.Checked = false;
                chkBlanketFilter.Checked = false;
                var theRow = flxChangeOrder.Rows[row];

                // && binds tighter than ||, so the "0" guard applies only to the first test. For a
                // selected row with Check 501 and AssociatedCheck 0, the rows that stay visible
                // are those with Check 501 or AssociatedCheck 501; other unassociated rows are
                // hidden.
                foreach (Row r in flxChangeOrder.Rows)
                {
                    if (r.Index == 0)
                    {
                        continue;
                    }

                    //a row is visible when any of these is true:
                    //check 1: it has the same associated check as the selected line, as long as that isn't 0
                    //check 2: its check is the associated check of the selected line
                    //check 3: its associated check is the check of the selected line
                    //check 4: its check is the check of the selected line
                    r.Visible = 
                        r["AssociatedCheck"].ToString() == theRow["AssociatedCheck"].ToString()
                        && theRow["AssociatedCheck"].ToString() != "0" 
                        || r["Check"].ToString() == theRow["AssociatedCheck"].ToString() 
                        || r["AssociatedCheck"].ToString() == theRow["Check"].ToString()
                        || r["Check"].ToString() == theRow["Check"].ToString();
                }
            }
            else if (chkFilterAssociated.Checked)
            {
                MessageBox.Show(@"No line has been selected, please try again.");
            }
            else
            {
                // Unchecking shows every row again, whichever filter had hidden them.
                foreach (Row r in flxChangeOrder.Rows)
                {
                    r.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }

        // Runs after every branch, including the no-selection message, so the totals always match
        // the current selection.
        RefreshCodeTotals();
    }

    /// <summary>
    ///     AutoFill feature to copy the amounts of the existing code into the new account code amounts
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkAutoFill_CheckedChanged(object sender, EventArgs e)
    {
        // Stored as "1" or "0" under the key that LoadControls reads at startup. When the stored
        // value turns the box on during load, this handler writes the same value back once.
        modSettings.SaveSettingDB("Trends", "Settings", "NewPayPurcOrderAutoFillAmt", chkAutoFill.Checked ? "1" : "0");
    }

    /// <summary>
    ///     Filter to only show rows pertaining to the selected item's PO
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkFilter_CheckedChanged(object sender, EventArgs e)
    {
        // Keeps only rows whose current account key (actr_autoinc_key) equals the selected row's,
        // so every line charged to that account stays visible. The other two filters are cleared
        // first, for the reason given in the associated filter.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (chkFilter.Checked && row > -1)
            {
                chkFilterAssociated.Checked = false;
                chkBlanketFilter.Checked = false;

                var theRow = flxChangeOrder.Rows[row];

                foreach (Row r in flxChangeOrder.Rows)
                {
                    if (r.Index == 0)
                    {
                        continue;
                    }

                    r.Visible = r["actr_autoinc_key"].ToString() ==
                                theRow["actr_autoinc_key"].ToString();
                }
            }
            else if (chkFilter.Checked)
            {
                MessageBox.Show(@"No PO has been selected, please try again.");
            }
            else
            {
                foreach (Row r in flxChangeOrder.Rows)
                {
                    r.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Filter to only show items for selected blanket payee
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkBlanketFilter_CheckedChanged(object sender, EventArgs e)
    {
        // Keeps rows whose Payee text equals the selected row's. The box is only shown for blanket
        // POs (see LoadControls).
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (chkBlanketFilter.Checked && row > -1)
            {
                chkFilterAssociated.Checked = false;
                chkFilter.Checked = false;

                var theRow = flxChangeOrder.Rows[row];

                foreach (Row r in flxChangeOrder.Rows)
                {
                    if (r.Index == 0)
                    {
                        continue;
                    }

                    r.Visible = r["Payee"].ToString() == theRow["Payee"].ToString();
                }
            }
            else if (chkBlanketFilter.Checked)
            {
                MessageBox.Show(@"No PO has been selected, please try again.");
            }
            else
            {
                foreach (Row r in flxChangeOrder.Rows)
                {
                    r.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }

        RefreshCodeTotals();
    }

    /// <summary>
    /// Recalculate Benefits to proper 1000 codes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAuto_Click(object sender, EventArgs e)
    {
        // For each visible data row that already has a new account, finds the visible rows tied to
        // it by check (their AssociatedCheck equals its Check) with a matching original code. On
        // each of those it stages the code GetRolledCode returns for that row's payee and the new
        // code. The button is disabled and the wait cursor shown while this runs, and finally
        // restores both however the loop ends.
        try
        {
            var theButton = (Button)sender;
            theButton.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            using (AccountsBLL accountsBLL = new(Logger, DataAccess))
            {
                foreach (Row r in flxChangeOrder.Rows)
                {
                    if (r.Index == 0 || !r.Visible)
                    {
                        continue;
                    }

                    AccountsModel rowAccount = new();
                    rowAccount.Account = r["CurrentAccountFormatted"].ToString().Replace("-", "");

                    // Rows with both a nonzero associated check and a nonzero check detail key are
                    // not used as sources. Only rows where either value is "0" drive re-coding.
                    if (r["AssociatedCheck"].ToString() != "0" && r["ckdt_autoinc_key"].ToString() != "0")
                    {
                        continue;
                    }

                    // Rows with dimension 5 value "116", and rows with no staged new account, are
                    // also skipped as sources.
                    if (rowAccount.Dmv5_Number == "116" || r["NewAccountFormatted"] == null ||
                        r["NewAccountFormatted"].ToString() == "")
                    {
                        continue;
                    }

                    var newCode = r["NewAccountFormatted"] == null || r["NewAccountFormatted"].ToString() == ""
                        ? r["CurrentAccountFormatted"].ToString()
                        : r["NewAccountFormatted"].ToString();

                    AccountsModel originalAccount = new();
                    originalAccount.Account = r["CurrentAccountFormatted"].ToString().Replace("-", "");

                    // One PayrollBLL is opened per source row and used for every candidate row
                    // checked against it.
                    using (PayrollBLL pBLL = new(Logger, DataAccess))
                    {
                        foreach (Row r1 in flxChangeOrder.Rows)
                        {
                            if (r1.Index == 0 || !r1.Visible)
                            {
                                continue;
                            }

                            AccountsModel r1Account = new();
                            r1Account.Account = r1["CurrentAccountFormatted"].ToString().Replace("-", "");

                            //only lines associated with this check whose dimensions 7, 8, 9 and 4 match the
                            //original code, and whose dimension 3 matches it or is 331, 332, 334 or 335,
                            //get re-coded
                            if (r["Check"].ToString() != r1["AssociatedCheck"].ToString()
                                || r1Account.Dmv7_Number != originalAccount.Dmv7_Number
                                || r1Account.Dmv8_Number != originalAccount.Dmv8_Number
                                || r1Account.Dmv9_Number != originalAccount.Dmv9_Number
                                || r1Account.Dmv4_Number != originalAccount.Dmv4_Number
                                || r1Account.Dmv3_Number != originalAccount.Dmv3_Number
                                && r1Account.Dmv3_Number != "331"
                                && r1Account.Dmv3_Number != "332"
                                && r1Account.Dmv3_Number != "334"
                                && r1Account.Dmv3_Number != "335"
                               )
                            {
                                continue;
                            }

                            // Sends the candidate row's payee key and the undashed new code to
                            // GetRolledCode. Its result is staged unless it equals the candidate's
                            // current code or the source's new code; in that case the candidate is
                            // left as it is.
                            var rolledCode =
                                pBLL.GetRolledCode(FiscalYear, int.Parse(r1["Paye_autoinc_key"].ToString()),
                                    newCode.Replace("-", ""));

                            if (rolledCode == r1["CurrentAccountFormatted"].ToString() || rolledCode == newCode)
                            {
                                continue;
                            }

                            r1["NewAccountFormatted"] = rolledCode;

                            // Auto-fill works as in MakeChange: the candidate's whole static
                            // amount moves to the rolled code, and its CurrentAmount becomes 0.00
                            // where it was not 0 already.
                            if (chkAutoFill.Checked && decimal.Parse(r1["CurrentAmount"].ToString()) != 0)
                            {
                                r1["NewAmount"] = r1["StaticCurrentAmount"];
                                r1["CurrentAmount"] = "0.00";
                            }
                            else if (chkAutoFill.Checked && decimal.Parse(r1["CurrentAmount"].ToString()) == 0)
                            {
                                r1["NewAmount"] = r1["StaticCurrentAmount"];
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Both catch and finally re-enable the button and reset the cursor; only finally
            // refreshes the totals.
            var theButton = (Button)sender;
            theButton.Enabled = true;
            Cursor.Current = Cursors.Default;

            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred re-coding benefits, please try again. Error Message: " +
                            ex.Message);
        }
        finally
        {
            var theButton = (Button)sender;
            theButton.Enabled = true;
            Cursor.Current = Cursors.Default;

            RefreshCodeTotals();
        }
    }

    /// <summary>
    ///     Event to clear any new codes entered earlier
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClear_Click(object sender, EventArgs e)
    {
        // Returns the selected row to its loaded state: no new account, NewAmount 0.00 and
        // CurrentAmount equal to the static original, so ChangesMadeInGrid no longer counts it.
        // Other rows, including any re-coded from this one, keep their staged changes.
        try
        {
            var row = flxChangeOrder.Selection.TopRow;

            if (row <= -1)
            {
                return;
            }

            var theRow = flxChangeOrder.Rows[row];

            if (theRow == null)
            {
                return;
            }

            theRow["NewAccountFormatted"] = "";
            theRow["NewAmount"] = "0.00";
            theRow["CurrentAmount"] = theRow["StaticCurrentAmount"];
        }
        catch (Exception)
        {
            return;
        }

        // An exception returns before this line, so the totals refresh only after a clear that
        // succeeded.
        RefreshCodeTotals();
    }

  /// <summary>
    ///     Event that refreshes the grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
        // Clears column filters set through the grid's filter icons before reloading, so the fresh
        // rows are not filtered by old conditions.
        if (flxChangeOrder.FilterDefinition is not null)
        {
            flxChangeOrder.FilterDefinition = String.Empty;
        }

        // Rebinds the grid to rows read again from the database, so any changes still staged are
        // dropped without a prompt.
        LoadGrid();
    }

    /// <summary>
    ///     Event to allow user to duplicate the change of the selected item in all rows with same current account
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnDuplicate_Click(object sender, EventArgs e)
    {
        // Copies the selected row's new account to every visible row with the same current account
        // key, the selected row included. Hidden rows are left alone, so an active filter narrows
        // the copy. With auto-fill on, each of those rows gets NewAmount equal to its static
        // original and CurrentAmount 0.00.
        try
        {
            var theButton = (Button)sender;
            theButton.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            var row = flxChangeOrder.Selection.TopRow;

            if (row <= -1)
            {
                // Early returns still pass through finally, which re-enables the button and
                // refreshes the totals.
                return;
            }

            var theRow = flxChangeOrder.Rows[row];

            if (theRow == null || theRow["NewAccountFormatted"] == null ||
                theRow["NewAccountFormatted"].ToString() == "")
            {
                return;
            }

            foreach (Row r in flxChangeOrder.Rows)
            {
                if (r.Index == 0 || !r.Visible ||
                    r["actr_autoinc_key"].ToString() != theRow["actr_autoinc_key"].ToString())
                {
                    continue;
                }

                r["NewAccountFormatted"] = theRow["NewAccountFormatted"].ToString();

                if (!chkAutoFill.Checked)
                {
                    continue;
                }

                r["NewAmount"] = r["StaticCurrentAmount"];
                r["CurrentAmount"] = "0.00";
            }
        }
        catch (Exception ex)
        {
            var theButton = (Button)sender;
            theButton.Enabled = true;
            Cursor.Current = Cursors.Default;

            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred duplicating this code change, please try again. Error Message: " +
                            ex.Message);
        }
        finally
        {
            var theButton = (Button)sender;
            theButton.Enabled = true;
            Cursor.Current = Cursors.Default;

            RefreshCodeTotals();
        }
    }

    /// <summary>
    ///     Event that clears account control screen
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClearCode_Click(object sender, EventArgs e)
    {
        accountControl1.Clear();
    }

    /// <summary>
    /// Event handler to copy code to account control
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCopyCode_Click(object sender, EventArgs e)
    {
        // Loads the selected row's current account into the account control by its key
        // (actr_autoinc_key). A row whose current account text is empty is ignored.
        try
        {
            var theButton = (Button)sender;
            theButton.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            var row = flxChangeOrder.Selection.TopRow;

            if (row <= -1)
            {
                return;
            }

            var theRow = flxChangeOrder.Rows[row];

            if (theRow == null || theRow["CurrentAccountFormatted"] == null ||
                theRow["CurrentAccountFormatted"].ToString() == "")
            {
                return;
            }

            accountControl1.SetAccount(int.Parse(theRow["actr_autoinc_key"].ToString()));
        }
        catch (Exception ex)
        {
            var theButton = (Button)sender;
            theButton.Enabled = true;
            Cursor.Current = Cursors.Default;

            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred copying this code, please try again. Error Message: " +
                            ex.Message);
        }
        finally
        {
            var theButton = (Button)sender;
            theButton.Enabled = true;
            Cursor.Current = Cursors.Default;
            
            RefreshCodeTotals();
        }
    }

    /// <summary>
    /// Event to save all changes stage in the grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSaveChanges_Click(object sender, EventArgs e)
    {
        // Saving runs in a fixed order. Missing accounts are created and their keys written into
        // NewAccountKey first, because the conversion step parses that column for every posted
        // row. The change orders are then executed and the fiscal year's budget recalculated.
        // Last, the grid is reloaded, which clears all staged changes.
        try
        {
            if (!ChangesMadeInGrid())
            {
                MessageBox.Show(
                    @"No changes were made or all amounts are 0, please check to make sure changes are present before saving. No changes were processed.",
                    "Change Orders");
                return;
            }

            // With today's date chosen, each change order gets DateTime.Now as its new date;
            // otherwise each row keeps its own CurrentDate.
            if (MessageBox.Show("Are you sure you would like to apply all changes with " +
                                (chkDate.Checked ? "Today's Date" : "Original Date(s)") + "?", "Change Orders",
                    MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            CreateAccountsIfTheyDontExistAndUpdateGrid();

            var changeOrders = ConvertRowsWithChangesToChangeOrderModelList();

            using (PayrollBLL payrollBLL = new(Logger, DataAccess))
            {
                payrollBLL.ExecuteChangeOrders(FiscalYear, Fund, changeOrders);
            }

            //recalculate budget to update ACTR_BALANCE for the year
            using (GeneralLookupsBLL glBLL = new(Logger, DataAccess))
            {
                glBLL.RecalculateBudgetSingleYear(FiscalYear.ToString());
            }

            LoadGrid();

            MessageBox.Show(@"Change orders executed successfully!", "Change Orders");
        }
        catch (Exception ex)
        {
            // An exception from any step goes back to the caller, so the success message and the
            // reload are skipped.
            throw ex;
        }
    }

    /// <summary>
    ///     Exit form
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Applies the settings that depend on the constructor arguments and stored values, then loads
    /// the grid and starts the background dimension loads. Any failure is logged and shown, and the
    /// form stays open.
    /// </summary>
    private void LoadControls()
    {
        try
        {
            Text = string.Format("Payroll Change Orders for PO {0}", PO);

            CareerTech = SystemSettings.SYSI_dist_letter == "V";

            //chx
            chkAutoFill.Checked = modSettings.GetSettingDB("Trends", "Settings", "NewPayPurcOrderAutoFillAmt", "0") != "0";

            //Controls

            //set the account control to correct FY, fund and exclude ap object benefit accounts since we record
            //estimates for them
            accountControl1.SetFiscalYear(FiscalYear);
            // The account control is limited to this form's fiscal year and fund before any row is
            // selected; UpdateOptionalQuery narrows its query further for each selected row.
            accountControl1.SetFund(Fund);

            accountControl1.Allow100Object = true;
            accountControl1.Allow200Object = true;
            accountControl1.AllowAPObject = false;


            // Codes that do not exist yet may be typed in the control unless the system setting
            // equals 1. Such codes are created at save time by
            // CreateAccountsIfTheyDontExistAndUpdateGrid.
            accountControl1.AllowNewAccounts = SystemSettings.sysi_DontAllowAddingAccounts != 1;

            // Blanket POs show the payee label and the payee filter and change the title; the
            // label reads "None" until a row is selected.
            if (Blanket)
            {
                lblBlanketPayee.Visible = true;
                chkBlanketFilter.Visible = true;
                Text = $@"Payroll Change Orders for Blanket PO {PO}";
                lblBlanketPayee.Text = @"Selected Blanket Payee: None";
            }

            //fill the grid with items
            LoadGrid();

            //fill the dimension tooltip info
            FillDimensions();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading payroll change orders, please try again. Error Message: " +
                            ex.Message);
        }
    }

    /// <summary>
    /// Fills Dimension Models asynchronously
    /// </summary>
    private void FillDimensions()
    {
        // Each call is async void and returns at its first await, so the eight loads overlap and
        // this method returns at once. Until a list is assigned it stays null; a tooltip lookup on
        // it then throws and shows the error line.
        FillDimension2Async();
        FillDimension3Async();
        FillDimension4Async();
        FillDimension5Async();
        FillDimension6Async();
        FillDimension7Async();
        FillDimension8Async();
        FillDimension9Async();
    }

    /// <summary>
    ///     Method to fill table and grid
    /// </summary>
    private void LoadGrid()
    {
        try
        {
            // Fetches the rows for this PO, fiscal year and fund. BeforeSort casts DataSource back
            // to List<PayrollPOChangeOrdersModel>, so the value bound here must stay that type.
            using (PayrollBLL furBLL = new(Logger, DataAccess))
            {
                flxChangeOrder.DataSource =
                    furBLL.GetPayrollPOChangeOrderInfo(PO, FiscalYear, Fund);
            }

            // Formatting runs before the totals so the filters are cleared and the columns set up
            // before the selected row is read.
            FormatGrid();
            RefreshCodeTotals();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading change order info, please try again. Error Message: " +
                            ex.Message);
        }
    }

    /// <summary>
    ///     Method to format the grid
    /// </summary>
    private void FormatGrid()
    {
        // Runs after every bind, sort and resize. Unchecking the filter boxes fires their
        // handlers, which make every row visible again, so each formatting pass starts from an
        // unfiltered grid.
        try
        {
            var i = 1;

            chkFilter.Checked = false;
            chkBlanketFilter.Checked = false;
            chkFilterAssociated.Checked = false;

            //alignment
            flxChangeOrder.Cols[(int) columns.Check].TextAlign = TextAlignEnum.CenterCenter;
            flxChangeOrder.Cols[(int) columns.Description].TextAlign = TextAlignEnum.LeftCenter;

            flxChangeOrder.Cols[(int) columns.CurrentAccount].TextAlign = TextAlignEnum.CenterCenter;
            flxChangeOrder.Cols[(int) columns.CurrentAmount].TextAlign = TextAlignEnum.RightCenter;

            flxChangeOrder.Cols[(int) columns.NewAccount].TextAlign = TextAlignEnum.CenterCenter;
            flxChangeOrder.Cols[(int) columns.NewAmount].TextAlign = TextAlignEnum.RightCenter;

            //resize
            flxChangeOrder.AutoSizeCol((int) columns.Check, 20);
            // The description column takes a 2* share of the leftover width. The new account and
            // amount columns then copy the widths of their current counterparts so old and new
            // values line up.
            flxChangeOrder.Cols[(int) columns.Description].StarWidth = "2*";
            flxChangeOrder.AutoSizeCols((int) columns.Date, (int) columns.NewAmount, 20);

            flxChangeOrder.Cols[(int) columns.NewAccount].Width =
                flxChangeOrder.Cols[(int) columns.CurrentAccount].Width;
            flxChangeOrder.Cols[(int) columns.NewAmount].Width =
                flxChangeOrder.Cols[(int) columns.CurrentAmount].Width;

            Application.DoEvents();

            //editing
            foreach (Column c in flxChangeOrder.Cols)
            {
                //hide columns
                if (c.Index > (int) columns.NewAmount || c.Index == 0 || c.Index == (int) columns.StaticCurrentAmount)
                {
                    // Column 0, the static original amount and every column after NewAmount are
                    // hidden. The handlers still read the hidden columns by name through the row
                    // indexers.
                    flxChangeOrder.Cols[c.Index].Visible = false;
                }

                //set the read only cols
                if (c.Index != (int) columns.NewAmount)
                {
                    // Only NewAmount stays editable; KeyPressEdit also blocks it on rows that have
                    // no new account.
                    flxChangeOrder.Cols[c.Index].AllowEditing = false;
                }
            }

            //caption columns
            string[] captions =
                "Check|Description|Date|Current Account|Current Amount||New Account|New Amount".Split('|');
            // The eight captions go to columns 1 to 8 in order; the empty sixth entry belongs to
            // the hidden StaticCurrentAmount column.
            foreach (var caption in captions)
            {
                flxChangeOrder.Cols[i].Caption = $"{caption}";
                i++;
            }

            Application.DoEvents();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading change order info, please try again. Error Message: " +
                            ex.Message);
        }
    }

    /// <summary>
    ///     Method to generate and add a tooltip to a flex grid cell
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    private string AddToolTip(string code)
    {
        // Builds tooltip HTML from a dash-separated account code. The first segment is shown as
        // the form's fiscal year whatever its text, and segments 2 to 9 are each looked up in the
        // matching dimension list. For "A-B-C" the result is the fiscal year line, then the first
        // dimension 2 entry whose Number contains "B", then the first dimension 3 entry containing
        // "C". Segments after the ninth add nothing.
        var lstDidacts = new List<DimensionModel>();
        var html =
            "<div style='font-family:Arial, sans-serif; font-size:12px;'>"; // Styled tooltip with a unified font

        var dimCounter = 1;

        try
        {
            var splitCode = code.Split('-');

            // Loop through splitCode items
            for (var i = 0; i < splitCode.Length; i++, dimCounter++)
            {
                var item = splitCode[i];
                switch (dimCounter)
                {
                    case 1: //Year
                        html += string.Format("<p><strong>Fiscal Year:</strong> {0}</p>", FiscalYear);
                        break;

                    case 2: //Dimension 2
                        // Contains makes this a substring match, so a short segment can match a
                        // longer number; GenerateDimensionHtml shows only the first match in list
                        // order.
                        lstDidacts = LstDimension2.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;

                    case 3: //Dimension 3
                        lstDidacts = LstDimension3.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;

                    case 4: //Dimension 4
                        lstDidacts = LstDimension4.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;

                    case 5: //Dimension 5
                        lstDidacts = LstDimension5.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;

                    case 6: //Dimension 6
                        lstDidacts = LstDimension6.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;

                    case 7: //Dimension 7
                        lstDidacts = LstDimension7.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;

                    case 8: //Dimension 8
                        lstDidacts = LstDimension8.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;

                    case 9: //Dimension 9
                        lstDidacts = LstDimension9.Where(s => s.Number.Contains(item)).ToList();
                        html += GenerateDimensionHtml(lstDidacts);
                        break;
                }
            }
        }
        catch (Exception)
        {
            // Any failure, such as a dimension list that is still null, replaces everything built
            // so far with one error paragraph. The closing div is then appended as for normal
            // output.
            html = "<p style='color:red;'>Error generating tooltip description.</p>";
        }

        html += "</div>"; // Close the styled div

        return html;
    }

    /// <summary>
    /// Uses only the first entry. A null or empty list gives a gray "No data available" line for
    /// that segment instead of failing.
    /// </summary>
    private string GenerateDimensionHtml(List<DimensionModel> didacts)
    {
        if (didacts == null || didacts.Count == 0)
        {
            return "<p style='color:gray;'>No data available</p>";
        }

        var firstDidact = didacts.FirstOrDefault();
        if (firstDidact == null)
        {
            return "<p style='color:gray;'>No data available</p>";
        }

        return $@"<p><strong>[{firstDidact.FriendlyDimmensionName}-{firstDidact.Type}]</strong> {firstDidact.Description}</p>";
    }


    /// <summary>
    ///     Method to convert rows with changes to a ChangeOrder Model list
    /// </summary>
    private List<PayrollPOChangeOrdersModel> ConvertRowsWithChangesToChangeOrderModelList()
    {
        // Builds one model per posted row by reading the columns by name, parsing keys with
        // int.Parse and dates with DateTime.Parse. A value that fails to parse throws out to
        // btnSaveChanges before ExecuteChangeOrders is called. Current and new PO detail keys are
        // always sent as 0.
        var changeOrders = new List<PayrollPOChangeOrdersModel>();

        try
        {
            using (AccountsBLL acBll = new(Logger, DataAccess))
            {
                foreach (Row r in flxChangeOrder.Rows)
                {
                    // Rows with a new account and an amount other than "0.00" are posted, whether
                    // or not a filter hides them.
                    if (r.Index == 0 || r["NewAmount"] == null || r["NewAccountFormatted"] == null ||
                        r["NewAmount"]
                        .ToString() == "0.00")
                    {
                        continue;
                    }

                    changeOrders.Add(new PayrollPOChangeOrdersModel
                    {
                        Check = int.Parse(r["Check"].ToString()),
                        Description = r["Description"].ToString(),
                        CurrentDate = DateTime.Parse(r["CurrentDate"].ToString()),
                        CurrentAccountFormatted = r["CurrentAccountFormatted"].ToString(),
                        CurrentAmount = r["CurrentAmount"].ToString(),
                        NewAccountFormatted = r["NewAccountFormatted"].ToString(),
                        NewAmount = r["NewAmount"].ToString(),
                        NewDate = chkDate.Checked
                            ? DateTime.Now
                            : DateTime.Parse(r["CurrentDate"].ToString()),
                        NewAccountKey = int.Parse(r["NewAccountKey"].ToString()),
                        gltr_autoinc_key = int.Parse(r["gltr_autoinc_key"].ToString()),
                        actr_autoinc_key = int.Parse(r["actr_autoinc_key"].ToString()),
                        budg_autoinc_key = int.Parse(r["budg_autoinc_key"].ToString()),
                        paye_autoinc_key = int.Parse(r["paye_autoinc_key"].ToString()),
                        prat_autoinc_key = int.Parse(r["prat_autoinc_key"].ToString()),
                        ckdt_autoinc_key = int.Parse(r["ckdt_autoinc_key"].ToString()),
                        vend_id_num = int.Parse(r["vend_id_num"].ToString()),
                        CurrentAccountUnformatted = r["CurrentAccountUnformatted"].ToString(),
                        AssociatedCheck = int.Parse(r["AssociatedCheck"].ToString()),
                        CurrentPODetailKey = 0,
                        NewPODetailKey = 0,
                        POKey = int.Parse(r["POKey"].ToString()),
                        Employee_Vend_id_num = int.Parse(r["Employee_Vend_id_num"].ToString())
                    });
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return changeOrders;
    }

    /// <summary>
    ///     Method to create an account if it doesn't exist
    /// </summary>
    private void CreateAccountsIfTheyDontExistAndUpdateGrid()
    {
        // For each posted row, looks up the undashed new code for the fiscal year. An id of 0
        // means the account is missing, so it is added as type "E", not archived, with the object
        // description of its dimension 5 and a zero estimate. The id is read again and stored in
        // NewAccountKey, so new and existing accounts both end with a key.
        try
        {
            using (AccountsBLL acBll = new(Logger, DataAccess))
            {
                foreach (Row r in flxChangeOrder.Rows)
                {
                    if (r.Index == 0)
                    {
                        continue;
                    }

                    // This loop covers hidden rows too, as the conversion step does.
                    if (r["NewAmount"] == null || r["NewAmount"] == null || r["NewAccountFormatted"] == null ||
                        r["NewAmount"]
                        .ToString() == "0.00")
                    {
                        continue;
                    }

                    var newAccountFormatted = r["NewAccountFormatted"].ToString()
                        .Replace("-", ""); //remove any dashes from the grid item

                    // When two rows stage the same missing code, the first row adds the account
                    // and the second finds it, so it is created only once.
                    if (acBll.GetAccountId(FiscalYear, newAccountFormatted) == 0)
                    {
                        AccountsModel newAM = new();

                        //Create object to Insert into DB
                        newAM.SYSI_id_num = GlobalVars.SysIdNum;
                        newAM.FiscalYear = FiscalYear;
                        newAM.Account = newAccountFormatted;
                        newAM.ACTR_type = "E";
                        newAM.Archived = false;

                        newAM.Description = acBll.GetObjectdescription(FiscalYear, int.Parse(newAM.Dmv5_Number));
                        newAM.ACTR_est_rev_amt = 0.0m;
                        newAM.ACTR_last_user = ".Net";

                        acBll.AddAccount(newAM);
                    }

                    r["NewAccountKey"] = acBll.GetAccountId(FiscalYear, newAccountFormatted);
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Method to check if there are changes made in the grid prior to closing form.
    /// </summary>
    private bool ChangesMadeInGrid()
    {
        // Hidden rows count too. The test is on text, so only the exact string "0.00" means
        // unchanged: rows reset by Clear Change or by AfterEdit count as unchanged, and any other
        // NewAmount text counts as a change.
        var result = false;

        try
        {
            foreach (Row row in flxChangeOrder.Rows)
            {
                if (row.Index == 0)
                {
                    continue;
                }

                if ((row["NewAmount"] != null && row["NewAmount"] != null && row["NewAmount"].ToString() != "0.00"))
                {
                    result = true;
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return result;
    }

    /// <summary>
    ///     Updates the query where statment in the account control based on the selected item's information
    ///     clicked in the grid
    /// </summary>
    private void UpdateOptionalQuery()
    {
        // Updates the payee and original-code labels, then limits the account control to accounts
        // of this fiscal year and fund (Dmv2_Number), leaving out the selected row's own account.
        // It allows only dimension 5 values that start with 1 or 2 or equal 930.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (row > -1)
            {
                var theRow = flxChangeOrder.Rows[row];

                if (theRow != null)
                {
                    // The payee label changes on every selection, but it is only visible on
                    // blanket POs.
                    lblBlanketPayee.Text = $@"Selected Blanket Payee: {theRow["Payee"]}";
                    lblOriginalCode.Text = $@"Selected Item Original Code: {theRow["CurrentAccountFormatted"]}";
                }

                //restrict accounts to the fund and fiscal year percaining to the selected PO line
                accountControl1.SetOptionalQuery(string.Format(@"SELECT 
								 ACTR_autoinc_key
								,BUDG_autoinc_key
								,SYSI_ID_num
								,Actr_Year
								,Actr_Id_Num
								,Actr_archived
								,Dmv1_Number
								,Dmv2_Number
								,Dmv3_Number
								,Dmv4_Number
								,Dmv5_Number
								,Dmv6_Number
								,Dmv7_Number
								,Dmv8_Number
								,Dmv9_Number
								,Actr_Acct_Name
								,ACTR_est_rev_amt
								,ACTR_last_user
								,Actr_datetime                
							FROM 
								[dbo].[ACCT_TRANS]
							WHERE 
								ACTR_Year = '{0}'
							AND
								Dmv2_Number = '{1}' and actr_autoinc_key <> '{2}' and (Left(DMV5_Number, 1) in (1, 2) or dmv5_number = 930)",
                    FiscalYear, Fund, theRow["actr_autoinc_key"]));
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Highlights the currently selected item's associated items
    /// </summary>
    /// <returns></returns>
    private void HighlightAssociatedBenefits()
    {
        // Marks the Check cell of every row whose AssociatedCheck equals the selected row's Check
        // with a bold style coloured like the grid's selection highlight. Every other Check cell
        // gets the Description cell's style, which removes highlights left from an earlier
        // selection. For example, selecting check 501 marks the rows whose AssociatedCheck is 501.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (row > -1)
            {
                var theRow = flxChangeOrder.Rows[row];
                var associatedCodeStyle = flxChangeOrder.Styles.Normal;

                associatedCodeStyle = flxChangeOrder.Styles.Add("Associated");
                associatedCodeStyle.ForeColor = flxChangeOrder.Styles.Highlight.BackColor;
                associatedCodeStyle.Font = new Font(flxChangeOrder.Styles.Normal.Font, FontStyle.Bold);

                foreach (Row r in flxChangeOrder.Rows)
                {
                    if (r.Index == 0)
                    {
                        continue;
                    }

                    if (theRow != null && r["AssociatedCheck"] != null)
                    {
                        flxChangeOrder.SetCellStyle(r.Index, (int) columns.Check,
                            r["AssociatedCheck"].ToString() == theRow["Check"].ToString()
                                ? associatedCodeStyle
                                : flxChangeOrder.GetCellStyle(r.Index, (int) columns.Description));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Method to refresh code totals
    /// </summary>
    private void RefreshCodeTotals()
    {
        // Both totals include hidden rows. The new total sums NewAmount over rows whose new
        // account equals the selected row's. The original total sums CurrentAmount over rows with
        // the same current account, so it shows what is left on the old code. For example, two
        // rows on the same code with originals 100.00 and 60.00, after 40.00 is moved from the
        // first, give 120.00 original and 40.00 new.
        var row = flxChangeOrder.Selection.TopRow;

        try
        {
            if (row > -1)
            {
                var theRow = flxChangeOrder.Rows[row];
                var newCodeTotal = 0.0m;

                var originalCodeTotal = 0.0m;

                // A new amount that fails to parse stops the new total at the rows summed so far,
                // and the original total is still computed. A parse failure in the original total
                // propagates instead.
                try
                {
                    if (theRow["NewAccountFormatted"] != null)
                    {
                        var newCode = theRow["NewAccountFormatted"].ToString();
                        foreach (Row r in flxChangeOrder.Rows)
                        {
                            if (r.Index == 0)
                            {
                                continue;
                            }

                            if (r["NewAmount"] != null && r["NewAccountFormatted"] != null &&
                                r["NewAccountFormatted"].ToString() == newCode)
                            {
                                newCodeTotal += decimal.Parse(r["NewAmount"].ToString());
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                if (theRow["CurrentAccountFormatted"] != null)
                {
                    var currentCode = theRow["CurrentAccountFormatted"].ToString();
                    foreach (Row r in flxChangeOrder.Rows)
                    {
                        if (r.Index == 0)
                        {
                            continue;
                        }

                        if (r["CurrentAmount"] != null && r["CurrentAccountFormatted"] != null &&
                            r["CurrentAccountFormatted"].ToString() == currentCode)
                        {
                            originalCodeTotal += decimal.Parse(r["CurrentAmount"].ToString());
                        }
                    }
                }

                // The "c" format uses the current culture's currency symbol and decimals.
                lblOrigCodeTotal.Text = originalCodeTotal.ToString("c");
                lblNewCodeTotal.Text = newCodeTotal.ToString("c");
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    ///     Set the theme/skin for the form
    /// </summary>
    private void setTheme()
    {
        try
        {
            // Runs at construction and on every global theme change; a failure is only logged, and
            // the form keeps its previous theme.
            c1ThemeController1.Theme = GlobalVars.ThemeName;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Custom resize used to refresh grids during delayed resizing
    /// </summary>
    private void ResizeCustom()
    {
        // Reformatting after a delayed resize refits the column widths to the new grid size, and
        // also clears the row filters.
        FormatGrid();
    }

    #region Dimension Queries

    /// <summary>
    ///     Method to fill dimension 2 values in list
    /// </summary>
    private async void FillDimension2Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);

        // Fill runs on a thread-pool thread. The await resumes on the UI thread, so the list is
        // assigned on the thread where AddToolTip reads it. The using declaration keeps dimBLL
        // alive until the await completes. A failure is logged and leaves the list null.
        try
        {
            LstDimension2 = await Task.Run(() =>
            {
                return dimBLL.Fill(2, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Method to fill dimension 3 values in list
    /// </summary>
    private async void FillDimension3Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);

        // Same pattern as dimension 2, for the list that tooltip segment 3 is looked up in.
        try
        {
            LstDimension3 = await Task.Run(() =>
            {
                return dimBLL.Fill(3, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Method to fill dimension 4 values in list
    /// </summary>
    private async void FillDimension4Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);

        try
        {
            // Same pattern, for tooltip segment 4.
            LstDimension4 = await Task.Run(() =>
            {
               return dimBLL.Fill(4, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Method to fill dimension 5 values in list
    /// </summary>
    private async void FillDimension5Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);
        try
        {
            // Same pattern, for tooltip segment 5.
            LstDimension5 = await Task.Run(() =>
            {
                return dimBLL.Fill(5, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Method to fill dimension 6 values in list
    /// </summary>
    private async void FillDimension6Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);

        try
        {
            // Same pattern, for tooltip segment 6.
            LstDimension6 = await Task.Run(() =>
            {
                return dimBLL.Fill(6, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Method to fill dimension 7 values in list
    /// </summary>
    private async void FillDimension7Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);

        try
        {
            // Same pattern, for tooltip segment 7.
            LstDimension7 = await Task.Run(() =>
            {
                return dimBLL.Fill(7, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Method to fill dimension 8 values in list
    /// </summary>
    private async void FillDimension8Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);

        try
        {
            // Same pattern, for tooltip segment 8.
            LstDimension8 = await Task.Run(() =>
            {
                return dimBLL.Fill(8, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    ///     Method to fill dimension 9 values in list
    /// </summary>
    private async void FillDimension9Async()
    {
        using DimensionBLL dimBLL = new(Logger, DataAccess, FiscalYear);
        try
        {
            // Same pattern, for the last dimension that AddToolTip looks up, segment 9.
            LstDimension9 = await Task.Run(() =>
            {
                return dimBLL.Fill(9, "").ToList();
            });
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    #endregion

    #endregion

    #region DataProperties

    private IBusinessLogic BusinessLogic { get; }

    private IDataAccess DataAccess { get; }

    /// <summary>
    ///     Serilog logger within the business logic
    /// </summary>
    private ILogger Logger { get; }

    private SystemInfoModel SystemSettings { get; set; }

    /// <summary>
    /// Shown in the title and passed to GetPayrollPOChangeOrderInfo to choose the rows.
    /// </summary>
    private int PO { get; set; }

    /// <summary>
    /// Used for the account control, the row query, account lookups and creation, rolled codes,
    /// posting and the budget recalculation.
    /// </summary>
    private int FiscalYear { get; set; }

    /// <summary>
    /// Passed to the row query and to ExecuteChangeOrders, and used as the Dmv2_Number filter in
    /// the account control's query.
    /// </summary>
    private int Fund { get; set; }

    private bool Blanket { get; set; }

    /// <summary>
    /// Each list is filled by its FillDimension method in the background. It stays null until that
    /// load finishes, and for good if the load fails.
    /// </summary>
    private List<DimensionModel> LstDimension2 { get; set; }
    private List<DimensionModel> LstDimension3 { get; set; }
    private List<DimensionModel> LstDimension4 { get; set; }
    private List<DimensionModel> LstDimension5 { get; set; }
    private List<DimensionModel> LstDimension6 { get; set; }
    private List<DimensionModel> LstDimension7 { get; set; }
    private List<DimensionModel> LstDimension8 { get; set; }
    private List<DimensionModel> LstDimension9 { get; set; }

    #endregion
}
