/*
 * Builds a payroll check and its stub for one employee, payroll group and fiscal year, and binds
 * them into a C1FlexReport held by a PrintForm. The run can be narrowed to a single authorization
 * key. Five inline SQL batches feed the report: a main row set with the check face values, one
 * stub table split into four filtered views, a single-row block of year-to-date totals, and the
 * stub comments, each attached to a named subreport field. The constructor stores the keys that
 * every batch interpolates and routes the form's events back to the form. RenderReport shows the
 * form and reports progress while it binds; RenderCheck binds the same data with no window and
 * returns the report.
 */
#region "  Option Statements  "

using System;
using System.Windows.Forms;
using C1.Win.FlexReport;
using CYBELIO.Trends.Business;
using Serilog;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Data.SqlClient;


#endregion





namespace TrendsPayrollAuthorization.Classes
{
    /// <summary>
    /// Holds one check's selection keys and one print form. Every render call re-runs all five
    /// queries, so the bound data reflects the database at the time of the call, not at
    /// construction. Both render methods bind the same report object taken from the form, so the
    /// later call's recordsets and connection strings replace the earlier ones.
    /// </summary>
    public class CheckViewReport
    {
	#region "  Body Statements  "
	#region "  Properties  "


	/// <summary>
	/// Kept from the constructor argument and passed to the PrintForm. The logger and data access
	/// below are read from it during construction.
	/// </summary>
	private IBusinessLogic l_BusinessLogic
	{
	    get;
	}
	/// <summary>
	/// Runs every query through GetDataTable, always with the same second and third arguments. It
	/// also supplies the connection string that the render methods prefix with an OLE DB provider
	/// and give to the report and each subreport.
	/// </summary>
	private IDataAccess l_DataAccess
	{
	    get;
	}
	/// <summary>
	/// Written to only from the two catch blocks: RenderReport logs and carries on, while
	/// RenderCheck logs and rethrows.
	/// </summary>
	private Serilog.ILogger l_Logger
	{
	    get;
	}
	/// <summary>
	/// Created once in the constructor, so each instance has its own form. Its flxCheckPreview
	/// report is the object both render methods bind, and the handlers below route its events back
	/// to its own update methods.
	/// </summary>
	private CYBELIO.Trends.Winforms.Forms.PrintForm l_PrintForm
	{
	    get;
	    set;
	}
	private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel l_SystemSettings
	{
	    get;
	}

	int employeeKey;
	int payrollGroupKey;
	int FiscalYear;
	int optionalPratKey;

	#endregion
	#region "  Constructors  "

	/// <summary>
	/// Reads Logger and DataAccess from businessLogic straight away, so a null businessLogic throws
	/// NullReferenceException here before any field is set. No query runs until one of the render
	/// methods is called.
	/// </summary>
	public CheckViewReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int employeekey, int prgpKey, int optionalpratKey, int fiscalYear)
	{
	    l_BusinessLogic = businessLogic;
	    // Logger and DataAccess are copied once here. If businessLogic later replaces either
	    // property, this instance keeps the references taken now.
	    l_Logger = businessLogic.Logger;
	    l_DataAccess = businessLogic.DataAccess;
	    l_SystemSettings = systemSettings;
	    // The form is created but not shown. Only RenderReport calls Show; RenderCheck uses the
	    // form's report without displaying anything.
	    l_PrintForm = new PrintForm(businessLogic);
	    // The keys are stored without checks and later interpolated as integers into each batch,
	    // so any int value still gives valid SQL text. A zero employee or group key simply matches
	    // rows whose key is zero.
	    employeeKey = employeekey;
	    payrollGroupKey = prgpKey;
	    FiscalYear = fiscalYear;
	    // Zero is the "all authorizations" signal in every batch, so an authorization whose key is
	    // zero cannot be selected on its own.
	    optionalPratKey = optionalpratKey;

	    // Each handler passes the event argument straight back to the same form. For example, when
	    // the form raises UpdateCursor with true, printFormCursor_StateChanged calls its
	    // updateCursorStatus with true. The four subscriptions are made once per instance and are
	    // not removed in this class.
	    l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
	    l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
	    l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
	    l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
	}

	#endregion
	#region "  Events  "


	/// <summary>
	/// RenderReport also calls this directly, so a busy state set by this class and one raised by
	/// the form both reach updateCursorStatus by the same path.
	/// </summary>
	private void printFormCursor_StateChanged(bool isBusy)
	{
	    l_PrintForm.updateCursorStatus(isBusy);
	}

	/// <summary>
	/// RenderReport calls this directly, first with the generating message and then with "Ready"
	/// from its finally block.
	/// </summary>
	private void printFormStatusPane_TextChanged(string newText)
	{
	    l_PrintForm.updatePaneStatus(newText);
	}

	/// <summary>
	/// RenderReport calls this with the fully bound report. It runs only after every query and
	/// binding has succeeded, so a failure skips it.
	/// </summary>
	private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
	{
	    l_PrintForm.updateDocumentSource(report);
	}

	/// <summary>
	/// RenderReport calls this from its catch block with the error text, because that method does
	/// not rethrow and the message is the only sign of failure the user gets.
	/// </summary>
	private void printFormDisplayMessage_Message(string message)
	{
	    l_PrintForm.displayMessage(message);
	}




	#endregion
	#region "  Methods  "

	private DataTable MainRS()
	{
	    // A nonzero @OptionalPratKey runs the first branch, which adds pyrl_auth.PRAT_autoinc_key
	    // = @OptionalPratKey to the authorization subquery; the second branch is the same without
	    // that filter. The paycheck CTE joins the payee, vendor, component, employee and year
	    // tables for @SelEmp, @SelPRGP and @FY. It drops rows with prat_inactive of -1 or 1,
	    // prat_encnum of 0, PAYE_expense_type 'D' or PAYE_dr_or_cr 'T'. It keeps only
	    // authorizations with an 'I' line whose amount or hours-times-rate product is nonzero.
	    // Each line's amount includes EMPY_TEMP_ADJ_AMOUNT.
	    string pp = $@"
								Declare @FY as int
								Declare @SelEmp as int
								Declare @SelPRGP as int
								Declare @OptionalPratKey as int

								set @FY = {FiscalYear}
								set @SelEmp = {employeeKey}
								set @SelPRGP = {payrollGroupKey}
								set @OptionalPratKey = {optionalPratKey}

								if @OptionalPratKey <> 0 
								begin
								with paycheck as(
									SELECT empl_fname + ' ' + EMPL_mi + ' ' + EMPL_lname as Employee ,paye_descr, VEND_Name, sum(EMPY_amount) + sum(EMPY_TEMP_ADJ_AMOUNT) as EMPY_amount, sum(EMPY_ot_hrs) as Empy_OT_hrs, EMPY_rate, sum(EMPY_reg_hrs) as EMPY_reg_hrs, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, EMPY_type, PYCP_notax
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PAYE_dr_or_cr <> 'T'
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by vend_name, EMPY_rate, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, pyrl_payees.PAYE_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, empy_type, PYCP_notax, paye_descr, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type),

								CheckInformation as(
								select Employee,
								convert(decimal(19,2),(select 
								isnull((select sum(empy_amount) from paycheck where PYCP_In_or_Out = 'I'), 0) - 
								isnull((select sum(empy_amount) from paycheck where PYCP_In_or_Out = 'D'),0))) as CheckTotal
								from paycheck 
								group by Employee
								having sum(empy_amount) <> 0)

								select *,
								(select SYSI_name from sys_info) as DistrictName,
								(select 'Dist. ' + sysi_dist_letter + '-' + SYSI_district + ' ' + (select coun_name from county where coun_num = sys_info.coun_num) from sys_info) as DistLetterCounty,
								(select sysi_city + ', ' + (select STATE_ABREV.STAB_name from STATE_ABREV where STATE_ABREV.STAB_code = sys_info.STAB_code) from sys_info) as CityState,
								(select SYSI_zip_code from sys_info) as Zip,
								(select '****' + convert(varchar,format(convert(int, CheckTotal - (CheckTotal - floor(CheckTotal))), '#,###,###')) + ' DOLLARS AND ' + 
								case 
									when (CheckTotal - floor(CheckTotal)) = 0 then 'ZERO' 
									else convert(varchar,convert(int, ((CheckTotal- floor(CheckTotal)) * 100))) end + ' CENTS') as CheckAmountWords,
								FORMAT (getdate(), 'MM/dd/yyyy') as CheckDate,
								'SERIES ' + convert(varchar, @FY -1) + ' - ' + convert(varchar, @FY) as CheckSeries
								from CheckInformation

								end
								else
								begin
									with paycheck as(
									SELECT empl_fname + ' ' + EMPL_mi + ' ' + EMPL_lname as Employee ,paye_descr, VEND_Name, sum(EMPY_amount) + sum(EMPY_TEMP_ADJ_AMOUNT) as EMPY_amount, sum(EMPY_ot_hrs) as Empy_OT_hrs, EMPY_rate, sum(EMPY_reg_hrs) as EMPY_reg_hrs, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, EMPY_type, PYCP_notax
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PAYE_dr_or_cr <> 'T'
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by vend_name, EMPY_rate, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, pyrl_payees.PAYE_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, empy_type, PYCP_notax, paye_descr, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type),

								CheckInformation as(
								select Employee,
								convert(decimal(19,2),(select 
								isnull((select sum(empy_amount) from paycheck where PYCP_In_or_Out = 'I'), 0) - 
								isnull((select sum(empy_amount) from paycheck where PYCP_In_or_Out = 'D'),0))) as CheckTotal
								from paycheck 
								group by Employee
								having sum(empy_amount) <> 0)

								select *,
								(select SYSI_name from sys_info) as DistrictName,
								(select 'Dist. ' + sysi_dist_letter + '-' + SYSI_district + ' ' + (select coun_name from county where coun_num = sys_info.coun_num) from sys_info) as DistLetterCounty,
								(select sysi_city + ', ' + (select STATE_ABREV.STAB_name from STATE_ABREV where STATE_ABREV.STAB_code = sys_info.STAB_code) from sys_info) as CityState,
								(select SYSI_zip_code from sys_info) as Zip,
								(select '****' + convert(varchar,format(convert(int, CheckTotal - (CheckTotal - floor(CheckTotal))), '#,###,###')) + ' DOLLARS AND ' + 
								case 
									when (CheckTotal - floor(CheckTotal)) = 0 then 'ZERO' 
									else convert(varchar,convert(int, ((CheckTotal- floor(CheckTotal)) * 100))) end + ' CENTS') as CheckAmountWords,
								FORMAT (getdate(), 'MM/dd/yyyy') as CheckDate,
								'SERIES ' + convert(varchar, @FY -1) + ' - ' + convert(varchar, @FY) as CheckSeries
								from CheckInformation

								end";

	    // Writes the assembled batch, with the key values already substituted, to standard output.
	    // ytdVals does the same; stubSections and stubComments do not.
	    Console.WriteLine(pp);


	    // CheckTotal is the sum of all 'I' amounts minus the sum of all 'D' amounts in the
	    // paycheck CTE, each taken as zero when absent, then rounded to decimal(19,2); 'F' lines
	    // count in neither sum. For example, 'I' lines of 1500.00 and 200.00 and a 'D' line of
	    // 300.25 give 1399.75. The HAVING clause tests the plain sum of every line, 'D' and 'F'
	    // included, so lines that net to zero yield no row.
	    DataTable table = l_DataAccess.GetDataTable(pp, null, 600);


	    // Each returned row adds face fields read from sys_info through scalar subqueries, which
	    // need sys_info to hold a single row. CheckAmountWords splits CheckTotal into whole
	    // dollars and cents: 1234.56 gives '****1,234 DOLLARS AND 56 CENTS', 1234.00 gives 'ZERO
	    // CENTS', and 1234.05 gives '5 CENTS' because the cents are not zero-padded. CheckDate is
	    // the server's current date as MM/dd/yyyy. With @FY of 12, CheckSeries reads 'SERIES 11 -
	    // 12'.
	    return table;
	}



	/// <summary>
	/// Returns the year-to-date block of the stub as exactly one row, because the final select
	/// aggregates YTDTotals with no GROUP BY. When YTDTotals is empty, the current columns come
	/// back NULL. The columns are seven current amounts (gross, taxable and FICA salary, and
	/// federal, state, FICA and Medicare tax) and the seven matching year-to-date amounts.
	/// </summary>
	private DataTable ytdVals()
	{
	    // Unlike MainRS and stubSections, this batch tests @OptionalPratKey = 0 first, so the
	    // unfiltered branch comes first and the filtered branch second; otherwise the branches
	    // match. @CalendarYear comes from DateTime.Now.Year on the machine running this code, not
	    // from the database server. YTDTotals stacks seven selects with UNION ALL, each tagged
	    // with a YTDTotalType. Each select fills only its own amount column and puts zero in the
	    // others, so summing one column over all rows isolates that type.
	    string pp = $@"
								Declare @FY as int
								Declare @CalendarYear as int
								Declare @SelEmp as int
								Declare @SelPRGP as int
								Declare @OptionalPratKey as int

								set @FY = {FiscalYear}
								set @SelEmp = {employeeKey}
								set @SelPRGP = {payrollGroupKey}
								set @CalendarYear = {System.DateTime.Now.Year}
								set @OptionalPratKey = {optionalPratKey}
								

								if @OptionalPratKey = 0 
								begin
								with YTDTotals as(
								SELECT sum(EMPY_amount) as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
								0  as YTDCreditAmt,
								0 as YTDDebitAmt,
								'GrossSalary' as YTDTotalType
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D'  and PYCP_In_or_Out = 'I'
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key
								union all
									SELECT 0 as GrossSalary, case when pycp_in_or_out = 'D' and PYCP_notax = -1 then sum(empy_amount) * -1 else sum(empy_amount) end as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
								0 as YTDCreditAmt,
								0 as YTDDebitAmt,
								'TaxableSalary' as YTDTotalType
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D'  and (PYCP_In_or_Out = 'I' or (PYCP_In_or_Out = 'D' and (PYCP_notax = -1 or (PYCP_notax = 0 and PAYE_dr_or_cr = 'T'))))
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key
								union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, case when pycp_in_or_out = 'D' and PYCP_nofica = -1 then sum(empy_amount) * -1 else sum(empy_amount) end as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
								0 as YTDCreditAmt,
								0 as YTDDebitAmt,
								'FICASalary' as YTDTotalType
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and (PYCP_In_or_Out = 'I' or (PYCP_In_or_Out = 'D' and (PYCP_nofica = -1 or(PYCP_nofica = 0 and PAYE_dr_or_cr = 'T'))))
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
								union all

									 SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, sum(empy_amount) as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax, 
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDCreditAmt,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDDebitAmt,
									'FedTax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('Federal Tax Deduction', 'Addl Federal Tax')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
									group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, sum(empy_amount) as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDCreditAmt,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDDebitAmt,
									'StateTax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key and Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('State Tax Deduction', 'Addl State Tax')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
									group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, sum(empy_amount) as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDCreditAmt,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDDebitAmt,
									'FICATax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key  AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('Withheld FICA')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								   group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, sum(empy_amount) as MedicareTax, PYCP_In_or_Out, PYCP_notax,
									 isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
									 as YTDCreditAmt,
									 isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
									 as YTDDebitAmt,
									'MedicareTax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees,  Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key  AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('Withheld Medicare', 'Withheld Medicare Only')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
									group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									)


									select sum(GrossSalary) as CurrentGrossSalary, sum(TaxableSalary) as CurrentTaxableSalary, sum(FicaSalary) as CurrentFicaSalary, sum(federaltax) as CurrentFederalTax, sum(statetax) as CurrentStateTax,sum(ficatax) as CurrentFICATax,sum(medicaretax) as CurrentMedicareTax, 
									(select isnull((select sum(phtr_credit_amt)from pyrl_hist, pyrl_payees, PYEE_COMPS 
									where 
									pyrl_hist.PAYE_autoinc_key = PYRL_PAYEES.PAYE_autoinc_key and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key and pyee_comps.PYCP_In_or_Out = 'I' and
									EMPL_autoinc_key = @SelEmp AND PHTR_date > convert(smalldatetime,convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar, @FY) + '-12-31')),0) + isnull(sum(GrossSalary),0)) as YTDGrossSalary,
									(select isnull((select sum(phtr_taxable_amt) from pyrl_hist, pyrl_payees, PYEE_COMPS 
									where 
									pyrl_hist.PAYE_autoinc_key = PYRL_PAYEES.PAYE_autoinc_key and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key and pyee_comps.PYCP_In_or_Out = 'I' and
									EMPL_autoinc_key = @SelEmp AND PHTR_date > convert(smalldatetime,convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar, @FY) + '-12-31')), 0) +  isnull(sum(TaxableSalary),0))    as YTDTaxableSalary,
									(select isnull((select sum(phtr_fica_amt) from pyrl_hist, pyrl_payees, PYEE_COMPS 
									where 
									pyrl_hist.PAYE_autoinc_key = PYRL_PAYEES.PAYE_autoinc_key and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key and pyee_comps.PYCP_In_or_Out = 'I' and
									EMPL_autoinc_key = @SelEmp AND PHTR_date > convert(smalldatetime,convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar, @FY) + '-12-31')), 0) + isnull(sum(FicaSalary),0)) as YTDFICASalary,
									(select sum(ytddebitamt) + sum(FederalTax)   from ytdtotals where ytdtotaltype = 'FedTax') as YTDFedTax,
									(select  sum(ytddebitamt) + sum(StateTax)   from ytdtotals where ytdtotaltype = 'StateTax') as YTDStateTax,
									(select  sum(ytddebitamt) + sum(FicaTax) from ytdtotals where ytdtotaltype = 'FICATax') as YTDFICATax,
									(select  sum(ytddebitamt) + sum(MedicareTax)   from ytdtotals where ytdtotaltype = 'MedicareTax') as YTDMedicareTax
									from ytdtotals 
									end
									else
									begin
									with YTDTotals as(
										SELECT sum(EMPY_amount) as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
								0  as YTDCreditAmt,
								0 as YTDDebitAmt,
								'GrossSalary' as YTDTotalType
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D'  and PYCP_In_or_Out = 'I'
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key
								union all
									SELECT 0 as GrossSalary, case when pycp_in_or_out = 'D' and PYCP_notax = -1 then sum(empy_amount) * -1 else sum(empy_amount) end as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
								0 as YTDCreditAmt,
								0 as YTDDebitAmt,
								'TaxableSalary' as YTDTotalType
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D'  and (PYCP_In_or_Out = 'I' or (PYCP_In_or_Out = 'D' and (PYCP_notax = -1 or (PYCP_notax = 0 and PAYE_dr_or_cr = 'T'))))
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key
								union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, case when pycp_in_or_out = 'D' and PYCP_nofica = -1 then sum(empy_amount) * -1 else sum(empy_amount) end as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
									0 as YTDCreditAmt,
									0 as YTDDebitAmt,
									'FICASalary' as YTDTotalType
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and (PYCP_In_or_Out = 'I' or (PYCP_In_or_Out = 'D' and (PYCP_nofica = -1 or(PYCP_nofica = 0 and PAYE_dr_or_cr = 'T'))))
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
								union all

									 SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, sum(empy_amount) as FederalTax, 0 as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax, 
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDCreditAmt,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDDebitAmt,
									'FedTax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('Federal Tax Deduction', 'Addl Federal Tax')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
									group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, sum(empy_amount) as StateTax, 0 as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDCreditAmt,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDDebitAmt,
									'StateTax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key and Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('State Tax Deduction', 'Addl State Tax')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
									group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, sum(empy_amount) as FicaTax, 0 as MedicareTax, PYCP_In_or_Out, PYCP_notax,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDCreditAmt,
									case 
										when PAYE_fisyr_or_calyr = 'C' then isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
										else isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND phtr_fisyr = Empl_By_Year.EMBY_fis_year),0)
									end as YTDDebitAmt,
									'FICATax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key  AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('Withheld FICA')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								   group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									union all
									SELECT 0 as GrossSalary, 0 as TaxableSalary, 0 as FicaSalary, 0 as FederalTax, 0 as StateTax, 0 as FicaTax, sum(empy_amount) as MedicareTax, PYCP_In_or_Out, PYCP_notax,
									 isnull((SELECT SUM(PHTR_credit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date > convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
									 as YTDCreditAmt,
									 isnull((SELECT SUM(PHTR_debit_amt) FROM Pyrl_Hist WHERE EMPL_autoinc_key = empl_recs.EMPL_autoinc_key AND PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key AND PHTR_date> convert(smalldatetime, convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar,@CalendarYear) + '-12-31')),0)
									 as YTDDebitAmt,
									'MedicareTax' as YTDTotalType
									FROM Empl_Payees, Pyrl_Payees,  Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth
									WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key  AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D' and PYCP_In_or_Out = 'D' and PAYE_descr in('Withheld Medicare', 'Withheld Medicare Only')
									  AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
									(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
									group by PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_payees.PAYE_fisyr_or_calyr, PYCP_notax, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type,Pyrl_Payees.PAYE_autoinc_key, PYCP_nofica
									having sum(empy_amount) <> 0
									)


									select sum(GrossSalary) as CurrentGrossSalary, sum(TaxableSalary) as CurrentTaxableSalary, sum(FicaSalary) as CurrentFicaSalary, sum(federaltax) as CurrentFederalTax, sum(statetax) as CurrentStateTax,sum(ficatax) as CurrentFICATax,sum(medicaretax) as CurrentMedicareTax, 
									(select isnull((select sum(phtr_credit_amt)from pyrl_hist, pyrl_payees, PYEE_COMPS 
									where 
									pyrl_hist.PAYE_autoinc_key = PYRL_PAYEES.PAYE_autoinc_key and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key and pyee_comps.PYCP_In_or_Out = 'I' and
									EMPL_autoinc_key = @SelEmp AND PHTR_date > convert(smalldatetime,convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar, @FY) + '-12-31')),0) + isnull(sum(GrossSalary),0)) as YTDGrossSalary,
									(select isnull((select sum(phtr_taxable_amt) from pyrl_hist, pyrl_payees, PYEE_COMPS 
									where 
									pyrl_hist.PAYE_autoinc_key = PYRL_PAYEES.PAYE_autoinc_key and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key and pyee_comps.PYCP_In_or_Out = 'I' and
									EMPL_autoinc_key = @SelEmp AND PHTR_date > convert(smalldatetime,convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar, @FY) + '-12-31')), 0) +  isnull(sum(TaxableSalary),0))    as YTDTaxableSalary,
									(select isnull((select sum(phtr_fica_amt) from pyrl_hist, pyrl_payees, PYEE_COMPS 
									where 
									pyrl_hist.PAYE_autoinc_key = PYRL_PAYEES.PAYE_autoinc_key and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key and pyee_comps.PYCP_In_or_Out = 'I' and
									EMPL_autoinc_key = @SelEmp AND PHTR_date > convert(smalldatetime,convert(varchar,@CalendarYear - 1)  + '-12-31') AND PHTR_date<= convert(smalldatetime, convert(varchar, @FY) + '-12-31')), 0) + isnull(sum(FicaSalary),0)) as YTDFICASalary,
									(select sum(ytddebitamt) + sum(FederalTax)   from ytdtotals where ytdtotaltype = 'FedTax') as YTDFedTax,
									(select  sum(ytddebitamt) + sum(StateTax)   from ytdtotals where ytdtotaltype = 'StateTax') as YTDStateTax,
									(select  sum(ytddebitamt) + sum(FicaTax) from ytdtotals where ytdtotaltype = 'FICATax') as YTDFICATax,
									(select  sum(ytddebitamt) + sum(MedicareTax)   from ytdtotals where ytdtotaltype = 'MedicareTax') as YTDMedicareTax
									from ytdtotals 

									end";

	    // Prints the batch as MainRS does, after the current calendar year has been substituted
	    // into it.
	    Console.WriteLine(pp);

	    // GrossSalary sums EMPY_amount of 'I' lines, without the temporary adjustment that MainRS
	    // adds. TaxableSalary takes 'I' lines plus two kinds of 'D' lines: those with PYCP_notax
	    // -1, negated, and those with PYCP_notax 0 and PAYE_dr_or_cr 'T', kept positive.
	    // FICASalary applies the same rule with PYCP_nofica. For example, income of 2000, a -1
	    // deduction of 150 and a 'T' deduction of 40 give 2000 - 150 + 40 = 1890. The four tax
	    // types pick 'D' lines by exact PAYE_descr text.
	    DataTable table = l_DataAccess.GetDataTable(pp, null, 600);

	    // Each tax row also carries that payee's history from Pyrl_Hist. Payees marked 'C' and all
	    // Medicare rows use dates after the end of the year before @CalendarYear through its last
	    // day; other payees match phtr_fisyr to the fiscal year. YTD tax is summed history debits
	    // plus current tax: current 100 and 25 with history 800 and 200 give 1125. HAVING drops
	    // rows whose current tax is zero, and a type left with no rows returns NULL. YTD salaries
	    // add current amounts to history ending on the last day of @FY, from every payroll group.
	    return table;
	}

	/// <summary>
	/// Returns the stub's line items for all four sections at once. The columns are Employee,
	/// vend_name, amount, ytdcreditamt, ytddebitamt, stubItemType, paye_genled_code and empy_type,
	/// ordered by stubItemType and then empy_type descending. The render methods split this one
	/// table into views by stubItemType, so the section labels produced here must match their
	/// RowFilter strings.
	/// </summary>
	private DataTable stubSections()
	{
	    // The paycheck CTE uses the same joins, branch test and authorization filter as MainRS,
	    // with three differences. Lines with PAYE_dr_or_cr 'T' are kept. EMPY_TEMP_ADJ_AMOUNT is
	    // carried separately as TempAdj and is part of the grouping. vend_name is relabelled for
	    // two payees: 'Addl State Tax' becomes '+State(' plus the authorization's actr_id_num plus
	    // ')', and 'Addl Federal Tax' becomes '+Fed(...)' the same way. SalaryLineCode holds that
	    // same actr_id_num for the income section.
	    string pp = $@"    Declare @FY as int
								Declare @SelEmp as int
								Declare @SelPRGP as int
								Declare @OptionalPratKey as int

								set @FY = {FiscalYear}
								set @SelEmp = {employeeKey}
								set @SelPRGP = {payrollGroupKey}
								set @OptionalPratKey = {optionalPratKey}

								if @OptionalPratKey <> 0 
								begin
								with paycheck as(
									SELECT empl_fname + ' ' + EMPL_mi + ' ' + EMPL_lname as Employee ,paye_descr, case when paye_descr = 'Addl State Tax' then '+State(' +  (select actr_id_num from acct_trans where ACTR_autoinc_key = pyrl_auth.ACTR_autoinc_key) + ')' when paye_descr = 'Addl Federal Tax' then '+Fed(' +  (select actr_id_num from acct_trans where ACTR_autoinc_key = pyrl_auth.ACTR_autoinc_key) + ')' else  VEND_Name end as vend_name, sum(EMPY_amount) as EMPY_amount, sum(EMPY_ot_hrs) as Empy_OT_hrs, EMPY_rate, sum(EMPY_reg_hrs) as EMPY_reg_hrs, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, EMPY_type, PYCP_notax,
								(select actr_id_num from acct_trans where ACTR_autoinc_key = pyrl_auth.ACTR_autoinc_key) as SalaryLineCode, EMPY_TEMP_ADJ_AMOUNT as TempAdj
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year and PAYE_expense_type <> 'D' 
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and pyrl_auth.PRAT_autoinc_key = @OptionalPratKey and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by vend_name, EMPY_rate, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, pyrl_payees.PAYE_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, empy_type, PYCP_notax, paye_descr, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type, EMPY_TEMP_ADJ_AMOUNT),

								CheckInformation as(
								select Employee, vend_name,case when paye_dr_or_cr = 'T' then (sum(empy_amount) + sum(TempAdj)) * -1 else sum(empy_amount) + sum(TempAdj) end as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Non-Taxed Deductions' as stubItemType, '' as paye_genled_code, empy_type
								from paycheck where empy_type <> 'IS' and PYCP_In_or_Out = 'D' and (PYCP_notax = -1 or (PYCP_notax = 0 and PAYE_dr_or_cr = 'T'))
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, Employee
								having sum(empy_amount)  + sum(TempAdj) <> 0
								union all
								select Employee, vend_name, sum(empy_amount) + sum(TempAdj) as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Taxed Deductions' as stubItemType, '' as paye_genled_code, empy_type from paycheck where empy_type <> 'IS' and PYCP_In_or_Out = 'D' and PYCP_notax <> -1 and paye_dr_or_cr <> 'T'
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, Employee
								having sum(empy_amount)  + sum(TempAdj) <> 0
								union all
								select Employee, case when paye_genled_code = 210 then vend_name else paye_descr end as vend_name, case when paye_genled_code = 210 then sum(empy_amount) + sum(TempAdj)  when paye_genled_code = 213 or PAYE_genled_code = 223 then (sum(empy_amount) + sum(TempAdj)) * -1 else sum(empy_amount) + sum(TempAdj) end as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Fringes' as stubItemType, paye_genled_code, empy_type from paycheck where empy_type <> 'IS' and PYCP_In_or_Out = 'F' and PYCP_notax <> -1 
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, PAYE_genled_code, paye_descr, Employee
								having sum(empy_amount)  + sum(TempAdj) <> 0
								union all
								select Employee, case when empy_type = 'IS' then 'Salary-' + SalaryLineCode else paye_descr end as vend_name, sum(empy_amount) + sum(TempAdj) as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Income' as stubItemType, paye_genled_code, empy_type from paycheck where  PYCP_In_or_Out = 'I' 
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, PAYE_genled_code, SalaryLineCode, paye_descr, Employee,PRAT_autoinc_key
								having sum(empy_amount)  + sum(TempAdj) <> 0)

								select *
								from CheckInformation where VEND_name not like '%state credit%'
								union all
								select employee, vend_name, sum(amount) as amount, 0 as ytdcreditamt, 0 as ytddebitamt, stubitemtype, payE_genled_code, empy_type from CheckInformation where vend_name like '%state credit%' group by 
								employee, vend_name, stubitemtype, payE_genled_code, empy_type
								order by stubItemType, EMPY_type desc

								end
								else
								begin
									with paycheck as(
									SELECT empl_fname + ' ' + EMPL_mi + ' ' + EMPL_lname as Employee ,paye_descr, case when paye_descr = 'Addl State Tax' then '+State(' +  (select actr_id_num from acct_trans where ACTR_autoinc_key = pyrl_auth.ACTR_autoinc_key) + ')' when paye_descr = 'Addl Federal Tax' then '+Fed(' +  (select actr_id_num from acct_trans where ACTR_autoinc_key = pyrl_auth.ACTR_autoinc_key) + ')' else  VEND_Name end as vend_name, sum(EMPY_amount) as EMPY_amount, sum(EMPY_ot_hrs) as Empy_OT_hrs, EMPY_rate, sum(EMPY_reg_hrs) as EMPY_reg_hrs, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, EMPY_type, PYCP_notax,
								(select actr_id_num from acct_trans where ACTR_autoinc_key = pyrl_auth.ACTR_autoinc_key) as SalaryLineCode, EMPY_TEMP_ADJ_AMOUNT as TempAdj
								FROM Empl_Payees, Pyrl_Payees, Vend_Info, Pyee_Comps, Empl_Recs, Paye_by_Year, Empl_By_Year, Pyrl_Auth, empl_private
								WHERE Empl_Payees.PAYE_autoinc_key = Pyrl_Payees.PAYE_autoinc_key AND Paye_by_year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Empl_Recs.EMPL_Autoinc_Key = Pyrl_Auth.EMPL_Autoinc_Key AND Pyrl_Auth.PRAT_Autoinc_Key = Empl_Payees.PRAT_Autoinc_Key AND Vend_Info.VEND_id_num = Pyrl_Payees.VEND_id_num AND Pyrl_Payees.PYCP_autoinc_key = Pyee_Comps.PYCP_autoinc_key AND Empl_Recs.EMPL_autoinc_key = Empl_By_Year.EMPL_autoinc_key and  prat_inactive <> -1 and prat_inactive <> 1 and prat_encnum <> 0   AND PAYE_BY_YEAR.PYBY_year = Empl_By_Year.EMBY_fis_year  and PAYE_expense_type <> 'D'
								 and empl_private.empl_autoinc_key = empl_recs.empl_autoinc_key AND PRGP_Autoinc_Key = @SelPRGP AND Empl_Recs.EMPL_autoinc_key = @SelEmp AND Empl_By_Year.EMBY_fis_year = @FY AND Empl_Payees.PRAT_autoinc_key IN 
								(SELECT Empl_Payees.Prat_autoinc_key FROM Empl_Recs, Pyrl_Auth, Empl_Payees, Pyrl_Payees, Pyee_Comps WHERE pycp_in_or_out = 'I' AND (empy_amount <> 0 OR (empy_reg_hrs * empy_Rate) <> 0 OR (empy_ot_hrs * empy_ot_rate) <> 0 OR (empy_dt_hrs * empy_dt_rate) <> 0 ) AND Empl_Recs.empl_autoinc_key =  Pyrl_Auth.empl_autoinc_key AND Empl_Payees.prat_autoinc_key = Pyrl_Auth.prat_autoinc_key AND Empl_Payees.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key AND Pyrl_Payees.pycp_autoinc_key = Pyee_Comps.pycp_autoinc_key and PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = @FY)) 
								group by vend_name, EMPY_rate, Empl_Payees.PRAT_autoinc_key, PAYE_dr_or_cr, PAYE_genled_code, PYCP_In_or_Out, empl_recs.EMPL_autoinc_key, pyrl_payees.PAYE_autoinc_key, empl_by_year.EMBY_Fis_Year, pyrl_auth.PRAT_autoinc_key, pyrl_payees.PAYE_fisyr_or_calyr, pyrl_auth.ACTR_autoinc_key, empy_type, PYCP_notax, paye_descr, empl_fname, empl_lname, EMPL_mi, PAYE_expense_type, EMPY_TEMP_ADJ_AMOUNT),

								CheckInformation as(
								select Employee, vend_name, case when paye_dr_or_cr = 'T' then (sum(empy_amount) + sum(TempAdj)) * -1 else sum(empy_amount) + sum(TempAdj) end as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Non-Taxed Deductions' as stubItemType, '' as paye_genled_code, empy_type
								from paycheck where empy_type <> 'IS' and PYCP_In_or_Out = 'D' and (PYCP_notax = -1 or (PYCP_notax = 0 and PAYE_dr_or_cr = 'T'))
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, Employee
								having sum(empy_amount) + sum(TempAdj) <> 0
								union all
								select Employee, vend_name, sum(empy_amount) + sum(TempAdj) as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Taxed Deductions' as stubItemType, '' as paye_genled_code, empy_type from paycheck where empy_type <> 'IS' and PYCP_In_or_Out = 'D' and PYCP_notax <> -1 and paye_dr_or_cr <> 'T'
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, Employee
								having sum(empy_amount) + sum(TempAdj) <> 0
								union all
								select Employee, case when paye_genled_code = 210 then vend_name else paye_descr end as vend_name, case when paye_genled_code = 210 then sum(empy_amount) + sum(TempAdj)  when paye_genled_code = 213 or PAYE_genled_code = 223 then (sum(empy_amount) + sum(TempAdj)) * -1 else sum(empy_amount) + sum(TempAdj) end as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Fringes' as stubItemType, paye_genled_code, empy_type from paycheck where empy_type <> 'IS' and PYCP_In_or_Out = 'F' and PYCP_notax <> -1 
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, PAYE_genled_code, paye_descr, Employee
								having sum(empy_amount) + sum(TempAdj) <> 0
								union all
								select Employee, case when empy_type = 'IS' then 'Salary-' + SalaryLineCode else paye_descr end as vend_name, sum(empy_amount) + sum(TempAdj) as amount, 0  as ytdcreditamt, 0  as ytddebitamt, 'Income' as stubItemType, paye_genled_code, empy_type from paycheck where  PYCP_In_or_Out = 'I' 
								group by vend_name, PAYE_dr_or_cr, PYCP_In_or_Out, empy_type, PAYE_genled_code, SalaryLineCode, paye_descr, Employee,PRAT_autoinc_key
								having sum(empy_amount) + sum(TempAdj) <> 0)

								select *
								from CheckInformation where VEND_name not like '%state credit%'
								union all
								select employee, vend_name, sum(amount) as amount, 0 as ytdcreditamt, 0 as ytddebitamt, stubitemtype, payE_genled_code, empy_type from CheckInformation where vend_name like '%state credit%' group by 
								employee, vend_name, stubitemtype, payE_genled_code, empy_type
								order by stubItemType, EMPY_type desc
								end";

	    // CheckInformation sorts lines into four sections and keeps only groups whose amount plus
	    // TempAdj is nonzero. Non-Taxed Deductions are 'D' lines with PYCP_notax -1, or 0 with
	    // PAYE_dr_or_cr 'T'; 'T' lines are negated, so 50 plus an adjustment of 5 shows as -55.
	    // Taxed Deductions are the other 'D' lines. Fringes are 'F' lines whose PYCP_notax is not
	    // -1; code 210 shows vend_name, other codes show paye_descr, and codes 213 and 223 are
	    // negated. Income takes every 'I' line and labels EMPY_type 'IS' as 'Salary-' plus
	    // SalaryLineCode; the other sections exclude 'IS'.
	    DataTable table = l_DataAccess.GetDataTable(pp, null, 600);


	    // Before the rows are returned, lines whose vend_name contains 'state credit' are merged
	    // into one summed row per employee, vend_name, section, paye_genled_code and empy_type.
	    // Every other line passes through unchanged. Both halves set ytdcreditamt and ytddebitamt
	    // to zero, so those columns carry no history in any stub section.
	    return table;
	}

	/// <summary>
	/// Returns the temporary comments shown on the stub, one row per distinct text, each prefixed
	/// with 'Temporary Comment: '. The single column has no alias in the SQL.
	/// </summary>
	private DataTable stubComments()
	{
	    // Comments come from empl_payees rows of @SelEmp whose authorization belongs to payroll
	    // group @SelPRGP, and only when that group's PRGP_Fiscal_Year equals @FY. Rows with an
	    // empty or NULL empy_comment fail the <> '' test and are skipped. A nonzero
	    // @OptionalPratKey narrows the rows to that authorization. Unlike the other batches, no
	    // income, inactivity or expense-type filter applies, so comments on any authorization in
	    // the group appear.
	    string pp = $@"    Declare @FY as int
								Declare @SelEmp as int
								Declare @SelPRGP as int
								Declare @OptionalPratKey as int

								set @FY = {FiscalYear}
								set @SelEmp = {employeeKey}
								set @SelPRGP = {payrollGroupKey}
								set @OptionalPratKey = {optionalPratKey}

								if @OptionalPratKey <> 0 
								begin
									 select distinct 'Temporary Comment: ' + empy_comment from empl_payees where empl_autoinc_key = @SelEmp and PRAT_autoinc_key in (select PRAT_autoinc_key from pyrl_auth where PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where PRGP_Fiscal_Year = @FY and PRGP_autoinc_key = @SelPRGP)) and empy_comment <> '' and prat_autoinc_key = @OptionalPratKey
								end
								else
								begin
									 select distinct 'Temporary Comment: ' + empy_comment from empl_payees where empl_autoinc_key = @SelEmp and PRAT_autoinc_key in (select PRAT_autoinc_key from pyrl_auth where PRGP_autoinc_key in (select PRGP_autoinc_key from pyrl_grps where PRGP_Fiscal_Year = @FY and PRGP_autoinc_key = @SelPRGP)) and empy_comment <> '' 
								end";

	    // Same call pattern as the other queries; an exception thrown here propagates to the
	    // render method's catch block.
	    DataTable table = l_DataAccess.GetDataTable(pp, null, 600);


	    // An empty table leaves the comments subreport with no rows to show.
	    return table;
	}

	/// <summary>
	/// Shows the form, binds every subreport and the main report, then gives the report to the
	/// form, reporting progress through the handlers. Errors are shown to the user and logged but
	/// not rethrown, so the method returns normally either way. The finally block restores the
	/// status text and the cursor in both cases.
	/// </summary>
	public void RenderReport()
	{
	    // Shown before any query runs, so the window and its busy state are visible while the
	    // queries, which can take minutes, execute.
	    l_PrintForm.Show();
	    printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
	    // Set busy before the try and cleared in the finally block, so the cursor returns to
	    // normal even when a query throws.
	    printFormCursor_StateChanged(true);

	    // Everything from fetching the report to giving it to the form is inside this try. Any
	    // query or binding failure skips the remaining bindings and the hand-over.
	    try
	    {
		// The report definition belongs to the form; this method only fills its data sources, so
		// every field name used below must exist in that definition.
		C1FlexReport report = l_PrintForm.flxCheckPreview;


		// Looks up the subreport field by name and casts it. A missing name or a field of another
		// type makes this line or the next throw, which ends in the catch block and stops all
		// further binding.
		SubreportField comments = (SubreportField)report.Fields["comments"];
		// Comments are bound as their own table, separately from the stub sections.
		comments.Subreport.DataSource.Recordset = stubComments();

		// One stubSections query serves four subreports. Each DataView below filters this same
		// table, so the database is queried once for all four sections.
		DataTable taxedDeductionsTable = stubSections();

		// RowFilter compares stubItemType to the exact label written in the query, so a spelling
		// difference gives an empty section with no error. No Sort is set, so the view keeps the
		// query's row order.
		DataView deductionView = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Taxed Deductions'" };

		SubreportField taxedDeductions = (SubreportField)report.Fields["taxedDeductions"];
		// The subreport gets the filtered view rather than the whole table, so it sees only rows
		// labelled 'Taxed Deductions'.
		taxedDeductions.Subreport.DataSource.Recordset = deductionView;




		// Filters the same table to 'Non-Taxed Deductions'; its 'T' lines already carry negated
		// amounts from the query.
		DataView nontaxedDeductionTable = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Non-Taxed Deductions'" };

		SubreportField nontaxedDeductions = (SubreportField)report.Fields["nonTaxedDeductions"];
		nontaxedDeductions.Subreport.DataSource.Recordset = nontaxedDeductionTable;


		// Income is the only section that includes salary lines of type 'IS', labelled with their
		// salary line code.
		DataView incomeTable = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Income'" };

		SubreportField income = (SubreportField)report.Fields["income"];
		income.Subreport.DataSource.Recordset = incomeTable;


		// Fringe amounts arrive already signed by paye_genled_code, so the view only filters and
		// does no arithmetic.
		DataView fringeTable = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Fringes'" };

		SubreportField fringes = (SubreportField)report.Fields["fringes"];
		fringes.Subreport.DataSource.Recordset = fringeTable;


		SubreportField ytdValues = (SubreportField)report.Fields["ytdvals"];
		// Year-to-date totals come from a separate single-row query that is bound directly as a
		// table.
		ytdValues.Subreport.DataSource.Recordset = ytdVals();



		//Start Render Report

		report.DataSource.Recordset = MainRS();
		// The main recordset is set on the line above from MainRS, the last of the five queries.
		// The connection string is the data access string with an SQLOLEDB provider prefix, in OLE
		// DB form.
		report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;


		// Each subreport gets the main report's connection string after its recordset has been
		// set. All six subreport fields are handled in these lines, so any new subreport field
		// needs a line of its own here.
		taxedDeductions.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		nontaxedDeductions.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		income.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		fringes.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		ytdValues.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		comments.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;

		// Reached only when every binding above has succeeded; the form then receives the finished
		// report through the same handler its UpdateSource event uses.
		printFormDocumentSource_SourceChanged(report);


	    }
	    catch (Exception ex)
	    {
		// Shows the exception message to the user. The exception is not rethrown, so callers of
		// RenderReport cannot detect the failure.
		printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
		// Logs only ex.Message, so the stack trace is not recorded.
		l_Logger.Here().Error(ex.Message);
	    }
	    finally
	    {
		// Runs on success and failure alike, resetting the status text and clearing the busy
		// cursor set before the try.
		printFormStatusPane_TextChanged("Ready");
		printFormCursor_StateChanged(false);
	    }
	}

	/// <summary>
	/// Binds the same data as RenderReport but shows no window and sends no status, so it can be
	/// used for printing without a preview. Errors are logged and then passed on to the caller, so
	/// a partly bound report is never returned.
	/// </summary>
	public C1FlexReport RenderCheck()
	{
	    // Taken from the form before the try, so this is the same report object RenderReport
	    // binds; calling both methods rebinds one shared instance.
	    C1FlexReport report = l_PrintForm.flxCheckPreview;

	    try
	    {
		// Queried before the comments here, the reverse of RenderReport. The queries do not depend
		// on each other, so the order only decides which failure comes first.
		DataTable taxedDeductionsTable = stubSections();
		SubreportField comments = (SubreportField)report.Fields["comments"];
		comments.Subreport.DataSource.Recordset = stubComments();

		// Uses the same four filters as RenderReport, and they must match the labels produced by
		// the stubSections query.
		DataView deductionView = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Taxed Deductions'" };

		SubreportField taxedDeductions = (SubreportField)report.Fields["taxedDeductions"];
		taxedDeductions.Subreport.DataSource.Recordset = deductionView;




		DataView nontaxedDeductionTable = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Non-Taxed Deductions'" };

		SubreportField nontaxedDeductions = (SubreportField)report.Fields["nonTaxedDeductions"];
		nontaxedDeductions.Subreport.DataSource.Recordset = nontaxedDeductionTable;


		DataView incomeTable = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Income'" };

		SubreportField income = (SubreportField)report.Fields["income"];
		income.Subreport.DataSource.Recordset = incomeTable;


		DataView fringeTable = new DataView(taxedDeductionsTable) { RowFilter = "stubItemType = 'Fringes'" };

		SubreportField fringes = (SubreportField)report.Fields["fringes"];
		fringes.Subreport.DataSource.Recordset = fringeTable;


		SubreportField ytdValues = (SubreportField)report.Fields["ytdvals"];
		// Year-to-date totals are bound as their own single-row table, as in RenderReport.
		ytdValues.Subreport.DataSource.Recordset = ytdVals();


		// The main recordset is bound last, as in RenderReport, and is followed by the OLE DB
		// connection string that every subreport shares.
		report.DataSource.Recordset = MainRS();
		report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;


		// All six subreports get the main report's connection string, matching RenderReport.
		taxedDeductions.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		nontaxedDeductions.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		income.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		fringes.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		ytdValues.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
		comments.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;

	    }
	    catch (Exception ex)
	    {
		// Logs only the message before rethrowing, so the caller still receives the full
		// exception.
		l_Logger.Here().Error(ex.Message);
		// A bare throw rethrows the original exception with its stack trace intact, and it skips
		// the return below.
		throw;
	    }
	    // The report is returned only when every binding above succeeded.
	    return report;

	}



	#endregion
	#endregion
    }
}
