/*
 * Builds and shows a purchase-order report inside a print form, either for one PO number or for a
 * range of PO numbers. A constructor stores the year, fund and PO selection, reads a database
 * setting that chooses between a grouped query and a line-by-line query, and wires the form's
 * events back to the form's own update methods. A render call then shows the form, fills report
 * parameters and header fields, runs the matching SQL query through the data-access layer and
 * hands the resulting table to the report. If the query returns no rows, it closes the form
 * instead. RenderReport reads the PO number set by the first constructor, RenderReportMulti reads
 * the bounds set by the second, and any field a constructor does not set stays zero.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexViewer;
using Serilog;
using C1.Win.FlexReport;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Classes
{
    /// <summary>
    /// Holds the selection for one report run and a single print form, so each instance drives one
    /// window; a fresh instance is needed for another PO or range.
    /// </summary>
    public class PayrollPOReport
    {
        #region Vars
        /// <summary>
        /// Fiscal year, matched against PURC_INFO.APPO_FisYr and sent to the report's reportYear
        /// parameter by both render methods.
        /// </summary>
        private int Year;
        private int Fund;
        /// <summary>
        /// Single PO number, set only by the first constructor; under the range constructor it
        /// stays 0, which is what RenderReport would then query and pass as reportPO.
        /// </summary>
        private int PONum;
        /// <summary>
        /// Lower and upper bounds of the PO range, both inclusive through SQL BETWEEN; for example,
        /// 100 and 105 select encumbrance numbers 100 through 105. Only the upper bound is passed
        /// to the report as a parameter.
        /// </summary>
        private int PONumFrom;
        private int PONumTo;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets up a single-PO report. Collaborators come from the business-logic object, and the
        /// logo and address layout come from the system settings passed in.
        /// </summary>
        public PayrollPOReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year, int fund, int poNum)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;

            // The print form is created here but not shown until a render method runs, so
            // constructing the object opens no window.
            l_PrintForm = new PrintForm(businessLogic);

            #region Populate Vars
            Year = year;
            Fund = fund;
            PONum = poNum;
            // bool.Parse accepts only "true" or "false" (ignoring case and surrounding
            // whitespace), so any other stored value throws here and the object is never built; a
            // missing setting falls back to "false", which selects the grouped query.
            MoreDetailedPO = bool.Parse(modSettings.GetSettingDB("Trends", "Settings", "PyrlAuthMoreDetailedPO", "false"));
            #endregion

            // Each form event is routed to a handler below that calls straight back into the same
            // form, and the render methods call those handlers directly too, so status, cursor,
            // messages and report source all go through one path.
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
        }

        /// <summary>
        /// Range variant of the first constructor; it differs only in storing the two PO bounds
        /// instead of a single PO number.
        /// </summary>
        public PayrollPOReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year, int fund, int poNumFrom, int poNumTo)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;

            l_PrintForm = new PrintForm(businessLogic);

            #region Populate Vars
            Year = year;
            Fund = fund;
            // PONum is left at its default of 0 here, so only RenderReportMulti gives meaningful
            // output for an instance built this way.
            PONumFrom = poNumFrom;
            PONumTo = poNumTo;
            // Same setting and same parsing rule as the single-PO constructor, so the detailed or
            // grouped choice applies equally to range reports.
            MoreDetailedPO = bool.Parse(modSettings.GetSettingDB("Trends", "Settings", "PyrlAuthMoreDetailedPO", "false"));
            #endregion

            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handlers receive the form's own events and pass each value unchanged to the matching
        /// form method; true means busy, false means idle.
        /// </summary>
        private void printFormCursor_StateChanged(bool isBusy)
        {
            this.l_PrintForm.updateCursorStatus(isBusy);
        }
        private void printFormStatusPane_TextChanged(string newText)
        {
            this.l_PrintForm.updatePaneStatus(newText);
        }
        /// <summary>
        /// Passes a filled report to the form for display; this is the last step of a successful
        /// render.
        /// </summary>
        private void printFormDocumentSource_SourceChanged(C1FlexReport report)
        {
            this.l_PrintForm.updateDocumentSource(report);
        }

        /// <summary>
        /// Used by the catch blocks, so rendering errors are shown through the print form rather
        /// than in a separate message box.
        /// </summary>
        private void printFormDisplayMessage_Message(string message)
        {
            this.l_PrintForm.displayMessage(message);
        }
        #endregion

        #region Properties
        private Serilog.ILogger l_Logger { get; }

        private IDataAccess l_DataAccess { get; }

        private SystemInfoModel l_SystemSettings { get; }

        private IBusinessLogic l_BusinessLogic { get; }

        /// <summary>
        /// Created once per instance in the constructor; a render method that finds no rows closes
        /// it, and the same instance then has no other form to use.
        /// </summary>
        private PrintForm l_PrintForm { get; set; }

        /// <summary>
        /// Read once at construction; true selects the per-line queries (no SUM or GROUP BY), false
        /// selects the grouped queries that merge identical lines.
        /// </summary>
        private bool MoreDetailedPO { get; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Renders the single-PO layout. The order is: show the form and a busy state, set
        /// parameters, arrange the header around the logo, query, then attach the data; the finally
        /// block restores "Ready" and the normal cursor on every exit, including the early return
        /// and any exception.
        /// </summary>
        public void RenderReport()
        {
            // The form is shown before the query runs, so the status text and busy cursor are
            // visible while the possibly slow query executes.
            this.l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                // Uses the single-PO layout held by the form; RenderReportMulti uses a different
                // layout with different parameter names.
                C1FlexReport printDocument = this.l_PrintForm.flxPayrollPO;
                printDocument.Parameters["reportYear"].Value = Year;
                printDocument.Parameters["reportFund"].Value = Fund;
                // The report's own parameters receive the same year, fund and PO values that
                // filter the SQL query, so what the report displays matches the rows it is bound
                // to.
                printDocument.Parameters["reportPO"].Value = PONum;
                // Fields are looked up by name and cast; a missing name or a field of another type
                // throws, which the catch below reports.
                TextField address1System = (TextField)printDocument.Fields["fldAddress1System1"];
                TextField cityStateZip = (TextField)printDocument.Fields["fldCityStateZip1"];
                TextField sysT_name = (TextField)printDocument.Fields["fldSYSI_name1"];
                ImageField logo = (ImageField)printDocument.Fields["fieldImage"];

                //logo
                byte[] imageArray = (byte[])l_SystemSettings.SYSI_Logo;

                // The logo counts as absent when it is null or holds fewer than two bytes: an
                // empty array has upper bound -1 and a one-byte array has upper bound 0, and both
                // take this branch.
                if (l_SystemSettings.SYSI_Logo == null || imageArray.GetUpperBound(0) < 1)
                {
                    // With no logo to show, the three header text fields are moved to a left
                    // position of 100 so they sit where the image would have been.
                    sysT_name.Left = 100;
                    cityStateZip.Left = 100;
                    address1System.Left = 100;
                }
                else
                {
                    // The logo bytes from system settings are assigned directly to the report's
                    // image field; the text fields then keep their designed positions.
                    logo.Picture = l_SystemSettings.SYSI_Logo;
                }

                

                // The setting read in the constructor decides the data shape: one row per PO line,
                // or one row per group of identical lines with their totals summed.
                DataTable records = MoreDetailedPO ? SinglePORSDetailed() : SinglePORS();
                // An empty result means the year, fund and PO combination matched nothing after
                // the status and zero-total filters; the window is closed before the user is told,
                // and the finally block still runs after the return.
                if (records.Rows.Count == 0)
                {
                    l_PrintForm.Close();
                    MessageBox.Show("No records exist for that PO, please try again.");
                    return;
                }

                // The query result is bound as the report's data, so the report does not run its
                // own query against the database; the connection string is set as well.
                printDocument.DataSource.Recordset = records;
                // Prepends an OLE DB provider name to the data layer's connection string, so that
                // string is expected to hold only server, database and login parts.
                printDocument.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

                // Hands the filled report to the form, which is the only place the report gets
                // displayed.
                printFormDocumentSource_SourceChanged(printDocument);
            }
            catch (Exception ex)
            {
                // Any failure in field lookup, logo handling, the query or binding ends here; the
                // user sees the exception text, and only the message (not the stack trace) is
                // logged.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            
            }
            finally
            {
                // Runs after success, the no-records return and any exception alike, so the busy
                // cursor never stays on.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }

        /// <summary>
        /// Returns one PO's lines merged by identical content: rows that agree on every grouped
        /// column (quantity, unit price, description, account dimensions, vendor and system
        /// details) become one row with their totals summed. For example, two lines each with
        /// quantity 1, unit price 5 and total 5 under the same account become one row with total
        /// 10.
        /// </summary>
        private DataTable SinglePORS()
        {
            

            // Year, Fund and PONum are ints formatted into the SQL text. Casting APPO_EncNum and
            // APPO_Fund to integer lets a stored "00123" match 123. Inner joins drop lines lacking
            // a matching account, system, vendor or account-description row. HAVING removes groups
            // whose lines cancel out, such as +5 and -5. When no signature image is found, poSig
            // becomes an empty binary value rather than NULL.
            string query = $@"
                SELECT 
                    ISNULL(PURC_INFO.APPO_Attn, '') as APPO_ATTN,
                    ISNULL(PURC_INFO.APPO_Ven_Attn, '') as APPO_Ven_Attn,
                    PURC_DETL.PODT_status,
                    PURC_DETL.PODT_qty,
                    PURC_DETL.PODT_unitp,
                    PURC_DETL.PODT_descr,
                    SUM(PURC_DETL.PODT_totalp) as podt_totalp,
                    PURC_INFO.APPO_encnum,
                    PURC_INFO.APPO_status,
                    CONVERT(varchar, PURC_INFO.APPO_date, 106) as APPODate,
                    ACCT_TRANS.ACTR_year,
                    ACCT_TRANS.ACTR_id_num,
                    ACCT_TRANS.DMV2_number,
                    ACCT_TRANS.DMV3_number,
                    ACCT_TRANS.DMV4_number,
                    ACCT_TRANS.DMV5_number,
                    ACCT_TRANS.DMV6_number,
                    ACCT_TRANS.DMV7_number,
                    ACCT_TRANS.DMV8_number,
                    ACCT_TRANS.DMV9_number,
                    ACCT_TRANS.DMV10_number,
                    ACCT_TRANS.DMV11_number,
                    ACCT_TRANS.DMV12_number,
                    SYS_INFO.SYSI_name,
                    SYS_INFO.SYSI_addr1 + ' ' + SYS_INFO.SYSI_addr2 as Address1System,
                    SYS_INFO.SYSI_city + ', ' + SYS_INFO.STAB_code + ' ' + SYS_INFO.SYSI_zip_code + ' ' + SYS_INFO.SYSI_zip_code_ext as CityStateZip,
                    ISNULL(VEND_INFO.VEND_email_addr, '') as VendEmail,
                    ISNULL(VEND_INFO.VEND_Phone, '') as VendPhone,
                    ISNULL(VEND_INFO.VEND_Fax, '') as VendFax,
                    ISNULL(VEND_INFO.VEND_name, '') as VendName,
                    ISNULL(VEND_INFO.VEND_addr1, '') + ' ' + ISNULL(VEND_INFO.VEND_addr2, '') as VendAddress,
                    ISNULL(VEND_INFO.VEND_city, '') + ', ' + ISNULL(VEND_INFO.VEND_state, '') + ' ' + ISNULL(VEND_INFO.VEND_zip_code, '') + ' ' + ISNULL(REPLACE(VEND_INFO.VEND_zip_code_ext, '_', ''), '') as VendCityStateZip,
                    SYS_INFO.SYSI_Phone_Number,
                    SYS_INFO.SYSI_Fax_Number,
                    ISNULL(PURC_INFO.SHTO_id_num, '') as shto,
                    ACCT_IDS.ACID_descr,
                    coalesce(cast(
                                    (
                                        select signature
                                        from empl_images
                                        where Image_Empl_Autoinc_Key in (
                                                                            select top 1
                                                                                empl_autoinc_key
                                                                            from empl_recs
                                                                            where EMPL_PO_Signer = 1
                                                                                  or EMPL_PO_Signer = 4
                                                                                  or EMPL_PO_Signer = 6
                                                                                  or EMPL_PO_Signer = 11
                                                                                  or EMPL_PO_Signer = 9
                                                                                  or EMPL_PO_Signer = 14
                                                                                  or EMPL_PO_Signer = 16
                                                                                  or EMPL_PO_Signer = 19
                                                                                  or EMPL_PO_Signer = 21
                                                                                  or EMPL_PO_Signer = 24
                                                                                  or EMPL_PO_Signer = 26
                                                                                  or EMPL_PO_Signer = 31
                                                                                  or EMPL_PO_Signer = 29
                                                                                  or EMPL_PO_Signer = 34
                                                                                  or EMPL_PO_Signer = 36
                                                                                  or EMPL_PO_Signer = 39
                                                                        )
                                    ) as varbinary(max)), 0x) as poSig,
                    (SELECT TOP 1 (EMPL_fname + ' ' + EMPL_lname) FROM EMPL_Recs WHERE EMPL_PO_Signer IN (1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39)) as POSigner
                FROM 
                    PURC_INFO
                JOIN 
                    PURC_DETL ON PURC_DETL.APPO_autoinc_key = PURC_INFO.APPO_autoinc_key
                JOIN 
                    ACCT_TRANS ON PURC_DETL.PODT_acct_key = ACCT_TRANS.ACTR_autoinc_key
                JOIN 
                    SYS_INFO ON PURC_INFO.SYSI_id_num = SYS_INFO.SYSI_ID_num
                JOIN 
                    VEND_INFO ON PURC_INFO.VEND_id_num = VEND_INFO.VEND_ID_num
                JOIN 
                    ACCT_IDS ON ACCT_TRANS.DMV2_number = ACCT_IDS.ACID_id_number
                WHERE 
                    PURC_DETL.PODT_Status <> 'D'
                    AND CAST(PURC_INFO.APPO_Fund as Integer) = {Fund}
                    AND PURC_INFO.APPO_FisYr = {Year}
                    AND CAST(PURC_INFO.APPO_EncNum as Integer) = {PONum}
                    AND PODT_totalp <> 0
                GROUP BY 
                    PURC_INFO.APPO_Attn,
                    PURC_INFO.APPO_Ven_Attn,
                    --PURC_DETL.empl_autoinc_key,
                    PURC_DETL.PODT_status,
                    PURC_DETL.PODT_qty,
                    PURC_DETL.PODT_unitp,
                    PURC_DETL.PODT_descr,
                    PURC_INFO.APPO_encnum,
                    PURC_INFO.APPO_status,
                    PURC_INFO.APPO_date,
                    ACCT_TRANS.ACTR_year,
                    ACCT_TRANS.ACTR_id_num,
                    ACCT_TRANS.DMV2_number,
                    ACCT_TRANS.DMV3_number,
                    ACCT_TRANS.DMV4_number,
                    ACCT_TRANS.DMV5_number,
                    ACCT_TRANS.DMV6_number,
                    ACCT_TRANS.DMV7_number,
                    ACCT_TRANS.DMV8_number,
                    ACCT_TRANS.DMV9_number,
                    ACCT_TRANS.DMV10_number,
                    ACCT_TRANS.DMV11_number,
                    ACCT_TRANS.DMV12_number,
                    SYS_INFO.SYSI_name,
                    SYS_INFO.SYSI_addr2,
                    SYS_INFO.SYSI_addr1,
                    SYS_INFO.SYSI_zip_code_ext,
                    SYS_INFO.SYSI_zip_code,
                    SYS_INFO.STAB_code,
                    SYS_INFO.SYSI_city,
                    VEND_INFO.VEND_name,
                    VEND_INFO.VEND_Fax,
                    VEND_INFO.VEND_city,
                    VEND_INFO.VEND_Phone,
                    VEND_INFO.VEND_email_addr,
                    VEND_INFO.VEND_state,
                    VEND_INFO.VEND_zip_code,
                    VEND_INFO.VEND_zip_code_ext,
                    SYS_INFO.SYSI_Phone_Number,
                    SYS_INFO.SYSI_Fax_Number,
                    PURC_INFO.SHTO_id_num,
                    ACCT_IDS.ACID_descr,
                    VEND_INFO.VEND_addr1,
                    VEND_INFO.VEND_addr2
                HAVING 
                    SUM(PURC_DETL.PODT_totalp) <> 0
                ORDER BY 
                    ACCT_TRANS.ACTR_id_num";
            // Runs the query and returns its rows as a DataTable; 600 is passed through unchanged
            // to the data layer along with a null second argument.
            return this.l_DataAccess.GetDataTable(query, null, 600);
        }

        /// <summary>
        /// Per-line version of SinglePORS: it has the same columns and filters but no grouping, so
        /// each remaining PO line is its own row with its own total.
        /// </summary>
        private DataTable SinglePORSDetailed()
        {
            


            // APPO_Fund is compared without a cast here, unlike the grouped query. The ORDER BY
            // adds the line keys after the account, so lines under one account keep a fixed order
            // between runs.
            string query = $@"
                    SELECT 
                        ISNULL(PURC_INFO.APPO_Attn, '') as APPO_ATTN,
                        ISNULL(PURC_INFO.APPO_Ven_Attn, '') as APPO_Ven_Attn,
                        PURC_DETL.PODT_status,
                        PURC_DETL.PODT_qty,
                        PURC_DETL.PODT_unitp,
                        PURC_DETL.PODT_descr,
                        PURC_DETL.PODT_totalp,
                        PURC_INFO.APPO_encnum,
                        PURC_INFO.APPO_status,
                        CONVERT(varchar, PURC_INFO.APPO_date, 106) as APPODate,
                        ACCT_TRANS.ACTR_year,
                        ACCT_TRANS.ACTR_id_num,
                        ACCT_TRANS.DMV2_number,
                        ACCT_TRANS.DMV3_number,
                        ACCT_TRANS.DMV4_number,
                        ACCT_TRANS.DMV5_number,
                        ACCT_TRANS.DMV6_number,
                        ACCT_TRANS.DMV7_number,
                        ACCT_TRANS.DMV8_number,
                        ACCT_TRANS.DMV9_number,
                        ACCT_TRANS.DMV10_number,
                        ACCT_TRANS.DMV11_number,
                        ACCT_TRANS.DMV12_number,
                        SYS_INFO.SYSI_name,
                        SYS_INFO.SYSI_addr1 + ' ' + SYS_INFO.SYSI_addr2 as Address1System,
                        SYS_INFO.SYSI_city + ', ' + SYS_INFO.STAB_code + ' ' + SYS_INFO.SYSI_zip_code + ' ' + SYS_INFO.SYSI_zip_code_ext as CityStateZip,
                        ISNULL(VEND_INFO.VEND_email_addr, '') as VendEmail,
                        ISNULL(VEND_INFO.VEND_Phone, '') as VendPhone,
                        ISNULL(VEND_INFO.VEND_Fax, '') as VendFax,
                        ISNULL(VEND_INFO.VEND_name, '') as VendName,
                        ISNULL(VEND_INFO.VEND_addr1, '') + ' ' + ISNULL(VEND_INFO.VEND_addr2, '') as VendAddress,
                        ISNULL(VEND_INFO.VEND_city, '') + ', ' + ISNULL(VEND_INFO.VEND_state, '') + ' ' + ISNULL(VEND_INFO.VEND_zip_code, '') + ' ' + ISNULL(REPLACE(VEND_INFO.VEND_zip_code_ext, '_', ''), '') as VendCityStateZip,
                        SYS_INFO.SYSI_Phone_Number,
                        SYS_INFO.SYSI_Fax_Number,
                        ISNULL(PURC_INFO.SHTO_id_num, '') as shto,
                        ACCT_IDS.ACID_descr,
                        COALESCE(CAST(
                            (
                                SELECT signature
                                FROM empl_images
                                WHERE Image_Empl_Autoinc_Key IN (
                                    SELECT TOP 1 empl_autoinc_key
                                    FROM empl_recs
                                    WHERE EMPL_PO_Signer IN (1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39)
                                )
                            ) AS varbinary(max)), 0x) as poSig,
                        (
                            SELECT TOP 1 (EMPL_fname + ' ' + EMPL_lname) 
                            FROM EMPL_Recs
                            WHERE EMPL_PO_Signer IN (1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39)
                        ) as POSigner
                    FROM 
                        PURC_INFO
                    JOIN 
                        PURC_DETL ON PURC_DETL.APPO_autoinc_key = PURC_INFO.APPO_autoinc_key
                    JOIN 
                        ACCT_TRANS ON PURC_DETL.PODT_acct_key = ACCT_TRANS.ACTR_autoinc_key
                    JOIN 
                        SYS_INFO ON PURC_INFO.SYSI_id_num = SYS_INFO.SYSI_ID_num
                    JOIN 
                        VEND_INFO ON PURC_INFO.VEND_id_num = VEND_INFO.VEND_ID_num
                    JOIN 
                        ACCT_IDS ON ACCT_TRANS.DMV2_number = ACCT_IDS.ACID_id_number
                    WHERE 
                        PURC_DETL.PODT_Status <> 'D'
                        AND PURC_INFO.APPO_FisYr = {Year}
                        AND PURC_INFO.APPO_Fund = {Fund}
                        AND CONVERT(int, PURC_INFO.APPO_EncNum) = {PONum}
                        AND PURC_DETL.PODT_totalp <> 0
                    ORDER BY 
                        PURC_INFO.APPO_EncNum + PURC_INFO.APPO_Fund,
                        ACCT_TRANS.ACTR_id_num,
                        PURC_DETL.rqdt_autoinc_key,
                        PURC_DETL.PODT_Autoinc_Key";


            return this.l_DataAccess.GetDataTable(query, null, 600);
        }

        /// <summary>
        /// Grouped query for a range of PO numbers. It merges identical lines like SinglePORS, with
        /// APPO_Fund added to the grouping so lines are only merged within the same fund value.
        /// </summary>
        private DataTable MultiPORS()
        {
            

            // BETWEEN includes both ends, so bounds 100 and 100 select a single PO. When the lower
            // bound is greater than the upper, BETWEEN matches nothing and the caller shows the
            // no-records message.
            string query = $@"
                        SELECT 
                            ISNULL(PURC_INFO.APPO_Attn, '') as APPO_ATTN,
                            ISNULL(PURC_INFO.APPO_Ven_Attn, '') as APPO_Ven_Attn,
                            PURC_DETL.PODT_status,
                            PURC_DETL.PODT_qty,
                            PURC_DETL.PODT_unitp,
                            PURC_DETL.PODT_descr,
                            SUM(PURC_DETL.PODT_totalp) as podt_totalp,
                            PURC_INFO.APPO_encnum,
                            PURC_INFO.APPO_status,
                            CONVERT(varchar, PURC_INFO.APPO_date, 106) as APPODate,
                            ACCT_TRANS.ACTR_year,
                            ACCT_TRANS.ACTR_id_num,
                            ACCT_TRANS.DMV2_number,
                            ACCT_TRANS.DMV3_number,
                            ACCT_TRANS.DMV4_number,
                            ACCT_TRANS.DMV5_number,
                            ACCT_TRANS.DMV6_number,
                            ACCT_TRANS.DMV7_number,
                            ACCT_TRANS.DMV8_number,
                            ACCT_TRANS.DMV9_number,
                            ACCT_TRANS.DMV10_number,
                            ACCT_TRANS.DMV11_number,
                            ACCT_TRANS.DMV12_number,
                            SYS_INFO.SYSI_name,
                            SYS_INFO.SYSI_addr1 + ' ' + SYS_INFO.SYSI_addr2 as Address1System,
                            SYS_INFO.SYSI_city + ', ' + SYS_INFO.STAB_code + ' ' + SYS_INFO.SYSI_zip_code + ' ' + SYS_INFO.SYSI_zip_code_ext as CityStateZip,
                            ISNULL(VEND_INFO.VEND_email_addr, '') as VendEmail,
                            ISNULL(VEND_INFO.VEND_Phone, '') as VendPhone,
                            ISNULL(VEND_INFO.VEND_Fax, '') as VendFax,
                            ISNULL(VEND_INFO.VEND_name, '') as VendName,
                            ISNULL(VEND_INFO.VEND_addr1, '') + ' ' + ISNULL(VEND_INFO.VEND_addr2, '') as VendAddress,
                            ISNULL(VEND_INFO.VEND_city, '') + ', ' + ISNULL(VEND_INFO.VEND_state, '') + ' ' + ISNULL(VEND_INFO.VEND_zip_code, '') + ' ' + ISNULL(REPLACE(VEND_INFO.VEND_zip_code_ext, '_', ''), '') as VendCityStateZip,
                            SYS_INFO.SYSI_Phone_Number,
                            SYS_INFO.SYSI_Fax_Number,
                            ISNULL(PURC_INFO.SHTO_id_num, '') as shto,
                            ACCT_IDS.ACID_descr,
                            COALESCE(CAST(
                                (
                                    SELECT signature
                                    FROM empl_images
                                    WHERE Image_Empl_Autoinc_Key IN (
                                        SELECT TOP 1 empl_autoinc_key
                                        FROM empl_recs
                                        WHERE EMPL_PO_Signer IN (1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39)
                                    )
                                ) AS varbinary(max)), 0x) as poSig,
                            (
                                SELECT TOP 1 (EMPL_fname + ' ' + EMPL_lname) 
                                FROM EMPL_Recs
                                WHERE EMPL_PO_Signer IN (1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39)
                            ) as POSigner
                        FROM 
                            PURC_INFO
                        JOIN 
                            PURC_DETL ON PURC_DETL.APPO_autoinc_key = PURC_INFO.APPO_autoinc_key
                        JOIN 
                            ACCT_TRANS ON PURC_DETL.PODT_acct_key = ACCT_TRANS.ACTR_autoinc_key
                        JOIN 
                            SYS_INFO ON PURC_INFO.SYSI_id_num = SYS_INFO.SYSI_ID_num
                        JOIN 
                            VEND_INFO ON PURC_INFO.VEND_id_num = VEND_INFO.VEND_ID_num
                        JOIN 
                            ACCT_IDS ON ACCT_TRANS.DMV2_number = ACCT_IDS.ACID_id_number
                        WHERE 
                            PURC_DETL.PODT_Status <> 'D'
                            AND CAST(PURC_INFO.APPO_Fund as INTEGER) = {Fund}
                            AND PURC_INFO.APPO_FisYr = {Year}
                            AND CAST(PURC_INFO.APPO_EncNum as INTEGER) BETWEEN {PONumFrom} AND {PONumTo}
                            AND PURC_DETL.PODT_totalp <> 0
                        GROUP BY 
                            PURC_INFO.APPO_Attn,
                            PURC_INFO.APPO_Ven_Attn,
                            PURC_INFO.APPO_Fund,
                            PURC_DETL.PODT_status,
                            PURC_DETL.PODT_qty,
                            PURC_DETL.PODT_unitp,
                            PURC_DETL.PODT_descr,
                            PURC_INFO.APPO_encnum,
                            PURC_INFO.APPO_status,
                            PURC_INFO.APPO_date,
                            ACCT_TRANS.ACTR_year,
                            ACCT_TRANS.ACTR_id_num,
                            ACCT_TRANS.DMV2_number,
                            ACCT_TRANS.DMV3_number,
                            ACCT_TRANS.DMV4_number,
                            ACCT_TRANS.DMV5_number,
                            ACCT_TRANS.DMV6_number,
                            ACCT_TRANS.DMV7_number,
                            ACCT_TRANS.DMV8_number,
                            ACCT_TRANS.DMV9_number,
                            ACCT_TRANS.DMV10_number,
                            ACCT_TRANS.DMV11_number,
                            ACCT_TRANS.DMV12_number,
                            SYS_INFO.SYSI_name,
                            SYS_INFO.SYSI_addr2,
                            SYS_INFO.SYSI_addr1,
                            SYS_INFO.SYSI_zip_code_ext,
                            SYS_INFO.SYSI_zip_code,
                            SYS_INFO.STAB_code,
                            SYS_INFO.SYSI_city,
                            VEND_INFO.VEND_name,
                            VEND_INFO.VEND_Fax,
                            VEND_INFO.VEND_city,
                            VEND_INFO.VEND_Phone,
                            VEND_INFO.VEND_email_addr,
                            VEND_INFO.VEND_state,
                            VEND_INFO.VEND_zip_code,
                            VEND_INFO.VEND_zip_code_ext,
                            SYS_INFO.SYSI_Phone_Number,
                            SYS_INFO.SYSI_Fax_Number,
                            PURC_INFO.SHTO_id_num,
                            ACCT_IDS.ACID_descr,
                            VEND_INFO.VEND_addr1,
                            VEND_INFO.VEND_addr2
                        HAVING 
                            SUM(PURC_DETL.PODT_totalp) <> 0
                        ORDER BY 
                            PURC_INFO.APPO_EncNum + PURC_INFO.APPO_Fund,
                            ACCT_TRANS.ACTR_id_num";
            return this.l_DataAccess.GetDataTable(query, null, 600);
        }

        /// <summary>
        /// Per-line query for a range of PO numbers: it applies the range filter of MultiPORS with
        /// the ungrouped, line-ordered output of SinglePORSDetailed.
        /// </summary>
        private DataTable MultiPORSDetailed()
        {
            

            // Rows are ordered first by the expression combining encumbrance number and fund, then
            // by account, then by the line keys, which keeps each PO's lines together in a fixed
            // sequence.
            string query = $@"
               SELECT 
                    ISNULL(PURC_INFO.APPO_Attn, '') as APPO_ATTN,
                    ISNULL(PURC_INFO.APPO_Ven_Attn, '') as APPO_Ven_Attn,
                    PURC_DETL.PODT_status,
                    PURC_DETL.PODT_qty,
                    PURC_DETL.PODT_unitp,
                    PURC_DETL.PODT_descr,
                    PURC_DETL.PODT_totalp,
                    PURC_INFO.APPO_encnum,
                    PURC_INFO.APPO_status,
                    CONVERT(varchar, PURC_INFO.APPO_date, 106) as APPODate,
                    ACCT_TRANS.ACTR_year,
                    ACCT_TRANS.ACTR_id_num,
                    ACCT_TRANS.DMV2_number,
                    ACCT_TRANS.DMV3_number,
                    ACCT_TRANS.DMV4_number,
                    ACCT_TRANS.DMV5_number,
                    ACCT_TRANS.DMV6_number,
                    ACCT_TRANS.DMV7_number,
                    ACCT_TRANS.DMV8_number,
                    ACCT_TRANS.DMV9_number,
                    ACCT_TRANS.DMV10_number,
                    ACCT_TRANS.DMV11_number,
                    ACCT_TRANS.DMV12_number,
                    SYS_INFO.SYSI_name,
                    SYS_INFO.SYSI_addr1 + ' ' + SYS_INFO.SYSI_addr2 as Address1System,
                    SYS_INFO.SYSI_city + ', ' + SYS_INFO.STAB_code + ' ' + SYS_INFO.SYSI_zip_code + ' ' + SYS_INFO.SYSI_zip_code_ext as CityStateZip,
                    ISNULL(VEND_INFO.VEND_email_addr, '') as VendEmail,
                    ISNULL(VEND_INFO.VEND_Phone, '') as VendPhone,
                    ISNULL(VEND_INFO.VEND_Fax, '') as VendFax,
                    ISNULL(VEND_INFO.VEND_name, '') as VendName,
                    ISNULL(VEND_INFO.VEND_addr1, '') + ' ' + ISNULL(VEND_INFO.VEND_addr2, '') as VendAddress,
                    ISNULL(VEND_INFO.VEND_city, '') + ', ' + ISNULL(VEND_INFO.VEND_state, '') + ' ' + ISNULL(VEND_INFO.VEND_zip_code, '') + ' ' + ISNULL(REPLACE(VEND_INFO.VEND_zip_code_ext, '_', ''), '') as VendCityStateZip,
                    SYS_INFO.SYSI_Phone_Number,
                    SYS_INFO.SYSI_Fax_Number,
                    ISNULL(PURC_INFO.SHTO_id_num, '') as shto,
                    ACCT_IDS.ACID_descr,
                    COALESCE(CAST(
                        (
                            SELECT signature
                            FROM empl_images
                            WHERE Image_Empl_Autoinc_Key IN (
                                SELECT TOP 1 empl_autoinc_key
                                FROM empl_recs
                                WHERE EMPL_PO_Signer IN (1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39)
                            )
                        ) AS varbinary(max)), 0x) as poSig,
                    (
                        SELECT TOP 1 (EMPL_fname + ' ' + EMPL_lname) 
                        FROM EMPL_Recs
                        WHERE EMPL_PO_Signer IN (1, 4, 6, 9, 11, 14, 16, 19, 21, 24, 26, 29, 31, 34, 36, 39)
                    ) as POSigner
                FROM 
                    PURC_INFO
                JOIN 
                    PURC_DETL ON PURC_DETL.APPO_autoinc_key = PURC_INFO.APPO_autoinc_key
                JOIN 
                    ACCT_TRANS ON PURC_DETL.PODT_acct_key = ACCT_TRANS.ACTR_autoinc_key
                JOIN 
                    SYS_INFO ON PURC_INFO.SYSI_id_num = SYS_INFO.SYSI_ID_num
                JOIN 
                    VEND_INFO ON PURC_INFO.VEND_id_num = VEND_INFO.VEND_ID_num
                JOIN 
                    ACCT_IDS ON ACCT_TRANS.DMV2_number = ACCT_IDS.ACID_id_number
                WHERE 
                    PURC_DETL.PODT_Status <> 'D'
                    AND PURC_INFO.APPO_FisYr = {Year}
                    AND PURC_INFO.APPO_Fund = {Fund}
                    AND CONVERT(int, PURC_INFO.APPO_EncNum) BETWEEN {PONumFrom} AND {PONumTo}
                    AND PURC_DETL.PODT_totalp <> 0
                ORDER BY 
                    PURC_INFO.APPO_EncNum + PURC_INFO.APPO_Fund,
                    ACCT_TRANS.ACTR_id_num,
                    PURC_DETL.rqdt_autoinc_key,
                    PURC_DETL.PODT_Autoinc_Key";
            return this.l_DataAccess.GetDataTable(query, null, 600);
        }

        /// <summary>
        /// Range counterpart of RenderReport. It follows the same sequence of showing the form,
        /// setting parameters, laying out the logo, querying and binding, with the same guarantee
        /// that status and cursor are restored on every exit.
        /// </summary>
        public void RenderReportMulti()
        {
            this.l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);
            //Load the report

            try
            {
                // Uses the form's range layout, whose parameters are reportYear, reportFund and
                // MaxPO; no reportPO parameter is set for this layout.
                C1FlexReport printDocument = this.l_PrintForm.flxPayrollPOMulti;
                printDocument.Parameters["reportYear"].Value = Year;
                printDocument.Parameters["reportFund"].Value = Fund;
                // Only the upper bound reaches the report; the lower bound affects only which rows
                // the SQL query returns.
                printDocument.Parameters["MaxPO"].Value = PONumTo;
                TextField address1System = (TextField)printDocument.Fields["fldAddress1System1"];
                TextField cityStateZip = (TextField)printDocument.Fields["fldCityStateZip1"];
                TextField sysT_name = (TextField)printDocument.Fields["fldSYSI_name1"];
                ImageField logo = (ImageField)printDocument.Fields["fieldImage"];

                //logo
                byte[] imageArray = (byte[])l_SystemSettings.SYSI_Logo;
                
                // Same logo rule as the single-PO path: null or fewer than two bytes moves the
                // header text into the logo's place.
                if (l_SystemSettings.SYSI_Logo == null || imageArray.GetUpperBound(0) < 1)
                {
                    sysT_name.Left = 100;
                    cityStateZip.Left = 100;
                    address1System.Left = 100;
                }
                else
                {
                    logo.Picture = l_SystemSettings.SYSI_Logo;
                }
                

                // The same setting picks per-line or grouped rows here, so single and range
                // reports always share one data shape.
                DataTable records = MoreDetailedPO ? MultiPORSDetailed() : MultiPORS();
                // No rows means no PO in the inclusive range had lines left after the status and
                // zero-total filters.
                if (records.Rows.Count == 0)
                {
                    l_PrintForm.Close();
                    MessageBox.Show("No records exist for that range, please try again.");
                    return;
                }

                printDocument.DataSource.Recordset = records;
                // Same OLE DB provider prefix as the single-PO path; both render methods build the
                // connection string the same way.
                printDocument.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                printFormDocumentSource_SourceChanged(printDocument);

            }
            catch (Exception ex)
            {
                // Errors are reported and logged exactly as in RenderReport, and the finally block
                // below runs afterwards.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);

            }
            finally
            {
                // Restores the idle status and cursor after every outcome, including the early
                // return when the range is empty.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }
        #endregion
    }
}
