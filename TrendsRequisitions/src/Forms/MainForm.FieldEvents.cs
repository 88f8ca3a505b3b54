/*
 * Handles input, focus and selection events for the form's text fields, combo boxes, reviewer grid
 * and resize cycle. Quantity and unit price feed SetAmountField, which recalculates the amount and
 * makes it read-only once both are set; a zero quantity leaves the amount open for manual entry.
 * Several fields turn Enter into Tab, and txtNumber sets DoKeyBoardProcess so that its Leave
 * handler clicks BtnFocus once. Changing fiscal year or fund passes the choice to accountControl2,
 * resets the form and reloads the maximum number before focus returns to txtNumber.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Serilog;
using Task = System.Threading.Tasks.Task;

namespace TrendsRequisitions.Forms;

public partial class MainForm : Form
{
    #region Event Handlers

    /// <summary>
    /// The description grows to 75 pixels only when it already holds text; an empty field stays the
    /// height of txtNumber.
    /// </summary>
    private void txtDescription_Enter(object? sender, EventArgs e)
    {
        txtDescription.InvokeIfRequired(() => { txtDescription.Multiline = true; });

        txtNumber.InvokeIfRequired(() =>
        {
            txtDescription.Height = txtDescription.Text.Length > 0 ? 75 : txtNumber.Height;
        });

        txtDescription.InvokeIfRequired((() => { txtDescription.SelectAll(); }));
    }
    /// <summary>
    /// Only the height is restored, so Multiline stays true after the first visit.
    /// </summary>
    private void txtDescription_Leave(object? sender, EventArgs e)
    {
        txtNumber.InvokeIfRequired(() =>
        {
            txtDescription.Height = txtNumber.Height;
        });
    }

    private void txtNumber_DoubleClick(object? sender, EventArgs e)
    {
        txtNumber.InvokeIfRequired((() => { txtNumber.SelectAll(); }));
    }

    private void txtNumber_Enter(object? sender, EventArgs e)
    {
        txtNumber.InvokeIfRequired((() =>
        {
            txtNumber.SelectAll();
        }));
    }

    /// <summary>
    /// Only digits and control characters such as Backspace get through; every other key is
    /// swallowed.
    /// </summary>
    private void txtNumber_KeyPress(object? sender, KeyPressEventArgs e)
    {
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// The flag must be set before SendWait, because the Tab is processed at once and moves focus,
    /// which fires txtNumber_Leave; that handler relies on the flag.
    /// </summary>
    private void txtNumber_KeyUp(object? sender, KeyEventArgs e)
    {
        if (e.KeyValue == (int)Keys.Enter)
        {
            DoKeyBoardProcess = true;
            SendKeys.SendWait("{TAB}");
            e.Handled = true;
        }
    }

    /// <summary>
    /// Clearing the flag first makes BtnFocus fire only for Enter-driven exits, and only once per
    /// key press.
    /// </summary>
    private void txtNumber_Leave(object? sender, EventArgs e)
    {
        if (DoKeyBoardProcess)
        {
            DoKeyBoardProcess = false;
            BtnFocus.PerformClick();
        }
    }
    private void txtQuantity_KeyPress(object? sender, KeyPressEventArgs e)
    {
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// A non-zero quantity locks the amount, since SetAmountField will compute it; zero unlocks it
    /// for manual entry. If parsing fails, for example on empty text, the catch clears the
    /// quantity, and SetAmountField and the ReadOnly change are both skipped.
    /// </summary>
    private void txtQuantity_Leave(object? sender, EventArgs e)
    {
        try
        {
            var qty = 0;

            txtQuantity.InvokeIfRequired(() => { qty = int.Parse(txtQuantity.Text); });

            if (qty != 0)
            {
                txtAmount.InvokeIfRequired((() =>
                {
                    txtAmount.ReadOnly = true;
                }));
            }
            else
            {
                txtAmount.InvokeIfRequired((() =>
                {
                    txtAmount.ReadOnly = false;
                }));
            }

            SetAmountField();
        }
        catch (Exception q)
        {

            txtQuantity.InvokeIfRequired((() =>
            {
                txtQuantity.Clear();
            }));

            Console.WriteLine(q.Message);
        }
    }

    /// <summary>
    /// With text present, the remarks box grows to 2.45 times the txtNumber height (20 pixels gives
    /// 49); otherwise it matches that height.
    /// </summary>
    private void txtRemarks_Enter(object? sender, EventArgs e)
    {
        txtNumber.InvokeIfRequired((() =>
        {
            txtRemarks.Height = (txtRemarks.Text.Length > 0
                ? (int)(txtNumber.Height * 2.45)
                : txtNumber.Height);
        }));

        txtRemarks.InvokeIfRequired((() =>
        {
            txtRemarks.SelectAll();
        }));
    }

    /// <summary>
    /// KeyPress fires before the character is added, so Text does not yet include this key;
    /// txtRemarks_Leave checks the final text again.
    /// </summary>
    private void txtRemarks_KeyPress(object? sender, KeyPressEventArgs e)
    {
        if (DocumentState.Crud == State.Process)
        {
            BtnSave.InvokeIfRequired((() =>
            {
                BtnSave.Enabled = txtRemarks.Text.Length > 0;
            }));
        }

        // Character 13 is carriage return; marking it handled keeps Enter from being inserted into
        // the field.
        if (e.KeyChar == 13)
        {
            e.Handled = true;
        }
    }

    private void txtRemarks_Leave(object? sender, EventArgs e)
    {
        txtNumber.InvokeIfRequired((() =>
        {
            txtRemarks.Height = txtNumber.Height;
        }));

        if (DocumentState.Crud == State.Process)
        {
            BtnSave.InvokeIfRequired((() =>
            {
                BtnSave.Enabled = txtRemarks.Text.Length > 0;
            }));
        }
    }

    /// <summary>
    /// The flag makes the first click after entering select all the text; later clicks place the
    /// caret normally until txtUnitP_Leave resets the flag.
    /// </summary>
    private void txtUnitP_Click(object? sender, EventArgs e)
    {
        if (!Focus_txtUnitp)
        {
            Focus_txtUnitp = true;
            txtUnitP.InvokeIfRequired((() =>
            {
                txtUnitP.SelectionStart = 0;
            }));

            txtUnitP.InvokeIfRequired((() =>
            {
                txtUnitP.SelectionLength = txtUnitP.Text.Length;
            }));

        }
    }

    private void txtUnitP_Leave(object? sender, EventArgs e)
    {
        Focus_txtUnitp = false;
        SetAmountField();
    }

    /// <summary>
    /// All three fields must parse. Any failure, such as empty text, drops into the catch and
    /// leaves the amount untouched. Example: quantity 3 and price 2.50 give 7.50, which is written
    /// only if the amount differs. A zero quantity or zero price leaves both the amount and its
    /// ReadOnly state as they are.
    /// </summary>
    private void SetAmountField()
    {
        try
        {
            var qty = 0;
            var price = decimal.Zero;
            var total = decimal.Zero;

            txtQuantity.InvokeIfRequired(() => { qty = int.Parse(txtQuantity.Text); });
            txtUnitP.InvokeIfRequired(() => { price = decimal.Parse(txtUnitP.Text, NumberStyles.Currency); });
            txtAmount.InvokeIfRequired(() => { total = decimal.Parse(txtAmount.Text, NumberStyles.Currency); });

            var calc = qty * price;

            if (qty > 0 && price != decimal.Zero)
            {
                txtAmount.InvokeIfRequired((() =>
                {
                    txtAmount.ReadOnly = true;
                }));

                if (total != calc)
                {
                    txtAmount.InvokeIfRequired((() =>
                    {
                        txtAmount.Value = calc;
                    }));
                }
            }
        }
        catch (Exception f)
        {
            Console.WriteLine(f.Message);
        }
    }

    private async void cboFisyr_SelectedIndexChanged(object? sender, EventArgs e)
    {
        await SetFY();
    }

    /// <summary>
    /// With no selection, the method returns before anything is updated. If reading the selected
    /// year throws, it falls back to a fixed year. The account control gets both the year and the
    /// current fund, which must be a numeric string for Convert.ToInt32. ResetForm runs before the
    /// maximum number is reloaded.
    /// </summary>
    private async Task SetFY()
    {
        try
        {
            if (cboFisyr.SelectedItem == null) return;
            cboFisyr.InvokeIfRequired((() =>
            {
                FiscalYear = int.Parse(((YearListModel)cboFisyr.SelectedItem).ACTR_year.ToString());
            }));
        }
        catch (Exception)
        {
            FiscalYear = 2025;
        }

        accountControl2.SetFiscalYear(FiscalYear);
        accountControl2.SetFund(Convert.ToInt32(Fund));

        ResetForm();
        await GetMaximumNumberAsync();

        txtNumber.InvokeIfRequired((() =>
        {
            txtNumber.Focus();
        }));

        BtnFocus.PerformClick();
    }

    /// <summary>
    /// If reading the selected fund throws, the fallback fund is "11". The same reset, reload and
    /// focus sequence as in SetFY follows.
    /// </summary>
    private async void cboFund_SelectedIndexChanged(object? sender, EventArgs e)
    {
        try
        {
            if (cboFund.SelectedItem == null) return;
            cboFund.InvokeIfRequired((() =>
            {
                Fund = ((FundListModel)cboFund.SelectedItem).ACID_id_number.ToString();
            }));
        }
        catch (Exception)
        {
            Fund = "11";
        }

        accountControl2.SetFund(Convert.ToInt32(Fund));

        ResetForm();
        await GetMaximumNumberAsync();

        txtNumber.InvokeIfRequired((() =>
        {
            txtNumber.Focus();
        }));

        BtnFocus.PerformClick();
    }

    private void cboPOTypes_KeyUp(object? sender, KeyEventArgs e)
    {
        // Send queues the Tab without waiting, unlike the SendWait call in txtNumber_KeyUp.
        if (e.KeyValue == (int)Keys.Enter) SendKeys.Send("{TAB}");
    }

    private void cboPOTypes_SelectedIndexChanged(object? sender, EventArgs e)
    {
    }

    /// <summary>
    /// A negative index means nothing is selected. The issue date is shown as day, short month name
    /// and four-digit year. Errors are logged and then rethrown.
    /// </summary>
    private void cboWrkChecks_SelectedIndexChanged(object? sender, EventArgs e)
    {
        if (cboWrkChecks.SelectedIndex < 0) return;

        try
        {
            var x = (WarrantModel)cboWrkChecks.SelectedItem;
            LblWrkChkIssued.Text = $"{x.CHKS_date:dd MMM yyyy}";
        }
        catch (Exception g)
        {
            Console.WriteLine(g.Message);
            throw;
        }
    }

    private void ComboBox_KeyUp(object? sender, KeyEventArgs e)
    {
        if (e.KeyValue == (int)Keys.Enter) SendKeys.Send("{TAB}");
    }

    /// <summary>
    /// The finally block restores the default cursor even if focusing the fiscal year combo throws.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            cboFisyr.InvokeIfRequired((() =>
            {
                cboFisyr.Focus();
            }));
        }
        catch (Exception p)
        {
            Console.WriteLine(p.Message);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    private void MainForm_ResizeBegin(object sender, EventArgs e)
    {
        CommonFormRoutines.StartResize(this);
    }

    /// <summary>
    /// ResizeCustom is passed as a callback so that form-specific layout runs inside the shared
    /// size-change handling.
    /// </summary>
    private void MainForm_SizeChanged(object sender, EventArgs e)
    {
        CommonFormRoutines.HandleSizeChanged(this, currentFormSize, l_ControlList,
            form =>
            {
                ResizeCustom();
            });
    }

    /// <summary>
    /// Async void lets the resize-end event await the shared EndResize routine.
    /// </summary>
    private async void MainForm_ResizeEnd(object sender, EventArgs e)
    {
        await CommonFormRoutines.EndResize(this, currentFormSize, l_ControlList,
            form =>
            {
                ResizeCustom();
            });
    }

    /// <summary>
    /// The reviewer grid is repainted after every scroll.
    /// </summary>
    private void GridReviewer_AfterScroll(object sender, RangeEventArgs e)
    {
        GridReviewer.Refresh();
    }
    #endregion

    /// <summary>
    /// Disposes the designer components container on explicit disposal, then lets the base form
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
