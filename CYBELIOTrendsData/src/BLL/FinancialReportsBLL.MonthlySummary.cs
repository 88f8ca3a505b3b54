/*
 * Builds SQL Server query text for a check register and a monthly budget summary from filter
 * objects that callers fill before reading ReportSQL. The check register keeps its query text
 * constant and supplies values through the named parameters listed in ReportParameters. The
 * monthly summary splices ReportYear, DateFilter, DateLimiter and CodeSelection directly into the
 * text and chooses one of five layouts by ReportSelectType. Each layout sums budgets per key and
 * derives encumbrance and expenditure totals from general-ledger and check records through
 * correlated subqueries. An unrecognised layout returns an empty string.
 */
using System;
using System.Data.SqlClient;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using Dapper;

using CYBELIO.Trends.Common;
using CYBELIO.Trends.Utils;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
        public partial class CodeBasedSummaryFilters
        {

        }
        /// <summary>
        /// Filters for a check register grouped by purchase order. ReportSQL is fixed text, and
        /// every criterion reaches it through ReportParameters.
        /// </summary>
        public class APSignatureRegisterFilters
        {
            public string ReportYear { get; set; }
            public string SelectedFund { get; set; }
            /// <summary>
            /// POFrom and POTo are passed as strings and cast to int inside SQL, so each must hold
            /// digits or the query fails. The range is inclusive at both ends.
            /// </summary>
            public string POFrom { get; set; }
            public string POTo { get; set; }
            public string[] ReportParameters => new[] { "@Year", ReportYear, "@Fund", SelectedFund, "@POFrom", POFrom, "@POTo", POTo };
            /// <summary>
            /// Lists every non-void check written against the fund and year, totalled per PO, check
            /// number and payee. The distinct purc_detl subquery yields one row per PO and status,
            /// so a PO with three open lines counts a 500 check once rather than three times.
            /// Because the WHERE clause tests columns from every left-joined table, checks lacking
            /// a matching PO, an open (O) detail line or an expense fund description for that year
            /// drop out. infoLine joins the fund description, ', Fiscal Year ' and the year. Rows
            /// sort by payee, then PO, then check.
            /// </summary>
            public string ReportSQL
            {
                get
                {
                    return @"SELECT DISTINCT CHKS_po_num, CHKS_number, CHKS_payee_name, SUM(CHKS_amount) as CHKAmount,
                                (dmv2_descr + ', Fiscal Year ' + @Year) as infoLine
                                FROM Checks
                                left outer join purc_info p on p.APPO_encnum = checks.CHKS_po_num
                                left outer join (select distinct APPO_autoinc_key, PODT_status from purc_detl) pd on pd.APPO_autoinc_key = p.APPO_autoinc_key
                                left outer join dim2_vals d2 on d2.dmv2_number = CHKS_fund
                                WHERE CHKS_po_num between cast(@POFrom as int) and cast(@POTo as int)
                                AND PODT_status = 'O' AND CHKS_fund = @Fund AND APPO_fisyr = @Year 
                                AND CHKS_fisyr = @Year AND CHKS_void_SW = 0 
                                and d2.DMV2_rev_exp = 'E' and d2.dmv2_year = CHKS_fisyr
                                GROUP BY CHKS_po_num, CHKS_number, CHKS_payee_name, DMV2_descr
                                ORDER BY CHKS_payee_name, CHKS_po_num, CHKS_number";
                }
            }
        }
        /// <summary>
        /// Criteria for the monthly budget summary. The strings are concatenated into ReportSQL
        /// unchanged, so each must already be SQL that fits its position.
        /// </summary>
        public class MonthlySummaryFilters
        {
            public string GeneralLedgerMinMaxFilter { get; set; }
            /// <summary>
            /// Spliced unquoted into every gltr_fisyr and budg_year test and into the InfoLine
            /// arithmetic, so it must be a numeric literal. Year-to-date sums also require
            /// actr_year to equal gltr_fisyr in every layout except Func-By-Obj.
            /// </summary>
            public string ReportYear { get; set; }
            public string ReportSelectType { get; set; }
            /// <summary>
            /// Follows a bare column name: gltr_timedate in the month encumbrance sums and
            /// chks_date in the month expenditure sums. It must therefore be a predicate tail such
            /// as a comparison or BETWEEN, not a full condition starting with AND.
            /// </summary>
            public string DateFilter { get; set; }
            public string FormatedDateFilter { get; set; }
            /// <summary>
            /// Appended to the budget-row WHERE clause in every layout except Func, so it must be
            /// empty or start with AND and refer to budg_info or the joined dimension tables of
            /// that layout.
            /// </summary>
            public string CodeSelection { get; set; }
            /// <summary>
            /// Full condition, empty or starting with AND, that bounds the year-to-date encumbrance
            /// sums on gltr_timedate. The expenditure sums reuse it after an ordinal,
            /// case-sensitive Replace of gltr_timedate with chks_date, so the column must be
            /// spelled exactly that way to switch to check dates. It must not be null when a layout
            /// is selected, because Replace is called on it.
            /// </summary>
            public string DateLimiter { get; set; }

            /// <summary>
            /// Every layout follows one pattern. A MonthlySummary CTE sums budg_amount per key and
            /// computes four correlated totals, each 0 when nothing matches. The two encumbrance
            /// totals use GL lines whose type is not E. The two expenditure totals use GL lines
            /// whose type is not N, joined to checks on warrant number, year and fund. The outer
            /// SELECT shows year-to-date minus month as the earlier amount, but the balances use
            /// the full figures: budget 1000, ytd_enc 300 and month_enc 100 report 200, 100 and
            /// unEncumbBal 700.
            /// </summary>
            public string ReportSQL
            {
                get
                {
                    // Cases differ in the grouping key and in which account dimensions the
                    // subqueries match against budg_info. InfoLine is built the same way in all of
                    // them, so ReportYear Y yields 'Fiscal Year ' + (Y - 1) + ' - ' + Y + ' Fund '
                    // + fund.
                    switch (ReportSelectType)
                    {
                        // Groups by fund and object code (dmv5) with its expense description,
                        // skipping object 7777. Subqueries match only fund and object, so every
                        // project and function that uses an object feeds that object's totals.
                        case "Obj":
                            // objInfo labels the series from the first digit of the object code:
                            // 612 becomes 600 Supplies, and any code starting with 0 becomes 000
                            // Object. The unencum_amount and unpexpend_amount placeholders stay
                            // inside the CTE, because the outer SELECT computes its own balance
                            // columns.
                            return @"with MonthlySummary as(
                                SELECT budg_info.dmv2_number AS fund, budg_info.dmv5_number as func, 
                                dim5_vals.dmv5_descr as func_desc, sum(budg_amount) as budget_amount, 
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, 
                                acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and 
                                gltr_acct_key = actr_autoinc_key and acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' 
                                " + DateLimiter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number 
                                and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as ytd_enc_amount, 
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, 
                                acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and 
                                gltr_acct_key = actr_autoinc_key and acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' 
                                and gltr_timedate " + DateFilter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number 
                                and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as month_enc_amount,

                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c  WHERE gltr_type <> 'N' 
                                and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' 
                                 " + DateLimiter.Replace("gltr_timedate", "chks_date") + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number 
                                and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as ytd_exp_amount,

                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c WHERE gltr_type <> 'N' 
                                and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' 
                                and chks_date " + DateFilter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number 
                                and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as month_exp_amount,

                                '0.00' as unencum_amount,
                                '0.00' as unpexpend_amount 
                                FROM Budg_Info, Dim2_Vals, Dim5_Vals 
                                WHERE budg_year = " + ReportYear + @" AND budg_info.dmv2_number = dim2_vals.dmv2_number AND dmv2_year = budg_year 
                                AND dmv2_rev_exp = 'E' AND budg_info.dmv5_number = dim5_vals.dmv5_number AND dmv5_year = budg_year 
                                AND dmv5_rev_exp = 'E' AND dim5_vals.dmv5_number <> '7777' " + CodeSelection + @"
                                GROUP BY budg_info.dmv2_number, budg_info.dmv5_number, dim5_vals.dmv5_descr)
                                select ('Fiscal Year ' + convert(varchar,(convert(int, " + ReportYear + @") - 1)) + ' - ' + '" + ReportYear + @"' + ' Fund ' + fund) as InfoLine,
                                case
                                    when LEft(func, 1) = 0 then '000 Object'
                                    when LEft(func, 1) = 1 then LEft(func, 1) + '00 Salaries'
                                    when LEft(func, 1) = 2 then LEft(func, 1) + '00 Employee Benefits'
                                    when LEft(func, 1) = 3 then LEft(func, 1) + '00 Prof Services'
                                    when LEft(func, 1) = 4 then LEft(func, 1) + '00 Prop Services'
                                    when LEft(func, 1) = 5 then LEft(func, 1) + '00 Other Services'
                                    when LEft(func, 1) = 6 then LEft(func, 1) + '00 Supplies'
                                    when LEft(func, 1) = 7 then LEft(func, 1) + '00 Property'
                                    when LEft(func, 1) = 8 then LEft(func, 1) + '00 Other Objects'
                                    when LEft(func, 1) = 9 then LEft(func, 1) + '00 Other use of Funds'
                                end as objInfo, fund, func, func_desc, budget_amount, (ytd_enc_amount - month_enc_amount) as ytd_enc_amount, 
                                month_enc_amount, (ytd_exp_amount - month_exp_amount) as ytd_exp_amount, month_exp_amount, 
                                (budget_amount - ytd_enc_amount) as unEncumbBal, 
                                (budget_amount - ytd_exp_amount) as unExpendBal
                                from MonthlySummary
                                ORDER BY fund,func";
                        // Groups by fund and function code (dmv4) with the dim4 expense
                        // description, skipping function 7777. Subqueries match fund and function
                        // only, so every object under a function feeds its totals. CodeSelection
                        // is not appended in this layout, so it has no effect here.
                        case "Func":
                            //Reduces month YTD balances
                            return @"with MonthlySummary as(
                                SELECT budg_info.dmv2_number AS fund, budg_info.dmv4_number as func, 
                                dim4_vals.dmv4_descr as func_desc, sum(budg_amount) as budget_amount, 
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, 
                                acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' " + DateLimiter + @"  and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number), 0) as ytd_enc_amount, 
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, 
                                acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' and gltr_timedate " + DateFilter + @"  and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number), 0) as month_enc_amount, 

                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c 
                                WHERE gltr_type <> 'N' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' " + DateLimiter.Replace("gltr_timedate", "chks_date") + @"  and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number), 0) as ytd_exp_amount, 

                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c
                                WHERE gltr_type <> 'N' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' and chks_date " + DateFilter + @"  and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number), 0) as month_exp_amount,
                                '0.00' as unencum_amount,
                                '0.00' as unpexpend_amount 
                                FROM Budg_Info, Dim2_Vals, Dim4_Vals 
                                WHERE budg_year = " + ReportYear + @" AND budg_info.dmv2_number = dim2_vals.dmv2_number 
                                AND dmv2_year = budg_year 
                                AND dmv2_rev_exp = 'E' AND budg_info.dmv4_number = dim4_vals.dmv4_number AND dmv4_year = budg_year 
                                AND dmv4_rev_exp = 'E' AND dim4_vals.dmv4_number <> '7777' 
                                GROUP BY budg_info.dmv2_number, budg_info.dmv4_number, dim4_vals.dmv4_descr)

                                select ('Fiscal Year ' + convert(varchar,(convert(int, " + ReportYear + @") - 1)) + ' - ' + '" + ReportYear + @"' + ' Fund ' + fund) as InfoLine,fund, func, func_desc, budget_amount, (ytd_enc_amount - month_enc_amount) as ytd_enc_amount, month_enc_amount, (ytd_exp_amount - month_exp_amount) as ytd_exp_amount, month_exp_amount, 
                                (budget_amount - ytd_enc_amount) as unEncumbBal, 
                                (budget_amount - ytd_exp_amount) as unExpendBal
                                from MonthlySummary
                                ORDER BY fund,func";
                        // Keys rows by function and object joined with a hyphen, such as 1000-612,
                        // and describes them with the object's dim5 text. Subqueries match fund,
                        // function and object exactly, so two functions sharing an object stay
                        // separate. Budget rows with object 777 are excluded. ORDER BY fund, func
                        // sorts the combined key as text.
                        case "Func-Obj":
                            return @"with MonthlySummary as(
                                SELECT budg_info.dmv2_number AS fund, budg_info.dmv4_number + '-' + budg_info.dmv5_number as func, 
                                dim5_vals.dmv5_descr as func_desc, sum(budg_amount) as budget_amount, 
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' " + DateLimiter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as ytd_enc_amount, 
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' and gltr_timedate " + DateFilter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as month_enc_amount, 

                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c WHERE gltr_type <> 'N' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' " + DateLimiter.Replace("gltr_timedate", "chks_date") + " and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as ytd_exp_amount, " + @"
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c WHERE gltr_type <> 'N' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' and chks_date " + DateFilter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as month_exp_amount,
                                '0.00' as unencum_amount,
                                '0.00' as unpexpend_amount 
                                FROM Budg_Info, Dim2_Vals, Dim5_Vals 
                                WHERE budg_year = " + ReportYear + @" AND budg_info.dmv2_number = dim2_vals.dmv2_number AND dmv2_year = budg_year 
                                AND dmv2_rev_exp = 'E' AND budg_info.dmv5_number = dim5_vals.dmv5_number AND dmv5_year = budg_year 
                                AND dmv5_rev_exp = 'E' AND dim5_vals.dmv5_number <> '777'  " + CodeSelection + @"
                                GROUP BY budg_info.dmv2_number, budg_info.dmv4_number, budg_info.dmv5_number, dmv5_descr)

                                select ('Fiscal Year ' + convert(varchar,(convert(int, " + ReportYear + @") - 1)) + ' - ' + '" + ReportYear + @"' + ' Fund ' + fund) as InfoLine,fund, func, func_desc, budget_amount, (ytd_enc_amount - month_enc_amount) as ytd_enc_amount, month_enc_amount, (ytd_exp_amount - month_exp_amount) as ytd_exp_amount, month_exp_amount, 
                                (budget_amount - ytd_enc_amount) as unEncumbBal, 
                                (budget_amount - ytd_exp_amount) as unExpendBal
                                from MonthlySummary
                                ORDER BY fund,func";
                        // Groups by fund, function and object series, where the series is the
                        // first object digit plus 00. For example, budgets of 400 and 100 for
                        // objects 612 and 650 under function 1000 form one row: series 600,
                        // Supplies, 500. The CASE names series 100 through 900, and a leading 0 or
                        // a non-digit gives Unknown. Function 7777 is excluded, and rows sort by
                        // fund, then series, then function.
                        case "Func-By-Obj":
                            // Subqueries compare the series the same way, so all objects within it
                            // pool their GL and check amounts. They use explicit joins and, unlike
                            // the other layouts, do not require actr_year to equal gltr_fisyr.
                            // InfoLine subtracts 1 from ReportYear directly, with the same result
                            // as the other layouts.
                            return @"WITH MonthlySummary AS (
                            SELECT 
                                budg_info.dmv2_number AS fund, 
                                budg_info.dmv4_number AS func, 
                                LEFT(budg_info.dmv5_number, 1) + '00' AS ObjSeries,
                                CASE 
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '100' THEN 'Salaries'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '200' THEN 'Benefits'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '300' THEN 'Contracted Services'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '400' THEN 'Property Services'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '500' THEN 'Other Services'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '600' THEN 'Supplies'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '700' THEN 'Property'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '800' THEN 'Other Objects'
                                    WHEN LEFT(budg_info.dmv5_number, 1) + '00' = '900' THEN 'Non-Expenditures'
                                    ELSE 'Unknown'
                                END AS objSeriesDescr, 
								dmv4_descr as func_desc, 
                                SUM(budg_amount) AS budget_amount, 
        
                                ISNULL((
                                    SELECT SUM(gltr_net_amount) 
                                    FROM genl_trans
                                    JOIN acct_trans ON gltr_acct_key = actr_autoinc_key
                                    WHERE 
                                        gltr_type <> 'E' 
                                        AND gltr_fisyr = " + ReportYear + @" 
                                        " + DateLimiter + @"
                                        AND acct_trans.dmv2_number = budg_info.dmv2_number 
                                        AND acct_trans.dmv4_number = budg_info.dmv4_number 
                                        AND LEFT(acct_trans.dmv5_number, 1) + '00' = LEFT(budg_info.dmv5_number, 1) + '00'
                                        AND acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000'
                                ), 0) AS ytd_enc_amount, 

                                ISNULL((
                                    SELECT SUM(gltr_net_amount) 
                                    FROM genl_trans
                                    JOIN acct_trans ON gltr_acct_key = actr_autoinc_key
                                    WHERE 
                                        gltr_type <> 'E' 
                                        AND gltr_fisyr = " + ReportYear + @" 
                                        and gltr_timedate " + DateFilter + @"
                                        AND acct_trans.dmv2_number = budg_info.dmv2_number 
                                        AND acct_trans.dmv4_number = budg_info.dmv4_number 
                                        AND LEFT(acct_trans.dmv5_number, 1) + '00' = LEFT(budg_info.dmv5_number, 1) + '00'
                                        AND acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000'
                                ), 0) AS month_enc_amount, 

                                ISNULL((
                                    SELECT SUM(gltr_net_amount) 
                                    FROM genl_trans
                                    JOIN acct_trans ON gltr_acct_key = actr_autoinc_key
                                    JOIN checks c ON c.chks_number = genl_trans.gltr_warnum 
                                        AND c.chks_fisyr = gltr_fisyr 
                                        AND c.chks_fund = gltr_fund
                                    WHERE 
                                        gltr_type <> 'N' 
                                        AND gltr_fisyr = " + ReportYear + @" 
                                        " + DateLimiter.Replace("gltr_timedate", "chks_date") + @"
                                        AND acct_trans.dmv2_number = budg_info.dmv2_number 
                                        AND acct_trans.dmv4_number = budg_info.dmv4_number 
                                        AND LEFT(acct_trans.dmv5_number, 1) + '00' = LEFT(budg_info.dmv5_number, 1) + '00'
                                        AND acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000'
                                ), 0) AS ytd_exp_amount, 

                                ISNULL((
                                    SELECT SUM(gltr_net_amount) 
                                    FROM genl_trans
                                    JOIN acct_trans ON gltr_acct_key = actr_autoinc_key
                                    JOIN checks c ON c.chks_number = genl_trans.gltr_warnum 
                                        AND c.chks_fisyr = gltr_fisyr 
                                        AND c.chks_fund = gltr_fund
                                    WHERE 
                                        gltr_type <> 'N' 
                                        AND gltr_fisyr = " + ReportYear + @" 
                                        and chks_date " + DateFilter + @"
                                        AND acct_trans.dmv2_number = budg_info.dmv2_number 
                                        AND acct_trans.dmv4_number = budg_info.dmv4_number 
                                        AND LEFT(acct_trans.dmv5_number, 1) + '00' = LEFT(budg_info.dmv5_number, 1) + '00'
                                        AND acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000'
                                ), 0) AS month_exp_amount

                            FROM 
                                budg_info
                            JOIN 
                                dim2_vals ON budg_info.dmv2_number = dim2_vals.dmv2_number AND dmv2_year = budg_year AND dmv2_rev_exp = 'E'
							JOIN 
                                dim4_vals ON budg_info.dmv4_number = dim4_vals.dmv4_number AND dmv4_year = budg_year AND dmv4_rev_exp = 'E'
                            WHERE 
                                budg_year = " + ReportYear + @" and budg_info.dmv4_number <> '7777'
                                " + CodeSelection + @"
                            GROUP BY 
                                budg_info.dmv2_number, budg_info.dmv4_number, LEFT(budg_info.dmv5_number, 1) + '00', DMV4_descr
                        )

                        SELECT 
                            ('Fiscal Year ' + CONVERT(VARCHAR, " + ReportYear + @" - 1) + ' - " + ReportYear + @" Fund ' + fund) AS InfoLine,
                            fund, 
                            func, 
                            ObjSeries, 
                            ObjSeriesDescr,
                            func_desc, 
                            budget_amount, 
                            (ytd_enc_amount - month_enc_amount) AS ytd_enc_amount, 
                            month_enc_amount, 
                            (ytd_exp_amount - month_exp_amount) AS ytd_exp_amount, 
                            month_exp_amount, 
                            (budget_amount - ytd_enc_amount) AS unEncumbBal, 
                            (budget_amount - ytd_exp_amount) AS unExpendBal
                        FROM 
                            MonthlySummary
                        ORDER BY 
                            fund, ObjSeries, func ;";
                        // Keys rows by project, function and object. For example, dmv3 050, dmv4
                        // 1000 and dmv5 612 give 050-1000-612, described by the object's dim5
                        // text. Subqueries match fund, project, function and object together, so
                        // each row's totals come only from that exact account combination. Object
                        // 777 is excluded, and CodeSelection applies to the budget rows.
                        case "Proj-Func-Obj":
                            return @"with MonthlySummary as(
                                SELECT budg_info.dmv2_number AS fund, budg_info.dmv3_number + '-' + budg_info.dmv4_number + '-' + budg_info.dmv5_number as func, 
                                dim5_vals.dmv5_descr as func_desc, sum(budg_amount) as budget_amount,
                                                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' " + DateLimiter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv3_number = budg_info.dmv3_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as ytd_enc_amount, 
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans WHERE gltr_type <> 'E' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' and gltr_timedate " + DateFilter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv3_number = budg_info.dmv3_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as month_enc_amount, 

                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c WHERE gltr_type <> 'N' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' " + DateLimiter.Replace("gltr_timedate", "chks_date") + " and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv3_number = budg_info.dmv3_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as ytd_exp_amount, " + @"
                                isnull((SELECT sum(gltr_net_amount) as month_exp_amount FROM genl_trans, acct_trans, checks c WHERE gltr_type <> 'N' and gltr_fisyr = " + ReportYear + @" and gltr_acct_key = actr_autoinc_key and c.chks_number = genl_trans.gltr_warnum and c.chks_fisyr = gltr_fisyr and c.chks_fund = gltr_fund and 
                                acct_trans.dmv3_number + acct_trans.dmv4_number + acct_trans.dmv5_number + acct_trans.dmv6_number + acct_trans.dmv7_number + acct_trans.dmv8_number + acct_trans.dmv9_number <> '00000000000000000000000' and chks_date " + DateFilter + @" and actr_year = gltr_fisyr and acct_trans.dmv2_number = budg_info.dmv2_number and acct_trans.dmv3_number = budg_info.dmv3_number and acct_trans.dmv4_number = budg_info.dmv4_number and acct_trans.dmv5_number = budg_info.dmv5_number), 0) as month_exp_amount,
                                '0.00' as unencum_amount,
                                '0.00' as unpexpend_amount 
                                FROM Budg_Info, Dim2_Vals, Dim5_Vals 
                                WHERE budg_year = " + ReportYear + @" AND budg_info.dmv2_number = dim2_vals.dmv2_number AND dmv2_year = budg_year 
                                AND dmv2_rev_exp = 'E' AND budg_info.dmv5_number = dim5_vals.dmv5_number AND dmv5_year = budg_year 
                                AND dmv5_rev_exp = 'E' AND dim5_vals.dmv5_number <> '777'  " + CodeSelection + @"
                                GROUP BY budg_info.dmv2_number, budg_info.dmv3_number, budg_info.dmv4_number, budg_info.dmv5_number, dmv5_descr)

                                select ('Fiscal Year ' + convert(varchar,(convert(int, " + ReportYear + @") - 1)) + ' - ' + '" + ReportYear + @"' + ' Fund ' + fund) as InfoLine,fund, func, func_desc, budget_amount, (ytd_enc_amount - month_enc_amount) as ytd_enc_amount, month_enc_amount, (ytd_exp_amount - month_exp_amount) as ytd_exp_amount, month_exp_amount, 
                                (budget_amount - ytd_enc_amount) as unEncumbBal, 
                                (budget_amount - ytd_exp_amount) as unExpendBal
                                from MonthlySummary
                                ORDER BY fund,func";

                        // A ReportSelectType that matches no case, including null, reaches default
                        // and yields an empty query string rather than an exception.
                        default:
                            return "";
                    }
                }
            }
        }
    }
}
