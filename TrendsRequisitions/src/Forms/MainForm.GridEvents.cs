/*
 * Handles the requisition form's context-menu, grid and keyboard events, and sends the reviewer
 * email notice. Three grids drive it: GridTemp holds unsaved line items, with row 0 as the header
 * and the last row as a totals row, so handlers skip both. GridDetail holds saved detail rows, and
 * GridReviewer holds approvers. Selecting a row in GridTemp or GridDetail copies its values into
 * DocumentState and the detail input boxes, and sets the account control so the budget balance can
 * be shown. Handlers check DocumentState.Locked and DocumentState.Crud before they allow reviewer
 * edits.
 */
#region using

using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using CYBELIO.Winforms.Classes;
using CYBELIO.Winforms.Controls.AccountCode;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using Serilog;
using TrendsRequisitions.Reports;

#endregion

// ReSharper disable LocalizableElement

namespace TrendsRequisitions.Forms
{
  public partial class MainForm : Form
  {
    #region event handling

    private void CtxPrintRequisition_Click(object sender, EventArgs e)
    {
      try
      {
        // The wait cursor is restored in the finally block, so it resets whether printing succeeds
        // or throws.
        Cursor.Current = Cursors.WaitCursor;

        cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

        using var doc = new RequisitionDoc(BusinessLogic, SystemInfoProp);
        // Prints the requisition identified by the fiscal year, fund and number held in
        // DocumentState.
        doc.PrintRequisitionDoc(DocumentState.FiscalYear, DocumentState.Fund, DocumentState.Number);
      }
      catch (Exception ex)
      {
        // Print errors are only written to the console; the user gets no message.
        Console.WriteLine(ex);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    
    private void CtxPrintRequisitionDetail_Click(object sender, EventArgs e)
    {
      // Shows a notice only; no report is produced.
      MessageBox.Show(@"Administrator Detail Report Not Available.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

      txtNumber.InvokeIfRequired(() => txtNumber.Focus());
    }

    private void CtxPrintSecdLevelBudget_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;

        cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());
        
        // Opens the selection form non-modally for the Secondary reporting type, so this handler
        // returns as soon as it is shown.
        FrmSelectPrint print = new FrmSelectPrint(BusinessLogic, FrmSelectPrint.ReportingType.Secondary, FiscalYear, PassId) ;

        print.Show();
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
    
    private void CtxTempDelete_Click(object sender, EventArgs e)
    {
      // Row 0 is the header and the last row is the totals row, so neither can be deleted.
      if (GridTemp.Row < 1 || GridTemp.Row == GridTemp.Rows.Count - 1) return;

      var gridRowIndex = GridTemp.Row;

      // At least one line item must remain, so a list with one item cannot shrink.
      if (RequisitionMemory.Count <= 1)
      {
        MessageBox.Show(@"You cannot delete a single line item.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        GridTemp.InvokeIfRequired(() => GridTemp.Focus());
        return;
      }

      // Button2 makes No the default, so pressing Enter does not delete.
      DialogResult ans = MessageBox.Show(@"Delete this line item from your list?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
      if (ans != DialogResult.Yes)
      {
        txtQuantity.InvokeIfRequired(() => txtQuantity.Focus());
        return;
      }

      try
      {
        // The grid is disabled during the delete and re-enabled in the finally block, even if
        // MemoryDeleteItem throws.
        GridTemp.InvokeIfRequired(() => GridTemp.Enabled = false);

        if (MemoryDeleteItem(gridRowIndex))
        {
          txtQuantity.InvokeIfRequired(() => txtQuantity.Focus());
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        GridTemp.InvokeIfRequired(() => GridTemp.Enabled = true);
      }
    }

    private void CtxTempEdit_Click(object sender, EventArgs e)
    {
      if (GridTemp.Row < 1 || GridTemp.Row == GridTemp.Rows.Count - 1) return;

      var row = GridTemp.Row;

      GridTemp.InvokeIfRequired(() => GridTemp.Enabled = false);

      // Switches to MemoryEdit so a later save updates this in-memory line instead of adding a new
      // one.
      DocumentState.Crud = State.MemoryEdit;

      // Column map used here: 0 quantity, 1 unit price, 2 total, 3 remarks, 8 inventory type, 9
      // account id.
      DocumentState.Quantity = (int)GridTemp[row, 0];
      txtQuantity.InvokeIfRequired(() => txtQuantity.Value = string.Format("{0:0}", DocumentState.Quantity));

      DocumentState.UnitPrice = (decimal)GridTemp[row, 1];
      txtUnitP.InvokeIfRequired(() => txtUnitP.Value = DocumentState.UnitPrice);

      DocumentState.TotalPrice = (decimal)GridTemp[row, 2];
      txtAmount.InvokeIfRequired(() => txtAmount.Value = DocumentState.TotalPrice);

      DocumentState.Remarks = (string)GridTemp[row, 3];
      txtRemarks.InvokeIfRequired(() => txtRemarks.Text = DocumentState.Remarks);
      // Resets the remarks box to the description box's height, undoing any taller size set for
      // long remarks.
      txtDescription.InvokeIfRequired(() => txtRemarks.Height = txtDescription.Height);

      var type = (string)GridTemp[row, 8];
      SetDetailInventory(type);

      DocumentState.AccountId = (int)GridTemp[row, 9];

      accountControl2.SetAccount(DocumentState.AccountId);

      // Save is enabled and Add New disabled while an existing line is being edited.
      BtnSave.InvokeIfRequired(() => BtnSave.Enabled = true);
      BtnAddNew.InvokeIfRequired(() => BtnAddNew.Enabled = false);
      txtQuantity.InvokeIfRequired(() => txtQuantity.Focus());
    }

    private void dtpIssuedNew_KeyUp(object sender, KeyEventArgs e)
    {
      // Key value 13 is Enter; it is turned into a Tab so focus moves to the next control.
      if (e.KeyValue == 13)
      {
        SendKeys.Send("{TAB}");
      }
    }
    
    private async void OnFrmDisplay_DocumentSelected(object sender, TrendsRequisitions.FormEventArgs e)
    {
      using var doc = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger, DataAccess);

      var number = "";
      // Only the first returned record is used; if none is returned, the number stays empty.
      foreach (var i in await doc.GetRequisitionAsync(e.Id))
      {
        number = i.APRQ_reqnum;
        break; //one record
      }

      // The number box is set on the UI thread before the requisition is loaded.
      if (InvokeRequired)
      {
        Invoke(new Action(() => txtNumber.Text = number));
      }
      else
      {
        txtNumber.Text = number;
      }
      
      await GetRequisitionAsync();
    }

    private void ResizeCustom()
    {
      try
      {
        if (InvokeRequired)
        {
          Invoke(new Action(() =>
          {
            if (GridDetail.Visible)
            {
              // Widths scale with the grid; for a 1000-pixel grid the three columns become 74, 149
              // and 186 pixels, truncated by the int cast.
              GridDetail.Cols[21].Width = (int)(GridDetail.Width * 0.0747);
              GridDetail.Cols[22].Width = (int)(GridDetail.Width * 0.1494);
              GridDetail.Cols[23].Width = (int)(GridDetail.Width * 0.1868);
            }
          }));
        }
        else
        {
          if (GridDetail.Visible)
          {
            GridDetail.Cols[21].Width = (int)(GridDetail.Width * 0.0747);
            GridDetail.Cols[22].Width = (int)(GridDetail.Width * 0.1494);
            GridDetail.Cols[23].Width = (int)(GridDetail.Width * 0.1868);
          }
        }
      }
      catch (Exception)
      {
      }
    }
    
    #endregion
    
    #region email notification
    
    private async Task EmailApprovalNotificationAsync(int id)
    {
      // Returns early and clears AllowEmailReviewers when the id is below 1 or either the user id
      // or pass id equals 32.
      if (id < 1 || GlobalVars.UserID == 32 || PassId == 32)
      {
        AllowEmailReviewers = false;
        return;
      }

      var emailAddresses = await GetReviewerEmailAddressesAsync(id);
      // No mail is sent when there are no addresses or none of them passes validation.
      if (string.IsNullOrWhiteSpace(emailAddresses) || CommonFunctions.ValidateEmailAddresses(emailAddresses) < 1) return;

      try
      {
        var emailContent = new EmailContent
        {
          ApprovalType = Email.ApprovalType.ApprovalRequest,
          DocumentType = Email.DocumentType.Requisition,
          RecipientAddress = emailAddresses,
          RecipientName = "Requisition Reviewer",
          SenderName = SubmitterName
        };

        await new Email(BusinessLogic).SendNotificationAsync(emailContent, id, false);
      }
      catch (Exception ex)
      {
        // Send failures are logged to the console and are not passed to the caller.
        Console.WriteLine($"Error sending email notification: {ex.Message}");
      }
    }

    private async Task<string> GetReviewerEmailAddressesAsync(int requisitionId)
    {
      var emailAddresses = new System.Text.StringBuilder();

      // Get reviewer email addresses
      using var doc = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger, DataAccess);
      var approvers = await doc.GetApproverQueueAsync(requisitionId);

      // Only approvers whose level is "R" are included.
      foreach (var reviewer in approvers.Where(r => r.APRV_level == "R"))
      {
        // Each address is followed by "; ", and Trim removes only the final space, so the result
        // ends with a semicolon.
        emailAddresses.Append(reviewer.Pass_Email_Address + "; ");
      }

      return emailAddresses.ToString().Trim();
    }

    #endregion
    
    #region private methods

    private void GridDetail_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
    {
      // Formats only the totals cell: column 23 in the last row, and only when the grid has more
      // than the header and totals rows.
      if (e.Col == 23 && e.Row == GridDetail.Rows.Count - 1 && GridDetail.Rows.Count > 2)
      {
        if (decimal.TryParse(e.Text, out var amount))
        {
          // For example, the text "1234.5" is shown as "$1,234.50"; text that does not parse is
          // shown as "0.00".
          e.Text = $@"{amount:$#,##0.00}";
        }
        else
        {
          e.Text = "0.00";
        }
      }
    }

    private void GridDetail_RowColChange(object sender, EventArgs e)
    {
      // Detail state is cleared and the fields unlocked before the row check, so selecting the
      // header leaves empty, editable fields.
      DocumentState.ClearDetail();
      LockDetail(false, false, false, false, false, false);
      if (GridDetail.Row < 1) return;


      var row = GridDetail.Row;
      CurrentIndex = row;
      try
      {
        var drow = GridDetail.Rows[GridDetail.Row];

        // If the key or account cell is not an int, the handler stops, and later fields stay
        // cleared.
        if (!(drow["RQDT_autoinc_key"] is int detailId)) return;
        DocumentState.DetailId = detailId;

        if (!(drow["RQDT_acct_key"] is int accountId)) return;
        DocumentState.AccountId = accountId;

        accountControl2.SetAccount(DocumentState.AccountId);

        // Negative balances get an explicit minus sign through the second format section.
        TxtWrkBudgetBalance.Text = $@"{accountControl2.BudgetBalance:#,##0.00;-#,##0.00}";

        // Null or mistyped cells fall back to 0 or an empty string instead of throwing.
        DocumentState.Quantity = drow["RQDT_qty"] as int? ?? 0;
        txtQuantity.InvokeIfRequired(() => txtQuantity.Text= $@"{DocumentState.Quantity:0}");

        DocumentState.UnitPrice = drow["RQDT_unitp"] as decimal? ?? 0;
        txtUnitP.InvokeIfRequired(() => txtUnitP.Value = DocumentState.UnitPrice);

        DocumentState.TotalPrice = drow["RQDT_totalp"] as decimal? ?? 0;
        txtAmount.InvokeIfRequired(() => txtAmount.Value = DocumentState.TotalPrice);

        DocumentState.Remarks = drow["RQDT_descr"] as string ?? string.Empty;
        txtRemarks.InvokeIfRequired(() => txtRemarks.Text = DocumentState.Remarks);
        txtDescription.InvokeIfRequired(() => txtRemarks.Height = txtDescription.Height);

        DocumentState.MonthlyTotal = drow["RQDT_exp_amount"] as decimal? ?? 0;
        txtMonthly.Text = $@"{DocumentState.MonthlyTotal:0.00}";

        // Remarks longer than 50 characters make the remarks box 2.45 times the description box's
        // height.
        if (DocumentState.Remarks.Length > 50)
        {
          txtDescription.InvokeIfRequired(() => txtRemarks.Height = (int)(txtDescription.Height * 2.45));
        }

        var type = drow["RQDT_inv_type"] as string;
        SetDetailInventory(type);
        
        // A locked document locks all six detail inputs after they are filled.
        if(DocumentState.Locked) LockDetail(true, true, true, true, true, true);
        
        label3.Text = $@"Detail Id: {DocumentState.DetailId}";
        label4.Text = $@"Vendor Id: {VendorId}";
      }
      catch (Exception)
      {
      }
    }

    private void GridReviewer_DoubleClick(object sender, EventArgs e)
    {
      var row = GridReviewer.Selection.TopRow;
      if (row > -1)
      {
        try
        {
          // Toggles column 0: a value of 1 becomes 0, and any other number becomes 1; text that
          // does not parse leaves the cell unchanged.
          GridReviewer.SetData(row, 0, int.Parse(GridReviewer.GetData(row, 0).ToString()) == 1 ? 0 : 1);
        }
        catch (Exception)
        {
        }
      }
    }
    
    private void GridReviewer_BeforeEdit(object sender, RowColEventArgs e)
    {
      try
      {
        // A locked document blocks every reviewer edit.
        if (DocumentState.Locked)
        {
          e.Cancel = true;
          return;
        }

        // In the approve column, a row flagged Locked cannot be edited.
        if (e.Col == 0 && GridReviewer.Rows.Count !=0) //0=approve
        {
          var v = GridReviewer.GetData(e.Row, "Locked");
          if (v is bool && (bool)v)
          {
            e.Cancel = true;
          }
        }
      }
      catch (Exception ex)
      {
        Logger?.Error(ex, "An error occurred in GridReviewer_BeforeEdit");
        // Any error also cancels the edit.
        e.Cancel = true;
      }
    }
    
    private void GridReviewer_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      var hit = GridReviewer.HitTest();
      var col = 0;
      var row = 0;
      col = hit.Column;
      row = hit.Row;

      // The check toggle is skipped in a locked document, in view mode, for rows whose Approval
      // value is above 0, and for rows flagged Locked.
      if (DocumentState.Locked) return;

      if (DocumentState.Crud == State.View) return;

      if ((int)GridReviewer[row, "Approval"] > 0)
      {
        return;
      }

      if ((bool)GridReviewer.GetData(row, "Locked"))
      {
        return;
      }
      
      if (GridReviewer.GetCellCheck(row, 0) == CheckEnum.Checked)
      {
        GridReviewer.SetCellCheck(row, 0, CheckEnum.Unchecked);
      }
      else
      {
        GridReviewer.SetCellCheck(row, 0, CheckEnum.Checked);
      }
    }

    private void GridTemp_MouseClick(object sender, MouseEventArgs e)
    {
      var hit = GridTemp.HitTest(e.X, e.Y);
      var row = hit.Row;
      if (row <= 0) return;

      // Left clicks are ignored; a right click selects the clicked row and opens the memory
      // context menu.
      if (e.Button == MouseButtons.Left) return;

      if (hit.Row == 0)
      {
        GridTemp.Row = 1;
      }
      else if (GridTemp.Row != hit.Row)
      {
        GridTemp.Row = hit.Row;
      }

      if (GridTemp.Row < 1 || GridTemp.Row == GridTemp.Rows.Count - 1) return;
      
      var id = (int)GridTemp[row, 11];
      if (e.Button == MouseButtons.Right)
      {
        // The menu opens 8 pixels to the right of the pointer.
        CtxTempMemory.Show(GridTemp, new Point(e.X + 8, e.Y));
      }
    }
    
    private void GridTemp_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
    {
      // Only the total-price cell of the totals row is formatted, and it is aligned right.
      if (e.Col == 2 && e.Row == GridTemp.Rows.Count - 1)
      {
        try
        {
          var totalStyle = GridTemp.Styles.Add("Total");
          totalStyle.TextAlign = TextAlignEnum.RightCenter;
          GridTemp.SetCellStyle(e.Row, 2, totalStyle);

          // For example, the text "1500" is shown as "$1,500.00"; a parse failure shows "0.00".
          var amount = decimal.Parse(e.Text);
          e.Text = string.Format("{0:$#,##0.00}", amount);
        }
        catch (Exception)
        {
          e.Text = "0.00";
        }
      }
    }

    private void GridTemp_RowColChange(object sender, EventArgs e)
    {
      if (GridTemp.Row < 1 || GridTemp.Row == GridTemp.Rows.Count - 1) return;

      var row = GridTemp.Row;

      var budgetkey = (int)GridTemp[row, 9];

      accountControl2.SetAccount(budgetkey);

      // Working balance is the account's budget balance minus all in-memory lines with the same
      // budget key; for example, a balance of 1000 with lines of 200 and 150 shows 650.00.
      TxtWrkBudgetBalance.Text = $@"{accountControl2.BudgetBalance - GetTempBudgetAmounts((int)GridTemp[row, 10]):#,##0.00;-#,##0.00}";

      var type = (string)GridTemp[row, 8];
      SetDetailInventory(type);
    }
    
    private decimal GetTempBudgetAmounts(int currentBudgetKey)
    {
      decimal total = 0;
      try
      {
        foreach (Row row in GridTemp.Rows)
        {
          // The header and totals rows are skipped; rows whose key or amount does not parse add
          // nothing to the total.
          if (row.Index < 1 || row.Index == GridTemp.Rows.Count - 1) continue;
          
          // check if this row's budget key matches the one we're editing
          if (int.TryParse(row[10].ToString(), out int rowBudgetKey) && rowBudgetKey == currentBudgetKey)
          {
            if (decimal.TryParse(row[2].ToString(), out decimal amount))
            {
              total += amount;
            }
          }
        }
      }
      catch
      {
        // ignore errors
      }

      return total;
    }

    private void SAMPLE_ADDTOOLTIP_C1FlexGrid1_MouseEnterCell(object sender, RowColEventArgs e)
    {
    }

    private void SAMPLE_REMTOOLTIP_C1FlexGrid1_MouseLeaveCell(object sender, RowColEventArgs e)
    {
    }
    
    private void GridReviewer_MouseEnterCell(object sender, RowColEventArgs e)
    {
    }
    
    #endregion
  }
}
