/*
 * Builds purchase order, encumbrance and outstanding requisition reports with C1 FlexReport and
 * shows them in a print form, or sends one straight to a printer. The constructor creates one
 * shared PrintForm and subscribes four handlers to its events, and each handler just passes the
 * value back to that same form's update methods. The public methods either ask the user about site
 * totals or look up a purchase order, then call a render method. The single-document renderers
 * fill a report that lives on the shared form and display it there. The list renderers take a
 * report from a fresh, never-shown PrintForm and hand it to Preview or Print. Every render step
 * sets report parameters, places the agency logo or shifts the system name left, and prefixes the
 * OLE DB provider to the connection string.
 */
using System;
using Serilog;
using System.Windows.Forms;
using System.Drawing.Printing;
using CYBELIO.Trends.Data.Models.LookupModels;


namespace TrendsPurchaseOrdersAP.Reports
{
    /// <summary>
    /// Report front end for the purchase order module; callers build it once with business logic
    /// and system settings, then call the Print methods, all of which reuse the single PrintForm
    /// created in the constructor.
    /// </summary>
    public class PurchaseOrdersAPDoc : IDisposable
    {

        #region Events and event methods
        /// <summary>
        /// Receives the form's UpdateCursor event and is also called directly by the render
        /// methods, so cursor changes from both sources reach the form through this one path.
        /// </summary>
        private void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }

        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }

        /// <summary>
        /// Hands a report to the shared form for display; Preview and both single-document
        /// renderers call it as their last step.
        /// </summary>
        private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }

        private void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }
        #endregion

        #region Dispose pattern

        /// <summary>
        /// The disposing argument is not read; the call only marks the instance as disposed, and a
        /// second call sets the flag again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }

            disposedValue = true;
        }

        public void Dispose()
        {
            // Calls Dispose with disposing=true.
            Dispose(true);
        }

        #endregion

        #region Private global variables

        private bool disposedValue = false;

        #endregion Private global variables

        #region Constructors
        /// <summary>
        /// businessLogic must not be null, because its Logger and DataAccess are read here. The
        /// PrintForm built here is the window every preview and single-document report appears in.
        /// </summary>
        public PurchaseOrdersAPDoc(IBusinessLogic businessLogic, SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            
            // wire up the report viewer to the renderer
            l_PrintForm = new CYBELIO.Trends.Winforms.Forms.PrintForm(businessLogic);
            // Each subscription routes one of the form's own events back to the matching update
            // method on the same form, so any of the form's handlers can drive its cursor, status
            // pane, messages and document.
            l_PrintForm.UpdateCursor += new CYBELIO.Trends.Winforms.Forms.PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new CYBELIO.Trends.Winforms.Forms.PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new CYBELIO.Trends.Winforms.Forms.PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
            l_PrintForm.UpdateSource += new CYBELIO.Trends.Winforms.Forms.PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
        }
        #endregion Constructors

        #region Data

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Shared display window; it is shown on demand by Preview and by the two single-document
        /// render methods, not in the constructor.
        /// </summary>
        private CYBELIO.Trends.Winforms.Forms.PrintForm l_PrintForm { get; set; }

        private SystemInfoModel SystemSettings { get; }
        #endregion

        #region Public methods

        /// <summary>
        /// Blanket-only variant of the detail report: blanketOnly = 2 is passed to the report
        /// parameter and also makes the render method set the heading to "Blanket Purchase Order
        /// Detail".
        /// </summary>
        public void PrintPurchaseOrderBlanketDetail(int year, string fund)
        {
            C1.Win.FlexReport.C1FlexReport report = null;
            int blanketOnly = 2;  //Blanket POs   
            // Button2 makes No the default, so pressing Enter runs the report without site totals.
            // Closing the box returns Cancel, which ends the method below.
            DialogResult result = MessageBox.Show("Run This Report With Site Totals ? ", "Print Blanket Detail Report", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Yes selects the A2 layout, which is the site-totals version of the detail report.
            if (result == DialogResult.Yes)
            {
                // Yes - print with site totals
                report = RenderPurchaseOrderDetailAllSite(year, fund, blanketOnly);
            }

            // No selects the A1 layout, which has no site totals.
            if (result == DialogResult.No)
            {
                // No - print without site totals
                report = RenderPurchaseOrderDetailAll(year, fund, blanketOnly);
            }

            // Cancel returns before Preview, so the print form is not shown.
            if (result == DialogResult.Cancel)
            {
                // Cancel - get out
                return;
            }

            // always show a preview
            Preview(report);
        }


        /// <summary>
        /// Same flow as the blanket method, but blanketOnly = 0 requests all purchase orders and
        /// gives the heading "Purchase Order Detail Report".
        /// </summary>
        public void PrintPurchaseOrderDetailAll(int year, string fund)
        {
            C1.Win.FlexReport.C1FlexReport report=null;
            int blanketOnly = 0;  // All POs
            DialogResult result = MessageBox.Show("Run This Report With Site Totals ? ", "Print Purchase Order Detail Report",  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 );

            if (result == DialogResult.Yes)
            {
                // Yes - print with site totals
                report = RenderPurchaseOrderDetailAllSite(year, fund, blanketOnly);
            }

            if (result == DialogResult.No)
            {
                // No - print without site totals
                report = RenderPurchaseOrderDetailAll(year, fund, blanketOnly);
            }

            if (result == DialogResult.Cancel)
            {
                // Cancel - get out
                return;
            }

            // always show a preview
            Preview(report);
        }

        /// <summary>
        /// Reads the purchase order with this id and uses only its first row, because of the break,
        /// for fiscal year, fund and encumbrance number. If no row comes back, the report still
        /// runs with 0 and empty strings. The business object is disposed before rendering starts.
        /// </summary>
        public void PrintEncumbranceDetail(int id)
        {
            int fiscyr = 0;
            string fund = "";
            string encnum = "";

            using (var bll = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger,DataAccess))
            {
                foreach (var row in bll.GetPurchaseOrder(id))
                {
                    fiscyr = row.APPO_fisyr;
                    fund = row.APPO_fund;
                    encnum = row.APPO_encnum;
                    break;
                }
            }
            RenderEncumbranceDetailDoc(fiscyr, fund, encnum);
        }

        /// <summary>
        /// Same lookup as PrintEncumbranceDetail, but the result feeds the single purchase order
        /// detail layout.
        /// </summary>
        public void PrintPurchaseOrderDetailSingle(int id)
        {
            int fiscyr = 0;
            string fund = "";
            string encnum = "";

            using (var bll = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
            {
                foreach (var row in bll.GetPurchaseOrder(id))
                {
                    fiscyr = row.APPO_fisyr;
                    fund = row.APPO_fund;
                    encnum = row.APPO_encnum;
                    break;
                }
            }

            RenderPurchaseOrderDetailDoc(fiscyr,fund,encnum);
        }


        /// <summary>
        /// Either previews or prints the outstanding requisition report. Exceptions are written to
        /// the console and rethrown, so the caller must handle them.
        /// </summary>
        public void PrintRequisitionOutstanding(int year, bool preview)
        {
            try
            {
                // Years below 2000 return silently: 1999 shows nothing, while 2000 renders.
                if (year < 2000)
                {
                    return;
                }

                var report = RenderOutstandingRequisition(year);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    // Printing goes straight to the default printer with the options set in Print,
                    // with no preview.
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }


        #endregion Public methods


        #region Sheet rendering methods

        /// <summary>
        /// Shows the shared form first so the busy status and wait cursor are visible while the A2
        /// detail report is filled in place. Errors are shown in the form and logged, not rethrown.
        /// The finally block always restores "Ready" and the normal cursor.
        /// </summary>
        private void RenderEncumbranceDetailDoc(int year, string fund, string number)
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                // This report belongs to the shared form itself, so displaying it needs no
                // separate Preview call.
                var report = l_PrintForm.flxPurchaseOrder_A2_Detail;

                //Parameters
                report.Parameters["FiscalYear"].Value = year;
                report.Parameters["Fund"].Value = fund;
                report.Parameters["Number"].Value = number;

                // set up the logo
                var imageField = (C1.Win.FlexReport.ImageField)report.Fields["fieldImage"];
                var systemName = (C1.Win.FlexReport.TextField)report.Fields["fldSysiName"];

                // A null logo casts to null, and the null test comes first and short-circuits, so
                // GetUpperBound is never called on null.
                var logoArray = (byte[])SystemSettings.SYSI_Logo;

                // GetUpperBound(0) < 1 treats arrays of zero or one byte as having no logo: an
                // empty array has upper bound -1 and a one-byte array 0. Two or more bytes set the
                // picture and move the name to 1700 so it clears the image.
                if (SystemSettings.SYSI_Logo == null || logoArray.GetUpperBound(0) < 1)
                {
                    // no agency logo
                    systemName.Left = 10;
                }
                else
                {
                    imageField.Picture = SystemSettings.SYSI_Logo;
                    systemName.Left = 1700;
                }

                //SubReport Summary  - Need to set parameters and connection string.
                var subReport = (C1.Win.FlexReport.SubreportField)report.Fields["fldSubSummary"];

                // The summary subreport has its own parameters and data source, so it gets the
                // same year, fund and number to make its totals match the detail rows.
                var p1 = subReport.Subreport.Parameters["FiscalYear"];
                var p3 = subReport.Subreport.Parameters["Fund"];
                var p4 = subReport.Subreport.Parameters["Number"];

                p1.Value = year;
                p3.Value = fund;
                p4.Value = number;
                // When the report has no data source, neither connection string is changed, and
                // both reports keep whatever their definitions hold.
                if (report.DataSource != null)
                {
                    // The provider prefix turns the application's connection string into an OLE DB
                    // string.
                    report.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + DataAccess.ConnectionString);

                    // This copy must come after the main report's string is set, since it reads
                    // the value just assigned.
                    subReport.Subreport.DataSource.ConnectionString =
                        report.DataSource.ConnectionString;
                }

                printFormDocumentSource_SourceChanged(report);
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }



        /// <summary>
        /// Builds the purchase order detail <see cref="C1.Win.FlexReport.C1FlexReport"/> without site totals.
        /// </summary>
        /// <param name="year">The fiscal year</param>
        /// <param name="fund">The fund</param>
        /// <param name="blanketOnly">Flag to specify whether to print blanket po only</param>
        /// <returns>C1FlexReport</returns>
        private C1.Win.FlexReport.C1FlexReport RenderPurchaseOrderDetailAll(int year, string fund, int blanketOnly)
        {
            // Builds a new PrintForm only to take its A1 blanket report; that form is never shown.
            // Any exception is logged and null is returned, and callers pass the result on to
            // Preview as it is.
            try
            {
                var printForm = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic);
                var report = printForm.flxPurchaseOrder_A1_Blanket;

                //Purchase Order Detail Report

                //Parameters
                report.Parameters["FiscalYear"].Value = year;
                report.Parameters["Fund"].Value = fund;
                report.Parameters["BlanketOnly"].Value = blanketOnly;

                // set up the logo
                var imageField = (C1.Win.FlexReport.ImageField)report.Fields["fieldImage1"];
                var systemName = (C1.Win.FlexReport.TextField)report.Fields["fldSysName"];
                var reportName = (C1.Win.FlexReport.TextField)report.Fields["fldReportName"];

                // These two tests cover every value: 2 gives the blanket heading, and anything
                // else, such as 0 from the all-PO path, gives the general heading.
                if (blanketOnly != 2)
                {
                    reportName.Text = "Purchase Order Detail Report";
                }

                if (blanketOnly == 2)
                {
                    reportName.Text = "Blanket Purchase Order Detail";
                }

                // Same logo rule as the other renderers: a null logo or one of fewer than two
                // bytes leaves the name at 10, otherwise the picture is set and the name starts at
                // 1700.
                var logoArray = (byte[])SystemSettings.SYSI_Logo;

                if (SystemSettings.SYSI_Logo == null || logoArray.GetUpperBound(0) < 1)
                {
                    // no agency logo
                    systemName.Left = 10;
                }
                else
                {
                    imageField.Picture = SystemSettings.SYSI_Logo;
                    systemName.Left = 1700;
                }

                if (report.DataSource != null)
                {
                    report.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + DataAccess.ConnectionString);
                }

                return report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }



        /// <summary>
        /// Identical to RenderPurchaseOrderDetailAll except that it takes the A2 blanket report,
        /// the layout chosen by answering Yes to site totals.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderPurchaseOrderDetailAllSite(int year, string fund, int blanketOnly)
        {
            try
            {
                var printForm = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic);
                var report = printForm.flxPurchaseOrder_A2_Blanket;

                //Purchase Order Detail Report

                //Parameters
                report.Parameters["FiscalYear"].Value = year;
                report.Parameters["Fund"].Value = fund;
                report.Parameters["BlanketOnly"].Value = blanketOnly;

                // set up the logo
                var imageField = (C1.Win.FlexReport.ImageField)report.Fields["fieldImage1"];
                var systemName = (C1.Win.FlexReport.TextField)report.Fields["fldSysName"];
                var reportName = (C1.Win.FlexReport.TextField)report.Fields["fldReportName"];

                if (blanketOnly != 2)
                {
                    reportName.Text =  "Purchase Order Detail Report";
                }

                if (blanketOnly == 2)
                {
                    reportName.Text = "Blanket Purchase Order Detail";
                }

                // A null logo or one of fewer than two bytes leaves the system name at 10;
                // otherwise the picture is set and the name moves to 1700.
                var logoArray = (byte[])SystemSettings.SYSI_Logo;

                if (SystemSettings.SYSI_Logo == null || logoArray.GetUpperBound(0) < 1)
                {
                    // no agency logo
                    systemName.Left = 10;
                }
                else
                {
                    imageField.Picture = SystemSettings.SYSI_Logo;
                    systemName.Left = 1700;
                }

                if (report.DataSource != null)
                {
                    report.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + DataAccess.ConnectionString);
                }

                return report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Shows the detail <see cref="C1.Win.FlexReport.C1FlexReport"/> of a single purchase order.
        /// </summary>
        /// <param name="year">The fiscal year</param>
        /// <param name="fund">The fund</param>
        /// <param name="number">The PO number</param>
        private void RenderPurchaseOrderDetailDoc(int year, string fund, string number)
        {
            // Same flow as RenderEncumbranceDetailDoc but using the shared form's A1 detail report
            // for a single purchase order; failures are shown and logged, and the status and
            // cursor are always reset.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                var report = l_PrintForm.flxPurchaseOrder_A1_Detail;

                //Purchase Order Single Report

                //Parameters
                report.Parameters["FiscalYear"].Value = year;
                report.Parameters["Fund"].Value = fund;
                report.Parameters["Number"].Value = number;

                // set up the logo
                var imageField = (C1.Win.FlexReport.ImageField)report.Fields["fieldImage"];
                var systemName = (C1.Win.FlexReport.TextField)report.Fields["fldSysiName"];

                var logoArray = (byte[])SystemSettings.SYSI_Logo;

                if (SystemSettings.SYSI_Logo == null || logoArray.GetUpperBound(0) < 1)
                {
                    // no agency logo
                    systemName.Left = 10;
                }
                else
                {
                    imageField.Picture = SystemSettings.SYSI_Logo;
                    systemName.Left = 1700;
                }

                // The summary subreport gets the same three parameters and, further down, the same
                // connection string as the main report so both read the same purchase order.
                var subReport = (C1.Win.FlexReport.SubreportField)report.Fields["fldSubSummary"];

                var p1 = subReport.Subreport.Parameters["FiscalYear"];
                var p3 = subReport.Subreport.Parameters["Fund"];
                var p4 = subReport.Subreport.Parameters["Number"];

                p1.Value = year;
                p3.Value = fund;
                p4.Value = number;

                if (report.DataSource != null)
                {
                    report.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + DataAccess.ConnectionString);

                    // Copied after the main string is assigned, so the subreport gets the
                    // provider-prefixed value.
                    subReport.Subreport.DataSource.ConnectionString =
                        report.DataSource.ConnectionString;
                }

                // Displays the filled report in the shared form; nothing is returned to the
                // caller.
                printFormDocumentSource_SourceChanged(report);

            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }


        /// <summary>
        /// Takes the outstanding requisition report from a new, hidden PrintForm and sets only the
        /// FiscalYear parameter. It returns null after logging if anything fails, and Print then
        /// fails on that null.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderOutstandingRequisition(int year)
        {
            try
            {
                var printForm = new CYBELIO.Trends.Winforms.Forms.PrintForm(BusinessLogic);
                var report = printForm.flxReq_Outstanding;
                report.Parameters["FiscalYear"].Value = year;

                // set up the logo
                var imageField = (C1.Win.FlexReport.ImageField)report.Fields["fieldImage1"];
                var systemName = (C1.Win.FlexReport.TextField)report.Fields["fldSysName"];

                // Same logo rule: a null logo or one of fewer than two bytes keeps the name at 10,
                // otherwise the picture is set and the name moves to 1700.
                var logoArray = (byte[])SystemSettings.SYSI_Logo;

                if (SystemSettings.SYSI_Logo == null || logoArray.GetUpperBound(0) < 1)
                {
                    // no agency logo
                    systemName.Left = 10;
                }
                else
                {
                    imageField.Picture = SystemSettings.SYSI_Logo;
                    systemName.Left = 1700;
                }

                if (report.DataSource != null)
                {
                    report.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + DataAccess.ConnectionString);
                }

                return report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            return null;
        }

        #endregion

        #region Print and Preview methods

        /// <summary>
        /// This routine shows the passed <see cref="C1.Win.FlexReport.C1FlexReport"/>
        /// </summary>
        /// <param name="document">C1FlexReport</param>
        /// <param name="email">a string with a valid email address to facilitate emailling</param>
        private void Preview(C1.Win.FlexReport.C1FlexReport document, string email = "")
        {
            // The busy status and cursor are set just before the document is handed over, and the
            // finally block resets them whether or not that succeeds.
            try
            {
                l_PrintForm.Show();

                // Only a non-empty address is copied to EmailToName; with the default empty string
                // the form's value is left as it is.
                if (email.Length > 0)
                {
                    l_PrintForm.EmailToName = email;
                }

                printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
                printFormCursor_StateChanged(true);
                
                // The document may come from a hidden PrintForm built by a render method; the
                // shared form displays it.
                printFormDocumentSource_SourceChanged(document);

            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }
        /// <summary>
        /// This routine prints the passed C1FlexReport
        /// </summary>
        /// <param name="document">C1FlexReport</param>
        private void Print(C1.Win.FlexReport.C1FlexReport document)
        {
            // Prints one copy of all pages on the default printer. Exceptions are written to the
            // console and rethrown to the caller.
            try
            {
                //get our printer settings
                var printerSettings = new PrinterSettings();
                printerSettings.Copies = (short)1;
                printerSettings.PrintRange = PrintRange.AllPages;

                //Set print options
                var po = new C1.Win.C1Document.C1PrintOptions();
                po.PrinterSettings = printerSettings;

                //Render and print the report
                document.Render();
                document.Print(po);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                throw;
            }

        }
        #endregion
    }


}
