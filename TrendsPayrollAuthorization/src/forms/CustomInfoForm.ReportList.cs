/*
 * Fills the cboReports combo with two payroll report definitions for the fiscal year typed in
 * cboFY. Each definition pairs a display name with a full SQL Server query and a '|'-separated
 * list of column titles. When the date box is checked, the two date pickers become an extra
 * gltr_timedate condition that is spliced into every ledger part of both queries. The combo is
 * cleared on the UI thread, the definitions are built on a pool thread, and the finished list is
 * bound back through Invoke. The queries are only assembled here and exposed as the combo's value,
 * and any exception is logged and swallowed.
 */
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using AsyncDialog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class CustomInfoForm : AsyncBaseDialog
    {
        /// <summary>
        /// Takes no arguments and reads everything from controls: cboFY, the date checkbox and the
        /// two pickers are all read before the first await, on the calling thread. The returned
        /// task always completes without fault, because the catch below logs and does not rethrow.
        /// A caller awaiting it therefore cannot tell whether the combo was refilled and has to
        /// inspect cboReports itself. Calling it again rebuilds both queries from scratch with the
        /// current control values.
        /// </summary>
        private async Task LoadReportConfigurationsAsync()
        {
            // One handler covers every step: int.Parse, the date round trip and the clearing
            // Invoke. It also covers anything thrown inside Task.Run, including an exception from
            // the binding Invoke, which faults the task and resurfaces at the await.
            try
            {
                // The year is parsed from the combo's text, not from a selected item, so anything
                // typed is accepted as long as it is an integer. Text such as "abc" or an empty
                // box throws FormatException here, before the combo is cleared, so the previous
                // list stays bound. The number is written into both queries as SET @FY = ...,
                // where it limits payroll groups, employee year rows, purchase orders, ledger
                // rows, checks and Dim5_Vals rows. It is also stored on each report object.
                int FY = int.Parse(cboFY.Text);
                // Stays empty when no date range is chosen, so {filter} expands to nothing and
                // every ledger row of the fiscal year counts. When set, it must begin with " and "
                // because it is appended after the last WHERE condition of each ledger half.
                string filter = "";
                // When this box is unchecked, the two pickers' values are never read and cannot
                // cause a parse failure.
                if (cbDateSelection.Checked)
                {
                    // Each bound makes a text round trip: the picker value becomes a string, is
                    // parsed, is formatted with a fixed time of day, is parsed again and is
                    // finally written as MM-dd-yyyy HH:mm inside single quotes. A "from" value
                    // picked at 14:30 on some day thus becomes 00:00 of that day, since the fixed
                    // 00:00:00.001 replaces the picked time and the minute format drops seconds.
                    // The "to" value becomes 23:59 of its day. The BETWEEN applies to both
                    // encumbrance and expense halves, so encumbrances outside the range drop out
                    // too.
                    filter = $" and gltr_timedate  between '{DateTime.Parse(DateTime.Parse(dtpFromTab0.Value.ToString()).ToString("MM-dd-yyyy 00:00:00.001")).ToString("MM-dd-yyyy HH:mm")}' and '{DateTime.Parse(DateTime.Parse(dtpToTab0.Value.ToString()).ToString("MM-dd-yyyy 23:59:59.499")).ToString("MM-dd-yyyy HH:mm")}'";
                }
                // Runs before the pool work, so the combo is emptied at once instead of showing
                // the previous year's reports while the new ones are built. Invoke executes the
                // delegate on the thread that owns the form and waits for it, so the clear has
                // finished before Task.Run starts.
                this.Invoke(new Action(() =>
                {
                    // Setting DataSource to null also removes the bound items. The display and
                    // value members are assigned again below before the new list is bound, so
                    // nothing from the old binding has to survive.
                    cboReports.DataSource = null;
                }));
                // Everything inside this lambda runs on a thread-pool thread, which keeps the form
                // responsive while the large interpolated strings are built. Controls may not be
                // touched directly in here, which is why the final binding goes through Invoke.
                // Awaiting the task means the rest of the method, including the catch, runs only
                // after that binding Invoke has returned or thrown.
                await Task.Run(() =>
                {
                    // Holds the definitions in the order they will appear in the combo. The
                    // condensed report is added first, so it sits at index 0 and becomes the
                    // default selection.
                    List<CustomGridReports> configs = new List<CustomGridReports>();
                    // Builds the condensed query as a chain of CTEs. LineInfo links purchase
                    // orders to the year's payroll authorization lines and groups, marking
                    // PRAT_cont_or_hour 'H' as Hourly and anything else as Contract.
                    // EmployeeEncumbranceExpend sums ledger net amounts for those lines, Combine
                    // totals them per employee, line and account, and the final SELECT adds
                    // per-employee details. The ledger CTE is a UNION ALL of two halves: gltr_type
                    // 'N' rows summed into Encumbered with Expended 0, and 'E' rows summed into
                    // Expended with Encumbered 0. HAVING drops groups that net to zero.
                    var report1String = $@"-- Declare the fiscal year variable
                            DECLARE @FY AS INT;
                            SET @FY = {FY};

                            WITH LineInfo AS (
                                SELECT 
                                    appo_encnum, 
                                    appo_fund,
                                    CASE WHEN PRAT_cont_or_hour = 'H' THEN 'Hourly' ELSE 'Contract' END AS Cont_Hourly, 
                                    prgp_descr, 
                                    PRAT_RET_CODE, 
                                    pg.prgp_autoinc_key,
                                    pa.prat_autoinc_key AS PayrollLineKey,
                                    pa.EMPL_autoinc_key
                                FROM purc_info p
                                JOIN pyrl_auth pa ON p.PRAT_autoinc_key = pa.PRAT_autoinc_key
                                JOIN pyrl_grps pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
                                WHERE pg.PRGP_Fiscal_Year = @FY
                            ),

                            TimesPaid AS (
                                SELECT 
                                    COUNT(chks_number) AS TimesPaid,
                                    PRAT_autoinc_key,
                                    pyrl_payees.paye_autoinc_key
                                FROM checks
                                JOIN pyrl_hist ON checks.chks_number = pyrl_hist.phtr_chk_number
                                    AND checks.chks_fisyr = pyrl_hist.phtr_fisyr
                                    AND checks.chks_fund = pyrl_hist.phtr_fund
                                JOIN pyrl_payees ON pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key
                                WHERE 
                                    checks.chks_void_sw = 0
                                    AND pyrl_hist.PHTR_fisyr = @FY
                                    AND pyrl_hist.PHTR_credit_code <> 0
                                    AND pycp_autoinc_key IN (18, 28)
                                    AND pyrl_payees.paye_descr NOT LIKE '%adjustment%'
                                GROUP BY 
                                    PRAT_autoinc_key, 
                                    pyrl_payees.paye_autoinc_key
                            ),
                            EmployeeInfo AS (
                                SELECT  
                                    CASE WHEN empl_sex='M' THEN 'Male' ELSE 'Female' END AS Gender,
                                    race_descr AS Race, 
                                    CAST(FORMAT(GETDATE(), 'yyyy') AS INT) - CAST(FORMAT(empv_birth_date, 'yyyy') AS INT) AS Age,
                                    CAST(FORMAT(GETDATE(), 'yyyy') AS INT) - CAST(FORMAT(empl_hire_date, 'yyyy') AS INT) AS YearsSinceHire,
                                    CASE WHEN EMBY_rtmt_code='' THEN 'None' ELSE EMBY_rtmt_code END AS EMBY_rtmt_code,
                                    CASE WHEN Empv_Substitute=1 THEN 'Yes' ELSE 'No' END AS SubFlag,
                                    CASE WHEN EMPV_Cert_yn=0 THEN 'No' ELSE 'Yes' END AS Certified,
                                    EMBY_yrs_in_service,
                                    EMBY_cont_months,
                                    CASE WHEN EMBY_frac_day='1.0000' THEN '1' ELSE SUBSTRING(CONVERT(VARCHAR, EMBY_frac_day), 1, 5) END AS emby_frac_day,
                                    CASE 
                                        WHEN EMBY_rtmt_code !='' 
                                        THEN CAST(ROUND(ISNULL((SELECT TOP 1 trcr_amount 
                                                                FROM oktr_cramt 
                                                                WHERE trcr_fisyr=EMBY_fis_year 
                                                                AND TRCR_yrs_in_service<=EMBY_yrs_in_service 
                                                                ORDER BY TRCR_yrs_in_service DESC), 0) * EMBY_frac_day, 2) AS DECIMAL(9, 2))
                                        ELSE 0 
                                    END AS StateCredit,
                                    CASE WHEN EMBY_FullTime_YN=1 THEN 'Yes' ELSE 'No' END AS FullTimeFlag,
                                    EMPL_Pay_Grp AS PayDistGroup,
                                    empl_sel_type AS SelectionGroup,
                                    CASE 
                                        WHEN EMPV_martl_stat='H' THEN 'S' 
                                        WHEN EMPV_martl_stat='J' THEN 'M' 
                                        ELSE empv_martl_stat 
                                    END AS W42019MaritalStatus,
                                    EMPV_num_deps AS W42019DependentCount,
                                    CASE 
                                        WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN 'New' 
                                        ELSE 'Old' 
                                    END AS FedW4Type,
                                    CASE 
                                        WHEN Empv_Use_Fed_W4 IN (1, 5, 6, 9) AND Empv_Fed_W4_Step1<>0 THEN 'Y'  
                                        WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN 'N' 
                                        ELSE 'NA' 
                                    END AS NewFedW4Step2C,
                                    CASE 
                                        WHEN Empv_Use_Fed_W4 IN (2, 5, 7, 9) AND Empv_Fed_W4_Step1<>0 THEN CONVERT(VARCHAR, Empv_Fed_W4_Dependent) 
                                        WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN '0' 
                                        ELSE 'NA' 
                                    END AS NewFedW4Step3Total,
                                    CASE 
                                        WHEN Empv_Use_Fed_W4 IN (3, 6, 7, 9) AND Empv_Fed_W4_Step1<>0 THEN CONVERT(VARCHAR, Empv_Fed_W4_Amount-Empv_Fed_W4_Deduct) 
                                        WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN '0' 
                                        ELSE 'NA' 
                                    END AS NewFedW4Step4Total,
                                    CASE 
                                        WHEN Empv_Use_Okla_W4<>0 THEN 'New' 
                                        ELSE 'Old' 
                                    END AS OKW4Type,
                                    CASE 
                                        WHEN Empv_Use_Okla_W4<>0 THEN CASE WHEN Empv_Okla_Martl_Stat='H' THEN 'S' 
                                                                           WHEN Empv_Okla_Martl_Stat='J' THEN 'M' 
                                                                           ELSE Empv_Okla_Martl_Stat 
                                                                      END 
                                        ELSE 'NA' 
                                    END AS NewOKW4MaritalStatus,
                                    CASE 
                                        WHEN Empv_Use_Okla_W4<>0 THEN CONVERT(VARCHAR, Empv_Okla_Num_Deps)
                                        ELSE 'NA' 
                                    END AS NewOKW4Dependents,
                                    CASE WHEN empv_NO_FedTax=1 THEN 'Yes' ELSE 'No' END AS ExemptFed,
                                    CASE WHEN empv_NO_StateTax=1 THEN 'Yes' ELSE 'No' END AS ExemptState,
                                    e.empl_autoinc_key
                                FROM Empl_Recs e
                                JOIN EMPL_PRIVATE ON empl_private.EMPL_autoinc_key = e.EMPL_autoinc_key
                                JOIN Race_Codes ON e.race_code = race_codes.race_code
                                JOIN EMPL_By_Year ON e.EMPL_Autoinc_Key = EMPL_by_Year.EMPL_Autoinc_Key
                                WHERE 
                                    e.empl_inactive = 0 
                                    AND EMBY_fis_year = @FY
                            ),
                            EmployeeEncumbranceExpend AS (
                                SELECT 
                                    UPPER(e.EMPL_lname) + ', ' + UPPER(e.EMPL_fname) + ' ' + UPPER(e.EMPL_mi) AS Employee,
                                    p.prgp_descr AS PayrollGroup,
                                    Cont_Hourly AS LineStatus,
                                    gltr_encnum AS PO,
                                    gltr_descr AS [Description],
                                    SUM(GLTR_net_amount) AS Encumbered,
                                    0 AS Expended,
                                    0 AS TimesPaid,
                                    ACCT_TRANS.DMV1_Number,
                                    ACCT_TRANS.DMV2_Number,
                                    ACCT_TRANS.DMV3_Number,
                                    ACCT_TRANS.DMV4_Number,
                                    ACCT_TRANS.DMV5_Number,
                                    ACCT_TRANS.DMV6_Number,
                                    ACCT_TRANS.DMV7_Number,
                                    ACCT_TRANS.DMV8_Number,
                                    ACCT_TRANS.DMV9_Number,
                                    p.PayrollLineKey,
                                    e.empl_autoinc_key
                                FROM Genl_Trans
                                JOIN Purc_Info ON Purc_Info.appo_encnum = Genl_Trans.gltr_encnum
                                JOIN Vend_Info ON Genl_Trans.vend_id_num = Vend_Info.vend_id_num
                                JOIN Acct_Trans ON Genl_Trans.gltr_acct_key = Acct_Trans.actr_autoinc_key
                                JOIN Empl_Recs e ON e.vend_id_num = Purc_Info.vend_id_num
                                JOIN LineInfo p ON p.empl_autoinc_key = e.empl_autoinc_key AND p.appo_encnum = GLTR_encnum
                                WHERE 
                                    Purc_Info.appo_fisyr = @FY
                                    AND Genl_Trans.gltr_fisyr = Purc_Info.appo_fisyr
                                    AND Genl_Trans.gltr_fund = Purc_Info.appo_fund
                                    AND Purc_Info.orig_code = 'PR'
                                    AND Genl_Trans.gltr_gen_code = 'PR'
                                    AND ACCT_TRANS.actr_year = GLTR_fisyr
                                    AND gltr_type = 'N'
                                    {filter}
                                GROUP BY 
                                    p.PayrollLineKey,
                                    gltr_descr,
                                    DMV1_number,
                                    DMV2_number,
                                    DMV3_number,
                                    DMV4_number,
                                    DMV5_number,
                                    DMV6_number,
                                    DMV7_number,
                                    DMV8_number,
                                    DMV9_number,
                                    ACTR_id_num,
                                    GLTR_encnum,
                                    prgp_descr,
                                    Cont_Hourly,
                                    e.EMPL_autoinc_key,
                                    empl_fname,
                                    empl_lname,
                                    empl_mi 
                                HAVING SUM(GLTR_net_amount) <> 0 

                                UNION ALL

                                SELECT 
                                    UPPER(e.EMPL_lname) + ', ' + UPPER(e.EMPL_fname) + ' ' + UPPER(e.EMPL_mi) AS Employee,
                                    p.PRGP_descr AS PayrollGroup,
                                    Cont_Hourly AS LineStatus,
                                    p.appo_encnum AS PO,
                                    gltr_descr AS [Description],
                                    0 AS Encumbered,
                                    SUM(GLTR_net_amount) AS Expended,
                                    t.TimesPaid,
                                    ACCT_TRANS.DMV1_Number,
                                    ACCT_TRANS.DMV2_Number,
                                    ACCT_TRANS.DMV3_Number,
                                    ACCT_TRANS.DMV4_Number,
                                    ACCT_TRANS.DMV5_Number,
                                    ACCT_TRANS.DMV6_Number,
                                    ACCT_TRANS.DMV7_Number,
                                    ACCT_TRANS.DMV8_Number,
                                    ACCT_TRANS.DMV9_Number,
                                    p.PayrollLineKey,
                                    e.empl_autoinc_key
                                FROM Genl_Trans
                                JOIN Purc_Info ON Purc_Info.appo_encnum = Genl_Trans.gltr_encnum
                                JOIN Vend_Info ON Genl_Trans.vend_id_num = Vend_Info.vend_id_num
                                JOIN Acct_Trans ON Genl_Trans.gltr_acct_key = Acct_Trans.actr_autoinc_key
                                JOIN Empl_Recs e ON e.vend_id_num = Purc_Info.vend_id_num
                                JOIN LineInfo p ON p.empl_autoinc_key = e.empl_autoinc_key AND p.appo_encnum = GLTR_encnum
                                LEFT JOIN TimesPaid t ON t.PRAT_autoinc_key = p.PayrollLineKey AND t.PAYE_autoinc_key = genl_trans.paye_autoinc_key
                                WHERE 
                                    Purc_Info.appo_fisyr = @FY
                                    AND Genl_Trans.gltr_fisyr = Purc_Info.appo_fisyr
                                    AND Genl_Trans.gltr_fund = Purc_Info.appo_fund
                                    AND Purc_Info.orig_code = 'PR'
                                    AND Genl_Trans.gltr_gen_code = 'PR'
                                    AND ACCT_TRANS.actr_year = GLTR_fisyr
                                    AND gltr_type = 'E'
                                    {filter}
                                GROUP BY 
                                    Genl_Trans.paye_autoinc_key,
                                    p.PayrollLineKey,
                                    t.TimesPaid,
                                    gltr_descr,
                                    DMV1_number,
                                    DMV2_number,
                                    DMV3_number,
                                    DMV4_number,
                                    DMV5_number,
                                    DMV6_number,
                                    DMV7_number,
                                    DMV8_number,
                                    DMV9_number,
                                    ACTR_id_num,
                                    p.appo_encnum,
                                    prgp_descr,
                                    Cont_Hourly,
                                    e.EMPL_autoinc_key,
                                    empl_fname,
                                    empl_lname,
                                    empl_mi
                                HAVING SUM(GLTR_net_amount) <> 0
                            ),
                            Combine AS (
                                SELECT 
                                    Employee,
                                    PayrollGroup,
                                    LineStatus,
                                    PO,
                                    UPPER(dim5_vals.DMV5_descr) AS [Description],
                                    SUM(encumbered) AS Encumbered,
                                    SUM(Expended) AS Expended,
                                    SUM(encumbered) - SUM(expended) AS Balance,
                                    case when SUM(TimesPaid) = 0 then '' else convert(varchar, sum(timespaid)) end AS TimesPaid,
                                    DMV1_Number,
                                    DMV2_Number,
                                    DMV3_Number,
                                    DMV4_Number,
                                    e.DMV5_Number,
                                    DMV6_Number,
                                    DMV7_Number,
                                    DMV8_Number,
                                    DMV9_Number,
                                    e.EMPL_autoinc_key,
                                    payrollLineKey
                                FROM EmployeeEncumbranceExpend e
                                JOIN Dim5_Vals ON e.dmv5_number = Dim5_Vals.dmv5_number 
                                    AND dim5_vals.DMV5_rev_exp = 'E' 
                                    AND dim5_vals.dmv5_year = @FY
                                GROUP BY 
                                    payrollLineKey,
                                    Employee,
                                    PayrollGroup,
                                    LineStatus,
                                    PO,
                                    dim5_vals.DMV5_descr,
                                    DMV1_Number,
                                    DMV2_Number,
                                    DMV3_Number,
                                    DMV4_Number,
                                    e.DMV5_Number,
                                    DMV6_Number,
                                    DMV7_Number,
                                    DMV8_Number,
                                    DMV9_Number,
                                    e.EMPL_autoinc_key
                            )
                            SELECT 
                                * 
                            FROM Combine e
                            LEFT JOIN EmployeeInfo ei ON ei.EMPL_autoinc_key = e.empl_autoinc_key 
                            ORDER BY 
                                Employee, 
                                PO, 
                                DMV1_number, 
                                DMV2_number, 
                                DMV3_number, 
                                DMV4_number, 
                                DMV5_number, 
                                DMV6_number, 
                                DMV7_number, 
                                DMV8_number, 
                                DMV9_number;";
                    // Combine takes each row's object description from Dim5_Vals for @FY with
                    // DMV5_rev_exp 'E', dropping unmatched rows, and adds the halves together. For
                    // example, a line encumbered 12000 with expense rows of 4000 and 4000 gives
                    // Encumbered 12000, Expended 8000 and Balance 4000. T-Paid sums counts of the
                    // year's non-void checks per payroll line and payee, skipping payees described
                    // with "adjustment", and shows empty when the sum is 0. The titles match the
                    // SELECT * columns by position: nine leading values, nine DMV numbers,
                    // employee and payroll keys, then EmployeeInfo's fields.
                    var report1 = new CustomGridReports
                    {
                        ReportName = "Employee Encumbrance Expenditure Condensed",
                        FiscalYear = FY,
                        QueryString = report1String,
                        GridHeader = "|Employee|Pay Group|Line Type|PO|Obj Description|Encumbered|Expended|Balance|T-Paid|Yr|Fd|Proj|Func|Obj|Pgm|Subj|Job|Site|Employee ID|Payroll Key|Gender|Race|Age|Years Hired|Retirement|Sub Flag|Certified|Years Service|Contract Months|Frac-Day|State Credit|Full Time Flag|Pay Dist.|Selection Group|2019 W4 Marital|2019 W4 Dependents|Federal W4 Type|New Fed Step 2C(Y/N)|New Fed Step 3 Total|New Fed Step 4 Total|OK W4 Type|New OK Marital|New OK Dependents|Fed Tax Exempt|State Tax Exempt|Employee ID"
                    };
                    // Both queries end with a LEFT JOIN to EmployeeInfo, which holds only active
                    // employees with an EMPL_By_Year row for @FY; other rows keep their amounts
                    // but get null detail columns. Age and YearsSinceHire subtract calendar years
                    // only, so someone born late in a year forty years back shows 40 all year.
                    // StateCredit takes the same-year oktr_cramt tier with the highest
                    // TRCR_yrs_in_service not above the employee's, times EMBY_frac_day, rounded
                    // to two places. For example, tiers at 0 and 5 with 7 years served pick the 5
                    // tier, and 1000 at 0.5 gives 500.00.
                    configs.Add(report1);
                    // This is the detailed report. LineInfo, EmployeeInfo and the encumbrance half
                    // match the condensed query, apart from gltr_descr not being grouped on, but
                    // expenses are listed per check instead of counted. CheckInfo lists the year's
                    // checks with DD 'D' when CHKS_dirdep_SW is -1 and empty otherwise. The
                    // expense half joins it on fund and warrant number, so an expense whose
                    // warrant has no check of @FY in that fund is left out. Encumbrance rows carry
                    // empty strings in the four check columns, so Combine keeps them on rows
                    // separate from the checks of the same line.
                    var report2String = $@"DECLARE @FY AS INT;
                            SET @FY = {FY};

                            WITH LineInfo AS (
                                SELECT 
                                    appo_encnum, 
                                    appo_fund,
                                    CASE 
                                        WHEN PRAT_cont_or_hour = 'H' THEN 'Hourly' 
                                        ELSE 'Contract' 
                                    END AS Cont_Hourly, 
                                    prgp_descr, 
                                    PRAT_RET_CODE, 
                                    pg.prgp_autoinc_key,
                                    pa.prat_autoinc_key AS PayrollLineKey,
                                    pa.EMPL_autoinc_key
                                FROM 
                                    purc_info p
                                    JOIN pyrl_auth pa ON p.PRAT_autoinc_key = pa.PRAT_autoinc_key
                                    JOIN pyrl_grps pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
                                WHERE 
                                    pg.PRGP_Fiscal_Year = @FY
                            ),
                            EmployeeInfo AS (
                                SELECT  
                                    CASE WHEN empl_sex = 'M' THEN 'Male' ELSE 'Female' END AS Gender, 
                                    race_descr AS Race, 
                                    CAST(FORMAT(GETDATE(), 'yyyy') AS INT) - CAST(FORMAT(empv_birth_date, 'yyyy') AS INT) AS Age, 
                                    CAST(FORMAT(GETDATE(), 'yyyy') AS INT) - CAST(FORMAT(empl_hire_date, 'yyyy') AS INT) AS YearsSinceHire, 
                                    CASE WHEN EMBY_rtmt_code = '' THEN 'None' ELSE EMBY_rtmt_code END AS EMBY_rtmt_code, 
                                    CASE WHEN Empv_Substitute = 1 THEN 'Yes' ELSE 'No' END AS SubFlag, 
                                    CASE WHEN EMPV_Cert_yn = 0 THEN 'No' ELSE 'Yes' END AS Certified, 
                                    EMBY_yrs_in_service, 
                                    EMBY_cont_months, 
                                    CASE WHEN EMBY_frac_day = '1.0000' THEN '1' ELSE SUBSTRING(CONVERT(VARCHAR, EMBY_frac_day), 1, 5) END AS emby_frac_day, 
                                    CASE WHEN EMBY_rtmt_code <> '' THEN CAST(ROUND(ISNULL(
                                        (SELECT TOP 1 trcr_amount FROM oktr_cramt 
                                         WHERE trcr_fisyr = EMBY_fis_year AND TRCR_yrs_in_service <= EMBY_yrs_in_service 
                                         ORDER BY TRCR_yrs_in_service DESC), 0) * EMBY_frac_day, 2) AS DECIMAL(9, 2)) ELSE 0 END AS StateCredit, 
                                    CASE WHEN EMBY_FullTime_YN = 1 THEN 'Yes' ELSE 'No' END AS FullTimeFlag, 
                                    EMPL_Pay_Grp AS PayDistGroup, 
                                    empl_sel_type AS SelectionGroup,
                                    CASE 
                                        WHEN EMPV_martl_stat = 'H' THEN 'S' 
                                        WHEN EMPV_martl_stat = 'J' THEN 'M' 
                                        ELSE empv_martl_stat 
                                    END AS W42019MaritalStatus, 
                                    EMPV_num_deps AS W42019DependentCount, 
                                    CASE 
                                        WHEN Empv_Use_Fed_W4 <> 0 OR Empv_Fed_W4_Step1 <> 0 THEN 'New' 
                                        ELSE 'Old' 
                                    END AS FedW4Type, 
                                    CASE 
                                        WHEN Empv_Use_Fed_W4 IN (1, 5, 6, 9) AND Empv_Fed_W4_Step1 <> 0 THEN 'Y'  
                                        WHEN Empv_Use_Fed_W4 <> 0 OR Empv_Fed_W4_Step1 <> 0 THEN 'N' 
                                        ELSE 'NA' 
                                    END AS NewFedW4Step2C, 
                                    CASE 
                                        WHEN Empv_Use_Fed_W4 IN (2, 5, 7, 9) AND Empv_Fed_W4_Step1 <> 0 THEN CONVERT(VARCHAR, Empv_Fed_W4_Dependent) 
                                        WHEN Empv_Use_Fed_W4 <> 0 OR Empv_Fed_W4_Step1 <> 0 THEN '0' 
                                        ELSE 'NA' 
                                    END AS NewFedW4Step3Total, 
                                    CASE 
                                        WHEN Empv_Use_Fed_W4 IN (3, 6, 7, 9) AND Empv_Fed_W4_Step1 <> 0 THEN CONVERT(VARCHAR, Empv_Fed_W4_Amount - Empv_Fed_W4_Deduct) 
                                        WHEN Empv_Use_Fed_W4 <> 0 OR Empv_Fed_W4_Step1 <> 0 THEN '0' 
                                        ELSE 'NA' 
                                    END AS NewFedW4Step4Total, 
                                    CASE 
                                        WHEN Empv_Use_Okla_W4 <> 0 THEN 'New' 
                                        ELSE 'Old' 
                                    END AS OKW4Type, 
                                    CASE 
                                        WHEN Empv_Use_Okla_W4 <> 0 THEN 
                                            CASE 
                                                WHEN Empv_Okla_Martl_Stat = 'H' THEN 'S' 
                                                WHEN Empv_Okla_Martl_Stat = 'J' THEN 'M' 
                                                ELSE Empv_Okla_Martl_Stat 
                                            END 
                                        ELSE 'NA' 
                                    END AS NewOKW4MaritalStatus, 
                                    CASE 
                                        WHEN Empv_Use_Okla_W4 <> 0 THEN CONVERT(VARCHAR, Empv_Okla_Num_Deps) 
                                        ELSE 'NA' 
                                    END AS NewOKW4Dependents, 
                                    CASE WHEN empv_NO_FedTax = 1 THEN 'Yes' ELSE 'No' END AS ExemptFed, 
                                    CASE WHEN empv_NO_StateTax = 1 THEN 'Yes' ELSE 'No' END AS ExemptState, 
                                    e.empl_autoinc_key
                                FROM 
                                    Empl_Recs e
                                    JOIN EMPL_PRIVATE ON e.EMPL_autoinc_key = EMPL_PRIVATE.EMPL_autoinc_key
                                    JOIN Race_Codes ON e.race_code = Race_Codes.race_code
                                    JOIN EMPL_By_Year ON e.EMPL_Autoinc_Key = EMPL_By_Year.EMPL_Autoinc_Key 
                                WHERE 
                                    e.empl_inactive = 0 
                                    AND EMBY_fis_year = @FY
                            ),

                            CheckInfo as (
                            select chks_fund, chks_number, case when CHKS_dirdep_SW = -1 then 'D' else '' end as DD, CKRG_autoinc_key, chks_date from checks where chks_fisyr = @FY
                            ),

                            EmployeeEncumbranceExpend AS (
                                SELECT 
                                    UPPER(e.EMPL_lname) + ', ' + UPPER(e.EMPL_fname) + ' ' + UPPER(e.EMPL_mi) AS Employee,
                                    p.prgp_descr AS PayrollGroup,
                                    Cont_Hourly AS LineStatus,
                                    gltr_encnum AS PO,
                                    SUM(GLTR_net_amount) AS Encumbered,
                                    0 AS Expended,
                                    '' AS [Check],
		                            '' as Register,
									'' as DirectDeposit,
		                            '' as CheckDate,
                                    ACCT_TRANS.DMV1_Number,
                                    ACCT_TRANS.DMV2_Number,
                                    ACCT_TRANS.DMV3_Number,
                                    ACCT_TRANS.DMV4_Number,
                                    ACCT_TRANS.DMV5_Number,
                                    ACCT_TRANS.DMV6_Number,
                                    ACCT_TRANS.DMV7_Number,
                                    ACCT_TRANS.DMV8_Number,
                                    ACCT_TRANS.DMV9_Number,
                                    p.PayrollLineKey,
                                    e.empl_autoinc_key
                                FROM 
                                    Genl_Trans
                                    JOIN Purc_Info ON Purc_Info.appo_encnum = Genl_Trans.gltr_encnum
                                    JOIN Vend_Info ON Genl_Trans.vend_id_num = Vend_Info.vend_id_num
                                    JOIN Acct_Trans ON Genl_Trans.gltr_acct_key = Acct_Trans.actr_autoinc_key
                                    JOIN Empl_Recs e ON e.vend_id_num = Purc_Info.vend_id_num
                                    JOIN LineInfo p ON p.empl_autoinc_key = e.empl_autoinc_key AND p.APPO_encnum = GLTR_encnum
                                WHERE 
                                    Purc_Info.appo_fisyr = @FY
                                    AND Genl_Trans.gltr_fisyr = Purc_Info.appo_fisyr
                                    AND Genl_Trans.gltr_fund = Purc_Info.appo_fund
                                    AND Purc_Info.orig_code = 'PR'
                                    AND Genl_Trans.gltr_gen_code = 'PR'
                                    AND ACCT_TRANS.actr_year = GLTR_fisyr
                                    AND gltr_type = 'N'
									{filter}
                                GROUP BY 
                                    p.PayrollLineKey,
                                    DMV1_number,
                                    DMV2_number,
                                    DMV3_number,
                                    DMV4_number,
                                    DMV5_number,
                                    DMV6_number,
                                    DMV7_number,
                                    DMV8_number,
                                    DMV9_number,
                                    ACTR_id_num,
                                    GLTR_encnum,
                                    prgp_descr,
                                    Cont_Hourly,
                                    e.EMPL_autoinc_key,
                                    empl_fname,
                                    empl_lname,
                                    empl_mi 
                                HAVING 
                                    SUM(gltr_net_amount) <> 0 

                                UNION ALL

                                SELECT 
                                    UPPER(e.EMPL_lname) + ', ' + UPPER(e.EMPL_fname) + ' ' + UPPER(e.EMPL_mi) AS Employee,
                                    p.PRGP_descr AS PayrollGroup,
                                    Cont_Hourly AS LineStatus,
                                    p.APPO_encnum AS PO,
                                    0 AS Encumbered,
                                    SUM(GLTR_net_amount) AS Expended,
                                    CONVERT(VARCHAR, gltr_warnum) AS [Check],
		                            CONVERT(VARCHAR, c.CKRG_autoinc_key) AS Register,
									c.dd as DirectDeposit,
		                            Format(c.chks_date, 'MMM dd') AS CheckDate,
                                    ACCT_TRANS.DMV1_Number,
                                    ACCT_TRANS.DMV2_Number,
                                    ACCT_TRANS.DMV3_Number,
                                    ACCT_TRANS.DMV4_Number,
                                    ACCT_TRANS.DMV5_Number,
                                    ACCT_TRANS.DMV6_Number,
                                    ACCT_TRANS.DMV7_Number,
                                    ACCT_TRANS.DMV8_Number,
                                    ACCT_TRANS.DMV9_Number,
                                    p.PayrollLineKey,
                                    e.empl_autoinc_key
                                FROM 
                                    Genl_Trans
                                    JOIN Purc_Info ON Purc_Info.appo_encnum = Genl_Trans.gltr_encnum
                                    JOIN Vend_Info ON Genl_Trans.vend_id_num = Vend_Info.vend_id_num
                                    JOIN Acct_Trans ON Genl_Trans.gltr_acct_key = Acct_Trans.actr_autoinc_key
                                    JOIN Empl_Recs e ON e.vend_id_num = Purc_Info.vend_id_num
                                    JOIN LineInfo p ON p.empl_autoinc_key = e.empl_autoinc_key AND p.APPO_encnum = GLTR_encnum
		                            JOIN CheckInfo c on c.chks_fund = gltr_fund and c.CHKS_number = GLTR_warnum
                                WHERE 
                                    Purc_Info.appo_fisyr = @FY
                                    AND Genl_Trans.gltr_fisyr = Purc_Info.appo_fisyr
                                    AND Genl_Trans.gltr_fund = Purc_Info.appo_fund
                                    AND Purc_Info.orig_code = 'PR'
                                    AND Genl_Trans.gltr_gen_code = 'PR'
                                    AND ACCT_TRANS.actr_year = GLTR_fisyr
                                    AND gltr_type = 'E'
									{filter}
                                GROUP BY 
		                            CKRG_autoinc_key,
		                            chks_date,
                                    p.PayrollLineKey,
									dd,
                                    GLTR_warnum,
                                    DMV1_number,
                                    DMV2_number,
                                    DMV3_number,
                                    DMV4_number,
                                    DMV5_number,
                                    DMV6_number,
                                    DMV7_number,
                                    DMV8_number,
                                    DMV9_number,
                                    ACTR_id_num,
                                    p.APPO_encnum,
                                    prgp_descr,
                                    Cont_Hourly,
                                    e.EMPL_autoinc_key,
                                    empl_fname,
                                    empl_lname,
                                    empl_mi
                                HAVING 
                                    SUM(GLTR_net_amount) <> 0
                            ),
                            Combine AS (
                                SELECT 
                                    Employee,
                                    PayrollGroup,
                                    LineStatus,
                                    PO,
                                    UPPER(dim5_vals.DMV5_descr) AS [Description],
                                    CASE WHEN SUM(encumbered) = 0 THEN '' ELSE CONVERT(VARCHAR, SUM(encumbered)) END AS Encumbered,
                                    CASE WHEN SUM(Expended) = 0 THEN '' ELSE CONVERT(VARCHAR, SUM(Expended)) END AS Expended,
                                    [Check],
									DirectDeposit,
		                            Register,
		                            CheckDate,
                                    DMV1_Number,
                                    DMV2_Number,
                                    DMV3_Number,
                                    DMV4_Number,
                                    e.DMV5_Number,
                                    DMV6_Number,
                                    DMV7_Number,
                                    DMV8_Number,
                                    DMV9_Number,
                                    e.EMPL_autoinc_key 
                                FROM 
                                    EmployeeEncumbranceExpend e
                                    JOIN Dim5_Vals ON e.dmv5_number = Dim5_Vals.dmv5_number 
                                        AND dim5_vals.DMV5_rev_exp = 'E' 
                                        AND dim5_vals.dmv5_year = @FY
                                GROUP BY 
                                    [Check],
		                            Register,
		                            CheckDate,
									DirectDeposit,
                                    Employee,
                                    PayrollGroup,
                                    LineStatus,
                                    PO,
                                    dim5_vals.DMV5_descr,
                                    DMV1_Number,
                                    DMV2_Number,
                                    DMV3_Number,
                                    DMV4_Number,
                                    e.DMV5_Number,
                                    DMV6_Number,
                                    DMV7_Number,
                                    DMV8_Number,
                                    DMV9_Number,
                                    e.EMPL_autoinc_key
                            )
                            SELECT 
                                * 
                            FROM 
                                Combine e
                                LEFT OUTER JOIN EmployeeInfo ei ON ei.EMPL_autoinc_key = e.empl_autoinc_key 
                            ORDER BY 
                                Employee, PO, DMV1_number, DMV2_number, DMV3_number, DMV4_number, DMV5_number, DMV6_number, DMV7_number, DMV8_number, DMV9_number;";
                    // Combine here returns Encumbered and Expended as text, with an empty string
                    // when a group sums to zero. An encumbrance row therefore shows only its
                    // encumbered amount and a check row only its expended amount. There is no
                    // Balance or payroll key column, and rows are not grouped by payroll line, so
                    // two lines that match on every other column merge. The titles match by
                    // position with Combine's eleven leading columns, nine DMV numbers and
                    // employee key, then EmployeeInfo's columns, so any column change in the query
                    // needs the same change here.
                    var report2 = new CustomGridReports
                    {
                        ReportName = "Employee Encumbrance Expenditure Detailed Expense",
                        FiscalYear = FY,
                        QueryString = report2String,
                        GridHeader= "|Employee|Pay Group|Line Type|PO|Obj Description|Encumbered|Expended|Check|Direct Deposit|Register|Check Date|Year|Fund|Proj|Func|Obj|Pgm|Subj|Job|Site|Employee ID|Gender|Race|Age|Years Since Hire|Retirement|Sub Flag|Certified|Years Service|Contract Months|Frac-Day|State Credit|Full Time Flag|Pay Dist.|Selection Group|2019 W4 Marital|2019 W4 Dependents|Federal W4 Type|New Fed Step 2C(Y/N)|New Fed Step 3 Total|New Fed Step 4 Total|OK W4 Type|New OK Marital|New OK Dependents|Fed Tax Exempt|State Tax Exempt|Employee ID"
                    };
                    // The detailed report is second, so after binding it is reached only by
                    // picking it. Both entries carry the same FiscalYear, the one parsed above.
                    configs.Add(report2);

                    // Hands the binding back to the UI thread and blocks this pool thread until it
                    // finishes, so the awaited task completes only after the combo shows the new
                    // list. The lambda's capture of configs is what carries the two definitions
                    // from the pool thread to the UI thread. DisplayMember and ValueMember are set
                    // before DataSource so the binding picks them up when the list is attached.
                    this.Invoke(new Action(() =>
                    {
                        // The drop-down shows each definition's ReportName rather than its query
                        // text.
                        cboReports.DisplayMember = "ReportName";
                        // The combo's SelectedValue becomes the full SQL text of the chosen
                        // report, not the report object. The fiscal year and any date filter are
                        // already baked into that text, so changing cboFY or the date range has no
                        // effect on it until this method runs again.
                        cboReports.ValueMember = "QueryString";
                        // Binds the two-item list built above, so the items and their order come
                        // only from configs.
                        cboReports.DataSource = configs;
                        // Index 0 is always valid here because configs always holds both
                        // definitions by this point. The condensed report is therefore the current
                        // choice after every rebuild.
                        cboReports.SelectedIndex = 0;
                    }));
                });
            }
            catch (Exception ex)
            {
                // Only ex.Message is written; the stack trace and exception type are not, and
                // nothing is rethrown or shown to the user. After a failure before the clear, such
                // as a bad year or date, the old list stays bound. After a failure inside
                // Task.Run, the combo is left empty.
                Logger.Here().Error(ex.Message);
            }
        }

    }
}
