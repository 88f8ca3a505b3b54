/*
 * Shows the detail lines rolled into one account code of a fiscal year. The code is typed into
 * nine boxes, and Unroll trims each one and refuses to run while any is empty. It passes the parts
 * to GetBoldCodeDetail in box order, binds the result to the grid and shows the row count.
 */
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace TrendsFinancialReports.Forms
{
    /// <summary>
    /// The Bold Code tab's "Code Check(Unroll)": for one rolled (Bold) account code of the fiscal year, lists the
    /// purchase orders and checks whose lines were rolled into it, with their encumbered and expended amounts
    /// (FinancialReportsBLL.GetBoldCodeDetail).
    /// </summary>
    public partial class UnrollCodeForm : Form
    {
        private readonly IBusinessLogic BusinessLogic;
        /// <summary>
        /// Set once in the constructor and used for every unroll made in this form.
        /// </summary>
        private readonly string FiscalYear;

        public UnrollCodeForm(IBusinessLogic businessLogic, string fiscalYear)
        {
            BusinessLogic = businessLogic;
            FiscalYear = fiscalYear;
            InitializeComponent();
            // Runs after InitializeComponent so the fiscal year is not overwritten by the
            // designer's title.
            Text = "Code Check (Unroll) - " + fiscalYear;
        }

        /// <summary>
        /// Builds a new array on each access; its order txtDim1..txtDim9 fixes the order of the
        /// nine query arguments.
        /// </summary>
        private TextBox[] DimensionBoxes => new[] { txtDim1, txtDim2, txtDim3, txtDim4, txtDim5, txtDim6, txtDim7, txtDim8, txtDim9 };

        private void btnUnroll_Click(object sender, EventArgs e)
        {
            // Trimming first means a box holding only spaces counts as empty.
            var dims = Array.ConvertAll(DimensionBoxes, t => t.Text.Trim());
            if (Array.Exists(dims, d => d.Length == 0))
            {
                MessageBox.Show("Enter each part of the code.", "Code Check (Unroll)");
                return;
            }
            try
            {
                using (var bll = new FinancialReportsBLL(BusinessLogic.Logger, BusinessLogic.DataAccess))
                {
                    DataTable detail = bll.GetBoldCodeDetail(FiscalYear, dims[0], dims[1], dims[2], dims[3], dims[4], dims[5], dims[6], dims[7], dims[8]);
                    flxDetail.DataSource = detail;
                    // A null table is shown as "0 line(s)".
                    lblCount.Text = (detail == null ? 0 : detail.Rows.Count) + " line(s)";
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.Logger.Error(ex, "Code Check (Unroll) failed.");
                // On failure the grid and count keep the previous result.
                MessageBox.Show("An error occurred unrolling the code: " + ex.Message, "Code Check (Unroll)");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
