/*
 * Builds the text and grid setup for the payments form: it loads system settings, the user name
 * and fund and year choices, sizes and labels the encumbrance and payment grids, and writes a
 * per-line paid and pending summary for the current purchase order. FillSystemSettings sets
 * FiscalYear, which FillFundCombo passes to the fund lookup and FillYearCombo uses to pick its
 * default year. Both combo fillers detach their change handlers while they load, so loading does
 * not run the selection logic. The summary and number helpers read DocumentState, Fund and
 * LeadingZeros, which must be set before they are called.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        //
        // Build message for write pay balance in database.
        //
        StringBuilder WritePayBalanceMessages()
        {
            StringBuilder messages = new StringBuilder();

            decimal available = 0.00M;
            decimal balanced = 0.00M;
            decimal paid = 0.00M;
            decimal ppaid = 0.00M;
            decimal other = 0.00M;

            // Returns null rather than an empty message, so callers must check for null before
            // using the result.
            if (PurchaseOrderProp == null)
            {
                return null;
            }

            // Deleted detail lines (status "D") are left out, so they get no entry in the message.
            IEnumerable<PurchaseOrderModel> DETAIL;
            using (PurchaseOrdersBLL db = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                DETAIL = db.GetPurchaseOrder(DocumentState.Id)
                           .Where(o => o.PODT_status != "D");
            };

            IEnumerable<InvoicesModel> INVOICE;
            using (InvoicesBLL db = new InvoicesBLL(Logger, DataAccess))
            {
                INVOICE = db.FillInvoices(DocumentState.Id);
            };

            // Entries are ordered by detail key, then by entry key, so each detail's entries stay
            // grouped in entry order.
            IEnumerable<GeneralLedgerModel> GLENTRY;
            using (GeneralLedgerBLL db = new GeneralLedgerBLL(Logger, DataAccess))
            {
                GLENTRY = db.FillGLEntries(DocumentState.FiscalYear, DocumentState.Fund, DocumentState.Number)
                            .OrderBy(o => o.PODT_Autoinc_Key)
                            .ThenBy(n => n.GLTR_autoinc_key);
            };

            messages.Append(String.Format("FY: {0} Fund: {1} Purchase Order: {2}\r\n\r\n",
                DocumentState.FiscalYear,
                DocumentState.Fund,
                DocumentState.Number));

            messages.Append("The following line item balances were paid:\r\n\r\n");

            // For each detail line, posted amounts come from ledger entries matched on the detail
            // key: type 'N' sums into ppaid and type 'E' into other; paid sums the amount paid on
            // invoices with status "O" for the same key.
            foreach (var d in DETAIL)
            {
                ppaid = GLENTRY.Where(o => o.GLTR_TYPE == 'N')
                               .Where(o => o.PODT_Autoinc_Key == d.PODT_autoinc_key)
                               .Sum(o => o.GLTR_net_amount);

                other = GLENTRY.Where(o => o.GLTR_TYPE == 'E')
                               .Where(o => o.PODT_Autoinc_Key == d.PODT_autoinc_key)
                               .Sum(o => o.GLTR_net_amount);

                paid = INVOICE.Where(o => o.INVC_podt_autoinc_key == d.PODT_autoinc_key)
                              .Where(o => o.INVC_status == "O")
                              .Sum(o => o.INVC_amt_paid);

                // Example: ppaid 1000, paid 300, other 200 gives pending 500 and total paid 500. A
                // line with no matching entries or invoices sums to zero on both.
                available = ppaid - paid - other;

                balanced = paid + other;

                messages.Append("Account:".PadRight(15) + d.AccountFormat + "\r\n");
                // PODT_descr is trimmed before it is appended.
                messages.Append("Description:".PadRight(15) + d.PODT_descr.Trim() + "\r\n");
                // Labels are padded to 15 characters so the values line up; amounts use the
                // currency format with two decimals.
                messages.Append("Total Paid:".PadRight(15) + String.Format("{0:C2}", balanced) + "\r\n");
                messages.Append("Total Pending:".PadRight(15) + String.Format("{0:C2}", available) + "\r\n\r\n");
            }

            return messages;
        }
        //
        // Fill fund combo with funds for payments.
        //
        void FillFundCombo()
        {
            // Counts item positions so the matching fund's index can be assigned to SelectedIndex.
            int selected = 0;
            // Detached so that setting DataSource and SelectedIndex below does not fire the change
            // handler; it is attached again at the end.
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

            if (AccessAllFunds)
            {
                using (GeneralLookupsBLL db = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    cboFund.DataSource = db.GetFundList(CYBELIO.Trends.Data.Enums.DimensionType.Values, FiscalYear);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                };
            }

            // Without all-fund access, a user with no group and a positive PassId gets the funds
            // tied to that user; a positive group id takes the group's funds instead. If none of
            // the three conditions hold, the existing DataSource is left as it is.
            if (!AccessAllFunds && GroupAccountId == 0 && PassId > 0)
            {
                using (GeneralLookupsDAL db = new GeneralLookupsDAL(Logger, DataAccess))
                {
                    cboFund.DataSource = db.GetFundByUser(PassId);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number"; ;
                };
            }

            if (!AccessAllFunds && GroupAccountId > 0)
            {
                using (GeneralLookupsDAL db = new GeneralLookupsDAL(Logger, DataAccess))
                {
                    cboFund.DataSource = db.GetFundByGroup(GroupAccountId);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number"; ;
                };
            }

            // Clears the selection first, so if no item has id "11" nothing stays selected and
            // Fund is not changed.
            cboFund.SelectedIndex = -1;
            foreach (var item in cboFund.Items)
            {
                if (((FundListModel)item).ACID_id_number == "11")
                {
                    Fund = ((FundListModel)item).ACID_id_number;
                    cboFund.SelectedIndex = selected;
                    break;
                }
                selected++;
            }

            cboFund.SelectedIndexChanged += new EventHandler(cboFund_SelectedIndexChanged);
        }
        //
        // Fill system parameters for later use.
        //
        void FillSystemSettings()
        {
            using (GeneralLookupsBLL db = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Each row overwrites the same properties, so when several rows come back the last
                // one wins; Parse throws if the year or limit text is not numeric.
                foreach (var item in db.GetSystemSettings())
                {
                    SystemId = item.SYSI_ID_num;
                    SystemName = item.SYSI_name;
                    FiscalYear = int.Parse(item.SYSI_fisyr);
                    KickBackLimit = decimal.Parse(item.Sysi_nokickback_amt);
                    SystemInfoProp = item;
                };
            }

            using (GeneralLookupsBLL db = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // A second lookup object reads the AP settings: the leading-zero flag used by
                // GetMaximumNumber, the current AP period and the fiscal-year restriction.
                var info = db.FillAPInfo();
                LeadingZeros = info.APIN_zeros_YN;
                CurrentAPPeriod = info.APIN_cur_period;
                FiscalRestricted = info.apin_po_restrict_fisyr;
            };
        }
        //
        // Load the logged in users name.
        //
        void FillUser()
        {
            // Id 32 gets a fixed name with no lookup in the user table.
            if (PassId == 32)
            {
                LastUserName = "SYSUSER1";
                return;
            }

            using (UsersBLL db = new UsersBLL(Logger, DataAccess))
            {
                var user = db.FillUser(PassId);
                if (user == null)
                {
                    throw new ArgumentException($"User id {PassId} not found in the user table.");
                }
                // Joins the first letter of the first name with the last name, both trimmed and
                // lower-cased: first name "Ab" and last name " Cd " give "acd". An empty first
                // name throws when index 0 is read.
                LastUserName = user.FirstName[0].ToString().Trim().ToLower() + user.LastName.Trim().ToLower();
            };
        }
        //
        // Fill the year combo.
        // 
        void FillYearCombo()
        {
            int selected = 0;
            // Detached while the list is bound and the current year is selected, then attached
            // again.
            cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;

            using (GeneralLookupsBLL db = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = db.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            };

            // Selects the entry equal to FiscalYear; if none matches, the selection the binding
            // left in place is kept.
            foreach (var item in cboFisyr.Items)
            {
                if (((YearListModel)item).ACTR_year == FiscalYear)
                {
                    cboFisyr.SelectedIndex = selected;
                    break;
                }
                selected++;
            }

            cboFisyr.SelectedIndexChanged += new EventHandler(cboFisyr_SelectedIndexChanged);
        }
        //
        // Set column widths in grid.
        //
        void FormatEncumbranceGrid(bool noClear = false)
        {
            CellStyle heading1 = GridEncumbrance.Styles.Fixed;

            heading1 = GridEncumbrance.Styles.Add("Centered");
            heading1.TextAlign = TextAlignEnum.CenterCenter;

            CellStyle wrapped = GridEncumbrance.Styles.Add("Wrapped");
            wrapped.WordWrap = true;

            // Unless noClear is true, the grid is cut to 15 columns and only the header row, which
            // drops any data rows; with noClear the rows are kept and only restyled.
            if (!noClear)
            {
                GridEncumbrance.Cols.Count = 15;
                GridEncumbrance.Rows.Count = 1;
                GridEncumbrance.Cols.Fixed = 0;
            }
            // Columns from 9 up stay hidden; 12 and 13 still get headers so rows can carry the
            // detail and purchase order ids.
            for (int i = 9; i < GridEncumbrance.Cols.Count; i++)
            {
                GridEncumbrance.Cols[i].Visible = false;
            }

            // Widths are fractions of the grid width, so they must be set again after a resize to
            // keep their proportions.
            GridEncumbrance.Cols[2].Width = (int)(GridEncumbrance.Width * ColDescr);
            GridEncumbrance.Cols[3].Width = (int)(GridEncumbrance.Width * ColQty);
            GridEncumbrance.Cols[4].Width = (int)(GridEncumbrance.Width * ColPrice);
            GridEncumbrance.Cols[5].Width = (int)(GridEncumbrance.Width * ColAmount);
            GridEncumbrance.Cols[6].Width = (int)(GridEncumbrance.Width * ColInvoice);
            GridEncumbrance.Cols[7].Width = (int)(GridEncumbrance.Width * ColPayment);
            GridEncumbrance.Cols[8].Width = (int)(GridEncumbrance.Width * ColClassification);

            // A bool column shows as a centered check box at a fixed 40 pixels, not a share of the
            // grid width.
            GridEncumbrance.Cols[1].DataType = typeof(bool);
            GridEncumbrance.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            GridEncumbrance.Cols[1].Width = 40;

            GridEncumbrance.Cols[3].DataType = typeof(int);
            GridEncumbrance.Cols[4].DataType = typeof(decimal);
            GridEncumbrance.Cols[5].DataType = typeof(decimal);
            GridEncumbrance.Cols[6].DataType = typeof(string);
            GridEncumbrance.Cols[7].DataType = typeof(string);

            GridEncumbrance.SetCellStyle(0, 3, heading1);

            GridEncumbrance.SetData(0, 2, "Description");
            GridEncumbrance.SetData(0, 3, "Qty");
            GridEncumbrance.SetData(0, 4, "Unit Price");
            GridEncumbrance.SetData(0, 5, "Total Price");
            GridEncumbrance.SetData(0, 6, "Invoice");
            GridEncumbrance.SetData(0, 7, "Payment");
            GridEncumbrance.SetData(0, 8, "Classification");
            GridEncumbrance.SetData(0, 9, "Inventory");
            GridEncumbrance.SetData(0, 12, "PodtId");
            GridEncumbrance.SetData(0, 13, "AppoId");

            GridEncumbrance.Cols[2].Style = wrapped;

            GridEncumbrance.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
            GridEncumbrance.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
            GridEncumbrance.Cols[4].TextAlign = TextAlignEnum.RightCenter;
            GridEncumbrance.Cols[5].TextAlign = TextAlignEnum.RightCenter;
            GridEncumbrance.Cols[8].TextAlign = TextAlignEnum.CenterCenter;

            GridEncumbrance.Cols.Fixed = 0;

            return;
        }
        //
        // Set column widths for pay grid.
        //
        void FormatPaymentGrid(bool noClear = false)
        {
            CellStyle heading1 = GridPayment.Styles.Fixed;
            heading1 = GridPayment.Styles.Add("Centered");
            heading1.TextAlign = TextAlignEnum.CenterCenter;

            // Same reset rule as the encumbrance grid: 15 columns and a header row unless noClear
            // is true.
            if (!noClear)
            {
                GridPayment.Cols.Count = 15;
                GridPayment.Rows.Count = 1;
                GridPayment.Cols.Fixed = 0;
            }
            // Only columns 1 to 6 are shown; columns 12 and 13 are hidden id columns.
            for (int i = 7; i < GridPayment.Cols.Count; i++)
            {
                GridPayment.Cols[i].Visible = false;
            }
            // Example: a grid 1000 pixels wide gives 183, 158, 75, 113, 113 and 313 pixels for
            // columns 1 to 6.
            GridPayment.Cols[1].Width = (int)(GridPayment.Width * .183); // invoice number
            GridPayment.Cols[2].Width = (int)(GridPayment.Width * .158); // payment
            GridPayment.Cols[3].Width = (int)(GridPayment.Width * .075); // status
            GridPayment.Cols[4].Width = (int)(GridPayment.Width * .113); // date paid
            GridPayment.Cols[5].Width = (int)(GridPayment.Width * .113); // check number
            GridPayment.Cols[6].Width = (int)(GridPayment.Width * .313); // remit to

            GridPayment.Cols[1].DataType = typeof(string);
            GridPayment.Cols[2].DataType = typeof(decimal);
            GridPayment.Cols[4].DataType = typeof(string);

            GridPayment.SetCellStyle(0, 2, heading1);
            GridPayment.SetCellStyle(0, 3, heading1);
            GridPayment.SetCellStyle(0, 4, heading1);

            GridPayment.SetData(0, 1, "Invoice Number");
            GridPayment.SetData(0, 2, "Payment");
            GridPayment.SetData(0, 3, "Status");
            GridPayment.SetData(0, 4, "Date Paid");
            GridPayment.SetData(0, 5, "Check Number");
            GridPayment.SetData(0, 6, "Payee or Remit To");
            GridPayment.SetData(0, 12, "PodtId");
            GridPayment.SetData(0, 13, "AppoId");

            // A selected column header keeps the normal text color and the fixed-row background,
            // so it does not look highlighted.
            GridPayment.Styles.SelectedColumnHeader.ForeColor = GridPayment.Styles.Normal.ForeColor;
            GridPayment.Styles.SelectedColumnHeader.BackColor = GridPayment.Styles.Fixed.BackColor;

            GridPayment.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            GridPayment.Cols[2].TextAlign = TextAlignEnum.RightCenter;
            GridPayment.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
            GridPayment.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            GridPayment.Cols[5].TextAlign = TextAlignEnum.CenterCenter;

            GridPayment.Cols.Fixed = 0;

            return;
        }
        //
        // Get invoice number value.
        // 
        string GetInvoiceNumber(int id)
        {
            // Returns the number of the first invoice whose Id equals id, or an empty string when
            // there is none.
            foreach (var item in InvoiceProp.Where(o => o.Id == id)
                                            .OrderByDescending(o => o.Id)
                                            .Select(o => o.INVC_number))
            {
                return item;
            }
            return "";
        }
        //
        // Get the number preceding the next available purchase order.
        //
        string GetMaximumNumber()
        {
            using (PurchaseOrdersBLL db = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                // Parse throws if the next number is not numeric. Example: next number "42" gives
                // 41.
                int number = int.Parse(db.GetNextPurchaseOrderNumberAP(FiscalYear, Fund));
                number -= 1;

                // When the flag is 1 the number is padded to at least five digits: 41 becomes
                // "00041"; otherwise it is "41".
                if (LeadingZeros == 1)
                {
                    return string.Format("{0:D5}", number);
                }
                else
                {
                    return number.ToString();
                }
            }
        }
    }
}
