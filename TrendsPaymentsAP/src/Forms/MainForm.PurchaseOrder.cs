using System;
using System.Windows.Forms;
using CYBELIO.Trends.Winforms.Forms;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens the payments window on one purchase order, as the purchase order module's
        /// Authorize Payment and Auto Invoice do (040, FrmPayment there). The order is loaded
        /// by its id once the window has loaded; when the window closes, DocumentSelected hands
        /// the order's id back so the caller reloads it with its new payments.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic, int purchaseId) : this(businessLogic)
        {
            Load += (s, e) => OnFrmDisplay_DocumentSelected(this, new FrmDisplayAllPOAP.FormEventArgsSelectedPO { Id = purchaseId });
            FormClosed += (s, e) => DocumentSelected?.Invoke(this, new FrmDisplayAllPOAP.FormEventArgsSelectedPO { Id = purchaseId, Successful = true });
        }
    }
}
