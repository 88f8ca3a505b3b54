/*
 * Builds the extra SQL select-list columns for a report that compares expenditures across several
 * fiscal years over the same month-and-day window. The filter object carries the chosen fiscal
 * years, the date window and a caller-supplied code condition. Each *YearsSQL property turns those
 * into one correlated subquery column per year, newest year first, named Expended2, Expended3 and
 * so on. Each subquery sums ledger net amounts of type 'E' that are matched to a check dated
 * inside the window. It is tied to the outer row by account segment columns on alias "a", or by
 * vendor on alias "v". Every fragment starts with a comma, so the enclosing query must already
 * have at least one column and must define the alias the fragment refers to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using CYBELIO.Trends.Common;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
	{
        #region Helper Classes
        public partial class CostPerProgramFilters
        {
            public CostPerProgramFilters() { }
        }
        #endregion Helper Classes
        public partial class CodeBasedExpenditureComparisonFilters
        {
            public string GeneralLedgerMinMaxFilter { get; set; }
            public string ReportYear { get; set; }
            public string ReportSelectType { get; set; }
            /// <summary>
            /// Fiscal years to compare. Each year becomes one output column in every *YearsSQL
            /// property. The list must not be null, because every builder enumerates it. Its own
            /// order does not matter, since the builders sort it descending.
            /// </summary>
            public List<int> SelectedYears { get; set; }
            /// <summary>
            /// The SQL builders use only the month and day of DateFrom and DateTo. The year part is
            /// replaced, for each fiscal year, by
            /// GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY. The window is inclusive
            /// at both ends because it is emitted inside a SQL between.
            /// </summary>
            public DateTime DateFrom { get; set; }
            public DateTime DateTo { get; set; }
            /// <summary>
            /// Spliced verbatim into every subquery's WHERE clause after its last fixed condition.
            /// A non-empty value must therefore begin with a connective such as "and" to form valid
            /// SQL. Each "Acct_Trans" in it is rewritten to "ac", so conditions written against the
            /// table name bind to the subquery's own Acct_Trans row rather than the outer query's.
            /// A null value throws when the builders call Replace on it.
            /// </summary>
            public string CodeSelection { get; set; }
            public string CodeFriendlyString { get; set; }

            /// <summary>
            /// Uses MMM-dd formatting, so a window of July 1 to June 30 reads " Date Range Jul-01
            /// through Jun-30 of Each Selected Fiscal Year". The month abbreviation follows the
            /// current culture.
            /// </summary>
            public string DateFriendlyString
            {
                get
                {
                    return string.Format(" Date Range {0:MMM-dd} through {1:MMM-dd} of Each Selected Fiscal Year", DateFrom, DateTo);
                }
            }
            
            /// <summary>
            /// Returns a leading comma plus the years in list order, so {2019, 2021} gives
            /// ",2019,2021". An empty list gives an empty string, which lets the result be appended
            /// to an existing comma-separated list without a stray comma.
            /// </summary>
            private string SelectedYearsFlatList
            {
                get
                {
                    return SelectedYears.Count > 0 ? "," + string.Join(",", SelectedYears.Select(n => n.ToString()).ToArray() ) : "";
                }
            }

            /// <summary>
            /// Adds one column per selected year, holding the sum for the same DMV3 and DMV2 values
            /// as the outer row "a". The outer query must expose a.DMV3_number and a.DMV2_number.
            /// </summary>
            public string SelectedProjectYearsSQL
            {
                get
                {
                    string retVal = "";
                    // Column suffix numbering starts at 2. With SelectedYears {2019, 2021, 2020},
                    // the loop visits 2021, 2020 and 2019 and emits Expended2, Expended3 and
                    // Expended4 in that order.
                    var n = 2;
                    // Sorting descending puts the newest fiscal year in the lowest-numbered
                    // column, whatever order the list was built in.
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // Placeholders: {0} is the fiscal year; {1}-{2}-{3} is the start date as
                        // unpadded month-day-calendar year, for example '7-1-Y' for July 1 where Y
                        // is the helper's year for month 7 of that fiscal year; {4}-{5}-{6} is the
                        // end date built the same way; {7} is the rewritten CodeSelection; {8} is
                        // the column number. Only ledger rows joined to a check on number, fiscal
                        // year and fund are counted, and the window applies to the check date.
                        // isnull turns "no matching rows" into 0 instead of NULL.
                        retVal += string.Format( @",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                     and ac.DMV3_number                = a.DMV3_number
                                     and ac.DMV2_number                = a.DMV2_number
                                     {7}
                                   group by gltr_fisyr,
                                            gltr_fund,
                                            ac.DMV3_number,
                                            ac.dmv2_number),
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY( DateFrom.Month, f), DateTo.Month, DateTo.Day,GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f) , CodeSelection.Replace("Acct_Trans", "ac"), n);
                        // Advancing the suffix after each year keeps every generated column alias
                        // distinct within the select list.
                        n = n + 1;
                    }
                    // With no selected years the loop never runs, so the result is an empty string
                    // and the enclosing query gets no year columns.
                    return retVal;
                }
            }

            /// <summary>
            /// Vendor variant. Each year's subquery is correlated to the outer row's vendor through
            /// v.Vend_id_num instead of account segments, so it sums every account code for that
            /// vendor. CodeSelection is the only extra narrowing. The outer query must define alias
            /// "v".
            /// </summary>
            public string SelectedVendorYearsSQL
            {
                get
                {
                    string retVal = "";
                    var n = 2;
                    // Same descending order and numbering from 2 as the other builders, so the
                    // year-to-column mapping is identical across report types.
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // Both Vend_Info and the ledger rows are pinned to v's vendor id. Grouping
                        // by that single vendor id therefore yields one sum per vendor, and isnull
                        // gives 0 when the vendor had no qualifying checks in the window.
                        retVal += string.Format(@",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = v.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
									 and g.vend_id_num = v.vend_id_num		
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                     {7}
                                   group by  vend_info.VEND_id_num),
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, f), DateTo.Month, DateTo.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f), CodeSelection.Replace("Acct_Trans", "ac"), n);
                        // Keeps the Expended suffixes unique and in step with the descending year
                        // order.
                        n = n + 1;
                    }
                    return retVal;
                }
            }

            /// <summary>
            /// Function variant. It matches the outer row on DMV4 and DMV2 and groups by fiscal
            /// year, fund and those two segments. The outer query must expose a.DMV4_number and
            /// a.DMV2_number.
            /// </summary>
            public string SelectedFunctionYearsSQL
            {
                get
                {
                    string retVal = "";
                    var n = 2;
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // Apart from the correlated segments, the text and placeholder order are
                        // the same as the project variant. A change to the shared filters, such as
                        // the ledger type or check join, has to be repeated in every builder to
                        // keep the report types consistent.
                        retVal += string.Format(@",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                     and ac.DMV4_number                = a.DMV4_number
                                     and ac.DMV2_number                = a.DMV2_number
                                     {7}
                                   group by gltr_fisyr,
                                            gltr_fund,
                                            ac.DMV4_number,
                                            ac.dmv2_number),
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, f), DateTo.Month, DateTo.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f), CodeSelection.Replace("Acct_Trans", "ac"), n);
                        n = n + 1;
                    }
                    return retVal;
                }
            }

            /// <summary>
            /// Object variant. It matches the outer row on DMV5 and DMV2 and groups by fiscal year,
            /// fund, DMV5 and DMV2. Year order and Expended numbering follow the same rules as the
            /// other builders.
            /// </summary>
            public string SelectedObjectYearsSQL
            {
                get
                {
                    string retVal = "";
                    var n = 2;
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // The fiscal-year literal {0} and the two date literals are rebuilt for
                        // each year. As a result, every column uses the same month-day window
                        // shifted to that year's calendar years.
                        retVal += string.Format(@",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                     and ac.DMV5_number                = a.DMV5_number
                                     and ac.DMV2_number                = a.DMV2_number
                                     {7}
                                   group by gltr_fisyr,
                                            gltr_fund,
                                            ac.DMV5_number,
                                            ac.dmv2_number),
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, f), DateTo.Month, DateTo.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f), CodeSelection.Replace("Acct_Trans", "ac"), n);
                        n = n + 1;
                    }
                    return retVal;
                }
            }

            /// <summary>
            /// Function-and-object variant. It matches on DMV5, DMV4 and DMV2 together, so each
            /// column sums only ledger rows agreeing with the outer row on all three segments.
            /// </summary>
            public string SelectedFunctionObjectYearsSQL
            {
                get
                {
                    string retVal = "";
                    var n = 2;
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // The group-by list names the same three segments as the correlation, plus
                        // fiscal year and fund, so the sum is taken per combination of those
                        // values.
                        retVal += string.Format(@",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                     and ac.DMV5_number                = a.DMV5_number
                                     and ac.DMV2_number                = a.DMV2_number
                                     and ac.DMV4_number = a.dmv4_number
                                     {7}
                                   group by gltr_fisyr,
                                            gltr_fund,
                                            ac.DMV5_number,
                                            ac.dmv4_number,
                                            ac.dmv2_number),
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, f), DateTo.Month, DateTo.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f), CodeSelection.Replace("Acct_Trans", "ac"), n);
                        n = n + 1;
                    }
                    return retVal;
                }
            }

            /// <summary>
            /// Function-and-project variant. It matches on DMV3, DMV4 and DMV2. The outer query
            /// must expose all three on alias "a".
            /// </summary>
            public string SelectedFunctionProjectYearsSQL
            {
                get
                {
                    string retVal = "";
                    var n = 2;
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // Same placeholder layout as the other builders: year, start date parts,
                        // end date parts, code condition, then column number.
                        retVal += string.Format(@",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                     and ac.DMV3_number                = a.DMV3_number
                                     and ac.DMV2_number                = a.DMV2_number
                                     and ac.DMV4_number = a.dmv4_number
                                     {7}
                                   group by gltr_fisyr,
                                            gltr_fund,
                                            ac.DMV3_number,
                                            ac.dmv4_number,
                                            ac.dmv2_number),
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, f), DateTo.Month, DateTo.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f), CodeSelection.Replace("Acct_Trans", "ac"), n);
                        n = n + 1;
                    }
                    return retVal;
                }
            }

            /// <summary>
            /// Function, project and object variant. It matches on DMV3, DMV5, DMV4 and DMV2, which
            /// narrows each sum more than any of the two- or three-segment builders.
            /// </summary>
            public string SelectedFunctionProjectObjectYearsSQL
            {
                get
                {
                    string retVal = "";
                    var n = 2;
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // Adding a segment to the correlation also adds it to the group by. That
                        // keeps grouping at the same level as the match to the outer row.
                        retVal += string.Format(@",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                     and ac.DMV3_number                = a.DMV3_number
                                     and ac.DMV2_number                = a.DMV2_number
                                     and ac.dmv5_number                = a.dmv5_number
                                     and ac.DMV4_number                = a.dmv4_number
                                     {7}
                                   group by gltr_fisyr,
                                            gltr_fund,
                                            ac.DMV3_number,
                                            ac.dmv5_number,
                                            ac.dmv4_number,
                                            ac.dmv2_number),
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, f), DateTo.Month, DateTo.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f), CodeSelection.Replace("Acct_Trans", "ac"), n);
                        n = n + 1;
                    }
                    return retVal;
                }
            }

            /// <summary>
            /// Full-code variant. It matches the outer row on every segment from DMV2 through DMV9,
            /// so each year column sums only ledger rows with exactly the same full account code.
            /// The outer query must expose all eight segment columns on alias "a".
            /// </summary>
            public string SelectedFullCodeYearsSQL
            {
                get
                {
                    string retVal = "";
                    var n = 2;
                    foreach (var f in SelectedYears.OrderByDescending(x => x))
                    {
                        // The group by lists all eight segments along with fiscal year and fund.
                        // isnull still yields 0 for a year in which that exact code had no checks
                        // inside the window.
                        retVal += string.Format(@",isnull((select sum(gltr_net_amount)
                                    FROM Genl_Trans g,
                                         Acct_Trans ac,
                                         Vend_Info,
                                         checks c
                                   WHERE GLTR_Acct_key                 = ACTR_autoinc_key
                                     AND Vend_Info.Vend_id_num         = g.Vend_id_num
                                     AND GLTR_Type                     = 'E'
                                     AND GLTR_Fisyr                    = '{0}'
                                     AND Convert(Integer, GLTR_EncNum) <> 0
                                     and c.chks_number                 = g.GLTR_warnum
                                     and c.CHKS_fisyr                  = g.GLTR_fisyr
                                     and c.chks_fund                   = g.gltr_fund
                                     and c.CHKS_date between '{1}-{2}-{3}' and '{4}-{5}-{6}'
                                                 and ac.DMV3_number                = a.DMV3_number
                                                 and ac.DMV2_number                = a.DMV2_number
                                                 and ac.dmv4_number                = a.dmv4_number
                                                 and ac.dmv5_number                = a.dmv5_number
                                                 and ac.dmv6_number                = a.dmv6_number
                                                 and ac.dmv7_number                = a.dmv7_number
                                                 and ac.dmv8_number                = a.dmv8_number
                                                 and ac.dmv9_number                = a.dmv9_number
                                     {7}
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
                              0) as Expended{8}", f, DateFrom.Month, DateFrom.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateFrom.Month, f), DateTo.Month, DateTo.Day, GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(DateTo.Month, f), CodeSelection.Replace("Acct_Trans", "ac"), n);
                        // Advances to the next Expended suffix for the next, older fiscal year.
                        n = n + 1;
                    }
                    // Returns the concatenated columns, each beginning with a comma, ready to be
                    // appended after the caller's existing select-list columns.
                    return retVal;
                }
            }
        }
	}
}
