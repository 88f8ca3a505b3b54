/*
 * Builds SQL Server query text for an encumbrance report and a change-order report from filter
 * settings, and supplies column and filter fragments for a code-based summary. Small private
 * properties each turn one setting into a WHERE fragment ending in "and", a HAVING fragment, or an
 * empty string when the setting is off. ReportSQL and ChangeOrderReportSQL splice these fragments
 * ahead of fixed join conditions over Purc_Info, GENL_TRANS, VEND_INFO, ACCT_TRANS and ACCT_IDS.
 * PrintAccountCodes picks between per-order rows and rows broken out by full account string. Every
 * fragment is recomputed on each read, so the query reflects the settings at the moment it is
 * requested.
 */
namespace CYBELIO.Trends.Data.BLL
{
    using C1.C1Excel;
    using Dapper;
    using Serilog;
    using System;
    using System.Data.SqlClient;

    public partial class FinancialReportsBLL : IDisposable
    {
        public partial class EncumbranceForBoardApprovalFilters
        {
            /// <summary>
            /// Upper bound on the order date for change-order rows, compared strictly before. When
            /// none of the three generate-by flags is set, the bound is
            /// DateMinPOCreationChangeOrder; otherwise it is DateFromChangeOrder. The date text is
            /// quoted but inserted as is, so it must already be in a form SQL Server accepts.
            /// </summary>
            private string ChangeOrderPODateSQL
            {
                get
                {
                    if (!this.GenerateByPONum && !this.GenerateByPOCreation && !this.GenerateByPODate)
                    {
                        return " APPO_date < '" + this.DateMinPOCreationChangeOrder + "' and ";
                    }
                    return " APPO_date < '" + this.DateFromChangeOrder + "' and ";
                }
            }
            /// <summary>
            /// Restricts change orders to one ledger source. Only the exact, case-sensitive values
            /// "PR" and "AP" add a condition; any other value, including null, yields no filter.
            /// </summary>
            private string ChangeOrderOnlySQL
            {
                get
                {
                    if (this.ChangeOrderOnlyOptions == "PR")
                    {
                        return " gltr_gen_code = 'PR' and ";
                    }
                    if (this.ChangeOrderOnlyOptions == "AP")
                    {
                        return " gltr_gen_code = 'AP' and ";
                    }
                    return "";
                }
            }
            /// <summary>
            /// HAVING clause for the change-order minimum total; zero turns it off. For example,
            /// 500 gives " having sum(gltr_net_amount) &gt;= 500 ". ChangeOrderReportSQL rewrites
            /// it when it has to join an existing HAVING.
            /// </summary>
            private string MinAmountchangeOrderSQL
            {
                get
                {
                    if (this.MinAmountChangeOrder != 0M)
                    {
                        return string.Format(" having sum(gltr_net_amount) >= {0} ", this.MinAmountChangeOrder);
                    }
                    return "";
                }
            }
            /// <summary>
            /// Date-range condition used when filtering by order date or creation time; bounds are
            /// inclusive through BETWEEN. PODateTypeSQL picks the column, so this fragment and that
            /// property must agree on which flags are active.
            /// </summary>
            private string PODateSQL
            {
                get
                {
                    if (this.GenerateByPODate || this.GenerateByPOCreation)
                    {
                        return string.Concat(new string[]
                        {
                            " ",
                            this.PODateTypeSQL,
                            " between '",
                            this.DateFrom,
                            "' and '",
                            this.DateTo,
                            "' and"
                        });
                    }
                    return "";
                }
            }
            /// <summary>
            /// Creation time wins when both flags are set, because it is tested first. The empty
            /// result is never used, since PODateSQL only reads this when one of the two flags is
            /// true.
            /// </summary>
            private string PODateTypeSQL
            {
                get
                {
                    if (this.GenerateByPOCreation)
                    {
                        return "appo_datetime";
                    }
                    if (this.GenerateByPODate)
                    {
                        return "APPO_Date";
                    }
                    return "";
                }
            }
            /// <summary>
            /// Turns MinAmount and MaxAmount into a HAVING on the group total, with zero meaning
            /// "no bound". Example: Min 0, Max 1000 gives "&lt;= 1000"; Min 100, Max 0 gives "&gt;=
            /// 100"; Min 100, Max 1000 gives "between 100 and 1000". Zero is not usable as a real
            /// bound.
            /// </summary>
            private string MinMaxSQL
            {
                get
                {
                    if (this.MaxAmount != 0M && this.MinAmount == 0M)
                    {
                        return string.Format(" having sum(gltr_net_amount) <= {0} ", this.MaxAmount);
                    }
                    if (this.MaxAmount == 0M && this.MinAmount != 0M)
                    {
                        return string.Format(" having sum(gltr_net_amount) >= {0} ", this.MinAmount);
                    }
                    if (this.MaxAmount != 0M && this.MinAmount != 0M)
                    {
                        return string.Format(" having sum(gltr_net_amount) between {0} and {1} ", this.MinAmount, this.MaxAmount);
                    }
                    return "";
                }
            }
            /// <summary>
            /// "00" selects all funds. Any other value is compared unquoted against dmv2_number, so
            /// it must be text SQL Server can compare as a number.
            /// </summary>
            private string SelectedFundSQL
            {
                get
                {
                    if (this.SelectedFund != "00")
                    {
                        return " dmv2_number = " + this.SelectedFund + " and";
                    }
                    return "";
                }
            }
            /// <summary>
            /// Inclusive order-number range, with Purc_Info.APPO_Encnum cast to an integer so the
            /// comparison is numeric rather than textual.
            /// </summary>
            private string PORangeSQL
            {
                get
                {
                    if (this.GenerateByPONum)
                    {
                        return " Cast(Purc_Info.APPO_Encnum as Integer) between " + this.POFrom + " AND " + this.POTo + " AND ";
                    }
                    return "";
                }
            }
            /// <summary>
            /// When zero-amount orders are excluded, rows with status 'D' are dropped as well.
            /// HavingSQL uses the same flag, so both conditions switch on and off together.
            /// </summary>
            private string DeletedPOSQL
            {
                get
                {
                    if (!this.IncludeZeroPOs)
                    {
                        return " appo_status <> 'D' AND ";
                    }
                    return "";
                }
            }
            /// <summary>
            /// Drops groups whose total is zero. The column name "amount" fits the outer query of
            /// the account-code report; the per-order report rewrites it to GLTR_net_amount before
            /// using it.
            /// </summary>
            private string HavingSQL
            {
                get
                {
                    if (!this.IncludeZeroPOs)
                    {
                        return " having sum(amount) <> 0 ";
                    }
                    return "";
                }
            }
            /// <summary>
            /// Excludes payroll-generated ledger rows ('PR').
            /// </summary>
            private string ExcludePayrollSQL
            {
                get
                {
                    if (this.ExcludePayrollMinMax)
                    {
                        return " gltr_gen_code <> 'PR' and ";
                    }
                    return "";
                }
            }
            /// <summary>
            /// Excludes accounts-payable-generated ledger rows ('AP').
            /// </summary>
            private string ExcludeAPSQL
            {
                get
                {
                    if (this.ExcludeAP)
                    {
                        return " gltr_gen_code <> 'AP' and ";
                    }
                    return "";
                }
            }
            /// <summary>
            /// Maps the first optional breakdown choice to a dimension column followed by a comma,
            /// or to "''" for none or for any unrecognised label. The reports use it two ways: with
            /// commas removed it becomes the dim1 select expression (e.g. "dmv4_number", or the
            /// empty literal ''); with "''" removed it becomes a GROUP BY or ORDER BY prefix
            /// ("dmv4_number," or nothing). That prefix then chains onto the next column.
            /// </summary>
            public string IncludeExtraDim1SQL
            {
                get
                {
                    switch (this.optionalByDim1)
                    {
                        case "<None>":
                            return "''";
                        case "Project Reporting":
                            return "dmv3_number,";
                        case "Function":
                            return "dmv4_number,";
                        case "Object":
                            return "dmv5_number,";
                        case "Program":
                            return "dmv6_number,";
                        case "Subject":
                            return "dmv7_number,";
                        case "Job Class":
                            return "dmv8_number,";
                        case "Site":
                            return "dmv9_number,";
                    }
                    return "''";
                }
            }
            /// <summary>
            /// Same mapping as IncludeExtraDim1SQL, driven by optionalByDim2. It produces the dim2
            /// column and the second GROUP BY and ORDER BY prefix.
            /// </summary>
            public string IncludeExtraDim2SQL
            {
                get
                {
                    switch (this.optionalByDim2)
                    {
                        case "<None>":
                            return "''";
                        case "Project Reporting":
                            return "dmv3_number,";
                        case "Function":
                            return "dmv4_number,";
                        case "Object":
                            return "dmv5_number,";
                        case "Program":
                            return "dmv6_number,";
                        case "Subject":
                            return "dmv7_number,";
                        case "Job Class":
                            return "dmv8_number,";
                        case "Site":
                            return "dmv9_number,";
                    }
                    return "''";
                }
            }
            /// <summary>
            /// For change orders filtered by order number, selects numbers outside the chosen
            /// range, with 70000 as a dividing point. POFrom and POTo are parsed with int.Parse,
            /// which throws on text that is not a whole number.
            /// </summary>
            private string chngOrderPONumRange
            {
                get
                {
                    if (this.GenerateByPONum)
                    {
                        // Start at 70000 or above. Example: 70100 to 70200 gives between 70000 and
                        // 70099, or above 70200.
                        if (int.Parse(this.POFrom) > 69999)
                        {
                            return string.Format(" (Cast(Purc_Info.APPO_Encnum as Integer) between {0} AND {1} or  Cast(Purc_Info.APPO_Encnum as Integer) > {2}) AND ", 70000, int.Parse(this.POFrom) - 1, int.Parse(this.POTo));
                        }
                        // Range crossing 70000. Example: 65000 to 71000 gives below 65000 or above
                        // 71000.
                        if (int.Parse(this.POTo) > 70000)
                        {
                            return string.Format(" (Cast(Purc_Info.APPO_Encnum as Integer) < {0} or  Cast(Purc_Info.APPO_Encnum as Integer) > {1}) AND ", int.Parse(this.POFrom), int.Parse(this.POTo));
                        }
                        // Range wholly below 70000. Example: 100 to 200 gives below 100 or from
                        // 201 through 69999.
                        return string.Format(" (Cast(Purc_Info.APPO_Encnum as Integer) < {0} or  Cast(Purc_Info.APPO_Encnum as Integer) between {1} and 69999) AND ", int.Parse(this.POFrom), int.Parse(this.POTo) + 1);
                    }
                    return "";
                }
            }
            /// <summary>
            /// Main encumbrance query. All WHERE fragments are placed first and each ends in "and"
            /// or is empty, so the fixed join conditions that follow always complete the clause.
            /// Only ledger rows of type 'N' for ReportYear are counted.
            /// </summary>
            public string ReportSQL
            {
                get
                {
                    // One row per order description, order number, year, fund, vendor, fund
                    // description and order date, plus any extra dimensions. recCount is the
                    // number of ledger rows in the group.
                    if (!this.PrintAccountCodes)
                    {
                        // MinMaxSQL and HavingSQL must share one HAVING. When MinMaxSQL is
                        // non-empty, the keyword in HavingSQL is replaced with "and". Example: Min
                        // 100 with zero orders excluded gives "having sum(gltr_net_amount) >= 100
                        // and sum(GLTR_net_amount) <> 0".
                        return "Select upper(APPO_GenDesc) as appo_gendesc, convert(int,GLTR_EncNum) as gltr_encnum,sum(GLTR_net_amount) as Amount, \r\n                            " + this.IncludeExtraDim1SQL.Replace(",", "") + " as dim1, " + this.IncludeExtraDim2SQL.Replace(",", "") + " as dim2,\r\n                            GLTR_fisyr,GLTR_fund,upper(VEND_name) as vend_name,ACID_descr,FORMAT(APPO_date,'MM/dd/yyyy')  as appo_date, count(GLTR_encnum) as recCount\r\n                            FROM Purc_Info, GENL_TRANS, VEND_INFO, ACCT_TRANS, ACCT_IDS \r\n                            WHERE \r\n                            " + this.PORangeSQL + " " + this.ExcludeAPSQL + " " + this.PODateSQL + " " + this.DeletedPOSQL + " \r\n                            " + this.ExcludePayrollSQL + " " + this.SelectedFundSQL + " " + this.GeneralLedgerMinMaxFilter + "  \r\n                            Purc_Info.VEND_id_num = VEND_INFO.VEND_id_num \r\n                            AND GENL_TRANS.GLTR_acct_key = ACCT_TRANS.ACTR_autoinc_key AND gltr_fisyr = " + this.ReportYear + " \r\n                            AND gltr_fisyr = actr_year  AND Purc_Info.APPO_Fisyr = GENL_TRANS.GLTR_Fisyr \r\n                            AND Purc_Info.APPO_Fund = GENL_TRANS.GLTR_Fund AND Purc_Info.APPO_Encnum = convert(int,genl_trans.gltr_encnum) \r\n                            and GENL_TRANS.GLTR_fund=ACID_ID_NUMBER  AND GLTR_type = 'N' \r\n                            group by aPPO_GenDesc, " + this.IncludeExtraDim1SQL.Replace("''", "") + " " + this.IncludeExtraDim2SQL.Replace("''", "") + " GLTR_encnum, GLTR_fisyr,GLTR_fund,VEND_name,ACID_descr, APPO_date\r\n                            " + this.MinMaxSQL + "\r\n                            " + this.HavingSQL.Replace("amount", "GLTR_net_amount").Replace("having", this.MinMaxSQL == "" ? "having" : "and") + "\r\n                            ORDER BY GLTR_fisyr, GLTR_fund, " + this.IncludeExtraDim1SQL.Replace("''", "") + " " + this.IncludeExtraDim2SQL.Replace("''", "") + "  Convert(Integer,GLTR_encnum)";
                    }
                    // Account-code form. The CTE sums per account string (nine dimension values
                    // joined with '-') and ledger code, and MinMaxSQL filters those inner groups.
                    // gltr_code is forced to 2 when a group's sum is negative. The outer query
                    // regroups, applies HavingSQL to the summed amount column, and sorts codes
                    // descending within each order and account.
                    return "with temp as(\r\n                            Select \r\n                            (Acct_Trans.DMV1_Number + '-' + Acct_Trans.DMV2_Number + '-' + Acct_Trans.DMV3_Number + '-' + Acct_Trans.DMV4_Number + '-' + Acct_Trans.DMv5_Number + '-' + Acct_Trans.DMV6_Number + '-' + Acct_Trans.DMV7_Number + '-' + Acct_Trans.DMV8_Number + '-' + Acct_Trans.DMV9_Number) as\r\n                            ACTR_id_num,Convert(Integer,GLTR_encnum) as po,\r\n                             sum(gltr_net_amount) as Amount,\r\n                            " + this.IncludeExtraDim1SQL.Replace(",", "") + " as dim1, " + this.IncludeExtraDim2SQL.Replace(",", "") + " as dim2,\r\n                            GLTR_fisyr,GLTR_fund,upper(VEND_name) as vend_name,ACID_descr,FORMAT(APPO_date,'MM/dd/yyyy')  as appo_date,\r\n                            case\r\n                                when sum(GLTR_net_amount) < 0 then 2\r\n                                else gltr_code\r\n                            end as gltr_code\r\n                            FROM Purc_Info, GENL_TRANS, VEND_INFO, ACCT_TRANS, ACCT_IDS \r\n                            WHERE \r\n                            " + this.PORangeSQL + " " + this.ExcludeAPSQL + " " + this.PODateSQL + " " + this.DeletedPOSQL + " \r\n                            " + this.ExcludePayrollSQL + " " + this.SelectedFundSQL + " " + this.GeneralLedgerMinMaxFilter + "                         \r\n                            Purc_Info.VEND_id_num = VEND_INFO.VEND_id_num \r\n                            AND GENL_TRANS.GLTR_acct_key = ACCT_TRANS.ACTR_autoinc_key AND gltr_fisyr = " + this.ReportYear + "  \r\n                            AND gltr_fisyr = actr_year  AND Purc_Info.APPO_Fisyr = GENL_TRANS.GLTR_Fisyr \r\n                            AND Purc_Info.APPO_Fund = GENL_TRANS.GLTR_Fund AND Purc_Info.APPO_Encnum = convert(int,genl_trans.gltr_encnum)\r\n                            and GENL_TRANS.GLTR_fund=ACID_ID_NUMBER  AND GLTR_type = 'N' \r\n                            group by ACTR_id_num, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, \r\n                            Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, \r\n                            Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number,\r\n                            " + this.IncludeExtraDim1SQL.Replace("''", "") + " " + this.IncludeExtraDim2SQL.Replace("''", "") + " gltR_acct_key, \r\n                            Convert(Integer,GLTR_encnum), GLTR_fisyr,GLTR_fund,VEND_name,ACID_descr, \r\n                            APPO_date, gltr_code\r\n                            " + this.MinMaxSQL + ")\r\n\r\n                            select\r\n                            actr_id_num as APPO_GenDesc, po as GLTR_encnum, sum(amount) as Amount, dim1, dim2, gltr_fisyr, gltr_fund, vend_name, acid_descr, appo_date, gltr_code, count(PO) as recCount\r\n                             from temp\r\n                            group by actr_id_num, po, dim1, dim2, gltr_fisyr, gltr_fund, vend_name, acid_descr, appo_date, gltr_code\r\n                            " + this.HavingSQL + "\r\n                            order by GLTR_fisyr, GLTR_fund,dim1, dim2, po,ACTR_id_num, gltr_code desc,  sum(amount)";
                }
            }
            /// <summary>
            /// Change-order query over the same joins. It uses change-order date, source and
            /// order-number filters in place of the main report's range and exclusion filters.
            /// dateFriendly embeds both change-order dates, formatted as day, abbreviated month and
            /// four-digit year, as a literal. DateTime.Parse throws if either date text cannot be
            /// parsed.
            /// </summary>
            public string ChangeOrderReportSQL
            {
                get
                {
                    // Per-order form. The CTE groups by order and account id, then the outer query
                    // regroups by order and drops zero totals.
                    if (!this.PrintAccountCodes)
                    {
                        // The minimum-amount HAVING is rewritten so it extends the fixed "having
                        // sum(amount) <> 0". Example: 500 becomes "And sum(amount) >= 500".
                        return "with ChangeOrderReport as (Select convert(int,GLTR_EncNum) as gltr_encnum, upper(VEND_name) as vend_name, sum(GLTR_net_amount) as amount, GLTR_fisyr, GLTR_fund, \r\n                          upper(appo_gendesc) as accountID, \r\n                          ACTR_id_num, ACID_descr, APPO_date, '" + string.Format("From {0:dd MMM yyyy} to {1:dd MMM yyyy}", DateTime.Parse(this.DateFromChangeOrder), DateTime.Parse(this.DateToChangeOrder)) + "' as dateFriendly\r\n                          FROM Purc_Info, GENL_TRANS, VEND_INFO, ACCT_TRANS, ACCT_IDS \r\n                          WHERE " + this.ChangeOrderDateSQL + " " + this.ChangeOrderPODateSQL + " " + this.ChangeOrderOnlySQL + " " + this.chngOrderPONumRange + " " + this.SelectedFundSQL + " " + this.GeneralLedgerMinMaxFilter + "  \r\n                          Purc_Info.VEND_id_num = VEND_INFO.VEND_id_num AND \r\n                          GENL_TRANS.GLTR_acct_key = ACCT_TRANS.ACTR_autoinc_key \r\n                          AND gltr_fisyr = " + this.ReportYear + " AND gltr_fisyr = actr_year \r\n                          AND Purc_Info.APPO_Fisyr = GENL_TRANS.GLTR_Fisyr \r\n                          AND Purc_Info.APPO_Fund = GENL_TRANS.GLTR_Fund \r\n                          AND Purc_Info.APPO_Encnum = convert(int,genl_trans.gltr_encnum) and \r\n                          GENL_TRANS.GLTR_fund = ACID_ID_NUMBER and GLTR_type = 'N' \r\n                          group by GLTR_encnum, VEND_name, GLTR_fisyr, GLTR_fund, ACTR_id_num, ACID_descr, APPO_date,appo_gendesc)\r\n\r\n                          select GLTR_encnum, Vend_name, sum(amount) as amount, gltR_fisyr, gltr_fund, accountid, ACID_descr, APPO_date, dateFriendly from ChangeOrderReport group by GLTR_encnum, Vend_name, gltR_fisyr, gltr_fund, accountid,  ACID_descr, APPO_date, dateFriendly\r\n                          having sum(amount) <> 0  " + this.MinAmountchangeOrderSQL.Replace("gltr_net_amount", "amount").Replace("having", "And") + "\r\n                          ORDER BY GLTR_fisyr, GLTR_fund, Convert(Integer,GLTR_encnum)";
                    }
                    // Account-code form without a CTE. Rows stay split by the nine dimension
                    // values, MinAmountchangeOrderSQL is used unchanged as the only HAVING, and
                    // groups summing to zero are not removed.
                    return "Select  convert(int,GLTR_EncNum) as gltr_encnum, upper(VEND_name) as vend_name, sum(GLTR_net_amount) as amount, GLTR_fisyr, GLTR_fund, \r\n                          (Acct_Trans.DMV1_Number + '-' + Acct_Trans.DMV2_Number + '-' + Acct_Trans.DMV3_Number + '-' + Acct_Trans.DMV4_Number + '-' + Acct_Trans.DMv5_Number + '-' + Acct_Trans.DMV6_Number + '-' + Acct_Trans.DMV7_Number + '-' + Acct_Trans.DMV8_Number + '-' + Acct_Trans.DMV9_Number) as accountID, \r\n                          ACTR_id_num, ACID_descr, APPO_date, '" + string.Format("From {0:dd MMM yyyy} to {1:dd MMM yyyy}", DateTime.Parse(this.DateFromChangeOrder), DateTime.Parse(this.DateToChangeOrder)) + "' as dateFriendly\r\n                          FROM Purc_Info, GENL_TRANS, VEND_INFO, ACCT_TRANS, ACCT_IDS \r\n                          WHERE " + this.ChangeOrderDateSQL + " " + this.ChangeOrderPODateSQL + " " + this.ChangeOrderOnlySQL + " " + this.chngOrderPONumRange + " " + this.SelectedFundSQL + " " + this.GeneralLedgerMinMaxFilter + "  \r\n                          Purc_Info.VEND_id_num = VEND_INFO.VEND_id_num AND \r\n                          GENL_TRANS.GLTR_acct_key = ACCT_TRANS.ACTR_autoinc_key \r\n                          AND gltr_fisyr = " + this.ReportYear + " AND gltr_fisyr = actr_year \r\n                          AND Purc_Info.APPO_Fisyr = GENL_TRANS.GLTR_Fisyr \r\n                          AND Purc_Info.APPO_Fund = GENL_TRANS.GLTR_Fund \r\n                          AND Purc_Info.APPO_Encnum = convert(int,genl_trans.gltr_encnum) and \r\n                          GENL_TRANS.GLTR_fund = ACID_ID_NUMBER and GLTR_type = 'N' \r\n                          group by GLTR_encnum, VEND_name, GLTR_fisyr, GLTR_fund, ACTR_id_num, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, \r\n                          Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number, ACID_descr, APPO_date\r\n                          " + this.MinAmountchangeOrderSQL + "\r\n                          ORDER BY GLTR_fisyr, GLTR_fund, Convert(Integer,GLTR_encnum), ACTR_id_num";
                }
            }
        }

        public partial class CodeBasedSummaryFilters
        {
            /// <summary>
            /// Raw SQL text spliced into WHERE clauses ahead of the join conditions, so it must end
            /// in "and" or be empty.
            /// </summary>
            public string GeneralLedgerMinMaxFilter { get; set; }
            public string ReportYear { get; set; }
            public string ReportSelectType { get; set; }
            public bool PayrollObjectsOnly { get; set; }
            public bool PrintProjectTotals { get; set; }
            public bool PrintEncumColumnTotalEncum { get; set; }
            public bool AddSiteToReport { get; set; }
            public bool DateFilter { get; set; }
            public DateTime DateFrom { get; set; }
            public DateTime DateTo { get; set; }
            /// <summary>
            /// Display text for the date range. The format puts minutes and seconds after the date,
            /// not hours.
            /// </summary>
            public string DateFriendlyString => $" Date Range {this.DateFrom:MMM-dd-yyyy mm:ss} through {this.DateTo:MMM-dd-yyyy mm:ss}";
            /// <summary>
            /// Adds the site dimension as a leading column with its own trailing comma, or nothing.
            /// </summary>
            private string SiteSQL => this.AddSiteToReport ? "budg_info.dmv9_number, " : "";
            /// <summary>
            /// Encumbrance column for the summary; the total-encumbrance option adds warrant
            /// amounts to the encumbered amount.
            /// </summary>
            private string EncumbColumnSQL => this.PrintEncumColumnTotalEncum ? " (SUM(budg_encamt) + sum(budg_waramt)) as EncAmt, " : " SUM(budg_encamt) as EncAmt, ";
            /// <summary>
            /// Date-based variant working on already computed EncAmt, WarAmt and InvoiceAmount
            /// columns. Without the total option, warrants and invoices are subtracted from EncAmt.
            /// </summary>
            private string EncumbColumnSQLDateReport => this.PrintEncumColumnTotalEncum ? " EncAmt as EncAmt, " : " EncAmt  - (WarAmt + InvoiceAmount) as EncAmt, ";
            /// <summary>
            /// Starts with AND, so it is appended after an existing condition. It keeps object
            /// codes 100 through 299 inclusive, after casting dmv5_number to an integer.
            /// </summary>
            private string PayrollObjectOnlySQL => this.PayrollObjectsOnly ? " AND CAST(budg_info.dmv5_number AS INT) BETWEEN 100 AND 299 " : "";
        }
    }
}
