/*
 * Builds ComponentOne FlexReports from templates hosted on a PrintForm, then previews them in that
 * form, sends them to a printer or exports them to PDF. Each public Print method calls a private
 * Render method and hands the result to Preview or Print. A Render method fills report parameters,
 * places the header text around the optional system logo and points the report's data source at
 * the application database. The export methods pick one of two renders from the PO number, work on
 * a copy of a template and dispose that copy after the async export. Several renders also fill the
 * data source's Recordset with a DataTable from SQL run through IDataAccess.
 */
using System;
using System.Data;
using global::System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using CYBELIO.Trends.Data.Models.LookupModels;
using C1.Win.C1Document;
using C1.Win.C1Document.Export;
using C1.Win.FlexReport;

using global::Serilog;
using CYBELIO.Trends.Data;


namespace CYBELIO.Trends.Winforms.Forms;
/// <summary>
/// Holds one PrintForm for its whole lifetime. The user-report and docs-exist renders change that
/// form's report instances in place, so parameters and layout set by one call stay on the form
/// until a later call overwrites them.
/// </summary>
public class PrintDocs : IDisposable
{
    #region Fields
    /// <summary>
    /// Set by Dispose(bool) once it has run.
    /// </summary>
    private bool disposedValue;
    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private ILogger Logger { get; }
    /// <summary>
    /// Created in the constructor and kept for the object's life. It supplies the report templates
    /// and shows previews, and every status, cursor, message and document-source update goes
    /// through it.
    /// </summary>
    private PrintForm l_PrintForm { get; set; }
    /// <summary>
    /// Supplies the logo bytes that every render checks and the system name that RenderPODetailPR
    /// writes. Each render reads it at call time, so changes to this model appear in later reports.
    /// </summary>
    private SystemInfoModel SystemSettings { get; }

    /// <summary>
    /// Template reports taken from the form. The export renders copy their definitions with
    /// CopyDefinitionFrom and change the copy, so every export starts from the same designed
    /// layout.
    /// </summary>
    private C1FlexReport POreportAP { get; }
    private C1FlexReport InvoiceListingAP { get; }
    private C1FlexReport POreportPR { get; }
    private C1FlexReport PODetailPR { get; }
    private string DistrictId { get; }
    #endregion



    #region Constructors
    /// <summary>
    /// Logger and data access are read from businessLogic, and DistrictId from systemSettings, so
    /// both arguments must be non-null or this throws. Passing NoCursorUpdates as true leaves
    /// UpdateCursor unsubscribed, so cursor events the form raises change nothing through this
    /// object; Preview still sets the cursor directly.
    /// </summary>
    public PrintDocs(IBusinessLogic businessLogic, SystemInfoModel systemSettings, bool NoCursorUpdates = false)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        SystemSettings = systemSettings;
        DistrictId = SystemSettings.SYSI_ID_num;

        // The four template properties below are read from this form, so it must be created first.
        l_PrintForm = new PrintForm(businessLogic);
        POreportAP = l_PrintForm.flxPurchaseOrderAPMulti;
        InvoiceListingAP = l_PrintForm.flxPayment_InvoiceList;
        POreportPR = l_PrintForm.flxPayrollPO;
        PODetailPR = l_PrintForm.flxPayrollPODetailReport;

        if (!NoCursorUpdates)
        {
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
        }
        // Each handler simply calls the matching update method on the same form, so events the
        // form raises are applied back to that form. Preview also calls these handlers directly to
        // drive the status pane and cursor.
        l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
        l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
        l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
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
    #endregion

    #region Print Documents
    /// <summary>
    /// print accounts by groups
    /// </summary>
    /// <param name="year">required year</param>
    /// <param name="printonly">flag to print the report, or preview it</param>
    public void PrintAccountsByGroups(int year, bool printonly = false)
    {
        // Any exception is written to the console and rethrown to the caller. Errors inside the
        // render itself are logged there and come back as a null report instead.
        try
        {
            C1FlexReport _report = RenderAccountsByGroups(year);
            // With printonly false (the default) the report opens in the preview form. With true
            // it is rendered and sent straight to the printer with no preview.
            if (!printonly)
                Preview(_report);
            else
                Print(_report);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// print accounts by users
    /// </summary>
    /// <param name="year">required year</param>
    /// <param name="printonly">flag to print the report, or preview it</param>
    public void PrintAccountsByUsers(int year, bool printonly = false)
    {
        try
        {
            // Follows the same print-or-preview flow as PrintAccountsByGroups, using the form's
            // accounts-by-user report.
            C1FlexReport _report = RenderAccountsByUsers(year);
            if (!printonly)
                Preview(_report);
            else
                Print(_report);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// print requisitions of a submitter
    /// </summary>
    /// <param name="year">required year</param>
    /// <param name="passId">selected submitter to report</param>
    /// <param name="printonly">flag to print the report, or preview it</param>
    public void PrintSubmitterRequisitions(int year, int passId, bool printonly = false)
    {
        try
        {
            // year goes into FiscalYear and passId into PassId on the form's shared submitter
            // report.
            C1FlexReport _report = RenderSubmitterRequisitions(year, passId);
            if (!printonly)
                Preview(_report);
            else
                Print(_report);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// print the user listing
    /// </summary>
    /// <param name="printonly">flag to print the report, or preview it</param>
    public void PrintUserList(bool printonly = false)
    {
        try
        {
            // Always passes 0 for the report's Archived parameter; within this class,
            // RenderUserList is called only from here.
            C1FlexReport _report = RenderUserList(0);
            if (!printonly)
                Preview(_report);
            else
                Print(_report);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// render accounts by groups
    /// </summary>
    private C1.Win.FlexReport.C1FlexReport RenderAccountsByGroups(int year)
    {
        try
        {
            // Works on the form's own flxUser_AccountsByGroup instance, not a copy, so the
            // FiscalYear value and header positions set here remain on that report for later
            // previews.
            C1FlexReport c1Report = l_PrintForm.flxUser_AccountsByGroup;
            c1Report.Parameters["FiscalYear"].Value = year;
            ImageField imgField = (C1.Win.FlexReport.ImageField)c1Report.Fields["fieldImage"];
            TextField txtField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiName"];

            // The cast runs before the null test, but casting null yields null, and the ||
            // short-circuits, so GetUpperBound is never called on null. An array of 0 or 1 bytes
            // has an upper bound of -1 or 0 and counts as no logo. For example, a 1-byte logo
            // leaves the picture unset and moves the name to Left 50, while a 2000-byte logo
            // (upper bound 1999) fills the image field and the name starts at 1700.
            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                txtField.Left = 50;
            }
            else
            {
                imgField.Picture = SystemSettings.SYSI_Logo;
                txtField.Left = 1700;
            }

            // The connection string is rebuilt on each call from the SQLOLEDB provider prefix plus
            // DataAccess.ConnectionString, so the report queries the same database as IDataAccess.
            // The step is skipped when the template has no data source.
            if (c1Report.DataSource != null)
            {
                c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            }
            return c1Report;
        }
        catch (Exception e1)
        {
            // Only the message is logged, and the method returns null. The caller gets null rather
            // than an exception and passes it on to Preview or Print.
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// render accounts by users
    /// </summary>
    private C1.Win.FlexReport.C1FlexReport RenderAccountsByUsers(int year)
    {
        try
        {
            // Repeats the RenderAccountsByGroups steps against the form's flxUser_AccountsByUser
            // instance.
            C1FlexReport c1Report = l_PrintForm.flxUser_AccountsByUser;
            c1Report.Parameters["FiscalYear"].Value = year;
            ImageField imgField = (C1.Win.FlexReport.ImageField)c1Report.Fields["fieldImage"];
            TextField txtField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiName"];

            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                txtField.Left = 50;
            }
            else
            {
                imgField.Picture = SystemSettings.SYSI_Logo;
                txtField.Left = 1700;
            }

            if (c1Report.DataSource != null)
            {
                c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            }
            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// render Submitter Requisitions report
    /// </summary>
    private C1.Win.FlexReport.C1FlexReport RenderSubmitterRequisitions(int year,int passId)
    {
        try
        {
            C1FlexReport c1Report = l_PrintForm.flxUser_SubmitterRequisitions;
            c1Report.Parameters["FiscalYear"].Value = year;
            c1Report.Parameters["PassId"].Value = passId;
            ImageField imgField = (C1.Win.FlexReport.ImageField)c1Report.Fields["fieldImage"];
            TextField txtField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiName"];
            // fldUserName moves together with fldSysiName, both to 50 without a logo or both to
            // 1700 with one, so the two header lines stay aligned.
            TextField fldUsername = (C1.Win.FlexReport.TextField)c1Report.Fields["fldUserName"];

            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                txtField.Left = 50;
                fldUsername.Left = 50;
            }
            else
            {
                imgField.Picture = SystemSettings.SYSI_Logo;
                txtField.Left = 1700;
                fldUsername.Left = 1700;
            }

            if (c1Report.DataSource != null)
            {
                c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            }
            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// render User listing report
    /// </summary>
    private C1.Win.FlexReport.C1FlexReport RenderUserList(int archived)
    {
        try
        {
            C1FlexReport c1Report = l_PrintForm.flxUser_Listing;
            // archived is written unchanged to the template's Archived parameter.
            c1Report.Parameters["Archived"].Value = archived;
            ImageField imgField = (C1.Win.FlexReport.ImageField)c1Report.Fields["fieldImage"];
            TextField txtField = (C1.Win.FlexReport.TextField)c1Report.Fields["fldSysiName"];

            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                txtField.Left = 50;
            }
            else
            {
                imgField.Picture = SystemSettings.SYSI_Logo;
                txtField.Left = 1700;
            }

            if (c1Report.DataSource != null)
            {
                c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            }
            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }

    /// <summary>
    /// Shows the form first, so the status text and busy cursor are visible, then hands the report
    /// to the form as its document source. A failure is shown to the user and logged rather than
    /// rethrown. The finally block resets the pane to Ready and clears the busy cursor whether
    /// loading succeeds or fails.
    /// </summary>
    private void Preview(C1FlexReport document)
    {
        try
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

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
    /// Prints one copy of all pages to the printer that a new PrinterSettings selects by default.
    /// Any exception, including one from a null document, is written to the console and rethrown.
    /// </summary>
    private void Print(C1.Win.FlexReport.C1FlexReport document)
    {
        try
        {
            _ = modSettings.IsOnCloud;

            PrinterSettings _printerSettings = new PrinterSettings();
            _printerSettings.Copies = 1;
            _printerSettings.PrintRange = PrintRange.AllPages;

            C1PrintOptions _printOptions = new C1PrintOptions();
            _printOptions.PrinterSettings = _printerSettings;

            // Render builds the pages from the data source first; Print then sends those pages
            // with the options set above.
            document.Render();
            document.Print(_printOptions);


        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    #endregion

    #region export PDF files
    /// <summary>
    /// export checklisting or encumbrance to PDF
    /// </summary>
    /// <param name="FY">required year</param>
    /// <param name="Fund">required fund</param>
    /// <param name="Number">required PO number</param>
    /// <param name="path">required output path</param>
    /// <param name="docName">required document name</param>
    public async Task ExportPDFCheckListing(int FY, int Fund, string Number, string path, string docName)
    {
        // The number picks the report. A value of 70000 or more goes to RenderPODetailPR, anything
        // lower to RenderInvoiceListingAP; for example, 70125 selects the detail report and 4310
        // the invoice listing. The parse runs before the try, so a non-numeric or out-of-range
        // Number throws out of this method instead of being logged.
        C1FlexReport document = (Int32.Parse(Number)) >= 70000 ? RenderPODetailPR(FY, Fund.ToString(), Number) : RenderInvoiceListingAP(FY, Fund.ToString(), Number);

        try
        {
            PdfFilter exportFilter = new PdfFilter();

            // With ShowOptions false no export options UI is requested. The file name joins path
            // with docName plus .pdf; for example, path C:\Out and docName PO123 give
            // C:\Out\PO123.pdf.
            exportFilter.ShowOptions = false;
            exportFilter.FileName = Path.Combine(path, docName + ".pdf");

            await document.ExportAsync(exportFilter);
        }
        catch (Exception ex)
        {
            // Export failures, including a null document from a failed render, go to the console
            // and the log but are not rethrown, so the awaiting caller sees a completed task.
            System.Console.WriteLine(ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            // Both renders used here return a fresh copy of a template, so disposing it releases
            // only that copy. The null-conditional call covers a render that failed and returned
            // null.
            document?.Dispose();
        }
    }
    /// <summary>
    /// render report Invoice Listing
    /// </summary>
    /// <param name="year">required year</param>
    /// <param name="fund">required fund</param>
    /// <param name="PO">PO to report, Number only</param>
    private C1.Win.FlexReport.C1FlexReport RenderInvoiceListingAP(int year, string fund, string PO)
    {
        try
        {
            // The InvoiceListingAP definition is copied into a new report, leaving the form's
            // template unchanged for later exports.
            C1FlexReport c1Report = new C1FlexReport();

            c1Report.CopyDefinitionFrom(InvoiceListingAP);

            c1Report.Parameters["FiscalYear"].Value = year;
            c1Report.Parameters["Fund"].Value = fund;
            c1Report.Parameters["Number"].Value = PO;

            // This template names its fields fieldImage1, fldSysName and fldReport1. Both text
            // fields move together under the same logo rule used elsewhere.
            ImageField imgField = (ImageField)c1Report.Fields["fieldImage1"];
            TextField imgTextSystem = (TextField)c1Report.Fields["fldSysName"];
            TextField imgTextReport = (TextField)c1Report.Fields["fldReport1"];

            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                imgTextSystem.Left = 50;
                imgTextReport.Left = 50;
            }
            else
            {
                imgField.Picture = SystemSettings.SYSI_Logo;
                imgTextSystem.Left = 1700;
                imgTextReport.Left = 1700;
            }

            if (c1Report.DataSource != null)
            {
                c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            }
            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// render the Purchase Requistion PO detail report
    /// </summary>
    private C1.Win.FlexReport.C1FlexReport RenderPODetailPR(int year, string fund, string begNumber)
    {
        try
        {
            // Unlike most renders, this one supplies its own rows: BuildPODetailRS runs SQL for
            // the PO, and the result becomes the data source's Recordset.
            C1FlexReport c1Report = new();
            c1Report.CopyDefinitionFrom(PODetailPR);

            ImageField imgField = (ImageField)c1Report.Fields["fieldImage"];
            TextField imgText = (TextField)c1Report.Fields["fldSysName"];
            // The system-name field is always widened to 4000. Without a logo, only its Left
            // changes, to 100; with a logo the designed position is kept.
            imgText.Width = 4000;

            TextField imgPOInfo = (TextField)c1Report.Fields["fldPOInfo"];

            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                imgText.Left = 100;
            }
            else
            {
                imgField.Picture = SystemSettings.SYSI_Logo;
            }

            // fldPOInfo shows the requested number; for example, begNumber 70125 gives "Detail
            // report for PO number 70125". The name field receives SystemSettings.SYSI_name.
            imgPOInfo.Text = "Detail report for PO number " + begNumber;
            imgText.Text = SystemSettings.SYSI_name;
            // fund and begNumber are parsed back to int for the query. On the
            // ExportPDFCheckListing path, Number has already been parsed and Fund comes from an
            // int, so these parses succeed there.
            c1Report.DataSource.Recordset = BuildPODetailRS(year, Int32.Parse(fund), Int32.Parse(begNumber));
            c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// Returns one result set built from two branches joined by UNION ALL. Type N transactions are
    /// grouped by account dimensions, vendor and GLTR_warnum and summed into AmountEncumbered, with
    /// CheckNumber 0 and blank GLDate and AmountExpend. Type E transactions come through one row
    /// each, with their amount in AmountExpend. Both branches keep only rows whose integer PO
    /// equals _ponumber and is at least 70001, in the given year and fund; the int arguments are
    /// written into the SQL text as literals.
    /// </summary>
    private DataTable BuildPODetailRS(int _year, int _fund, int _ponumber)
    {
        // In the E branch, a GLTR_warnum of 0 becomes an empty CheckNumber and dates are formatted
        // dd MMM yyyy. The final ORDER BY applies to the whole union. Within each PO and account,
        // GLTR_type descending puts the N row ahead of the E rows, because 'N' sorts after 'E' and
        // the order is reversed.
        string SQL = $$"""
                        SELECT a.DMV1_Number as DMV1_Number,
                               a.DMV2_Number as DMV2_Number,
                               a.DMV3_Number as DMV3_Number,
                               a.DMV4_Number as DMV4_Number,
                               a.DMV5_Number as DMV5_Number,
                               a.DMV6_Number as DMV6_Number,
                               a.DMV7_Number as DMV7_Number,
                               a.DMV8_Number as DMV8_Number,
                               a.DMV9_Number as DMV9_Number,
                               0 as CheckNumber,
                               '' as GLDate,
                               GENL_TRANS.GLTR_encnum as PO,
                               '' as AmountExpend,
                               convert(varchar, sum(GENL_TRANS.GLTR_net_amount))  as AmountEncumbered,
                               VEND_INFO.VEND_name as Vendor,
                               GENL_TRANS.GLTR_Type as ColFld8, a.ACTR_id_num, GLTR_fund, GLTR_fisyr, Convert(Integer, GENL_TRANS.GLTR_encnum), convert(varchar, GENL_TRANS.GLTR_warnum)
                        FROM ACCT_TRANS a,
                             GENL_TRANS,
                             VEND_INFO
                        WHERE GENL_TRANS.VEND_id_num = VEND_INFO.VEND_id_num
                              AND gltr_acct_key = actr_autoinc_key
                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) >= 70001
                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) = {{_ponumber}}
                              AND GENL_TRANS.GLTR_fisyr = {{_year}}
                              AND GENL_TRANS.GLTR_fund = {{_fund}}
                              AND ( GENL_TRANS.GLTR_type = 'N')
                        group by a.DMV1_Number,
                               a.DMV2_Number,
                               a.DMV3_Number,
                               a.DMV4_Number,
                               a.DMV5_Number,
                               a.DMV6_Number,
                               a.DMV7_Number,
                               a.DMV8_Number,
                               a.DMV9_Number,
                               genl_trans.gltr_warnum,
                               GENL_TRANS.GLTR_encnum,
                               VEND_INFO.VEND_name,
                               GENL_TRANS.GLTR_Type, a.ACTR_id_num, GLTR_fund, GLTR_fisyr,GENL_TRANS.GLTR_encnum, GENL_TRANS.GLTR_warnum
                        union all
                        SELECT a.DMV1_Number as DMV1_Number,
                               a.DMV2_Number as DMV2_Number,
                               a.DMV3_Number as DMV3_Number,
                               a.DMV4_Number as DMV4_Number,
                               a.DMV5_Number as DMV5_Number,
                               a.DMV6_Number as DMV6_Number,
                               a.DMV7_Number as DMV7_Number,
                               a.DMV8_Number as DMV8_Number,
                               a.DMV9_Number as DMV9_Number,
                               case
                                   when GENL_TRANS.GLTR_warnum = 0 then
                                       ''
                                   else
                                       convert(varchar, genl_trans.gltr_warnum)
                               end as CheckNumber,
                               FORMAT (GENL_TRANS.GLTR_date, 'dd MMM yyyy') as GLDate,
                               GENL_TRANS.GLTR_encnum as PO,
                               convert(varchar, GENL_TRANS.GLTR_net_amount) as AmountExpend,
                               '' as AmountEncumbered,
                               VEND_INFO.VEND_name as Vendor,
                               GENL_TRANS.GLTR_Type as ColFld8, a.ACTR_id_num, GLTR_fund, GLTR_fisyr, Convert(Integer, GENL_TRANS.GLTR_encnum), convert(varchar, GENL_TRANS.GLTR_warnum)
                        FROM ACCT_TRANS a,
                             GENL_TRANS,
                             VEND_INFO
                        WHERE GENL_TRANS.VEND_id_num = VEND_INFO.VEND_id_num
                              AND gltr_acct_key = actr_autoinc_key
                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) >= 70001
                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) = {{_ponumber}}
                              AND GENL_TRANS.GLTR_fisyr = {{_year}}
                              AND GENL_TRANS.GLTR_fund = {{_fund}}
                              AND (
                                      GENL_TRANS.GLTR_type = 'E'
                                  )
                        ORDER BY Convert(Integer, GENL_TRANS.GLTR_encnum),
                                 a.ACTR_id_num,
                                 GENL_TRANS.GLTR_type DESC,
                                 GENL_TRANS.GLTR_fisyr,
                                 GENL_TRANS.GLTR_fund,
                                 convert(varchar, GENL_TRANS.GLTR_warnum)
                        """;
        return DataAccess.GetDataTable(SQL, null, 600);
    }
    /// <summary>
    /// export purchase orders to PDF
    /// </summary>
    /// <param name="FY">required year</param>
    /// <param name="Fund">required fund</param>
    /// <param name="Number">required PO number</param>
    /// <param name="path">required output path</param>
    /// <param name="docName">required document name</param>
    public async Task ExportPDFPO(int FY, int Fund, string Number, string path, string docName)
    {
        // Uses the same split as ExportPDFCheckListing: 70000 or more goes to
        // RenderPRPurchaseOrder, lower values to RenderAPPurchaseOrder. Number is passed as both
        // the begin and end number with prtBottom 0, giving a range of a single number.
        C1FlexReport document = (Int32.Parse(Number)) >= 70000 ? RenderPRPurchaseOrder(FY, Fund.ToString(), Number, Number, 0) : RenderAPPurchaseOrder(FY, Fund.ToString(), Number, Number, 0);

        try
        {
            PdfFilter exportFilter = new();

            exportFilter.ShowOptions = false;
            exportFilter.FileName = Path.Combine(path, docName + ".pdf");

            await document.ExportAsync(exportFilter);
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            document?.Dispose();
        }
    }
    /// <summary>
    /// render the Accounts Payable purchase order with options
    /// </summary>
    private C1.Win.FlexReport.C1FlexReport RenderAPPurchaseOrder(int year, string fund, string begNumber, string endNumber, int prtBottom)
    {
        try
        {
            C1FlexReport c1Report = new C1FlexReport();
            // Parameters are written on a copy of POreportAP. KickBackAmount is set to 5000000
            // both here and on the fldSubKickBack subreport, so the main report and subreport use
            // the same value.
            c1Report.CopyDefinitionFrom(POreportAP);

            c1Report.Parameters["FiscalYear"].Value = year;
            c1Report.Parameters["Fund"].Value = fund;
            c1Report.Parameters["BegNumber"].Value = begNumber;
            c1Report.Parameters["EndNumber"].Value = endNumber;
            c1Report.Parameters["KickBackAmount"].Value = 5000000;
            c1Report.Parameters["PrtBottom"].Value = prtBottom;

            ImageField imgField = (ImageField)c1Report.Fields["fieldImage"];
            TextField imgTextSystem = (TextField)c1Report.Fields["fldSysiName"];

            TextField imgTextSystem1 = (TextField)c1Report.Fields["fldSysiAddress1"];
            TextField imgTextSystem2 = (TextField)c1Report.Fields["fldSysiCityStateZip"];
            TextField imgTextSystem3 = (TextField)c1Report.Fields["fldSysiPhone"];
            TextField imgTextSystem4 = (TextField)c1Report.Fields["fldSysiFax"];

            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            // With a logo, every header line moves right by the same 1700. The fax field goes from
            // 1860 to 3560 (1860 + 1700), keeping its distance from the other lines.
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                imgTextSystem.Left = 50;
                imgTextSystem1.Left = 50;
                imgTextSystem2.Left = 50;
                imgTextSystem3.Left = 50;
                imgTextSystem4.Left = 1860;
            }
            else
            {
                imgField.Picture = SystemSettings.SYSI_Logo;
                imgTextSystem.Left = 1700;
                imgTextSystem1.Left = 1700;
                imgTextSystem2.Left = 1700;
                imgTextSystem3.Left = 1700;
                imgTextSystem4.Left = 3560;
            }

            // The subreport gets APPO_Id 0 here. Its connection string is copied from the main
            // report only when the main report has a data source, so both query the same database.
            SubreportField subField = (SubreportField)c1Report.Fields["fldSubKickBack"];
            subField.Subreport.Parameters["APPO_Id"].Value = 0;
            subField.Subreport.Parameters["KickBackAmount"].Value = 5000000;
            if (c1Report.DataSource != null)
            {
                c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                subField.Subreport.DataSource.ConnectionString = c1Report.DataSource.ConnectionString;
            }
            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// render the Payroll purchase order with options
    /// </summary>
    private C1.Win.FlexReport.C1FlexReport RenderPRPurchaseOrder(int year, string fund, string begNumber, string endNumber, int prtBottom)
    {
        try
        {
            C1FlexReport c1Report = new C1FlexReport();
            // The PyrlAuthMoreDetailedPO value from modSettings.GetSettingDB is parsed with
            // Boolean.Parse. That call accepts only true or false, ignoring case and surrounding
            // spaces; any other text throws, and the catch below returns null. The flag chooses
            // between the summed and per-line queries.
            bool bPyrlAuthMoreDetailedPO = Boolean.Parse(modSettings.GetSettingDB("Trends", "Settings", "PyrlAuthMoreDetailedPO", "false"));
            c1Report.CopyDefinitionFrom(POreportPR);

            // This template's parameters are named reportYear, reportFund and reportPO, and
            // reportPO receives begNumber.
            ReportParameter param_year = c1Report.Parameters["reportYear"];
            ReportParameter param_fund = c1Report.Parameters["reportFund"];
            ReportParameter param_PO = c1Report.Parameters["reportPO"];

            param_year.Value = year;
            param_fund.Value = fund;
            param_PO.Value = begNumber;

            // imgField here is a text field holding the address line. Without a logo, the name,
            // city line and address all move to Left 100. With a logo they keep their designed
            // positions, and fieldImage gets the picture.
            TextField imgField = (TextField)c1Report.Fields["fldAddress1System1"];
            TextField imgText = (TextField)c1Report.Fields["fldCityStateZip1"];
            TextField imgName = (TextField)c1Report.Fields["fldSYSI_name1"];

            ImageField imgLogo = (ImageField)c1Report.Fields["fieldImage"];

            Byte[]? sysInfo_Logo = (Byte[])SystemSettings.SYSI_Logo;
            if (SystemSettings.SYSI_Logo == null || sysInfo_Logo.GetUpperBound(0) < 1)
            {
                imgName.Left = 100;
                imgText.Left = 100;
                imgField.Left = 100;
            }
            else
            {
                imgLogo.Picture = SystemSettings.SYSI_Logo;
            }
            // For example, a true setting with fund 2, year 2024 and PO 70125 runs
            // SinglePORSDetailed(2, 2024, 70125). The resulting DataTable becomes the report's
            // Recordset before the connection string is set.
            DataTable myRS = bPyrlAuthMoreDetailedPO ? SinglePORSDetailed(Int32.Parse(fund), year, Int32.Parse(begNumber)) : SinglePORS(Int32.Parse(fund), year, Int32.Parse(begNumber));
            c1Report.DataSource.Recordset = myRS;
            c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// Returns one row per distinct combination of line fields and account, with PODT_totalp summed
    /// across duplicates. Lines with status D or a zero total are excluded before grouping, and
    /// groups whose sum is zero are dropped by HAVING. Vendor and attention columns go through
    /// isnull so missing values print as empty strings. Rows are ordered by account id.
    /// </summary>
    private DataTable SinglePORS(int fund, int year, int ponum)
    {
        // poSig is the signature image of an employee whose EMPL_PO_Signer is in the listed codes,
        // cast to varbinary(max) and coalesced to the empty binary 0x when none is found, so the
        // column is never null. POSigner is the first and last name from a top 1 query over the
        // same codes. fund, year and ponum are inserted into the text as integer literals.
        string strSQL = $"""
            SELECT isnull(APPO_Attn, '') as APPO_ATTN,
                           isnull(Purc_Info.APPO_Ven_Attn, '') as APPO_Ven_Attn,
                           PURC_DETL.PODT_status,
                           PURC_DETL.PODT_qty,
                           PURC_DETL.PODT_unitp,
                           PURC_DETL.PODT_descr,
                           sum(PURC_DETL.PODT_totalp) as podt_totalp,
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
                           isnull(VEND_email_addr, '') as VendEmail,
                           isnull(VEND_INFO.Vend_Phone, '') as VendPhone,
                           isnull(VEND_INFO.Vend_Fax, '') as VendFax,
                           isnull(VEND_INFO.VEND_name, '') as VendName,
                           isnull(VEND_INFO.VEND_addr1, '') + ' ' + isnull(VEND_INFO.VEND_addr2, '') as VendAddress,
                           isnull(VEND_INFO.VEND_city, '') + ', ' + isnull(VEND_INFO.VEND_state, '') + ' '
                           + isnull(VEND_INFO.VEND_zip_code, '') + ' ' + isnull(Replace(VEND_INFO.VEND_zip_code_ext, '_', ''), '') as VendCityStateZip,
                           Sys_Info.SYSI_Phone_Number,
                           Sys_Info.SYSI_Fax_Number,
                           isnull(Purc_Info.SHTO_id_num, '') as shto,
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
                           (
                               SELECT top 1
                                   (EMPL_fname + ' ' + EMPL_lname) as PerName
                               FROM EMPL_Recs
                               WHERE EMPL_PO_Signer = 1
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
                           ) as POSigner
                    FROM PURC_INFO,
                         PURC_DETL,
                         ACCT_TRANS,
                         SYS_INFO,
                         VEND_INFO,
                         ACCT_IDS
                    WHERE PURC_DETL.APPO_autoinc_key = PURC_INFO.APPO_autoinc_key
                          AND PURC_DETL.PODT_acct_key = ACCT_TRANS.ACTR_autoinc_key
                          AND PURC_INFO.SYSI_id_num = SYS_INFO.SYSI_ID_num
                          AND PURC_INFO.VEND_id_num = VEND_INFO.VEND_ID_num
                          AND ACCT_TRANS.DMV2_number = ACCT_IDS.ACID_id_number
                          AND PURC_Detl.PODT_Status <> 'D'
                          AND Cast(PURC_INFO.APPO_Fund as Integer) = { fund }
                          AND PURC_INFO.APPO_FisYr = { year }
                          AND Cast(PURC_INFO.APPO_EncNum as Integer) = { ponum }
                          and PODT_totalp <> 0
                    group by appo_attn,
                             APPO_ven_attn,
                             PODT_status,
                             podt_qty,
                             PODT_unitp,
                             PODT_descr,
                             APPO_encnum,
                             APPO_status,
                             APPO_date,
                             actr_year,
                             ACTR_id_num,
                             DMV2_number,
                             DMV3_number,
                             DMV4_number,
                             DMV5_number,
                             DMV6_number,
                             DMV7_number,
                             DMV8_number,
                             DMV9_number,
                             DMV10_number,
                             DMV11_number,
                             DMV12_number,
                             SYSI_name,
                             SYSI_addr2,
                             sysi_addr1,
                             SYSI_zip_code_ext,
                             SYSI_zip_code,
                             STAB_code,
                             SYSI_city,
                             VEND_name,
                             Vend_Fax,
                             VEND_city,
                             Vend_Phone,
                             VEND_email_addr,
                             VEND_state,
                             VEND_zip_code,
                             VEND_zip_code_ext,
                             SYSI_Phone_Number,
                             SYSI_Fax_Number,
                             SHTO_id_num,
                             ACID_descr,
                             VEND_addr1,
                             VEND_addr2
                    having sum(podt_totalp) <> 0
                    Order By ACCT_TRANS.ACTR_id_num
            """;
        return DataAccess.GetDataTable(strSQL, null, 600);
    }
    /// <summary>
    /// Has the same columns and filters as SinglePORS but no GROUP BY, so every line with a nonzero
    /// PODT_totalp and a status other than D is returned on its own. Rows are ordered by
    /// APPO_EncNum + APPO_fund, then account id, rqdt_autoinc_key and PODT_Autoinc_Key, so lines
    /// within an account come out in key order.
    /// </summary>
    private DataTable SinglePORSDetailed(int fund, int year, int ponum)
    {
        string strSQL = $"""
                    SELECT isnull(APPO_Attn, '') as APPO_ATTN,
                           isnull(Purc_Info.APPO_Ven_Attn, '') as APPO_Ven_Attn,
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
                           isnull(VEND_email_addr, '') as VendEmail,
                           isnull(VEND_INFO.Vend_Phone, '') as VendPhone,
                           isnull(VEND_INFO.Vend_Fax, '') as VendFax,
                           isnull(VEND_INFO.VEND_name, '') as VendName,
                           isnull(VEND_INFO.VEND_addr1, '') + ' ' + isnull(VEND_INFO.VEND_addr2, '') as VendAddress,
                           isnull(VEND_INFO.VEND_city, '') + ', ' + isnull(VEND_INFO.VEND_state, '') + ' '
                           + isnull(VEND_INFO.VEND_zip_code, '') + ' ' + isnull(Replace(VEND_INFO.VEND_zip_code_ext, '_', ''), '') as VendCityStateZip,
                           Sys_Info.SYSI_Phone_Number,
                           Sys_Info.SYSI_Fax_Number,
                           isnull(Purc_Info.SHTO_id_num, '') as shto,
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
                           (
                               SELECT top 1
                                   (EMPL_fname + ' ' + EMPL_lname) as PerName
                               FROM EMPL_Recs
                               WHERE EMPL_PO_Signer = 1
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
                           ) as POSigner
                    FROM PURC_INFO,
                         PURC_DETL,
                         ACCT_TRANS,
                         SYS_INFO,
                         VEND_INFO,
                         ACCT_IDS
                    WHERE PURC_DETL.APPO_autoinc_key = PURC_INFO.APPO_autoinc_key
                          AND PURC_DETL.PODT_acct_key = ACCT_TRANS.ACTR_autoinc_key
                          AND PURC_INFO.SYSI_id_num = SYS_INFO.SYSI_ID_num
                          AND PURC_INFO.VEND_id_num = VEND_INFO.VEND_ID_num
                          AND ACCT_TRANS.DMV2_number = ACCT_IDS.ACID_id_number
                          AND PURC_Detl.PODT_Status <> 'D'
                          AND PURC_INFO.APPO_FisYr = { year }
                          AND purc_info.Appo_fund = { fund }
                          and convert(integer, PURC_INFO.APPO_EncNum)
                          = { ponum }
                          and PODT_totalp <> 0
                    Order By PURC_INFO.APPO_EncNum + APPO_fund,
                             ACCT_TRANS.ACTR_id_num,
                             rqdt_autoinc_key,
                             PODT_Autoinc_Key
            """;
        return DataAccess.GetDataTable(strSQL, null, 600);
    }
    /// <summary>
    /// print purchase order documentation summary
    /// </summary>
    /// <param name="year">required year</param>
    /// <param name="docsExist">flag for whether documentation exists</param>
    /// <param name="APOnly">flag to determine whether to print purchase requistions also</param>
    public void PrintPODocsExist(int year, bool docsExist = true, bool APOnly = true)
    {
        // Always previews; this method has no print-only path. docsExist picks the set with or
        // without documentation, and APOnly (true by default) limits the report to rows of type
        // AP.
        try
        {
            C1FlexReport _report = RenderPODocsExist(year, docsExist, APOnly);
            Preview(_report);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// render the purchase orders with or without documentation report
    /// </summary>
    /// <param name="year">required year</param>
    /// <param name="docsExist">flag for whether documentation exists</param>
    /// <param name="APOnly">flag to determine whether to print purchase requistions also</param>
    private C1.Win.FlexReport.C1FlexReport RenderPODocsExist(int year, bool docsExist, bool APOnly)
    {
        try
        {
            // Works on the form's flxDocsExist instance directly, so the title and recordset set
            // here stay on it until the next call.
            C1FlexReport c1Report = l_PrintForm.flxDocsExist;

            TextField imgField = (TextField)c1Report.Fields["fldReportName"];
            imgField.Value = docsExist ? "Purchase Orders With Documentation" : "Purchase Orders Without Documentation";

            // Filtering runs in memory over the whole year's rows. For example, docsExist true
            // with APOnly true gives the filter DocsExist = 'Yes' and type = 'AP'. ToTable then
            // copies only the matching rows into a new table for the report.
            DataView _dataView = new DataView(PODocsExistsRS(year));
            _dataView.RowFilter = docsExist ? "DocsExist = 'Yes'" : "DocsExist = 'No'"; ;
            if (APOnly)
            {
                _dataView.RowFilter += " and type = 'AP'";
            }
            DataTable _dataTable = _dataView.ToTable();

            c1Report.DataSource.Recordset = _dataTable;
            c1Report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            return c1Report;
        }
        catch (Exception e1)
        {
            Logger.Here().Error(e1.Message);
        }
        return null;
    }
    /// <summary>
    /// Lists the year's purchase orders that have a matching vendor and a status other than D, with
    /// fund and Purc_Info.orig_code as Type. DocsExist is 'Yes' when at least one documents row of
    /// documenttype 1 has associatedTableKey equal to the order's APPO_autoinc_key, otherwise 'No'.
    /// The sys_info name repeats on each row, or is empty when absent. Rows sort by fund and then
    /// numeric PO, so 100 comes before 1000.
    /// </summary>
    private DataTable PODocsExistsRS(int year)
    {
        string strSQL = $$"""
            select isnull(
                   (
                       select sysi_name from sys_info
                   ),
                   ''
                         ) as Sysi_name,
                   APPO_encnum,
                   Vend_Name,
                   APPO_autoinc_key,
                   APPO_DATE,
                   APPO_FISYR,
                   case
                       when
                       (
                           select count(*)
                           from documents
                           where associatedTableKey = purc_info.appo_autoinc_key
                                 and documents.documenttype = 1
                       ) > 0 then
                           'Yes'
                       else
                           'No'
                   end as DocsExist,
                   Purc_Info.orig_code as Type,
                   APPO_fund
            FROM Purc_Info,
                 Vend_Info
            WHERE Purc_Info.Vend_id_num = Vend_Info.Vend_id_num
                  AND APPO_fisyr = {{year}}
                  AND APPO_Status <> 'D'
            ORDER BY appo_fund,
                     Convert(Integer, APPO_encnum)
            """;
        return DataAccess.GetDataTable(strSQL, null, 600);
    }
    #endregion 
    /// <summary>
    /// Sets disposedValue on each call. Derived classes can override this to join the disposal path
    /// that Dispose() starts with disposing true.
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
        Dispose(disposing: true);
    }




}
