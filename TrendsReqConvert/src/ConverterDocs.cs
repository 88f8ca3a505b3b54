/*
 * Builds and outputs printable documents (a fiscal-year assigned-accounts report, purchase orders
 * and requisitions) from reports held by one PrintForm instance. Each public Print method first
 * reads the needed purchase order, requisition, vendor, shipping or check rows through
 * business-logic classes. It copies some values into instance properties, then calls a Render
 * method that sets report parameters, field layout and the connection string. The resulting report
 * goes to an on-screen preview, straight to the printer, or, for a single purchase order, to a PDF
 * file. Kickback limit and reduced-size choice are read once in the constructor and reused by
 * every render.
 */
using CYBELIO.Trends.Common.ETOs;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace TrendsReqConvert
{
    public class ConverterDocs : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool); nothing else in the class reads it.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// The kickback limit is parsed with decimal.Parse, so a non-numeric Sysi_nokickback_amt
        /// makes construction throw. ReducedSize turns on only when the DB setting
        /// Trends/PrintPO/ReduceSize converts to exactly 1; its default "0" keeps the normal-size
        /// purchase order report.
        /// </summary>
        public ConverterDocs(IBusinessLogic businessLogic, SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            SystemSettings = systemSettings;

            KickBackLimit = decimal.Parse(systemSettings.Sysi_nokickback_amt);

            if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
            {
                ReducedSize = true;
            }

            // The PrintForm's own events are routed back to that same form's update methods, and
            // Preview calls these handlers directly to drive the status pane, cursor and displayed
            // report.
            l_PrintForm = new PrintForm(businessLogic);
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }


        private void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }

        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }

        private void printFormDocumentSource_SourceChanged(C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }

        private void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel SystemSettings { get; }

        /// <summary>
        /// Amount passed to both the purchase order report and its kickback subreport as
        /// KickBackAmount.
        /// </summary>
        private decimal KickBackLimit { get; set; }
        /// <summary>
        /// Set by PrintPurchaseOrder from the count of distinct check numbers: more than one gives
        /// MultiWarrants, none gives NoWarrants.
        /// </summary>
        private bool MultiWarrants { get; set; }
        private bool NoWarrants { get; set; }
        private bool ReducedSize { get; set; }
        /// <summary>
        /// The shipping and vendor values below are filled by PrintRequisition and read by
        /// RenderRequisition. They must be set before rendering, and a lookup that finds no
        /// matching row leaves the values from an earlier call in place.
        /// </summary>
        private string ShippingAddr3 { get; set; }
        private string ShippingAddr4 { get; set; }
        private string SubmitterAttention { get; set; }
        private string VendorFax { get; set; }
        private string VendorPhone { get; set; }
        private string VendorAttention { get; set; }

        /// <summary>
        /// Any exception from rendering or output is logged and swallowed, so the caller gets no
        /// signal that the report failed. Print rethrows, and this catch receives it.
        /// </summary>
        public void PrintAssignedAccounts(int year,  bool printonly = false)
        {
            try
            {
                var document = RenderAssignedAccounts(year);
                if (!printonly)
                {
                    Preview(document);
                }
                else
                {
                    Print(document);
                }
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        /// <summary>
        /// Only the first row returned for purchaseId is used. Its fiscal year, fund and
        /// encumbrance number go to the report, and the vendor email is handed to the preview.
        /// pdfOnly matters only when printonly is true.
        /// </summary>
        public void PrintPurchaseOrder(int purchaseId, bool printonly = false, bool pdfOnly = false)
        {
            var year = 0;
            var fund = "";
            var begNumber = "";
            var email = "";
            using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                foreach (var row in bll.GetPurchaseOrder(purchaseId))
                {
                    year = row.APPO_fisyr;
                    fund = row.APPO_fund;
                    begNumber = row.APPO_encnum;

                    using (var general = new GeneralLookupsBLL(Logger, DataAccess))
                    {
                        email = general.GetVendorEmail(row.VEND_id_num);
                    }

                    break;
                }
            }

            using (var bll = new WarrantBLL(Logger, DataAccess))
            {
                // Checks are grouped by CHKS_number, so several rows for one check count once. For
                // example, check numbers 5, 5, 7 give two groups, which sets MultiWarrants true
                // and NoWarrants false.
                var list = bll.GetCheck(purchaseId)
                            .OrderBy(x => x.CHKS_number)
                            .GroupBy(x => x.CHKS_number)
                            .Select(y => y.FirstOrDefault());

                MultiWarrants = list.Count() > 1;
                NoWarrants = list.Count() < 1;
            }

            // The same number is passed as both begin and end, so the report range covers just
            // this one purchase order. prtBottom is always 0 here.
            var document = RenderPurchaseOrder(year, fund, begNumber, begNumber, 0);
            if (!printonly)
            {
                Preview(document, email);
            }
            else
            {
                if (pdfOnly)
                {
                    ExportPDFPO(document, begNumber);
                }
                else
                {
                    Print(document);
                }
            }
        }

        /// <summary>
        /// An empty list throws ArgumentException. A single id is handed to PrintPurchaseOrder,
        /// which is the only path where pdfOnly or the vendor email is used.
        /// </summary>
        public void PrintPurchaseOrders(List<int> listOfPurchaseIds, bool printonly = false, bool pdfOnly = false)
        {
            var year = 0;
            var fund = "";
            var number = "";
            var begNumber = "";
            var endNumber = "";

            if (listOfPurchaseIds.Count == 0)
                throw new ArgumentException("List of purchase orders unavailable for printing.");

            if (listOfPurchaseIds.Count == 1)
            {
                PrintPurchaseOrder(listOfPurchaseIds[0], printonly, pdfOnly);
                return;
            }

            // Builds a begin/end number range from the first row of each purchase order. Year and
            // fund come from the last id that returned a row.
            foreach (var appoId in listOfPurchaseIds)
            {
                using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    foreach (var row in bll.GetPurchaseOrder(appoId))
                    {
                        year = row.APPO_fisyr;
                        fund = row.APPO_fund;
                        number = row.APPO_encnum;
                        // The first number seen becomes begNumber. Any later number that differs
                        // from begNumber overwrites endNumber, so endNumber is the last differing
                        // number in list order, not the largest. For example, numbers A100, A105,
                        // A103 give the range A100 to A103. If every id has the same number,
                        // endNumber stays "".
                        if (begNumber.Length == 0)
                        {
                            begNumber = number;
                        }

                        if (begNumber == number)
                        {
                            break;
                        }

                        endNumber = number;

                        break;
                    }
                }
            }

            var document = RenderPurchaseOrder(year, fund, begNumber, endNumber, 0);
            if (!printonly)
            {
                Preview(document);
            }
            else
            {
                Print(document);
            }
        }


        public void PrintRequisition(int year, string fund, string number, bool printonly = false)
        {
            var vendorId = 0;
            var shippingId = 0;
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                // Only the first requisition row is used. If none is returned, vendorId and
                // shippingId stay 0.
                foreach (var row in bll.GetRequisition(year, fund, number))
                {
                    vendorId = row.VEND_id_num;
                    shippingId = row.SHTO_id_num;
                    VendorAttention = row.APRQ_ven_attn;
                    SubmitterAttention = row.APRQ_attn;
                    break;
                }
            }
            using (var bll = new VendorsBLL(Logger, DataAccess))
            {
                foreach (var row in bll.FillVendorSingle(vendorId))
                {
                    if (row.Id == vendorId)
                    {
                        VendorPhone = row.VEND_phone;
                        VendorFax = row.VEND_fax;
                        break;
                    }
                }
            }
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                // GetShipping returns every ship-to row, and the loop keeps the first whose Id
                // equals shippingId.
                foreach (var row in bll.GetShipping())
                {
                    if (row.Id == shippingId)
                    {
                        ShippingAddr3 = row.SHTO_addr3;
                        ShippingAddr4 = row.SHTO_addr4;
                        break;
                    }
                }
            }

            var document = RenderRequisition(year, fund, number);
            if (!printonly)
            {
                Preview(document);
            }
            else
            {
                Print(document);
            }
        }


        /// <summary>
        /// Same logic as PrintPurchaseOrders, with each data, render and output step run through
        /// Task.Run. The begin test uses IsNullOrEmpty instead of a length check, which gives the
        /// same result for the non-null strings used here.
        /// </summary>
        public async Task PrintPurchaseOrdersAsync(List<int> listOfPurchaseIds, bool printOnly = false, bool pdfOnly = false)
        {
            if (listOfPurchaseIds.Count == 0)
                throw new ArgumentException("List of purchase orders unavailable for printing.");

            if (listOfPurchaseIds.Count == 1)
            {
                // A single id runs the synchronous PrintPurchaseOrder on a pool thread, so pdfOnly
                // and the vendor email are honoured only in this case.
                await Task.Run(() => PrintPurchaseOrder(listOfPurchaseIds[0], printOnly, pdfOnly));
                return;
            }

            var year = 0;
            var fund = "";
            var begNumber = "";
            var endNumber = "";
            var number = "";

            foreach (var appoId in listOfPurchaseIds)
            {
                using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    foreach (var row in await Task.Run(() => bll.GetPurchaseOrder(appoId)))
                    {
                        year = row.APPO_fisyr;
                        fund = row.APPO_fund;
                        number = row.APPO_encnum;
                        if (string.IsNullOrEmpty(begNumber))
                        {
                            begNumber = number;
                        }

                        if (begNumber == number)
                        {
                            break;
                        }

                        endNumber = number;
                        break;
                    }
                }
            }

            var document = await Task.Run(() => RenderPurchaseOrder(year, fund, begNumber, endNumber, 0));
            if (!printOnly)
            {
                await Task.Run(() => Preview(document));
            }
            else
            {
                await Task.Run(() => Print(document));
            }
        }

        

        /// <summary>
        /// Sets the FiscalYear parameter on the form's assigned-accounts report and points its data
        /// source at the application database. Returns null after logging if anything throws.
        /// </summary>
        private C1FlexReport RenderAssignedAccounts(int year)
        {
            try
            {
                var document = l_PrintForm.flxReq_Assigned_Accounts;
                document.Parameters["FiscalYear"].Value = year;
                if(document.DataSource != null)
                {
                    // The OLE DB provider name is prefixed to DataAccess.ConnectionString. The
                    // report is only re-pointed when it has a data source.
                    document.DataSource.ConnectionString = $"Provider=SQLOLEDB;{ DataAccess.ConnectionString }";
                }

                return document;
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }

            return null;
        }

        /// <summary>
        /// Picks the small report variant when ReducedSize is set, then fills the range, kickback
        /// and PrtBottom parameters. On any exception it logs and returns null, and callers pass
        /// that null on to Preview, Print or ExportPDFPO.
        /// </summary>
        private C1FlexReport RenderPurchaseOrder(int year, string fund, string begNumber, string endNumber, int prtBottom)
        {
            try
            {
                var document = l_PrintForm.flxPurchaseOrderAPMulti;
                if (ReducedSize)
                {
                    document = l_PrintForm.flxPurchaseOrderAPMultiSmall;
                }

                document.Parameters["FiscalYear"].Value = year;
                document.Parameters["Fund"].Value = fund;
                document.Parameters["BegNumber"].Value = begNumber;
                document.Parameters["EndNumber"].Value = endNumber;
                document.Parameters["KickBackAmount"].Value = KickBackLimit;
                document.Parameters["PrtBottom"].Value = prtBottom;

                //Logo and report heading sizes depend on logo
                var fieldImage = (ImageField)document.Fields["fieldImage"];
                var fldSysiName = (TextField)document.Fields["fldSysiName"];
                var fldSysiAddress1 = (TextField)document.Fields["fldSysiAddress1"];
                var fldSysiPhone = (TextField)document.Fields["fldSysiPhone"];
                var fldSysiCityStateZip = (TextField)document.Fields["fldSysiCityStateZip"];
                var fldSysiFax = (TextField)document.Fields["fldSysiFax"];

                var logoBytes = (byte[])SystemSettings.SYSI_Logo;
                // A logo counts as present only when the array has at least two bytes (upper bound
                // of 1 or more). Without one, the heading text starts at 50. With one, every
                // heading field shifts right by 1650 units (50 to 1700, 1860 to 3560) to make room
                // for the image, keeping fax 1810 to the right of the other lines.
                if(SystemSettings.SYSI_Logo == null || logoBytes.GetUpperBound(0) < 1)
                {
                    fldSysiName.Left = 50;
                    fldSysiAddress1.Left = 50;
                    fldSysiCityStateZip.Left = 50;
                    fldSysiPhone.Left = 50;
                    fldSysiFax.Left = 1860;
                }
                else
                {
                    fieldImage.Picture = SystemSettings.SYSI_Logo;
                    fldSysiName.Left = 1700;
                    fldSysiAddress1.Left = 1700;
                    fldSysiCityStateZip.Left = 1700;
                    fldSysiPhone.Left = 1700;
                    fldSysiFax.Left = 3560;
                }

                var subKickBack = (SubreportField)document.Fields["fldSubKickBack"];
                // The kickback subreport gets APPO_Id 0 and the same kickback amount as the main
                // report.
                subKickBack.Subreport.Parameters["APPO_Id"].Value = 0;
                subKickBack.Subreport.Parameters["KickBackAmount"].Value = KickBackLimit;

                if (document.DataSource != null) 
                { 
                    document.DataSource.ConnectionString = $"Provider=SQLOLEDB;{ DataAccess.ConnectionString }";
                    // The subreport copies the main report's connection string, so it changes only
                    // when the main report has a data source.
                    subKickBack.Subreport.DataSource.ConnectionString = document.DataSource.ConnectionString;
                }

                
                return document;
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }

            return null;
        }

        private C1FlexReport RenderRequisition(int year, string fund, string number)
        {
            try
            {
                var document = l_PrintForm.flxRequisition;
                document.Parameters["FiscalYear"].Value = year;
                document.Parameters["Fund"].Value = fund;
                document.Parameters["ReqNumber"].Value = number;

                var fieldImage = (ImageField)document.Fields["fieldImage"];
                var fldSysiName = (TextField)document.Fields["fldSysiName"];
                var fldSysiAddress1 = (TextField)document.Fields["fldSysiAddress1"];
                var fldSysiCityStateZip = (TextField)document.Fields["fldSysiCityStateZip"];
                var fldSysiPhone = (TextField)document.Fields["fldSysiPhone"];
                var fldSysiFax = (TextField)document.Fields["fldSysiFax"];

                // The company fax line is hidden when the system settings have no fax number.
                if(string.IsNullOrEmpty(SystemSettings.SYSI_fax_number)) 
                {
                    fldSysiFax.Visible = false;
                }

                var fldVendAttn = (TextField)document.Fields["fldVendAttn"];
                var fldVendFax = (TextField)document.Fields["fldVendFax"];
                var fldVendPhone = (TextField)document.Fields["fldVendPhone"];
                fldVendPhone.Visible = !string.IsNullOrEmpty(VendorPhone);
                fldVendFax.Visible = !string.IsNullOrEmpty(VendorFax);
                fldVendAttn.Visible = !string.IsNullOrEmpty(VendorAttention);
                // A vendor attention holding only the label "ATTN:", in any letter case, is hidden
                // as if empty.
                if (fldVendAttn.Visible && VendorAttention.ToUpper() == "ATTN:")
                {
                    fldVendAttn.Visible = false;
                }

                // When the phone line is hidden, the attention line moves up into its position.
                if (!fldVendPhone.Visible)
                {
                    fldVendAttn.Top = fldVendPhone.Top;
                }

                var fldSHTOAttn = (TextField)document.Fields["fldSHTOAttn"];
                var fldSHTOAddr3 = (TextField)document.Fields["fldSHTOAddr3"];
                var fldSHTOAddr4 = (TextField)document.Fields["fldSHTOAddr4"];
                fldSHTOAddr3.Visible = !string.IsNullOrEmpty(ShippingAddr3);
                fldSHTOAddr4.Visible = !string.IsNullOrEmpty(ShippingAddr4);
                fldSHTOAttn.Visible = !string.IsNullOrEmpty(SubmitterAttention);
                // Hidden shipping lines are closed up in order. Address 4 takes address 3's Top,
                // and then attention takes address 4's Top, which has already been moved. So if
                // both address lines are empty, attention lands where address 3 was.
                if (!fldSHTOAddr3.Visible)
                {
                    fldSHTOAddr4.Top = fldSHTOAddr3.Top;
                }

                if (!fldSHTOAddr4.Visible)
                {
                    fldSHTOAttn.Top = fldSHTOAddr4.Top;
                }

                //Logo and report heading sizes depend on logo
                var logoBytes = (byte[])SystemSettings.SYSI_Logo;
                // Unlike the purchase order, the heading positions are changed only when a logo of
                // at least two bytes exists. Otherwise the report's own layout is kept. With a
                // logo, the text starts at 1600 and fax at 3460.
                if (SystemSettings.SYSI_Logo != null && logoBytes.GetUpperBound(0) >= 1)
                {
                    fieldImage.Picture = SystemSettings.SYSI_Logo;
                    fldSysiName.Left = 1600;
                    fldSysiAddress1.Left = 1600;
                    fldSysiCityStateZip.Left = 1600;
                    fldSysiPhone.Left = 1600;
                    fldSysiFax.Left = 3460;
                }

                if(document.DataSource != null)
                {
                    document.DataSource.ConnectionString = $"Provider=SQLOLEDB;{ DataAccess.ConnectionString }";
                }

                
                return document;
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }

            return null;
        }

        /// <summary>
        /// Shows the print form, optionally pre-fills the email recipient, and hands it the report.
        /// Errors are shown to the user and logged, not rethrown. The finally block resets the
        /// status to Ready and the cursor to idle once the document source has been set, whether or
        /// not that succeeded.
        /// </summary>
        private void Preview(C1FlexReport document, string email = "")
        {
            try
            {
                l_PrintForm.Show();
                if (email.Length > 0)
                {
                    l_PrintForm.EmailToName = email;
                }

                printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
                printFormCursor_StateChanged(true);
                printFormDocumentSource_SourceChanged(document);
            }
            catch (Exception e)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + e.Message);
                Logger.Here().Error(e.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }

        /// <summary>
        /// Renders the report and sends one copy of all pages to the default printer settings
        /// without a dialog. Exceptions are written to the console and rethrown to the caller.
        /// </summary>
        private void Print(C1FlexReport document)
        {
            try
            {
                var IsOnCloud = modSettings.IsOnCloud;

                var _PrinterSettings = new PrinterSettings();
                _PrinterSettings.Copies = 1;
                _PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;

                var printOptions = new C1.Win.C1Document.C1PrintOptions();
                printOptions.PrinterSettings = _PrinterSettings;

                document.Render();
                document.Print(printOptions);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }
        }
        /// <summary>
        /// On cloud installs the file goes to the requisition PDF docs folder and is named after
        /// the report's DocumentName. Otherwise it goes to the Trends/Settings/PDFReqPath folder,
        /// which defaults to the purchase PDF docs folder, and is named after the purchase order
        /// number. Errors are logged and not rethrown.
        /// </summary>
        private void ExportPDFPO(C1FlexReport document, string Number)
        {
            try
            {
                if (modSettings.IsOnCloud)
                {
                    var PDFFilter = new C1.Win.C1Document.Export.PdfFilter();
                    PDFFilter.ShowOptions = false;
                    PDFFilter.FileName = modSettings.GetDocsFolder(modSettings.ExportFileType.RequisitionPDF, modSettings.ValidationOptions.UseTempUser).DocPath + document.DocumentName + ".pdf";
                    document.Export(PDFFilter);
                }
                else
                {
                    var gsTrendsPO_DirPDF = modSettings.GetSettingDB("Trends", "Settings", "PDFReqPath", modSettings.GetDocsFolder(modSettings.ExportFileType.PurchasePDF, modSettings.ValidationOptions.UseTempUser).DocPath);

                    var PDFFilter = new C1.Win.C1Document.Export.PdfFilter();
                    PDFFilter.ShowOptions = false;
                    PDFFilter.FileName = Path.Combine(gsTrendsPO_DirPDF, Number + ".pdf");
                    document.Export(PDFFilter);

                    // Opens the purchase PDF docs folder in the shell. This is the default folder,
                    // so it can differ from the PDFReqPath folder the file was written to.
                    Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.PurchasePDF, modSettings.ValidationOptions.UseTempUser).DocPath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Logger.Here().Error(e.Message);
            }


        }


        /// <summary>
        /// Only marks the instance as disposed. The first-time branch is empty, so repeated calls
        /// behave the same as one.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }

            disposedValue = true;
        }

        /// <summary>
        /// Calls Dispose(true). No finalizer is declared, so there is nothing to suppress.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
