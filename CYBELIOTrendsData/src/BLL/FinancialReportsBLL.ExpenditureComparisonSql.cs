/*
 * Builds, on each read of ReportSQL, the SQL text for a code-based expenditure comparison, picking
 * one of eight templates by ReportSelectType. Every branch fills its template from sibling members
 * of the filter class: ReportYear, the DateFrom and DateTo month and day, calendar years from
 * GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY, CodeSelection rewritten for two
 * table aliases, a per-type extra-columns fragment and SelectedYearsFlatList. The outer query
 * groups ledger rows joined to checks over the listed fiscal years. A correlated subquery adds
 * Expended1, the ReportYear total inside the check date range. Unmatched types yield an empty
 * string.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using System.Linq;
using CYBELIO.Trends.Common;
using System.Transactions;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using CYBELIO.Trends.Utils;
using C1.C1Excel;
using CYBELIO.Utils.Encryption;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
        public partial class CodeBasedExpenditureComparisonFilters
        {
            /// <summary>
            /// Returns only the query text and does not run it. Values are spliced straight into
            /// the text by string.Format, so every member it reads must already hold the exact SQL
            /// fragment or value the template expects. Braces inside an inserted value pass through
            /// unchanged, because string.Format parses only the template itself and not its
            /// arguments.
            /// </summary>
            public string ReportSQL
            {
                // Nothing is cached: each read rebuilds the string and calls the fiscal-year
                // lookup twice, so a change to any filter member shows up on the next read. Format
                // arguments are evaluated only inside the chosen case, so int.Parse(ReportYear)
                // runs only for the eight named types. On those types, a ReportYear that is not a
                // whole number makes the read throw FormatException, and a null one throws
                // ArgumentNullException. The default branch never parses it.
                get
                {
                    // A switch on a string uses exact, case-sensitive equality, so "function", a
                    // label with trailing spaces or a null value all fall through to default. Each
                    // label also fixes which dmv columns the result carries, so code reading the
                    // rows has to expect the column set of the branch that was taken.
                    switch (ReportSelectType)
                    {
                        // Rows are keyed by fund (GLTR_Fund, returned as dmv2_number) and
                        // dmv4_number. descr is the upper-cased dim4_vals text for ReportYear and
                        // descr1 is the dim2_vals text of the fund. funcGroup keeps the first two
                        // characters of dmv4_number and appends '00', so '1234' becomes '1200'.
                        // The subquery matches ac's dmv4 and dmv2 numbers to the outer row and
                        // sums gltr_net_amount for ReportYear on checks dated in range; isnull
                        // turns an empty match into 0.
                        case "Function":
                            // Placeholder map: {0} to {2} are ReportYear for the two lookups and
                            // the subquery year. {3}-{4}-{5} and {6}-{7}-{8} are the month, day
                            // and looked-up calendar year of DateFrom and DateTo. {9} is
                            // CodeSelection with Acct_Trans renamed to ac, {10} is the
                            // extra-columns SQL, {11}{12} form the IN list and {13} is
                            // CodeSelection renamed to a. Integers format without padding, so
                            // month 3 and day 5 yield the text '3-5-' followed by the looked-up
                            // year.
                            return string.Format(
                                @"SELECT (select upper(dmv4_descr) as dmv4_descr
                                         from dim4_vals
                                        where dmv4_year    = '{0}'
                                          and dmv4_rev_exp = 'E'
                                          and dmv4_number  = a.dmv4_number) as descr,
                                   Left(dmv4_number, 2) + '00' as funcGroup, 
                                   a.dmv4_number as dmv4_number,
                                   GLTR_Fund as dmv2_number,
                                   (   select dmv2_descr
                                         from dim2_vals
                                        where dmv2_year    = '{1}'
                                          and DMV2_rev_exp = 'E'
                                          and dmv2_number  = gltr_fund) as descr1,
                                   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
                                                     Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                                 AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{2}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
                                                 and c.chks_fund                   = g.gltr_fund
                                                 and c.CHKS_date between '{3}-{4}-{5}' and '{6}-{7}-{8}'
                                                 and ac.DMV4_number                = a.DMV4_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 {9}
                                               group by gltr_fisyr,
                                                        gltr_fund,
                                                        ac.DMV4_number,
                                                        ac.dmv2_number),
                                          0) as Expended1
                              {10}
                              FROM Genl_Trans g,
                                   Acct_Trans a,
                                   Vend_Info,
                                   checks c
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND Vend_Info.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({11}{12})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               {13}
                             group by gltr_fund,
                                      a.DMV4_number,
                                      a.dmv2_number
                             having sum(gltr_net_amount) <> 0
                             order by gltr_fund,
                                      a.DMV4_number",
                                     ReportYear, ReportYear, ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedFunctionYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));
                        // Vendor rows are keyed by vendor id and ordered by vend_name, and any
                        // vendor whose id appears in empl_recs is left out of the outer query.
                        // funcGroup, dmv2_number and descr1 are the constants '', 0 and ''. This
                        // keeps the same column names as the code-based branches without carrying
                        // any fund or dimension values.
                        case "Vendor":
                            // Numbering is shorter here because only one ReportYear precedes the
                            // dates. {0} is the subquery year, and {1}-{2}-{3} and {4}-{5}-{6} are
                            // the two check dates. {7} is the ac-aliased CodeSelection, {8} is
                            // SelectedVendorYearsSQL, {9}{10} form the IN list and {11} is the
                            // a-aliased CodeSelection. The subquery is tied to the outer row
                            // through v.Vend_id_num rather than account numbers. Its total
                            // therefore covers every ledger row of that vendor that passes
                            // CodeSelection.
                            return string.Format(@"SELECT vend_name as descr,
                                   '' as funcGroup, 
                                   0 as dmv2_number,
                                   '' as descr1,
								   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
													 Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE 
												 GLTR_Acct_key                     = ACTR_autoinc_key 
                                                 AND vend_Info.Vend_id_num	       = v.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{0}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
												 and g.VEND_ID_num				   = v.vend_id_num
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
												 and c.chks_fund = g.GLTR_fund
                                                 and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
												 {7}
                                               group by vend_info.VEND_id_num),
                                          0) as Expended1
                              {8}
                              FROM Genl_Trans g,
                                   Vend_Info v,
                                   checks c,
								   Acct_Trans a
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND v.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({9}{10})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               and v.vend_id_num not in (select vend_id_num from empl_recs)
							   {11}
                             group by g.Vend_id_num, VEND_name, v.Vend_id_num
                             having sum(gltr_net_amount) <> 0
                             order by VEND_name", ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedVendorYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));
                        // Same shape as the Function branch but keyed by dmv3_number, with descr
                        // taken from dim3_vals. funcGroup keeps only the first character, so '512'
                        // becomes '500'. The subquery matches ac.DMV3_number and ac.DMV2_number to
                        // the outer row. The outer HAVING drops any fund and project pair whose
                        // net amount over all listed years sums to exactly zero, even if
                        // individual years are nonzero.
                        case "Project":
                            // In every branch the IN list is ReportYear written unquoted and
                            // followed directly by SelectedYearsFlatList with nothing between
                            // them. An empty flat list leaves ReportYear alone, and a non-empty
                            // one has to begin with a comma. Likewise the extra-columns fragment
                            // lands right after "as Expended1", so it must be empty or start with
                            // a comma to stay valid SQL. Here that fragment is
                            // SelectedProjectYearsSQL.
                            return string.Format(@"SELECT (select upper(dmv3_descr) as dmv3_descr
                                         from dim3_vals
                                        where dmv3_year    = '{0}'
                                          and dmv3_rev_exp = 'E'
                                          and dmv3_number  = a.dmv3_number) as descr,
                                   Left(dmv3_number, 1) + '00' as funcGroup, 
                                   a.dmv3_number as dmv3_number,
                                   GLTR_Fund as dmv2_number,
                                   (   select dmv2_descr
                                         from dim2_vals
                                        where dmv2_year    = '{1}'
                                          and DMV2_rev_exp = 'E'
                                          and dmv2_number  = gltr_fund) as descr1,
                                   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
                                                     Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                                 AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{2}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
                                                 and c.chks_fund                   = g.gltr_fund
                                                 and c.CHKS_date between '{3}-{4}-{5}' and '{6}-{7}-{8}'
                                                 and ac.DMV3_number                = a.DMV3_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 {9}
                                               group by gltr_fisyr,
                                                        gltr_fund,
                                                        ac.DMV3_number,
                                                        ac.dmv2_number),
                                          0) as Expended1
                              {10}
                              FROM Genl_Trans g,
                                   Acct_Trans a,
                                   Vend_Info,
                                   checks c
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND Vend_Info.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({11}{12})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               {13}
                             group by gltr_fund,
                                      a.DMV3_number,
                                      a.dmv2_number
                             having sum(gltr_net_amount) <> 0
                             order by gltr_fund, a.DMV3_number",
                                     ReportYear, ReportYear, ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedProjectYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));

                        // Keyed by fund and dmv5_number, with descr from dim5_vals. funcGroup uses
                        // the first character of dmv5_number plus '00', the same rule as the
                        // Project branch.
                        case "Object":
                            // CodeSelection is inserted twice: once with each exact "Acct_Trans"
                            // replaced by ac for the subquery, and once replaced by a for the
                            // outer query, so its conditions bind to the alias in scope.
                            // String.Replace is ordinal and case-sensitive, so "acct_trans" or an
                            // alias already written in the text stays as is. A null CodeSelection
                            // throws NullReferenceException. Both inserts directly follow an
                            // AND-joined condition list, so a non-empty selection has to start
                            // with its own AND.
                            return string.Format(@"SELECT (select upper(dmv5_descr) as dmv5_descr
                                         from dim5_vals
                                        where dmv5_year    = '{0}'
                                          and dmv5_rev_exp = 'E'
                                          and dmv5_number  = a.dmv5_number) as descr,
                                   Left(dmv5_number, 1) + '00' as funcGroup, 
                                   a.dmv5_number as dmv5_number,
                                   GLTR_Fund as dmv2_number,
                                   (   select dmv2_descr
                                         from dim2_vals
                                        where dmv2_year    = '{1}'
                                          and DMV2_rev_exp = 'E'
                                          and dmv2_number  = gltr_fund) as descr1,
                                   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
                                                     Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                                 AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{2}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
                                                 and c.chks_fund                   = g.gltr_fund
                                                 and c.CHKS_date between '{3}-{4}-{5}' and '{6}-{7}-{8}'
                                                 and ac.DMV5_number                = a.DMV5_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 {9}
                                               group by gltr_fisyr,
                                                        gltr_fund,
                                                        ac.DMV5_number,
                                                        ac.dmv2_number),
                                          0) as Expended1
                              {10}
                              FROM Genl_Trans g,
                                   Acct_Trans a,
                                   Vend_Info,
                                   checks c
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND Vend_Info.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({11}{12})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               {13}
                             group by gltr_fund,
                                      a.DMV5_number,
                                      a.dmv2_number
                             having sum(gltr_net_amount) <> 0
                             order by gltr_fund, a.DMV5_number",
                                     ReportYear, ReportYear, ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedObjectYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));

                        // Each fund is split by both dmv4_number and dmv5_number, returned as
                        // separate columns. descr is the dim5_vals text of the dmv5 number, and
                        // funcGroup is built from dmv5_number's first character. The subquery
                        // matches ac on dmv5, dmv2 and dmv4, so Expended1 is the ReportYear total
                        // for that exact combination. Ordering by fund, dmv4 then dmv5 keeps all
                        // dmv5 rows of one dmv4 number together.
                        case "Function-Object":
                            // Placeholder order matches the Function branch; only the
                            // extra-columns fragment differs, here SelectedFunctionObjectYearsSQL.
                            // Because the outer grouping includes dmv4_number, one dmv5 number can
                            // appear once per dmv4 number under a fund. The HAVING test applies to
                            // each of those combinations separately.
                            return string.Format(
                                @"SELECT (select upper(dmv5_descr) as dmv5_descr
                                         from dim5_vals
                                        where dmv5_year    = '{0}'
                                          and dmv5_rev_exp = 'E'
                                          and dmv5_number  = a.dmv5_number) as descr,
                                   Left(dmv5_number, 1) + '00' as funcGroup, 
                                   a.dmv5_number as dmv5_number,
                                   a.dmv4_number as dmv4_number,
                                   GLTR_Fund as dmv2_number,
                                   (   select dmv2_descr
                                         from dim2_vals
                                        where dmv2_year    = '{1}'
                                          and DMV2_rev_exp = 'E'
                                          and dmv2_number  = gltr_fund) as descr1,
                                   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
                                                     Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                                 AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{2}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
                                                 and c.chks_fund                   = g.gltr_fund
                                                 and c.CHKS_date between '{3}-{4}-{5}' and '{6}-{7}-{8}'
                                                 and ac.DMV5_number                = a.DMV5_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 and ac.dmv4_number                = a.dmv4_number
                                                 {9}
                                               group by gltr_fisyr,
                                                        gltr_fund,
                                                        ac.dmv4_number,
                                                        ac.DMV5_number,
                                                        ac.dmv2_number),
                                          0) as Expended1
                              {10}
                              FROM Genl_Trans g,
                                   Acct_Trans a,
                                   Vend_Info,
                                   checks c
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND Vend_Info.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({11}{12})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               {13}
                             group by gltr_fund,
                                      a.dmv4_number,
                                      a.DMV5_number,
                                      a.dmv2_number
                             having sum(gltr_net_amount) <> 0
                             order by gltr_fund,
                                      a.dmv4_number,
                                      a.DMV5_number",
                                     ReportYear, ReportYear, ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedFunctionObjectYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));

                        // Keyed by fund, dmv3_number and dmv4_number. descr and funcGroup follow
                        // the Function rules (dim4_vals text, two characters plus '00'), so dmv4
                        // '1234' still gives '1200'. The subquery matches ac on dmv3, dmv2 and
                        // dmv4. Rows are ordered by fund, dmv3 then dmv4, which places all dmv4
                        // rows of one dmv3 number together.
                        case "Project-Function":
                            // {10} here is SelectedFunctionProjectYearsSQL; the other placeholders
                            // keep the Function branch order. Grouping lists dmv4 before dmv3
                            // while ordering lists dmv3 first. Column order in GROUP BY does not
                            // change which groups form, so only ORDER BY decides the row sequence.
                            return string.Format(@"SELECT (select upper(dmv4_descr) as dmv4_descr
                                         from dim4_vals
                                        where dmv4_year    = '{0}'
                                          and dmv4_rev_exp = 'E'
                                          and dmv4_number  = a.dmv4_number) as descr,
                                   Left(dmv4_number, 2) + '00' as funcGroup, 
                                   a.dmv3_number as dmv3_number,
                                   a.dmv4_number as dmv4_number,
                                   GLTR_Fund as dmv2_number,
                                   (   select dmv2_descr
                                         from dim2_vals
                                        where dmv2_year    = '{1}'
                                          and DMV2_rev_exp = 'E'
                                          and dmv2_number  = gltr_fund) as descr1,
                                   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
                                                     Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                                 AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{2}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
                                                 and c.chks_fund                   = g.gltr_fund
                                                 and c.CHKS_date between '{3}-{4}-{5}' and '{6}-{7}-{8}'
                                                 and ac.DMV3_number                = a.DMV3_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 and ac.dmv4_number                = a.dmv4_number
                                                 {9}
                                               group by gltr_fisyr,
                                                        gltr_fund,
                                                        ac.dmv4_number,
                                                        ac.DMV3_number,
                                                        ac.dmv2_number),
                                          0) as Expended1
                              {10}
                              FROM Genl_Trans g,
                                   Acct_Trans a,
                                   Vend_Info,
                                   checks c
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND Vend_Info.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({11}{12})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               {13}
                             group by gltr_fund,
                                      a.dmv4_number,
                                      a.DMV3_number,
                                      a.dmv2_number
                             having sum(gltr_net_amount) <> 0
                             order by gltr_fund,
                                      a.dmv3_number,
                                      a.DMV4_number",
                                     ReportYear, ReportYear, ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedFunctionProjectYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));
                        // The finest dimension breakdown: each row is one combination of fund,
                        // dmv3, dmv4 and dmv5. descr comes from dim5_vals, while funcGroup is
                        // taken from dmv4_number's first two characters. A row with dmv4 '1234'
                        // and dmv5 '512' therefore gets funcGroup '1200'. The subquery matches ac
                        // on all four numbers, so Expended1 belongs to that combination alone.
                        case "Project-Function-Object":
                            // {10} is SelectedFunctionProjectObjectYearsSQL, and the other
                            // placeholders follow the Function branch. Ordering by fund, dmv3,
                            // dmv4 and then dmv5 nests dmv5 rows under dmv4 rows under dmv3 rows
                            // within each fund.
                            return string.Format(
                                @"SELECT (select upper(dmv5_descr) as dmv5_descr
                                         from dim5_vals
                                        where dmv5_year    = '{0}'
                                          and dmv5_rev_exp = 'E'
                                          and dmv5_number  = a.dmv5_number) as descr,
                                   Left(dmv4_number, 2) + '00' as funcGroup, 
                                   a.dmv3_number as dmv3_number,
                                   a.dmv4_number as dmv4_number,
                                   a.dmv5_number as dmv5_number,
                                   GLTR_Fund as dmv2_number,
                                   (   select dmv2_descr
                                         from dim2_vals
                                        where dmv2_year    = '{1}'
                                          and DMV2_rev_exp = 'E'
                                          and dmv2_number  = gltr_fund) as descr1,
                                   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
                                                     Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                                 AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{2}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
                                                 and c.chks_fund                   = g.gltr_fund
                                                 and c.CHKS_date between '{3}-{4}-{5}' and '{6}-{7}-{8}'
                                                 and ac.DMV3_number                = a.DMV3_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 and ac.dmv4_number                = a.dmv4_number
                                                 and ac.dmv5_number                = a.dmv5_number
                                                 {9}
                                               group by gltr_fisyr,
                                                        gltr_fund,
                                                        ac.dmv5_number,
                                                        ac.dmv4_number,
                                                        ac.DMV3_number,
                                                        ac.dmv2_number),
                                          0) as Expended1
                              {10}
                              FROM Genl_Trans g,
                                   Acct_Trans a,
                                   Vend_Info,
                                   checks c
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND Vend_Info.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({11}{12})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               {13}
                             group by gltr_fund,
                                      a.dmv5_number,
                                      a.dmv4_number,
                                      a.DMV3_number,
                                      a.dmv2_number
                             having sum(gltr_net_amount) <> 0
                             order by gltr_fund,
                                      a.dmv3_number,
                                      a.DMV4_number, 
                                      a.dmv5_number",
                                     ReportYear, ReportYear, ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedFunctionProjectObjectYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));
                        // descr comes directly from the account's actr_acct_name rather than a dim
                        // lookup, so actr_acct_name also joins the outer GROUP BY. formattedACCT
                        // joins dmv2 through dmv9 with '-', e.g. parts 10, 2, 1100 and 300
                        // followed by four more give '10-2-1100-300-' and then those four. The
                        // subquery matches ac on all eight numbers.
                        case "Full Code":
                            // With no dimension description lookup, only two ReportYear values
                            // lead the argument list, so every later placeholder shifts down by
                            // one. {1} is the subquery year, {2}-{3}-{4} and {5}-{6}-{7} are the
                            // check dates, {8} is the ac-aliased CodeSelection and {9} is
                            // SelectedFullCodeYearsSQL. {10}{11} form the IN list and {12} is the
                            // a-aliased CodeSelection. Adding or removing an argument means
                            // renumbering every placeholder after it.
                            return string.Format(@"SELECT (upper(actr_acct_name)) as descr,
                                   Left(dmv4_number, 2) + '00' as funcGroup, 
                                    (a.DMV2_Number + '-' + a.DMV3_Number + '-' + a.DMV4_Number + '-' + a.DMv5_Number + '-' + a.DMV6_Number + '-' + a.DMV7_Number + '-' + a.DMV8_Number + '-' + a.DMV9_Number) as
                            formattedACCT,
                                   a.dmv3_number as dmv3_number,
                                   a.dmv4_number as dmv4_number,
                                   a.dmv5_number as dmv5_number,
                                   a.dmv6_number as dmv6_number,
                                   a.dmv7_number as dmv7_number,
                                   a.dmv8_number as dmv8_number,
                                   a.dmv9_number as dmv9_number,
                                   GLTR_Fund as dmv2_number,
                                   (   select dmv2_descr
                                         from dim2_vals
                                        where dmv2_year    = '{0}'
                                          and DMV2_rev_exp = 'E'
                                          and dmv2_number  = gltr_fund) as descr1,
                                   isnull((   select sum(gltr_net_amount)
                                                FROM Genl_Trans g,
                                                     Acct_Trans ac,
                                                     Vend_Info,
                                                     checks c
                                               WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                                 AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                                 AND GLTR_Type                     = 'E'
                                                 AND GLTR_Fisyr                    = '{1}'
                                                 AND Convert(Integer, GLTR_EncNum) <> 0
                                                 and c.chks_number                 = g.GLTR_warnum
                                                 and c.CHKS_fisyr                  = g.GLTR_fisyr
                                                 and c.chks_fund                   = g.gltr_fund
                                                 and c.CHKS_date between '{2}-{3}-{4}' and '{5}-{6}-{7}'
                                                 and ac.DMV3_number                = a.DMV3_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 and ac.dmv4_number                = a.dmv4_number
                                                 and ac.dmv5_number                = a.dmv5_number
                                                 and ac.dmv6_number                = a.dmv6_number
                                                 and ac.dmv7_number                = a.dmv7_number
                                                 and ac.dmv8_number                = a.dmv8_number
                                                 and ac.dmv9_number                = a.dmv9_number
                                                 {8}
                                               group by gltr_fisyr,
                                                        gltr_fund,
                                                        ac.dmv9_number,
                                                        ac.dmv8_number,
                                                        ac.dmv7_number,
                                                        ac.dmv6_number,
                                                        ac.dmv5_number,
                                                        ac.dmv4_number,
                                                        ac.DMV3_number,
                                                        ac.dmv2_number),
                                          0) as Expended1
                              {9}
                              FROM Genl_Trans g,
                                   Acct_Trans a,
                                   Vend_Info,
                                   checks c
                             WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                               AND Vend_Info.Vend_id_num         = g.Vend_id_num
                               AND GLTR_Type                     = 'E'
                               AND GLTR_Fisyr in ({10}{11})
                               AND Convert(Integer, GLTR_EncNum) <> 0
                               and c.chks_number                 = g.GLTR_warnum
                               and c.CHKS_fisyr                  = g.GLTR_fisyr
                               and c.chks_fund                   = g.gltr_fund
                               {12}
                             group by gltr_fund,
                                      a.dmv9_number,
                                      a.dmv8_number,
                                      a.dmv7_number,
                                      a.dmv6_number,
                                      a.dmv5_number,
                                      a.dmv4_number,
                                      a.DMV3_number,
                                      a.dmv2_number,
                                      a.actr_acct_name
                             having sum(gltr_net_amount) <> 0
                             order by gltr_fund,
                                      a.dmv9_number,
                                      a.dmv8_number,
                                      a.dmv7_number,
                                      a.dmv6_number,
                                      a.dmv5_number,
                                      a.dmv4_number,
                                      a.DMV3_number",
                                     ReportYear, ReportYear,
                                     DateFrom.Month, DateFrom.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, int.Parse(ReportYear)),
                                     DateTo.Month, DateTo.Day,
                                     GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, int.Parse(ReportYear)), CodeSelection.Replace("Acct_Trans", "ac"), SelectedFullCodeYearsSQL, ReportYear, SelectedYearsFlatList, CodeSelection.Replace("Acct_Trans", "a"));
                        // Any other ReportSelectType, including null or a differently cased label,
                        // returns an empty string instead of throwing. No parsing or fiscal-year
                        // lookup happens on this path.
                        default:
                            return "";
                    }

                }
            }

        }
    }
}
