using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms;
using System;
using System.Linq;

namespace TrendsBudget.Classes
{
    /// <summary>
    /// Prints the secondary level codes, one "code - description" line each, on the basic list
    /// layout. Written from its caller, PrimarySecondaryEditForm.btnPrintSecondary_Click, which
    /// hands it the business logic and the system settings.
    /// </summary>
    public class SecondaryLevelListReport
    {
        private readonly IBusinessLogic businessLogic;
        private readonly SystemInfoModel settings;

        public SecondaryLevelListReport(IBusinessLogic businessLogic, SystemInfoModel settings)
        {
            this.businessLogic = businessLogic;
            this.settings = settings;
        }

        public void RenderReport()
        {
            // The secondary codes are the same in every year; the settings' fiscal year only
            // builds the BLL.
            using (var bll = new BudgetBLL(businessLogic.Logger, businessLogic.DataAccess, Convert.ToInt32(settings.SYSI_fisyr)))
            {
                var lines = bll.SecondaryFill().Select(p => p.Name).ToList();
                new BasicListReport(businessLogic, settings, lines, "Secondary Level Codes").RenderReport();
            }
        }
    }
}
