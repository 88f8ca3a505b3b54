/*
 * Shows employee data in a filterable grid, either as one of a fixed list of preset SQL reports
 * for the chosen fiscal year or as a custom report whose columns are picked with check boxes on a
 * panel that is hidden until needed. Picking a fiscal year rebuilds the preset list. Picking a
 * preset runs its query, binds the result to flxCustom, then captions and sizes the columns from
 * the report's pipe-separated header. The grid as shown can then be exported to a delimited text
 * file or printed. Report names, header strings and check box Tags must stay in step with the
 * SELECT column order.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TrendsEmployeeInformation.Forms
{
    public partial class CustomInfoForm : Form
    {
        /// <summary>
        /// Bounds the layout was designed for. They are recorded on load at 1214 by 626 and passed
        /// to the shared resize routines as the reference size that controls are scaled from.
        /// </summary>
        Rectangle originalFormSize;
        /// <summary>
        /// The custom report built by the last pass of LoadGridCustomReport that got past its
        /// guard. While chkCustom is checked, btnCreateExport takes the file name from this object
        /// rather than from the selected preset. btnLoadCustom sets it to null before each rebuild.
        /// </summary>
        private CustomGridReports CustomReport;
        private IBusinessLogic BusinessLogic { get; }
        /// <summary>
        /// Runs every report query through GetDataTable. It comes from the business logic object
        /// passed to the constructor.
        /// </summary>
        private IDataAccess DataAccess { get; }
        /// <summary>
        /// Receives the message text of the exceptions caught by the load, export and query
        /// methods, always through Here().
        /// </summary>
        private ILogger Logger { get; }

        /// <summary>
        /// Filled on load by GetOriginalSizeControls with the controls and their starting sizes.
        /// The resize routines read it back to scale each control against originalFormSize.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Takes the logger and the data access object from the passed business logic object, so
        /// that object must be non-null and supply both before InitializeComponent runs. setTheme
        /// is subscribed to GlobalVars.ThemeChanged and also called once here, so the form opens in
        /// the current theme and follows later theme changes for as long as the subscription lasts.
        /// </summary>
        public CustomInfoForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            TopMost = false;
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        /// <summary>
        /// Sets the layout before any data is loaded. The form is forced to 1214 by 626 and
        /// centered before the reference rectangle is taken, so the stored bounds match that size
        /// and not the taller client area of 1198 by 1061 that the designer sets. The control
        /// snapshot is taken at the same point, because the resize routines scale from it.
        /// </summary>
        private void CustomInfoForm_Load(object sender, EventArgs e)
        {
            try
            {
                Size = new Size(1214, 626); 
                // The designer puts pnlCustom at y 568, which is below the visible area once the
                // form is shrunk to 626. Moving it to (2, -4) makes it cover the grid and the
                // search box when chkCustom makes it visible.
                pnlCustom.Location = new Point(2, -4);
                CenterToScreen();

                // Ensure the form is at standard resolution
                originalFormSize = new Rectangle(Location.X, Location.Y, 1214, 626);

                // Store the size of the controls
                CommonFormRoutines.GetOriginalSizeControls((this), l_ControlList);
#pragma warning disable CS4014
                CommonFormRoutines.ResizeFormToSmallerMonitorAsync((this), originalFormSize, l_ControlList);

                // Enable the local user resize method
                CommonFormRoutines.EnableOptimizedResize(
                    (this),
                    originalFormSize,
                    l_ControlList,
                    form => ResizeCustom(),
                    null);
                // Loading the years selects one in cboFY. Its SelectedIndexChanged handler
                // rebuilds the preset list, and that in turn selects the first preset and fills
                // the grid. The grid therefore gets its first data through this chain rather than
                // through a direct call. cboFileTypes then starts on its first entry, the
                // comma-delimited one.
                LoadFiscalYears();
                cboFileTypes.SelectedIndex = 0;
#pragma warning restore CS4014
            }
            catch (Exception ex)
            {

                // A failure anywhere in the layout or loading steps is logged and shown to the
                // user. The form stays open with whatever was set up before the exception.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading information screen, please try again. Error Message: " + ex.Message);

            }
        }

        /// <summary>
        /// Binds cboFY to the payroll fiscal year records, showing pyfy_fisyr and keeping
        /// pyfy_autoinc_key as the value. Later code parses cboFY.Text, which is the shown year, as
        /// an integer. The display member must therefore hold a plain number. The PayrollBLL is
        /// disposed when the using block ends, while the returned list stays bound to the combo.
        /// </summary>
        private void LoadFiscalYears()
        {
            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    cboFY.DataSource = bll.GetAllPayrollFisyrModel();
                    cboFY.DisplayMember = "pyfy_fisyr";
                    cboFY.ValueMember = "pyfy_autoinc_key";
                }
                // Selecting the first year drives the report load. If the list is empty, this line
                // throws ArgumentOutOfRangeException, which is only logged, and the form is left
                // without a year or any reports.
                cboFY.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the preset list for the year in cboFY. Each report carries a display name, the
        /// parsed year, a SQL string with the year formatted into it, and a header string. Each
        /// header begins with '|', so its empty first piece captions the fixed grid column 0 and
        /// the later pieces caption columns 1 and onward in SELECT order. If cboFY.Text is not an
        /// integer, int.Parse throws, the error is logged and cboReports stays unbound.
        /// </summary>
        private void LoadReportConfigurations()
        {
            try
            {
                // Unbinding first empties the combo before the new list is built. While DataSource
                // is null, both grid loaders return at their guard, so a selection event raised by
                // the unbinding runs no query.
                cboReports.DataSource = null;
                List<CustomGridReports> reports = new List<CustomGridReports>();

                CustomGridReports report = new CustomGridReports();
                report.ReportName = "Employee Contact Roster";
                report.FiscalYear = int.Parse(cboFY.Text);
                // Lists active employees (empl_inactive 0) that have a year record for the chosen
                // year. A phone equal to either placeholder mask becomes empty, and a missing
                // e-mail row becomes '' through isnull. The city gets a trailing comma only when
                // address or city has text. The zip extension gets a dash only when something is
                // left after its underscores are removed.
                report.QueryString = string.Format(@"SELECT 
                                                (upper(EMPL_lname) + ', ' + upper(EMPL_fname) + ' ' + upper(EMPL_mi)) AS Employee,
                                                case when EMPL_phone1 = '(___) ___-____' then '' when empl_phone1 = '(000) 000-0000' then '' else empl_phone1 end as PhonePrimary,
                                                case when EMPL_phone2 = '(___) ___-____' then '' when empl_phone2 = '(000) 000-0000' then '' else empl_phone2 end as PhoneSecondary,
                                                isnull((select plem_email1 from plempl_recs where plempl_recs.EMPL_AUTOINC_KEY = empl_recs.EMPL_autoinc_key), '') as SchooolEmail,
                                                isnull((select Peml_Email from PYRL_EMAIL where PYRL_EMAIL.EMPL_AUTOINC_KEY = empl_recs.EMPL_autoinc_key), '') as PersonalEmail,
                                                EMPL_addr + ' ' + EMPL_city + case when empl_addr <> '' or empl_city <> '' then ', ' else '' end + EMPL_state + ' ' + replace(EMPL_zip_code, '_', '') + 
                                                (case when replace(EMPL_zip_code_ext, '_', '') <> '' then '-' + EMPL_zip_code_ext else '' end) as [Address]
                                                FROM 
                                                Empl_Recs, Empl_Private, EMPL_By_Year 
                                                WHERE 
                                                Empl_Recs.EMPL_Autoinc_Key = EMPL_Private.EMPL_Autoinc_Key
                                                AND Empl_Recs.EMPL_Autoinc_Key = EMPL_by_Year.EMPL_Autoinc_Key 
                                                and Empl_Recs.empl_inactive = 0 
                                                AND EMBY_fis_year = {0} 
                                                ORDER BY Employee, empl_Ssn", report.FiscalYear);
                // Seven pieces: the empty one for column 0, then one per SELECT column in order
                // (Employee, PhonePrimary, PhoneSecondary, SchooolEmail, PersonalEmail, Address).
                // FormatGridEmployeeContactroster indexes columns 1 to 6, so adding or moving a
                // column means changing the query, this string and that formatter together.
                report.GridHeader = "|Employee|Primary Phone|Secondary Phone|School Email|Personal Email|Address";
                reports.Add(report);

                CustomGridReports report1 = new CustomGridReports();
                report1.ReportName = "Emergency Contact Roster";
                report1.FiscalYear = int.Parse(cboFY.Text);
                // Uses the same three-table join, active filter and year filter as the contact
                // roster. The contact name and relationship are upper-cased, and a contact phone
                // equal to either placeholder mask is shown as empty.
                report1.QueryString = string.Format(@"SELECT 
                                                (upper(EMPL_lname) + ', ' + upper(EMPL_fname) + ' ' + upper(EMPL_mi)) AS Employee,
                                                upper(Emergency_Contact_Name) as EmergencyContactName,
                                                case when Emergency_Contact_Phone = '(___) ___-____' then '' when Emergency_Contact_Phone = '(000) 000-0000' then '' else Emergency_Contact_Phone end as EmergencyContactPhone,
                                                upper(Emergency_Contact_Relationship) as EmergencyContactRelationship
                                                FROM 
                                                Empl_Recs, Empl_Private, EMPL_By_Year 
                                                WHERE 
                                                Empl_Recs.EMPL_Autoinc_Key = EMPL_Private.EMPL_Autoinc_Key
                                                AND Empl_Recs.EMPL_Autoinc_Key = EMPL_by_Year.EMPL_Autoinc_Key 
                                                and Empl_Recs.empl_inactive = 0 
                                                AND EMBY_fis_year = {0}
                                                ORDER BY Employee, empl_Ssn", report1.FiscalYear);
                // Five pieces covering column 0 and four SELECT columns.
                // FormatGridEmergencyContactroster aligns and sizes exactly columns 1 to 4.
                report1.GridHeader = "|Employee|Emergency Contact|Emergency Contact Phone|Emergency Contact Relationship";
                reports.Add(report1);

                CustomGridReports report2 = new CustomGridReports();
                report2.ReportName = "Employee Birthday Listing";
                report2.FiscalYear = int.Parse(cboFY.Text);
                // Shows the birthday as weekday, month name and day, but sorts on FORMAT 'MMdd' so
                // that rows follow the calendar whatever the birth year. For example, month 3 day
                // 5 gets the key 0305 and comes before month 11 day 12 with key 1112. Rows with
                // the same key are ordered by name.
                report2.QueryString = string.Format(@"SELECT 
                                                (upper(EMPL_lname) + ', ' + upper(EMPL_fname) + ' ' + upper(EMPL_mi)) AS Employee, FORMAT (empv_birth_date,'dddd MMMM dd') as Birthday
                                                
                                                FROM 
                                                Empl_Recs, Empl_Private, EMPL_By_Year 
                                                WHERE 
                                                Empl_Recs.EMPL_Autoinc_Key = EMPL_Private.EMPL_Autoinc_Key
                                                AND Empl_Recs.EMPL_Autoinc_Key = EMPL_by_Year.EMPL_Autoinc_Key 
                                                and Empl_Recs.empl_inactive = 0 
                                                AND EMBY_fis_year = {0} 
                                                ORDER BY  FORMAT (empv_birth_date,'MMdd'), Employee", report2.FiscalYear);
                // Three pieces, matching FormatBirthDayListing, which touches only columns 1 and
                // 2.
                report2.GridHeader = "|Employee Name|Birthday";
                reports.Add(report2);

                CustomGridReports report3 = new CustomGridReports();
                // This report sets no FiscalYear and its query has no placeholder, so it covers
                // every calendar year in the data, whichever fiscal year is selected.
                report3.ReportName = "District Turnover Report";
                // The first half of the union gives, for each distinct hire year, the count of all
                // employees hired that year, with 0 terminations. The second half does the same
                // for termination years with 0 hires. Grouping by year and summing merges the
                // halves. For example, two hires and one termination in the same year give the
                // rows (year, 2, 0) and (year, 0, 1), which sum to (year, 2, 1). Dates equal to
                // 1900-01-01 are left out of both halves.
                report3.QueryString = @"with DistinctYears As (
                                                select distinct(datepart(year, empl_hire_date)) dateYear, isnull((select count(EMPL_autoinc_key) from empl_recs e2 where (datepart(year, e2.EMPL_hire_date)) = datepart(year, e.empl_hire_date)),0) as Hired, 0 as Terminated from empl_recs e, empl_private ep where ep.EMPL_autoinc_key = e.EMPL_autoinc_key and empl_hire_date <> '1900-01-01 00:00:00'
                                                union all 
                                                select distinct(datepart(year, EMPV_term_date)) dateYear, 0 as Hired, isnull((select count(EMPL_autoinc_key) from empl_private e2 where (datepart(year, e2.empv_term_date)) = datepart(year, ep.EMPV_term_date)),0) as Terminated from empl_recs e, empl_private ep where ep.EMPL_autoinc_key = e.EMPL_autoinc_key and empv_term_date <> '1900-01-01 00:00:00') 

                                                select dateyear as [Year], sum(hired) as Hired, sum(terminated) as Terminated from DistinctYears  group by dateYear";
                // Four pieces for column 0 and the Year, Hired and Terminated columns. This report
                // has no formatter case, so FormatDefault sizes it.
                report3.GridHeader = "|Calendar Year|Hired|Terminated";
                reports.Add(report3);

                CustomGridReports report4 = new CustomGridReports();
                report4.ReportName = "Employee W4 Listing";
                report4.FiscalYear = int.Parse(cboFY.Text);
                // Not passed through string.Format, so the query lists all active employees
                // regardless of year records; FiscalYear is set but not used in the text. Marital
                // codes H and J are shown as S and M. The federal form counts as New when
                // Empv_Use_Fed_W4 or Empv_Fed_W4_Step1 is nonzero. The three Step columns are
                // filled from the listed Empv_Use_Fed_W4 values only when Step1 is nonzero, '0' or
                // 'N' for other New forms, and empty for Old ones. The GROUP BY collapses
                // identical rows.
                report4.QueryString = @"SELECT (upper(EMPL_lname) + ', ' + upper(EMPL_fname) + ' ' + upper(EMPL_mi)) AS Employee, 
                                                   EMPL_state as [State],
                                                   case
                                                       when EMPV_martl_stat = 'H' then
                                                           'S'
                                                       when EMPV_martl_stat = 'J' then
                                                           'M'
                                                       else
                                                           empv_martl_stat
                                                   end as W42019MaritalStatus,
                                                   EMPV_num_deps as W42019DependentCount,
                                                   case
                                                       when Empv_Use_Fed_W4 <> 0
                                                            or Empv_Fed_W4_Step1 <> 0 then
                                                           'New'
                                                       else
                                                           'Old'
                                                   end as FedW4Type,
                                                   case
                                                       when Empv_Use_Fed_W4 in (1, 5, 6, 9)
                                                            and Empv_Fed_W4_Step1 <> 0 then
                                                           'Y'
                                                       when Empv_Use_Fed_W4 <> 0
                                                            or Empv_Fed_W4_Step1 <> 0 then
                                                           'N'
                                                       else
                                                           ''
                                                   end as NewFedW4Step2C,
                                                   case
                                                       when Empv_Use_Fed_W4 in (2, 5, 7, 9)
                                                            and Empv_Fed_W4_Step1 <> 0 then
                                                           convert(varchar, Empv_Fed_W4_Dependent)
                                                       when Empv_Use_Fed_W4 <> 0
                                                            or Empv_Fed_W4_Step1 <> 0 then
                                                           '0'
                                                       else
                                                           ''
                                                   end as NewFedW4Step3Total,
                                                   case
                                                       when Empv_Use_Fed_W4 in (3, 6, 7, 9)
                                                            and Empv_Fed_W4_Step1 <> 0 then
                                                           convert(varchar, Empv_Fed_W4_Amount - Empv_Fed_W4_Deduct)
                                                       when Empv_Use_Fed_W4 <> 0
                                                            or Empv_Fed_W4_Step1 <> 0 then
                                                           '0'
                                                       else
                                                           ''
                                                   end as NewFedW4Step4Total,
                                                   case
                                                       when Empv_Use_Okla_W4 <> 0  then
                                                           'New'
                                                       else
                                                           'Old'
                                                   end as OKW4Type,
                                                   case
                                                       when Empv_Use_Okla_W4 <> 0 then
                                                           case
                                                               when Empv_Okla_Martl_Stat = 'H' then
                                                                   'S'
                                                               when Empv_Okla_Martl_Stat = 'J' then
                                                                   'M'
                                                               else
                                                                   Empv_Okla_Martl_Stat
                                                           end
                                                       else
                                                           ''
                                                   end as NewOKW4MaritalStatus,
                                                   case
                                                       when Empv_Use_Okla_W4 <> 0 then
                                                            convert(varchar,Empv_Okla_Num_Deps)
                                                       else
                                                            ''
                                                   end as NewOKW4Dependents
                                            FROM
                                                 Empl_Recs e,
                                                 EMPL_PRIVATE
                                            WHERE 
                                                  empl_private.EMPL_autoinc_key = e.EMPL_autoinc_key
                                                  and e.empl_inactive = 0 
                                            group by empl_lname,
                                                     empl_fname,
                                                     empl_mi,
                                                     e.empl_autoinc_key,
                                                     empl_ssn,
                                                     EMPV_martl_stat,
                                                     empl_state,
                                                     Empv_Use_Fed_W4,
                                                     Empv_Fed_W4_Step1,
                                                     EMPV_num_deps,
                                                     Empv_Fed_W4_Dependent,
                                                     Empv_Okla_Martl_Stat,
                                                     Empv_Use_Okla_W4,
                                                     EMPV_num_deps,
                                                     Empv_Okla_Num_Deps,
                                                     empv_fed_w4_deduct,
                                                     empv_fed_w4_amount
                                            ORDER BY Empl_lname,
                                                     e.empl_autoinc_key";
                // Twelve pieces for columns 0 to 11. For example, an employee with Empv_Use_Fed_W4
                // of 5 and a nonzero Step1 matches the first two value lists but not the third.
                // Such a row shows Step 2C as 'Y', the dependent amount as the Step 3 total, and
                // '0' as the Step 4 total.
                report4.GridHeader = "|Employee Name|State|2019 W4 Marital|2019 W4 Dependents|Federal W4 Type|New Fed Step 2C(Y/N)|New Fed Step 3 Total|New Fed Step 4 Total|OK W4 Type|New OK Marital|New OK Dependents";
                reports.Add(report4);

                CustomGridReports report5 = new CustomGridReports();
                report5.ReportName = "Gender, Ethnicity, Birth Date, Hire Date, Termination Date";
                report5.FiscalYear = int.Parse(cboFY.Text);
                // Formatted with report2.FiscalYear, which holds the same parsed cboFY.Text as
                // every other report here. The join to Race_Codes drops employees whose race_code
                // has no match. Gender is Male only for 'M', and anything else shows as Female.
                // Age and YearsSinceHire subtract calendar years only, so a birth year five years
                // before the current one gives 5 whether or not the birthday has passed. A
                // termination date of 1900-01-01 shows as empty.
                report5.QueryString = string.Format(@"SELECT 
                                                                    (upper(EMPL_lname) + ', ' + upper(EMPL_fname) + ' ' + upper(EMPL_mi)) AS Employee,
                                                                           case
                                                                                when empl_sex = 'M' then 'Male'
                                                                                else 'Female' end as Gender,
                                                                           race_descr,
                                                                           FORMAT(empv_birth_date, 'yyyy-MM-dd') as BirthDate,
                                                                           cast(FORMAT(getdate(),'yyyy') as int) - cast(FORMAT(empv_birth_date,'yyyy') as int) as Age,
                                                                           FORMAT(empl_hire_date, 'yyyy-MM-dd') as HireDate,
                                                                            cast(FORMAT(getdate(),'yyyy') as int) - cast(FORMAT(empl_hire_date,'yyyy') as int) as YearsSinceHire,
                                                                           case
                                                                                when empv_term_date = '1900-01-01 00:00:00' then ''
                                                                                else FORMAT(empv_term_date, 'yyyy-MM-dd') end as TerminationDate
                                                                      FROM Empl_Recs,
                                                                           EMPL_Private,
                                                                           EMPL_By_Year,
                                                                           Race_Codes
                                                                     WHERE Empl_Recs.EMPL_Autoinc_Key = EMPL_Private.EMPL_Autoinc_Key
                                                                       AND Empl_Recs.race_code        = race_codes.race_code
                                                                       AND Empl_Recs.EMPL_Autoinc_Key = EMPL_by_Year.EMPL_Autoinc_Key
                                                                       and Empl_Recs.empl_inactive    = 0
                                                                       AND EMBY_fis_year              = {0} 
                                                                     ORDER BY Employee", report2.FiscalYear);
                // Nine pieces for columns 0 to 8. FormatGridEmployeeDateReport aligns each of
                // columns 1 to 8 by these positions.
                report5.GridHeader = "|Employee Name|Gender|Ethnicity|Birth Date|Age|Hire Date|Years Since Hire|Termination Date";
                reports.Add(report5);

                CustomGridReports report6 = new CustomGridReports();
                report6.ReportName = "Certification Number and other Certified Info";
                report6.FiscalYear = int.Parse(cboFY.Text);
                // Keeps only certified employees (empv_cert_yn 1). The join through emby_degr_code
                // to Degr_Types also drops rows whose degree code has no match. Mentor and
                // resident flags of 1 show as Y, and anything else shows as N. TotalYrs adds the
                // four year counts, so 3 district, 2 Oklahoma, 1 other state and 0 military years
                // give 6.
                report6.QueryString = string.Format(@"SELECT 
                                                                   (upper(EMPL_lname) + ', ' + upper(EMPL_fname) + ' ' + upper(EMPL_mi)) AS Employee,
                                                                   empv_cert_num,
                                                                   empv_cert_exp_yr,
                                                                   dgty_descr,
                                                                   emby_degr_yrs AS 'Years Held',
                                                                   case
                                                                        when emby_Mnt_tchr_Yn = 1 then 'Y'
                                                                        else 'N' end AS Mentor,
                                                                   case
                                                                        when emby_res_tchr_yn = 1 then 'Y'
                                                                        else 'N' end AS Resident,
                                                                   emby_dist_yrs + emby_okla_yrs + emby_oth_st_yrs + emby_mltry_yrs AS TotalYrs,
                                                                   emby_dist_yrs AS Dist,
                                                                   emby_okla_yrs AS Okla,
                                                                   emby_oth_st_yrs AS Other,
                                                                   EMBY_MLTRY_Yrs AS Mil
                                                              FROM Empl_Recs,
                                                                   Empl_Private,
                                                                   Empl_By_Year,
                                                                   Degr_Types
                                                             WHERE Empl_Recs.empl_autoinc_key = empl_by_year.empl_autoinc_key
                                                               AND Empl_Recs.empl_autoinc_key = empl_private.empl_autoinc_key
                                                               AND emby_degr_code             = dgty_num_code
                                                               AND empv_cert_yn               = 1
                                                               AND Empl_Recs.empl_inactive    = 0
                                                               and Empl_Recs.empl_inactive    = 0
                                                               AND emby_fis_year              = {0}
                                                             ORDER BY Employee", report6.FiscalYear);
                // Thirteen pieces for columns 0 to 12. FormatGridEmployeeCertReport sizes every
                // one of columns 1 to 12, so the query must keep returning twelve columns.
                report6.GridHeader = "|Employee Name|Certification|Expires|Degree|Years Held|Mentor|Resident|Total Years|District|Other OK.|Other State|Military";
                reports.Add(report6);



                CustomGridReports report7 = new CustomGridReports();
                // Yields one row per employee, job dimension value, payroll group, authorization
                // key and fund. The job description comes from dim8_vals for the same year, or is
                // '' when none matches.
                report7.ReportName = "Employee Times Paid";
                report7.FiscalYear = int.Parse(cboFY.Text);
                // Times_Paid counts non-void checks of the selected year whose history rows share
                // the row's fund and authorization key and whose payee record has one of the two
                // listed pycp_autoinc_key values. Rows are ordered by employee, with the highest
                // counts first.
                report7.QueryString = string.Format(@"SELECT (upper(EMPL_lname) + ', ' + upper(EMPL_fname) + ' ' + upper(EMPL_mi)) AS Employee,
                                                       isnull(
                                                       (
                                                           select DMV8_descr
                                                           from dim8_vals
                                                           where dmv8_year = y.emby_fis_year
                                                                 and dmv8_number = ac.dmv8_number
                                                       ),
                                                       ''
                                                             ) as Job,
                                                       PG.PRGP_descr,
                                                       (
                                                           SELECT count(phtR_chk_number)
                                                           FROM checks,
                                                                pyrl_hist,
                                                                Pyrl_Payees
                                                           WHERE chks_number = phtr_chk_number
                                                                 AND chks_fisyr = phtr_fisyr
                                                                 AND chks_fund = phtr_fund
                                                                 and chks_fisyr = y.emby_fis_year
                                                                 and chks_fund = PH.PHTR_fund
                                                                 AND chks_void_sw = 0
                                                                 AND prat_autoinc_key = ph.prat_autoinc_key
                                                                 AND pyrl_hist.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key
                                                                 AND (
                                                                         pycp_autoinc_key = 18
                                                                         OR pycp_autoinc_key = 28
                                                                     )
                                                       ) as Times_Paid
                                                FROM Empl_Recs as Rec
                                                    inner join EMPL_BY_YEAR as Y
                                                        on Rec.empl_autoinc_key = Y.EMPL_autoinc_key
                                                    inner join PYRL_AUTH as A
                                                        on Rec.empl_autoinc_key = A.EMPL_autoinc_key
                                                    inner join ACCT_TRANS as AC
                                                        on A.ACTR_autoinc_key = AC.ACTR_autoinc_key
                                                    inner join Pyrl_Grps as PG
                                                        on A.PRGP_autoinc_key = PG.PRGP_autoinc_key
                                                    inner join PYRL_HIST as PH
                                                        on Rec.EMPL_autoinc_key = PH.EMPL_autoinc_key
                                                WHERE y.emby_fis_year = {0}
                                                      AND prgp_fiscal_year = y.emby_fis_year
                                                      AND PH.PHTR_fisyr = y.emby_fis_year
                                                      and rec.empl_inactive = 0
                                                      and ph.PHTR_acct_idnum = ac.ACTR_autoinc_key
                                                      and ph.prat_autoinc_key = a.PRAT_autoinc_key
                                                group by rec.empl_autoinc_key,
                                                         y.emby_fis_year,
                                                         ac.DMV8_number,
                                                         rec.empl_lname,
                                                         rec.empl_mi,
                                                         rec.empl_fname,
                                                         PRGP_descr,
                                                         ph.PRAT_autoinc_key,
                                                         ph.PHTR_fund
                                                order by employee,
                                                         Times_Paid desc", report7.FiscalYear);
                // Five pieces. FormatGridTimesPaid left-aligns columns 1 to 3 and centers the
                // count in column 4.
                report7.GridHeader = "|Employee Name|Job Description|Payroll Group|Times Paid";
                reports.Add(report7);

                CustomGridReports report8 = new CustomGridReports();
                report8.ReportName = "Teacher Retirement Offset Report";
                report8.FiscalYear = int.Parse(cboFY.Text);
                // A blank retirement code shows as 'None'. A fraction of day equal to '1.0000'
                // shows as '1', and any other value is cut to five characters, so 0.5000 shows as
                // 0.500. StateCredit takes the amount of the highest bracket for the year whose
                // years-in-service is not above the employee's own. It multiplies that amount by
                // the fraction and rounds to cents. With brackets at 0 and 5 years, an employee
                // with 7 years gets the 5-year amount, and 1000 times 0.5 gives 500.00. With no
                // bracket, isnull makes the credit 0.
                report8.QueryString = string.Format(@"SELECT (EMPL_lname + ', ' + EMPL_fname + ' ' + EMPL_mi) AS Employee,
                                                   case
                                                        when EMBY_rtmt_code = '' then 'None'
                                                        else EMBY_rtmt_code end as EMBY_rtmt_code,
                                                   EMBY_yrs_in_service,
                                                   EMBY_cont_months,
                                                   case
                                                        when EMBY_frac_day = '1.0000' then '1'
                                                        else substring(convert(varchar, EMBY_frac_day), 1, 5) end as emby_frac_day,
                                                   cast(round(isnull((   select top 1 trcr_amount
                                                                           from oktr_cramt
                                                                          where trcr_fisyr          = EMBY_fis_year
                                                                            and TRCR_yrs_in_service <= EMBY_yrs_in_service
                                                                          order by TRCR_yrs_in_service desc),
                                                                     0) * EMBY_frac_day,
                                                              2) as decimal(9, 2)) as StateCredit
                                              FROM Empl_Recs,
                                                   Empl_Private,
                                                   EMPL_By_Year
                                             WHERE Empl_Recs.EMPL_Autoinc_Key = EMPL_Private.EMPL_Autoinc_Key
                                               AND Empl_Recs.EMPL_Autoinc_Key = EMPL_by_Year.EMPL_Autoinc_Key
                                               and Empl_Recs.empl_inactive    = 0
                                               AND EMBY_fis_year              = {0}
                                             ORDER BY Employee,
                                                      empl_Ssn", report8.FiscalYear);
                // Seven pieces. This report has no formatter case, so FormatDefault left-aligns
                // and sizes every column.
                report8.GridHeader = "|Employee Name|Retirement Code|Years in Service|Contract Months|Fraction of Day|State Credit Amount";
                reports.Add(report8);

                CustomGridReports report9 = new CustomGridReports();
                report9.ReportName = "Direct Deposit Info Listing";
                report9.FiscalYear = int.Parse(cboFY.Text);
                // Not formatted with the year, so the query lists every active employee. Bank 1
                // comes from the EMPV_DD fields, and '0' placeholders are shown as empty. Its type
                // reads Checking for 'C' and Savings for anything else, but only when a routing
                // number is present. Its amount and all of bank 2 come from ACHAccount rows with
                // Priority 1 and 2. Each of those scalar subqueries needs at most one row per
                // employee and priority. A missing row gives '' or 0 through isnull.
                report9.QueryString = @"SELECT (EMPL_lname + ', ' + EMPL_fname + ' ' + EMPL_mi) AS Employee,
                                                           case
                                                                when EMPV_DD_transnum1 = '0' then ''
                                                                else EMPV_DD_transnum1 end as EMPV_DD_transnum1,
                                                           case
                                                                when EMPV_DD_acctnum1 = '0' then ''
                                                                else EMPV_DD_acctnum1 end as EMPV_DD_acctnum1,
                                                           case
                                                                when EMPV_DD_acctname1 = '' then ''
                                                                else EMPV_DD_acctname1 end as EMPV_DD_acctname1,
                                                           case
                                                                when empv_dd_transnum1 <> 0
                                                                 and EMPV_DD_transnum1 <> '' then case
                                                                                                       when EMPV_DD_accttype1 = 'C' then 'Checking'
                                                                                                       else 'Savings' end
                                                                else '' end as EMPV_DD_accttype1,
                                                           isnull((   SELECT Amount
                                                                        FROM ACHAccount
                                                                       WHERE Empl_autoinc_key = Empl_Recs.EMPL_autoinc_key
                                                                         and [Priority]       = 1),
                                                                  0) as Empv_DD_Amount1,
                                                           isnull((   SELECT RoutingNum
                                                                        FROM ACHAccount
                                                                       WHERE Empl_autoinc_key = Empl_Recs.EMPL_autoinc_key
                                                                         and [Priority]       = 2),
                                                                  '') as EMPV_DD_transnum2,
                                                           isnull((   SELECT AccountNum
                                                                        FROM ACHAccount
                                                                       WHERE Empl_autoinc_key = Empl_Recs.EMPL_autoinc_key
                                                                         and [Priority]       = 2),
                                                                  '') as EMPV_DD_acctnum2,
                                                           isnull((   SELECT BankName
                                                                        FROM ACHAccount
                                                                       WHERE Empl_autoinc_key = Empl_Recs.EMPL_autoinc_key
                                                                         and [Priority]       = 2),
                                                                  '') as EMPV_DD_acctname2,
                                                           isnull((   SELECT case
                                                                                  when AccountType = 'C' then 'Checking'
                                                                                  else 'Savings' end
                                                                        FROM ACHAccount
                                                                       WHERE Empl_autoinc_key = Empl_Recs.EMPL_autoinc_key
                                                                         and [Priority]       = 2),
                                                                  '') as EMPV_DD_accttype2,
                                                           isnull((   SELECT amount
                                                                        FROM ACHAccount
                                                                       WHERE Empl_autoinc_key = Empl_Recs.EMPL_autoinc_key
                                                                         and [Priority]       = 2),
                                                                  0) as EMPV_DD_amt2
                                                      FROM Empl_Recs,
                                                           Empl_Private
                                                     WHERE Empl_Recs.EMPL_Autoinc_Key = EMPL_Private.EMPL_Autoinc_Key
                                                       and Empl_Recs.empl_inactive    = 0
                                                     ORDER BY Employee";
                // Twelve pieces for column 0 plus the eleven SELECT columns, from Employee through
                // EMPV_DD_amt2.
                report9.GridHeader = "|Employee Name|Bank 1 Routing|Bank 1 Account|Bank 1 Name|Bank 1 Type|Bank 1 Minimum Amount|Bank 2 Routing|Bank 2 Account|Bank 2 Name|Bank 2 Type|Bank 2 Amount";
                reports.Add(report9);

                CustomGridReports report10 = new CustomGridReports();
                report10.ReportName = "Census File for 403B to create CSV Export File";
                report10.FiscalYear = int.Parse(cboFY.Text);
                // Includes employees that have payroll history in the selected year or any payee
                // described as 'Annuity'. This report has no inactive filter. The SSN is converted
                // to an integer and reformatted with dashes and leading zeros, so 123456789
                // becomes 123-45-6789. A non-numeric SSN makes the conversion fail and the whole
                // query error out. Columns given as literal strings fill a fixed file layout, and
                // DISTINCT removes duplicate rows.
                report10.QueryString = string.Format(@"SELECT distinct FORMAT(CONVERT(int,empl_ssn),'000-00-0000') empl_ssn,
                                               Empl_Recs.empl_autoinc_key,
                                               empl_fname,
                                               empl_mi,
                                               EMPL_lname,
                                               empl_addr,
                                               empl_addr2,
                                               empl_city,
                                               empl_state,
                                               empl_zip_code,
                                               '' AS province,
                                               '' AS country,
                                               empl_sex,
                                               empv_birth_date,
                                               empl_phone1 AS Phone1,
                                               '' AS WorkPhone,
                                               '' AS WorkExt,
                                               empl_phone2,
                                               'X' AS Plan_status,
                                               ' ' AS PlanStatusSub,
                                               'MM/DD/YYYY' AS PlanStatusDate,
                                               'H' AS EmpStatus,
                                               'O' AS EmpStatusSub,
                                               'MM/DD/YYYY' AS EmpPlanStatusDate,
                                               empl_hire_date,
                                               'MM/DD/YYYY' AS PlanEntryDate,
                                               'N' AS CurrentlyContrib,
                                               '0.00' AS CurrSalary,
                                               'Y' AS Vested,
                                               '0' AS emby_dist_yrs
                                          FROM Empl_Recs,
                                               Empl_Private
                                         WHERE Empl_Recs.empl_autoinc_key = empl_private.empl_autoinc_key
                                           AND Empl_Recs.empl_autoinc_key IN (   SELECT empl_autoinc_key
                                                                                   FROM pyrl_hist,
                                                                                        pyrl_payees
                                                                                  WHERE pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
                                                                                    AND (   phtr_fisyr             = {0}
                                                                                       OR   paye_descr             = 'Annuity'))
                                         ORDER BY empl_lname,
                                                  empl_fname,
                                                  empl_mi,
                                                  empl_ssn", report10.FiscalYear);
                // Thirty-one pieces for column 0 and the thirty SELECT columns. The export writes
                // these captions as its first line, so they become the file's column names.
                report10.GridHeader = "|SSN|EmpNum|FirstName|M|LastName|Address|Address2|City|ST|Zip|FProvince|Country|Gender|BirthDate|HomePhone|OfficePhone|OfficeExt|OtherPhone|PStatus|PStatusSub|PStatusDate|EmpStatus|EmpStatusSub|EmpStatusDate|Hire Date|PlanDate|CurContr|Annual Salary|Vested|Yrs of Svc";
                reports.Add(report10);

                CustomGridReports report11 = new CustomGridReports();
                report11.ReportName = "Open Records Checkbook Fiscal Year Export";
                report11.FiscalYear = int.Parse(cboFY.Text);
                // Formatted with report10.FiscalYear, which holds the same parsed year as the
                // others. Lists checks of that year whose void switch is not -1 and whose vendor
                // id is not used by any employee record. The amount is turned into currency text.
                // The date is formatted yyyy-MM-dd, so sorting by it as text still gives date
                // order.
                report11.QueryString = string.Format(@"select chks_payee_name Payee,
                                                   FORMAT(convert(datetime, chks_date), 'yyyy-MM-dd') CheckDate,
                                                   format(CHKS_amount, 'C') as Amount
                                            from checks
                                            where chks_fisyr = {0} and chks_void_sw != -1 
                                            and CHKS_vend_id_num not in (select VEND_id_num from empl_recs)
                                            order by checkdate", report10.FiscalYear);
                report11.GridHeader = "|Payee|Date|Amount";
                reports.Add(report11);

                CustomGridReports report12 = new CustomGridReports();
                report12.ReportName = "Open Records Employee job Listing";
                report12.FiscalYear = int.Parse(cboFY.Text);
                // All three placeholders receive the same year. The hire date is built as
                // MM/DD/YYYY, with the month and day padded by prefixing '0' and keeping the right
                // two characters, so month 3 becomes '03' and month 11 stays '11'. Job is the
                // expense description from the employee's authorization with the largest yearly
                // amount in that year's payroll groups. The outer query keeps employees paid
                // through 'PR' purchase and ledger entries outside the listed dimension numbers,
                // and it groups them to one row each.
                report12.QueryString = string.Format(@"SELECT EMPL_lname,
                           EMPL_fname,
                           EMPL_mi,
                           RIGHT('0' + CAST(MONTH(EMPL_hire_date) AS VARCHAR), 2) + '/'
                           + RIGHT('0' + CAST(DAY(EMPL_hire_date) AS VARCHAR), 2) + '/' + CAST(YEAR(EMPL_hire_date) AS VARCHAR) AS HireDate,
                           (
                               select top 1
                                   job.dmv8_descr
                               from pyrl_auth,
                                    acct_trans a,
                                    DIM8_VALS job
                               where prgp_autoinc_key in (
                                                             select prgp_autoinc_key from pyrl_grps where PRGP_Fiscal_Year = {0}
                                                         )
                                     and pyrl_auth.EMPL_autoinc_key = empl_recs.empl_autoinc_key
                                     and a.actr_autoinc_key = pyrl_auth.ACTR_autoinc_key
                                     and job.DMV8_year = {1}
                                     and job.DMV8_rev_exp = 'E'
                                     and job.DMV8_number = a.DMV8_number
                               order by PRAT_yearly_amt desc
                           ) as Job
                    FROM Genl_Trans,
                         Acct_Trans,
                         Purc_Info,
                         Empl_Recs,
                         Vend_Info,
                         Dim5_Vals
                    WHERE Purc_Info.appo_fisyr = {2}
                          AND gltr_fisyr = appo_fisyr
                          AND gltr_fund = appo_fund
                          AND Purc_Info.appo_encnum = gltr_encnum
                          AND Genl_Trans.vend_id_num = Vend_Info.vend_id_num
                          AND Purc_Info.orig_code = 'PR'
                          and gltr_gen_code = 'PR'
                          AND gltr_acct_key = Acct_Trans.actr_autoinc_key
                          AND actr_year = dmv5_year
                          AND Acct_Trans.dmv5_number = Dim5_Vals.dmv5_number
                          AND gltr_type = 'N'
                          and dmv5_rev_exp = 'E'
                          AND Empl_Recs.vend_id_num = Purc_Info.vend_id_num
                          and Dim5_Vals.dmv5_number not in ( 241, 231, 253, 263 )
                    group by EMPL_hire_date,
                             EMPL_fname,
                             EMPL_lname,
                             EMPL_mi,
                             EMPL_autoinc_key
                    order by empl_lname", report12.FiscalYear, report12.FiscalYear, report12.FiscalYear);
                // Six pieces. This report has no formatter case, so FormatDefault handles it.
                report12.GridHeader = "|Last Name|First Name|Middle Initial|Hire Date|Job";
                reports.Add(report12);

                // DisplayMember and ValueMember are set before binding, so the combo shows report
                // names from the first bind. Selecting index 0 after the bind raises
                // cboReports_SelectedIndexChanged, which loads the first preset into the grid. The
                // list order here is the order users see in the combo.
                cboReports.DisplayMember = "ReportName";
                cboReports.ValueMember = "QueryString";
                cboReports.DataSource = reports;
                cboReports.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the column formatter for a report by its exact ReportName. Each case string must
        /// match the name set in LoadReportConfigurations, or the report falls through to
        /// FormatDefault. The turnover, retirement, direct deposit, census and both open records
        /// reports, as well as the custom report, all go to FormatDefault today. Filters are
        /// cleared after formatting. The method also runs after each font change, so column widths
        /// are measured again with the new font.
        /// </summary>
        private void FormatSelectedReport(CustomGridReports Report)
        {
            if (Report == null)
            {
                return;
            }
            switch (Report.ReportName)
            {
                case "Employee Contact Roster":
                    FormatGridEmployeeContactroster(Report.GridHeader);
                    break;
                case "Emergency Contact Roster":
                    FormatGridEmergencyContactroster(Report.GridHeader);
                    break;
                case "Employee W4 Listing":
                    FormatGridW4Report(Report.GridHeader);
                    break;
                case "Employee Birthday Listing":
                    FormatBirthDayListing(Report.GridHeader);
                    break;
                case "Gender, Ethnicity, Birth Date, Hire Date, Termination Date":
                    FormatGridEmployeeDateReport(Report.GridHeader);
                    break;
                case "Certification Number and other Certified Info":
                    FormatGridEmployeeCertReport(Report.GridHeader);
                    break;
                case "Employee Times Paid":
                    FormatGridTimesPaid(Report.GridHeader);
                    break;
                default:
                    FormatDefault(Report.GridHeader);
                    break;
            }
            // Clearing after formatting drops any filter, search text or grouping the user set on
            // the old columns. It covers the font handlers too, which call here without a reload.
            ClearGridFilters();
        }

        /// <summary>
        /// Resets the column filter definition, the search panel text and any grouping. It is
        /// called both before new data is bound and after formatting. Exceptions are ignored so
        /// that a grid with nothing bound does not stop a load.
        /// </summary>
        private void ClearGridFilters()
        {
            try
            {
                flxCustom.FilterDefinition = string.Empty;
                flxSearch.ResetText();
                if (flxCustom.GroupDescriptions != null)
                {
                    flxCustom.GroupDescriptions.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the selected preset's query and shows the result. The steps are: clear filters,
        /// bind the new table, caption and size the columns, set the report's font size, then put
        /// the row count in the title. It returns at once while cboReports is unbound, as happens
        /// during a rebuild. Any failure is logged, and the cursor is reset in finally.
        /// </summary>
        private void LoadGridWithPresetReport()
        {
            try
            {
                if (cboReports.DataSource == null)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                CustomGridReports Report = (CustomGridReports)cboReports.SelectedItem;
                // Cleared before binding so that a filter or grouping left from the previous
                // report is not applied to the columns of the new table.
                ClearGridFilters();
                // The query runs on the UI thread behind the wait cursor, with 90 as the third
                // argument. If it throws, the catch logs the error and the grid keeps its previous
                // table, with filters already cleared.
                flxCustom.DataSource = DataAccess.GetDataTable(Report.QueryString, null, 90);
                FormatSelectedReport(Report);
                if (Report == null)
                {
                    return;
                }
                // Gives each preset its starting font size. Setting udGridText.Value raises
                // udGridText_ValueChanged only when the value changes. In that case the grid font
                // is rebuilt and the report formatted again. When the value is already equal, the
                // font stays as it was. Presets without a case, such as the emergency roster and
                // both open records reports, get 10.
                switch (Report.ReportName)
                {
                    case "Employee Contact Roster":
                        udGridText.Value = 10;
                        break;
                    case "Employee W4 Listing":
                        udGridText.Value = 9;
                        break;
                    case "Employee Birthday Listing":
                        udGridText.Value = 13;
                        break;
                    case "Gender, Ethnicity, Birth Date, Hire Date, Termination Date":
                        udGridText.Value = 12;
                        break;
                    case "Certification Number and other Certified Info":
                        udGridText.Value = 12;
                        break;
                    case "Employee Times Paid":
                        udGridText.Value = 14;
                        break;
                    case "Census File for 403B to create CSV Export File":
                        udGridText.Value = 9;
                        break;
                    case "Teacher Retirement Offset Report":
                        udGridText.Value = 10;
                        break;
                    case "Direct Deposit Info Listing":
                        udGridText.Value = 10;
                        break;
                    default:
                        udGridText.Value = 10;
                        break;
                }
                // Lets pending window messages, such as repaints from the reformat, run before the
                // title is updated.
                Application.DoEvents();
                // Rows.Count includes the fixed header row, so subtracting 1 gives the data rows.
                // For example, 25 employees give a count of 26 and a title ending "25 Records
                // Returned".
                Text = string.Format("Employee Information - {0} Records Returned", flxCustom.Rows.Count - 1);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each change of preset reloads the grid, including the selection made when
        /// LoadReportConfigurations binds the list.
        /// </summary>
        private void cboReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGridWithPresetReport();
        }

        /// <summary>
        /// Builds the header string for the custom report. It has a leading empty piece for column
        /// 0, then one caption per check box in Tag order. The custom query returns its columns in
        /// that same order. The captions are assigned by position in FormatDefault, so this order
        /// is what keeps each caption on its column.
        /// </summary>
        private string GenerateCustomReportHeaders()
        {
            string result = "|";
            // Group boxes are sorted by their Tags 1 to 8, and check boxes inside each box by
            // their Tags, which run 1 to 39 across all boxes. Sorting parses the Tags as integers,
            // because text order would put "10" before "2". Every GroupBox on pnlCustom and every
            // CheckBox inside one needs an integer Tag. Otherwise int.Parse throws and the
            // caller's catch logs it.
            foreach (GroupBox groupBox in pnlCustom.Controls.OfType<GroupBox>().OrderBy(x => int.Parse(x.Tag.ToString())))
            {
                foreach (CheckBox chk in groupBox.Controls.OfType<CheckBox>().OrderBy(t => int.Parse(t.Tag.ToString())))
                {
                    // Every check box adds its caption whether or not it is checked. The query
                    // always returns all 39 columns, and captions are matched by position.
                    // HideUncheckedColumns does the selection afterwards. A box whose name has no
                    // case here adds nothing, which would shift every later caption by one column.
                    switch (chk.Name)
                    {
                        case "chkEmpl_Fname":
                            result = result + "First Name|";
                            break;
                        case "chkEmpl_mi":
                            result = result + "Middle Initial|";
                            break;
                        case "chkEmpl_lname":
                            result = result + "Last Name|";
                            break;
                        case "chkempl_hire_date":
                            result = result + "Hire Date|";
                            break;
                        case "chkempv_term_date":
                            result = result + "Termination Date|";
                            break;
                        case "chkempv_birth_date":
                            result = result + "Birth Date|";
                            break;
                        case "chkempv_birth_date2":
                            result = result + "Birth Day/Month|";
                            break;
                        case "chkempl_phone1":
                            result = result + "Phone Primary|";
                            break;
                        case "chkempl_phone2":
                            result = result + "Phone Secondary|";
                            break;
                        case "chkplem_email1":
                            result = result + "DD Email|";
                            break;
                        case "chkPeml_Email":
                            result = result + "School Email|";
                            break;
                        case "chkAddress":
                            result = result + "Address|";
                            break;
                        case "chksCity":
                            result = result + "City|";
                            break;
                        case "chkState":
                            result = result + "State|";
                            break;
                        case "chkZip":
                            result = result + "Zip Code|";
                            break;
                        case "chk2019Marital":
                            result = result + "2019 Marital|";
                            break;
                        case "chk2019Dep":
                            result = result + "2019 Dependents|";
                            break;
                        case "chkOKMarital":
                            result = result + "OK Marital|";
                            break;
                        case "chkOKDeps":
                            result = result + "OK Dependents|";
                            break;
                        case "chkFedW4Type":
                            result = result + "Fed W4 Type|";
                            break;
                        case "chkRace":
                            result = result + "Ethnicity|";
                            break;
                        case "chkGender":
                            result = result + "Gender|";
                            break;
                        case "chkComments":
                            result = result + "Comments|";
                            break;
                        case "chkFrac":
                            result = result + "Fraction of Day|";
                            break;
                        case "chkRetCode":
                            result = result + "Retirement Code|";
                            break;
                        case "chkYearsService":
                            result = result + "Years in Service|";
                            break;
                        case "chkSub":
                            result = result + "Substitute(Y/N)|";
                            break;
                        case "chkFullTime":
                            result = result + "Full Time(Y/N)|";
                            break;
                        case "chkCertified":
                            result = result + "Certified(Y/N)|";
                            break;
                        case "chkCertNum":
                            result = result + "Certification Number|";
                            break;
                        case "chkCertExp":
                            result = result + "Certification Exp.|";
                            break;
                        case "chkDegree":
                            result = result + "Degree Type|";
                            break;
                        case "chkYearsHeld":
                            result = result + "Years Held|";
                            break;
                        case "chkDistYears":
                            result = result + "District Years|";
                            break;
                        case "chkOtherOK":
                            result = result + "Other OK Years|";
                            break;
                        case "chkOtherState":
                            result = result + "Other State Years|";
                            break;
                        case "chkMilitary":
                            result = result + "Military Years|";
                            break;
                        case "chkSSN":
                            result = result + "SSN|";
                            break;
                        case "chkADPCID":
                            result = result + "CYBELIO ID|";
                            break;
                    }
                }
            }
            // Removes only the trailing pipe and keeps the leading one that stands for column 0.
            // For example, three name boxes alone would give "|First Name|Middle Initial|Last
            // Name|", which is trimmed to "|First Name|Middle Initial|Last Name".
            return result.Substring(0, result.Length - 1);
        }

        /// <summary>
        /// Hides every grid column, including column 0, then shows Cols[Tag] for each checked box.
        /// A box's Tag doubles as its grid column index because the fixed column 0 shifts the nth
        /// SELECT column to grid column n. For example, chkSSN has Tag 38, and the SSN is the 38th
        /// column of the custom query. With nothing checked, every column stays hidden.
        /// </summary>
        private void HideUncheckedColumns()
        {
            foreach (Column column in flxCustom.Cols)
            {
                column.Visible = false;
            }

            foreach (GroupBox groupBox in pnlCustom.Controls.OfType<GroupBox>().OrderBy(x => x.Tag))
            {
                foreach (CheckBox chk in groupBox.Controls.OfType<CheckBox>().OrderBy(t => t.Tag))
                {
                    if (chk.Checked)
                    {
                        flxCustom.Cols[int.Parse(chk.Tag.ToString())].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds and shows the custom report. The query returns all 39 fields, FormatDefault
        /// captions and sizes them, and HideUncheckedColumns then leaves only the checked ones
        /// visible. The report is kept in CustomReport for the export. Like the preset loader, it
        /// returns at once while cboReports is unbound. Failures are logged, and the finally block
        /// always runs.
        /// </summary>
        private void LoadGridCustomReport()
        {
            try
            {
                if (cboReports.DataSource == null)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                // The name "Custom Grid Report" has no case in FormatSelectedReport, so any later
                // call there for this report uses FormatDefault.
                CustomReport = new CustomGridReports();
                CustomReport.ReportName = "Custom Grid Report";
                CustomReport.FiscalYear = int.Parse(cboFY.Text);
                CustomReport.GridHeader = GenerateCustomReportHeaders();
                // Returns all 39 fields for active employees with a year record in the chosen
                // year, in the order of the check box Tags 1 to 39. Reordering a field here means
                // changing its box's Tag and the header switch as well. Race joins one label for
                // each of the first six characters of empl_race_new that equals 1, so '000101'
                // gives "(Black)(White/Caucasian)".
                CustomReport.QueryString = string.Format(@"SELECT empl_fname as First_Name,
                           empl_mi as Middle_Initial,
                           empl_lname as Last_Name,
                           FORMAT(empl_hire_date, 'yyyy-MM-dd') as Hire_Date,
                           case
                               when empv_term_date = '1900-01-01 00:00:00' then
                                   ''
                               else
                                   FORMAT(empv_term_date, 'yyyy-MM-dd')
                           end as TerminationDate,
                           FORMAT(empv_birth_date, 'yyyy-MM-dd') as Birth_Date,
                           FORMAT(empv_birth_date, 'MMM dd') as BirthMonthDay,
                           case
                               when EMPL_phone1 = '(___) ___-____' then
                                   ''
                               when empl_phone1 = '(000) 000-0000' then
                                   ''
                               else
                                   empl_phone1
                           end as PhonePrimary,
                           case
                               when EMPL_phone2 = '(___) ___-____' then
                                   ''
                               when empl_phone2 = '(000) 000-0000' then
                                   ''
                               else
                                   empl_phone2
                           end as PhoneSecondary,
                           isnull(
                           (
                               select Peml_Email
                               from PYRL_EMAIL
                               where PYRL_EMAIL.EMPL_AUTOINC_KEY = h.EMPL_autoinc_key
                           ),
                           ''
                                 ) as PersonalEmail,
                           isnull(
                           (
                               select plem_email1
                               from plempl_recs
                               where plempl_recs.EMPL_AUTOINC_KEY = h.EMPL_autoinc_key
                           ),
                           ''
                                 ) as SchoolEmail,
                           (empl_addr + '  ' + empl_addr2) as Address,
                           empl_city as City,
                           empl_state as State,
                           empl_zip_code as Zip,
                           case
                               when EMPV_martl_stat = 'H' then
                                   'S'
                               when EMPV_martl_stat = 'J' then
                                   'M'
                               else
                                   empv_martl_stat
                           end as Marital2019,
                           empv_num_deps as Depend2019,
                           case
                               when Empv_Use_Okla_W4 <> 0 then
                                   case
                                       when Empv_Okla_Martl_Stat = 'H' then
                                           'S'
                                       when Empv_Okla_Martl_Stat = 'J' then
                                           'M'
                                       else
                                           Empv_Okla_Martl_Stat
                                   end
                               else
                                   ''
                           end as NewOKW4MaritalStatus,
                           case
                               when Empv_Use_Okla_W4 <> 0 then
                                   convert(varchar, Empv_Okla_Num_Deps)
                               else
                                   ''
                           end as NewOKW4Dependents,
                           case
                               when Empv_Use_Fed_W4 <> 0
                                    or Empv_Fed_W4_Step1 <> 0 then
                                   'New'
                               else
                                   'Old'
                           end as W4_Type,
                           case
                               when substring(empl_race_new, 1, 1) = 1 then
                                   '(Hispanic)'
                               else
                                   ''
                           end + case
                                     when substring(empl_race_new, 2, 1) = 1 then
                                         '(American Indian)'
                                     else
                                         ''
                                 end + case
                                           when substring(empl_race_new, 3, 1) = 1 then
                                               '(Asian)'
                                           else
                                               ''
                                       end + case
                                                 when substring(empl_race_new, 4, 1) = 1 then
                                                     '(Black)'
                                                 else
                                                     ''
                                             end + case
                                                       when substring(empl_race_new, 5, 1) = 1 then
                                                           '(Pacific Islander)'
                                                       else
                                                           ''
                                                   end + case
                                                             when substring(empl_race_new, 6, 1) = 1 then
                                                                 '(White/Caucasian)'
                                                             else
                                                                 ''
                                                         end AS Race,
                           case
                               when empl_sex = 'M' then
                                   'Male'
                               else
                                   'Female'
                           end as Gender,
                           empv_comments as Comments,
                           case
                               when EMBY_frac_day = '1.0000' then
                                   '1'
                               else
                                   substring(convert(varchar, EMBY_frac_day), 1, 5)
                           end as emby_frac_day,
                           case
                               when EMBY_rtmt_code = '' then
                                   'None'
                               else
                                   EMBY_rtmt_code
                           end as EMBY_rtmt_code,
                           emby_yrs_in_service as Service_Years,
                           case
                               when empv_substitute = 1 then
                                   'Y'
                               else
                                   'N'
                           end as SubFlag,
                           case
                               when EMBY_FullTime_YN = 1 then
                                   'Y'
                               else
                                   'N'
                           end as FullTimeFlag,
                           case
                               when EMPV_Cert_YN = 1 then
                                   'Y'
                               else
                                   'N'
                           end as CertifiedFlag,
                           empv_cert_num as Cert_Num,
                           case
                               when empv_cert_exp_yr = '0' then
                                   ''
                               else
                                   empv_cert_exp_yr
                           end as Cert_Exp_Year,
                           isnull(
                           (
                               select dgty_descr from degr_types where dgty_num_code = EMBY_Degr_Code
                           ),
                           ''
                                 ) as Degree,
                           emby_degr_yrs AS 'Years Held',
                           emby_dist_yrs AS Dist,
                           emby_okla_yrs AS Okla,
                           emby_oth_st_yrs AS Other,
                           EMBY_MLTRY_Yrs AS Mil,
                           FORMAT(CONVERT(int, Empl_ssn), '000-00-0000') as SSN,
                           h.empl_autoinc_key as Employee_ID
                    FROM Empl_Recs h,
                         empl_private d,
                         empl_by_year y
                    WHERE d.empl_autoinc_key = h.empl_autoinc_key
                          AND d.empl_autoinc_key = y.empl_autoinc_key
                          AND d.empl_autoinc_key = h.empl_autoinc_key
                          AND h.empl_inactive = 0
                          AND y.emby_fis_year = {0}",CustomReport.FiscalYear);
                // Paired with ResumeLayout in the finally block, so layout resumes even when the
                // query fails.
                flxCustom.SuspendLayout();
                flxCustom.DataSource = DataAccess.GetDataTable(CustomReport.QueryString, null, 90);
                // Captions must be applied while all columns exist and before hiding.
                // FormatDefault walks every column, so it fits the 39-column table without fixed
                // indexes.
                FormatDefault(CustomReport.GridHeader);
                HideUncheckedColumns();
                // Resets the font size for the custom report. As with the presets, this raises
                // udGridText_ValueChanged only when the value was not already 10.
                udGridText.Value = 10;
                Application.DoEvents();
                Text = string.Format("Employee Information - {0} Records Returned", flxCustom.Rows.Count - 1);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                flxCustom.ResumeLayout();
                // Hiding the panel reveals the grid even when the query failed. chkCustom stays
                // checked, so cboReports stays disabled until the box is cleared or Cancel Custom
                // Report is clicked.
                pnlCustom.Visible = false;
            }
        }

        /// <summary>
        /// Shares the pattern of the other fixed formatters. Column 0 is shown, and each header
        /// piece captions the column at its position. Star widths are cleared so that AutoSizeCol
        /// can set fixed widths. Alignment and sizing then follow the roster's column positions 1
        /// to 6. A header with more pieces than the grid has columns makes Cols[index] throw, as
        /// does a table with fewer than seven columns.
        /// </summary>
        private void FormatGridEmployeeContactroster(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
            }
            flxCustom.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[4].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[6].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.AutoSizeCol(1, 20);
            flxCustom.AutoSizeCol(2, 20);
            flxCustom.AutoSizeCol(3, 20);
            flxCustom.AutoSizeCol(4, 20);
            flxCustom.AutoSizeCol(5, 20);
            flxCustom.AutoSizeCol(6, 20);
        }

        /// <summary>
        /// Same pattern for the emergency roster's four data columns. Column 1 gets 10 as the
        /// second AutoSizeCol argument, where the other columns get 20.
        /// </summary>
        private void FormatGridEmergencyContactroster(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
            }
            flxCustom.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[4].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.AutoSizeCol(1, 10);
            flxCustom.AutoSizeCol(2, 20);
            flxCustom.AutoSizeCol(3, 20);
            flxCustom.AutoSizeCol(4, 20);
        }

        /// <summary>
        /// Same pattern for the two birthday columns: the name is left-aligned and the formatted
        /// birthday centered.
        /// </summary>
        private void FormatBirthDayListing(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
            }
            flxCustom.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.AutoSizeCol(1, 20);
            flxCustom.AutoSizeCol(2, 20);
        }

        /// <summary>
        /// Same pattern for columns 1 to 8 of the gender, ethnicity and dates report. Only column
        /// 8, the termination date, is right-aligned.
        /// </summary>
        private void FormatGridEmployeeDateReport(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
            }
            flxCustom.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[7].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[8].TextAlign = TextAlignEnum.RightCenter;
            flxCustom.AutoSizeCol(1, 20);
            flxCustom.AutoSizeCol(2, 20);
            flxCustom.AutoSizeCol(3, 20);
            flxCustom.AutoSizeCol(4, 20);
            flxCustom.AutoSizeCol(5, 20);
            flxCustom.AutoSizeCol(6, 20);
            flxCustom.AutoSizeCol(7, 20);
            flxCustom.AutoSizeCol(8, 20);
        }

        /// <summary>
        /// Same pattern for the certification report. This is the only formatter that gives a
        /// column a star width: column 1, after clearing all star widths. It sizes through column
        /// 12, so it depends on the thirteen-column layout of that query.
        /// </summary>
        private void FormatGridEmployeeCertReport(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
            }
            flxCustom.Cols[1].StarWidth = "1*";
            flxCustom.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[4].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[7].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.Cols[8].TextAlign = TextAlignEnum.RightCenter;
            flxCustom.AutoSizeCol(1, 20);
            flxCustom.AutoSizeCol(2, 20);
            flxCustom.AutoSizeCol(3, 20);
            flxCustom.AutoSizeCol(4, 20);
            flxCustom.AutoSizeCol(5, 20);
            flxCustom.AutoSizeCol(6, 20);
            flxCustom.AutoSizeCol(7, 20);
            flxCustom.AutoSizeCol(8, 20);
            flxCustom.AutoSizeCol(9, 20);
            flxCustom.AutoSizeCol(10, 20);
            flxCustom.AutoSizeCol(11, 20);
            flxCustom.AutoSizeCol(12, 20);
        }

        /// <summary>
        /// Same pattern for the W4 listing. Columns 1 to 8 are left-aligned and columns 1 to 11
        /// sized. Column 12 is sized only when the grid has more than twelve columns, which the
        /// current query, with columns 0 to 11, does not produce.
        /// </summary>
        private void FormatGridW4Report(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
            }
            flxCustom.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[4].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[6].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[7].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[8].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.AutoSizeCol(1, 20);
            flxCustom.AutoSizeCol(2, 20);
            flxCustom.AutoSizeCol(3, 20);
            flxCustom.AutoSizeCol(4, 20);
            flxCustom.AutoSizeCol(5, 20);
            flxCustom.AutoSizeCol(6, 20);
            flxCustom.AutoSizeCol(7, 20);
            flxCustom.AutoSizeCol(8, 20);
            flxCustom.AutoSizeCol(9, 20);
            flxCustom.AutoSizeCol(10, 20);
            flxCustom.AutoSizeCol(11, 20);
            if (flxCustom.Cols.Count > 12)
            {
                flxCustom.AutoSizeCol(12, 20);
            }
        }

        /// <summary>
        /// Same pattern for the times-paid report. The three text columns are left-aligned and the
        /// count in column 4 is centered.
        /// </summary>
        private void FormatGridTimesPaid(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
            }
            flxCustom.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
            flxCustom.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            flxCustom.AutoSizeCol(1, 20);
            flxCustom.AutoSizeCol(2, 20);
            flxCustom.AutoSizeCol(3, 20);
            flxCustom.AutoSizeCol(4, 20);
        }
        /// <summary>
        /// Captions by position like the others, but walks Cols instead of fixed indexes, so it
        /// handles a table of any width. Every column, including column 0, is left-aligned and
        /// sized to content. It serves presets without a case and the custom report.
        /// </summary>
        private void FormatDefault(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int index = 0;
            foreach (string g in GridHeaders.Split('|'))
            {
                flxCustom.Cols[index].Caption = g;
                index++;
            }
            foreach (Column c in flxCustom.Cols)
            {
                c.StarWidth = "";
                c.TextAlign = TextAlignEnum.LeftCenter;
                flxCustom.AutoSizeCol(c.Index, 20);
            }
        }

        /// <summary>
        /// Checking the box shows the column picker over the grid and disables the preset combo,
        /// but leaves the grid data as it is until Load is clicked. Clearing it reloads the
        /// selected preset and then unchecks every picker box, so the next custom session starts
        /// empty.
        /// </summary>
        private void chkCustom_CheckedChanged(object sender, EventArgs e)
        {
            cboReports.Enabled = !chkCustom.Checked;
            pnlCustom.Visible = chkCustom.Checked;
            if (!chkCustom.Checked)
            {
                LoadGridWithPresetReport();
                UncheckAll();
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Clears every check box in every group box on pnlCustom. The order does not matter here,
        /// since unchecking does not touch the grid.
        /// </summary>
        private void UncheckAll()
        {
            foreach (GroupBox groupBox in pnlCustom.Controls.OfType<GroupBox>().OrderBy(x => x.Tag))
            {
                foreach (CheckBox chk in groupBox.Controls.OfType<CheckBox>())
                {
                    chk.Checked = false;
                }
            }
        }

        /// <summary>
        /// Leaving custom mode first means that, if it was on, the preset view comes back through
        /// chkCustom_CheckedChanged. Rebuilding the list then formats the new year into every query
        /// and reloads the first preset.
        /// </summary>
        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkCustom.Checked = false;
            LoadReportConfigurations();
        }

        /// <summary>
        /// Applies the chosen font size and formats the selected preset again so that columns are
        /// measured at the new size. The designer sets steps of 0.5 with one decimal place. A value
        /// of 2 or less, or 28 or more, is reset to 10, which raises this handler once more with a
        /// value in range. For example, stepping up to 28 snaps back to 10. Errors are ignored.
        /// </summary>
        private void udGridText_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CustomGridReports Report = (CustomGridReports)cboReports.SelectedItem;

                if (udGridText.Value <= 2 || udGridText.Value >= 28)
                {
                    udGridText.Value = 10;
                }
                // Keeps the current font family and always uses the Regular style. The decimal is
                // converted to float through its text, which relies on ToString and float.Parse
                // using the same culture.
                flxCustom.Font = new Font(flxCustom.Font.FontFamily, float.Parse(udGridText.Value.ToString()), FontStyle.Regular);
                FormatSelectedReport(Report);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the family picked in c1Font while keeping the current size, then formats again
        /// so the widths match the new face. Errors, such as a value that does not make a font, are
        /// ignored and leave the grid font as it was.
        /// </summary>
        private void c1Font_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CustomGridReports Report = (CustomGridReports)cboReports.SelectedItem;
                flxCustom.Font = new Font(c1Font.Value.ToString(), flxCustom.Font.Size, FontStyle.Regular);
                FormatSelectedReport(Report);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps cboFileTypes positions to separators in the order the designer lists them: 0 comma,
        /// 1 tab, 2 pipe. With no selection the index is -1 and the comma is used.
        /// </summary>
        private string Delimiter()
        {
            switch (cboFileTypes.SelectedIndex)
            {
                case 0:
                    return ",";
                case 1:
                    return "\t";
                case 2:
                    return "|";
                default:
                    return ",";
            }
        }

        /// <summary>
        /// Follows the same positions as Delimiter: .csv for the comma format and .txt for tab,
        /// pipe, or no selection.
        /// </summary>
        private string Extension()
        {
            switch (cboFileTypes.SelectedIndex)
            {
                case 0:
                    return ".csv";
                case 1:
                    return ".txt";
                case 2:
                    return ".txt";
                default:
                    return ".txt";
            }
        }

        /// <summary>
        /// Applies GlobalVars.ThemeName to every control registered with the theme controller. A
        /// theme that fails to apply leaves the current look in place.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the resize routine registered on load. In preset mode it runs the selected
        /// query again and formats it, so each resize fetches the data anew. In custom mode it does
        /// nothing, which keeps the user's selection intact.
        /// </summary>
        private void ResizeCustom()
        {
            if (chkCustom.Checked)
            {
                return;
            }
            LoadGridWithPresetReport();
        }

        /// <summary>
        /// Clears the previous custom report before building a new one. If the build returns at its
        /// guard, CustomReport stays null.
        /// </summary>
        private void btnLoadCustom_Click(object sender, EventArgs e)
        {
            CustomReport = null;
            LoadGridCustomReport();
        }

        /// <summary>
        /// Unchecking chkCustom makes its CheckedChanged handler hide the panel, reload the preset
        /// and clear the picker boxes.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            chkCustom.Checked = false;
        }

        /// <summary>
        /// Writes the grid as it appears to a delimited file in the reports folder, one line per
        /// grid row. Hidden columns and column 0 are skipped. The file is named after the custom
        /// report in custom mode and after the selected preset otherwise. Any failure, including a
        /// missing report object or a file error, is shown to the user and logged.
        /// </summary>
        private void btnCreateExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CustomGridReports report = new CustomGridReports();

                if (chkCustom.Checked)
                {
                    report = this.CustomReport;
                }
                else
                {
                    report = (CustomGridReports)cboReports.SelectedItem;
                }
                using (EmployeeInformationBLL bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                     // The flags ask GetDocsFolder to validate the reports folder, create it if
                     // needed, and raise an error on an invalid path.
                     string filePath = modSettings.GetDocsFolder(modSettings.ExportFileType.reports, modSettings.ValidationOptions.ValidatePath | modSettings.ValidationOptions.CreatePath | modSettings.ValidationOptions.ErrorOnInvalidPath, modSettings.InvalidPathOptions.Default).DocPath;

                    // The name is the report name, an underscore, the current date with the
                    // pattern yyyyddMM, and the extension for the chosen format.
                    string fileName = report.ReportName + "_" + DateTime.Now.ToString("yyyyddMM") + Extension();
                    string fullPath = Path.Combine(filePath, fileName);
                    // An earlier export of the same report on the same day is deleted first, so
                    // the new file replaces it.
                    if (File.Exists(fullPath))
                    {
                        File.Delete(fullPath);
                    }
                    List<string> linesToWrite = new List<string>();
                    // Rows include the fixed header row, so the first line written holds the
                    // column captions.
                    foreach (Row row in flxCustom.Rows)
                    {
                        string rows = "";
                        foreach (Column col in flxCustom.Cols)
                        {
                            if (col.Index != 0 && col.Visible)
                            {
                                // Any separator inside a cell is removed rather than escaped, so
                                // with the comma format a value of "Smith, John" is written as
                                // "Smith John". Each column is followed by the separator.
                                rows = rows + row[col.Index].ToString().Replace(Delimiter(), "") + Delimiter();
                            }
                        }
                        // Trims the final separator. When no column other than 0 is visible, the
                        // line is empty, Substring gets a negative length and throws, and the
                        // catch reports the error.
                        linesToWrite.Add(rows.Substring(0, rows.Length - Delimiter().Length));
                    }
                    using (StreamWriter sw = File.CreateText(fullPath))
                    {
                        foreach (string s in linesToWrite)
                        {
                            sw.WriteLine(s);
                        }
                    }

                    // In cloud mode the file is also copied, with overwrite, to the folder that
                    // GetDocsFolder returns for ExportFileType.pdf. Otherwise Windows opens the
                    // reports folder with Process.Start.
                    if (modSettings.IsOnCloud)
                    {
                        File.Copy(fullPath, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.pdf, modSettings.ValidationOptions.ValidatePath | modSettings.ValidationOptions.CreatePath | modSettings.ValidationOptions.ErrorOnInvalidPath, modSettings.InvalidPathOptions.Default).DocPath, fileName), true);
                        MessageBox.Show("Your " + report.ReportName + " has been saved to your browser.", "Custom Reports");
                    }
                    else
                    {
                        MessageBox.Show("Your " + report.ReportName + " has been saved to your default trends path, we will now open a folder to the file.", "Custom Reports");
                        Process.Start(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred producing your export. " + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints flxCustom as shown, with a preview dialog. The title is the selected preset's
        /// name plus the short date, even while a custom report is on screen. Cloud mode skips the
        /// page setup dialog. chkFitGrid adds FitToPageWidth. The title is passed twice, and the
        /// current date and time as the last argument.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            string ReportName = ((CustomGridReports)cboReports.SelectedItem).ReportName + " " + DateTime.Now.ToShortDateString();
            if (modSettings.IsOnCloud)
            {
                if (chkFitGrid.Checked)
                {
                    flxCustom.PrintGrid(ReportName, PrintGridFlags.ShowPreviewDialog | PrintGridFlags.FitToPageWidth, ReportName, DateTime.Now.ToString());
                }
                else
                {
                    flxCustom.PrintGrid(ReportName, PrintGridFlags.ShowPreviewDialog, ReportName, DateTime.Now.ToString());
                }
            }
            else
            {
                if (chkFitGrid.Checked)
                {
                    flxCustom.PrintGrid(ReportName, PrintGridFlags.ShowPreviewDialog | PrintGridFlags.ShowPageSetupDialog | PrintGridFlags.FitToPageWidth, ReportName, DateTime.Now.ToString());
                }
                else
                {
                    flxCustom.PrintGrid(ReportName, PrintGridFlags.ShowPreviewDialog | PrintGridFlags.ShowPageSetupDialog, ReportName, DateTime.Now.ToString());
                }
            }
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
