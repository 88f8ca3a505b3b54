/*
 * Builds, previews and prints purchase-order reports and kickback affidavit reports with C1
 * FlexReport. Purchase orders go through RenderPurchaseOrder, which copies the template from a
 * temporary PrintForm, binds detail rows from PORS and subreport rows from KickBackRS (both
 * queried by fiscal year, fund and a numeric PO range), sets parameters and the letterhead, then
 * renders. The two affidavit reports are taken from PrintForm templates, with one parameter and a
 * connection string set. Each report then goes either to Preview, which hands it to the single
 * PrintForm created in the constructor and kept for this object's life, or to Print, which sends
 * it to a printer. The render and query helpers log failures and return null, while the public
 * methods write exceptions to the console and rethrow them.
 */
using System;
using System.Data;
using System.Resources;
using Serilog;
using C1.Win.FlexReport;
using C1.Win.C1Document;
using CYBELIO.Trends.Data.BLL;
using System.Windows.Forms;
using System.Drawing.Printing;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Common;
using C1.Win.C1Input;
using AsyncDialog;

using CYBELIO.Trends.Data.Models.LookupModels;
using MimeKit.Utils;
using CYBELIO.Trends.Data;


namespace CYBELIO.Trends.Winforms.Forms
{
    /// <summary>
    /// Callers create it once with the business-logic services and system settings, then call the
    /// public Print* methods, which share the one preview form held in l_PrintForm.
    /// </summary>
    public class APPurchaseOrdersShared: IDisposable
    {
       
        /// <summary>
        /// Reads the kickback limit and the reduced-size setting once, then creates the preview
        /// form and wires its four events back to this class.
        /// </summary>
        public APPurchaseOrdersShared(IBusinessLogic businessLogic,SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            SystemSettings = systemSettings;
            // decimal.Parse throws on a null, empty or non-numeric setting, so the constructor
            // fails and no object is created; the parsed value later becomes the report's
            // KickBackAmount parameter.
            KickBackLimit = decimal.Parse(systemSettings.Sysi_nokickback_amt);


            // The database setting is read as text with a default of "0"; only the value 1 turns
            // ReducedSize on, and Convert.ToInt32 throws if the stored text is not an integer.
            if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
            {
                ReducedSize = true;
            }
            // This form is reused for every Preview call, so its event wiring is done once here
            // instead of per report.
            l_PrintForm = new PrintForm(businessLogic);
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);

        }
        /// <summary>
        /// The four handlers pass each event value straight back to the same PrintForm method;
        /// Preview also calls them directly to drive the status pane, cursor, source and messages.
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
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        /// <summary>
        /// Created in the constructor and held for the object's lifetime; every preview goes to
        /// this one form.
        /// </summary>
        private PrintForm l_PrintForm { get; }
        private SystemInfoModel SystemSettings { get; }
        /// <summary>
        /// Set only in the constructor from the ReduceSize setting; RenderPurchaseOrder reads it
        /// when choosing the template.
        /// </summary>
        private bool ReducedSize { get; }
        /// <summary>
        /// Parsed from the system settings in the constructor and passed to each purchase-order
        /// report as the KickBackAmount parameter.
        /// </summary>
        private decimal KickBackLimit { get; }


        /// <summary>
        /// Renders the kickback-received report for one fiscal year and either previews it or
        /// prints it.
        /// </summary>
        public void PrintNonKickBackReceived(int year, bool preview)
        {
            try
            {
                // A year below 2000 ends the call without showing or printing anything and without
                // any message, so 1999 or 0 simply does nothing.
                if (year < 2000) return; // Validate year

                C1FlexReport printReport = RenderNonKickbackReceived(year);
                if (preview)
                    Preview(printReport);
                else
                    Print(printReport);
            }
            catch (Exception ex)
            {
                // The message goes to the console only; the rethrow keeps the original stack trace
                // for the caller.
                Console.WriteLine(ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Looks up the PO by year, fund and number to get its internal key, then renders the
        /// kickback affidavit for that key.
        /// </summary>
        public void PrintNonKickbackOnly(int year, string fund, string number, bool preview)
        {
            try
            {
                int appoId = 0;

                // Fetch PO data
                using (PurchaseOrdersBLL db = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // Only the first returned model is used; the loop breaks after reading its
                    // key, so any further matches are ignored.
                    foreach (var model in db.GetPurchaseOrder(year, fund, number))
                    {
                        appoId = model.APPO_autoinc_key;
                        break;
                    }
                }

                // appoId stays 0 when the lookup returns nothing, and the method then returns
                // silently without a report.
                if (appoId < 1) return; // Validate PO exists

                C1FlexReport printReport = RenderNonKickback(appoId);
                if (preview)
                    Preview(printReport);
                else
                    Print(printReport);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Loads one PO by its internal key to get year, fund, number and vendor email, then
        /// renders it as a one-number range; printOnly picks printing over previewing.
        /// </summary>
        public void PrintPurchaseOrder(int id, int printKickback, bool printOnly = false)
        {
            int year = 0;
            string fund = "";
            string number = "";
            string vendorEmail = "";

            try //  Load records and set up report/form fields.
            {
                using (var db = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // The break inside the inner using stops the loop after the first model, so
                    // the vendor email lookup runs at most once and disposes its lookup object
                    // first.
                    foreach (var model in db.GetPurchaseOrder(id))
                    {
                        year = model.APPO_fisyr;
                        fund = model.APPO_fund;
                        number = model.APPO_encnum;
                        using (var dbL = new GeneralLookupsBLL(Logger, DataAccess))
                        {
                            vendorEmail = dbL.GetVendorEmail(model.VEND_id_num);
                            break;
                        }

                    }
                }

                // Passing number as both the start and the end selects a one-PO range, and 0 is
                // passed for prtBottom; printKickback goes through unchanged, so -1 hides the
                // kickback section.
                C1FlexReport printReport = RenderPurchaseOrder(year, fund, number, number, 0, printKickback);
                if (!printOnly)
                {
                    // Preview receives the vendor email so the form can fill in the addressee;
                    // printing does not use it.
                    Preview(printReport, vendorEmail);
                }
                else
                {
                    Print(printReport);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Renders every PO whose numeric number falls between begNumber and endNumber, inclusive,
        /// within one year and fund.
        /// </summary>
        public void PrintPurchaseOrderRange(int year, string fund, string begNumber, string endNumber, int prtBottom, int prtKickback, bool preview)
        {
            // This version of PrintPurchaseOrder() is used for ranges of PO numbers, such as by the Print P.O.'s screen with Range selected.
            try
            {
                C1FlexReport printReport = RenderPurchaseOrder(year, fund, begNumber, endNumber, prtBottom, prtKickback);
                string vendorEmail = "";

                // The email lookup has its own try block so a failed lookup leaves vendorEmail
                // empty instead of stopping the report.
                try // Non-fatal if fails, so use try block
                {
                    // A vendor address is only looked up when the range covers one PO; for a range
                    // such as "100" to "120" the preview gets no addressee.
                    if (begNumber == endNumber)
                    {
                        // Printing a single purchase order so preview to vendor email if vendor has one
                        using (var dbL = new GeneralLookupsBLL(Logger, DataAccess))
                        {

                            // fund and begNumber are parsed as integers here; non-numeric text
                            // throws FormatException, which the inner catch turns into an empty
                            // email.
                            vendorEmail = dbL.GetVendorEmail(year, int.Parse(fund), int.Parse(begNumber));
                        }
                    }
                }
                catch (Exception)
                {
                    // do nothing just use empty string
                }

                if (preview)
                {

                    Preview(printReport, vendorEmail);

                }
                else
                {
                    Print(printReport);
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }



        /// <summary>
        /// Returns a rendered report, or null after logging when the template, the kickback field
        /// or any later step fails; prtBottom is accepted but not used in this method.
        /// </summary>
        private C1FlexReport RenderPurchaseOrder(int year, string fund, string begNumber, string endNumber, int prtBottom, int prtKickBack)
        {
            try
            {
                // The template's definition is copied into a new C1FlexReport, so the returned
                // report is a separate object from the template on frm, and frm is disposed when
                // this block ends.
                using (PrintForm frm = new PrintForm(BusinessLogic))
                {
                    // Create new C1FlexReport and copy definition
                    C1FlexReport c1Report = new C1FlexReport();
                    c1Report.CopyDefinitionFrom(ReducedSize ? frm.flxPurchaseOrderAPMulti : frm.flxPurchaseOrderAPMulti);
                    if (c1Report == null)
                    {
                        Logger.Here().Error("C1FlexReport could not be loaded.");
                        return null;
                    }

                    // Get the KickBackGroup_Footer section
                    Section section = c1Report.Sections["KickBackGroup_Footer"];

                    // Get the kickback subreport field
                    SubreportField subreportField = c1Report.Fields["fldSubKickBack"] as SubreportField;
                    // Without the fldSubKickBack subreport field the report cannot be built, so
                    // the method logs and returns null before any query runs.
                    if (subreportField == null)
                    {
                        Logger.Here().Error("Subreport field 'fldSubKickBack' not found.");
                        return null;
                    }

                    // Set DataSource
                    c1Report.DataSource.Recordset = PORS(fund, year, begNumber, endNumber);
                    // The data layer's connection string is prefixed with an OLE DB provider so
                    // the report's data source can use it.
                    c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

                    // Configure kickback subreport or hide section
                    if (prtKickBack == -1)
                    {
                        // A prtKickBack of -1 cancels and clears the subreport, drops its
                        // parameters and hides the KickBackGroup_Footer section; any other value,
                        // including 0, binds the kickback data.
                        subreportField.Subreport.Cancel = true;
                        subreportField.Subreport.DataSource.RecordSource = "";
                        subreportField.Subreport.Clear();
                        subreportField.ParameterValues.Clear();
                        section.Visible = false;
                    }
                    else
                    {
                        // The subreport is given the same range as the main report and reuses the
                        // main report's connection string.
                        subreportField.Subreport.DataSource.Recordset = KickBackRS(fund, year, begNumber, endNumber);
                        subreportField.Subreport.DataSource.ConnectionString = c1Report.DataSource.ConnectionString;
                    }

                    // Set report parameters and logo
                    SetReportParameters(c1Report, year, fund, begNumber, endNumber);
                    // Parameters and letterhead are set before Render so they appear in the
                    // rendered output; either helper rethrows on failure, which the catch below
                    // turns into a null result.
                    SetLogoAndSchoolInformation(c1Report);

                    // Render report
                    c1Report.Render();
                    // The report is already rendered here; Print renders it again before printing,
                    // while Preview passes it to the form as is.
                    return c1Report;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error rendering purchase order for PO " + begNumber + " through " + endNumber + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns one row per non-deleted detail line of each PO in the range, or null after
        /// logging a failure.
        /// </summary>
        private DataTable PORS(string fund, int year, string ponum, string ponumEnd)
        {
            try
            {
                // The three values are parsed to integers before they go into the SQL text, so
                // non-numeric input throws FormatException, which the catch logs, and the method
                // returns null.
                int fundNumber = int.Parse(fund);
                int begPoNumber = int.Parse(ponum);
                int endPoNumber = int.Parse(ponumEnd);
                // Joins PO header, details, vendor, account and system rows, and fills ship-to and
                // bill-to lines, signer, warrant, date paid and total through subqueries.
                // VendCityStateZip builds one address line; for city "Springfield", state "IL",
                // zip "62701" and ext "1234" the cases give "Springfield" + ", IL" + " 62701" +
                // "-1234". Warrant is "Multiple" when non-voided invoices carry more than one
                // distinct check number. Sorting by the integer PO number puts "10" after "9".
                string query = $@"SELECT p.APPO_autoinc_key,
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
                          AND Cast(p.APPO_Fund AS Integer) = {fundNumber}
                          AND Cast(p.APPO_EncNum AS Integer)
                          Between {begPoNumber} and {endPoNumber}
                    ORDER BY Cast(p.APPO_EncNum AS Integer),
                             ACTR_Id_Num,
                             PODT_Autoinc_Key
            ";
                // A null table is turned into an exception so it is logged and reported as null,
                // like any other failure.
                return DataAccess.GetDataTable(query, (string[])null, 600) ?? throw new Exception("Failed to retrieve PORS data.");
            }
            catch (Exception ex)
            {
                Logger.Here().Error($"Error fetching PORS data: {ex.Message}");
                return null;
            }
        }
        /// <summary>
        /// Returns header, vendor and system rows for one PO, the first key the subquery finds in
        /// the range, as data for the kickback subreport; the method returns null on failure.
        /// </summary>
        private DataTable KickBackRS(string fund, int year, string ponum, string endNumber)
        {
            try
            {
                int fundNumber = int.Parse(fund);
                int begPoNumber = int.Parse(ponum);
                int endPoNumber = int.Parse(endNumber);
                // When no PO matches the range, isnull yields key 0 and the outer query matches
                // only a PO with key 0. IssuedYear comes from the database server's current date,
                // not from the fiscal year.
                string query = $@"SELECT p.APPO_autoinc_key,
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
                                                   where appo_fund = {fundNumber}
                                                         and appo_fisyr = {year}
                                                         and appo_encnum between {begPoNumber} and {endPoNumber}
                                               ),
                                               0
                                                     )";
                return DataAccess.GetDataTable(query, (string[])null, 600) ?? throw new Exception("Failed to retrieve KickBackRS data.");
            }
            catch (Exception ex)
            {
                Logger.Here().Error($"Error fetching KickBackRS data: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Each parameter name must exist in the template; a missing one throws, which is logged
        /// here and rethrown so RenderPurchaseOrder returns null.
        /// </summary>
        private void SetReportParameters(C1FlexReport c1Report, int year, string fund, string begNumber, string endNumber)
        {
            try
            {
                c1Report.Parameters["FiscalYear"].Value = year;
                c1Report.Parameters["Fund"].Value = fund;
                c1Report.Parameters["BegNumber"].Value = begNumber;
                c1Report.Parameters["EndNumber"].Value = endNumber;
                // The kickback limit parsed in the constructor goes to every purchase-order report
                // as KickBackAmount.
                c1Report.Parameters["KickBackAmount"].Value = KickBackLimit;
            }
            catch (Exception ex)
            {
                Logger.Here().Error($"Error setting report parameters: {ex.Message}");
                throw;
            }
        }
        /// <summary>
        /// Puts the logo into the image field and moves the letterhead text fields to the right of
        /// the logo or to the left margin.
        /// </summary>
        private void SetLogoAndSchoolInformation(C1FlexReport c1Report)
        {
            try
            {
                var o = SystemSettings.SYSI_Logo;
                // The cast throws InvalidCastException if SYSI_Logo holds something other than a
                // byte array; the error is logged and rethrown.
                byte[] inComingByteArray = (byte[])o;

                ImageField fieldImage = c1Report.Fields["fieldImage"] as ImageField;
                TextField fldSysiName = c1Report.Fields["fldSysiName"] as TextField;
                TextField fldSysiAddress1 = c1Report.Fields["fldSysiAddress1"] as TextField;
                TextField fldSysiCityStateZip = c1Report.Fields["fldSysiCityStateZip"] as TextField;
                TextField fldSysiPhone = c1Report.Fields["fldSysiPhone"] as TextField;
                TextField fldSysiFax = c1Report.Fields["fldSysiFax"] as TextField;

                // If any of the six fields is missing from the template, the method logs and
                // returns, and the report is rendered without these letterhead changes.
                if (fieldImage == null || fldSysiName == null || fldSysiAddress1 == null ||
                    fldSysiCityStateZip == null || fldSysiPhone == null || fldSysiFax == null)
                {
                    Logger.Here().Error("One or more fields for logo and school information are missing.");
                    return;
                }

                // GetUpperBound(0) > 1 needs at least three bytes; a two-byte array has upper
                // bound 1 and gets the no-logo layout.
                if (inComingByteArray != null && inComingByteArray.GetUpperBound(0) > 1)
                {
                    fieldImage.Picture = inComingByteArray;
                    // With a logo, the text fields start 1650 units further right than in the
                    // no-logo layout; the fax field keeps the same 1860-unit offset from the other
                    // fields in both layouts.
                    fldSysiName.Left = 1700;
                    fldSysiAddress1.Left = 1700;
                    fldSysiCityStateZip.Left = 1700;
                    fldSysiPhone.Left = 1700;
                    fldSysiFax.Left = 3560;
                }
                else
                {
                    fldSysiName.Left = 50;
                    fldSysiAddress1.Left = 50;
                    fldSysiCityStateZip.Left = 50;
                    fldSysiPhone.Left = 50;
                    fldSysiFax.Left = 1860;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error($"Error setting logo and school information: {ex.Message}");
                throw;
            }
        }


        /// <summary>
        /// Returns the kickback-received template from a new PrintForm with FiscalYear set and its
        /// connection string pointed at this database; unlike RenderPurchaseOrder it does not
        /// render, so Print or the preview form renders it.
        /// </summary>
        private C1FlexReport RenderNonKickbackReceived(int year)
        {
            try
            {
                C1FlexReport report = new PrintForm(BusinessLogic).flxKickBackReceived;
                report.Parameters["FiscalYear"].Value = year;
                // The connection string is only changed when the template has a data source;
                // otherwise the report is returned as it is.
                if (report.DataSource != null)
                {
                    // Sql server
                    report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }

                return report;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            // Reached only after the catch has logged the error, so callers get null instead of an
            // exception.
            return null;
        }
        /// <summary>
        /// Same as RenderNonKickbackReceived, but sets the AppoId parameter to the PO's internal
        /// key on the affidavit template.
        /// </summary>
        private C1FlexReport RenderNonKickback(int id)
        {
            try
            {
                C1FlexReport report = new PrintForm(BusinessLogic).flxKickBackAffidavit;
                report.Parameters["AppoId"].Value = id;
                if (report.DataSource != null)
                {
                    // Sql server
                    report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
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
        /// Shows the shared preview form and hands it the report; a non-empty email becomes the
        /// form's addressee.
        /// </summary>
        private void Preview(C1FlexReport document, string email = "")
        {
            try
            {
                l_PrintForm.Show();
                // EmailToName is only set when an address is given; an empty string leaves the
                // form's current value unchanged.
                if (email.Length > 0)
                {
                    l_PrintForm.EmailToName = email;
                }

                // The busy status and cursor are set before the report is handed over, so they are
                // in place while the form takes the new source.
                printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
                printFormCursor_StateChanged(true);
                printFormDocumentSource_SourceChanged(document);
                return;
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                // finally also runs after the return above, so the status goes back to "Ready" and
                // the cursor to normal once the source has been handed over, and also after an
                // error.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }

        /// <summary>
        /// Renders the report and sends one copy of all pages using a new PrinterSettings, which
        /// targets the system's default printer.
        /// </summary>
        private void Print(C1FlexReport document)
        {
            try
            {
                _ = modSettings.IsOnCloud;

                PrinterSettings settings = new PrinterSettings();
                settings.Copies = 1;
                settings.PrintRange = PrintRange.AllPages;
                C1PrintOptions printOptions = new C1PrintOptions();
                printOptions.PrinterSettings = settings;
                // Render runs before Print for both the already-rendered purchase orders and the
                // unrendered affidavit templates.
                document.Render();
                document.Print(printOptions);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        #region Dispose Pattern
        // To detect redundant calls
        private bool disposedValue;
        /// <summary>
        /// Only records that disposal happened; repeat calls change nothing further.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }

            disposedValue = true;
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
        #endregion
    }
}
