/*
 * Fills the certification signature report on a PrintForm with one employee's signature row and
 * the district header, then hands the report back to that form to display. The constructor
 * captures the logger, data access, settings and employee key, and it creates the PrintForm.
 * RenderReport shows that form and sets the header fields. It then binds the rows from BuildDTMain
 * as the report's recordset and passes the finished report to the form. Status text and the wait
 * cursor are reset in a finally block, so they go back to "Ready" even when a step throws.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using System;
using System.Data;

namespace TrendsSystemSetup.Classes
{
    /// <summary>
    /// Prints one employee's signature, as AddEditViewSignatureForm's Print button asks: the
    /// district's name and logo in the header and the signature held in EMPL_IMAGES, on PrintForm's
    /// certification signature report.
    /// </summary>
    internal class SignatureReport
    {
        public SignatureReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, string employeeKey)
        {
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_EmployeeKey = employeeKey;
            l_PrintForm = new PrintForm(businessLogic);
        }

        IDataAccess l_DataAccess { get; }
        Serilog.ILogger l_Logger { get; }
        PrintForm l_PrintForm { get; }
        SystemInfoModel l_SystemSettings { get; }
        string l_EmployeeKey { get; }

        DataTable BuildDTMain()
        {
            string SQL = "SELECT IMAGE_EMPL_Autoinc_key, signature FROM EMPL_IMAGES WHERE IMAGE_EMPL_Autoinc_key = @key";
            return l_DataAccess.GetDataTable(SQL, new string[] { "@key", l_EmployeeKey });
        }

        public void RenderReport()
        {
            l_PrintForm.Show();
            l_PrintForm.updatePaneStatus("Generating report, this could take a few minutes...");
            l_PrintForm.updateCursorStatus(true);
            try
            {
                C1FlexReport frpReport = l_PrintForm.flxCertManualsig;
                ImageField field = (ImageField)frpReport.Fields["fieldImage"];
                TextField fldSysname = (TextField)frpReport.Fields["fldSysName"];
                byte[] bLogo = (byte[])l_SystemSettings.SYSI_Logo;
                // A null logo counts as no logo, and so does one whose upper bound is below 1 (at
                // most one byte). In that case the picture is left unset and the name field is
                // moved to Left 100.
                if (bLogo == null || bLogo.GetUpperBound(0) < 1)
                    fldSysname.Left = 100;
                else
                    field.Picture = l_SystemSettings.SYSI_Logo;
                fldSysname.Text = l_SystemSettings.SYSI_name;

                // The recordset supplies the report's rows. The provider prefix makes the
                // data-access connection string usable as an OLE DB connection string for SQL
                // Server.
                frpReport.DataSource.Recordset = BuildDTMain();
                frpReport.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                l_PrintForm.updateDocumentSource(frpReport);
            }
            catch (Exception ex)
            {
                l_PrintForm.displayMessage("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                l_PrintForm.updatePaneStatus("Ready");
                l_PrintForm.updateCursorStatus(false);
            }
        }
    }
}
