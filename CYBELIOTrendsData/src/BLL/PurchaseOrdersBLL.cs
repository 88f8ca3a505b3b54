/*
 * Applies accounts-payable rules to purchase orders: it validates and creates orders from
 * requisitions, imports and batches, deletes orders and items, and closes or re-encumbers detail
 * items through ledger entries, history rows and budget adjustments. Operations build short-lived
 * DAL and BLL objects from the logger and IDataAccess given to the constructor, and LeadingZero,
 * read once there, decides whether FormatEncumbranceNumber pads PO numbers. Most Add methods
 * report rule failures through ErrorMessage and a 0 return; delete, update and single-order close
 * methods throw. Single and item closes and re-encumbering flip the detail's code-2 ledger entries
 * to code 7 before posting a reversal and a new amount, storing a "D" copy, updating the detail
 * and adjusting the budget.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CYBELIO.Trends.Data.BLL
{
    /// <summary>
    /// Dispose releases nothing of its own. The using blocks here that wrap nested
    /// PurchaseOrdersBLL instances therefore cost only the constructor's LeadingZero lookup each
    /// time one is created.
    /// </summary>
    public class PurchaseOrdersBLL : IDisposable
    {
        #region Globals

        /// <summary>
        /// Shared data-access handle. It is passed to every DAL and BLL this class creates, and
        /// UpdateGLSetEntriesToAudit and CloseAPPOExtra_Routine use it directly. Only the injecting
        /// constructor sets it.
        /// </summary>
        private IDataAccess DataAccess { get; }
        /// <summary>
        /// Forwarded alongside DataAccess to each nested DAL and BLL; this class makes no logging
        /// calls of its own.
        /// </summary>
        private Serilog.ILogger Logger { get; }

        #endregion Globals

        /// <summary>
        /// Message for the most recent rule failure in an Add method. Only the injecting
        /// constructor resets it to empty, and a later successful call leaves an earlier message in
        /// place, so read it only after a method has returned 0.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Setting read from the database at construction. Only the value 1 changes behaviour:
        /// FormatEncumbranceNumber then pads numbers to five digits. The value 0 and any other
        /// value leave numbers as given.
        /// </summary>
        private int LeadingZero { get; set; }

        /// <summary>
        /// Leaves DataAccess, Logger and ErrorMessage null and LeadingZero at 0. Numbers then pass
        /// through unformatted, and every DAL or BLL created later receives null dependencies.
        /// </summary>
        [Obsolete("Use alternate constructor implementing dependency injection.")]
        public PurchaseOrdersBLL()
        {
        }

        /// <summary>
        /// Both dependencies must be valid on entry, because the body immediately opens a
        /// PurchaseOrdersDAL to read the leading-zero setting.
        /// </summary>
        public PurchaseOrdersBLL(Serilog.ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
            ErrorMessage = "";

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // Read once per instance. The delete, close and update methods create nested
                // PurchaseOrdersBLL objects, and each of those repeats this lookup.
                LeadingZero = dal.GetLeadingZero();
            }
        }

        /// <summary>
        /// Converts requisition rows into a new AP purchase order numbered proposedNumber. Rules
        /// run in order: the issue date must fall in the first row's fiscal year, the number must
        /// be in 1..69999, and the number must be unused for that year and fund. The first failure
        /// sets ErrorMessage and returns 0. On success the method returns whatever
        /// AddPurchaseOrderFromRequest returns.
        /// </summary>
        public int AddPurchaseOrder(IEnumerable<RequisitionModel> requisition, int passId, DateTime issued, string proposedNumber)
        {
            PurchaseConvertVars vars = new PurchaseConvertVars();
            UsersModel userRow;
            int currentYear = 0;
            var currentFund = String.Empty;
            var userLogin = String.Empty;
            var encumbranceNumber = String.Empty;
            // Padding happens before both the range check and the duplicate lookup, so both see
            // the stored form; with LeadingZero 1, "42" becomes "00042". A non-numeric number
            // throws FormatException, here or at the int.Parse below, instead of setting
            // ErrorMessage.
            proposedNumber = FormatEncumbranceNumber(proposedNumber);

            // Only the first row supplies the fiscal year and fund; the loop breaks after one
            // pass. An empty sequence leaves year 0 and an empty fund, and those go to the
            // fiscal-year check.
            foreach (RequisitionModel request in requisition)
            {
                currentYear = request.APRQ_fisyr;
                currentFund = request.APRQ_fund;
                break;
            }

            // This check runs before the user lookup, so a bad date costs no further database
            // calls.
            if (!CommonFunctions.CheckDateInFiscalYear(currentYear, issued))
            {
                ErrorMessage = "Issue date not within fiscal year.";
                return 0;
            }

            // The login found for passId becomes the order's last-user value. The lookup runs
            // before the number is validated, so an out-of-range number still costs one user
            // query.
            using (UsersBLL ubll = new UsersBLL(Logger, DataAccess))
            {
                userRow = ubll.FillUser(passId);
                userLogin = userRow.Login;
            }

            // vars carries the user, number and issue date into the DAL conversion. Fund, vendor
            // and line data come from the requisition rows themselves.
            vars.PassId = passId;
            vars.LastUser = userLogin;
            vars.PONumber = proposedNumber;
            vars.Issued = issued;

            // The range is inclusive: "00000" parses to 0 and fails, "69999" passes, and "70000"
            // fails.
            int hold = int.Parse(proposedNumber);
            if (hold < 1 || hold > 69999)
            {
                ErrorMessage = "Purchase order number not valid for accounts payable.";
                return 0;
            }

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // The two numbers are compared as strings, so the DAL's next number must be
                // formatted the same way as proposedNumber. "42" and "00042" differ and would
                // force the lookup below.
                encumbranceNumber = dal.GetNextPurchaseOrderNumberAP(currentYear, currentFund);

                // When the proposal equals the next number reported for the year and fund, the
                // duplicate lookup is skipped. Any other proposal is accepted only if no rows
                // exist for it.
                if (encumbranceNumber != proposedNumber)
                {
                    IEnumerable<PurchaseOrderModel> purchases = dal.GetPurchaseOrder(currentYear, currentFund, proposedNumber);

                    if (purchases.Count() > 0)
                    {
                        ErrorMessage = "Purchase order number already used for fiscal year and fund.";
                        return 0;
                    }
                }
            }

            // A fresh DAL instance performs the insert after the checking instance has been
            // disposed, and its result is returned unchanged.
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return (dal.AddPurchaseOrderFromRequest(requisition, vars));
            }
        }

        /// <summary>
        /// Add an encumbrance record (such as an imported record).
        /// </summary>
        /// <returns>Returns the new record key id.</returns>
        /// <param name="encumbrance">An encumbrance model.</param>
        public int AddPurchaseOrder(PurchaseOrderModel encumbrance)
        {
            // Year, fund and issue date come straight from the model, because no requisition is
            // involved. Any rule failure below sets ErrorMessage and returns 0.
            int year = encumbrance.APPO_fisyr;
            string fund = encumbrance.APPO_fund;
            DateTime issued = DateTime.MinValue;
            issued = encumbrance.APPO_date;

            // The padded number is used for the range and duplicate checks. The model keeps its
            // own APPO_encnum, and the DAL pads it the same way before storing it.
            string number = FormatEncumbranceNumber(encumbrance.APPO_encnum);

            // Only a record whose ORIG_code is exactly "AP" is accepted. This is the first rule
            // checked, ahead of the date.
            if (encumbrance.ORIG_code != "AP")
            {
                ErrorMessage = "Purchase order not assigned to accounts payable (Orig Code invalid).";
                return 0;
            }

            if (!CommonFunctions.CheckDateInFiscalYear(year, issued))
            {
                ErrorMessage = "Issue date not within fiscal year.";
                return 0;
            }

            // A null or empty APPO_last_user is rejected. The requisition paths instead look the
            // login up from passId.
            if (String.IsNullOrEmpty(encumbrance.APPO_last_user))
            {
                ErrorMessage = "Purchase order last user missing or not defined.";
                return 0;
            }

            // Check for valid AP number
            int hold = int.Parse(number);
            // Only the upper limit applies on this path, so a number that parses to 0 passes here.
            // The requisition and combined paths also reject values below 1.
            if (hold > 69999)
            {
                ErrorMessage = "Purchase order number not valid for accounts payable.";
                return 0;
            }

            // Set some blanks
            encumbrance.PRAT_AUTOINC_KEY = 0;
            // Zeroes the requisition link and the APPO_PR fields so that nothing the incoming
            // model carried in them is stored. AddPurchaseOrderItem resets the same fields except
            // APRQ_autoinc_key.
            encumbrance.APRQ_autoinc_key = 0;
            encumbrance.APPO_PR_TYPE = 0;
            encumbrance.APPO_PR_ACTR_AUTOINC_KEY = 0;
            encumbrance.APPO_PR_AMT = 0.00M;
            encumbrance.APPO_PR_C_OR_H = "";

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // The duplicate check always runs on this path, using the padded number; any
                // existing row for the year, fund and number rejects the record.
                IEnumerable<PurchaseOrderModel> purchases = dal.GetPurchaseOrder(year, fund, number);

                if (purchases.Count() > 0)
                {
                    ErrorMessage = "Purchase order number already used for fiscal year and fund.";
                    return 0;
                }
            }

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // The insert goes through a separate DAL instance, and its return value is passed
                // back as the new record key.
                return dal.AddPurchaseOrder(encumbrance);
            }
        }

        /// <summary>
        /// Add a purchase order detail record.
        /// </summary>
        /// <returns>The added item.</returns>
        /// <param name="encumbrance">Encumbrance model.</param>
        public int AddPurchaseOrderItem(PurchaseOrderModel encumbrance)
        {
            // Assign some important data
            int year = encumbrance.APPO_fisyr;
            // Unlike the header add, this number is used as the model holds it, without
            // FormatEncumbranceNumber, so the model must already carry the stored form.
            string fund = encumbrance.APPO_fund;
            string number = encumbrance.APPO_encnum;

            // Set some blanks
            encumbrance.PRAT_AUTOINC_KEY = 0;
            // Only the PRAT key and the APPO_PR fields are reset here; APRQ_autoinc_key is left as
            // supplied.
            encumbrance.APPO_PR_TYPE = 0;
            encumbrance.APPO_PR_ACTR_AUTOINC_KEY = 0;
            encumbrance.APPO_PR_AMT = 0.00M;
            encumbrance.APPO_PR_C_OR_H = "";

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // Only a null result from the DAL stops the add. An empty result is not null, so
                // the insert goes ahead.
                IEnumerable<PurchaseOrderModel> purchases = dal.GetPurchaseOrder(year, fund, number);

                if (purchases == null)
                {
                    ErrorMessage = "Purchase order does not exist.";
                    return 0;
                }
            }

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // Returns the DAL's result for the item insert.
                return dal.AddPurchaseOrderItem(encumbrance);
            }
        }

        /// <summary>
        /// Builds one PurchaseOrderModel per requisition row across all ids in listRequestIds,
        /// every model sharing the same PO number, issue date and last user, then inserts them
        /// together. Failures set ErrorMessage and return 0, checked in this order: number range,
        /// issue date, duplicate number.
        /// </summary>
        public int AddPurchaseOrderCombineByVendor(List<int> listRequestIds, int passId, DateTime issued, string proposedNumber)
        {
            PurchaseOrderModel PurchaseOrder = null;
            List<PurchaseOrderModel> listModel = new List<PurchaseOrderModel>();
            PurchaseConvertVars vars = new PurchaseConvertVars();
            UsersModel userRow;
            int requestId = 0;
            int fisyr = 0;
            var fund = String.Empty;
            var userLogin = String.Empty;
            var encumbranceNumber = String.Empty;
            // Padding works as in the single-requisition path and happens before both the range
            // check and the string comparison with the next number.
            proposedNumber = FormatEncumbranceNumber(proposedNumber);

            // Here the user is looked up before anything is validated, unlike the
            // single-requisition path, which checks the date first.
            using (UsersBLL ubll = new UsersBLL(Logger, DataAccess))
            {
                userRow = ubll.FillUser(passId);
                userLogin = userRow.Login;
            }

            vars.PassId = passId;
            vars.LastUser = userLogin;
            vars.PONumber = proposedNumber;
            vars.Issued = issued;

            // Check for valid AP number
            int hold = int.Parse(proposedNumber);
            // Uses the same inclusive 1..69999 range as the single-requisition path.
            if (hold < 1 || hold > 69999)
            {
                ErrorMessage = "Purchase order number not valid for accounts payable.";
                return 0;
            }

            // Fiscal year and fund are overwritten on every row, so the values checked later come
            // from the last row read. An empty list, or requisitions with no rows, leave year 0,
            // an empty fund and an empty listModel.
            foreach (var requestIdResult in listRequestIds)
            {
                requestId = requestIdResult;
                using (RequisitionsBLL reqBll = new RequisitionsBLL(Logger, DataAccess))
                {
                    // Each returned row carries requisition header fields (APRQ_*) and line fields
                    // (RQDT_*) together, so one model is filled from both.
                    IEnumerable<RequisitionModel> requisitions = reqBll.GetRequisition(requestId);

                    foreach (RequisitionModel requistion in requisitions)
                    {
                        fisyr = requistion.APRQ_fisyr;
                        fund = requistion.APRQ_fund;
                        PurchaseOrder = new PurchaseOrderModel();
                        // SYSI_id_num is a string on the requisition but an int here, so a
                        // non-numeric value throws FormatException.
                        PurchaseOrder.SYSI_id_num = int.Parse(requistion.SYSI_id_num);
                        PurchaseOrder.APPO_fisyr = requistion.APRQ_fisyr;
                        PurchaseOrder.APPO_fund = requistion.APRQ_fund;
                        // Every line gets the same PO number, and that is what combines the
                        // requisitions into one order.
                        PurchaseOrder.APPO_encnum = vars.PONumber;
                        PurchaseOrder.APPO_status = "O";
                        PurchaseOrder.POTY_id_num = requistion.POTY_id_num;
                        PurchaseOrder.VEND_id_num = requistion.VEND_id_num;
                        PurchaseOrder.SHTO_id_num = requistion.SHTO_id_num;
                        PurchaseOrder.APPO_date = vars.Issued;
                        PurchaseOrder.APPO_gendesc = requistion.APRQ_gendesc;
                        PurchaseOrder.APPO_remarks = requistion.APRQ_remarks;
                        PurchaseOrder.APPO_attn = requistion.APRQ_attn;
                        PurchaseOrder.APPO_ven_attn = requistion.APRQ_ven_attn;
                        PurchaseOrder.APPO_last_user = vars.LastUser;
                        PurchaseOrder.ORIG_code = "AP";
                        // Keeps the requisition header key on each line. The requisition line
                        // identity travels separately in RQDT_autoinc_key below.
                        PurchaseOrder.APRQ_autoinc_key = requistion.Id;
                        PurchaseOrder.APPO_PR_TYPE = 0;
                        PurchaseOrder.APPO_PR_ACTR_AUTOINC_KEY = 0;
                        PurchaseOrder.APPO_PR_AMT = 0.00M;
                        PurchaseOrder.APPO_PR_C_OR_H = "";
                        PurchaseOrder.BTO_id_num = requistion.BTO_id_num;
                        PurchaseOrder.PassId = vars.PassId;
                        // The sequence is the requisition id, so all lines from one requisition
                        // share a sequence value while lines from different requisitions differ.
                        PurchaseOrder.PODT_sequence = requestId;
                        PurchaseOrder.PODT_status = "O";
                        PurchaseOrder.PODT_qty = requistion.RQDT_qty;
                        PurchaseOrder.PODT_unitp = requistion.RQDT_unitp;
                        PurchaseOrder.PODT_totalp = requistion.RQDT_totalp;
                        PurchaseOrder.ACTR_id_num = requistion.ACTR_id_num;
                        PurchaseOrder.PODT_acct_key = requistion.RQDT_acct_key;
                        PurchaseOrder.PODT_descr = requistion.RQDT_descr;
                        PurchaseOrder.PODT_exp_amount = requistion.RQDT_exp_amount;
                        PurchaseOrder.PODT_inv_type = requistion.RQDT_inv_type;
                        PurchaseOrder.PODT_requisit_num = requistion.APRQ_reqnum;
                        PurchaseOrder.RQDT_autoinc_key = requistion.RQDT_autoinc_key;
                        // Chart, inventory, employee and PR keys are zeroed, so the stored lines
                        // carry no such links.
                        PurchaseOrder.PODT_Chart_Acct_id = 0;
                        PurchaseOrder.PODT_SubChart_Acct_id = 0;
                        PurchaseOrder.Inv_Autoinc_Key = 0;
                        PurchaseOrder.EMPL_AUTOINC_KEY = 0;
                        PurchaseOrder.PRAT_AUTOINC_KEY = 0;
                        PurchaseOrder.PAYE_AUTOINC_KEY = 0;
                        PurchaseOrder.PRDT_AUTOINC_KEY = 0;

                        listModel.Add(PurchaseOrder);
                    }
                }
            }

            // Date validation runs only after all rows are built, and it uses the last row's
            // fiscal year.
            if (!CommonFunctions.CheckDateInFiscalYear(fisyr, issued))
            {
                ErrorMessage = "Issue date not within fiscal year.";
                return 0;
            }

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // Applies the same next-number shortcut and duplicate check as the
                // single-requisition path, using the last row's year and fund.
                encumbranceNumber = dal.GetNextPurchaseOrderNumberAP(fisyr, fund);

                if (encumbranceNumber != proposedNumber)
                {
                    IEnumerable<PurchaseOrderModel> purchases = dal.GetPurchaseOrder(fisyr, fund, proposedNumber);

                    if (purchases.Count() > 0)
                    {
                        ErrorMessage = "Purchase order number already used for fiscal year and fund.";
                        return 0;
                    }
                }
            }

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // The prepared models and vars go to the DAL together, and its return value
                // becomes the method's result.
                return dal.AddPurchaseOrderCombinedVendorFromRequest(listModel, vars);
            }
        }

        /// <summary>
        /// Inserts an purchase import record.
        /// </summary>
        /// <param name="record">Purchase import record.</param>
        /// <returns>Id of inserted record.</returns>
        public int AddPurchaseImport(PurchaseImportModel record)
        {
            // The guard returns 0 for a fiscal year below 2000, or for a prior-purchase or
            // current-requisition id below 1. It does not set ErrorMessage.
            if (record.FiscalYear < 2000)
                return 0;
            else if (record.PriorPurchaseId < 1)
                return 0;
            else if (record.CurrentRequisitionId < 1)
                return 0;

            int result;
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // The result is the DAL's insert result, returned after the DAL is disposed.
                result = dal.InsertPurchaseImport(record);
            }

            return result;
        }

        /// <summary>
        /// Deletes the purchase order.
        /// </summary>
        /// <returns>The purchase order munber.</returns>
        /// <param name="purchaseId">Purchase order Id.</param>
        /// <param name="passId">PassId of user.</param>
        public int DeletePurchaseOrder(int purchaseId, int passId)
        {
            IEnumerable<PurchaseOrderModel> purchases;
            IEnumerable<InvoicesModel> invoices;
            int requisition = 0;

            // Rows are read through a nested BLL, which repeats the LeadingZero lookup. Each
            // returned row carries both header and detail fields.
            using (PurchaseOrdersBLL dal = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                purchases = dal.GetPurchaseOrder(purchaseId);
                foreach (PurchaseOrderModel po in purchases)
                {
                    // The user id is stamped on every row before the DAL sees them, since the DAL
                    // receives the whole collection.
                    po.PassId = passId; // requires we check the passId
                    requisition = po.APRQ_autoinc_key;
                }
            }

            // Invoices are read before either rule is checked.
            using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
            {
                invoices = dal.FillInvoices(purchaseId);
            }

            // No rows means the order id is unknown. Any invoice at all blocks deletion, voided
            // ones included, because this list is not filtered by status.
            if (purchases.Count() == 0)
            {
                throw new ArgumentException("Purchase order record missing or invalid.");
            }
            else if (invoices.Count() > 0)
            {
                throw new ArgumentException("Invoice(s) found for this purchase order.");
            }
            else
            {
                using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
                {
                    // All rows go to the DAL in one call, and its return value becomes the
                    // method's result.
                    return dal.DeletePurchaseOrder(purchases);
                }
            }
        }

        /// <summary>
        /// Deletes a purchase order detail item.
        /// </summary>
        /// <returns>The purchase order item.</returns>
        /// <param name="purchaseId">Purchase order Id.</param>
        /// <param name="detailId">Detail pruchase order Id.</param>
        /// <param name="passId">PassId of user.</param>
        public int DeletePurchaseOrderItem(int purchaseId, int detailId, int passId)
        {
            int result = 0;
            IEnumerable<InvoicesModel> invoices;
            int invoiceCount = 0;

            // Need to check invoice items against the purchase order items. If the detailId is not found then open. 
            // Otherwise invoice found and exit.
            if (purchaseId < 1)
            {
                // An id below 1 throws before any database access.
                throw new ArgumentException("Purchase Order Id Missing Or Invalid.");
            }

            // Uses this instance's own GetPurchaseOrder rather than a nested BLL.
            IEnumerable<PurchaseOrderModel> itemsAll = GetPurchaseOrder(purchaseId);
            // An item counts as open when PODT_status contains "O". "D" history rows and any other
            // status are left out of the count.
            IEnumerable<PurchaseOrderModel> itemsOpen = from p in itemsAll where p.PODT_status.Contains("O") select p;
            // At least two open items are required, so the last open item on an order cannot be
            // deleted. With two open items one may go, leaving one.
            if (itemsOpen.Count() <= 1)
            {
                throw new ArgumentException("Purchase Order Must Have More Than One Item To Continue.");
            }

            // Exactly one row must match the detail id with a status of exactly "O". Zero matches,
            // such as an unknown, closed or "D" item, throws.
            IEnumerable<PurchaseOrderModel> itemsToDelete = from p in itemsAll where p.PODT_autoinc_key == detailId && p.PODT_status == "O" select p;
            if (itemsToDelete.Count() != 1)
            {
                throw new ArgumentException("Purchase Order Item Has Invalid Status For Deletion.");
            }

            // Counts invoices that point at this detail regardless of status, so even a voided
            // invoice blocks deletion here. UpdatePurchaseOrder, by contrast, ignores voided
            // invoices.
            using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
            {
                invoices = dal.FillInvoices(purchaseId);
                foreach (var inv in invoices)
                {
                    if (inv.INVC_podt_autoinc_key == detailId)
                    {
                        invoiceCount++;
                    }
                }
            }

            if (invoiceCount > 0)
            {
                throw new ArgumentException("Invoice Found For This Purchase Order Item.");
            }

            // Each row whose detail id matches is passed to the DAL with the user stamped on it.
            // result holds the DAL's return for the last such row, or 0 if none matched.
            foreach (PurchaseOrderModel po in itemsAll)
            {
                if (po.PODT_autoinc_key == detailId)
                {
                    po.PassId = passId; // requires we check the passId

                    using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
                    {
                        result = dal.DeletePurchaseOrderItem(po);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Pass-through to the DAL, listing the orders for one fiscal year and fund.
        /// </summary>
        public IEnumerable<PurchaseOrderModel> FillPurchaseOrders(int year, string fund)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return dal.GetPurchaseOrders(year, fund);
            }
        }

        /// <summary>
        /// Fetches the AP and payroll list for a year and fund, then narrows it in memory through a
        /// DataView filter built from the flags; the database query never sees the flags.
        /// </summary>
        public DataTable GetListPOByYearPurcTablesAPAndPayroll(int FiscalYear, int Fund, bool ShowAP, bool ShowPR, bool OnlyPOsWithDocs = false, bool HideBlankets = false)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                DataTable dt = dal.GetListPOByYearPurcTablesAPAndPayroll(FiscalYear, Fund);
                DataView dv = new DataView(dt);

                // With exactly one of ShowAP and ShowPR set, only that Type is kept. With both
                // set, no type filter is added and all types stay.
                if (!(ShowPR & ShowAP) && (ShowPR || ShowAP))
                {
                    dv.RowFilter = ShowAP ? "Type = 'AP'" : "Type = 'PR'";
                }

                // With neither flag set, the filter keeps only rows whose Type is an empty string.
                if ((!ShowPR) && (!ShowAP))
                {
                    dv.RowFilter = "Type = ''";
                }

                if (OnlyPOsWithDocs)
                {
                    // " and " is prefixed only when a filter already exists. With both
                    // types shown, RowFilter is empty, so the clause stands alone. For example,
                    // ShowAP with OnlyPOsWithDocs gives "Type = 'AP' and docsexist = '1' ".
                    dv.RowFilter += !String.IsNullOrEmpty(dv.RowFilter) ? " and docsexist = '1' " : " docsexist = '1' ";
                }

                if (HideBlankets)
                {
                    // poty_id_num 2 is the type excluded when blankets are hidden. The same prefix
                    // rule applies, so this can follow the docs clause, e.g. " docsexist = '1'
                    // and poty_id_num <> '2' " when both types are shown.
                    dv.RowFilter += !String.IsNullOrEmpty(dv.RowFilter) ? " and poty_id_num <> '2' " : " poty_id_num <> '2' ";
                }

                // ToTable copies the rows that pass RowFilter into a new DataTable, so callers
                // receive a table separate from the DAL's.
                DataTable tbl = dv.ToTable();

                return tbl;
            }
        }

        /// <summary>
        /// Returns the same kind of list, narrowed to Project by the DAL query; only the type flags
        /// are then applied in memory.
        /// </summary>
        public DataTable GetListPOByYearPurcTablesAPAndPayrollByFedProject(int FiscalYear, int Fund, bool ShowAP, bool ShowPR, int Project)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                DataTable dt = dal.GetListPOByYearPurcTablesAPAndPayrollByFedProject(FiscalYear, Fund, Project);
                DataView dv = new DataView(dt);

                // With both flags set no filter applies. Otherwise ShowAP selects "AP", and
                // anything else, including both flags false, selects "PR".
                if (!(ShowPR & ShowAP))
                {
                    dv.RowFilter = ShowAP ? "Type = 'AP'" : "Type = 'PR'";
                }

                // Copies the filtered rows into a new table, as in the method above.
                DataTable tbl = dv.ToTable();

                return tbl;
            }
        }

        /// <summary>
        /// Reviewers with APRV_MANDO_Rev 1 and APRV_Mando_Type 0 are marked as selected and locked.
        /// Every other reviewer keeps its Selection and Locked values as loaded.
        /// </summary>
        public IEnumerable<ApproverQueueModel> GetApproverQueue(int requisitionId)
        {
            // Reads through RequisitionsDAL, because the queue is keyed by a requisition id.
            using (RequisitionsDAL dal = new RequisitionsDAL(Logger, DataAccess))
            {
                IEnumerable<ApproverQueueModel> reviewers = dal.GetApproverQueue(requisitionId);

                foreach (ApproverQueueModel std in reviewers)
                {
                    if ((std.APRV_MANDO_Rev == 1) && (std.APRV_Mando_Type == 0))
                    {
                        std.Selection = true;
                        std.Locked = true;
                    }
                }

                return reviewers;
            }
        }

        /// <summary>
        /// Async counterpart of GetApproverQueue, applying the same selection and lock rule after
        /// awaiting the DAL.
        /// </summary>
        public async Task<IEnumerable<ApproverQueueModel>> GetApproverQueueAsync(int requisitionId)
        {
            using (RequisitionsDAL dal = new RequisitionsDAL(Logger, DataAccess))
            {
                IEnumerable<ApproverQueueModel> reviewers = await dal.GetApproverQueueAsync(requisitionId);

                foreach (ApproverQueueModel std in reviewers)
                {
                    if ((std.APRV_MANDO_Rev == 1) && (std.APRV_Mando_Type == 0))
                    {
                        std.Selection = true;
                        std.Locked = true;
                    }
                }

                return reviewers;
            }
        }

        /// <summary>
        /// Pass-through returning billing records from the DAL.
        /// </summary>
        public IEnumerable<BillingModel> GetBilling()
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return dal.GetBilling();
            }
        }

        /// <summary>
        /// Returns the next AP number as a string. The Add methods compare it textually with the
        /// formatted proposal, so its format matters.
        /// </summary>
        public string GetNextPurchaseOrderNumberAP(int year, string fund)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return dal.GetNextPurchaseOrderNumberAP(year, fund);
            }
        }

        /// <summary>
        /// Returns the rows for one order by header id, each carrying header and detail fields. The
        /// delete, close and update methods rely on this shape to find a detail by
        /// PODT_autoinc_key.
        /// </summary>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrder(int id)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return dal.GetPurchaseOrder(id);
            }
        }

        /// <summary>
        /// Async counterpart of GetPurchaseOrder by header id.
        /// </summary>
        public async Task<IEnumerable<PurchaseOrderModel>> GetPurchaseOrderAsync(int id)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return await dal.GetPurchaseOrderAsync(id);
            }
        }

        /// <summary>
        /// Looks an order up by fiscal year, fund and number. The Add methods treat any returned
        /// row as "number already used".
        /// </summary>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrder(int year, string fund, string number)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return dal.GetPurchaseOrder(year, fund, number);
            }
        }

        /// <summary>
        /// Pass-through listing the orders for one vendor id.
        /// </summary>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrdersByVendor(int vendorId)
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return dal.GetPurchaseOrdersByVendor(vendorId);
            }
        }

        /// <summary>
        /// Pass-through returning the purchase order types.
        /// </summary>
        public IEnumerable<PurchaseOrderTypes> GetPurchaseOrderTypes()
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return dal.GetPurchaseOrderTypes();
            }
        }

        /// <summary>
        /// Async counterpart of GetPurchaseOrderTypes.
        /// </summary>
        public async Task<IEnumerable<PurchaseOrderTypes>> GetPurchaseOrderTypesAsync()
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                return await dal.GetPurchaseOrderTypesAsync();
            }
        }

        /// <summary>
        /// Closes the purchase order as a single encumbrance item.
        /// </summary>
        /// <returns>A boolean value indicating success.</returns>
        /// <param name="purchaseId">Purchase order Id.</param>
        /// <param name="passId">PassId of user.</param>
        public bool ClosePurchaseOrderSingle(int purchaseId, int passId)
        {
            // Closes every unpaid remainder on the order. Each detail that is neither "D" nor
            // fully paid is re-encumbered at its paid amount, recorded in history, updated, and
            // has its budget adjusted. Returns true whenever no exception escapes.
            GeneralLedgerModel gl = new GeneralLedgerModel();
            GeneralLedgerModel gl2;
            PurchaseOrderModel po2;

            IEnumerable<PurchaseOrderModel> purchases;
            IEnumerable<InvoicesModel> invoices;
            decimal invoiceTotal = 0;
            decimal invoiceTotalEncum = 0;
            decimal difference = 0;
            int result = 0;

            // Rows come through a nested BLL and invoices through InvoicesBLL; both are read once,
            // before any change is made.
            using (PurchaseOrdersBLL dal = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                purchases = dal.GetPurchaseOrder(purchaseId);
            }

            using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
            {
                invoices = dal.FillInvoices(purchaseId);
            }

            // An unknown order id throws before any ledger entry is written.
            if (purchases.Count() < 1)
            {
                throw new ArgumentException("Purchase order id invalid or missing.");
            }
            else
            {
                try
                {

                    foreach (PurchaseOrderModel po in purchases)
                    {
                        // "D" rows are history copies, such as the ones this method writes below,
                        // so they are not processed again.
                        if (po.PODT_status == "D") continue; // don't mess with closed items

                        // Re-calculate encumbrance to clear audit entries
                        invoiceTotal = invoices.Where(o => o.INVC_podt_autoinc_key == po.PODT_autoinc_key)
                                                   .Where(o => o.INVC_status != "V")
                                                   .Sum(o => o.INVC_amt_paid);

                        invoiceTotalEncum = invoices.Where(o => o.INVC_status != "V").Sum(o => o.INVC_amt_paid);

                        // This is the unpaid remainder of the detail. For example, a 500.00 detail
                        // with 320.00 paid on non-voided invoices gives a difference of 180.00.
                        difference = po.PODT_totalp - invoiceTotal;

                        // A detail paid in full, with a difference of 0, keeps its entries and
                        // status unchanged.
                        if ((invoiceTotal == po.PODT_totalp) && (difference == 0.0M)) continue; // don't mess with fully encumbered items

                        // Flipping the detail's existing code-2 entries to code 7 must come before
                        // the new code-2 posting below, or the fresh entry would be flipped too. A
                        // false return aborts with InvalidOperationException.
                        if (!UpdateGLSetEntriesToAudit(po.PODT_autoinc_key))
                            throw new InvalidOperationException("General ledger entries could not be set to audit.");

                        // Remove encumbrance
                        gl = new GeneralLedgerModel();
                        // This code-7 entry reverses the full detail total as a negative amount,
                        // -500.00 in the example above.
                        gl.SYSI_ID_num = po.SYSI_id_num;
                        gl.GLTR_TYPE = 'N';
                        gl.GLTR_code = 7;
                        gl.GLTR_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        // decimal.Parse of APPO_encnum, so a non-numeric PO number throws here.
                        // Padded forms such as "00042" parse to 42.
                        gl.GLTR_Encnum = decimal.Parse(po.APPO_encnum);
                        gl.GLTR_net_amount = -po.PODT_totalp;
                        gl.GLTR_gen_code = po.ORIG_code;
                        gl.Vend_ID_num = po.VEND_id_num;
                        gl.GLTR_descr = po.PODT_descr;
                        gl.GLTR_acct_key = po.PODT_acct_key;
                        gl.GLTR_fin_period = gl.GLTR_fin_period;
                        gl.GLTR_fisyr = (decimal)po.APPO_fisyr;
                        gl.GLTR_fund = po.APPO_fund;
                        // The user recorded on the ledger entry is the numeric pass id converted
                        // to text.
                        gl.GLTR_Last_User = passId.ToString();
                        gl.PODT_Autoinc_Key = po.PODT_autoinc_key;
                        gl.GLTR_remark1 = "AP CLOSE";
                        gl.GLTR_visible_YN = gl.GLTR_visible_YN;
                        gl.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        using (GeneralLedgerBLL gbll = new GeneralLedgerBLL(Logger, DataAccess))
                        {
                            gbll.AddGeneralLedgerEntry(gl);
                        }

                        // Add invoice total (increases re-encumbrance
                        gl = new GeneralLedgerModel();
                        // This code-2 entry posts the paid amount, 320.00 in the example, leaving
                        // the detail encumbered at what has actually been invoiced.
                        gl.SYSI_ID_num = po.SYSI_id_num;
                        gl.GLTR_TYPE = 'N';
                        gl.GLTR_code = 2;
                        gl.GLTR_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        gl.GLTR_Encnum = decimal.Parse(po.APPO_encnum);
                        gl.GLTR_net_amount = invoiceTotal;
                        gl.GLTR_gen_code = po.ORIG_code;
                        gl.Vend_ID_num = po.VEND_id_num;
                        gl.GLTR_descr = po.PODT_descr;
                        gl.GLTR_acct_key = po.PODT_acct_key;
                        gl.GLTR_fin_period = gl.GLTR_fin_period;
                        gl.GLTR_fisyr = (decimal)po.APPO_fisyr;
                        gl.GLTR_fund = po.APPO_fund;
                        gl.GLTR_Last_User = passId.ToString();
                        gl.PODT_Autoinc_Key = po.PODT_autoinc_key;
                        gl.GLTR_remark1 = "AP CLOSE";
                        gl.GLTR_visible_YN = gl.GLTR_visible_YN;
                        gl.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        using (GeneralLedgerBLL gbll = new GeneralLedgerBLL(Logger, DataAccess))
                        {
                            gbll.AddGeneralLedgerEntry(gl);
                        }

                        // Update detail to deleted status
                        po2 = new PurchaseOrderModel();
                        po2.APPO_autoinc_key = po.APPO_autoinc_key;
                        po2.PODT_sequence = 0;
                        po2.PODT_status = "D";
                        po2.PODT_qty = po.PODT_qty;
                        po2.PODT_unitp = po.PODT_unitp;
                        po2.PODT_totalp = po.PODT_totalp;
                        po2.PODT_descr = po.PODT_descr;
                        po2.PODT_acct_key = po.PODT_acct_key;
                        po2.PODT_sequence = po.PODT_autoinc_key;
                        po2.PODT_inv_type = po.PODT_inv_type;
                        po2.Inv_Autoinc_Key = po.Inv_Autoinc_Key;
                        po2.RQDT_autoinc_key = po.RQDT_autoinc_key;
                        po2.PODT_requisit_num = po.PODT_requisit_num;
                        po2.PODT_exp_amount = po.PODT_exp_amount;
                        po2.PODT_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");

                        using (PurchaseOrdersDAL pdal = new PurchaseOrdersDAL(Logger, DataAccess))
                        {
                            // Inserted through the DAL directly, so UpdatePurchaseOrderItem's
                            // existence checks do not apply to this new row.
                            result = pdal.AddPOItem(po2);
                        }

                        // Update detail to closed status
                        po2 = new PurchaseOrderModel();
                        po2.APPO_autoinc_key = po.APPO_autoinc_key;
                        po2.APPO_fisyr = po.APPO_fisyr;
                        po2.APPO_fund = po.APPO_fund;
                        po2.APPO_encnum = po.APPO_encnum;
                        po2.APPO_date = po.APPO_date;
                        po2.PODT_autoinc_key = po.PODT_autoinc_key;
                        po2.PODT_sequence = po.PODT_sequence;
                        po2.PODT_status = po.PODT_status;
                        po2.PODT_qty = po.PODT_qty;
                        po2.PODT_unitp = 0.0M;
                        po2.PODT_totalp = invoiceTotal;
                        po2.PODT_descr = po.PODT_descr;
                        po2.PODT_acct_key = po.PODT_acct_key;
                        po2.PODT_inv_type = po.PODT_inv_type;
                        po2.RQDT_autoinc_key = po.RQDT_autoinc_key;

                        using (PurchaseOrdersBLL pbll = new PurchaseOrdersBLL(Logger, DataAccess))
                        {
                            // Goes through UpdatePurchaseOrderItem, which reloads the order and
                            // throws if the detail id can no longer be found.
                            result = pbll.UpdatePurchaseOrderItem(po2);
                        }

                        // Update the encumbrance amount closing out lost funds
                        using (BudgetBLL bbll = new BudgetBLL(Logger, DataAccess, po.APPO_fisyr))
                        {
                            // Adjusts the budget encumbrance for the detail's account by the
                            // unpaid remainder, 180.00 in the example, passing true as the third
                            // argument.
                            result = bbll.AddEncumbranceAmount(po.PODT_acct_key, difference, true);
                        }

                    }

                    using (PurchaseOrdersBLL dal = new PurchaseOrdersBLL(Logger, DataAccess))
                    {
                        purchases = dal.GetPurchaseOrder(purchaseId);
                    }
                }
                catch (Exception)
                {
                    // The catch only rethrows with the original stack, so entries already written
                    // for earlier details stay in place.
                    throw;
                }
            }

            // Reached once the loop over all rows completes.
            return true;
        }

        /// <summary>
        /// Closes the AP PO extra routine.
        /// </summary>
        /// <param name="PONum">Ponum.</param>
        /// <param name="Fund">Fund.</param>
        /// <param name="FY">Fy.</param>
        /// <param name="ID">The identifier.</param>
        public void CloseAPPOExtra_Routine(int PONum, int Fund, int FY, int ID)
        {
            // Posts a balancing code-2 ledger entry for each account on one PO whose ledger sums
            // disagree, writing those entries in one SQL transaction. Failures are shown in a
            // MessageBox and swallowed, so callers get neither a return value nor an exception.
            try
            {
                int accountId = 0;
                int podtId = 0;
                decimal netAmount = 0.0m;
                decimal newNetAmount = 0.0m;
                DateTime date = DateTime.Now;

                IEnumerable<InvoicesModel> invoices;
                
                using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
                {
                    // ID is the purchase order id used for the invoice lookup, while PONum, Fund
                    // and FY select the ledger rows.
                    invoices = dal.FillInvoices(ID);
                }

                // The connection and transaction are opened here so that the ledger query and each
                // new entry share them.
                using (SqlConnection conn = new(DataAccess.ConnectionString))
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();

                    try
                    {
                        // AddAccount All Detail Sums For This Account
                        var sql = @"SELECT gltr_type,
                                               gltr_acct_key,
                                               sum(gltr_net_amount) as Amount,
                                               Vend_id_Num,
                                               gltr_date,
                                               cast(GLTR_EncNum as integer) as GltrEncNum,
                                               GLTR_fund,
                                               gltr_fisyr, isnull(podt_autoinc_key, 0) as podt_autoinc_key
                                        FROM genl_trans
                                        WHERE cast(gltr_encnum as integer) = @po
                                              and gltr_fisyr = @fy
                                              and gltr_fund = @fund
                                              and gltr_type <> 'J'
                                        group by gltr_acct_key,
                                                 gltr_type,
                                                 Vend_id_Num,
                                                 gltr_date,
                                                 cast(GLTR_EncNum as integer),
                                                 GLTR_fund,
                                                 gltr_fisyr, podt_autoinc_key
                                        order by gltr_acct_key,
                                                 gltr_type";

                        // The query totals genl_trans net amounts per account, type, vendor, date,
                        // PO, fund, year and detail key, excluding type 'J'. It orders by account
                        // and then type, so all rows for one account arrive together. Parameters
                        // are passed as name/value string pairs.
                        DataTable dt = DataAccess.GetDataTableConnectPassed(
                                               sql,
                                               conn,
                                               trans, sqlParameters: new string[] { "@po", PONum.ToString(), "@fy", FY.ToString(), "@fund", Fund.ToString() });

                        // The outer loop walks groups of consecutive rows that share an account
                        // key. Type "N" amounts go to netAmount, and every other type goes to
                        // newNetAmount.
                        for (int q = 0; q < dt.Rows.Count; q++)
                        {

                            accountId = int.Parse(dt.Rows[q]["gltr_acct_key"].ToString());
                            netAmount = 0.0M;
                            newNetAmount = 0.0M;
                            // qh records where the group started, so the step-back below can tell
                            // whether the inner loop moved.
                            int qh = q;

                            while (accountId == int.Parse(dt.Rows[q]["gltr_acct_key"].ToString()))
                            {
                                if (dt.Rows[q]["gltr_type"].ToString() == "N")
                                {
                                    netAmount += decimal.Parse(dt.Rows[q]["Amount"].ToString());
                                }
                                else
                                {
                                    newNetAmount += decimal.Parse(dt.Rows[q]["Amount"].ToString());
                                }

                                // On the last row the index is pushed past the end before
                                // breaking, so the step-back below lands on the last row.
                                if (q == (dt.Rows.Count - 1))
                                {
                                    q++;
                                    break;
                                }
                                else if (q > (dt.Rows.Count - 1))
                                {
                                    break;
                                }
                                else
                                {
                                    q++;
                                }
                            }

                            // The inner loop stops one row past its group; stepping back leaves q
                            // on the group's last row, so the outer q++ starts the next group.
                            // Trace for account keys 10,10,20: the first group ends at q=2, steps
                            // back to 1, and resumes at 2. That row runs to q=3, steps back to 2,
                            // and the loop ends.
                            if (qh != q && accountId == int.Parse(dt.Rows[q - 1]["gltr_acct_key"].ToString()))
                                q--;

                            accountId = int.Parse(dt.Rows[q]["gltr_acct_key"].ToString());
                            // The detail key, and the vendor and account used below, come from the
                            // group's last row.
                            podtId = int.Parse(dt.Rows[q]["podt_autoinc_key"].ToString());

                            // Totals non-voided paid invoices for the whole order rather than this
                            // account, so every group is compared against the same total.
                            decimal invoiceTotal = invoices.Where(o => o.INVC_status != "V")
                                                       .Sum(o => o.INVC_amt_paid);

                            // A group is adjusted when its non-"N" total plus invoices differs
                            // from its "N" total. For example, N 500.00, other 200.00 and invoices
                            // 250.00 give 450.00 against 500.00.
                            if ((newNetAmount + invoiceTotal) != netAmount)
                            {
                                // This call runs through DataAccess.ExecuteCommand and is not
                                // given conn or trans.
                                if (!UpdateGLSetEntriesToAudit(podtId))
                                    throw new InvalidOperationException("General ledger entries could not be set to audit.");

                                GeneralLedgerModel genlTrans2 = new GeneralLedgerModel();
                                // The system id and user come from GlobalVars, not from the
                                // purchase order rows.
                                genlTrans2.SYSI_ID_num = GlobalVars.SysIdNum;
                                genlTrans2.GLTR_TYPE = 'N';
                                genlTrans2.GLTR_code = 2;
                                genlTrans2.GLTR_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                genlTrans2.GLTR_Encnum = decimal.Parse(PONum.ToString());
                                // The amount is newNetAmount minus netAmount, -300.00 in the
                                // example above. The entry is dated now, uses financial period 1
                                // and is visible.
                                genlTrans2.GLTR_net_amount = newNetAmount - netAmount;
                                genlTrans2.GLTR_gen_code = "AP";
                                genlTrans2.Vend_ID_num = int.Parse(dt.Rows[q]["vend_id_num"].ToString());
                                genlTrans2.GLTR_descr = ".Net Close Extra";
                                genlTrans2.GLTR_acct_key = int.Parse(dt.Rows[q]["gltr_acct_key"].ToString());
                                genlTrans2.GLTR_fin_period = 1;
                                genlTrans2.GLTR_fisyr = decimal.Parse(FY.ToString());
                                genlTrans2.GLTR_fund = Fund.ToString();
                                genlTrans2.GLTR_Last_User = GlobalVars.UserID.ToString();
                                genlTrans2.PODT_Autoinc_Key = podtId;
                                genlTrans2.GLTR_remark1 = "AP CLOSE";
                                genlTrans2.GLTR_visible_YN = 1;
                                genlTrans2.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");

                                // The entry is written on the same connection and transaction, so
                                // it commits or rolls back together with the others.
                                using (GeneralLedgerBLL dalGeneralLedger = new GeneralLedgerBLL(Logger, DataAccess))
                                {
                                    // only update if differnet args
                                    dalGeneralLedger.AddGeneralLedgerEntry(genlTrans2, conn, trans);
                                }
                            }
                        }

                        // Commits once, after every group has been processed.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any failure inside the transaction is shown to the user and rolled back,
                        // and the method then returns normally.
                        MessageBox.Show(ex.Message);
                        trans.Rollback();
                    }
                }


            }
            catch (Exception ex)
            {
                // Failures outside the transaction, such as the invoice lookup or opening the
                // connection, are likewise only shown in a MessageBox.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes the purchase order item and adjusts encumbrance.
        /// </summary>
        /// <returns>A boolean value indicating success.</returns>
        /// <param name="purchaseId">Purchase order Id.</param>
        /// <param name="podtId">Purchase order detail Id.</param>
        /// <param name="passId">PassId of user.</param>
        public bool ClosePurchaseOrderItem(int purchaseId, int podtId, int passId)
        {
            // Runs the same close sequence as ClosePurchaseOrderSingle, restricted to the detail
            // whose id is podtId; the live detail's quantity is also set to 0. Returns true
            // whenever no exception escapes, including when podtId matches no row.
            GeneralLedgerModel gl = new GeneralLedgerModel();
            GeneralLedgerModel gl2;
            PurchaseOrderModel po2;

            IEnumerable<PurchaseOrderModel> purchases;
            IEnumerable<InvoicesModel> invoices;
            decimal actualInvoiceAmt = 0;
            int result = 0;

            // Rows and invoices are loaded before the id check, as in ClosePurchaseOrderSingle.
            using (PurchaseOrdersBLL dal = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                purchases = dal.GetPurchaseOrder(purchaseId);
            }

            using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
            {
                invoices = dal.FillInvoices(purchaseId);
            }

            if (purchases.Count() < 1)
            {
                throw new ArgumentException("Purchase order id invalid or missing.");
            }
            else
            {
                try
                {

                    foreach (PurchaseOrderModel po in purchases)
                    {

                        // Rows for other details are skipped, so only rows for podtId are
                        // processed.
                        if (po.PODT_autoinc_key != podtId) continue;

                        // A "D" history row for this id is never reprocessed.
                        if (po.PODT_status == "D") continue; // don't mess with closed items

                        // Re-calculate encumbrance to clear audit entries
                        actualInvoiceAmt = invoices.Where(o => o.INVC_podt_autoinc_key == po.PODT_autoinc_key)
                                                   .Where(o => o.INVC_status != "V")
                                                   .Sum(o => o.INVC_amt_paid);

                        // For example, a 400.00 detail with 150.00 paid on non-voided invoices
                        // gives a difference of 250.00.
                        decimal difference = po.PODT_totalp - actualInvoiceAmt;

                        // A fully paid detail is left unchanged and the method still returns true.
                        if ((actualInvoiceAmt == po.PODT_totalp) && (difference == 0.0M)) continue; // don't mess with fully encumbered items

                        // The flip to code 7 must precede the new code-2 entry, so that only the
                        // older entries are re-coded.
                        if (!UpdateGLSetEntriesToAudit(po.PODT_autoinc_key))
                            throw new InvalidOperationException("General ledger entries could not be set to audit.");

                        // Remove encumbrance
                        gl = new GeneralLedgerModel();
                        gl.SYSI_ID_num = po.SYSI_id_num;
                        gl.GLTR_TYPE = 'N';
                        gl.GLTR_code = 7;
                        gl.GLTR_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        gl.GLTR_Encnum = decimal.Parse(po.APPO_encnum);
                        // Reverses the stored total, -400.00 in the example.
                        gl.GLTR_net_amount = -po.PODT_totalp;
                        gl.GLTR_gen_code = po.ORIG_code;
                        gl.Vend_ID_num = po.VEND_id_num;
                        gl.GLTR_descr = po.PODT_descr;
                        gl.GLTR_acct_key = po.PODT_acct_key;
                        gl.GLTR_fin_period = gl.GLTR_fin_period;
                        gl.GLTR_fisyr = (decimal)po.APPO_fisyr;
                        gl.GLTR_fund = po.APPO_fund;
                        gl.GLTR_Last_User = passId.ToString();
                        gl.PODT_Autoinc_Key = po.PODT_autoinc_key;
                        gl.GLTR_remark1 = "AP CLOSE";
                        gl.GLTR_visible_YN = gl.GLTR_visible_YN;
                        gl.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        using (GeneralLedgerBLL gbll = new GeneralLedgerBLL(Logger, DataAccess))
                        {
                            gbll.AddGeneralLedgerEntry(gl);
                        }

                        // Add invoice total (increases re-encumbrance
                        gl = new GeneralLedgerModel();
                        // Posts the paid amount, 150.00 in the example, as the remaining code-2
                        // encumbrance.
                        gl.SYSI_ID_num = po.SYSI_id_num;
                        gl.GLTR_TYPE = 'N';
                        gl.GLTR_code = 2;
                        gl.GLTR_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        gl.GLTR_Encnum = decimal.Parse(po.APPO_encnum);
                        gl.GLTR_net_amount = actualInvoiceAmt;
                        gl.GLTR_gen_code = po.ORIG_code;
                        gl.Vend_ID_num = po.VEND_id_num;
                        gl.GLTR_descr = po.PODT_descr;
                        gl.GLTR_acct_key = po.PODT_acct_key;
                        gl.GLTR_fin_period = gl.GLTR_fin_period;
                        gl.GLTR_fisyr = (decimal)po.APPO_fisyr;
                        gl.GLTR_fund = po.APPO_fund;
                        gl.GLTR_Last_User = passId.ToString();
                        gl.PODT_Autoinc_Key = po.PODT_autoinc_key;
                        gl.GLTR_remark1 = "AP CLOSE";
                        gl.GLTR_visible_YN = gl.GLTR_visible_YN;
                        gl.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        using (GeneralLedgerBLL gbll = new GeneralLedgerBLL(Logger, DataAccess))
                        {
                            gbll.AddGeneralLedgerEntry(gl);
                        }

                        // Update detail to deleted status
                        po2 = new PurchaseOrderModel();
                        po2.APPO_autoinc_key = po.APPO_autoinc_key;
                        po2.PODT_sequence = 0;
                        po2.PODT_status = "D";
                        po2.PODT_qty = po.PODT_qty;
                        po2.PODT_unitp = po.PODT_unitp;
                        po2.PODT_totalp = po.PODT_totalp;
                        po2.PODT_descr = po.PODT_descr;
                        po2.PODT_acct_key = po.PODT_acct_key;
                        po2.PODT_sequence = po.PODT_autoinc_key;
                        po2.PODT_inv_type = po.PODT_inv_type;
                        po2.Inv_Autoinc_Key = po.Inv_Autoinc_Key;
                        po2.RQDT_autoinc_key = po.RQDT_autoinc_key;
                        po2.PODT_requisit_num = po.PODT_requisit_num;
                        po2.PODT_exp_amount = po.PODT_exp_amount;
                        po2.PODT_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");

                        using (PurchaseOrdersDAL pdal = new PurchaseOrdersDAL(Logger, DataAccess))
                        {
                            // Inserted directly through the DAL, like the single-order close.
                            result = pdal.AddPOItem(po2);
                        }

                        // Update detail to closed status
                        po2 = new PurchaseOrderModel();
                        po2.APPO_autoinc_key = po.APPO_autoinc_key;
                        po2.APPO_fisyr = po.APPO_fisyr;
                        po2.APPO_fund = po.APPO_fund;
                        po2.APPO_encnum = po.APPO_encnum;
                        po2.APPO_date = po.APPO_date;
                        po2.PODT_autoinc_key = po.PODT_autoinc_key;
                        po2.PODT_sequence = po.PODT_sequence;
                        po2.PODT_status = po.PODT_status;
                        // The quantity is set to 0 here, while ClosePurchaseOrderSingle keeps it.
                        po2.PODT_qty = 0;
                        po2.PODT_unitp = 0.0M;
                        // The live total becomes the paid amount, 150.00 in the example.
                        po2.PODT_totalp = actualInvoiceAmt;
                        po2.PODT_descr = po.PODT_descr;
                        po2.PODT_acct_key = po.PODT_acct_key;
                        po2.PODT_inv_type = po.PODT_inv_type;
                        po2.RQDT_autoinc_key = po.RQDT_autoinc_key;

                        using (PurchaseOrdersBLL pbll = new PurchaseOrdersBLL(Logger, DataAccess))
                        {
                            result = pbll.UpdatePurchaseOrderItem(po2);
                        }

                        // Update the encumbrance amount closing out lost funds
                        using (BudgetBLL bbll = new BudgetBLL(Logger, DataAccess, po.APPO_fisyr))
                        {
                            // Adjusts the budget by the unpaid remainder, 250.00 in the example.
                            result = bbll.AddEncumbranceAmount(po.PODT_acct_key, difference, true);
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrows; entries already written stay in place.
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Closes all accounts payable purchase orders.
        /// Even on 7k+ open POs only takes a few seconds!
        /// </summary>
        /// <returns>The all accounts payable purchase orders.</returns>
        /// <param name="year">Year.</param>
        /// <param name="MinAmount">Minimum amount.</param>
        public int CloseALLAccountsPayablePurchaseOrders(int year, decimal MinAmount = 0.0M)
        {
            // Year-end close over ledger lines, which are walked in order as a control break on
            // fiscal year, fund, PO number and ACTR_id_num. When a group's net is non-zero and its
            // PO appears in the purchase info table, a change-order line and a matching code-2
            // ledger entry are added. Returns 1 on completion, or 0 on any exception after writing
            // its message to the console.
            int sucessResult = 1;

            try
            {
                using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
                {
                    // Ledger lines for the year, filtered by MinAmount in the DAL. Groups are
                    // recognised only where neighbouring rows share the key, so the rows of one
                    // group must arrive together.
                    DataTable ALLAPGeneralLedger = dal.GetAllLinesGeneralLedgerClosePO(year, MinAmount);

                    // Purchase info rows for the year, used only as an in-memory existence check
                    // through a DataView.
                    DataTable ALLPurcInfo = dal.GetAllPurcInfoEntriesClosePO(year);

                    int TransYear = 0;
                    DateTime GLTRDate;
                    var Fund = String.Empty;
                    var GLCode = String.Empty;
                    var ActType = String.Empty;
                    var PONum = "";
                    int BudgetIdNum = 0;
                    int AppoKey = 0;
                    int PODTACKey = 0;
                    int tranTotal = 0;
                    int vendernumber = 0;
                    decimal netAmount = 0;
                    decimal netAmountNew = 0.00M;
                    decimal invoiceAmount = 0.00M;

                    // More than one row is needed; with zero rows or one row nothing is posted and
                    // the method returns 1.
                    if (ALLAPGeneralLedger.Rows.Count > 1)
                    {
                        // The first row seeds the current group key and its posting details.
                        DataRow glRow = ALLAPGeneralLedger.Rows[0];
                        BudgetIdNum = int.Parse(glRow["BUDG_autoinc_key"].ToString());
                        PODTACKey = int.Parse(glRow["actr_autoinc_key"].ToString());
                        TransYear = int.Parse(glRow["GLTR_Fisyr"].ToString());
                        Fund = glRow["GLTR_Fund"].ToString();
                        GLCode = glRow["GLTR_Gen_code"].ToString();
                        PONum = glRow["GLTR_Encnum"].ToString().Trim();
                        ActType = glRow["ACTR_id_num"].ToString();
                        GLTRDate = DateTime.Parse(glRow["GLTR_date"].ToString());
                        vendernumber = int.Parse(glRow["vend_id_num"].ToString());

                        foreach (DataRow row in ALLAPGeneralLedger.Rows)
                        {
                            // The key changes when fiscal year, fund, PO number or ACTR_id_num
                            // differ from the current group. The previous group is settled before
                            // the new row is counted.
                            if (!((TransYear == int.Parse(row["GLTR_Fisyr"].ToString()))
                                     && (Fund == row["GLTR_Fund"].ToString())
                                     && (PONum == row["GLTR_Encnum"].ToString())
                                     && (ActType == row["ACTR_id_num"].ToString())))
                            {
                                // Check Date with Change Order - necessary! Do not handle the date yet
                                if (GLTRDate < DateTime.Parse(String.Format("{0}-07-01", row["GLTR_Fisyr"])))
                                {
                                    // If the group's date is earlier than July 1 of the new row's
                                    // fiscal year, it is raised to that July 1. The new row's year
                                    // is used, not the settled group's.
                                    GLTRDate = DateTime.Parse(String.Format("{0}-07-01", row["GLTR_Fisyr"]));
                                }

                                // Change Order if net <> 0
                                if (netAmount != 0)
                                {
                                    // The PO must appear in ALLPurcInfo for this fund and number,
                                    // or nothing is posted for the group. The values are
                                    // concatenated directly into the filter text.
                                    DataView dv = new DataView(ALLPurcInfo);
                                    dv.RowFilter = "appo_fund = '" + Fund + "' and PO_num = '" + PONum + "'";

                                    if (dv.Count > 0)
                                    {
                                        // The header lookup supplies AppoKey for the change-order
                                        // line and the ledger entry.
                                        DataTable poinfo = dal.GetPurchaseOrderInfoByNumberClosePO(TransYear, PONum, Fund);

                                        if (poinfo.Rows.Count > 0)
                                        {
                                            DataRow poRow = poinfo.Rows[0];

                                            // Can't find purchase order then exit this one
                                            if (poinfo.Rows.Count == 0) continue;

                                            AppoKey = int.Parse(poRow["appo_autoinc_key"].ToString());
                                        }

                                        // Sums the order's detail totals for the account key. A
                                        // change-order line is added when no sum row comes back,
                                        // or when the sum differs from netAmountNew, the group's
                                        // "E" total.
                                        DataTable poPODTSum = dal.SummarizePurchaseOrderDetailClosePO(TransYear, PONum, Fund, PODTACKey);

                                        if (poPODTSum.Rows.Count > 0)
                                        {
                                            DataRow poRow = poPODTSum.Rows[0];
                                            if (decimal.Parse(poRow["totalP"].ToString()) != netAmountNew)
                                            {
                                                #region Change Order
                                                PurchaseOrderModel purchaseOrderToAddChangeOrder = new PurchaseOrderModel();
                                                purchaseOrderToAddChangeOrder.APPO_autoinc_key = AppoKey;
                                                // Change-order lines use sequence 25 and status "O",
                                                // with quantity and unit price 0.
                                                purchaseOrderToAddChangeOrder.PODT_sequence = 25;
                                                purchaseOrderToAddChangeOrder.PODT_status = "O";
                                                purchaseOrderToAddChangeOrder.PODT_descr = GLCode + " Change Order - Year End Close";
                                                // netAmount is the "N" total minus the "E" total.
                                                // For example, N 1,000.00 and E 600.00 give 400.00,
                                                // so the line's total is -400.00.
                                                purchaseOrderToAddChangeOrder.PODT_totalp = ((netAmount * -1));
                                                purchaseOrderToAddChangeOrder.PODT_acct_key = PODTACKey;
                                                purchaseOrderToAddChangeOrder.PODT_qty = 0;
                                                purchaseOrderToAddChangeOrder.PODT_unitp = 0;
                                                purchaseOrderToAddChangeOrder.PODT_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                                tranTotal = dal.AddPOItem(purchaseOrderToAddChangeOrder);
                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            #region Change Order
                                            PurchaseOrderModel purchaseOrderToAddChangeOrder = new PurchaseOrderModel();
                                            purchaseOrderToAddChangeOrder.APPO_autoinc_key = AppoKey;
                                            purchaseOrderToAddChangeOrder.PODT_sequence = 25;
                                            purchaseOrderToAddChangeOrder.PODT_status = "O";
                                            purchaseOrderToAddChangeOrder.PODT_descr = GLCode + " Change Order - Year End Close";
                                            purchaseOrderToAddChangeOrder.PODT_totalp = ((netAmount * -1));
                                            purchaseOrderToAddChangeOrder.PODT_acct_key = PODTACKey;
                                            purchaseOrderToAddChangeOrder.PODT_qty = 0;
                                            purchaseOrderToAddChangeOrder.PODT_unitp = 0;
                                            purchaseOrderToAddChangeOrder.PODT_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                            tranTotal = dal.AddPOItem(purchaseOrderToAddChangeOrder);
                                            #endregion
                                        }

                                        // The ledger entry is written whenever the PO is found in
                                        // ALLPurcInfo, whether or not a change-order line was
                                        // added. It uses the group's date, possibly raised above,
                                        // and financial period 0.
                                        GeneralLedgerModel genlTrans2 = new GeneralLedgerModel();
                                        genlTrans2.SYSI_ID_num = GlobalVars.SysIdNum;
                                        genlTrans2.GLTR_TYPE = 'N';
                                        genlTrans2.GLTR_code = 2;
                                        genlTrans2.GLTR_date = GLTRDate.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                        genlTrans2.GLTR_Encnum = decimal.Parse(PONum);
                                        // Carries the same sign as the change-order line, -400.00
                                        // in the example.
                                        genlTrans2.GLTR_net_amount = -1 * netAmount;
                                        genlTrans2.GLTR_gen_code = GLCode;
                                        genlTrans2.Vend_ID_num = vendernumber;
                                        genlTrans2.GLTR_descr = GLCode + " Change Order - Year End Close";
                                        genlTrans2.GLTR_acct_key = PODTACKey;
                                        genlTrans2.GLTR_fin_period = 0;
                                        genlTrans2.GLTR_fisyr = decimal.Parse(TransYear.ToString());
                                        genlTrans2.GLTR_fund = Fund;
                                        genlTrans2.GLTR_Last_User = GlobalVars.UserID.ToString();
                                        // This field receives the header key AppoKey, not a detail
                                        // key.
                                        genlTrans2.PODT_Autoinc_Key = AppoKey;
                                        genlTrans2.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                        // Each ledger entry goes through its own GeneralLedgerBLL
                                        // instance, outside any transaction opened here.
                                        using (GeneralLedgerBLL glDAL = new GeneralLedgerBLL(Logger, DataAccess)) { 
                                            glDAL.AddGeneralLedgerEntry(genlTrans2);
                                        }

                                    }

                                }

                                ////reset accumulators
                                netAmount = 0.00M;
                                netAmountNew = 0.00M;
                                invoiceAmount = 0.00M;

                                // Re-seeds the group from the current row, which is then counted
                                // into the new group below.
                                BudgetIdNum = int.Parse(row["BUDG_autoinc_key"].ToString());
                                PODTACKey = int.Parse(row["actr_autoinc_key"].ToString());
                                TransYear = int.Parse(row["GLTR_Fisyr"].ToString());
                                Fund = row["GLTR_Fund"].ToString();
                                GLCode = row["GLTR_Gen_code"].ToString();
                                PONum = row["GLTR_Encnum"].ToString().Trim();
                                ActType = row["ACTR_id_num"].ToString();

                                GLTRDate = DateTime.Parse(row["GLTR_date"].ToString());
                                vendernumber = int.Parse(row["vend_id_num"].ToString());
                            }

                                // "N" rows add to netAmount and invoiceAmount; "E" rows add to
                                // netAmountNew and subtract from netAmount; other types change
                                // nothing. For example, N 1,000.00 then E 600.00 leaves netAmount
                                // at 400.00 and netAmountNew at 600.00.
                                if (row["GLTR_Type"].ToString() == "N")
                                {
                                    invoiceAmount = invoiceAmount + decimal.Parse(row["GLTR_net_amount"].ToString());

                                    netAmount = netAmount + decimal.Parse(row["GLTR_net_amount"].ToString());
                                }
                                else if (row["GLTR_Type"].ToString() == "E")
                                {
                                    netAmountNew = netAmountNew + decimal.Parse(row["GLTR_net_amount"].ToString());

                                    netAmount = (netAmount - decimal.Parse(row["GLTR_net_amount"].ToString()));
                                }

                        }

                        // The last group never meets a key change inside the loop, so it is
                        // settled here under the same rules.
                        if (netAmount != 0)             // Change Order If net <> 0
                        {
                            DataView dv = new DataView(ALLPurcInfo);
                            dv.RowFilter = "appo_fund = '" + Fund + "' and PO_num = '" + PONum + "'";

                            if (dv.Count > 0)
                            {
                                DataTable poinfo = dal.GetPurchaseOrderInfoByNumberClosePO(TransYear, PONum, Fund);

                                if (poinfo.Rows.Count > 0)
                                {
                                    DataRow poRow = poinfo.Rows[0];

                                    // Can't find purchase order then exit this one
                                    if (poinfo.Rows.Count == 0) return sucessResult;

                                    AppoKey = int.Parse(poRow["appo_autoinc_key"].ToString());
                                }

                                DataTable poPODTSum = dal.SummarizePurchaseOrderDetailClosePO(TransYear, PONum, Fund, PODTACKey);

                                if (poPODTSum.Rows.Count > 0)
                                {
                                    DataRow poRow = poPODTSum.Rows[0];

                                    if (decimal.Parse(poRow["totalP"].ToString()) != netAmountNew)
                                    {
                                        #region Change Order
                                        PurchaseOrderModel purchaseOrderToAddChangeOrder = new PurchaseOrderModel();
                                        purchaseOrderToAddChangeOrder.APPO_autoinc_key = AppoKey;
                                        purchaseOrderToAddChangeOrder.PODT_sequence = 25;
                                        purchaseOrderToAddChangeOrder.PODT_status = "O";
                                        purchaseOrderToAddChangeOrder.PODT_descr = GLCode + " Change Order - Year End Close";
                                        purchaseOrderToAddChangeOrder.PODT_totalp = ((netAmount * -1));
                                        purchaseOrderToAddChangeOrder.PODT_acct_key = PODTACKey;
                                        purchaseOrderToAddChangeOrder.PODT_qty = 0;
                                        purchaseOrderToAddChangeOrder.PODT_unitp = 0;
                                        purchaseOrderToAddChangeOrder.PODT_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                        tranTotal = dal.AddPOItem(purchaseOrderToAddChangeOrder);
                                        #endregion
                                    }

                                }
                                else
                                {
                                    #region Change Order
                                    PurchaseOrderModel purchaseOrderToAddChangeOrder = new PurchaseOrderModel();
                                    purchaseOrderToAddChangeOrder.APPO_autoinc_key = AppoKey;
                                    purchaseOrderToAddChangeOrder.PODT_sequence = 25;
                                    purchaseOrderToAddChangeOrder.PODT_status = "O";
                                    purchaseOrderToAddChangeOrder.PODT_descr = GLCode + " Change Order - Year End Close";
                                    purchaseOrderToAddChangeOrder.PODT_totalp = ((netAmount * -1));
                                    purchaseOrderToAddChangeOrder.PODT_acct_key = PODTACKey;
                                    purchaseOrderToAddChangeOrder.PODT_qty = 0;
                                    purchaseOrderToAddChangeOrder.PODT_unitp = 0;
                                    purchaseOrderToAddChangeOrder.PODT_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                    tranTotal = dal.AddPOItem(purchaseOrderToAddChangeOrder);
                                    #endregion
                                }

                                // Mirrors the in-loop entry and is again posted whether or not a
                                // change-order line was added.
                                using (GeneralLedgerBLL glDAL = new GeneralLedgerBLL(Logger, DataAccess))
                                {
                                    GeneralLedgerModel genlTrans2 = new GeneralLedgerModel();
                                    genlTrans2.SYSI_ID_num = GlobalVars.SysIdNum;
                                    genlTrans2.GLTR_TYPE = 'N';
                                    genlTrans2.GLTR_code = 2;
                                    genlTrans2.GLTR_date = GLTRDate.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                    genlTrans2.GLTR_Encnum = decimal.Parse(PONum);
                                    genlTrans2.GLTR_net_amount = -1 * netAmount;
                                    genlTrans2.GLTR_gen_code = GLCode;
                                    genlTrans2.Vend_ID_num = vendernumber;
                                    genlTrans2.GLTR_descr = GLCode + " Change Order - Year End Close";
                                    genlTrans2.GLTR_acct_key = PODTACKey;
                                    genlTrans2.GLTR_fin_period = 0;
                                    genlTrans2.GLTR_fisyr = decimal.Parse(TransYear.ToString());
                                    genlTrans2.GLTR_fund = Fund;
                                    genlTrans2.GLTR_Last_User = GlobalVars.UserID.ToString();
                                    genlTrans2.PODT_Autoinc_Key = AppoKey;
                                    genlTrans2.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");

                                    glDAL.AddGeneralLedgerEntry(genlTrans2);
                                }

                            }

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception ends the run with 0, and entries already written for earlier
                // groups remain.
                Console.WriteLine(ex.Message);
                return 0;
            }

            return sucessResult;
        }

        /// <summary>
        /// Re-encumbers one detail at the amount in item. The old total is reversed, item's total
        /// is posted under "RE-ENCUMBER", a "D" copy is stored, the live detail is rewritten from
        /// item, the budget is adjusted and the header is updated. Throws ArgumentException when
        /// the detail id is below 1, the status is "D", PassId is below 32, or the new total is
        /// less than the non-voided paid amount.
        /// </summary>
        public bool ChangeOrderReencumber(PurchaseOrderModel item)
        {
            GeneralLedgerModel gl = new GeneralLedgerModel();
            GeneralLedgerModel gl2;
            PurchaseOrderModel po2;
            int result = 0;

            IEnumerable<PurchaseOrderModel> purchases;

            // Rows and invoices are read before the argument checks run.
            using (PurchaseOrdersBLL dal = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                purchases = dal.GetPurchaseOrder(item.APPO_autoinc_key);
            }

            IEnumerable<InvoicesModel> invoices;

            using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
            {
                invoices = dal.FillInvoices(item.APPO_autoinc_key);
            }

            if (item.PODT_autoinc_key < 1)
            {
                throw new ArgumentException("Purchase order detail id invalid or missing.");
            }
            else if (item.PODT_status == "D")
            {
                throw new ArgumentException("Cannot process deleted purchase order detail item.");
            }
            else if (item.PassId < 32)
            {
                throw new ArgumentException("User id invalid or missing.");
            }
            else
            {
                // Get the invoice amount on the detail row
                decimal actualInvoiceAmt = invoices.Where(o => o.INVC_podt_autoinc_key == item.PODT_autoinc_key)
                                                   .Where(o => o.INVC_status != "V")
                                                   .Sum(o => o.INVC_amt_paid);

                // Checks - shouldn't be possible because data is passed from detail row
                decimal difference = (item.PODT_totalp - actualInvoiceAmt);

                // For example, a new total of 800.00 with 300.00 paid gives a difference of
                // 500.00, while a new total of 250.00 would throw here.
                if (item.PODT_totalp < actualInvoiceAmt)
                {
                    Console.WriteLine("Problem");
                    throw new ArgumentException("Encumbrance cannot be less than the paid amount.");
                }

                try
                {
                    foreach (PurchaseOrderModel po in purchases)
                    {
                        if (po.PODT_autoinc_key != item.PODT_autoinc_key) continue;

                        if (po.PODT_status == "D") continue; // don't mess with closed items

                        // The flip to code 7 precedes the new posting, as in the close methods.
                        if (!UpdateGLSetEntriesToAudit(po.PODT_autoinc_key))
                            throw new InvalidOperationException("General ledger entries could not be set to audit.");

                        // Remove encumbrance
                        gl = new GeneralLedgerModel();
                        gl.SYSI_ID_num = po.SYSI_id_num;
                        gl.GLTR_TYPE = 'N';
                        gl.GLTR_code = 7;
                        gl.GLTR_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        gl.GLTR_Encnum = decimal.Parse(po.APPO_encnum);
                        // The reversal uses the stored po.PODT_totalp, the amount encumbered
                        // before the change.
                        gl.GLTR_net_amount = -po.PODT_totalp;
                        gl.GLTR_gen_code = po.ORIG_code;
                        gl.Vend_ID_num = po.VEND_id_num;
                        gl.GLTR_descr = po.PODT_descr;
                        gl.GLTR_acct_key = po.PODT_acct_key;
                        gl.GLTR_fin_period = gl.GLTR_fin_period;
                        gl.GLTR_fisyr = (decimal)po.APPO_fisyr;
                        gl.GLTR_fund = po.APPO_fund;
                        gl.GLTR_Last_User = item.PassId.ToString();
                        gl.PODT_Autoinc_Key = po.PODT_autoinc_key;
                        gl.GLTR_remark1 = "RE-ENCUMBER";
                        gl.GLTR_visible_YN = gl.GLTR_visible_YN;
                        gl.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        using (GeneralLedgerBLL gbll = new GeneralLedgerBLL(Logger, DataAccess))
                        {
                            gbll.AddGeneralLedgerEntry(gl);
                        }

                        // Add invoice total (increases re-encumbrance
                        gl = new GeneralLedgerModel();
                        // This code-2 entry takes its amount and description from item, not from
                        // the stored row.
                        gl.SYSI_ID_num = po.SYSI_id_num;
                        gl.GLTR_TYPE = 'N';
                        gl.GLTR_code = 2;
                        gl.GLTR_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        gl.GLTR_Encnum = decimal.Parse(po.APPO_encnum);
                        // Posts item's total, 800.00 in the example, not the paid amount that the
                        // close methods post.
                        gl.GLTR_net_amount = item.PODT_totalp;
                        gl.GLTR_gen_code = po.ORIG_code;
                        gl.Vend_ID_num = po.VEND_id_num;
                        gl.GLTR_descr = item.PODT_descr;
                        gl.GLTR_acct_key = po.PODT_acct_key;
                        gl.GLTR_fin_period = gl.GLTR_fin_period;
                        gl.GLTR_fisyr = (decimal)po.APPO_fisyr;
                        gl.GLTR_fund = po.APPO_fund;
                        gl.GLTR_Last_User = item.PassId.ToString();
                        gl.PODT_Autoinc_Key = po.PODT_autoinc_key;
                        gl.GLTR_remark1 = "RE-ENCUMBER";
                        gl.GLTR_visible_YN = gl.GLTR_visible_YN;
                        gl.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        using (GeneralLedgerBLL gbll = new GeneralLedgerBLL(Logger, DataAccess))
                        {
                            gbll.AddGeneralLedgerEntry(gl);
                        }

                        // Update detail to deleted status
                        po2 = new PurchaseOrderModel();
                        po2.APPO_autoinc_key = po.APPO_autoinc_key;
                        po2.PODT_sequence = po.PODT_autoinc_key; // used to relate the two
                        po2.PODT_status = "D";
                        po2.PODT_qty = po.PODT_qty;
                        po2.PODT_unitp = po.PODT_unitp;
                        po2.PODT_totalp = po.PODT_totalp;
                        po2.PODT_descr = po.PODT_descr;
                        po2.PODT_acct_key = po.PODT_acct_key;
                        po2.PODT_inv_type = po.PODT_inv_type;
                        po2.Inv_Autoinc_Key = po.Inv_Autoinc_Key;
                        po2.RQDT_autoinc_key = po.RQDT_autoinc_key;
                        po2.PODT_requisit_num = po.PODT_requisit_num;
                        po2.PODT_exp_amount = po.PODT_exp_amount;
                        po2.PODT_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");

                        using (PurchaseOrdersDAL pdal = new PurchaseOrdersDAL(Logger, DataAccess))
                        {
                            result = pdal.AddPOItem(po2);
                        }

                        // Update detail to closed status
                        po2 = new PurchaseOrderModel();
                        po2.APPO_autoinc_key = po.APPO_autoinc_key;
                        po2.APPO_fisyr = po.APPO_fisyr;
                        po2.APPO_fund = po.APPO_fund;
                        po2.APPO_encnum = po.APPO_encnum;
                        po2.APPO_date = po.APPO_date;
                        po2.APPO_gendesc = po.APPO_gendesc;
                        po2.PODT_autoinc_key = po.PODT_autoinc_key;
                        po2.PODT_sequence = po.PODT_sequence;
                        po2.PODT_status = po.PODT_status;
                        // Quantity, unit price, total, description and invoice type come from
                        // item; keys, dates, account and status stay as stored.
                        po2.PODT_qty = item.PODT_qty;
                        po2.PODT_unitp = item.PODT_unitp;
                        po2.PODT_totalp = item.PODT_totalp;
                        po2.PODT_descr = item.PODT_descr;
                        po2.PODT_acct_key = po.PODT_acct_key;
                        po2.PODT_inv_type = item.PODT_inv_type;
                        po2.RQDT_autoinc_key = po.RQDT_autoinc_key;

                        using (PurchaseOrdersBLL pbll = new PurchaseOrdersBLL(Logger, DataAccess))
                        {
                            result = pbll.UpdatePurchaseOrderItem(po2);
                        }

                        // Update the encumbrance amount closing out lost funds
                        using (BudgetBLL bbll = new BudgetBLL(Logger, DataAccess, po.APPO_fisyr))
                        {
                            // The adjustment is item's total minus the paid amount, 500.00 in the
                            // example, whereas the close methods use the old total minus the paid
                            // amount.
                            result = bbll.AddEncumbranceAmount(po.PODT_acct_key, difference, true);
                        }
                    }

                    // Update close date
                    using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
                    {
                        // Runs after the loop even when no row matched item's detail id.
                        result = dal.UpdatePurchaseHeader(item);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Update an encumbrance record using its Id.
        /// </summary>
        /// <returns>Int.</returns>
        public int UpdatePurchaseOrder(PurchaseOrderModel encumbrance)
        {
            int index = 0;

            IEnumerable<InvoicesModel> invoices;

            using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
            {
                // Voided invoices are dropped, so only a live invoice against this detail locks
                // it.
                invoices = dal.FillInvoices(encumbrance.APPO_autoinc_key).Where(o => o.INVC_status != "V");
            }

            // Any non-voided invoice whose detail key matches throws before the DAL update, even
            // when other fields are unchanged.
            foreach (InvoicesModel i in invoices)
            {
                if (i.INVC_podt_autoinc_key == encumbrance.PODT_autoinc_key)
                {
                    throw new ArgumentException("Purchase order item is locked by an invoice.");
                }
            }

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // Returns the DAL's update result.
                return index = dal.UpdatePurchaseOrder(encumbrance);
            }

        }

        /// <summary>
        /// Update an encumbrance record using its Id.
        /// </summary>
        /// <returns>Int.</returns>
        public int UpdatePurchaseOrderItem(PurchaseOrderModel encumbrance)
        {
            // Finds the stored detail by reloading the order through a nested BLL and matching
            // PODT_autoinc_key. The close and re-encumber methods route their final detail update
            // through here.
            PurchaseOrderModel previous = null;

            using (PurchaseOrdersBLL dal = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                IEnumerable<PurchaseOrderModel> purchases = dal.GetPurchaseOrder(encumbrance.APPO_autoinc_key);

                foreach (PurchaseOrderModel po in purchases)
                {
                    if (po.PODT_autoinc_key == encumbrance.PODT_autoinc_key)
                    {
                        previous = po;
                        break;
                    }
                }
            }

            // A detail id that is not present on the order throws before any write.
            if (previous == null)
            {
                throw new ArgumentException("Purchase order detail record failed to retrieve.");
            }
            else if (previous.APPO_autoinc_key != encumbrance.APPO_autoinc_key)
            {
                throw new ArgumentException("Purchase order record missing or invalid.");
            }
            else if (previous.PODT_autoinc_key != encumbrance.PODT_autoinc_key)
            {
                throw new ArgumentException("Purchase order item record missing or invalid.");
            }

            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                // Returns the DAL's result for the detail update.
                return dal.UpdatePurchaseOrderItem(encumbrance);
            }

        }

        /// <summary>
        /// Update Genl_Trans and change the Code from encumbrance to deleted from 2 to 7
        /// </summary>
        /// <param name="podtId"></param>
        /// <returns></returns>
        public bool UpdateGLSetEntriesToAudit(int podtId)
        {
            // Re-codes the detail's type-"N" ledger entries from 2 to 7 in one statement, leaving
            // entries with other codes or types untouched. podtId is an int, so only its numeric
            // text enters the SQL. Any exception yields false, and each caller in this class turns
            // false into InvalidOperationException.
            try
            {
                string queryGL = $@"Update Genl_Trans 
                Set GLTR_code = 7
                Where GLTR_code = 2
                And GLTR_type = 'N'
                And PODT_autoinc_key = {podtId}";

                // Passes no parameter list and 600 as the third argument.
                DataAccess.ExecuteCommand(queryGL, null, 600);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only a LeadingZero of 1 changes the number. Any other setting returns the input
        /// unchanged, null included.
        /// </summary>
        string FormatEncumbranceNumber(string number)
        {
            if (LeadingZero == 0)
            {
                return number;
            }
            else if (LeadingZero == 1)
            {
                // Parses the number and writes it with at least five digits: "42" becomes "00042"
                // and "123456" stays "123456". A non-numeric value throws FormatException, and
                // null throws ArgumentNullException.
                return String.Format("{0:D5}", int.Parse(number));
            }
            else
                return number;
        }

        #region IDisposable Support

        /// <summary>
        /// Records that Dispose has already run.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// No resources are held, so the disposing branch is empty and the method only sets the
        /// flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }

            disposedValue = true;
        }

        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion

    }
}
