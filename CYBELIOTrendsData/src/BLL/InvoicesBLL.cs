/*
 * Checks invoice data and hands saving, reading and deleting to InvoicesDAL, creating and
 * disposing a new DAL for each call over the logger and data access given to the constructor.
 * AddInvoice runs its checks in order and stops at the first failure, recording a reason in
 * ErrorMessage and returning 0. If every check passes it forces the status to "O" before saving.
 * DeletePayment first loads the invoice through a separate InvoicesBLL instance and deletes only
 * when a record comes back.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;

using Serilog;

namespace CYBELIO.Trends.Data.BLL
{
    public class InvoicesBLL : IDisposable
    {
        private bool disposedValue;

        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Written only by AddInvoice when a check fails; successful calls leave any earlier
        /// message in place.
        /// </summary>
        public string ErrorMessage { get; set; }

        public InvoicesBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        /// <summary>
        /// check the data and save the invoice
        /// </summary>
        /// <param name="invoice"></param>
        /// <returns></returns>
        public int AddInvoice(InvoicesModel invoice) 
        {
            // shouldnt happen. should be fixed at UI or the calling code
            // check the key validity
            if (invoice.APPO_autoinc_key < 1 || invoice.INVC_podt_autoinc_key < 1 || invoice.INVC_acct_key < 1)
            {
                // A zero or negative value in any one of the three keys fails here, e.g.
                // INVC_acct_key 0 returns 0 with this message.
                ErrorMessage = "Purchase order ids or account id missing.";
                return 0;
            }
            if (invoice.VEND_id_num < 1)
            {
                ErrorMessage = "Vendor id missing.";
                return 0;
            }
            // Years such as 0 or 1999 are rejected.
            if (invoice.APPO_fisyr < 2000) // FISYR < 2000
            {
                ErrorMessage = "Fiscal year missing.";
                return 0;
            }
            if (string.IsNullOrEmpty(invoice.INVC_last_user)) // l_user is empty
            {
                ErrorMessage = "Invoice last user missing or not defined.";
                return 0;
            }
            // enforce valid status at the latest possible position
            if (invoice.INVC_status != "O") { invoice.INVC_status = "O"; }
            // The DAL is disposed when the method returns, after the save result has been read.
            using var dal = new InvoicesDAL(Logger, DataAccess);
            return dal.AddInvoice(invoice);
        }

        public int DeletePayment(int invoiceId)
        {
            InvoicesModel model;
            using (InvoicesBLL bll = new(Logger, DataAccess))
            {
                model = bll.FillInvoiceSingle(invoiceId);
            }
            // When no invoice is found for the id, 0 is returned and the DAL delete is never
            // called.
            if (model == null) { return 0; }

            using InvoicesDAL dal = new(Logger, DataAccess);
            return dal.DeletePayment(model);
        }

        public InvoicesModel FillInvoiceSingle(int invoiceId)
        {
            using (var dal = new InvoicesDAL(Logger, DataAccess))
            {
                return dal.GetInvoiceSingle(invoiceId);
            }
        }

        public IEnumerable<InvoicesModel> FillInvoices(int purchaseId)
        {
            using (var dal = new InvoicesDAL(Logger, DataAccess))
            {
                return dal.GetInvoices(purchaseId);
            }
        }

        public async Task<IEnumerable<InvoicesModel>> FillInvoicesAsync(int purchaseId)
        {
            // With `using var`, the DAL stays alive until the awaited query completes and is
            // disposed only afterwards.
            using var dal = new InvoicesDAL(Logger, DataAccess);
            return await dal.GetInvoicesAsync(purchaseId);
        }

        /// <summary>
        /// No resources are released here, so disposing only sets the flag, and later calls do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in der Methode "Dispose(bool disposing)" ein.
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
