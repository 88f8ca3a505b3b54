/*
 * Prepares report definitions for barcode uploads, depreciation schedules and inventory documents,
 * and shows them in a shared print window. Each public Print method calls a Render method. That
 * method takes a report from a new PrintForm, fills its parameters, places the system logo and
 * name, and points its data source at the application's database. The report then goes to Preview
 * or Print. Both of these first call EnsurePrintForm, which rebuilds a closed window and its four
 * event subscriptions. They then show the window, mark it busy and load the report, and the
 * finally block resets the status to Ready.
 */
using CYBELIO.Trends.Common;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.FlexReport;
using System;

namespace TrendsInventory
{
    /// <summary>
    /// Builds the inventory module's reports and hands each one to a single PrintForm created in
    /// the constructor, and created again once the user closes it, so every preview or print in
    /// one instance reuses that window while it is open.
    /// </summary>
    public class InventoryDocs
    {
        /// <summary>
        /// Copies the logger and data access from the business logic and takes the district id from
        /// the system settings. It then subscribes to the print window's four events so that each
        /// one is passed straight back to the matching method on that same window.
        /// </summary>
        public InventoryDocs(IBusinessLogic businessLogic, CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            DistrictId = SystemSettings.SYSI_ID_num;
            l_PrintForm = new CYBELIO.Trends.Winforms.Forms.PrintForm(businessLogic);
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }
        /// <summary>
        /// Each of these four handlers reads l_PrintForm at call time. After EnsurePrintForm
        /// replaces the window, calls therefore reach the new form rather than the disposed one.
        /// </summary>
        private void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }
        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }
        private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }
        private void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }
        /// <summary>
        /// Rebuilds the window only when none exists or the user has closed and disposed it. The
        /// four subscriptions from the constructor are repeated because the new form starts with
        /// none.
        /// </summary>
        private void EnsurePrintForm()
        {
            if (l_PrintForm != null && !l_PrintForm.IsDisposed) { return; }
            l_PrintForm = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic);
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        private CYBELIO.Trends.Winforms.Forms.PrintForm l_PrintForm { get; set; }
        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel SystemSettings { get; }
        private string DistrictId { get; }
        private int LeaveEnabled { get; set; }
        private string SmtpAddlMessage { get; set; }
        private string SmtpDisplayName { get; set; }
        private string SmtpFromEmail { get; set; }
        /// <summary>
        /// Render failures are logged inside RenderBarcodeUpload and yield null instead of an
        /// exception, so this catch sees only what escapes Preview or Print. It writes the message
        /// to the console and rethrows.
        /// </summary>
        public void PrintBarcodeUpload(System.DateTime start, System.DateTime ending, bool preview = true)
        {
            try
            {
                var report = RenderBarcodeUpload(start, ending);
                if (preview) { Preview(report); }
                else { Print(report); }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); throw; }
        }
        /// <summary>
        /// straightLine picks the straight-line report for the given id, and false picks the
        /// half-year report. Both go down the same Preview or Print path.
        /// </summary>
        public void PrintDepreciationSchedule(int id, bool straightLine, bool preview = true)
        {
            try
            {
                C1FlexReport ireport = null;
                if (straightLine) { ireport = RenderDepreciationStraightLine(id); }
                else { ireport = RenderDepreciationHalfYear(id); }
                if (preview) { Preview(ireport); }
                else { Print(ireport); }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); throw; }
        }
        public void PrintInventoryDocument(int id, bool preview = true)
        {
            try
            {
                var report = RenderInventoryDocument(id);
                if (preview) { Preview(report); }
                else { Print(report); }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); throw; }
        }
        private C1.Win.FlexReport.C1FlexReport RenderBarcodeUpload(DateTime start, DateTime ending)
        {
            try
            {
                // Only the report definition is taken from this new PrintForm. That form is not
                // shown, and the shared window is what later displays the report.
                var report = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic).flxBarcodeUpload;
                // Both dates are passed unchanged, times included, as the report's scan-date
                // range.
                report.Parameters["ScanDateFrom"].Value = start;
                report.Parameters["ScanDateTo"].Value = ending;

                ImageField imgField = (ImageField)report.Fields["fieldImage1"];
                TextField fldSysName = (TextField)report.Fields["fldSysName"];

                byte[] bImage = (byte[])SystemSettings.SYSI_Logo;
                // An array whose upper bound is below 1 (length 0 or 1) counts as no logo, and the
                // system name moves to Left 10. A 500-byte logo has upper bound 499, so the
                // picture is set and the name shifts to Left 1700 to sit beside it.
                if (SystemSettings.SYSI_Logo == null || bImage.GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 10;
                }
                else
                {
                    imgField.Picture = SystemSettings.SYSI_Logo;
                    fldSysName.Left = 1700;
                }
                if (report.DataSource != null)
                {
                    // The report's connection string is replaced with the application's own,
                    // prefixed with the SQLOLEDB provider that an OLE DB connection string names.
                    // A report without a data source is left as it is.
                    report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return report;
            }
            catch (Exception ex)
            {
                // Logs the message only, then falls through to return null to the caller.
                Logger.Here().Error(ex.Message);
            }
            return null!;
        }
        private C1.Win.FlexReport.C1FlexReport RenderDepreciationHalfYear(int id)
        {
            try
            {
                var report = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic).flxDepreciation_HalfYear;

                // Id selects the record the half-year schedule is built for.
                report.Parameters["Id"].Value = id;

                ImageField imgField = (ImageField)report.Fields["fieldImage1"];
                TextField fldSysName = (TextField)report.Fields["fldSysName"];
                TextField fldReportName = (TextField)report.Fields["fldReportName"];

                byte[] bImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || bImage.GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 10;
                }
                else
                {
                    imgField.Picture = SystemSettings.SYSI_Logo;
                    fldSysName.Left = 1700;
                }
                if (report.DataSource != null)
                {
                    report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            return null!;
        }
        private C1.Win.FlexReport.C1FlexReport RenderDepreciationStraightLine(int id)
        {
            try
            {
                // Same steps as the half-year renderer, applied to the straight-line definition.
                var report = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic).flxDepreciation_Straight;

                report.Parameters["Id"].Value = id;

                ImageField imgField = (ImageField)report.Fields["fieldImage1"];
                TextField fldSysName = (TextField)report.Fields["fldSysName"];
                TextField fldReportName = (TextField)report.Fields["fldReportName"];

                byte[] bImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || bImage.GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 10;
                }
                else
                {
                    imgField.Picture = SystemSettings.SYSI_Logo;
                    fldSysName.Left = 1700;
                }
                if (report.DataSource != null)
                {
                    report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            return null!;
        }
        private C1.Win.FlexReport.C1FlexReport RenderInventoryDocument(int id)
        {
            try
            {
                // Same steps as the depreciation renderers, applied to the inventory document
                // definition with its Id parameter.
                var report = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic).flxInventory_Document;

                report.Parameters["Id"].Value = id;

                ImageField imgField = (ImageField)report.Fields["fieldImage1"];
                TextField fldSysName = (TextField)report.Fields["fldSysName"];
                TextField fldReportName = (TextField)report.Fields["fldReportName"];

                byte[] bImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || bImage.GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 10;
                }
                else
                {
                    imgField.Picture = SystemSettings.SYSI_Logo;
                    fldSysName.Left = 1700;
                }
                if (report.DataSource != null)
                {
                    report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            return null!;
        }
        /// <summary>
        /// A non-empty email sets the window's recipient name. The empty default leaves any earlier
        /// value on the window in place.
        /// </summary>
        private void Preview(C1FlexReport document, string email = "")
        {
            try
            {
                EnsurePrintForm();
                l_PrintForm.Show();
                if (email.Length > 0) { l_PrintForm.EmailToName = email; }
                // Status text and busy cursor are set before the document is loaded, so the window
                // shows as busy while the report is produced.
                printFormStatusPane_TextChanged($"Generating report, this could take a few minutes...");
                printFormCursor_StateChanged(true);
                printFormDocumentSource_SourceChanged(document);
            }
            catch (Exception ex)
            {
                // Errors are shown in the window and logged but not rethrown, so the public
                // callers' catch blocks do not see them.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the window does not stay in the busy state
                // after an error.
                printFormStatusPane_TextChanged($"Ready");
                printFormCursor_StateChanged(false);
            }
        }
        /// <summary>
        /// Takes the same steps as Preview without a recipient name: it shows the window, marks it
        /// busy, loads the report, then resets the status to Ready.
        /// </summary>
        private void Print(C1FlexReport report)
        {
            try
            {
                EnsurePrintForm();
                l_PrintForm.Show();
                printFormStatusPane_TextChanged($"Generating report, this could take a few minutes...");
                printFormCursor_StateChanged(true);
                printFormDocumentSource_SourceChanged(report);
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged($"Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
