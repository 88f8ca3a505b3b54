// Ignore Spelling: Multiline Collate

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1Document;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace TrendsReqConvert
{
    /// <summary>
    /// Builds and outputs the print documents for assigned accounts, purchase orders and
    /// requisitions, using C1 FlexReport layouts held on a PrintForm. Each public Print method
    /// first reads lookup data through the business-logic classes and stores some of it in instance
    /// properties. It then calls a Render method that fills report parameters, fields and data
    /// sources, and hands the report to Preview, Print or ExportPDFPO. The assigned-accounts and
    /// requisition reports reuse the report objects of one shared PrintForm created in the
    /// constructor. Purchase orders get a fresh report copied from a temporary PrintForm, filled
    /// with two SQL queries and rendered before it is returned.
    /// </summary>
    public class ConverterDocs : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) so that repeated disposal calls do nothing after the first.
        /// </summary>
        private bool disposedValue;

        #region - Properties -
        /// <summary>
        /// Source of the logger and data access, and passed to every PrintForm created here.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Shared form that hosts the preview and owns the assigned-accounts and requisition report
        /// objects; it is created once in the constructor and reused by every call.
        /// </summary>
        PrintForm l_PrintForm { get; set; } = null;
        /// <summary>
        /// Supplies the kickback limit, the logo bytes and the fax number used when laying out
        /// reports.
        /// </summary>
        private SystemInfoModel SystemSettings { get; }

        /// <summary>
        /// Parsed from system settings in the constructor and sent to each purchase order report as
        /// its KickBackAmount parameter.
        /// </summary>
        private decimal KickBackLimit { get; set; }
        /// <summary>
        /// Set by PrintPurchaseOrder when the purchase order has more than one distinct check
        /// number.
        /// </summary>
        private bool MultiWarrants { get; set; }
        /// <summary>
        /// Set by PrintPurchaseOrder when the purchase order has no checks at all.
        /// </summary>
        private bool NoWarrants { get; set; }
        /// <summary>
        /// Chooses the small purchase order layout instead of the normal one in
        /// RenderPurchaseOrder.
        /// </summary>
        private bool ReducedSize { get; set; }
        private string ShippingAddr3 { get; set; }
        private string ShippingAddr4 { get; set; }
        /// <summary>
        /// Requisition attention line for the ship-to block; an empty value hides that field.
        /// </summary>
        private string SubmitterAttention { get; set; }
        /// <summary>
        /// Vendor contact values filled by PrintRequisition; RenderRequisition hides each field
        /// whose value is empty.
        /// </summary>
        private string VendorFax { get; set; }
        private string VendorPhone { get; set; }
        private string VendorAttention { get; set; }
        #endregion

        #region - Constructors -
        /// <summary>
        /// The constructor reads its settings at once, so a bad kickback amount or ReduceSize
        /// setting makes construction fail rather than a later print.
        /// </summary>
        public ConverterDocs(IBusinessLogic businessLogic, SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            // decimal.Parse uses the current culture and throws if the stored amount is not a
            // number, which aborts the constructor.
            KickBackLimit = decimal.Parse(systemSettings.Sysi_nokickback_amt);

            // The setting defaults to "0" when absent; only the value 1 turns on the reduced-size
            // purchase order layout, and any other number leaves it off.
            if (System.Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
            {
                ReducedSize = true;
            }

            // The form's events are wired to handlers that call straight back into the same form,
            // so the form can raise status, cursor, message and source changes and have them
            // applied to itself.
            l_PrintForm = new PrintForm(businessLogic);
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }
        #endregion

        #region - Form Events -
        /// <summary>
        /// Forwards a busy or idle state to the form's cursor; Preview also calls this directly.
        /// </summary>
        private void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }
        /// <summary>
        /// Shows an error or information message on the form; Preview uses it when loading the
        /// report fails.
        /// </summary>
        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }
        /// <summary>
        /// Puts a report into the form's viewer; this is the step that makes a preview visible.
        /// </summary>
        private void printFormDocumentSource_SourceChanged(C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }
        /// <summary>
        /// Sets the form's status pane text, for example the "Generating report" and "Ready"
        /// messages in Preview.
        /// </summary>
        private void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }
        #endregion

        #region - Public Methods -
        /// <summary>
        /// Print Assigned Accounts Report.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="printonly"></param>
        public void PrintAssignedAccounts(int year, bool printonly = false)
        {
            try
            {

                // Render only sets the fiscal year and connection string on the shared form's
                // report, and Preview or Print does the rendering itself.
                var render = RenderAssignedAccounts(year);
                if (!printonly)
                {
                    Preview(render);
                }
                else
                {
                    Print(render);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed here, so the caller gets no sign that the
                // report was not shown or printed.
                Logger.Here().Error(ex.Message);
            }
        }


        /// <summary>
        /// Print Purchase Order Report.
        /// </summary>
        /// <param name="purchaseId"></param>
        /// <param name="printonly"></param>
        public void PrintPurchaseOrder(int purchaseId, bool printonly = false, bool pdfOnly = false)
        {
            // Stay at these defaults if no purchase order row is returned for the id, and the
            // report is then asked for year 0 and an empty fund.
            int year = 0;
            string fund = string.Empty;
            string encNum = "";
            string emailTo = "";

            using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                // Only the first row returned is used; the loop exists just to read one element
                // and breaks at once.
                foreach (var item in bll.GetPurchaseOrder(purchaseId))
                {
                    year = item.APPO_fisyr;
                    fund = item.APPO_fund;
                    encNum = item.APPO_encnum;
                    using (var Lookup_bll = new GeneralLookupsBLL(Logger, DataAccess))
                    {
                        // The vendor email is later given to Preview to fill the form's email
                        // recipient.
                        emailTo = Lookup_bll.GetVendorEmail(item.VEND_id_num);
                    }
                    break;
                }
            }

            using (var bll = new WarrantBLL(Logger, DataAccess))
            {
                // Ordering by check number, grouping and taking the first of each group leaves one
                // entry per distinct check number; for checks 500, 500 and 501 this yields two
                // entries, so MultiWarrants becomes true and NoWarrants false.
                var checks = bll.GetCheck(purchaseId).OrderBy(x => x.CHKS_number).GroupBy(x => x.CHKS_number)
                       .Select(y => y.FirstOrDefault());

                this.MultiWarrants = checks.Count() > 1;
                this.NoWarrants = checks.Count() < 1;
            }

            // The same encumbrance number is passed as start and end, so the queries' BETWEEN
            // range covers exactly this one purchase order; prtBottom is always 0 here.
            var render = RenderPurchaseOrder(year, fund, encNum, encNum, 0);

            if (!printonly)
            {
                Preview(render, emailTo);
            }
            else
            {
                // pdfOnly only matters when printonly is also true; a preview ignores it.
                if (pdfOnly)
                {
                    ExportPDFPO(render, encNum);
                }
                else
                {
                    // Print rethrows any failure, and nothing in this method catches it, so
                    // printing errors reach the caller.
                    Print(render);
                }
            }
        }


        /// <summary>
        /// Print Purchase Order Reports.
        /// </summary>
        /// <param name="listOfPurchaseIds"></param>
        /// <param name="printonly"></param>
        public void PrintPurchaseOrders(List<int> listOfPurchaseIds, bool printonly = false, bool pdfOnly = false)
        {
            int year = 0;
            string fund = string.Empty;
            string begNumber = "";
            string encNum = "";
            string endNumber = "";

            // An empty list is rejected before any database work is done.
            if (listOfPurchaseIds.Count == 0)
            {
                throw new ArgumentException("List of purchase orders unavailable for printing.");
            }
            else if (listOfPurchaseIds.Count == 1)
            {
                this.PrintPurchaseOrder(listOfPurchaseIds[0], printonly, pdfOnly); // go back to normal 1 Batch through 1 PO, we want summary of all po's since all will have the same batch and  vendor
            }
            else
            {
                // Each id is looked up on its own, and year and fund end up as those of the last
                // purchase order read.
                foreach (var appoId in listOfPurchaseIds)
                {

                    using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                    {
                        foreach (var item in bll.GetPurchaseOrder(appoId))
                        {
                            year = item.APPO_fisyr;
                            fund = item.APPO_fund;
                            encNum = item.APPO_encnum;

                            // The first encumbrance number read becomes the start of the range.
                            if (begNumber.Length == 0)
                            {
                                begNumber = encNum;
                            }

                            // The end of the range becomes the last number read that differs from
                            // the start; for numbers 1001, 1003, 1002 in list order, begNumber is
                            // 1001 and endNumber is 1002, and if all numbers match the start,
                            // endNumber stays empty.
                            if (encNum != begNumber)
                            {
                                endNumber = encNum;
                            }
                            // Only the first row returned for each id is used.
                            break;
                        }
                    }
                }

                // One report covers every purchase order whose encumbrance number lies between
                // begNumber and endNumber, inclusive, in the chosen year and fund.
                var render = RenderPurchaseOrder(year, fund, begNumber, endNumber, 0);

                if (!printonly)
                {
                    Preview(render);
                }
                else
                {
                    Print(render);
                }
            }
        }

        /// <summary>
        /// Print Requisition Report.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="fund"></param>
        /// <param name="number"></param>
        /// <param name="printonly"></param>
        public void PrintRequisition(int year, string fund, string number, bool printonly = false)
        {
            // Stay 0 if the requisition is not found, and the vendor and shipping lookups then
            // match only an id of 0.
            int vendorId = 0;
            int shippingId = 0;

            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                // Only the first requisition row is read; its ids feed the two lookups below and
                // its attention values go straight into instance properties.
                foreach (var item in bll.GetRequisition(year, fund, number))
                {
                    vendorId = item.VEND_id_num;
                    shippingId = item.SHTO_id_num;
                    VendorAttention = item.APRQ_ven_attn;
                    SubmitterAttention = item.APRQ_attn;
                    break;
                };
            }

            // pull vendor phone and fax
            using (var bll = new VendorsBLL(Logger, DataAccess))
            {
                // The vendor row is matched by id again before its phone and fax are copied; if no
                // row matches, the properties keep whatever an earlier call stored.
                foreach (var item in bll.FillVendorSingle(vendorId))
                {
                    if (item.Id == vendorId)
                    {
                        VendorPhone = item.VEND_phone;
                        VendorFax = item.VEND_fax;
                        break;
                    }
                }
            }

            //pull ship to address lines 2 and 3
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                // All ship-to rows are scanned for the one with the requisition's shipping id; as
                // with the vendor, no match leaves the previous values in place.
                foreach (var item in bll.GetShipping())
                {
                    if (item.Id == shippingId)
                    {
                        ShippingAddr3 = item.SHTO_addr3;
                        ShippingAddr4 = item.SHTO_addr4;
                        break;
                    }
                }
            }

            // Must run after the three lookups above, because RenderRequisition reads the vendor,
            // shipping and attention properties they set.
            var render = RenderRequisition(year, fund, number);

            if (!printonly)
            {
                Preview(render);
            }
            else
            {
                Print(render);
            }
        }

        /// <summary>
        /// Asynchronous method to print purchase orders
        /// </summary>
        /// <param name="listOfPurchaseIds">List of Purchase Order Auto Increment ID</param>
        /// <param name="printOnly">Toggle printing or previewing to screen</param>
        public async Task PrintPurchaseOrdersAsync(List<int> listOfPurchaseIds, bool printOnly = false, bool pdfOnly = false)
        {
            // Because the method is async, this exception is stored in the returned task and
            // surfaces when the caller awaits it.
            if (listOfPurchaseIds.Count == 0)
            {
                throw new ArgumentException("List of purchase orders unavailable for printing.");
            }
            else if (listOfPurchaseIds.Count == 1)
            {
                // A single id uses the synchronous single purchase order path on a thread-pool
                // thread, including its warrant checks and PDF option.
                await Task.Run(() => PrintPurchaseOrder(listOfPurchaseIds[0], printOnly, pdfOnly));
            }
            else
            {
                // Same range building as PrintPurchaseOrders, but each database query, the render
                // and the output step run through Task.Run.
                int year = 0;
                string fund = string.Empty;
                string begNumber = string.Empty;
                string endNumber = string.Empty;
                string encNum;

                foreach (var appoId in listOfPurchaseIds)
                {
                    using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                    {
                        // The query runs on a thread-pool thread, and the loop then reads just the
                        // first row of its result.
                        foreach (var item in await Task.Run(() => bll.GetPurchaseOrder(appoId)))
                        {
                            year = item.APPO_fisyr;
                            fund = item.APPO_fund;
                            encNum = item.APPO_encnum;

                            // The first encumbrance number becomes the range start; later numbers
                            // that differ from it overwrite the range end.
                            if (string.IsNullOrEmpty(begNumber))
                            {
                                begNumber = encNum;
                            }

                            if (encNum != begNumber)
                            {
                                endNumber = encNum;
                            }

                            break;
                        }
                    }
                }

                // Rendering runs off the calling thread, and the result is null if
                // RenderPurchaseOrder caught an error.
                C1FlexReport document = await Task.Run(() => RenderPurchaseOrder(year, fund, begNumber, endNumber, 0));

                if (!printOnly)
                {
                    // The preview and print steps are also handed to the thread pool, and the
                    // method completes when they finish.
                    await Task.Run(() => Preview(document));
                }
                else
                {
                    await Task.Run(() => Print(document));
                }
            }
        }

        #endregion

        #region - Private Methods -

        /// <summary>
        /// Prepare document for rendering (run the report and populate the output dataset).
        /// </summary>
        private C1FlexReport RenderAssignedAccounts(int year)
        {

            try
            {
                // The report object belongs to the shared form, so each call reconfigures the same
                // instance rather than a copy.
                var c1Report = l_PrintForm.flxReq_Assigned_Accounts;
                c1Report.Parameters["FiscalYear"].Value = year;
                // The provider prefix is added to the data access connection string so the
                // report's data source can connect through OLE DB; a report without a data source
                // is returned unchanged.
                if (c1Report.DataSource != null)
                    c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

                return c1Report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            // Reached only after an exception was logged, so callers receive null in that case.
            return null;


        }

        /// <summary>
        /// Prepare document for rendering (run the report and populate the output dataset).
        /// </summary>
        private C1FlexReport RenderPurchaseOrder(int year, string fund, string begNumber, string endNumber, int prtBottom)
        {
            try
            {
                // The temporary form only supplies the layout templates, and it is disposed when
                // this block exits.
                using (var pf = new PrintForm(BusinessLogic))
                {
                    // A separate report is created and the chosen layout is copied into it, so the
                    // object returned is not one of the temporary form's own fields.
                    C1FlexReport flxPurchaseOrderAPMulti = new C1FlexReport();

                    if (ReducedSize == true)
                        flxPurchaseOrderAPMulti.CopyDefinitionFrom(pf.flxPurchaseOrderAPMultiSmall);
                    else
                        flxPurchaseOrderAPMulti.CopyDefinitionFrom(pf.flxPurchaseOrderAPMulti);

                    if (flxPurchaseOrderAPMulti == null)
                    {
                        Logger.Here().Error("C1FlexReport could not be loaded.");
                        return null;
                    }

                    // The kickback subreport must exist, because its data source is set below;
                    // without it the method logs and returns null.
                    C1.Win.FlexReport.SubreportField fldSubKickBack;
                    fldSubKickBack =
                        flxPurchaseOrderAPMulti.Fields["fldSubKickBack"] as C1.Win.FlexReport.SubreportField;
                    // Check if the subreport field is properly cast and if it's null
                    if (fldSubKickBack == null)
                    {
                        Logger.Here().Error("Subreport field 'fldSubKickBack' not found.");
                        return null;
                    }

                    // Parameters and header fields are set before the data sources and before
                    // Render, so the rendered pages use them.
                    SetReportParameters(flxPurchaseOrderAPMulti, year, fund, begNumber, endNumber);
                    flxPurchaseOrderAPMulti.Parameters["PrtBottom"].Value = prtBottom;
                    SetLogoAndSchoolInformation(flxPurchaseOrderAPMulti);

                    // The main report gets the detailed purchase order rows and the subreport gets
                    // the one-row kickback header; either can be null if its query failed, since
                    // both query methods return null on error.
                    flxPurchaseOrderAPMulti.DataSource.Recordset = PORS(fund, year, begNumber, endNumber);
                    fldSubKickBack.Subreport.DataSource.Recordset = KickBackRS(fund, year, begNumber, endNumber);
                    flxPurchaseOrderAPMulti.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                    // The subreport reuses the main report's connection string, which already
                    // carries the OLE DB provider prefix.
                    fldSubKickBack.Subreport.DataSource.ConnectionString = flxPurchaseOrderAPMulti.DataSource.ConnectionString;

                    // The report is fully rendered here, before it is previewed, printed or
                    // exported.
                    flxPurchaseOrderAPMulti.Render();
                    return flxPurchaseOrderAPMulti;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one rethrown by SetReportParameters or
                // SetLogoAndSchoolInformation, ends here and yields null.
                Logger.Here().Error("Error rendering purchase order for PO " + begNumber + " through " + endNumber + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Converts a numeric value to a number that can be written into SQL text.
        /// </summary>
        private static long ToSqlNumber(string value)
        {
            // Accepts only integer text in invariant culture, for example " 007" becomes 7, while
            // "A12" or an empty string throws FormatException; the result is a long, so only
            // digits go into the numeric comparisons of the SQL.
            return long.Parse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the detailed rows for every purchase order in the range, one row per non-deleted
        /// detail line, or null on failure.
        /// </summary>
        private System.Data.DataTable PORS(string fund, int year, string ponum, string ponumEnd)
        {
            try
            {
                // Joins purchase header, detail lines, account transaction, account id, vendor and
                // system rows; it skips detail lines with status D, compares fund and encumbrance
                // number as integers with an inclusive BETWEEN range, and orders by encumbrance
                // number, account and detail key. VendCityStateZip joins city, state, zip and
                // extension so that city C, state S, zip Z and extension E give "C, S Z-E".
                // Warrant shows "Multiple" when non-voided invoices carry more than one distinct
                // check number, and SumTotal adds the non-deleted detail totals.
                string sql = $@"SELECT p.APPO_autoinc_key,
                           p.APPO_encnum,
                           p.APPO_status,
                           CONVERT(varchar, p.APPO_date, 106) AS APPODate,
                           isnull(APPO_Attn, '') AS APPO_ATTN,
                           isnull(p.APPO_Ven_Attn, '') AS APPO_Ven_Attn,
                           d.PODT_status,
                           d.PODT_qty,
                           d.PODT_unitp,
                           d.PODT_totalp,
                           d.PODT_descr,
                           a.ACTR_year,
                           a.ACTR_id_num,
                           a.DMV2_number,
                           a.DMV3_number,
                           a.DMV4_number,
                           a.DMV5_number,
                           a.DMV6_number,
                           a.DMV7_number,
                           a.DMV8_number,
                           a.DMV9_number,
                           a.DMV10_number,
                           a.DMV11_number,
                           a.DMV12_number,
                           y.SYSI_name,
                           y.SYSI_addr1 + ' ' + y.SYSI_addr2 AS Address1System,
                           y.SYSI_city + ', ' + y.STAB_code + ' ' + y.SYSI_zip_code + ' ' + y.SYSI_zip_code_ext AS CityStateZip,
                           y.SYSI_Phone_Number,
                           y.SYSI_Fax_Number,
                           isnull(v.VEND_name, '') AS VendName,
                           isnull(v.VEND_addr1, '') AS VendAddress1,
                           isnull(v.VEND_addr2, '') AS VendAddress2,
                           VEND_city,
                           VEND_state,
                           VEND_zip_code,
                           VEND_zip_code_ext,
                           case
                               when LEN(ISNULL(VEND_city, '')) > 0 then
                                   VEND_city + ''
                               else
                                   ''
                           end + case
                                     when LEN(ISNULL(VEND_state, '')) > 0
                                          and LEN(ISNULL(VEND_state, '')) > 0 then
                                         ', ' + VEND_state + ''
                                     else
                                         ''
                                 end + case
                                           when LEN(ISNULL(VEND_state, '')) > 0
                                                and LEN(ISNULL(VEND_city, '')) = 0 then
                                               '' + VEND_state + ' '
                                           else
                                               ''
                                       end + case
                                                 when LEN(ISNULL(VEND_zip_code, '')) > 0 then
                                                     ' ' + VEND_zip_code
                                                 else
                                                     ' '
                                             end + case
                                                       when LEN(ISNULL(VEND_zip_code_ext, '')) > 0
                                                            and LEN(ISNULL(VEND_zip_code, '')) = 0 then
                                                           '' + VEND_zip_code_ext
                                                       else
                                                           ''
                                                   end + case
                                                             when LEN(ISNULL(VEND_zip_code_ext, '')) > 0
                                                                  and LEN(ISNULL(VEND_zip_code, '')) > 0 then
                                                                 '-' + VEND_zip_code_ext
                                                             else
                                                                 ''
                                                         end as VendCityStateZip,
                           isnull(v.Vend_Phone, '') AS VendPhone,
                           isnull(v.Vend_Fax, '') AS VendFax,
                           isnull(VEND_email_addr, '') AS VendEmail,
                           isnull(p.SHTO_id_num, '') AS Shipping,
                           isnull(
                           (
                               select Shto_addr1 from SHIPTOES where shiptoes.SHTO_id_num = p.SHTO_id_num
                           ),
                           ''
                                 ) AS ShipAddress1,
                           isnull(
                           (
                               select Shto_addr2 from SHIPTOES where shiptoes.SHTO_id_num = p.SHTO_id_num
                           ),
                           ''
                                 ) AS ShipAddress2,
                           isnull(
                           (
                               select Shto_addr3 from SHIPTOES where shiptoes.SHTO_id_num = p.SHTO_id_num
                           ),
                           ''
                                 ) AS ShipAddress3,
                           isnull(
                           (
                               select Shto_addr4 from SHIPTOES where shiptoes.SHTO_id_num = p.SHTO_id_num
                           ),
                           ''
                                 ) AS ShipAddress4,
                           isnull(p.BTO_id_num, '') AS BillingId,
                           isnull(
                           (
                               select BTO_addr1 from BILLTO where BILLTO.BTO_id_num = p.BTO_id_num
                           ),
                           ''
                                 ) AS BillingAddress1,
                           isnull(
                           (
                               select BTO_addr2 from BILLTO where BILLTO.BTO_id_num = p.BTO_id_num
                           ),
                           ''
                                 ) AS BillingAddress2,
                           isnull(
                           (
                               select BTO_addr3 from BILLTO where BILLTO.BTO_id_num = p.BTO_id_num
                           ),
                           ''
                                 ) AS BillingAddress3,
                           isnull(
                           (
                               select BTO_addr4 from BILLTO where BILLTO.BTO_id_num = p.BTO_id_num
                           ),
                           ''
                                 ) AS BillingAddress4,
                           ACCT_IDS.ACID_descr,
                           COALESCE(CAST(
                                    (
                                        SELECT TOP 1
                                            signature
                                        FROM EMPL_IMAGES
                                        WHERE Image_Empl_Autoinc_Key in (
                                                                            SELECT empl_autoinc_key
                                                                            FROM empl_recs
                                                                            WHERE EMPL_PO_Signer IN ( 1, 4, 6, 9, 11, 14, 16, 19, 21, 24,
                                                                                                      26, 29, 31, 34, 36, 39
                                                                                                    )
                                                                        )
                                    ) AS varbinary(max)), 0x) AS poSig,
                           (
                               SELECT TOP 1
                                   (EMPL_fname + ' ' + EMPL_lname) AS PerName
                               FROM EMPL_Recs
                               WHERE EMPL_PO_Signer IN ( 1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39 )
                           ) AS POSigner,
                           (
                               select case
                                          when count(distinct (invc_chk_num)) > 1 then
                                              'Multiple'
                                          else
                                              cast(max(invc_chk_num) as varchar)
                                      end
                               from Invoice
                               where APPO_autoinc_key = p.APPO_autoinc_key
                                     and INVC_status Not In ( 'V' )
                           ) As Warrant,
                           (
                               select case
                                          when count(*) > 1 then
                                              convert(varchar, max(INVC_date_paid), 106)
                                          else
                                              convert(varchar, max(INVC_date_paid), 106)
                                      end
                               from Invoice
                               where APPO_autoinc_key = p.APPO_autoinc_key
                                     and INVC_status Not In ( 'V' )
                           ) As DatePaid,
                           (
                               select sum(podt_totalp)
                               from Purc_Detl
                               where APPO_autoinc_key = p.APPO_autoinc_key
                                     and PODT_status <> 'D'
                           ) As SumTotal
                    FROM PURC_INFO p,
                         PURC_DETL d,
                         VEND_INFO v,
                         ACCT_IDS,
                         ACCT_TRANS a,
                         SYS_INFO y
                    WHERE d.APPO_autoinc_key = p.APPO_autoinc_key
                          AND d.PODT_acct_key = a.ACTR_autoinc_key
                          AND p.SYSI_id_num = y.SYSI_ID_num
                          AND p.VEND_id_num = v.VEND_ID_num
                          AND a.DMV2_number = ACCT_IDS.ACID_id_number
                          AND d.PODT_Status <> 'D'
                          AND p.APPO_FisYr = {year}
                          AND Cast(p.APPO_Fund AS Integer) = {ToSqlNumber(fund)}
                          AND Cast(p.APPO_EncNum AS Integer)
                          Between {ToSqlNumber(ponum)} and {ToSqlNumber(ponumEnd)}
                    ORDER BY Cast(p.APPO_EncNum AS Integer),
                             ACTR_Id_Num,
                             PODT_Autoinc_Key
            ";

                // 600 is passed straight to GetDataTable with no parameters.
                var dt = this.DataAccess.GetDataTable(sql, null, 600);

                // A null table is turned into an exception so that the catch below logs it, and
                // the method returns null either way.
                return dt ?? throw new Exception("Failed to retrieve PORS data.");
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error fetching PORS data: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs the kickback query and returns a DataTable result
        /// </summary>
        /// <param name="fund">Account Fund</param>
        /// <param name="year">Fiscal Year</param>
        /// <param name="ponum">Purchase Order Number/Beginning Number</param>
        /// <param name="endNumber">Ending Number (if previewing the entire batch)</param>
        /// <returns></returns>
        private System.Data.DataTable KickBackRS(string fund, int year, string ponum, string endNumber)
        {
            try
            {
                // The subquery picks one purchase order key (TOP 1 without ORDER BY) in the fund,
                // year and range, comparing fund and encumbrance number directly rather than
                // through CAST; when none exists it falls back to key 0. IssuedYear is the
                // database server's current year.
                string sql = $@"SELECT p.APPO_autoinc_key,
                       p.APPO_fisyr,
                       p.APPO_fund,
                       p.APPO_encnum,
                       y.SYSI_name,
                       y.SYSI_addr1 + ' ' + y.SYSI_addr2 AS Address1System,
                       y.SYSI_city + ', ' + y.STAB_code + ' ' + y.SYSI_zip_code + ' ' + y.SYSI_zip_code_ext AS CityStateZip,
                       y.SYSI_Phone_Number,
                       y.SYSI_Fax_Number,
                       Isnull(v.VEND_name, '') AS VendName,
                       Year(GETDATE()) As IssuedYear
                FROM PURC_INFO p,
                     VEND_INFO v,
                     SYS_INFO y
                WHERE p.VEND_id_num = v.VEND_ID_num
                      AND p.APPO_autoinc_key = isnull(
                                               (
                                                   select top 1
                                                       appo_autoinc_key
                                                   from purc_info
                                                   where appo_fund = {ToSqlNumber(fund)}
                                                         and appo_fisyr = {year}
                                                         and appo_encnum between {ToSqlNumber(ponum)} and {ToSqlNumber(endNumber)}
                                               ),
                                               0
                                                     )";

                // Run the same way as the PORS query, and a null result is likewise logged and
                // returned as null.
                var dt = this.DataAccess.GetDataTable(sql, null, 600);

                return dt ?? throw new Exception("Failed to retrieve KickBackRS data.");
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error fetching KickBackRS data: " + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Sets parameters and configuration detals for the report
        /// </summary>
        /// <param name="c1Report"></param>
        /// <param name="year"></param>
        /// <param name="fund"></param>
        /// <param name="begNumber"></param>
        /// <param name="endNumber"></param>
        private void SetReportParameters(C1FlexReport c1Report, int year, string fund, string begNumber, string endNumber)
        {
            try
            {
                // These parameter names have to match the purchase order layout; a missing one
                // throws, and the exception is logged and rethrown to RenderPurchaseOrder.
                c1Report.Parameters["FiscalYear"].Value = year;
                c1Report.Parameters["Fund"].Value = fund;
                c1Report.Parameters["BegNumber"].Value = begNumber;
                c1Report.Parameters["EndNumber"].Value = endNumber;
                // Gives the report the kickback amount read from system settings in the
                // constructor.
                c1Report.Parameters["KickBackAmount"].Value = KickBackLimit;
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error setting report parameters: " + ex.Message);
                // Rethrowing lets RenderPurchaseOrder abandon the report and return null instead
                // of rendering one with missing parameters.
                throw;
            }
        }

        /// <summary>
        /// Sets logo, name, address, phone number, and fax number on FlexReport
        /// </summary>
        /// <param name="c1Report"></param>
        private void SetLogoAndSchoolInformation(C1.Win.FlexReport.C1FlexReport c1Report)
        {
            try
            {

                // The logo is cast to a byte array; a stored value of another type throws here and
                // goes to the catch below.
                var logo = (byte[])SystemSettings.SYSI_Logo;
                // The "as" casts return null for a missing or differently typed field, which the
                // check below turns into a logged early return without changing the layout.
                var logoField = c1Report.Fields["fieldImage"] as C1.Win.FlexReport.ImageField;
                var nameField = c1Report.Fields["fldSysiName"] as C1.Win.FlexReport.TextField;
                var addressField = c1Report.Fields["fldSysiAddress1"] as C1.Win.FlexReport.TextField;
                var cityStateZipField = c1Report.Fields["fldSysiCityStateZip"] as C1.Win.FlexReport.TextField;
                var phoneField = c1Report.Fields["fldSysiPhone"] as C1.Win.FlexReport.TextField;
                var faxField = c1Report.Fields["fldSysiFax"] as C1.Win.FlexReport.TextField;

                if (logoField == null || nameField == null || addressField == null || cityStateZipField == null || phoneField == null || faxField == null)
                {
                    Logger.Here().Error("One or more fields for logo and school information are missing.");
                    return;
                }

                // GetUpperBound(0) > 1 needs at least three bytes, so a two-byte array counts as
                // no logo; with a logo the text block moves right to make room, and the fax field
                // keeps the same 1860 offset from the other fields.
                if (logo != null && logo.GetUpperBound(0) > 1)
                {
                    logoField.Picture = logo;
                    nameField.Left = 1700;
                    addressField.Left = 1700;
                    cityStateZipField.Left = 1700;
                    phoneField.Left = 1700;
                    faxField.Left = 3560;
                }
                else
                {
                    // Without a logo the text block starts at the left margin.
                    nameField.Left = 50;
                    addressField.Left = 50;
                    cityStateZipField.Left = 50;
                    phoneField.Left = 50;
                    faxField.Left = 1860;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error setting logo and school information: " + ex.Message);
                // Rethrown so that RenderPurchaseOrder stops and returns null.
                throw;
            }
        }

        /// <summary>
        /// Configures the shared form's requisition report from the properties PrintRequisition
        /// filled; unlike the purchase order path it does not call Render, leaving that to the
        /// viewer or Print.
        /// </summary>
        private C1FlexReport RenderRequisition(int year, string fund, string number)
        {
            try
            {
                // Direct casts are used here, so a missing or wrongly typed field throws and the
                // catch returns null.
                var c1Report = l_PrintForm.flxRequisition;
                c1Report.Parameters["FiscalYear"].Value = year;
                c1Report.Parameters["Fund"].Value = fund;
                c1Report.Parameters["ReqNumber"].Value = number;

                var logoField = (C1.Win.FlexReport.ImageField)c1Report.Fields["fieldImage"];
                var nameField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiName"];
                var addressField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiAddress1"];
                var cityStateZipField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiCityStateZip"];
                var phoneField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiPhone"];
                var faxField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiFax"];

                // Check to see if fax number should be displayed
                if (string.IsNullOrEmpty(SystemSettings.SYSI_fax_number))
                {
                    // The fax field is hidden when the system has no fax number.
                    faxField.Visible = false;
                }

                // Vendor address fields
                var vendAttnField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldVendAttn"];
                var vendFaxField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldVendFax"];
                var vendPhoneField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldVendPhone"];

                // Each vendor field is shown only when its stored value is non-empty.
                vendPhoneField.Visible = !string.IsNullOrEmpty(VendorPhone);
                vendFaxField.Visible = !string.IsNullOrEmpty(VendorFax);
                vendAttnField.Visible = !string.IsNullOrEmpty(VendorAttention);

                // An attention value that is only the label, in any letter case, such as "attn:",
                // is hidden as well.
                if (vendAttnField.Visible && VendorAttention.ToUpper() == "ATTN:")
                {
                    vendAttnField.Visible = false;
                }

                //if vendor phone line is empty then move the attention line up
                if (!vendPhoneField.Visible)
                {
                    // With no phone line, the attention line takes the phone line's position so no
                    // blank line remains.
                    vendAttnField.Top = vendPhoneField.Top;
                }

                // Shipping address fields
                var sHTOAddr3Field = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSHTOAddr3"];
                var sHTOAddr4Field = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSHTOAddr4"];
                var sHTOAttnField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSHTOAttn"];

                sHTOAddr3Field.Visible = !string.IsNullOrEmpty(ShippingAddr3);
                sHTOAddr4Field.Visible = !string.IsNullOrEmpty(ShippingAddr4);
                sHTOAttnField.Visible = !string.IsNullOrEmpty(SubmitterAttention);

                //if shipping line three is empty then move line 4 up to line 3
                if (!sHTOAddr3Field.Visible)
                {
                    sHTOAddr4Field.Top = sHTOAddr3Field.Top;
                }

                // same for attention line
                if (!sHTOAddr4Field.Visible)
                {
                    sHTOAttnField.Top = sHTOAddr4Field.Top;
                }

                byte[] logo = (byte[])SystemSettings.SYSI_Logo;
                // A logo of at least two bytes (upper bound 1 or more) moves the text block right;
                // otherwise the layout's own positions are kept.
                if (SystemSettings.SYSI_Logo != null && logo.GetUpperBound(0) >= 1)
                {
                    logoField.Picture = SystemSettings.SYSI_Logo;
                    nameField.Left = 1600;
                    addressField.Left = 1600;
                    cityStateZipField.Left = 1600;
                    phoneField.Left = 1600;
                    faxField.Left = 3460;
                }

                // Gives the report's data source the OLE DB provider prefix when the layout has
                // one.
                if (c1Report.DataSource != null)
                    c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

                return c1Report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            // Reached only after an exception was logged.
            return null;
        }
        private void Preview(C1FlexReport document, string email = "")
        {
            try
            {
                // The shared form is shown first so the status, cursor and viewer updates below
                // apply to a visible window.
                l_PrintForm.Show();

                // Only a non-empty email replaces the form's recipient; the default empty string
                // leaves it unchanged.
                if (email.Length > 0) { l_PrintForm.EmailToName = email; }

                // Set status bar and wait for cursor
                printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
                // The busy state and status text are set before the document is assigned, and the
                // finally block below restores them once the assignment returns.
                printFormCursor_StateChanged(true);
                // Hands the report to the form's viewer; a null report from a failed render is
                // passed on unchanged.
                printFormDocumentSource_SourceChanged(document);
            }
            catch (Exception ex)
            {
                // Errors are shown on the form and logged rather than rethrown, so a failed
                // preview does not reach the caller.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error("" + ex.Message);
            }
            finally
            {
                // Runs whether or not the preview succeeded, returning the form to an idle state.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }

        private void Print(C1FlexReport document)
        {
            try
            {
                // A new PrinterSettings targets the system's default printer, and it is set to one
                // copy of all pages.
                PrinterSettings ps = new PrinterSettings();
                ps.Copies = 1;
                ps.PrintRange = PrintRange.AllPages;
                C1PrintOptions opt = new C1PrintOptions();
                opt.PrinterSettings = ps;
                // Renders again before printing, so the report's current parameters and data are
                // used even if it was rendered earlier.
                document.Render();
                document.Print(opt);
            }
            catch (Exception ex)
            {
                // Writes the message to the console and rethrows, leaving error handling to the
                // caller.
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        private void ExportPDFPO(C1FlexReport document, string Number)
        {
            try
            {
                // On cloud installs the PDF goes to the documents folder and is named after the
                // report's DocumentName; otherwise it is named after the encumbrance number.
                if (modSettings.IsOnCloud)
                {
                    var pdfExport = new C1.Win.C1Document.Export.PdfFilter();
                    pdfExport.ShowOptions = false;
                    // The folder path and file name are joined by plain concatenation here.
                    pdfExport.FileName = modSettings.GetDocsFolder(modSettings.ExportFileType.Pdf, modSettings.ValidationOptions.NoWildCardsWindows).DocPath + document.DocumentName + ".pdf";
                    document.Export(pdfExport);
                }
                else
                {
                    // The target folder comes from the PDFReqPath setting, which defaults to the
                    // output documents folder.
                    var documentFilename = modSettings.GetSettingDB("Trends", "Settings", "PDFReqPath", modSettings.GetDocsFolder(modSettings.ExportFileType.Output, modSettings.ValidationOptions.NoWildCardsWindows).DocPath);
                    var pdfExport = new C1.Win.C1Document.Export.PdfFilter();
                    pdfExport.ShowOptions = false;
                    pdfExport.FileName = System.IO.Path.Combine(documentFilename, Number + ".pdf");
                    document.Export(pdfExport);
                    // After a local export the output documents folder is opened, which may differ
                    // from a custom PDFReqPath.
                    Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.Output, modSettings.ValidationOptions.NoWildCardsWindows).DocPath);
                }

            }
            catch (Exception ex)
            {
                // Export failures are written to the console and the log but not rethrown, so the
                // caller is not told that no PDF was written.
                Console.WriteLine(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }
        #endregion

        #region - IDisposable -
        /// <summary>
        /// Only marks the instance as disposed; the flag makes later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Runs the dispose pattern once with disposing set to true.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
