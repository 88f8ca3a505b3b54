using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms;
using System;
using System.Linq;

namespace TrendsBudget.Classes
{
    /// <summary>
    /// Prints the budget of a fiscal year, one line per budget code: code, description, budget
    /// and balance, on the basic list layout. Written from its caller, MainForm.mnuPrintGrid_Click,
    /// which hands it the year shown, the largest fund of the last fill (it colours the dimension
    /// columns of the screen; the list layout has none) and whether only negative balances are
    /// shown.
    /// </summary>
    public class BudgetListingReport
    {
        private readonly IBusinessLogic businessLogic;
        private readonly SystemInfoModel systemSettings;
        private readonly string year;
        private readonly bool negativeOnly;

        public BudgetListingReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, string year, string maxFund, bool negativeOnly)
        {
            this.businessLogic = businessLogic;
            this.systemSettings = systemSettings;
            this.year = year;
            this.negativeOnly = negativeOnly;
        }

        public void RenderReport()
        {
            using (var bll = new BudgetBLL(businessLogic.Logger, businessLogic.DataAccess, int.Parse(year)))
            {
                // As on the screen: with negative balances chosen, only the codes below zero.
                var lines = bll.Fill()
                    .Where(b => !negativeOnly || b.BudgetBalance < 0)
                    .Select(b => string.Format("{0}  {1}  {2:N}  {3:N}", b.BudgetCode, b.BUDG_descr, b.BUDG_amount, b.BudgetBalance))
                    .ToList();
                new BasicListReport(businessLogic, systemSettings, lines, "Budget Listing " + year).RenderReport();
            }
        }
    }
}
