/*
 * Builds the SQL text for several financial reports from filter objects that a caller fills in.
 * Nothing here runs a query; each SQL property only returns a string. BoldCodeReportFilters yields
 * one fixed query of administrative cost categories, varied only by ReportYear.
 * BudgetReportFilters joins its private fragment properties, each an empty string when its option
 * is off, into one of three SELECT shapes chosen by the summary flags.
 * EncumbranceForBoardApprovalFilters carries the encumbrance report options and a change-order
 * date fragment. Every value is spliced straight into the SQL text when the getter runs, so the
 * filter properties must be set before any SQL property is read.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using CYBELIO.Utils.Encryption;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Utils;
using System.Windows.Forms;
using Dapper;
using System.IO.Compression;
using Microsoft.VisualBasic;
using CYBELIO.Utils;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
    /// <summary>
    /// Bold code report
    /// </summary>
    public partial class BoldCodeReportFilters
    {
        /// <summary>
        /// Returns the SQL to generate the detail portion of the report.
        /// </summary>
        public string AdminCostReportSQL
        {
            // The query first declares @FY from ReportYear as a four-character string. It then
            // builds OCAS by stacking five sources with UNION ALL into one shape: appropriations
            // from budg_info; expenditures (gltr_type 'E') and encumbrances ('N') from Genl_Trans
            // joined to acct_trans; and the same two types from WCOMP_BOLD. Each source fills only
            // its own amount column and puts 0 in the other two, so later SUMs add them per code
            // line. Budget rows replace blank dimension numbers with fixed defaults and rewrite
            // object 181 as 120. Genl_Trans rows with object 273, 283 or 290 are left out, and
            // only Genl_Trans rows carry a Descr.
            get
            {
                // UpdatedRecordsetCodesRolled rolls each dimension up. A code typed 'D' becomes
                // the highest 'B' code of the same year with rev_exp 'E' that sorts below it, or
                // stays as it is if there is none; detail function 2315 with base codes 2310 and
                // 2312 becomes 2312. The WHERE on the seven left-joined dim tables drops any row
                // without a year-matching 'E' entry in each of them. The final SELECT sorts rows
                // into seven named categories by object, job and function code, and UNION ALL lets
                // one code line appear in two of them. Total reduces to the encumbered sum, as
                // (500 − 200) + 200 = 500, and only positive totals are kept.
                return "DECLARE @FY as VARCHAR(4) = '" + ReportYear + @"';
                        --OCAS Main Recordset, we will process from here.
                        WITH OCAS AS(
                        --Budget appropriations, replace null or empty fields with 0's
                        SELECT SUM(b.budg_amount) AS Appropriated ,0 AS Encumbered, 0 AS Expended, b.dmv1_Number Dmv1_number, b.dmv2_Number dmv2_number, 
                        COALESCE(NULLIF(b.dmv3_Number, ''), '000') dmv3_number, 
                        COALESCE(NULLIF(b.dmv4_Number, ''), '0000') dmv4_number,
                        CASE
                            WHEN b.dmv5_number = '181' THEN '120'
                            ELSE COALESCE(NULLIF(b.dmv5_Number, ''), '000')
                        END AS dmv5_number, 
                        COALESCE(NULLIF(b.dmv6_Number, ''), '000') dmv6_number, 
                        COALESCE(NULLIF(b.dmv7_Number, ''), '0000') dmv7_number, 
                        COALESCE(NULLIF(b.dmv8_Number, ''), '000') dmv8_number, 
                        COALESCE(NULLIF(b.dmv9_Number, ''), '050') dmv9_number, budg_year AS FiscalYear, '' AS Descr FROM budg_info b
                        WHERE b.BUDG_amount <> 0 AND b.budg_year = @FY 
                        GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, budg_year
                        UNION ALL
                        --Genl Trans expenditures, ignore records WITH func 273/283/290 object codes since included in wcomp spread.
                        SELECT 0 AS Appropriated ,0 AS Encumbered, SUM(GLTR_net_amount) AS Expended, a.dmv1_Number, a.dmv2_Number, a.dmv3_Number, a.dmv4_Number, a.dmv5_Number, a.dmv6_Number, a.dmv7_Number, a.dmv8_Number, a.dmv9_Number, gltr_fisyr AS FiscalYear, gltr_descr AS Descr FROM Genl_Trans g
                        inner join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                        WHERE GLTR_Net_Amount <> 0 AND convert(int,gltr_encnum)  <> '0' AND ACTR_Year = @FY AND gltr_type = 'E'  AND a.dmv5_number <> 273 and a.dmv5_number <> 283 and a.dmv5_number <> 290 
                        GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, gltr_fisyr, gltr_descr
                        UNION ALL
                        --Genl Trans encumbrances, ignore records WITH func 273/283/290 object codes since included in wcomp spread.
                        SELECT 0 AS Appropriated, SUM(GLTR_net_amount) AS Encumbered, 0 AS Expended, a.dmv1_Number, a.dmv2_Number, a.dmv3_Number, a.dmv4_Number, a.dmv5_Number, a.dmv6_Number, a.dmv7_Number, a.dmv8_Number, a.dmv9_Number, gltr_fisyr AS FiscalYear, gltr_descr AS Descr FROM Genl_Trans g 
                        inner join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                        WHERE GLTR_Net_Amount <> 0 AND convert(int,gltr_encnum)  <> '0' AND ACTR_Year = @FY AND gltr_type = 'N' AND a.dmv5_number <> 273 and a.dmv5_number <> 283 and a.dmv5_number <> 290 
                        GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, gltr_fisyr, gltr_descr
                        UNION ALL
                        --Workers Comp Spread expenditures
                        SELECT 0 AS Appropriated ,0 AS Encumbered, SUM(wcbld_genl_amount) AS Expended, dmv1_Number, dmv2_Number, dmv3_Number, dmv4_Number, dmv5_Number, dmv6_Number, dmv7_Number, dmv8_Number, dmv9_Number, wcbld_fisyr AS FiscalYear, '' AS Descr FROM WCOMP_BOLD
                        WHERE wcbld_genl_amount <> 0 AND wcbld_fisyr = @FY AND wcbld_type = 'E'
                        GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, wcbld_fisyr
                        UNION ALL
                        --Workers Comp Spread encumbrances
                        SELECT 0 AS Appropriated ,SUM(wcbld_genl_amount) AS Encumbered, 0 AS Expended, dmv1_Number, dmv2_Number, dmv3_Number, dmv4_Number, dmv5_Number, dmv6_Number, dmv7_Number, dmv8_Number, dmv9_Number, wcbld_fisyr AS FiscalYear, '' AS Descr FROM WCOMP_BOLD
                        WHERE wcbld_genl_amount <> 0 AND wcbld_fisyr = @FY AND wcbld_type = 'N'
                        GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, wcbld_fisyr)
                        --Full recordset adds in dim types for further processing AND combines.
                        ,UpdatedRecordsetCodesRolled AS(
                        SELECT 
                        FiscalYear, appropriated AS Appropriated, encumbered AS Encumbered, expended AS Expended,  O.Dmv1_number,
                        --Fund Codes
                        CASE
                            WHEN  O.dmv2_number = '76' THEN '86'
                            ELSE  O.dmv2_number
                        END AS dmv2_number,
                        --Project Codes
                        CASE 
                            --Don't do this check for schools 488 568 OR 70
                            WHEN (CONVERT(int, O.dmv3_number) < 300 AND 
                            ((SELECT sysi_id_num FROM sys_info) NOT IN ('488', '568', '70')))  THEN '000'
                            WHEN d3.dmv3_type = 'B' THEN O.dmv3_number
                            WHEN d3.dmv3_type = 'D' THEN COALESCE((SELECT top 1 dmv3_number FROM dim3_vals WHERE dim3_vals.dmv3_year = FiscalYear AND dim3_vals.dmv3_number < O.dmv3_number AND dim3_vals.dmv3_type = 'B' AND dim3_vals.DMV3_rev_exp = 'E' ORDER BY dmv3_number DESC), O.dmv3_number) 
                            ELSE O.dmv3_number
                        END AS dmv3_number,  
                        --Function Codes
                        CASE
                            WHEN d4.dmv4_type = 'B' THEN O.dmv4_number
                            WHEN d4.dmv4_type = 'D' THEN COALESCE((SELECT top 1 dmv4_number FROM dim4_vals WHERE dim4_vals.dmv4_year = FiscalYear AND dim4_vals.dmv4_number < O.dmv4_number AND dim4_vals.dmv4_type = 'B' AND dim4_vals.DMV4_rev_exp = 'E' ORDER BY dmv4_number DESC), O.dmv4_number) 
                            ELSE O.dmv4_number
                        END AS dmv4_number, 
                        --Object Codes
                        CASE
                            --Bold XREF 219/229
                            WHEN (O.dmv5_number = '219' OR O.dmv5_number = '229') AND O.dmv5_number <> '220' THEN COALESCE((SELECT bxref_dmv5_out FROM bold_xref WHERE bxref_dmv5_in = O.dmv5_number AND bxref_fisyr = FiscalYear AND bxref_src_descr = O.Descr), O.dmv5_number)
                            WHEN d5.dmv5_type = 'B' THEN O.dmv5_number
                            WHEN d5.dmv5_type = 'D' THEN COALESCE((SELECT top 1 dmv5_number FROM dim5_vals WHERE dim5_vals.dmv5_year = FiscalYear AND dim5_vals.dmv5_number < O.dmv5_number AND dim5_vals.dmv5_type = 'B' AND dim5_vals.DMV5_rev_exp = 'E' ORDER BY dmv5_number DESC), O.dmv5_number) 
                            ELSE O.dmv5_number
                        END AS dmv5_number,
                        --Program Codes
                        CASE
                            WHEN d6.dmv6_type = 'B' THEN O.dmv6_number
                            WHEN d6.dmv6_type = 'D' THEN COALESCE((SELECT top 1 dmv6_number FROM dim6_vals WHERE dim6_vals.dmv6_year = FiscalYear AND dim6_vals.dmv6_number < O.dmv6_number AND dim6_vals.dmv6_type = 'B' AND dim6_vals.DMV6_rev_exp = 'E' ORDER BY dmv6_number DESC), O.dmv6_number)
                            ELSE O.dmv6_number
                        END AS dmv6_number,
                        --Subject Codes
                        CASE
                            WHEN d7.dmv7_type = 'B' THEN O.dmv7_number
                            WHEN d7.dmv7_type = 'D' THEN COALESCE((SELECT top 1 dmv7_number FROM dim7_vals WHERE dim7_vals.dmv7_year = FiscalYear AND dim7_vals.dmv7_number < O.dmv7_number AND dim7_vals.dmv7_type = 'B' AND dim7_vals.DMV7_rev_exp = 'E' ORDER BY dmv7_number DESC), O.dmv7_number)
                            ELSE O.dmv7_number
                        END AS dmv7_number,
                        --Job Codes
                        CASE
                            WHEN d8.dmv8_type = 'B' THEN O.dmv8_number
                            WHEN d8.dmv8_type = 'D' THEN COALESCE((SELECT top 1 dmv8_number FROM dim8_vals WHERE dim8_vals.dmv8_year = FiscalYear AND dim8_vals.dmv8_number < O.dmv8_number AND dim8_vals.dmv8_type = 'B' AND dim8_vals.DMV8_rev_exp = 'E' ORDER BY dmv8_number DESC), O.dmv8_number)
                            ELSE O.dmv8_number
                        END AS dmv8_number,
                        --Site Codes
                        CASE
                            -- not dependent site
                            WHEN (SELECT sysi_dist_letter FROM sys_info) = 'C' THEN COALESCE((SELECT top 1 dmv9_number FROM dim9_vals WHERE dim9_vals.dmv9_year = fiscalyear AND dim9_vals.dmv9_number < '199' AND dim9_vals.dmv9_type = 'B' AND dim9_vals.DMV9_rev_exp = 'E' ORDER BY dmv9_number DESC), O.dmv8_number)
                            WHEN (SELECT sysi_id_num FROM sys_info) = '320' THEN '980'
                            WHEN (CONVERT(int, O.dmv9_number) < 105 AND CONVERT(int, O.dmv9_number) >= 50) OR CONVERT(int, O.dmv9_number) < 10 THEN '050'
                            WHEN O.dmv9_number = '000' THEN '050'
                            WHEN d9.dmv9_type = 'B' THEN O.dmv9_number
                            WHEN d9.dmv9_type = 'D' THEN COALESCE((SELECT top 1 dmv9_number FROM dim9_vals WHERE dim9_vals.dmv9_year = FiscalYear AND dim9_vals.dmv9_number < O.dmv9_number AND dim9_vals.dmv9_type = 'B' AND dim9_vals.DMV9_rev_exp = 'E' ORDER BY dmv9_number DESC), O.dmv9_number)
                        END AS dmv9_number
                         FROM OCAS O
                        LEFT OUTER JOIN dim3_vals d3 on O.DMV3_number = d3.dmv3_number
                        LEFT OUTER JOIN dim4_vals d4 on O.DMV4_number = d4.dmv4_number
                        LEFT OUTER JOIN dim5_vals d5 on O.DMV5_number = d5.dmv5_number
                        LEFT OUTER JOIN dim6_vals d6 on O.DMV6_number = d6.dmv6_number
                        LEFT OUTER JOIN dim7_vals d7 on O.dmv7_number = d7.DMV7_number
                        LEFT OUTER JOIN dim8_vals d8 on O.dmv8_number = d8.DMV8_number
                        LEFT OUTER JOIN dim9_vals d9 on O.dmv9_number = d9.DMV9_number
                        WHERE d3.DMV3_year = FiscalYear AND d4.dmv4_year = FiscalYear AND d5.dmv5_year = FiscalYear AND d6.dmv6_year = FiscalYear AND d7.DMV7_year = FiscalYear AND d8.DMV8_year = FiscalYear AND d9.DMV9_year = FiscalYear  AND d3.DMV3_rev_exp = 'E' AND d4.DMV4_rev_exp = 'E' AND d5.DMV5_rev_exp = 'E' AND d6.DMV6_rev_exp = 'E' AND d7.DMV7_rev_exp = 'E' AND d8.DMV8_rev_exp = 'E' AND d9.DMV9_rev_exp = 'E'
                        GROUP BY 
                        O.Dmv1_number, O.dmv2_number, O.dmv3_number, O.dmv4_number, O.dmv5_number, O.dmv6_number, O.dmv7_number, O.dmv8_number, O.dmv9_number, dmv3_type, dmv4_type, dmv5_type, dmv6_type, dmv7_type, dmv8_type, dmv9_type, FiscalYear, O.Appropriated, O.Expended, O.Encumbered, O.Descr
                        )
                        --,AdminstrativeCostsRS as(

                        select
                        'Consultants(Staff)' as Name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number, (isnull(SUM(encumbered),0) - isnull(SUM(expended),0)) + isnull( sum(expended),0) as Total
                        FROM UpdatedRecordsetCodesRolled O
                        WHERE (o.dmv5_number between 100 and 299 or o.dmv5_number in(363, 364)) and o.dmv8_number in(108, 110, 325)
                        group by o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number
                        having isnull(sum(expended), 0) + (isnull(sum(encumbered),0) - isnull(sum(expended), 0)) > 0
                        union all
                        select
                        'Director, Coordinator, Supervisor, or Administrator' as Name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number, (isnull(SUM(encumbered),0) - isnull(SUM(expended),0)) + isnull( sum(expended),0) as Total
                        FROM UpdatedRecordsetCodesRolled O
                        WHERE (o.dmv5_number between 100 and 299 or o.dmv5_number in(363, 364)) and o.dmv8_number in(101, 107, 109, 301, 303, 322, 332, 358, 513, 601, 612, 616) and o.dmv4_number <> 2313
                        group by o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number
                        having isnull(sum(expended), 0) + (isnull(sum(encumbered),0) - isnull(sum(expended), 0)) > 0
                        union all
                        select
                        'Superintendent, Elem. Superintendent, and A. Superintendent' as Name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number, (isnull(SUM(encumbered),0) - isnull(SUM(expended),0)) + isnull( sum(expended),0) as Total
                        FROM UpdatedRecordsetCodesRolled O
                        WHERE (o.dmv5_number between 100 and 299 or o.dmv5_number in(310, 361, 362, 363, 364, 365, 368) or o.dmv5_number between 330 and 339) and o.dmv8_number in(106, 115)
                        group by o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number
                        having isnull(sum(expended), 0) + (isnull(sum(encumbered),0) - isnull(sum(expended), 0)) > 0
                        union all
                        select
                        'Staff for the Superintendent' as Name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number, (isnull(SUM(encumbered),0) - isnull(SUM(expended),0)) + isnull( sum(expended),0) as Total
                        FROM UpdatedRecordsetCodesRolled O
                        WHERE o.dmv4_number = 2321 and (o.dmv5_number between 100 and 299 or o.dmv5_number in(310, 361, 362, 363, 364, 365, 368) or o.dmv5_number between 330 and 339) and o.dmv8_number in(615, 690)
                        group by o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number
                        having isnull(sum(expended), 0) + (isnull(sum(encumbered),0) - isnull(sum(expended), 0)) > 0
                        union all
                        select
                        'Staff Relations and Negotiations Staff' as Name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number, (isnull(SUM(encumbered),0) - isnull(SUM(expended),0)) + isnull( sum(expended),0) as Total
                        FROM UpdatedRecordsetCodesRolled O
                        WHERE o.dmv4_number = 2316 and (o.dmv5_number between 100 and 299 or o.dmv5_number in(310, 361, 362, 363, 364, 365, 368) or o.dmv5_number between 330 and 339)
                        group by o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number
                        having isnull(sum(expended), 0) + (isnull(sum(encumbered),0) - isnull(sum(expended), 0)) > 0
                        union all
                        select
                        'Secretary/Clerk of the Board of Education' as Name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number, (isnull(SUM(encumbered),0) - isnull(SUM(expended),0)) + isnull( sum(expended),0) as Total
                        FROM UpdatedRecordsetCodesRolled O
                        WHERE o.dmv4_number = 2312 and (o.dmv5_number between 100 and 299 or o.dmv5_number in(310, 361, 362, 363, 364, 365, 368) or o.dmv5_number between 330 and 339)
                        group by o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number
                        having isnull(sum(expended), 0) + (isnull(sum(encumbered),0) - isnull(sum(expended), 0)) > 0
                        union all
                        select
                        'Staff for the Board of Education' as Name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number, (isnull(SUM(encumbered),0) - isnull(SUM(expended),0)) + isnull( sum(expended),0) as Total 
                        FROM UpdatedRecordsetCodesRolled O
                        WHERE o.dmv4_number in(2313, 2318, 2319) and (o.dmv5_number between 100 and 299 or o.dmv5_number in(310, 361, 362, 363, 364, 365, 368) or o.dmv5_number between 330 and 339)
                        group by o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number
                        having isnull(sum(expended), 0) + (isnull(sum(encumbered),0) - isnull(sum(expended), 0)) > 0
                        order by name, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv8_number


";
            }
        }

     
    }




    /// <summary>
    /// Budget report
    /// </summary>
    public class BudgetReportFilters
    {
        /// <summary>
        /// General ledger min max filter.
        /// </summary>
        public string GeneralLedgerMinMaxFilter { get; set; }


        /// <summary>
        /// The year that should show for the report.
        /// </summary>
        public string ReportYear { get; set; }

        /// <summary>
        /// Indicates if the detail report should be generated.
        /// </summary>
        public bool GenerateDetailReport { get; set; }

        
        /// <summary>
        /// Indicates if the report should page break on secondary
        /// </summary>
        public bool PageBreakOnSecondary { get; set; }

        /// <summary>
        /// Indicates if the report should print the option for a primary level summary.
        /// </summary>
        public bool PrintPrimaryLevelSummary { get; set; }

        /// <summary>
        /// Indicates if the report should print the option for a secondary level summary.
        /// </summary>
        public bool PrintSecondaryLevelSummary { get; set; }

        /// <summary>
        /// Indicates if the report should omit the series classification object.
        /// </summary>
        public bool OmitClassification { get; set; }

        /// <summary>
        /// The selected primary level.
        /// </summary>
        public string SelectedPrimaryLevel { get; set; }

        /// <summary>
        /// The selected secondary level.
        /// </summary>
        public string SelectedSecondaryLevel { get; set; }

        /// <summary>
        /// Indicates if the report should omit object 100 codes.
        /// </summary>
        public bool OmitObject100 { get; set; }

        /// <summary>
        /// Indicates if the report should omit object 200 codes.
        /// </summary>
        public bool OmitObject200 { get; set; }

        /// <summary>
        /// Indicates if the report should omit everything but codes 100/200.
        /// </summary>
        public bool IncludeOnlyObject100200 { get; set; }

        /// <summary>
        /// The owner filter.
        /// </summary>
        public string OwnerFilter { get; set; }

        /// <summary>
        /// The owner key.
        /// </summary>
        public int OwnerKey { get; set; }


        /// <summary>
        /// Returns the primary level filtering SQL, if necessary.
        /// </summary>
        private string PrimaryLevelFilterSQL
        {
            // The result is inserted into every ReportSQL shape after the budg_year condition, so
            // it must begin with "and" to extend that WHERE clause.
            get
            {
                  // Null and empty both mean no level was chosen. A value of only spaces is not
                  // empty, so it still produces a filter that matches rows whose PMLV_code
                  // compares equal to it.
                  if (SelectedPrimaryLevel != null && SelectedPrimaryLevel != "")
                {
                    // The chosen code is placed inside single quotes and compared for equality
                    // with PMLV_code. For example, a level of 10 yields " and PMLV_code = '10' ".
                    return " and PMLV_code = '" + SelectedPrimaryLevel + "' ";
                }
                else
                {
                    // An empty fragment leaves the WHERE clause unchanged, so rows from every
                    // primary level remain.
                    return "";
                }

            }
        }

        /// <summary>
        /// Returns the secondary level filtering SQL, if necessary.
        /// </summary>
        private string SecondaryLevelFilterSQL
        {
            // This works the same way as PrimaryLevelFilterSQL but on SCLV_code. Both fragments
            // can be active together, which narrows the rows to one primary and one secondary
            // level at once.
            get
            {
                // The same null-or-empty test as the primary level decides whether any secondary
                // filter is added at all.
                if (SelectedSecondaryLevel != null && SelectedSecondaryLevel != "")
                {
                    // Its leading "and" appends the condition to the WHERE clause. In the
                    // secondary summary this leaves a single secondary group per primary level.
                    return " and sclv_code = '" + SelectedSecondaryLevel + "' ";
                }
                else
                {
                    // Returning an empty string keeps all secondary levels in the report.
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns the SQL to omit 100 objects.
        /// </summary>
        private string OmitObject100SQL
        {
            // The object code is dmv5_number, and its first character decides the series. The
            // check is on text, not on the number's size, so "1050" also counts as a 100 code.
            get
            {
                // This flag is independent of OmitObject200 and IncludeOnlyObject100200, and their
                // fragments are joined with AND. With OnlyInclude and Omit100 both set, only 200
                // codes remain.
                if (OmitObject100)
                {
                    // Left(..., 1) takes the first character, so every object beginning with '1'
                    // is dropped. Rows whose dmv5_number is null give a null comparison and are
                    // dropped too.
                    return " and Left(budg_info.dmv5_number, 1) <> '1' ";
                }
                else
                {
                    // With the option off, no object-code condition is added.
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns the SQL to omit 200 objects.
        /// </summary>
        private string OmitObject200SQL
        {
            // This mirrors OmitObject100SQL for codes beginning with '2'. Setting both omit flags
            // leaves only objects starting with another digit.
            get
            {
                // If this flag is set together with OmitObject100 and IncludeOnlyObject100200, the
                // three conditions exclude every row and the report comes back empty.
                if (OmitObject200)
                {
                    // A row is kept only when its object's first character differs from '2'. For
                    // example, 210 is dropped and 310 is kept.
                    return " and Left(budg_info.dmv5_number, 1) <> '2' ";
                }
                else
                {
                    // With the option off, 200-series objects stay in the report.
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns the SQL to only include 100/200 codes
        /// </summary>
        private string OnlyInclude100200ObjectSQL
        {
            // This keeps only objects starting with '1' or '2', the opposite of the two omit
            // fragments. It is combined with them by AND rather than replacing them.
            get
            {
                // The flag only adds a condition. Clearing it does not undo the omit options.
                if (IncludeOnlyObject100200)
                {
                    // The parentheses keep the OR inside one condition, so the fragment joins the
                    // surrounding AND chain without widening it.
                    return " and (Left(budg_info.dmv5_number, 1) = '1' or Left(budg_info.dmv5_number, 1) = '2') ";
                }
                else
                {
                    // An empty result adds no restriction on object codes.
                    return "";
                }
            }
        }


        /// <summary>
        /// Returns the SQL to generate the detail portion of the report.
        /// </summary>
        public string ReportSQL
        {
            // Each call rebuilds the string from the current property values and the five fragment
            // properties. All three shapes require a non-zero amount in at least one of the four
            // amount columns and non-null level codes. ReportYear is spliced without quotes here,
            // unlike the bold code query.
            get
            {
                // The primary summary is checked first, so it wins when both summary flags are
                // set. The secondary summary is used only when the primary flag is off, and the
                // detail listing only when both are off.
                if (PrintPrimaryLevelSummary)
                {
                    // Rows are grouped by primary level and fund (dmv2_number). The level
                    // description comes from PRIM_LEVL, or an empty string when it has none.
                    // BudgBal here subtracts only the encumbered and warrant sums: amount 1000,
                    // encumbered 200 and warrant 300 give 500.
                    return @"SELECT 
                              budg_info.pmlv_code + ' - ' + isnull((select pmlv_descr from PRIM_LEVL where pmlv_code = budg_info.PMLV_code), '') as primaryDescr,
                               SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, SUM(budg_encamt) as EncAmt, SUM(budg_waramt) as WarAmt,  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal, dmv2_number 
                              FROM Budg_Info  WHERE budg_year= " + ReportYear + @" 
                              " + OnlyInclude100200ObjectSQL + " " + OmitObject100SQL + " " + OmitObject200SQL + " " + PrimaryLevelFilterSQL + " " + SecondaryLevelFilterSQL + @"
                              AND (BUDG_ReqAmt <> 0 OR BUDG_WarAmt <>0 OR BUDG_EncAmt <> 0 OR Budg_Amount <> 0) and not (Budg_Info.SCLV_code is null or Budg_Info.PMLV_code is null) 
                              group by budg_info.PMLV_code, budg_info.dmv2_number
                              ORDER BY DMV2_Number, PMLV_Code";
                }
                else if (PrintSecondaryLevelSummary)
                {
                    // This adds secondary level codes and descriptions from SECD_LEVL to the
                    // primary summary. It groups by primary level, secondary level and fund, yet
                    // orders only by fund and primary level, so secondary groups within a primary
                    // level have no set order. BudgBal is computed as in the primary summary.
                    return @"SELECT 
                              budg_info.pmlv_code + ' - ' + isnull((select pmlv_descr from PRIM_LEVL where pmlv_code = budg_info.PMLV_code), '') as primaryDescr,  budg_info.SCLV_code + ' - ' + isnull((select sclv_descr from SECD_LEVL where sclv_code = budg_info.sclv_code), '') as secondaryDescr,
                               SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, SUM(budg_encamt) as EncAmt, SUM(budg_waramt) as WarAmt,  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal, dmv2_number
                              FROM Budg_Info  WHERE budg_year= " + ReportYear + @" 
                              " + OnlyInclude100200ObjectSQL + " " + OmitObject100SQL + " " + OmitObject200SQL + " " + PrimaryLevelFilterSQL + " " + SecondaryLevelFilterSQL + @"
                              AND (BUDG_ReqAmt <> 0 OR BUDG_WarAmt <>0 OR BUDG_EncAmt <> 0 OR Budg_Amount <> 0) and not (Budg_Info.SCLV_code is null or Budg_Info.PMLV_code is null) 
                              group by   PMLV_code,BUDG_INFO.sclv_code,  budg_info.dmv2_number
                              ORDER BY DMV2_Number, PMLV_code";
                }
                else { 
                // Each row shows a budgetLine made of dmv1 and dmv2 plus every further dimension
                // that is neither null nor blank, each with a dash in front. A matching
                // bugetInfoLine names those parts: dmv1 10, dmv2 11 and dmv5 110 give "10-11-110"
                // and "Year-Fund-Obj". A stored value of exactly 'n' counts as missing. BudgBal
                // here also subtracts the requested amount: 1000 − (200 + 300 + 100) = 400.
                // Grouping includes budg_autoinc_key, so rows with different keys are never
                // merged.
                return @"SELECT 
                            dmv1_number + '-' + dmv2_number + 
                            case
                                when isnull(dmv3_number,'n') <> 'n' and Replace(dmv3_number, ' ', '') <> '' then   '-' + dmv3_number
                                else ''
                            end
                            +
                            case
                                when isnull(dmv4_number,'n') <> 'n' and Replace(dmv4_number, ' ', '') <> '' then   '-' + dmv4_number
                                else ''
                            end
                            +
                            case
                                when isnull(dmv5_number,'n') <> 'n' and Replace(dmv5_number, ' ', '') <> '' then   '-' + dmv5_number
                                else ''
                            end
                            +
                            case
                                when isnull(dmv6_number,'n') <> 'n' and Replace(dmv6_number, ' ', '') <> '' then   '-' + dmv6_number
                                else ''
                            end
                            +
                            case
                                when isnull(dmv7_number,'n') <> 'n' and Replace(dmv7_number, ' ', '') <> '' then   '-' + dmv7_number
                                else ''
                            end
                            +
                            case
                                when isnull(dmv8_number,'n') <> 'n' and Replace(dmv8_number, ' ', '') <> '' then   '-' + dmv8_number
                                else ''
                            end
                            +
                            case
                                when isnull(dmv9_number,'n') <> 'n' and Replace(dmv9_number, ' ', '') <> '' then   '-' + dmv9_number
                                else ''
                            end as budgetLine,
                            'Year-Fund' + 
                            case
                                when isnull(dmv3_number,'n') <> 'n' and Replace(dmv3_number, ' ', '') <> '' then   '-Proj'
                                else ''
                            end
                            +
                            case
                                when isnull(dmv4_number,'n') <> 'n' and Replace(dmv4_number, ' ', '') <> '' then   '-Func'
                                else ''
                            end
                            +
                            case
                                when isnull(dmv5_number,'n') <> 'n' and Replace(dmv5_number, ' ', '') <> '' then   '-Obj'
                                else ''
                            end
                            +
                            case
                                when isnull(dmv6_number,'n') <> 'n' and Replace(dmv6_number, ' ', '') <> '' then   '-Prog'
                                else ''
                            end
                            +
                            case
                                when isnull(dmv7_number,'n') <> 'n' and Replace(dmv7_number, ' ', '') <> '' then   '-Sub'
                                else ''
                            end
                            +
                            case
                                when isnull(dmv8_number,'n') <> 'n' and Replace(dmv8_number, ' ', '') <> '' then   '-Job'
                                else ''
                            end
                            +
                            case
                                when isnull(dmv9_number,'n') <> 'n' and Replace(dmv9_number, ' ', '') <> '' then   '-Site'
                                else ''
                            end as bugetInfoLine, isnull(BUDG_descr, '') as budgDescr,
                            isnull((select pmlv_descr from PRIM_LEVL where pmlv_code = budg_info.PMLV_code), '') as primaryDescr,
                            budg_info.pmlv_code as primaryCode,
                            isnull((select sclv_descr from SECD_LEVL where sclv_code = budg_info.sclv_code), '') as secondaryDescr,
                            budg_info.sclv_code as secondaryCode, SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, SUM(budg_encamt) as EncAmt, SUM(budg_waramt) as WarAmt,  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt) + SUM(budg_reqamt)) as BudgBal, dmv2_number, budg_autoinc_key, budg_year
                            FROM Budg_Info  WHERE budg_year= " + ReportYear + @" 
                            " + OnlyInclude100200ObjectSQL + " " + OmitObject100SQL + " " + OmitObject200SQL + " " + PrimaryLevelFilterSQL + " " + SecondaryLevelFilterSQL + @"
                            AND (BUDG_ReqAmt <> 0 OR BUDG_WarAmt <>0 OR BUDG_EncAmt <> 0 OR Budg_Amount <> 0) and not (Budg_Info.SCLV_code is null or Budg_Info.PMLV_code is null) 
                            group by budg_info.dmv1_number, budg_info.dmv2_number, budg_info.dmv3_number, budg_info.dmv4_number, budg_info.dmv5_number, budg_info.dmv6_number, budg_info.dmv7_number, budg_info.dmv8_number, budg_info.dmv9_number, budg_info.budg_descr, budg_info.PMLV_code, budg_info.SCLV_code, budg_autoinc_key, budg_year
                            ORDER BY DMV2_Number, PMLV_Code, SCLV_Code, DMV1_number, DMV3_number, DMV4_number, DMV5_number, DMV9_number";


                }
           }
        }
    }


    /// <summary>
    /// Encumbrance for board approval report.
    /// </summary>
    public partial class EncumbranceForBoardApprovalFilters
    {
        /// <summary>
        /// General ledger min max filter.
        /// </summary>
        public string GeneralLedgerMinMaxFilter { get; set; }


        /// <summary>
        /// The year that should show for the report.
        /// </summary>
        public string ReportYear { get; set; }

        /// <summary>
        /// Indicates if we should generate the report by PO creation date.
        /// </summary>
        public bool GenerateByPOCreation { get; set; }

        /// <summary>
        /// Indicates if we should generate the report by PO date.
        /// </summary>
        public bool GenerateByPODate { get; set; }

        /// <summary>
        /// Indicates if we should generate the report by PO number.
        /// </summary>
        public bool GenerateByPONum { get; set; }

        /// <summary>
        /// Indicates if we should use the portrait print or not.
        /// </summary>
        public bool Portrait { get; set; }


        /// <summary>
        /// Date from.
        /// </summary>
        public string DateFrom { get; set; }

        /// <summary>
        /// Date to.
        /// </summary>
        public string DateTo { get; set; }

        /// <summary>
        /// The selected fund.
        /// </summary>
        public string SelectedFund { get; set; }

        /// <summary>
        /// Indicates if we should print the date on the report.
        /// </summary>
        public bool PrintDateOnReport { get; set; }

        /// <summary>
        /// Indicates if we should print the account codes on the report.
        /// </summary>
        public bool PrintAccountCodes { get; set; }

        /// <summary>
        /// Indicates if we should include POs of 0.00.
        /// </summary>
        public bool IncludeZeroPOs { get; set; }

        /// <summary>
        /// The from PO.
        /// </summary>
        public string POFrom { get; set; }

        /// <summary>
        /// The thru PO.
        /// </summary>
        public string POTo { get; set; }

        /// <summary>
        /// The maximum amount to filter on.
        /// </summary>
        public decimal MaxAmount { get; set; }

        /// <summary>
        /// The minimum amount to filter on.
        /// </summary>
        public decimal MinAmount { get; set; }

        /// <summary>
        /// Indicates if we should exclude employee salary debits.
        /// </summary>
        public bool ExcludePayrollMinMax { get; set; }

        /// <summary>
        /// Indicates if we should exclude the ap transactions.
        /// </summary>
        public bool ExcludeAP { get; set; }

        /// <summary>
        /// Indicates the optional by dim1.
        /// </summary>
        public string optionalByDim1 { get; set; }

        /// <summary>
        /// Indicates the optional by dim2.
        /// </summary>
        public string optionalByDim2 { get; set; }

        /// <summary>
        /// Indicates if we should generate change order.
        /// </summary>
        public bool GenerateChangeOrder { get; set; }

        /// <summary>
        /// Date From for Change Order.
        /// </summary>
        public string DateFromChangeOrder { get; set; }

        /// <summary>
        /// Date to for Change Order.
        /// </summary>
        public string DateToChangeOrder { get; set; }

        /// <summary>
        /// Indicates the options to print
        /// </summary>
        public string ChangeOrderOnlyOptions { get; set; }

        /// <summary>
        /// The minimum amount to filter on.
        /// </summary>
        public decimal MinAmountChangeOrder { get; set; }

        /// <summary>
        /// Filters the date min PO creation.
        /// </summary>
        public string DateMinPOCreationChangeOrder { get; set; }

        /// <summary>
        /// The fragment both starts and ends with text meant to sit inside a WHERE clause, ending
        /// in "and". Whatever SQL uses it must follow it with another condition, or the statement
        /// is left incomplete.
        /// </summary>
        private string ChangeOrderDateSQL
        {
            // The two change-order dates are read as they stand when the getter runs, so they must
            // be set before the fragment is built.
            get
            {
                // BETWEEN includes both ends, and the dates go into quotes as strings for the
                // database to convert. For example, a from-date and a to-date that are the same
                // day select rows stamped with that day's value only where gltr_timedate matches
                // the converted bounds.
                return " gltr_timedate between '" + DateFromChangeOrder + "' and '" + DateToChangeOrder + "' and ";
            }
        }
    }
    }
}
