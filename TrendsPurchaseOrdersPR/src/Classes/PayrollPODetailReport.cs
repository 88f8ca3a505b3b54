/*
 * Builds and shows a payroll PO detail report. The constructor stores the fiscal year, fund, PO
 * number and detail flag, creates a PrintForm, and wires its four events to handlers that call
 * back into that same form. RenderReport shows the form and fills the report header from the
 * system settings. It then gets rows from BuildDTMain and hands the filled C1FlexReport back to
 * the form. BuildDTMain chooses one of three SQL queries from the PO number and detail flag; each
 * joins the account, general transaction and vendor tables for the stored year and fund.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;
using System.Windows.Forms;

namespace TrendsPurchaseOrdersPR.Classes
{
  /// <summary>
  /// Represents the main report used to output payroll PO detail data.
  /// </summary>
  internal class PayrollPODetailReport
  {
    #region Private fields and delegate references
    /// <summary>
    /// Fiscal year, written straight into the GLTR_fisyr filter of every query that BuildDTMain
    /// builds.
    /// </summary>
    private int _Year;
    /// <summary>
    /// Fund number, matched against GLTR_fund in every query.
    /// </summary>
    private int _Fund;
    /// <summary>
    /// PO number to report on. The constructor default of 0 selects every PO at or above 70001 for
    /// the year and fund. Any other value limits the query to rows whose encnum, cast to integer,
    /// equals it.
    /// </summary>
    private int _PONumber;
    /// <summary>
    /// Chooses between the two single-PO queries. It is read only when _PONumber is not 0, so it
    /// has no effect on the all-PO report.
    /// </summary>
    private bool _EncDetail;
    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PayrollPODetailReport"/> class.
    /// </summary>
    /// <param name="businessLogic">The business logic object provided for the report. This is neccessary to specify parameters and settings for the report.</param>
    /// <param name="systemSettings">System Settings</param>
    /// <param name="FiscalYear">Fiscal year</param>
    /// <param name="Fund">Fund</param>
    public PayrollPODetailReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int FiscalYear, int Fund, bool EncDetail, int PONumber = 0)
    {
      // Data access and logger are read from the business logic object once, here, and kept in
      // get-only properties for later calls.
      this.l_BusinessLogic = businessLogic;
      this.l_Logger = businessLogic.Logger;
      this.l_DataAccess = businessLogic.DataAccess;
      this.l_SystemSettings = systemSettings;
      // Each report object makes its own PrintForm, which RenderReport later shows and whose
      // flxPayrollPODetailReport it fills.
      this.l_PrintForm = new PrintForm(businessLogic);
      this._Year = FiscalYear;
      this._Fund = Fund;
      this._PONumber = PONumber;
      // The detail flag and PO number are stored as given; BuildDTMain reads them together to
      // choose its query.
      this._EncDetail = EncDetail;

      // Routes the form's four events to this class's handlers. Each handler only calls the
      // matching update method on the same form. RenderReport also calls the handlers directly, so
      // both paths end in the same form methods.
      l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(this.printFormCursor_StateChanged);
      l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(this.printFormStatusPane_TextChanged);
      l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(this.printFormDisplayMessage_Message);
      l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(this.printFormDocumentSource_SourceChanged);

    }
    #endregion

    #region Event and Delegate Handlers
    /// <summary>
    /// Passes the busy state to the form. RenderReport sets it true before loading and false in its
    /// finally block.
    /// </summary>
    private void printFormCursor_StateChanged(bool isBusy)
    {
      this.l_PrintForm.updateCursorStatus(isBusy);
    }
    /// <summary>
    /// Passes status text to the form's status pane; RenderReport uses it for the progress message
    /// and for "Ready".
    /// </summary>
    private void printFormStatusPane_TextChanged(string newText)
    {
      this.l_PrintForm.updatePaneStatus(newText);
    }
    /// <summary>
    /// Hands a filled report to the form for display; in RenderReport this is the last step of a
    /// successful render.
    /// </summary>
    private void printFormDocumentSource_SourceChanged(C1FlexReport report)
    {
      this.l_PrintForm.updateDocumentSource(report);
    }
    /// <summary>
    /// Shows a message through the form; RenderReport sends exception text here from its catch
    /// block.
    /// </summary>
    private void printFormDisplayMessage_Message(string message)
    {
      this.l_PrintForm.displayMessage(message);
    }
    #endregion
    #region Private Properties
    /// <summary>
    /// These properties are assigned only in the constructor. l_PrintForm alone has a setter,
    /// though nothing else in this class assigns it.
    /// </summary>
    private IBusinessLogic l_BusinessLogic { get; }
    private IDataAccess l_DataAccess { get; }
    private ILogger l_Logger { get; }
    private PrintForm l_PrintForm { get; set; }
    private SystemInfoModel l_SystemSettings { get; }
    #endregion

    #region Methods

    /// <summary>
    /// Builds main data table for the report consisting of lines and encumbrances.
    /// </summary>
    /// <returns>A data table with all data requested by key information such as vendor, lines amount, department, account etc. </returns>
    private DataTable BuildDTMain()
    {
      // Each branch below replaces this with a full query, so the empty starting value never
      // reaches GetDataTable.
      string sql = "";
      // Branch choice: a PO number of 0 takes the first query whatever EncDetail holds. A PO
      // number such as 70123 with EncDetail false takes the second query, and with EncDetail true
      // the third.
      if (_PONumber == 0)
      {
        // A UNION ALL of two selects. The first takes type 'N' rows and sums their net amount per
        // group of DMV numbers, warnum, encnum, vendor, type, account id, fund and year. It writes
        // the total as text in AmountEncumbered, with CheckNumber 0 and an empty GLDate and
        // AmountExpend. The second lists each type 'E' row with its date, check number (empty when
        // warnum is 0) and amount in AmountExpend. Amounts become varchar so the unused column can
        // hold ''. UNION pairs columns by position, so both selects must keep the same count and
        // order.
        sql = $"SELECT a.DMV1_Number as DMV1_Number,\r\n" +
        $"                               a.DMV2_Number as DMV2_Number,\r\n" +
        $"                               a.DMV3_Number as DMV3_Number,\r\n" +
        $"                               a.DMV4_Number as DMV4_Number,\r\n" +
        $"                               a.DMV5_Number as DMV5_Number,\r\n" +
        $"                               a.DMV6_Number as DMV6_Number,\r\n" +
        $"                               a.DMV7_Number as DMV7_Number,\r\n" +
        $"                               a.DMV8_Number as DMV8_Number,\r\n" +
        $"                               a.DMV9_Number as DMV9_Number,\r\n" +
        $"                               0 as CheckNumber,\r\n" +
        $"                               '' as GLDate,\r\n" +
        $"                               GENL_TRANS.GLTR_encnum as PO,\r\n" +
        $"                               '' as AmountExpend,\r\n\t" +
        $"                           convert(varchar, sum(GENL_TRANS.GLTR_net_amount))  as AmountEncumbered,\r\n" +
        $"                               VEND_INFO.VEND_name as Vendor,\r\n" +
        $"                               GENL_TRANS.GLTR_Type as ColFld8, a.ACTR_id_num, GLTR_fund, GLTR_fisyr, Convert(Integer, GENL_TRANS.GLTR_encnum), convert(varchar, GENL_TRANS.GLTR_warnum)\r\n" +
        $"                        FROM ACCT_TRANS a,\r\n" +
        $"                             GENL_TRANS,\r\n" +
        $"                             VEND_INFO\r\n" +
        $"                        WHERE GENL_TRANS.VEND_id_num = VEND_INFO.VEND_id_num\r\n" +
        $"                              AND gltr_acct_key = actr_autoinc_key\r\n" +
        $"                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) >= 70001\r\n" +
        $"                              AND GENL_TRANS.GLTR_fisyr = {_Year}\r\n" +
        $"                              AND GENL_TRANS.GLTR_fund = {_Fund}\r\n" +
        $"                              AND ( GENL_TRANS.GLTR_type = 'N')\r\n" +
        $"                        group by a.DMV1_Number,\r\n" +
        $"                               a.DMV2_Number,\r\n" +
        $"                               a.DMV3_Number,\r\n" +
        $"                               a.DMV4_Number,\r\n" +
        $"                               a.DMV5_Number,\r\n" +
        $"                               a.DMV6_Number,\r\n" +
        $"                               a.DMV7_Number,\r\n" +
        $"                               a.DMV8_Number,\r\n" +
        $"                               a.DMV9_Number,\r\n" +
        $"                               genl_trans.gltr_warnum,\r\n" +
        $"                               GENL_TRANS.GLTR_encnum,\r\n" +
        $"                               VEND_INFO.VEND_name,\r\n" +
        $"                               GENL_TRANS.GLTR_Type, a.ACTR_id_num, GLTR_fund, GLTR_fisyr,GENL_TRANS.GLTR_encnum, GENL_TRANS.GLTR_warnum\r\n" +
        $"                        union all\r\n" +
        $"                        SELECT a.DMV1_Number as DMV1_Number,\r\n" +
        $"                               a.DMV2_Number as DMV2_Number,\r\n" +
        $"                               a.DMV3_Number as DMV3_Number,\r\n" +
        $"                               a.DMV4_Number as DMV4_Number,\r\n" +
        $"                               a.DMV5_Number as DMV5_Number,\r\n" +
        $"                               a.DMV6_Number as DMV6_Number,\r\n" +
        $"                               a.DMV7_Number as DMV7_Number,\r\n" +
        $"                               a.DMV8_Number as DMV8_Number,\r\n" +
        $"                               a.DMV9_Number as DMV9_Number,\r\n" +
        $"                               case\r\n" +
        $"                                   when GENL_TRANS.GLTR_warnum = 0 then\r\n" +
        $"                                       ''\r\n" +
        $"                                   else\r\n" +
        $"                                       convert(varchar, genl_trans.gltr_warnum)\r\n" +
        $"                               end as CheckNumber,\r\n" +
        $"                               FORMAT (GENL_TRANS.GLTR_date, 'dd MMM yyyy') as GLDate,\r\n" +
        $"                               GENL_TRANS.GLTR_encnum as PO,\r\n" +
        $"                               convert(varchar, GENL_TRANS.GLTR_net_amount) as AmountExpend,\r\n\t" +
        $"                           '' as AmountEncumbered,\r\n" +
        $"                               VEND_INFO.VEND_name as Vendor,\r\n" +
        $"                               GENL_TRANS.GLTR_Type as ColFld8, a.ACTR_id_num, GLTR_fund, GLTR_fisyr, Convert(Integer, GENL_TRANS.GLTR_encnum), convert(varchar, GENL_TRANS.GLTR_warnum)\r\n" +
        $"                        FROM ACCT_TRANS a,\r\n" +
        $"                             GENL_TRANS,\r\n" +
        $"                             VEND_INFO\r\n" +
        $"                        WHERE GENL_TRANS.VEND_id_num = VEND_INFO.VEND_id_num\r\n" +
        $"                              AND gltr_acct_key = actr_autoinc_key\r\n" +
        $"                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) >= 70001\r\n" +
        $"                              AND GENL_TRANS.GLTR_fisyr = {_Year}\r\n" +
        $"                              AND GENL_TRANS.GLTR_fund = {_Fund}\r\n" +
        $"                              AND (\r\n" +
        $"                                      GENL_TRANS.GLTR_type = 'E'\r\n" +
        $"                                  )\r\n" +
        $"                        ORDER BY Convert(Integer, GENL_TRANS.GLTR_encnum),\r\n" +
        $"                                 a.ACTR_id_num,\r\n" +
        $"                                 GENL_TRANS.GLTR_type DESC,\r\n" +
        $"                                 GENL_TRANS.GLTR_fisyr,\r\n" +
        $"                                 GENL_TRANS.GLTR_fund,\r\n" +
        $"                                 convert(varchar, GENL_TRANS.GLTR_warnum)";
      }
      else if (!_EncDetail)
      {
        // Same two-part query as the all-PO case, plus a filter that encnum cast to integer equals
        // _PONumber. The 70001 lower bound stays, so a PO number below it returns no rows. ORDER
        // BY sorts the whole union by PO, account id, then type descending. For one PO and
        // account, the summed 'N' row therefore comes before its 'E' rows. The Convert expressions
        // are in both select lists because SQL Server requires the ORDER BY items of a UNION to
        // appear there.
        sql = $"SELECT a.DMV1_Number as DMV1_Number,\r\n" +
        $"                               a.DMV2_Number as DMV2_Number,\r\n" +
        $"                               a.DMV3_Number as DMV3_Number,\r\n" +
        $"                               a.DMV4_Number as DMV4_Number,\r\n" +
        $"                               a.DMV5_Number as DMV5_Number,\r\n" +
        $"                               a.DMV6_Number as DMV6_Number,\r\n" +
        $"                               a.DMV7_Number as DMV7_Number,\r\n" +
        $"                               a.DMV8_Number as DMV8_Number,\r\n" +
        $"                               a.DMV9_Number as DMV9_Number,\r\n" +
        $"                               0 as CheckNumber,\r\n" +
        $"                               '' as GLDate,\r\n" +
        $"                               GENL_TRANS.GLTR_encnum as PO,\r\n" +
        $"                               '' as AmountExpend,\r\n\t" +
        $"                           convert(varchar, sum(GENL_TRANS.GLTR_net_amount))  as AmountEncumbered,\r\n" +
        $"                               VEND_INFO.VEND_name as Vendor,\r\n" +
        $"                               GENL_TRANS.GLTR_Type as ColFld8, a.ACTR_id_num, GLTR_fund, GLTR_fisyr, Convert(Integer, GENL_TRANS.GLTR_encnum), convert(varchar, GENL_TRANS.GLTR_warnum)\r\n" +
        $"                        FROM ACCT_TRANS a,\r\n" +
        $"                             GENL_TRANS,\r\n" +
        $"                             VEND_INFO\r\n" +
        $"                        WHERE GENL_TRANS.VEND_id_num = VEND_INFO.VEND_id_num\r\n" +
        $"                              AND gltr_acct_key = actr_autoinc_key\r\n" +
        $"                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) >= 70001\r\n" +
        $"                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) = {_PONumber}\r\n" +
        $"                              AND GENL_TRANS.GLTR_fisyr = {_Year}\r\n" +
        $"                              AND GENL_TRANS.GLTR_fund = {_Fund}\r\n" +
        $"                              AND ( GENL_TRANS.GLTR_type = 'N')\r\n" +
        $"                        group by a.DMV1_Number,\r\n" +
        $"                               a.DMV2_Number,\r\n" +
        $"                               a.DMV3_Number,\r\n" +
        $"                               a.DMV4_Number,\r\n" +
        $"                               a.DMV5_Number,\r\n" +
        $"                               a.DMV6_Number,\r\n" +
        $"                               a.DMV7_Number,\r\n" +
        $"                               a.DMV8_Number,\r\n" +
        $"                               a.DMV9_Number,\r\n" +
        $"                               genl_trans.gltr_warnum,\r\n" +
        $"                               GENL_TRANS.GLTR_encnum,\r\n" +
        $"                               VEND_INFO.VEND_name,\r\n" +
        $"                               GENL_TRANS.GLTR_Type, a.ACTR_id_num, GLTR_fund, GLTR_fisyr,GENL_TRANS.GLTR_encnum, GENL_TRANS.GLTR_warnum\r\n" +
        $"                        union all\r\n" +
        $"                        SELECT a.DMV1_Number as DMV1_Number,\r\n" +
        $"                               a.DMV2_Number as DMV2_Number,\r\n" +
        $"                               a.DMV3_Number as DMV3_Number,\r\n" +
        $"                               a.DMV4_Number as DMV4_Number,\r\n" +
        $"                               a.DMV5_Number as DMV5_Number,\r\n" +
        $"                               a.DMV6_Number as DMV6_Number,\r\n" +
        $"                               a.DMV7_Number as DMV7_Number,\r\n" +
        $"                               a.DMV8_Number as DMV8_Number,\r\n" +
        $"                               a.DMV9_Number as DMV9_Number,\r\n" +
        $"                               case\r\n" +
        $"                                   when GENL_TRANS.GLTR_warnum = 0 then\r\n" +
        $"                                       ''\r\n" +
        $"                                   else\r\n" +
        $"                                       convert(varchar, genl_trans.gltr_warnum)\r\n" +
        $"                               end as CheckNumber,\r\n" +
        $"                               FORMAT (GENL_TRANS.GLTR_date, 'dd MMM yyyy') as GLDate,\r\n" +
        $"                               GENL_TRANS.GLTR_encnum as PO,\r\n" +
        $"                               convert(varchar, GENL_TRANS.GLTR_net_amount) as AmountExpend,\r\n\t" +
        $"                           '' as AmountEncumbered,\r\n" +
        $"                               VEND_INFO.VEND_name as Vendor,\r\n" +
        $"                               GENL_TRANS.GLTR_Type as ColFld8, a.ACTR_id_num, GLTR_fund, GLTR_fisyr, Convert(Integer, GENL_TRANS.GLTR_encnum), convert(varchar, GENL_TRANS.GLTR_warnum)\r\n" +
        $"                        FROM ACCT_TRANS a,\r\n" +
        $"                             GENL_TRANS,\r\n" +
        $"                             VEND_INFO\r\n" +
        $"                        WHERE GENL_TRANS.VEND_id_num = VEND_INFO.VEND_id_num\r\n" +
        $"                              AND gltr_acct_key = actr_autoinc_key\r\n" +
        $"                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) >= 70001\r\n" +
        $"                              AND Cast(GENL_TRANS.GLTR_encnum as Integer) = {_PONumber}\r\n" +
        $"                              AND GENL_TRANS.GLTR_fisyr = {_Year}\r\n" +
        $"                              AND GENL_TRANS.GLTR_fund = {_Fund}\r\n" +
        $"                              AND (\r\n" +
        $"                                      GENL_TRANS.GLTR_type = 'E'\r\n" +
        $"                                  )\r\n" +
        $"                        ORDER BY Convert(Integer, GENL_TRANS.GLTR_encnum),\r\n" +
        $"                                 a.ACTR_id_num,\r\n" +
        $"                                 GENL_TRANS.GLTR_type DESC,\r\n" +
        $"                                 GENL_TRANS.GLTR_fisyr,\r\n" +
        $"                                 GENL_TRANS.GLTR_fund,\r\n" +
        $"                                 convert(varchar, GENL_TRANS.GLTR_warnum)";
      }
      else
      {
        // A single select with no grouping and no union, returning each 'E' and 'N' row of the PO
        // separately. The CASE expressions put a row's net amount in AmountExpend when its type is
        // 'E' and in AmountEncumbered when it is 'N', leaving the other column ''. Here 'N' rows
        // keep their own date and check number instead of being summed. Within each PO, account
        // and type, rows are also ordered by GLTR_date, which need not appear in the select list
        // because this is not a union.
        sql = $" SELECT a.DMV1_Number as DMV1_Number,\r\n" +
                           $"       a.DMV2_Number as DMV2_Number,\r\n" +
                           $"       a.DMV3_Number as DMV3_Number,\r\n" +
                           $"       a.DMV4_Number as DMV4_Number,\r\n" +
                           $"       a.DMV5_Number as DMV5_Number,\r\n" +
                           $"       a.DMV6_Number as DMV6_Number,\r\n" +
                           $"       a.DMV7_Number as DMV7_Number,\r\n" +
                           $"       a.DMV8_Number as DMV8_Number,\r\n" +
                           $"       a.DMV9_Number as DMV9_Number,\r\n" +
                           $"       case\r\n" +
                           $"           when GENL_TRANS.GLTR_warnum = 0 then\r\n" +
                           $"               ''\r\n" +
                           $"           else\r\n" +
                           $"               convert(varchar, genl_trans.gltr_warnum)\r\n" +
                           $"       end as CheckNumber,\r\n" +
                           $"       FORMAT (GENL_TRANS.GLTR_date, 'dd MMM yyyy') as GLDate,\r\n" +
                           $"       GENL_TRANS.GLTR_encnum as PO,\r\n" +
                           $"       case when gltr_type = 'E' then convert(varchar, GENL_TRANS.GLTR_net_amount) else '' end as AmountExpend,\r\n\t" +
                           $"       case when gltr_type = 'N' then convert(varchar, GENL_TRANS.GLTR_net_amount) else '' end as AmountEncumbered,\r\n" +
                           $"       VEND_INFO.VEND_name as Vendor,\r\n" +
                           $"       GENL_TRANS.GLTR_Type as ColFld8, a.ACTR_id_num, GLTR_fund, GLTR_fisyr, Convert(Integer, GENL_TRANS.GLTR_encnum), convert(varchar, GENL_TRANS.GLTR_warnum)\r\n" +
                           $"FROM ACCT_TRANS a,\r\n" +
                           $"     GENL_TRANS,\r\n" +
                           $"     VEND_INFO\r\n" +
                           $"WHERE GENL_TRANS.VEND_id_num = VEND_INFO.VEND_id_num\r\n" +
                           $"      AND gltr_acct_key = actr_autoinc_key\r\n" +
                           $"      AND Cast(GENL_TRANS.GLTR_encnum as Integer) >= 70001\r\n" +
                           $"      AND Cast(GENL_TRANS.GLTR_encnum as Integer) = {_PONumber}\r\n" +
                           $"      AND GENL_TRANS.GLTR_fisyr = {_Year}\r\n" +
                           $"      AND GENL_TRANS.GLTR_fund = {_Fund}\r\n" +
                           $"      AND (\r\n" +
                           $"              GENL_TRANS.GLTR_type = 'E' or genl_trans.gltr_type = 'N'\r\n" +
                           $"          )\r\n" +
                           $"ORDER BY Convert(Integer, GENL_TRANS.GLTR_encnum),\r\n" +
                           $"         a.ACTR_id_num,\r\n" +
                           $"         GENL_TRANS.GLTR_type DESC,\r\n\t\t" +
                           $"         genl_trans.GLTR_date,\r\n" +
                           $"         GENL_TRANS.GLTR_fisyr,\r\n" +
                           $"         GENL_TRANS.GLTR_fund,\r\n" +
                           $"         convert(varchar, GENL_TRANS.GLTR_warnum)";
      }

      // The query runs on every call, and nothing is cached. RenderReport assigns the returned
      // table as the report's recordset.
      return l_DataAccess.GetDataTable(sql, null, 600);
    }
    /// <summary>
    /// Public entry point, usable once the constructor has run. Any exception from field lookups,
    /// casts or the query is caught, shown through the form and logged, and the form stays open.
    /// </summary>
    public void RenderReport()
    {
      // The form is shown first so that the status text and busy cursor set next are visible while
      // the query runs.
      this.l_PrintForm.Show();
      this.printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
      this.printFormCursor_StateChanged(true);
      try
      {
        // The report layout belongs to the PrintForm. Fields are fetched by name, and a field of
        // another kind fails its cast and lands in the catch block.
        C1FlexReport miFlexReport = l_PrintForm.flxPayrollPODetailReport;
        ImageField FieldPicture = (ImageField)miFlexReport.Fields["fieldImage"];
        TextField FieldSystemName = (TextField)miFlexReport.Fields["fldSysName"];

        //Allow for larger to avoid word wrap
        FieldSystemName.Width = 4000;
        TextField fldPOInfo = (TextField)miFlexReport.Fields["fldPOInfo"];
        // The cast happens before the null test. A null logo casts to null, and the test below
        // short-circuits before GetUpperBound is reached.
        byte[] SysLogoBytes = (byte[])l_SystemSettings.SYSI_Logo;
        // GetUpperBound(0) < 1 means the array holds fewer than two bytes. For example, a one-byte
        // array has an upper bound of 0, so it is handled the same as no logo.
        if ((l_SystemSettings.SYSI_Logo == null) || (SysLogoBytes.GetUpperBound(0) < 1))
        {
          // With no usable logo, the picture field is left unset and the system name is moved to a
          // Left of 100.
          FieldSystemName.Left = 100;
        }
        else
        {
          // Assigns the settings value itself, not the byte array cast from it.
          FieldPicture.Picture = this.l_SystemSettings.SYSI_Logo;
        }
        // The all-PO report gets an empty header line. Otherwise a PO number of 70250, for
        // example, gives "Detail report for PO number 70250".
        fldPOInfo.Text = this._PONumber == 0 ? "" : $"Detail report for PO number {this._PONumber}";
        FieldSystemName.Text = l_SystemSettings.SYSI_name;
        // BuildDTMain is called here, so the database query runs at this step, inside the try
        // block.
        miFlexReport.DataSource.Recordset = this.BuildDTMain();
        // The OLE DB provider name is put in front of the data access connection string and stored
        // on the report's data source next to the recordset.
        miFlexReport.DataSource.ConnectionString = $"Provider=SQLOLEDB;{l_DataAccess.ConnectionString}";
        // Reached only when every step above has succeeded; the filled report then goes to the
        // form for display.
        this.printFormDocumentSource_SourceChanged(miFlexReport);
      }
      catch (Exception ex)
      {
        // The user sees the exception message first, and then the same message is logged. Only
        // ex.Message is recorded, not the exception object.
        this.printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
        this.l_Logger.Here().Error(ex.Message);
      }
      finally
      {
        // The finally block runs after both success and failure, so the status pane always returns
        // to "Ready" and the busy cursor is always cleared.
        this.printFormStatusPane_TextChanged("Ready");
        this.printFormCursor_StateChanged(false);
      }
    }
    #endregion
  }
}
