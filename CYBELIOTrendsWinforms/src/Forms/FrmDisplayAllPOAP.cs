using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CYBELIO.Trends.Winforms.Forms
{
    /// <summary>
    /// Lists the accounts-payable purchase orders of one fiscal year and fund. Choosing one
    /// (Select or a double-click) raises DocumentSelected with its key, year and fund, and the
    /// AP modules (005, 040) load that order. Written from those callers.
    /// </summary>
    public partial class FrmDisplayAllPOAP : Form
    {
        /// <summary>
        /// The order chosen: Id is the purchase-order key (APPO_autoinc_key).
        /// </summary>
        public class FormEventArgsSelectedPO : EventArgs
        {
            public int Id { get; set; }
            public int FiscalYear { get; set; }
            public string Fund { get; set; }
            public bool Successful { get; set; }
        }

        public delegate void DocumentSelectedEventHandler(object sender, FormEventArgsSelectedPO e);

        /// <summary>
        /// Raised when the user chooses a purchase order in the list.
        /// </summary>
        public event DocumentSelectedEventHandler DocumentSelected;

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private int FiscalYear { get; }
        private string Fund { get; }

        public FrmDisplayAllPOAP(IBusinessLogic businessLogic, int fiscalYear, string fund)
        {
            InitializeComponent();
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            FiscalYear = fiscalYear;
            Fund = fund;
            Text = $"Display All Purchase Orders - FY {fiscalYear} Fund {fund}";
        }

        private void FrmDisplayAllPOAP_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                IEnumerable<PurchaseOrderModel> lines;
                using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    lines = bll.FillPurchaseOrders(FiscalYear, Fund).ToList();
                }

                // The query returns one row per order line; the list shows one row per order.
                foreach (var order in lines.GroupBy(l => l.APPO_autoinc_key))
                {
                    var first = order.First();
                    GridPurchaseOrders.Rows.Add(first.APPO_autoinc_key, first.APPO_encnum, first.APPO_date.ToShortDateString(),
                        first.VendorName, first.APPO_gendesc, first.APPO_status, order.Sum(l => l.PODT_totalp).ToString("N2"));
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message, "Display All Purchase Orders");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void SelectPO()
        {
            if (GridPurchaseOrders.CurrentRow == null)
            {
                return;
            }

            var args = new FormEventArgsSelectedPO
            {
                Id = Convert.ToInt32(GridPurchaseOrders.CurrentRow.Cells[colKey.Index].Value),
                FiscalYear = FiscalYear,
                Fund = Fund,
                Successful = true
            };
            DocumentSelected?.Invoke(this, args);
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectPO();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GridPurchaseOrders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SelectPO();
            }
        }
    }
}
