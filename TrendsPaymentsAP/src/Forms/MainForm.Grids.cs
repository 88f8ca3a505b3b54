/*
 * Handles the purchase order screen's two grids, the vendor-selection callbacks and the text
 * summary built when a purchase order is closed. Moving between encumbrance rows loads that line
 * into DocumentState and refreshes its payments. Payment entry runs from EnterCell or KeyUp, which
 * open the editor, through LeaveCell, which applies the amount and carries the invoice to the next
 * row. A row whose column 1 check box is ticked counts as locked, and most handlers test that
 * before they edit anything. Changes made through the vendor form and the lock check box go
 * straight to the database and then reload the purchase order.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        private void resetGridColumnWidthsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores a comma-separated set of seven default column ratios under the grid's
                // settings key and reads the settings back. Each width is then the grid width
                // times a fraction, cast down to whole pixels: for a 1000 px grid with a fraction
                // of 0.25, the column gets 250 px.
                modSettings.SaveSettingDB("Trends", "AuthPay", "EncumbranceGrid", "0.2781955, 0.03665414, 0.06766918, 0.1033835, 0.1015038, 0.1015038, 0.2781955");

                ReadRegistry();

                GridEncumbrance.Cols[2].Width = (int)(GridEncumbrance.Width * ColDescr);
                GridEncumbrance.Cols[3].Width = (int)(GridEncumbrance.Width * ColQty);
                GridEncumbrance.Cols[4].Width = (int)(GridEncumbrance.Width * ColPrice);
                GridEncumbrance.Cols[5].Width = (int)(GridEncumbrance.Width * ColAmount);
                GridEncumbrance.Cols[6].Width = (int)(GridEncumbrance.Width * ColInvoice);
                GridEncumbrance.Cols[7].Width = (int)(GridEncumbrance.Width * ColPayment);
                GridEncumbrance.Cols[8].Width = (int)(GridEncumbrance.Width * ColClassification);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// This occurs when the document is sent from another form.
        /// </summary>
        public event DocumentSelectedEventHandler DocumentSelected;
        /// <summary>
        /// Takes the year, fund and number from the first purchase order returned for e.Id and
        /// reloads the screen with them. If nothing comes back, the defaults of 0 and empty strings
        /// are used.
        /// </summary>
        private void OnFrmDisplay_DocumentSelected(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e)
        {
            using PurchaseOrdersBLL purchaseOrdersBll = new PurchaseOrdersBLL(Logger, DataAccess);
            int fiscalYear = 0;
            string encNumber = "";
            string fund = "";

            IEnumerable<PurchaseOrderModel> data = purchaseOrdersBll.GetPurchaseOrder(e.Id);
            foreach (PurchaseOrderModel tag in data)
            {
                fiscalYear = tag.APPO_fisyr;
                fund = tag.APPO_fund;
                encNumber = tag.APPO_encnum;
                break;
            }

            SetFiscalYear(fiscalYear);
            SetFund(fund);
            txtNumber.Text = encNumber;
            GetPurchaseOrder();
        }

        public event DocumentSelectedEventHandler VendorSelected;

        private void OnFrmVendor_VendorSelectApplyPayment(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e)
        {
            // Ids below 1 mean no vendor was chosen, so nothing is applied.
            if (e.Id < 1)
            {
                return;
            }

            ApplyPaymentOnVendorChange(e.Id);
        }

        /// <summary>
        /// Sets the vendor on the invoice behind the current payment row, reloads the purchase
        /// order and selects the same rows again.
        /// </summary>
        private void OnFrmVendor_VendorSelectChangeVendor(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e)
        {
            if (e.Id < 1)
            {
                return;
            }

            int encId = GridEncumbrance.Row;
            int payId = GridPayment.Row;

            // Column 11 holds the invoice key and column 12 the purchase order detail key; both
            // are used to match the invoice row.
            int invc = Convert.ToInt32(GridPayment[payId, 11]);
            int podt = Convert.ToInt32(GridPayment[payId, 12]);

            // A payment row with no invoice key (0) has nothing to update, so no reload happens.
            if (invc > 0)
            {
                string cmd = string.Format("Update Invoice Set VEND_id_num = {0} Where INVC_autoinc_key = {1} And INVC_podt_autoinc_key = {2}", e.Id, invc, podt);
                DataAccess.ExecuteCommand(cmd, null, 600);

                // The reload rebuilds both grids, so the row positions saved above are restored
                // after it.
                GetPurchaseOrder();

                GridEncumbrance.Row = encId;
                GridPayment.Row = payId;
            }
        }

        private void OnFrmVendor_VendorSelectPayBalance(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e)
        {
            if (e.Id < 1)
            {
                return;
            }

            PayBalanceOnVendorChange(e.Id);
        }


        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended while the user drags the window border and resumed once in
            // OnResizeEnd, so the form lays out a single time instead of on every step of the
            // drag.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }

        private void ResizeCustom()
        {
            // The RowColChange handlers are detached while the grids are reformatted, so that
            // formatting does not clear DocumentState or reload payments. They are attached again
            // afterwards.
            GridEncumbrance.RowColChange -= GridEncumbrance_RowColChange;
            FormatEncumbranceGrid(true);
            GridEncumbrance.RowColChange += GridEncumbrance_RowColChange;

            GridPayment.RowColChange -= GridPayment_RowColChange;
            FormatPaymentGrid(true);
            GridPayment.RowColChange += GridPayment_RowColChange;
        }

        private void GridEncumbrance_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Any manual column resize is saved right away.
            SaveRegistry();
        }

        private void GridEncumbrance_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Row 0 is the fixed header row; this handler leaves it to the grid.
            if (e.Row < 1)
                return;

            // Only the lock check box (1), the invoice (6) and the payment (7) columns can be
            // edited; every other column cancels the edit.
            switch (e.Col)
            {
                case 1:
                case 6:
                case 7:
                    break;
                default:
                    e.Cancel = true;
                    return;
            }

            // On a locked row only column 1 stays editable, so the user can untick the box to
            // unlock the row.
            if (IsRowLocked(e.Row) && e.Col != 1)
            {
                e.Cancel = true;
            }
        }

        private void GridEncumbrance_CellChecked(object sender, RowColEventArgs e)
        {
            SetCellActive(e.Row);
        }

        private void GridEncumbrance_EnterCell(object sender, EventArgs e)
        {
            try
            {
                // The editor opens only in columns 6 and 7 of an unlocked data row, so entering
                // any other cell just selects it.
                if (GridEncumbrance.Row < 1)
                    return;

                if (GridEncumbrance.Col < 6)
                    return;

                if (GridEncumbrance.Col > 7)
                    return;

                if (IsRowLocked(GridEncumbrance.Row))
                    return;

                SetEditableCell(GridEncumbrance.Row, GridEncumbrance.Col);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        private void GridEncumbrance_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // Every key is swallowed on a locked row, which also covers columns that BeforeEdit
            // allowed.
            if (IsRowLocked(e.Row))
            {
                e.Handled = true;
                return;
            }

            if (e.Col != 7)
                return;

            // The payment column accepts only digits, '.', '-' and control keys such as Backspace.
            // A malformed value like "1-2" can still be typed and is cleared in LeaveCell.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }

        private void GridEncumbrance_KeyUp(object sender, KeyEventArgs e)
        {
            int col = GridEncumbrance.Col;
            int row = GridEncumbrance.Row;

            // Return or Tab in the payment column reopens that cell's editor. Landing in column 8
            // moves on to the next row's invoice column, and past the last row SetEditableCell
            // moves focus to txtNumber.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                switch (col)
                {
                    case 7:
                        SetEditableCell(row, 7);
                        break;
                    case 8:
                        SetEditableCell(row + 1, 6);
                        break;
                    default:
                        break;
                }
            }
        }
        private void GridEncumbrance_LeaveCell(object sender, EventArgs e)
        {
            int col = GridEncumbrance.Col;
            int row = GridEncumbrance.Row;

            if (row < 1)
            {
                return;
            }

            if (col == 1)
                return;

            // Only the payment column (7) on a data row is processed when the cell is left.
            if (col != 7)
                return;

            if (col == 7)
            {
                _ = Convert.ToDecimal(GridEncumbrance[row, 5]);
                string invoice = Convert.ToString(GridEncumbrance[row, 6]);

                string data = Convert.ToString(GridEncumbrance[row, 7]);
                if (Convert.ToString(GridEncumbrance[row, 7]).Trim() == "")
                {
                    return;
                }

                // A parsed amount is written back formatted with the N format (for example
                // "1234.5" becomes "1,234.50" under an en-US culture) and applied against the
                // invoice in column 6. The invoice is then copied to the next row. Text that does
                // not parse is blanked.
                if (decimal.TryParse(data, out decimal num))
                {
                    GridEncumbrance.SetData(row, 7, $"{num:N}");
                    if (ApplyPayment(num, invoice))
                    {
                        // SelectedIndex changes only when ApplyPayment reports success.
                        SelectedIndex = row;
                    }

                    SetPaymentCell(invoice);
                }
                else
                {
                    GridEncumbrance[row, 7] = "";
                }
            }
        }

        private void GridEncumbrance_MouseEnterCell(object sender, RowColEventArgs e)
        {
            // Any earlier tooltip is removed first, so moving off column 8 leaves no stale tooltip
            // behind.
            c1SuperTooltip1.RemoveAll();

            if (e.Col != 8)
                return;

            if (e.Row < GridEncumbrance.Rows.Fixed)
                return;

            int r = e.Row;
            int c = e.Col;

            string text = (string)GridEncumbrance.GetData(r, c);
            // Only classification texts of 34 characters or more get a tooltip; shorter ones are
            // taken to fit in the cell.
            if (text == null || text.Length < 34)
            {
                return;
            }

            if (string.IsNullOrEmpty(text))
                return;

            string html = AddToolTip(text);
            c1SuperTooltip1.SetToolTip(GridEncumbrance, html);
        }

        private void GridEncumbrance_RowColChange(object sender, EventArgs e)
        {
            // The detail state is cleared before any checks, so the header row or a row without
            // keys leaves DocumentState empty rather than holding the previous line.
            DocumentState.ClearDetail();

            if (GridEncumbrance.Row < 1)
                return;

            try
            {
                int r = GridEncumbrance.Row;

                SelectedIndex = r;

                // Column 12 holds the detail key and column 13 the header key; a row missing
                // either is not loaded.
                if (GridEncumbrance[r, 12] == null)
                    return;

                if (GridEncumbrance[r, 13] == null)
                    return;

                // The direct casts need boxed int and string values. A cell holding another type
                // throws, and the catch writes the error to the console, leaving DocumentState
                // only partly filled.
                DocumentState.Id = (int)GridEncumbrance[r, 13];
                DocumentState.DetailId = (int)GridEncumbrance[r, 12];
                DocumentState.Remarks = (string)GridEncumbrance[r, 2];
                DocumentState.Quantity = Convert.ToInt32(GridEncumbrance[r, 3]);
                DocumentState.UnitPrice = Convert.ToDecimal(GridEncumbrance[r, 4]);
                DocumentState.TotalPrice = Convert.ToDecimal(GridEncumbrance[r, 5]);
                DocumentState.InventoryId = (string)GridEncumbrance[r, 9];
                DocumentState.AccountId = (int)GridEncumbrance[r, 10];

                // Payments and the status strip are refreshed only for a saved detail line (key
                // above 0).
                if (DocumentState.DetailId > 0)
                {
                    SetPayments(DocumentState.DetailId);
                    SetStrip();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user change the remittance vendor of an open payment line.
        /// </summary>
        private void GridPayment_DoubleClick(object sender, EventArgs e)
        {
            int r = GridPayment.Row;

            if (GridPayment.Col != 6)
                return;

            if (r < 1)
                return;

            // Column 3 holds the payment status: C for closed, S for selected in Checks, O for
            // open. Only open lines may change vendor.
            switch (Convert.ToString(GridPayment[r, 3]).ToUpper())
            {
                case "C":
                    _ = MessageBox.Show("The vendor cannot be changed on payments\r\nwith a closed status.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case "S":
                    _ = MessageBox.Show("This payment line has been selected in Checks\r\nand cannot be processed.\r\n\r\nUnselect this payment line in Checks to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case "O":
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        _ = cboFisyr.Focus();
                        _ = Convert.ToInt32(GridPayment[r, 12]);

                        // Column 14 holds the payment's current vendor id, which the vendor form
                        // is opened with.
                        int vend = Convert.ToInt32(GridPayment[r, 14]);
                        int encRow = GridEncumbrance.Row;

                        FrmVendor frmVendor = new FrmVendor(BusinessLogic, vend);
                        // The vendor form is modeless. The invoice update happens later, in
                        // OnFrmVendor_VendorSelectChangeVendor, after the rows that were current
                        // at the double-click are selected again.
                        frmVendor.DocumentSelected += (s, args) =>
                        {
                            // Ids below 1 leave the selection alone, and the handler then returns
                            // without doing anything.
                            if (args.Id >= 1)
                            {
                                GridEncumbrance.Row = encRow;
                                GridPayment.Row = r;
                            }

                            OnFrmVendor_VendorSelectChangeVendor(s, args);
                        };
                        frmVendor.Show();
                    }
                    catch (Exception ex)
                    {
                        _ = MessageBox.Show(ex.Message, "Change Remittance Vendor");
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    break;
                default:
                    _ = MessageBox.Show("This payment line has an unidentified status\r\nand cannot be processed.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }
        }

        private void GridPayment_RowColChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A ticked check box in column 1 marks the row as locked. Any exception, such as a row
        /// index out of range, is treated as unlocked.
        /// </summary>
        private bool IsRowLocked(int row)
        {
            try
            {
                return GridEncumbrance.GetCellCheck(row, 1) == CheckEnum.Checked;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Saves the lock state of the checked row as 1 (ticked) or 0 into the detail record, then
        /// reloads. The update uses DocumentState.DetailId, so it depends on RowColChange having
        /// already loaded the row that was clicked.
        /// </summary>
        private void SetCellActive(int row)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                int value = 0;
                if (IsRowLocked(row))
                {
                    value = 1;
                }

                string cmd = string.Format("Update PURC_DETL Set PODT_Chart_Acct_id = {0} Where PODT_autoinc_key = {1}", value, DocumentState.DetailId);
                DataAccess.ExecuteCommand(cmd, null, 600);

                // The flag is set before the reload so the key handling elsewhere can tell that
                // the grid is being rebuilt.
                DoSuppressKeyUp = true;

                GetPurchaseOrder();

                // After the reload and a short pause, the editor opens on the first row's invoice
                // column; SetEditableCell skips this if that row is locked.
                Thread.Sleep(100);
                SetEditableCell(1, 6);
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
        private void SetDefaultFirstCell()
        {
            // Row 1 is the first data row below the fixed header. Editing starts in its invoice
            // column only when it exists (Count above 1) and is not locked.
            int row = 1;

            if (row > GridEncumbrance.Rows.Count)
            {
                return;
            }

            if (IsRowLocked(row))
            {
                return;
            }

            if (row < GridEncumbrance.Rows.Count)
            {
                _ = GridEncumbrance.Focus();
                GridEncumbrance.Col = 6;

                _ = GridEncumbrance.StartEditing(row, 6);
            }
        }
        /// <summary>
        /// Opens the editor on the given cell with a yellow background. A locked row gets no
        /// editor, and a row past the end moves focus to txtNumber. ResumeLayout runs in finally,
        /// so an early return still resumes layout.
        /// </summary>
        private void SetEditableCell(int row, int col)
        {
            try
            {
                SuspendLayout();

                if (IsRowLocked(row))
                {
                    return;
                }

                if (row < GridEncumbrance.Rows.Count)
                {
                    GridEncumbrance.Col = col;
                    _ = GridEncumbrance.StartEditing(row, col);
                    GridEncumbrance.Editor.BackColor = Color.Yellow;
                    GridEncumbrance.Editor.ForeColor = Color.Black;
                }
                else
                {
                    _ = txtNumber.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ResumeLayout();
            }
        }
        /// <summary>
        /// Copies the invoice into the next row's invoice column and clears that row's payment, so
        /// entry can go on to the next line. For example, with Rows.Count 4 (header plus three
        /// lines), row 2 fills row 3 while row 3 changes nothing. A locked current row leaves the
        /// next row untouched.
        /// </summary>
        private void SetPaymentCell(string invoice)
        {
            int row = GridEncumbrance.Row;

            if (row < GridEncumbrance.Rows.Count - 1)
            {
                if (IsRowLocked(row))
                {
                    return;
                }
            }

            try
            {
                if (row < GridEncumbrance.Rows.Count - 1)
                {
                    row++;
                    GridEncumbrance.SetData(row, 6, invoice);
                    GridEncumbrance.SetData(row, 7, "");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PlayNotification()
        {
            // The sound is played only when the settings report a cloud session. SoundPlayer.Play
            // runs asynchronously, so the form does not wait for it.
            if (modSettings.IsOnCloud)
            {
                SoundPlayer simpleSound = new SoundPlayer(@"C:\WINDOWS\MEDIA\Windows Ding.wav");
                simpleSound.Play();
            }
        }

        /// <summary>
        /// Write the closed purchase order messages.
        /// </summary>
        private StringBuilder WriteCloseMessages()
        {
            // Returns null when no purchase order is loaded; otherwise one block of text per
            // detail line that has general ledger entries.
            StringBuilder txt = new StringBuilder();
            decimal dblAccount = .0m;
            decimal dblEncumbered = .0m;
            decimal dblPaid = .0m;
            decimal dblAdjusted = .0m;
            int poHeader = 0;
            int podtId = 0;
            int podtOld = 0;
            int fiscalYear = 0;
            string fund = "";
            string number = "";

            if (PurchaseOrderProp == null)
            {
                return null;
            }

            // The heading values and the header key used to load invoices come from the first
            // purchase order model.
            foreach (PurchaseOrderModel tag in PurchaseOrderProp)
            {
                poHeader = tag.APPO_autoinc_key;
                fiscalYear = tag.APPO_fisyr;
                fund = tag.APPO_fund;
                number = tag.APPO_encnum;
                break;
            }

            IEnumerable<InvoicesModel> dataInvoices;
            using (InvoicesBLL invoices = new InvoicesBLL(Logger, DataAccess))
            {
                dataInvoices = invoices.FillInvoices(poHeader);
            }

            IEnumerable<GeneralLedgerModel> dataGL;
            using (GeneralLedgerBLL glBLL = new GeneralLedgerBLL(Logger, DataAccess))
            {
                // The entries are sorted by detail key, so each line's entries sit together and a
                // change of key starts a new block.
                dataGL = glBLL.FillGLEntries(fiscalYear, fund, number)
                    .OrderBy(o => o.PODT_Autoinc_Key)
                    .ThenBy(o => o.GLTR_autoinc_key)
                    ;
            }
            txt.Append($"FY: {fiscalYear} Fund: {fund} Purchase Order: {number}\r\n\r\n");
            txt.Append("The following line item(s) were closed with the following adjustments:\r\n\r\n");
            foreach (GeneralLedgerModel tag in dataGL)
            {
                podtId = tag.PODT_Autoinc_Key;
                // podtOld starts at 0, so each new detail key produces exactly one block, built
                // from the first entry of that key.
                if (podtId != podtOld)
                {
                    // Type N entries sum to the account amount and type E entries to the amount
                    // still encumbered. Paid is the amount paid on the line's invoices with status
                    // O.
                    dblAccount = dataGL.Where(o => o.GLTR_TYPE == 'N')
                        .Where(o => o.PODT_Autoinc_Key == podtId)
                        .Sum(o => o.GLTR_net_amount);
                    dblEncumbered = dataGL.Where(o => o.GLTR_TYPE == 'E')
                        .Where(o => o.PODT_Autoinc_Key == podtId)
                        .Sum(o => o.GLTR_net_amount);
                    dblPaid = dataInvoices
                        .Where(o => o.INVC_podt_autoinc_key == podtId)
                        .Where(o => o.INVC_status == "O")
                        .Sum(o => o.INVC_amt_paid);

                    // For example, 500 on the account, 150 paid and 300 encumbered give an
                    // adjustment of 50. It is printed negated as "-50.00".
                    dblAdjusted = dblAccount - dblPaid - dblEncumbered;

                    // The account and description come from the first entry of the detail line;
                    // labels are padded to 15 characters so the values line up.
                    txt.Append("Account:".PadRight(15) + tag.AccountFormat + "\r\n");
                    txt.Append("Description:".PadRight(15) + tag.GLTR_descr.Trim() + "\r\n");
                    txt.Append("Adjusted:".PadRight(15) + string.Format("{0:####0.00}", -dblAdjusted) + "\r\n\r\n");

                    podtOld = podtId;
                }
            }

            return txt;
        }
    }
}
