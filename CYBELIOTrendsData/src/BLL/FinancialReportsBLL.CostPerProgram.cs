/*
 * Holds the filter choices for the cost per program report and turns two of them into SQL text for
 * a larger query. siteSQL returns a condition prefix ending in "and", so a further condition must
 * follow it. rollSQL returns the select column list for dimensions 3 through 9. Both fragments
 * depend on the outer query's aliases o, d3, d5 and d7 and its FiscalYear column.
 */
using CYBELIO.Trends.Data.DAL;
using C1.C1Excel;
using Dapper;
using Serilog.Events;
using System;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {

        /// <summary>
        /// DTO Class to house filter parameters for Cost Per Program Report
        /// </summary>
        public partial class CostPerProgramFilters
        {
            public string GeneralLedgerMinMaxFilter { get; set; }
            public  string ReportYear { get; set; }
            public string SiteSelected { get; set; }
            public bool ErrorsOnly { get; set; }
            public bool RollToBold { get; set; }

            /// <summary>
            /// Any value other than "All Sites" is treated as a site number, so a null SiteSelected
            /// also takes the numeric path.
            /// </summary>
            private string siteSQL
            {
                get
                {
                    if (this.SiteSelected != "All Sites")
                    {
                        long siteNumber;
                        // Text that is not a number, including null, yields " 1 = 0 and ", which
                        // filters out every row rather than dropping the site filter.
                        if (!long.TryParse(this.SiteSelected, out siteNumber))
                        {
                            return " 1 = 0 and ";
                        }
                        // For example, "12" gives " o.dmv9_number = 12 and ".
                        return " o.dmv9_number = " + this.SiteSelected + " and ";
                    }
                    else return "";
                }
            }
            /// <summary>
            /// Both branches emit the same seven columns in the same order, so the caller can use
            /// either without changing how it reads the results.
            /// </summary>
            private string rollSQL
            {
                get
                {
                    if(this.RollToBold)
                    {
                        // For dimensions 3, 5 and 7, rows of type 'D' take the highest
                        // lower-numbered 'B' or 'V' value of the same year with rev_exp 'E', or
                        // keep their own number if none exists. Types 'B' and 'V' are unchanged. A
                        // dmv5 value of '171' is always mapped to '110' before any type check.
                        return "CASE \r\n                        WHEN d3.dmv3_type = 'B' or d3.dmv3_type = 'V' " +
                        "THEN O.dmv3_number\r\n                        WHEN d3.dmv3_type = 'D' " +
                        "THEN COALESCE((SELECT top 1 dmv3_number FROM dim3_vals " +
                        "WHERE dim3_vals.dmv3_year = FiscalYear " +
                        "AND dim3_vals.dmv3_number < O.dmv3_number AND (dim3_vals.dmv3_type = 'B' or dim3_vals.dmv3_type = 'V') AND dim3_vals.DMV3_rev_exp = 'E' ORDER BY dmv3_number DESC), O.dmv3_number) " +
                        "\r\n                        ELSE O.dmv3_number\r\n                        END AS dmv3_number,  \r\n                        o.dmv4_number,\r\n                        CASE\r\n        " +
                        "                when O.dmv5_number = '171' then '110'" +
                        "\r\n                        WHEN d5.dmv5_type = 'B' or d5.dmv5_type = 'V' THEN O.dmv5_number\r\n                        WHEN d5.dmv5_type = 'D' " +
                        "THEN COALESCE((SELECT top 1 dmv5_number FROM dim5_vals " +
                        "WHERE dim5_vals.dmv5_year = FiscalYear " +
                        "AND dim5_vals.dmv5_number < O.dmv5_number" +
                        " AND (dim5_vals.dmv5_type = 'B' " +
                        " or dim5_vals.dmv5_type = 'V') " +
                        "AND dim5_vals.DMV5_rev_exp = 'E' ORDER BY dmv5_number DESC), O.dmv5_number) " +
                        "\r\n                        ELSE O.dmv5_number\r\n                        END AS" +
                        " dmv5_number, \r\n                        o.dmv6_number,\r\n                        CASE" +
                        "\r\n                        WHEN d7.dmv7_type = 'B' " +
                        " or d7.dmv7_type = 'V' THEN O.dmv7_number\r\n                        WHEN d7.dmv7_type" +
                        " = 'D' THEN COALESCE(" +
                        "(SELECT top 1 dmv7_number FROM dim7_vals WHERE dim7_vals.dmv7_year = FiscalYear AND dim7_vals.dmv7_number < O.dmv7_number " +
                        "AND (dim7_vals.dmv7_type = 'B' or dim7_vals.dmv7_type = 'V') " +
                        "AND dim7_vals.DMV7_rev_exp = 'E' ORDER BY dmv7_number DESC), O.dmv7_number)\r\n                        " +
                        "ELSE O.dmv7_number\r\n                        END AS dmv7_number,\r\n                        o.dmv8_number,\r\n                        o.dmv9_number";
                    }
                    else return "o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv6_number, o.dmv7_number, o.dmv8_number, o.dmv9_number";

                   }
               }
            
        }
    }
}
