/*
 * Builds a purchase order PDF for one purchase record and returns the path of the written file, or
 * null when a step fails. The constructor loads district-wide system settings and two print
 * options once, and every later render on the instance uses them. Each render does the following
 * in order: it looks up the order for its fiscal year, fund and number, and checks how many
 * distinct warrants were issued. It then copies a report layout from a print form and fills report
 * parameters and header fields. Finally it binds two SQL result tables to the main report and its
 * kickback subreport, renders, and exports to a PDF in the documents folder. Errors are logged and
 * turned into a null result instead of reaching the caller.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1Document.Export;
using C1.Win.C1FlexGrid;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;

namespace CYBELIO.Trends.Winforms.Forms
{
    /// <summary>
    /// Holds settings loaded at construction plus per-render flags; NoWarrants and MultiWarrants
    /// are overwritten by each RenderPurchaseOrder call, so they describe the last order rendered.
    /// </summary>
    public class PdfDocument : IDisposable
    {
        /// <summary>
        /// Becomes true on the first Dispose call and stays true.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Gives the constructor its data access and logger, and is handed to PrintForm when a
        /// report layout is needed.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private C1FlexReport c1Report { get; set; }
        private PrintForm printform { get; set; }
        /// <summary>
        /// Last row returned by GetSystemSettings; supplies the logo bytes for the report header.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }
        private string DistrictId { get; set; }
        /// <summary>
        /// Parsed from the system settings' no-kickback amount and passed to the report as the
        /// KickBackAmount parameter.
        /// </summary>
        private decimal KickBackLimit { get; set; }
        /// <summary>
        /// True when the order's warrant rows carry more than one distinct check number.
        /// </summary>
        private bool MultiWarrants { get; set; }
        /// <summary>
        /// True when the warrant lookup returns null or no rows.
        /// </summary>
        private bool NoWarrants { get; set; }
        /// <summary>
        /// Either 0 or 1; goes to the report as the PrtBottom parameter.
        /// </summary>
        private int PrintBottom { get; set; }
        /// <summary>
        /// Selects the small layout instead of the standard one.
        /// </summary>
        private bool ReducedSize { get; set; }
        private string ShippingAddr3 { get; set; }
        private string ShippingAddr4 { get; set; }
        private string SubmitterAttention { get; set; }
        private string VendorFax { get; set; }
        private string VendorPhone { get; set; }
        private string VendorAttention { get; set; }

        /// <summary>
        /// All settings are read here, so every later render uses the same values; a failure in
        /// FillSystemSettings or in the numeric conversion propagates out of the constructor.
        /// </summary>
        public PdfDocument(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            // Data access and logger come from the business layer and are reused by every BLL
            // object this class creates.
            DataAccess = businessLogic.DataAccess;
            Logger = businessLogic.Logger;

            // Must run before any render, since SetLogoAndSchoolInformation reads SystemSettings
            // and SetReportParameters reads KickBackLimit.
            FillSystemSettings();

            // Only a value converting to exactly 1 turns on the reduced layout; for example "2"
            // leaves it off, and Convert.ToInt32 throws on a non-numeric string, which fails
            // construction.
            if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
                ReducedSize = true;

            // Compared as text ignoring case, so "True" or "TRUE" set PrintBottom to 1, while "1"
            // or "yes" leave it 0.
            if (string.Equals(Convert.ToString(modSettings.GetSettingDB("Trends", "PrintPO", "BtmName", "False")), "true", StringComparison.OrdinalIgnoreCase))
                PrintBottom = 1;
        }

        #region Private Methods

        /// <summary>
        /// Iterates every record the lookup returns; with several rows each assignment overwrites
        /// the previous, so the last row's values remain, and with no rows all three members keep
        /// their defaults (null, null, 0).
        /// </summary>
        private void FillSystemSettings()
        {
            // The lookup object is disposed after the loop, so the needed values are copied into
            // members first.
            using (var generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var record in generalLookupsBLL.GetSystemSettings())
                {
                    SystemSettings = record;
                    DistrictId = record.SYSI_ID_num;
                    // decimal.Parse throws on a null, empty or non-numeric amount and reads the
                    // text with the current culture's number format.
                    KickBackLimit = decimal.Parse(record.Sysi_nokickback_amt);
                }
            }
        }

        #endregion
        /// <summary>
        /// Public entry point; RenderPurchaseOrder catches its own failures and returns null, so
        /// callers receive either the full PDF path or null.
        /// </summary>
        public string PDFPurchaseOrder(int purchaseId)
        {
            try
            {
                return RenderPurchaseOrder(purchaseId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the whole pipeline in order: order lookup, warrant check, report layout, parameters
        /// and header fields, data binding, render, export. Returns the exported file path, or null
        /// when the order is missing, the subreport field is absent, or any exception occurs.
        /// </summary>
        private string RenderPurchaseOrder(int id)
        {
            // These locals are captured inside the first using block so they outlive it and feed
            // both the queries and the report parameters.
            int yearId = 0;
            string fund = "";
            string ponum = "";
            string endPonum = "";
            string fullPath = "";

            try
            {
                PurchaseOrderModel purchaseOrder = null;
                using (var purchaseOrdersBll = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // Blocks the calling thread until the async lookup finishes; only the first
                    // returned order is used, and a null result or empty list both reach the null
                    // check below.
                    purchaseOrder = purchaseOrdersBll.GetPurchaseOrderAsync(id).ConfigureAwait(false).GetAwaiter().GetResult()?.FirstOrDefault();
                    // A missing order is logged and null returned before any warrant lookup or
                    // file creation.
                    if (purchaseOrder == null)
                    {
                        Logger.Here().Error($"No purchase order found for id {id}.");
                        return null;
                    }

                    yearId = purchaseOrder.APPO_fisyr;
                    fund = purchaseOrder.APPO_fund;
                    ponum = purchaseOrder.APPO_encnum;
                    // Same as ponum, so the report's number range covers exactly one purchase
                    // order.
                    endPonum = ponum;
                }

                using (var warrantBLL = new WarrantBLL(Logger, DataAccess))
                {
                    // Warrant rows are fetched by the same purchase id; their check numbers decide
                    // the two warrant flags.
                    var results = warrantBLL.GetCheckAsync(id).ConfigureAwait(false).GetAwaiter().GetResult();
                    if (results == null || !results.Any())
                    {
                        NoWarrants = true;
                    }
                    else
                    {
                        // Keeps one row per distinct CHKS_number; for example rows with check
                        // numbers 101, 101 and 102 collapse to two entries, so MultiWarrants
                        // becomes true.
                        var groupedResults = results
                            .GroupBy(x => x.CHKS_number) // Specify the grouping key
                            .Select(g => g.First()) // Select the first item from each group
                            .ToList();

                        MultiWarrants = groupedResults.Count > 1;
                        NoWarrants = false;
                    }
                }

                // Generate Purchase Order
                using (var frm = new PrintForm(BusinessLogic))
                {
                    // PrintForm is created only as the source of a stored report definition; both
                    // it and the report are disposed once the export ends.
                    using (var c1Report = new C1FlexReport())
                    {
                        // Copying the definition gives this new report the layout, fields and
                        // parameters designed on the form, which the lookups below depend on.
                        if (ReducedSize)
                            c1Report.CopyDefinitionFrom(frm.flxPurchaseOrderAPMultiSmall);
                        else
                            c1Report.CopyDefinitionFrom(frm.flxPurchaseOrderAPMulti);

                        if (c1Report == null)
                        {
                            Logger.Here().Error("C1FlexReport could not be loaded.");
                            return null;
                        }

                        // Find and load the subreport
                        var subreportField = c1Report.Fields["fldSubKickBack"] as SubreportField;
                        // The kickback subreport is required; without it the method logs and
                        // returns null before any query runs.
                        if (subreportField == null)
                        {
                            Logger.Here().Error("Subreport field 'fldSubKickBack' not found.");
                            return null;
                        }

                        // Parameters and header fields are set before data binding and before
                        // Render, which lays out pages using them.
                        SetReportParameters(c1Report, yearId, fund, ponum, endPonum);
                        SetLogoAndSchoolInformation(c1Report);

                        // Both tables are filled in memory by the helper queries; a null table
                        // from a failed query is assigned as is.
                        c1Report.DataSource.Recordset = PORS(fund, yearId, ponum);
                        subreportField.Subreport.DataSource.Recordset = KickBackRS(fund, yearId, ponum);
                        // The OLE DB provider prefix is added to the application's connection
                        // string, and the subreport reuses the same string.
                        c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                        subreportField.Subreport.DataSource.ConnectionString = c1Report.DataSource.ConnectionString;

                        // Render must precede Export, which writes the pages generated here.
                        c1Report.Render();

                        // For example ponum "1234" yields PO-1234.pdf.
                        string Filename = "PO-" + ponum + ".pdf";
                        // Asks modSettings for the PDF documents folder with write validation,
                        // then appends the file name.
                        fullPath = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.PDF, modSettings.ValidationOptions.ValidateWriteable, modSettings.InvalidPathOptions.ReturnLibPrint, "").DocPath, Filename);

                        // ShowOptions is off so the export runs without user input and writes
                        // straight to fullPath.
                        using (var pdffilterdc = new PdfFilter { ShowOptions = false, FileName = fullPath })
                        {
                            c1Report.Export(pdffilterdc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Log the exception
                Logger.Here().Error($"Error rendering purchase order for id {id}: {ex.Message}");
                // Every failure, including those rethrown by the helper methods, ends here and
                // yields null; only the message is logged.
                return null;
            }

            // Reached only after a successful export.
            return fullPath;
        }

        /// <summary>
        /// Builds the main report's rows, one per non-deleted detail line of the order, joined with
        /// its account, vendor, system and account description, plus computed address, signer,
        /// warrant and total columns. Returns null if fund or number are not integers or the query
        /// fails.
        /// </summary>
        private DataTable PORS(string fund, int year, string ponum)
        {
            try
            {
                // Both values go into the SQL as parsed integers; for example fund "07" becomes 7
                // and matches the integer cast of APPO_Fund below.
                if (!int.TryParse(fund, out int fundNumber) || !int.TryParse(ponum, out int poNumber))
                {
                    Logger.Here().Error("Error fetching PORS data: invalid fund or purchase order number.");
                    return null;
                }

                // Inner joins drop detail lines lacking a matching account, vendor or account
                // description. VendCityStateZip joins parts conditionally; for example city
                // Springfield, state IL, zip 62701 and extension 1234 produce "Springfield, IL
                // 62701-1234". Warrant shows 'Multiple' when non-voided invoices carry more than
                // one distinct check number, else that number; SumTotal adds every non-deleted
                // line of the order.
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
                          Between {poNumber} and {poNumber}
                    ORDER BY Cast(p.APPO_EncNum AS Integer),
                             ACTR_Id_Num,
                             PODT_Autoinc_Key
            ";
                // A null table is turned into an exception so the catch below logs it; the caller
                // still receives null.
                return DataAccess.GetDataTable(query, null, 600) ?? throw new Exception("Failed to retrieve PORS data.");
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error fetching PORS data: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds the kickback subreport's header rows: order identifiers, district name, address
        /// and phone, vendor name, and the current year taken from the database server's clock.
        /// </summary>
        private DataTable KickBackRS(string fund, int year, string ponum)
        {
            try
            {
                // Same integer check as PORS; a bad fund or number returns null before any query
                // runs.
                if (!int.TryParse(fund, out int fundNumber) || !int.TryParse(ponum, out int poNumber))
                {
                    Logger.Here().Error("Error fetching KickBackRS data: invalid fund or purchase order number.");
                    return null;
                }

                // The inner query picks one order key by fund, year and number compared without
                // casts; if none matches, ISNULL yields 0 and the outer filter looks for key 0.
                // SYS_INFO has no join condition, so each of its rows is paired with the order.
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
                                                         and appo_encnum = {poNumber}
                                               ),
                                               0
                                                     )";

                // As in PORS, a null result is converted to an exception, logged and replaced by
                // null.
                return DataAccess.GetDataTable(query, null, 600) ?? throw new Exception("Failed to retrieve KickBackRS data.");
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error fetching KickBackRS data: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Assigns six named parameters that the copied report definition must declare; any failure
        /// is logged and rethrown so RenderPurchaseOrder abandons the render and returns null.
        /// </summary>
        private void SetReportParameters(C1FlexReport c1Report, int year, string fund, string begNumber, string endNumber)
        {
            try
            {
                c1Report.Parameters["FiscalYear"].Value = year;
                c1Report.Parameters["Fund"].Value = fund;
                // RenderPurchaseOrder passes the same number for both ends, so the range names a
                // single order.
                c1Report.Parameters["BegNumber"].Value = begNumber;
                c1Report.Parameters["EndNumber"].Value = endNumber;
                c1Report.Parameters["KickBackAmount"].Value = KickBackLimit;
                c1Report.Parameters["PrtBottom"].Value = PrintBottom;
            }
            catch (Exception ex)
            {
                Logger.Here().Error("Error setting report parameters: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Places the district logo and shifts the district name, address, phone and fax fields
        /// right to make room for it, or keeps them at the left edge when there is no usable logo.
        /// </summary>
        private void SetLogoAndSchoolInformation(C1FlexReport c1Report)
        {
            try
            {
                // Throws if SystemSettings was never filled or the logo is not a byte array; that
                // exception is logged and rethrown.
                byte[] sysiLogo = (byte[])SystemSettings.SYSI_Logo;

                var imageField = c1Report.Fields["fieldImage"] as ImageField;
                var fldSysiName = c1Report.Fields["fldSysiName"] as TextField;
                var fldSysiAddress1 = c1Report.Fields["fldSysiAddress1"] as TextField;
                var fldSysiCityStateZip = c1Report.Fields["fldSysiCityStateZip"] as TextField;
                var fldSysiPhone = c1Report.Fields["fldSysiPhone"] as TextField;
                var fldSysiFax = c1Report.Fields["fldSysiFax"] as TextField;

                // A missing or mistyped field only skips this layout adjustment; the render
                // continues with the definition's own positions.
                if (imageField == null || fldSysiName == null || fldSysiAddress1 == null ||
                    fldSysiCityStateZip == null || fldSysiPhone == null || fldSysiFax == null)
                {
                    Logger.Here().Error("One or more fields for logo and school information are missing.");
                    return;
                }

                // Needs at least three bytes: a two-byte array has upper bound 1 and is treated as
                // no logo.
                if (sysiLogo != null && sysiLogo.GetUpperBound(0) > 1)
                {
                    imageField.Picture = sysiLogo;
                    // With a logo the text fields move from 50 to 1700 and the fax field from 1860
                    // to 3560, so fax stays to the right of where the phone field begins.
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
                Logger.Here().Error("Error setting logo and school information: " + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Only sets the disposed flag; the disposing argument is not used.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }
            disposedValue = true;
        }
        /// <summary>
        /// Calls Dispose(bool) with disposing set to true.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }

    }
}
