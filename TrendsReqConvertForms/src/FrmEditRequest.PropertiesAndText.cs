
/*
 * Backs the requisition edit form with values read from its combo boxes and vendor control, the
 * row colours used by the detail grid, and the keyboard handling for the line-entry text boxes.
 * Enter and Tab move focus through the boxes in a fixed order: number, description, quantity,
 * remarks, then unit price or amount. The quantity entered decides which of those last two boxes
 * is editable. Loading sizes the form, configures the account control from FiscalYear and Fund,
 * sets up resizing and then loads the requisition.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;

using C1.Win.C1FlexGrid;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Data;

namespace TrendsReqConvert.Forms {
    public partial class FrmEditRequest : Form {

        /// <summary>
        /// Returns the Key of the selected status pair. The cast throws if nothing is selected or
        /// the item is not a KeyValuePair&lt;string, string&gt;.
        /// </summary>
        private string DocumentStatus {
            get {
                string key = ((KeyValuePair<string, string>)cboStatus.SelectedItem).Key;
                string desc = ((KeyValuePair<string, string>)cboStatus.SelectedItem).Value;
                return key;
            }
        }

        private int FiscalYearSystem { get; set; }

        private int FiscalYear { get; set; }

        private string Fund { get; set; }

        private int GroupId { get; set; }

        private int GroupAccountId { get; set; }

        private bool ImportBlanket { get; set; }

        /// <summary>
        /// Same pattern as DocumentStatus, applied to the inventory combo.
        /// </summary>
        private string InventoryYN {
            get {
                string key = ((KeyValuePair<string, string>)cboInventory.SelectedItem).Key;
                string desc = ((KeyValuePair<string, string>)cboInventory.SelectedItem).Value;
                return key;
            }
        }

        private bool InventoryAutoGen { get; set; }

        private bool InventoryEnabled { get; set; }

        private decimal InventoryMinimum { get; set; }

        private int InventoryObjectMin { get; set; }

        private int InventoryObjectMax { get; set; }

        private bool InventoryUseMinimum { get; set; }

        private bool InventoryUseObjectRange { get; set; }

        private int PassId { get; set; }

        /// <summary>
        /// Reads Id from the selected PurchaseOrderTypes item, so cboPOTypes must hold only that
        /// type and have a selection.
        /// </summary>
        private int PurchaseOrderType {
            get {
                return ((PurchaseOrderTypes)cboPOTypes.SelectedItem).Id;
            }
        }

        private int RequisitionId { get; set; }

        /// <summary>
        /// Same requirement as PurchaseOrderType: cboShipping must hold ShippingModel items and
        /// have a selection.
        /// </summary>
        private int ShippingId {
            get {
                return ((ShippingModel)cboShipping.SelectedItem).Id;
            }
        }

        private string SubmitterName { get; set; }

        private string SystemId { get; set; }

        private int VendorId {
            get {
                return vendorControl1.VendorId;
            }
        }

        private Color ColorApproved {
            get {
                return Color.FromArgb(200, 255, 200);
            }
        }

        private Color ColorBalances {
            get {
                return Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// Locked, mandatory and unapproved rows take their colours from the grid's own styles, so
        /// changing those styles recolours these rows. Mandatory and unapproved rows currently look
        /// the same.
        /// </summary>
        private Color ColorLocked {
            get {
                return GridDetail.Styles.Alternate.BackColor;
            }
        }

        private Color ColorMandatory {
            get {
                return GridDetail.Styles.Normal.BackColor;
            }
        }

        private Color ColorRejected {
            get {
                return Color.FromArgb(255, 200, 200);
            }
        }

        private Color ColorUnapproved {
            get {
                return GridDetail.Styles.Normal.BackColor;
            }
        }

        private void TextHandle_Click(object sender, EventArgs e) {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Marking Tab as an input key delivers it to the text box as a key event, so KeyUp
        /// handlers can test KeyValue 9 like Enter (13).
        /// </summary>
        private void TextHandle_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyData == Keys.Tab) {
                e.IsInputKey = true;
            }
        }

        private void TextHandleCurrency_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter and Tab are swallowed here and handled on KeyUp, and the early return skips
            // the character filter below.
            if (e.KeyChar == '\r' || e.KeyChar == '\t') {
                e.Handled = true;
                return;
            }
            // Lets through control keys such as Backspace, digits and the characters . , $ and -.
            // Everything else is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '$' && e.KeyChar != '-') {
                e.Handled = true;
            }
            // Each of '.', '$' and '-' may appear only once. For example, typing '.' into "12.5"
            // is rejected.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) {
                e.Handled = true;
            }
            if (e.KeyChar == '$' && (sender as TextBox).Text.IndexOf('$') > -1) {
                e.Handled = true;
            }
            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('-') > -1) {
                e.Handled = true;
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13 || e.KeyValue == 9) {
                ((Control)accountControl1).Focus();
            }
        }

        private void txtDescription_Enter(object sender, EventArgs e) {
            // The description expands to 75 pixels when it already holds more than 50 characters,
            // otherwise it keeps the height of txtNumber. Leave restores that height.
            txtDescription.Multiline = true;
            txtDescription.Height = ((txtDescription.Text.Length > 50) ? 75 : txtNumber.Height);
        }

        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e) {
            // Suppressing Enter and Tab keeps newlines out of the multiline box, and KeyUp does
            // the navigation instead.
            if (e.KeyChar == '\r' || e.KeyChar == '\t') {
                e.Handled = true;
                return;
            }
        }

        private void txtDescription_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13 || e.KeyValue == 9) {
                // The description is copied into remarks only when remarks are empty, so existing
                // remarks are never overwritten.
                if (txtDescription.Text.Length > 0 && txtRemarks.Text.Length == 0) {
                    txtRemarks.Text = txtDescription.Text;
                }
                // Multiline is switched back off before focus moves on to quantity.
                txtDescription.Multiline = false;
                txtQuantity.Focus();
            }
        }

        private void txtDescription_Leave(object sender, EventArgs e) {
            txtDescription.Height = txtNumber.Height;
        }

        private void txtNumber_Enter(object sender, EventArgs e) {
            txtNumber.SelectAll();
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e) {
            // Digits only, while control keys still pass.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
            }
        }

        private void txtNumber_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13) {
                // Sets DoKeyBoardProcess and then synchronously sends a Tab keystroke, which moves
                // focus to the next control in tab order.
                DoKeyBoardProcess = true;
                SendKeys.SendWait("{TAB}");
                e.Handled = true;
            }
        }

        private void txtNumber_Leave(object sender, EventArgs e) {
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') {
                e.Handled = true;
                return;
            }
        }

        private void txtQuantity_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyValue == 13 || e.KeyValue == 9) {
                    // TryParse leaves 0 on failure, so non-numeric text counts as zero.
                    int quantity = 0;
                    int.TryParse(txtQuantity.Text, out quantity);
                    // A positive quantity makes the amount computed and read-only while the unit
                    // price becomes editable. For example, "3" unlocks the unit price, but "abc"
                    // or "0" locks it, unlocks the amount and resets both to 0.00.
                    if (quantity > 0) {
                        txtAmount.ReadOnly = true;
                        txtUnitP.ReadOnly = false;
                    } else {
                        txtAmount.ReadOnly = false;
                        txtAmount.Text = "0.00";
                        txtUnitP.Text = "0.00";
                        txtUnitP.ReadOnly = true;
                    }
                    txtRemarks.Focus();
                }
            } catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }
        }

        private void txtQuantity_Leave(object sender, EventArgs e) {
            try {
                int quantity;
                // Non-integer text is normalised to "0", so txtUnitP_Leave can int.Parse the
                // quantity once this box has been left.
                if (!int.TryParse(txtQuantity.Text, out quantity)) {
                    txtQuantity.Text = "0";
                }
            } catch (Exception) {
                throw;
            }
        }

        private void txtRemarks_Enter(object sender, EventArgs e) {
            // Remarks longer than 30 characters grow to 2.45 times the number box height. A
            // 20-pixel box, for instance, becomes 49 pixels.
            txtRemarks.Height = ((txtRemarks.Text.Length > 30) ? ((int)((double)txtNumber.Height * 2.45)) : txtNumber.Height);
            txtRemarks.SelectAll();
        }

        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r' || e.KeyChar == '\t') {
                e.Handled = true;
                return;
            }
        }

        private void txtRemarks_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13 || e.KeyValue == 9) {
                int quantity = 0;
                int.TryParse(txtQuantity.Text, out quantity);
                // Focus goes to whichever box txtQuantity_KeyUp left editable: unit price for a
                // positive quantity, amount otherwise.
                if (quantity > 0) {
                    txtUnitP.Focus();
                    return;
                }
                txtAmount.Focus();
            }
        }

        private void txtRemarks_Leave(object sender, EventArgs e) {
            txtRemarks.Height = txtNumber.Height;
            // While processing, Save is enabled only when remarks contain text.
            if (DocumentState.Crud == State.Process) {
                BtnSave.Enabled = txtRemarks.Text.Length > 0;
            }
        }

        private void txtUnitP_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13 || e.KeyValue == 9) {
                txtAmount.Focus();
            }
        }

        private void txtUnitP_Leave(object sender, EventArgs e) {
            try {
                // The '$' is stripped before parsing, and the value is rewritten as culture
                // currency with two decimals.
                decimal unitPrice = decimal.Parse(txtUnitP.Text.Replace("$", ""));
                txtUnitP.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", new object[]{unitPrice
                    });
                int quantity = int.Parse(txtQuantity.Text);
                decimal price = decimal.Parse(txtUnitP.Text.Replace("$", ""));
                // Every character except digits, '.', ',' and '-' is removed from the amount
                // before parsing.
                decimal amount = decimal.Parse(Regex.Replace(txtAmount.Text, "[^0-9.,-]", ""));
                decimal total = quantity * price;
                // The amount is only recalculated when quantity times price is nonzero. For
                // example, with 3 and $2.50 a shown amount of $7.00 is replaced by $7.50, while a
                // zero product leaves the amount and its read-only state alone.
                if (quantity * price != decimal.Zero) {
                    txtAmount.ReadOnly = true;
                    if (amount != total) {
                        amount = quantity * price;
                        txtAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", new object[]{amount
                        });
                    }
                }
            } catch (Exception ex) {
                // Any parse failure, such as empty or malformed text, is written to the console
                // and skips the remaining steps, so the boxes keep whatever had been set before
                // the failure.
                Console.WriteLine(ex.Message);
            }
        }

        private void MainForm_Load(object sender, EventArgs e) {
            // The fixed 1059 by 745 size is also recorded as originalFormSize, which the resize
            // helpers use as their baseline.
            int width = 1059;
            int height = 745;
            this.Size = new Size(width, height);
            this.CenterToScreen();
            this.cboPOTypes.SelectedIndexChanged += new EventHandler(this.cboPOTypes_SelectedIndexChanged);
            this.cboFisyr.KeyUp += new KeyEventHandler(this.ComboBox_KeyUp);
            this.cboFund.KeyUp += new KeyEventHandler(this.ComboBox_KeyUp);
            // The account control needs the fiscal year and fund before the requisition loads.
            // Fund must hold integer text, or Convert.ToInt32 throws.
            this.accountControl1.SetFiscalYear(this.FiscalYear);
            this.accountControl1.SetFund(Convert.ToInt32(this.Fund));
            this.accountControl1.AllowNewAccounts = true;
            // Accounts with a 200 object are allowed only for users with payroll processing
            // access.
            if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.PayrollProcessingAccess) {
                this.accountControl1.Allow200Object = true;
            }
            // The state is set to Ready before SetView so the view is built for that state.
            DocumentState.Crud = State.Ready;
            base.TopMost = false;
            this.SetView();
            // The baseline rectangle uses the location after CenterToScreen has run.
            this.originalFormSize = new Rectangle(base.Location.X, base.Location.Y, width, height);
            // Control sizes are captured before the form may shrink for a smaller monitor, so the
            // stored originals are the full-size values. The resize delegate then calls
            // ResizeCustom.
            CommonFormRoutines.GetOriginalSizeControls(this, this.l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, this.l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(this, this.originalFormSize, this.l_ControlList, delegate (Form form) {
                this.ResizeCustom();
            }, null);
            // The requisition is loaded last, after the view, account settings and sizing are in
            // place.
            this.GetRequisition();
        }

        private void button2_Click(object sender, EventArgs e) {
        }
    }
}
