/*
 * Builds SQL query text for a detailed financial analysis report, a function summary report and
 * accounts payable filters by concatenating fixed query templates with fragments chosen from
 * filter properties. ToSqlLiteral quotes the report year before it is spliced into a query.
 * DateFilter, SelectItems, GroupBy, OrderBy and similar fragments go in verbatim as SQL text, so
 * they must already be valid clause text when a query property is read. Every query property is a
 * getter that rebuilds its string from the current property values on each read, so filters must
 * be set before the SQL is fetched. Private fragment properties choose one SQL expression from
 * boolean flags, and the public properties splice those choices into WITH and UNION ALL queries
 * that total budget, encumbrance, expense and journal-entry amounts.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;

using Serilog;

using C1.Win.C1FlexGrid;
using C1.C1Excel;

using CYBELIO.Trends.Utils;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Common;
using Dapper;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
        /// <summary>
        /// Turns any value into a single-quoted SQL string literal for splicing into query text.
        /// Embedded single quotes are doubled, so O'Neil becomes 'O''Neil'. A null value becomes ''
        /// because Convert.ToString returns an empty string for null.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        public partial class FinancialAnalysisReportFilters
        {
            /// <summary>
            /// First branch of the DetailAnalysis CTE: budget lines that have an amount but no
            /// warrant or encumbrance activity, so untouched budget lines still appear in the
            /// detail report. Transaction columns are filled with blanks and zeros so the row shape
            /// matches the later UNION ALL branches column for column.
            /// </summary>
            private string detailReportBudgetActivity
            {
                get
                {
                    // With a date filter these budget-only rows are dropped entirely, and the CTE
                    // then begins directly with detailReportEncumbrancesActivity.
                    if (UseDateFilter)
                    {
                        return "";
                    }
                    else
                    {
                        // The text ends in "union all", so it only forms valid SQL when the
                        // fragment concatenated after it starts with a SELECT. GLTR_Encnum is 0
                        // here, which is what lets these rows survive the outer HAVING in
                        // DetailedReportSQL.
                        return @"SELECT 
                                    coalesce(a.DMV1_Number, '') as DMV1_Number, 
                                    coalesce(a.DMV2_Number, '') as DMV2_Number, 
                                    coalesce(a.DMV3_Number, '') as DMV3_Number, 
                                    coalesce(a.DMV4_Number, '') as DMV4_Number, 
                                    coalesce(a.DMV5_Number, '') as DMV5_Number, 
                                    coalesce(a.DMV6_Number, '') as DMV6_Number, 
                                    coalesce(a.DMV7_Number, '') as DMV7_Number, 
                                    coalesce(a.DMV8_Number, '') as DMV8_Number, 
                                    coalesce(a.DMV9_Number, '') as DMV9_Number, 
                                    (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                                    (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                                    (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                                    (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                                    (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                                    (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                                    (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                                    (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                                    (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9,
                                     Budg_Autoinc_key, budg_amount,
                                    '' as GLTR_type, 0 as GLTR_WarNum,
                                     0 AS EncumAmt1, 0 as NetAmt1,
                                    '' as GLTR_date, '' as VEND_name,0 as GLTR_Encnum, budg_descr
                                FROM  Budg_Info a
                                WHERE " + SelectItems + " and budg_year = " + ToSqlLiteral(ReportYear) + @" and Budg_Amount <> 0  and budg_waramt = 0 and Budg_EncAmt = 0
                                GROUP BY  a.Budg_Autoinc_Key, BUDG_id_num, BUDG_amount, BUDG_reqamt, BUDG_encamt, budg_descr, " + GroupBy + ",  BUDG_waramt" + @"
                                union all";
                    }
                }
            }
                

            /// <summary>
            /// Builds the detail query as a CTE: optional budget-only rows, encumbrance activity,
            /// expense rows and journal entries, all with identical column lists. The outer select
            /// then regroups and sums them per account, document and date.
            /// </summary>
            public string DetailedReportSQL
            {
                get
                {
                    // The expense branch takes its displayed date from the matching check, so the
                    // shared DateFilterSQL, written against gltr_timedate, is retargeted to
                    // CHKS_date here and to gltr_date in the journal branch. Checks are matched on
                    // number, fiscal year and fund together. Expense rows carry EncumAmt1 = 0,
                    // while journal rows put the same sum in both EncumAmt1 and NetAmt1 and use
                    // the vendor label 'Journal Entry'. The final HAVING keeps any row with a
                    // nonzero encumbrance or net amount, plus encumbrance number 0 rows, which
                    // covers the budget-only branch.
                    return @"with DetailAnalysis as ( " + detailReportBudgetActivity + " " + detailReportEncumbrancesActivity + @"
                                SELECT 
                                a.DMV1_Number as DMV1_Number, 
                                a.DMV2_Number as DMV2_Number, 
                                a.DMV3_Number as DMV3_Number, 
                                a.DMV4_Number as DMV4_Number, 
                                a.DMV5_Number as DMV5_Number, 
                                a.DMV6_Number as DMV6_Number, 
                                a.DMV7_Number as DMV7_Number, 
                                a.DMV8_Number as DMV8_Number, 
                                a.DMV9_Number as DMV9_Number, 
                                (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                                (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                                (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                                (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                                (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                                (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                                (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                                (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                                (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9, 
                                a.Budg_Autoinc_key, (select budg_amount from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_amount,
                                GLTR_type, GLTR_WarNum,0 AS EncumAmt1, SUM(GLTR_net_amount) as NetAmt1, format(CHKS_date, 'MM/dd/yyyy') as GLTR_date, 
                                vend_info.VEND_name, Convert(Integer, GLTR_encnum) as GLTR_Encnum, (select budg_descr from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_descr
                                FROM Genl_Trans, Acct_Trans a, vend_info, checks
                                WHERE " + SelectItems + " " + TypeFilterSQL + @" AND  Genl_Trans.GLTR_acct_key = a.ACTR_Autoinc_Key and genl_trans.vend_id_num = vend_info.VEND_id_num
                                AND GLTR_Fisyr = " + ToSqlLiteral(ReportYear) + @" AND convert(int,genl_trans.gltr_encnum)  <> 0 and gltr_type = 'E'  and gltr_net_amount <> 0 " + DateFilterSQL.Replace("gltr_timedate", "CHKS_date") + @"
                                and checks.chks_number = genl_trans.GLTR_warnum and checks.CHKS_fisyr = genl_trans.GLTR_fisyr and checks.chks_fund = genl_trans.gltr_fund
                                GROUP BY GLTR_type, GLTR_Encnum, ACTR_Autoinc_Key, a.Budg_Autoinc_Key, " + GroupBy + " , GLTR_WarNum, gltr_date, vend_info.VEND_name, CHKS_date" + @"
                                union all --Journal Entries
                                SELECT 
                                a.DMV1_Number as DMV1_Number, 
                                a.DMV2_Number as DMV2_Number, 
                                a.DMV3_Number as DMV3_Number, 
                                a.DMV4_Number as DMV4_Number, 
                                a.DMV5_Number as DMV5_Number, 
                                a.DMV6_Number as DMV6_Number, 
                                a.DMV7_Number as DMV7_Number, 
                                a.DMV8_Number as DMV8_Number, 
                                a.DMV9_Number as DMV9_Number, 
                                (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                                (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                                (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                                (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                                (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                                (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                                (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                                (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                                (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9, 
                                a.Budg_Autoinc_key, (select budg_amount from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_amount,
                                GLTR_type, GLTR_WarNum, SUM(GLTR_net_amount) AS EncumAmt1, SUM(GLTR_net_amount) as NetAmt1, format(gltr_date, 'MM/dd/yyyy') as GLTR_date, 
                                'Journal Entry', Convert(Integer, GLTR_encnum) as GLTR_Encnum, (select budg_descr from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_descr
                                FROM Genl_Trans, Acct_Trans a
                                WHERE  " + SelectItems + " " + TypeFilterSQL + @"  AND  Genl_Trans.GLTR_acct_key = a.ACTR_Autoinc_Key
                                AND GLTR_Fisyr = " + ToSqlLiteral(ReportYear) + @"  and gltr_type = 'J'  and gltr_net_amount <> 0 " + DateFilterSQL.Replace("gltr_timedate", "gltr_date") + @"
                                GROUP BY GLTR_type, GLTR_Encnum, ACTR_Autoinc_Key, a.Budg_Autoinc_Key, " + GroupBy + ", GLTR_WarNum, gltr_date" + @"
                                having sum(gltr_net_amount) <> 0)

                                select budg_descr, vend_name, DMV1_Number  , DMV2_Number  , DMV3_Number  , DMV4_Number  , DMV5_Number  , DMV6_Number  , DMV7_Number  , DMV9_Number, budg_dmv1, budg_dmv2, budg_dmv3, budg_dmv4, budg_dmv5, budg_dmv6, budg_dmv7, budg_dmv8, budg_dmv9 , budg_amount, budg_autoinc_key  , DMV8_Number , GLTR_encnum, GLTR_WarNum, GLTR_type ,sum(encumamt1) as encumamt, sum(netamt1) as netamt, GLTR_date from DetailAnalysis group by GLTR_date, budg_descr, vend_name, DMV1_Number  , DMV2_Number  , DMV3_Number  , DMV4_Number  , DMV5_Number  , DMV6_Number  , DMV7_Number  , DMV9_Number, budg_dmv1, budg_dmv2, budg_dmv3, budg_dmv4, budg_dmv5, budg_dmv6, budg_dmv7, budg_dmv8, budg_dmv9 , budg_amount, budg_autoinc_key  , DMV8_Number , GLTR_encnum, GLTR_WarNum, GLTR_type 
                                having (sum(encumamt1) <> 0 or sum(netamt1) <> 0 or gltr_encnum = 0)
                                ORDER BY 
                                 " + OrderBy + @",
                                 GLTR_encnum, GLTR_WarNum, GLTR_type desc";
                }
            }
        }

        /// <summary>
        /// Filter options plus SQL builders for the function summary report, which totals budget,
        /// encumbrance and expense by fund (DMV2) and by function code derived from DMV4, with
        /// optional per-site totals.
        /// </summary>
        public class FunctionSummaryReportFilters
        {
            public string GeneralLedgerMinMaxFilter { get; set; }
            /// <summary>
            /// Selects whether the encumbered column includes amounts already expended, in both
            /// EncumbranceEquationBudgetSQL and EncumbranceEquationSiteSQL.
            /// </summary>
            public bool TotalEncumbrances { get; set; }
            public bool ShowSiteCodeTotals { get; set; }
            /// <summary>
            /// Spliced into every query through ToSqlLiteral, so it is compared as a quoted string
            /// against BUDG_year and GLTR_Fisyr.
            /// </summary>
            public string ReportYear { get; set; }

            /// <summary>
            /// Appended directly after a date column name (gltr_date, invc_datetime, chks_date), so
            /// it must be the rest of a predicate on that column. It is only used in the
            /// date-filtered branch of ReportSQL.
            /// </summary>
            public string DateFilter { get; set; }
            public string DateFriendlyString { get; set; }
            /// <summary>
            /// Setting either this or UseLimitingDateFilter switches ReportSQL to the date-filtered
            /// CTE query. Both flags feed the same conditions.
            /// </summary>
            public bool UseDateFilter { get; set; }
            public bool UseLimitingDateFilter { get; set; }
            public bool ShowPercentages { get; set; }
            public bool PortraitMode { get; set; }

            /// <summary>
            /// Chooses the encumbered-amount expression for ReportSQL from TotalEncumbrances and
            /// whether either date filter is on. The two undated forms carry their own "AS EncAmt"
            /// alias and aggregate Budg_Info columns directly. The dated forms have no alias
            /// because ReportSQL appends " AS EncAmt" after them, and they refer to CTE columns.
            /// </summary>
            private string EncumbranceEquationBudgetSQL
            {
                get
                {
                    if (TotalEncumbrances && !UseDateFilter && !UseLimitingDateFilter)
                    {
                        // Total mode adds warrant (expended) amounts to open encumbrances.
                        return " (SUM(Budg_EncAmt) + sum(Budg_WarAmt)) AS EncAmt ";
                    }
                    else if (!TotalEncumbrances && !UseDateFilter && !UseLimitingDateFilter)
                    {
                        return " SUM(Budg_EncAmt) AS EncAmt ";
                    }
                    else if (TotalEncumbrances && (UseDateFilter || UseLimitingDateFilter))
                    {
                        // Open encumbrance plus everything expended. Example: EncumbTotals 500,
                        // ExpenseTotals 200, InvoiceTotals 50, JournalEntries 30 gives (500 - 250)
                        // + 280 = 530.
                        return " (encumbtotals - (ExpenseTotals + InvoiceTotals) + (expenseTotals + invoiceTotals + journalEntries)) ";
                    }
                    else if (!TotalEncumbrances && (UseDateFilter || UseLimitingDateFilter))
                    {
                        // Only the still-open encumbrance. With the same numbers, 500 - (200 + 50)
                        // = 250.
                        return " (encumbtotals - (ExpenseTotals + InvoiceTotals)) ";
                    }
                    else
                    {
                        return "";
                    }
                }
            }
            /// <summary>
            /// Chooses the Encumbered column for ReportSiteTotalsSQL. Example: NetEncum 1050 and
            /// NetAmt 350 give 1050 in total mode, or 700 as the remaining open amount otherwise.
            /// </summary>
            private string EncumbranceEquationSiteSQL
            {
                get
                {
                    if (TotalEncumbrances)
                    {
                        return " sum(NetEncum) as Encumbered ";
                    }
                    else
                    {
                        return " sum(NetEncum) - sum(netAmt) as Encumbered ";
                    }
                }
            }
            /// <summary>
            /// Returns the main function summary query. Each Budg_Info row is folded into a
            /// function code made of the first two DMV4 characters plus "00", and a section made of
            /// the first character plus "000". Example: DMV2 "10" with DMV4 "2315" gives Dim4Val
            /// "2300", Dim4ValSection "2000", siteFilter "102300", FuncGroupFilter "102000", "2000
            /// Function Total" and "Fund 10 Total". The description lookup only considers expense
            /// ('E') dim4 values of the same year and falls back to 'No Description'.
            /// </summary>
            public string ReportSQL
            {
                get
                {
                    if (!UseDateFilter && !UseLimitingDateFilter)
                    {
                        // Undated path: all amounts come from the running totals stored on
                        // Budg_Info, and the balance is budget minus encumbered minus warranted.
                        return @"SELECT 
                        b.BUDG_YEAR, isnull((select dmv4_descr from dim4_vals where dim4_vals.dmv4_rev_exp = 'E' and dim4_vals.dmv4_year = budg_year and dmv4_number = left(b.DMV4_Number, 2) + '00'), 'No Description') as dmv4_descr, b.DMV2_number,  subString(b.DMV4_number, 1, 1) + '000' AS Dim4ValSection, SubString(b.DMV4_Number, 1, 2) + '00' AS Dim4Val, 
                        SUM(Budg_Amount) AS BudgAmt, 
                        " + EncumbranceEquationBudgetSQL + @", 
                        SUM(Budg_WarAmt) AS ExpenseAmt, 
                        SUM(Budg_Amount - (Budg_EncAmt + Budg_WarAmt)) AS BudgetBalAmt,
                        b.dmv2_number + left(b.DMV4_Number, 2) + '00'  as siteFilter,
                        b.dmv2_number + left(b.DMV4_number, 1) + '000' as FuncGroupFilter,(subString(b.DMV4_number, 1, 1) + '000' + ' Function Total') as dmv4TotalDescr,('Fund ' + b.dmv2_number + ' Total') as fundTotalDescr
                        FROM Budg_Info b
                        WHERE BUDG_year = " + ToSqlLiteral(ReportYear) + @" 
                        GROUP BY BUDG_YEAR, b.DMV2_number, b.dmv2_number + left(b.DMV4_Number, 2) + '00', 
                        left(b.DMV4_Number, 2) + '00', left(b.DMV4_number, 1) + '000', 
                        b.dmv2_number + left(b.DMV4_number, 1) + '000'
                        ORDER BY DMV2_number, left(b.DMV4_Number, 2) + '00'";
                    }
                    else
                    {
                        // Dated path: for each fund and function group, correlated subqueries sum
                        // journal entries, open or 'S' status invoice payments, encumbrances ('N')
                        // and check-dated expenses ('E') inside DateFilter. Each sum is wrapped in
                        // ISNULL(..., 0) so empty groups add as zero rather than nulling the
                        // arithmetic in the outer select. The outer select derives ExpenseAmt and
                        // BudgetBalAmt from these. BudgetBalAmt always subtracts the open
                        // encumbrance, whatever TotalEncumbrances is set to. Example: budget 1000
                        // with the numbers above gives 1000 - (250 + 280) = 470.
                        return @"with DatefilteredFunctionSummary as (
                        SELECT b.BUDG_YEAR,  isnull((select dmv4_descr from dim4_vals where dim4_vals.dmv4_rev_exp = 'E' and dim4_vals.dmv4_year = budg_year and dmv4_number = left(b.DMV4_Number, 2) + '00'), 'No Description') as dmv4_descr, b.DMV2_number,  left(b.DMV4_number,  1) + '000' AS Dim4ValSection, 
                        left(b.DMV4_Number, 2) + '00' AS Dim4Val, SUM(Budg_Amount) AS BudgAmt,  
                        (select ISNULL(sum(g.gltr_net_amount), 0) 
                        from genl_trans g 
                        left join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                        where g.GLTR_type='J'and left(a.DMV4_number, 2) + '00' = left(b.DMV4_Number, 2) + '00' and a.actr_year = b.BUDG_year and a.DMV2_number = b.dmv2_number and gltr_date  " + DateFilter + @") as JournalEntries,
                        (select ISNULL(sum(inv.invc_amt_paid), 0) from invoice inv
                        left join acct_trans a on a.ACTR_autoinc_key = inv.INVC_acct_key
                        where (invc_status='O' or invc_status = 'S') and invc_datetime " + DateFilter + @" and left(a.DMV4_number, 2) + '00' = left(b.DMV4_Number, 2) + '00' and a.actr_year = b.BUDG_year and a.DMV2_number = b.dmv2_number) as InvoiceTotals,
                        (select ISNULL(sum(gltr_net_amount), 0) from genl_trans g
                        left join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                        where gltr_type = 'N' 
                        and convert(int,g.gltr_encnum) <> 0 and left(a.DMV4_number, 2) + '00' = left(b.DMV4_Number, 2) + '00'
                        and a.actr_year = b.budg_year and a.DMV2_number = b.dmv2_number and gltr_date " + DateFilter + @") as EncumbTotals,
                        (select 
                        ISNULL(sum(gltr_net_amount), 0) from genl_trans g 
                        left join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                        left join checks c on c.CHKS_number = g.GLTR_warnum
                        where gltr_type = 'E' and convert(int,g.gltr_encnum)  <> 0 
                        and c.chks_fisyr = g.gltr_fisyr and c.chks_fund = g.gltr_fund and left(a.DMV4_number, 2) + '00' = left(b.DMV4_Number, 2) + '00' and a.actr_year = b.BUDG_year and a.DMV2_number = 
                        b.dmv2_number and chks_date " + DateFilter + @") as ExpenseTotals,
                        b.dmv2_number + left(b.DMV4_Number, 2) + '00'  as siteFilter,
                        b.dmv2_number + left(b.DMV4_number, 1) + '000' as FuncGroupFilter,
                        (subString(b.DMV4_number, 1, 1) + '000' + ' Function Total') as dmv4TotalDescr,('Fund ' + b.dmv2_number + ' Total') as fundTotalDescr
                        FROM Budg_Info b
                        WHERE BUDG_year = " + ToSqlLiteral(ReportYear) + @"
                        GROUP BY BUDG_YEAR, b.DMV2_number, b.dmv2_number + SubString(b.DMV4_Number, 1, 2) + '00',
                        left(b.DMV4_Number, 2) + '00', left(b.DMV4_number, 1) + '000',
                        b.dmv2_number + subString(b.DMV4_number, 1, 1) + '000')


                        select budg_year, DMV4_descr, DMV2_number, Dim4ValSection, Dim4Val, BudgAmt, 
                        (expenseTotals + invoiceTotals + journalEntries) AS ExpenseAmt,
                        " + EncumbranceEquationBudgetSQL + @" AS EncAmt,
                        (BudgAmt - ((encumbtotals - (ExpenseTotals + InvoiceTotals)) + (expenseTotals + invoiceTotals + journalEntries))) AS BudgetBalAmt,
                        dmv2_number + dim4val  as siteFilter,
                        dmv2_number + Dim4ValSection as FuncGroupFilter
                        , dmv4TotalDescr, fundTotalDescr
                        from DatefilteredFunctionSummary
                        ORDER BY DMV2_number, Dim4Val";
                    }
                }
            }
            /// <summary>
            /// Per-site totals for the year, keyed by DMV9 site and func (fund plus first two DMV4
            /// characters plus "00"). Encumbrance rows ('N') feed only NetEncum, expense rows ('E')
            /// feed only NetAmt, and journal rows ('J') feed both, so a journal adjustment moves
            /// encumbered and expended alike. Every branch requires a nonzero encumbrance number.
            /// The outer query sums the branches per site and func, ordered by site.
            /// </summary>
            public string ReportSiteTotalsSQL
            {
                get
                {
                    return @"WITH FunctionSummaryBySite AS
                       (SELECT a.DMV9_Number AS site, GLTR_type, 
                       SUM(GLTR_net_amount) AS NetEncum, 
                       0 as NetAmt,gltr_fund + SubString(b.DMV4_Number, 1, 2) + '00' as func
                       FROM Genl_Trans AS g, Acct_Trans AS a, 
                       Budg_Info AS b WHERE g.GLTR_acct_key = a.ACTR_Autoinc_Key AND 
                       a.Budg_Autoinc_Key = b.Budg_Autoinc_Key
                       AND GLTR_Fisyr = " + ToSqlLiteral(ReportYear) + @"
                       and gltr_type = 'N' and convert(int,g.gltr_encnum)  <> 0  GROUP BY GLTR_type, a.DMV9_Number, gltr_fund +  SubString(b.DMV4_Number, 1, 2) + '00'
                       union all
                       SELECT a.DMV9_Number AS site, GLTR_type, 0 AS NetEncum, 
                       SUM(GLTR_net_amount) as NetAmt,gltr_fund + SubString(b.DMV4_Number, 1, 2) + '00' as func
                       FROM Genl_Trans AS g, Acct_Trans AS a, 
                       Budg_Info AS b WHERE g.GLTR_acct_key = a.ACTR_Autoinc_Key 
                       AND a.Budg_Autoinc_Key = b.Budg_Autoinc_Key
                       AND GLTR_Fisyr = " + ToSqlLiteral(ReportYear) + @" 
                       and gltr_type = 'E'  and convert(int,g.gltr_encnum)  <> 0  GROUP BY GLTR_type, a.DMV9_Number, gltr_fund + SubString(b.DMV4_Number, 1, 2) + '00'
                       union all
                       SELECT a.DMV9_Number AS site, GLTR_type, sum(GLTR_net_amount) AS NetEncum, 
                       SUM(GLTR_net_amount) as NetAmt,gltr_fund + SubString(b.DMV4_Number, 1, 2) + '00' as func
                       FROM Genl_Trans AS g, Acct_Trans AS a, 
                       Budg_Info AS b WHERE g.GLTR_acct_key = a.ACTR_Autoinc_Key 
                       AND a.Budg_Autoinc_Key = b.Budg_Autoinc_Key
                       AND GLTR_Fisyr = " + ToSqlLiteral(ReportYear) + @"
                       and gltr_type = 'J'  and convert(int,g.gltr_encnum)  <> 0  GROUP BY GLTR_type, a.DMV9_Number, gltr_fund + SubString(b.DMV4_Number, 1, 2) + '00')
                       select site, 
                       " + EncumbranceEquationSiteSQL + @", 
                       sum(netamt) as Expended, func
                       from FunctionSummaryBySite group by site, func order by site";
                }
            }
        }

        public partial class AccountsPayableReportFilters
        {
            /// <summary>
            /// Property values are not used by the SQL fragment builders shown below unless a
            /// comment says so.
            /// </summary>
            public string SelectedTypes { get; set; }
            public string MinimumAmount { get; set; }
            public string OrderBy { get; set; }
            public string BlanketPO { get; set; }
            public bool UseVendorFilter { get; set; }
            /// <summary>
            /// Formatted as a bare integer into VendorSpecificFilter, so no quoting is applied.
            /// </summary>
            public int VendorKey { get; set; }
            public bool UnpaidToExpense { get; set; }
            public bool NegativeOnly { get; set; }

            public bool PercentUnpaid { get; set; }
            /// <summary>
            /// Given in percent units. PercentUnpaidSQL divides both bounds by 100, so 25 and 75
            /// become 0.25 and 0.75.
            /// </summary>
            public decimal PercentUnpaidFrom { get; set; }
            public decimal PercentUnpaidTo { get; set; }
            public bool ShowEverything { get; set; }
            public bool GenerateByProgram { get; set; }
            public bool GenerateWithAttentionTo { get; set; }
            public bool GenerateByProject { get; set; }
            public bool GenerateByObject { get; set; }
            public string CodeSelection { get; set; }

            public string DateFilter { get; set; }
            public string DateFriendlyString { get; set; }
            public bool RunByPrimary { get; set; }
            public string PrimaryFilter { get; set; }
            public string CodeFriendlyFilter { get; set; }
            /// <summary>
            /// Restricts general-ledger rows to one vendor id when UseVendorFilter is set, and
            /// contributes nothing otherwise. The leading "and" means it must follow an existing
            /// WHERE condition.
            /// </summary>
            public string VendorSpecificFilter
            {
                get
                {
                    if (UseVendorFilter)
                    {
                        return string.Format(" and genl_trans.vend_id_num = {0} ", VendorKey);
                    }

                    return "";
                }
            }
            /// <summary>
            /// Human-readable caption for the percent range, formatted with the current culture.
            /// For example, 25 and 75 give " Percent unpaid between 25% and 75%".
            /// </summary>
            public string PercentFriendlyFilter
            {
                get
                {
                    return string.Format(" Percent unpaid between {0}% and {1}%", PercentUnpaidFrom, PercentUnpaidTo);
                }
            }
            public string ReportYear { get; set; }
            public bool ByCode { get; set; }
            public bool ByDescr { get; set; }

            /// <summary>
            /// With UnpaidToExpense the expense column is the net paid amount. Otherwise it is the
            /// unpaid remainder, encumbered minus net.
            /// </summary>
            private string ExpenseEquationSQL
            {
                get
                {
                    if (UnpaidToExpense)
                    {
                        return " sum(netamt) ";
                    }
                    else
                    {
                        return " (sum(encAmt) - sum(NetAmt)) ";
                    }
                }
            }

            /// <summary>
            /// Adds a primary-level code condition on budg_info when RunByPrimary is on. The code
            /// is quoted with doubled single quotes in the same way as ToSqlLiteral. A null
            /// PrimaryFilter passes the != "" test and is coalesced to an empty code.
            /// </summary>
            private string PrimaryLevelFilter
            {
                get
                {
                    if (RunByPrimary && PrimaryFilter != "")
                    {
                        return " and budg_info.PMLV_code = '" + (PrimaryFilter ?? "").Replace("'", "''") + "' ";
                    }
                    else
                    {
                        return "";
                    }

                }
            }
            /// <summary>
            /// Opens the HAVING clause on the unpaid remainder. NegativeOnly is checked first, so
            /// it wins when ShowEverything is also set. ShowEverything alone emits no HAVING, and
            /// the default drops fully paid rows whose remainder is exactly zero.
            /// </summary>
            private string NegativeOnlySQL
            {
                get
                {
                    if (NegativeOnly)
                    {
                        return "having (sum(encAmt) - sum(NetAmt)) < 0 ";
                    }
                    else if (ShowEverything)
                    {
                        return "";
                    }
                    else
                    {
                        return "having (sum(encAmt) - sum(NetAmt)) <> 0 ";
                    }
                }
            }
            /// <summary>
            /// Appends a percent-unpaid range to the HAVING clause that NegativeOnlySQL opens. In
            /// the NegativeOnly and default cases a HAVING already exists, so the text starts with
            /// "and". When ShowEverything leaves no HAVING, this fragment must start one itself, so
            /// it begins with "having". The ratio is unpaid divided by encumbered, using 1 as the
            /// divisor when the encumbered sum is 0. Example: encumbered 1000 and net 400 give 600
            /// / 1000 = 0.6, which is kept for a 25 to 75 range.
            /// </summary>
            private string PercentUnpaidSQL
            {
                get
                {
                    if (PercentUnpaid)
                    {
                        if (NegativeOnly)
                        {
                            // InvariantCulture keeps a dot as the decimal separator in the bounds,
                            // so 0.25 is not written with a comma under other cultures.
                            return string.Format(CultureInfo.InvariantCulture, "and ((sum(encAmt) - sum(NetAmt)) / isnull(nullif(sum(encamt), 0), 1) >= {0} and (sum(encAmt) - sum(NetAmt)) / isnull(nullif(sum(encamt), 0), 1) <= {1})", PercentUnpaidFrom / 100, PercentUnpaidTo / 100);
                        }
                        else if (ShowEverything)
                        {
                            return string.Format(CultureInfo.InvariantCulture, "having ((sum(encAmt) - sum(NetAmt)) / isnull(nullif(sum(encamt), 0), 1) >= {0} and (sum(encAmt) - sum(NetAmt)) / isnull(nullif(sum(encamt), 0), 1) <= {1})", PercentUnpaidFrom / 100, PercentUnpaidTo / 100);
                        }
                        else
                        {
                            return string.Format(CultureInfo.InvariantCulture, "and ((sum(encAmt) - sum(NetAmt)) / isnull(nullif(sum(encamt), 0), 1) >= {0} and (sum(encAmt) - sum(NetAmt)) / isnull(nullif(sum(encamt), 0), 1) <= {1})", PercentUnpaidFrom / 100, PercentUnpaidTo / 100);
                        }
                    }

                    // PercentUnpaid off adds no range condition, leaving NegativeOnlySQL's clause
                    // unchanged.
                    return "";
                }
            }
        }
    }
}
