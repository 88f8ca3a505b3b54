/*
 * Builds the SQL text for a code-based budget summary report from the filter settings held on
 * CodeBasedSummaryFilters, a nested class of FinancialReportsBLL. ReportSQL chooses one of six
 * grouping layouts by ReportSelectType. For each layout, DateFilter picks between a date-ranged
 * common table expression over Acct_Trans and a year-only aggregate over budg_info. ReportYear,
 * DateFrom, DateTo and the SiteSQL, EncumbColumnSQL, EncumbColumnSQLDateReport and
 * PayrollObjectOnlySQL fragments are spliced into the text, which is returned for another member
 * to run. Any other ReportSelectType yields an empty string.
 */
namespace CYBELIO.Trends.Data.BLL
{
    using System;
    using System.Data.SqlClient;

    public partial class FinancialReportsBLL : IDisposable
    {
        public partial class CodeBasedSummaryFilters
        {
            /// <summary>
            /// In date form, Acct_Trans rows for ReportYear are grouped by the layout's codes, and
            /// correlated subqueries sum budget, requisitions, encumbrances, warrants, invoice
            /// payments and J entries between DateFrom and DateTo, each defaulting to 0. With
            /// BudgAmt 1000, EncAmt 300, WarAmt 100, InvoiceAmount 50 and JTotal 20, the outer
            /// WarAmt is 170 and BudgBal is 1000 - (300 - 150 + 170) = 680. The year-only form
            /// gives 1000 - (300 + 100) = 600. funcGroup keeps the first two characters of
            /// dmv4_number, or the first one of dmv3 or dmv5 for Project and Object, so '2310'
            /// becomes '2300'.
            /// </summary>
            public string ReportSQL =>

                (ReportSelectType == "Function")
                ? (DateFilter
                ? string.Format(@"with CodeBasedSummaryByDate
                                               as (SELECT actr_year as budg_year,
                                               (
                                                   select dmv2_descr
                                                   from dim2_vals
                                                   where dmv2_year = '{0}'
                                                         and DMV2_rev_exp = 'E'
                                                         and dmv2_number = a.dmv2_number
                                               ) as dmv2_descr,
                                               (
                                                   select upper(dmv4_descr) as dmv4_descr
                                                   from dim4_vals
                                                   where dmv4_year = '{1}'
                                                         and dmv4_rev_exp = 'E'
                                                         and dmv4_number = a.dmv4_number
                                               ) as descr,
                                               a.dmv1_number,
                                               a.dmv2_number,
                                               a.dmv4_number,
                                               Left(dmv4_number, 2) + '00' as funcGroup,
                                               isnull(
                                               (
                                                   select sum(budg_amount)
                                                   from budg_info
                                                   where budg_year = actr_year
                                                         and dmv2_number = a.dmv2_number
                                                         and dmv4_number = a.dmv4_number
                                               ),
                                               0
                                                     ) as BudgAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(rd.rqdt_totalp, 0)) as ReqTotal
                                                   FROM req_detl rd,
                                                        acct_trans a2
                                                   where rd.rqdt_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.actr_year = actr_year
                                                         and rd.RQDT_datetime between '{2}' and '{3}'
                                                         AND rd.aprq_autoinc_key in (
                                                                                        select aprq_autoinc_key
                                                                                        from req_info ri
                                                                                        where (
                                                                                                  ri.APRQ_status = 'O'
                                                                                                  OR ri.aprq_status = 'H'
                                                                                              )
                                                                                    )
                                               ),
                                               0
                                                     ) as ReqAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND g2.GLTR_Type = 'N'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and g2.GLTR_fisyr = {4}
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{5}' and '{6}'
                                                   group by ac.dmv4_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as EncAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac,
                                                        Vend_Info,
                                                        checks c
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND Vend_Info.Vend_id_num = g2.Vend_id_num
                                                         AND g2.GLTR_Type = 'E'
                                                         AND g2.GLTR_Fisyr = '{7}'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and c.chks_number = g2.GLTR_warnum
                                                         and c.CHKS_fisyr = g2.GLTR_fisyr
                                                         and c.chks_fund = g2.gltr_fund
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and c.CHKS_date
                                                         between '{8}' and '{9}'
                                                   group by g2.gltr_fisyr,
                                                            ac.dmv4_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as WarAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(inv.INVC_amt_paid, 0)) as InvcTotal
                                                   FROM invoice inv,
                                                        acct_trans a2
                                                   where inv.INVC_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.actr_year = actr_year
                                                         and inv.INVC_datetime between '{10}' and '{11}'
                                                         AND (
                                                                 invc_status = 'O'
                                                                 or invc_status = 'S'
                                                             )
                                               ),
                                               0
                                                     ) as InvoiceAmount,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(g2.gltr_net_amount, 0)) as JEntryTotal
                                                   FROM GENL_TRANS g2,
                                                        acct_trans ac
                                                   where g2.GLTR_acct_key = ac.actr_autoinc_key
                                                         AND g2.GLTR_type = 'J'
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{12}' and '{13}'
                                               ),
                                               0
                                                     ) as JTotal
                                        FROM 
                                             Acct_Trans a
                                        WHERE ACTR_YEAR = {14}
                                             {15}
                                        group by 
                                                 a.dmv4_number,
                                                 a.dmv2_number,
                                                 a.DMV1_number,
                                                 actr_year
                                       )
                                    select budg_year,
                                           dmv2_descr,
                                           descr,
                                           dmv1_number,
                                           dmv2_number,
                                           dmv4_number,
                                           funcgroup,
                                           BudgAmt,
                                           ReqAmt,
                                           {16}
                                           (waramt + InvoiceAmount + JTotal) as WarAmt,
                                           BudgAmt - ((EncAmt - (WarAmt + InvoiceAmount) + (waramt + InvoiceAmount + JTotal))) as BudgBal
                                    from CodeBasedSummaryByDate
                                    order by dmv2_number,
                                             dmv4_number", ReportYear, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, DateFrom, DateTo, DateFrom, DateTo, ReportYear, PayrollObjectOnlySQL.Replace("budg_info", "a"), EncumbColumnSQLDateReport)
                : @"SELECT DISTINCT budg_year, dim2_vals.dmv2_descr,dim4_vals.DMV4_descr  as descr, 
                                  budg_info.dmv1_Number, budg_info.dmv2_number, budg_info.dmv4_number, " + SiteSQL + @" Left(budg_info.dmv4_number, 2) + '00' as funcGroup, 
                                  SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, " + EncumbColumnSQL + @" SUM(budg_waramt) as WarAmt, 
                                  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal 
                                  FROM budg_info 
                                  left outer join dim2_vals on dim2_vals.dmv2_number = budg_info.dmv2_number
                                  left outer join dim4_vals on dim4_vals.dmv4_number = budg_info.dmv4_number
                                  WHERE budg_year = " + ReportYear + @" and dim4_vals.dmv4_year = budg_year and dim4_vals.DMV4_rev_exp = 'E'
                                  and dim2_vals.dmv2_year = budg_year and dim2_vals.DMV2_rev_exp = 'E' " + PayrollObjectOnlySQL + @"
                                  GROUP BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv4_number, dmv4_descr, budg_year, dmv2_descr
                                  ORDER BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv4_number")
                : (ReportSelectType == "Project")
                ? (DateFilter
                ? string.Format(@"with CodeBasedSummaryByDate
                                   as (SELECT actr_year as budg_year,
                                   (
                                       select dmv2_descr
                                       from dim2_vals
                                       where dmv2_year = '{0}'
                                             and DMV2_rev_exp = 'E'
                                             and dmv2_number = a.dmv2_number
                                   ) as dmv2_descr,
                                   (
                                       select upper(dmv3_descr) as dmv3_descr
                                       from dim3_vals
                                       where dmv3_year = '{1}'
                                             and dmv3_rev_exp = 'E'
                                             and dmv3_number = a.dmv3_number
                                   ) as descr,
                                   a.dmv1_number,
                                   a.dmv2_number,
                                   a.dmv3_number,
                                   Left(dmv3_number, 1) + '00' as funcGroup,
                                   isnull(
                                   (
                                       select sum(budg_amount)
                                       from budg_info
                                       where budg_year = actr_year
                                             and dmv2_number = a.dmv2_number
                                             and dmv3_number = a.dmv3_number
                                   ),
                                   0
                                         ) as BudgAmt,
                                   isnull(
                                   (
                                       SELECT sum(isnull(rd.rqdt_totalp, 0)) as ReqTotal
                                       FROM req_detl rd,
                                            acct_trans a2
                                       where rd.rqdt_acct_key = a2.actr_autoinc_key
                                             and a2.dmv3_number = a.dmv3_number
                                             and a2.DMV2_number = a.dmv2_number
                                             and a2.actr_year = actr_year
                                             and rd.RQDT_datetime between '{2}' and '{3}'
                                             AND rd.aprq_autoinc_key in (
                                                                            select aprq_autoinc_key
                                                                            from req_info ri
                                                                            where (
                                                                                      ri.APRQ_status = 'O'
                                                                                      OR ri.aprq_status = 'H'
                                                                                  )
                                                                        )
                                   ),
                                   0
                                         ) as ReqAmt,
                                   isnull(
                                   (
                                       select sum(g2.gltr_net_amount)
                                       FROM Genl_Trans g2,
                                            Acct_Trans ac
                                       WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                             AND g2.GLTR_Type = 'N'
                                             AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                             and g2.GLTR_fisyr = {4}
                                             and ac.DMV3_number = a.DMV3_number
                                             and ac.DMV2_number = a.DMV2_number
                                             and g2.gltr_date
                                             between '{5}' and '{6}'
                                       group by ac.DMV3_number,
                                                ac.dmv2_number
                                   ),
                                   0
                                         ) as EncAmt,
                                   isnull(
                                   (
                                       select sum(g2.gltr_net_amount)
                                       FROM Genl_Trans g2,
                                            Acct_Trans ac,
                                            Vend_Info,
                                            checks c
                                       WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                             AND Vend_Info.Vend_id_num = g2.Vend_id_num
                                             AND g2.GLTR_Type = 'E'
                                             AND g2.GLTR_Fisyr = '{7}'
                                             AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                             and c.chks_number = g2.GLTR_warnum
                                             and c.CHKS_fisyr = g2.GLTR_fisyr
                                             and c.chks_fund = g2.gltr_fund
                                             and ac.DMV3_number = a.DMV3_number
                                             and ac.DMV2_number = a.DMV2_number
                                             and c.CHKS_date
                                             between '{8}' and '{9}'
                                       group by g2.gltr_fisyr,
                                                ac.DMV3_number,
                                                ac.dmv2_number
                                   ),
                                   0
                                         ) as WarAmt,
                                   isnull(
                                   (
                                       SELECT sum(isnull(inv.INVC_amt_paid, 0)) as InvcTotal
                                       FROM invoice inv,
                                            acct_trans a2
                                       where inv.INVC_acct_key = a2.actr_autoinc_key
                                             and a2.dmv3_number = a.dmv3_number
                                             and a2.DMV2_number = a.dmv2_number
                                             and a2.actr_year = actr_year
                                             and inv.INVC_datetime between '{10}' and '{11}'
                                             AND (
                                                     invc_status = 'O'
                                                     or invc_status = 'S'
                                                 )
                                   ),
                                   0
                                         ) as InvoiceAmount,
                                   isnull(
                                   (
                                       SELECT sum(isnull(g2.gltr_net_amount, 0)) as JEntryTotal
                                       FROM GENL_TRANS g2,
                                            acct_trans ac
                                       where g2.GLTR_acct_key = ac.actr_autoinc_key
                                             AND g2.GLTR_type = 'J'
                                             and ac.DMV3_number = a.DMV3_number
                                             and ac.DMV2_number = a.DMV2_number
                                             and g2.gltr_date
                                             between '{12}' and '{13}'
                                   ),
                                   0
                                         ) as JTotal
                            FROM 
                                 Acct_Trans a
                            WHERE ACTR_YEAR = {14}
                                 {15}
                            group by 
                                     a.DMV3_number,
                                     a.dmv2_number,
                                     a.DMV1_number,
                                     actr_year
                           )
                        select budg_year,
                               dmv2_descr,
                               descr,
                               dmv1_number,
                               dmv2_number,
                               dmv3_number,
                               funcgroup,
                               BudgAmt,
                               ReqAmt,
                               {16}
                               (waramt + InvoiceAmount + JTotal) as WarAmt,
                               BudgAmt - ((EncAmt - (WarAmt + InvoiceAmount) + (waramt + InvoiceAmount + JTotal))) as BudgBal
                        from CodeBasedSummaryByDate
                        order by dmv2_number,
                                 DMV3_number", ReportYear, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, DateFrom, DateTo, DateFrom, DateTo, ReportYear, PayrollObjectOnlySQL.Replace("budg_info", "a"), EncumbColumnSQLDateReport)
                : @"SELECT DISTINCT budg_year, dim2_vals.dmv2_descr,dim3_vals.DMV3_descr as descr, 
                                  budg_info.dmv1_Number, budg_info.dmv2_number, budg_info.dmv3_number, " + SiteSQL + @" Left(budg_info.dmv3_number, 1) + '00' as funcGroup, SUM(budg_amount) as BudgAmt, 
                                  SUM(budg_reqamt) as ReqAmt, " + EncumbColumnSQL + @" SUM(budg_waramt) as WarAmt, 
                                  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal 
                                  FROM budg_info 
                                  left outer join dim2_vals on dim2_vals.dmv2_number = budg_info.dmv2_number
                                  left outer join dim3_vals on dim3_vals.dmv3_number = budg_info.dmv3_number
                                  WHERE budg_year = " + ReportYear + @" and dim3_vals.dmv3_year = budg_year and dim3_vals.DMV3_rev_exp = 'E'
                                  and dim2_vals.dmv2_year = budg_year and dim2_vals.DMV2_rev_exp = 'E' " + PayrollObjectOnlySQL + @"
                                  GROUP BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv3_number,  dmv3_descr, budg_year, dmv2_descr
                                  ORDER BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @"  budg_info.dmv3_number")
                : (ReportSelectType == "Object")
                ? (DateFilter
                ? string.Format(@"with CodeBasedSummaryByDate
                                               as (SELECT actr_year as budg_year,
                                               (
                                                   select dmv2_descr
                                                   from dim2_vals
                                                   where dmv2_year = '{0}'
                                                         and DMV2_rev_exp = 'E'
                                                         and dmv2_number = a.dmv2_number
                                               ) as dmv2_descr,
                                               (
                                                   select upper(dmv5_descr) as dmv5_descr
                                                   from dim5_vals
                                                   where dmv5_year = '{1}'
                                                         and dmv5_rev_exp = 'E'
                                                         and dmv5_number = a.dmv5_number
                                               ) as descr,
                                               a.dmv1_number,
                                               a.dmv2_number,
                                               a.dmv5_number,
                                               Left(dmv5_number, 1) + '00' as funcGroup,
                                               isnull(
                                               (
                                                   select sum(budg_amount)
                                                   from budg_info
                                                   where budg_year = actr_year
                                                         and dmv2_number = a.dmv2_number
                                                         and dmv5_number = a.dmv5_number
                                               ),
                                               0
                                                     ) as BudgAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(rd.rqdt_totalp, 0)) as ReqTotal
                                                   FROM req_detl rd,
                                                        acct_trans a2
                                                   where rd.rqdt_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv5_number = a.dmv5_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.actr_year = actr_year
                                                         and rd.RQDT_datetime between '{2}' and '{3}'
                                                         AND rd.aprq_autoinc_key in (
                                                                                        select aprq_autoinc_key
                                                                                        from req_info ri
                                                                                        where (
                                                                                                  ri.APRQ_status = 'O'
                                                                                                  OR ri.aprq_status = 'H'
                                                                                              )
                                                                                    )
                                               ),
                                               0
                                                     ) as ReqAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND g2.GLTR_Type = 'N'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and g2.GLTR_fisyr = {4}
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{5}' and '{6}'
                                                   group by ac.dmv5_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as EncAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac,
                                                        Vend_Info,
                                                        checks c
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND Vend_Info.Vend_id_num = g2.Vend_id_num
                                                         AND g2.GLTR_Type = 'E'
                                                         AND g2.GLTR_Fisyr = '{7}'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and c.chks_number = g2.GLTR_warnum
                                                         and c.CHKS_fisyr = g2.GLTR_fisyr
                                                         and c.chks_fund = g2.gltr_fund
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and c.CHKS_date
                                                         between '{8}' and '{9}'
                                                   group by g2.gltr_fisyr,
                                                            ac.dmv5_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as WarAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(inv.INVC_amt_paid, 0)) as InvcTotal
                                                   FROM invoice inv,
                                                        acct_trans a2
                                                   where inv.INVC_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv5_number = a.dmv5_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.actr_year = actr_year
                                                         and inv.INVC_datetime between '{10}' and '{11}'
                                                         AND (
                                                                 invc_status = 'O'
                                                                 or invc_status = 'S'
                                                             )
                                               ),
                                               0
                                                     ) as InvoiceAmount,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(g2.gltr_net_amount, 0)) as JEntryTotal
                                                   FROM GENL_TRANS g2,
                                                        acct_trans ac
                                                   where g2.GLTR_acct_key = ac.actr_autoinc_key
                                                         AND g2.GLTR_type = 'J'
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{12}' and '{13}'
                                               ),
                                               0
                                                     ) as JTotal
                                        FROM 
                                             Acct_Trans a
                                        WHERE ACTR_YEAR = {14}
                                             {15}
                                        group by 
                                                 a.dmv5_number,
                                                 a.dmv2_number,
                                                 a.DMV1_number,
                                                 actr_year
                                       )
                                    select budg_year,
                                           dmv2_descr,
                                           descr,
                                           dmv1_number,
                                           dmv2_number,
                                           dmv5_number,
                                           funcgroup,
                                           BudgAmt,
                                           ReqAmt,
                                           {16}
                                           (waramt + InvoiceAmount + JTotal) as WarAmt,
                                           BudgAmt - ((EncAmt - (WarAmt + InvoiceAmount) + (waramt + InvoiceAmount + JTotal))) as BudgBal
                                    from CodeBasedSummaryByDate
                                    order by dmv2_number,
                                             dmv5_number", ReportYear, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, DateFrom, DateTo, DateFrom, DateTo, ReportYear, PayrollObjectOnlySQL.Replace("budg_info", "a"), EncumbColumnSQLDateReport)
                : @"SELECT DISTINCT budg_year, dim2_vals.dmv2_descr,dim5_vals.DMV5_descr as descr, 
                                  budg_info.dmv1_Number, budg_info.dmv2_number, budg_info.dmv5_number, " + SiteSQL + @" Left(budg_info.dmv5_number, 1) + '00' as funcGroup, 
                                  SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, " + EncumbColumnSQL + @" SUM(budg_waramt) as WarAmt, 
                                  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal 
                                  FROM budg_info 
                                  left outer join dim2_vals on dim2_vals.dmv2_number = budg_info.dmv2_number
                                  left outer join dim5_vals on dim5_vals.dmv5_number = budg_info.dmv5_number
                                  WHERE budg_year = " + ReportYear + @" and dim5_vals.dmv5_year = budg_year and dim5_vals.DMV5_rev_exp = 'E'
                                  and dim2_vals.dmv2_year = budg_year and dim2_vals.DMV2_rev_exp = 'E' " + PayrollObjectOnlySQL + @"
                                  GROUP BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv5_number,  dmv5_descr, dmv2_descr, budg_year
                                  ORDER BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv5_number")
                : (ReportSelectType == "Function-Object")
                ? (DateFilter
                ? string.Format(@"with CodeBasedSummaryByDate
                                               as (SELECT actr_year as budg_year,
                                               (
                                                   select dmv2_descr
                                                   from dim2_vals
                                                   where dmv2_year = '{0}'
                                                         and DMV2_rev_exp = 'E'
                                                         and dmv2_number = a.dmv2_number
                                               ) as dmv2_descr,
                                               (
                                                   select upper(dmv5_descr) as dmv5_descr
                                                   from dim5_vals
                                                   where dmv5_year = '{1}'
                                                         and dmv5_rev_exp = 'E'
                                                         and dmv5_number = a.dmv5_number
                                               ) as descr,
                                               a.dmv1_number,
                                               a.dmv2_number,
                                               a.dmv4_number,
                                               a.dmv5_number,
                                               Left(dmv4_number, 2) + '00' as funcGroup,
                                               isnull(
                                               (
                                                   select sum(budg_amount)
                                                   from budg_info
                                                   where budg_year = actr_year
                                                         and dmv2_number = a.dmv2_number
                                                         and dmv4_number = a.dmv4_number
                                                         and dmv5_number = a.dmv5_number
                                               ),
                                               0
                                                     ) as BudgAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(rd.rqdt_totalp, 0)) as ReqTotal
                                                   FROM req_detl rd,
                                                        acct_trans a2
                                                   where rd.rqdt_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv5_number = a.dmv5_number
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.actr_year = actr_year
                                                         and rd.RQDT_datetime between '{2}' and '{3}'
                                                         AND rd.aprq_autoinc_key in (
                                                                                        select aprq_autoinc_key
                                                                                        from req_info ri
                                                                                        where (
                                                                                                  ri.APRQ_status = 'O'
                                                                                                  OR ri.aprq_status = 'H'
                                                                                              )
                                                                                    )
                                               ),
                                               0
                                                     ) as ReqAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND g2.GLTR_Type = 'N'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and g2.GLTR_fisyr = {4}
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{5}' and '{6}'
                                                   group by ac.dmv5_number,
                                                            ac.dmv4_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as EncAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac,
                                                        Vend_Info,
                                                        checks c
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND Vend_Info.Vend_id_num = g2.Vend_id_num
                                                         AND g2.GLTR_Type = 'E'
                                                         AND g2.GLTR_Fisyr = '{7}'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and c.chks_number = g2.GLTR_warnum
                                                         and c.CHKS_fisyr = g2.GLTR_fisyr
                                                         and c.chks_fund = g2.gltr_fund
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and c.CHKS_date
                                                         between '{8}' and '{9}'
                                                   group by g2.gltr_fisyr,
                                                            ac.dmv5_number,
                                                            ac.dmv4_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as WarAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(inv.INVC_amt_paid, 0)) as InvcTotal
                                                   FROM invoice inv,
                                                        acct_trans a2
                                                   where inv.INVC_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.dmv5_number = a.dmv5_number
                                                         and a2.actr_year = actr_year
                                                         and inv.INVC_datetime between '{10}' and '{11}'
                                                         AND (
                                                                 invc_status = 'O'
                                                                 or invc_status = 'S'
                                                             )
                                               ),
                                               0
                                                     ) as InvoiceAmount,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(g2.gltr_net_amount, 0)) as JEntryTotal
                                                   FROM GENL_TRANS g2,
                                                        acct_trans ac
                                                   where g2.GLTR_acct_key = ac.actr_autoinc_key
                                                         AND g2.GLTR_type = 'J'
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{12}' and '{13}'
                                               ),
                                               0
                                                     ) as JTotal
                                        FROM 
                                             Acct_Trans a
                                        WHERE ACTR_YEAR = {14}
                                             {15}
                                        group by 
                                                 a.dmv5_number,
                                                 a.dmv4_number,
                                                 a.dmv2_number,
                                                 a.DMV1_number,
                                                 actr_year
                                       )
                                    select budg_year,
                                           dmv2_descr,
                                           descr,
                                           dmv1_number,
                                           dmv2_number,
                                           dmv4_number,
                                           dmv5_number,
                                           funcgroup,
                                           BudgAmt,
                                           ReqAmt,
                                           {16}
                                           (waramt + InvoiceAmount + JTotal) as WarAmt,
                                           BudgAmt - ((EncAmt - (WarAmt + InvoiceAmount) + (waramt + InvoiceAmount + JTotal))) as BudgBal
                                    from CodeBasedSummaryByDate
                                    order by dmv2_number,
                                             dmv4_number,
                                             dmv5_number", ReportYear, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, DateFrom, DateTo, DateFrom, DateTo, ReportYear, PayrollObjectOnlySQL.Replace("budg_info", "a"), EncumbColumnSQLDateReport)
                : @"SELECT DISTINCT budg_year, dim2_vals.dmv2_descr,dim5_vals.DMV5_descr  as descr, budg_info.dmv1_Number, 
                                  budg_info.dmv2_number, budg_info.dmv4_number, budg_info.dmv5_number, " + SiteSQL + @" Left(budg_info.dmv4_number, 2) + '00' as funcGroup,
                                  SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, " + EncumbColumnSQL + @" SUM(budg_waramt) as WarAmt, 
                                  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal 
                                  FROM budg_info 
                                  left outer join dim2_vals on dim2_vals.dmv2_number = budg_info.dmv2_number
                                  left outer join dim5_vals on dim5_vals.dmv5_number = budg_info.dmv5_number
                                  WHERE budg_year = " + ReportYear + @" and dim5_vals.dmv5_year = budg_year and dim5_vals.DMV5_rev_exp = 'E'
                                  and dim2_vals.dmv2_year = budg_year and dim2_vals.DMV2_rev_exp = 'E' " + PayrollObjectOnlySQL + @"
                                  GROUP BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv4_number,  budg_info.dmv5_number, dmv5_descr, budg_year, dmv2_descr
                                  ORDER BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv4_number,budg_info.dmv5_number")
                : (ReportSelectType == "Project-Function")
                ? (DateFilter
                ? string.Format(@"with CodeBasedSummaryByDate
                                               as (SELECT actr_year as budg_year,
                                               (
                                                   select dmv2_descr
                                                   from dim2_vals
                                                   where dmv2_year = '{0}'
                                                         and DMV2_rev_exp = 'E'
                                                         and dmv2_number = a.dmv2_number
                                               ) as dmv2_descr,
                                               (
                                                   select upper(dmv4_descr) as dmv4_descr
                                                   from dim4_vals
                                                   where dmv4_year = '{1}'
                                                         and dmv4_rev_exp = 'E'
                                                         and dmv4_number = a.dmv4_number
                                               ) as descr,
                                               a.dmv1_number,
                                               a.dmv2_number,
                                               a.dmv4_number,
                                               a.dmv3_number,
                                               Left(dmv4_number, 2) + '00' as funcGroup,
                                               isnull(
                                               (
                                                   select sum(budg_amount)
                                                   from budg_info
                                                   where budg_year = actr_year
                                                         and dmv2_number = a.dmv2_number
                                                         and dmv4_number = a.dmv4_number
                                                         and dmv3_number = a.dmv3_number
                                               ),
                                               0
                                                     ) as BudgAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(rd.rqdt_totalp, 0)) as ReqTotal
                                                   FROM req_detl rd,
                                                        acct_trans a2
                                                   where rd.rqdt_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv3_number = a.dmv3_number
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.actr_year = actr_year
                                                         and rd.RQDT_datetime between '{2}' and '{3}'
                                                         AND rd.aprq_autoinc_key in (
                                                                                        select aprq_autoinc_key
                                                                                        from req_info ri
                                                                                        where (
                                                                                                  ri.APRQ_status = 'O'
                                                                                                  OR ri.aprq_status = 'H'
                                                                                              )
                                                                                    )
                                               ),
                                               0
                                                     ) as ReqAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND g2.GLTR_Type = 'N'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and g2.GLTR_fisyr = {4}
                                                         and ac.dmv3_number = a.dmv3_number
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{5}' and '{6}'
                                                   group by ac.dmv4_number,
                                                            ac.dmv3_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as EncAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac,
                                                        Vend_Info,
                                                        checks c
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND Vend_Info.Vend_id_num = g2.Vend_id_num
                                                         AND g2.GLTR_Type = 'E'
                                                         AND g2.GLTR_Fisyr = '{7}'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and c.chks_number = g2.GLTR_warnum
                                                         and c.CHKS_fisyr = g2.GLTR_fisyr
                                                         and c.chks_fund = g2.gltr_fund
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.dmv3_number = a.dmv3_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and c.CHKS_date
                                                         between '{8}' and '{9}'
                                                   group by g2.gltr_fisyr,
                                                            ac.dmv4_number,
                                                            ac.dmv3_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as WarAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(inv.INVC_amt_paid, 0)) as InvcTotal
                                                   FROM invoice inv,
                                                        acct_trans a2
                                                   where inv.INVC_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.dmv3_number = a.dmv3_number
                                                         and a2.actr_year = actr_year
                                                         and inv.INVC_datetime between '{10}' and '{11}'
                                                         AND (
                                                                 invc_status = 'O'
                                                                 or invc_status = 'S'
                                                             )
                                               ),
                                               0
                                                     ) as InvoiceAmount,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(g2.gltr_net_amount, 0)) as JEntryTotal
                                                   FROM GENL_TRANS g2,
                                                        acct_trans ac
                                                   where g2.GLTR_acct_key = ac.actr_autoinc_key
                                                         AND g2.GLTR_type = 'J'
                                                         and ac.dmv3_number = a.dmv3_number
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{12}' and '{13}'
                                               ),
                                               0
                                                     ) as JTotal
                                        FROM 
                                             Acct_Trans a
                                        WHERE ACTR_YEAR = {14}
                                             {15}
                                        group by 
                                                 a.dmv3_number,
                                                 a.dmv4_number,
                                                 a.dmv2_number,
                                                 a.DMV1_number,
                                                 actr_year
                                       )
                                    select budg_year,
                                           dmv2_descr,
                                           descr,
                                           dmv1_number,
                                           dmv2_number,
                                           dmv3_number,
                                           dmv4_number,
                                           funcgroup,
                                           BudgAmt,
                                           ReqAmt,
                                           {16}
                                           (waramt + InvoiceAmount + JTotal) as WarAmt,
                                           BudgAmt - ((EncAmt - (WarAmt + InvoiceAmount) + (waramt + InvoiceAmount + JTotal))) as BudgBal
                                    from CodeBasedSummaryByDate
                                    order by dmv2_number,
                                             dmv3_number,
                                             dmv4_number
", ReportYear, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, DateFrom, DateTo, DateFrom, DateTo, ReportYear, PayrollObjectOnlySQL.Replace("budg_info", "a"), EncumbColumnSQLDateReport)
                : @"SELECT DISTINCT budg_year, dim2_vals.dmv2_descr,dim4_vals.DMV4_descr  as descr, budg_info.dmv1_Number, 
                                  budg_info.dmv2_number, budg_info.dmv3_number, budg_info.dmv4_number, " + SiteSQL + @" Left(budg_info.dmv4_number, 2) + '00' as funcGroup, 
                                  SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, " + EncumbColumnSQL + @" SUM(budg_waramt) as WarAmt, 
                                  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal 
                                  FROM budg_info 
                                  left outer join dim2_vals on dim2_vals.dmv2_number = budg_info.dmv2_number
                                  left outer join dim4_vals on dim4_vals.dmv4_number = budg_info.dmv4_number
                                  WHERE budg_year = " + ReportYear + @" and dim4_vals.dmv4_year = budg_year and dim4_vals.DMV4_rev_exp = 'E'
                                  and dim2_vals.dmv2_year = budg_year and dim2_vals.DMV2_rev_exp = 'E' " + PayrollObjectOnlySQL + @"
                                  GROUP BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @"  budg_info.dmv3_number, budg_info.dmv4_number,  dmv4_descr, budg_year, dmv2_descr
                                  ORDER BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv3_number, budg_info.dmv4_number")
                : (ReportSelectType == "Project-Function-Object")
                ? (DateFilter
                ? string.Format(@"with CodeBasedSummaryByDate
                                               as (SELECT actr_year as budg_year,
                                               (
                                                   select dmv2_descr
                                                   from dim2_vals
                                                   where dmv2_year = '{0}'
                                                         and DMV2_rev_exp = 'E'
                                                         and dmv2_number = a.dmv2_number
                                               ) as dmv2_descr,
                                               (
                                                   select upper(dmv5_descr) as dmv5_descr
                                                   from dim5_vals
                                                   where dmv5_year = '{1}'
                                                         and dmv5_rev_exp = 'E'
                                                         and dmv5_number = a.dmv5_number
                                               ) as descr,
                                               a.dmv1_number,
                                               a.dmv2_number,
                                               a.dmv3_number,
                                               a.dmv4_number,
                                               a.dmv5_number,
                                               Left(dmv4_number, 2) + '00' as funcGroup,
                                               isnull(
                                               (
                                                   select sum(budg_amount)
                                                   from budg_info
                                                   where budg_year = actr_year
                                                         and dmv2_number = a.dmv2_number
                                                         and dmv5_number = a.dmv5_number
                                                         and dmv4_number = a.dmv4_number
                                                         and dmv3_number = a.dmv3_number
                                               ),
                                               0
                                                     ) as BudgAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(rd.rqdt_totalp, 0)) as ReqTotal
                                                   FROM req_detl rd,
                                                        acct_trans a2
                                                   where rd.rqdt_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv3_number = a.dmv3_number
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.dmv5_number = a.dmv5_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.actr_year = actr_year
                                                         and rd.RQDT_datetime between '{2}' and '{3}'
                                                         AND rd.aprq_autoinc_key in (
                                                                                        select aprq_autoinc_key
                                                                                        from req_info ri
                                                                                        where (
                                                                                                  ri.APRQ_status = 'O'
                                                                                                  OR ri.aprq_status = 'H'
                                                                                              )
                                                                                    )
                                               ),
                                               0
                                                     ) as ReqAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND g2.GLTR_Type = 'N'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and g2.GLTR_fisyr = {4}
                                                         and ac.dmv3_number = a.dmv3_number
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{5}' and '{6}'
                                                   group by ac.dmv5_number,
                                                            ac.dmv3_number,
                                                            ac.dmv4_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as EncAmt,
                                               isnull(
                                               (
                                                   select sum(g2.gltr_net_amount)
                                                   FROM Genl_Trans g2,
                                                        Acct_Trans ac,
                                                        Vend_Info,
                                                        checks c
                                                   WHERE g2.GLTR_Acct_key = ac.ACTR_autoinc_key
                                                         AND Vend_Info.Vend_id_num = g2.Vend_id_num
                                                         AND g2.GLTR_Type = 'E'
                                                         AND g2.GLTR_Fisyr = '{7}'
                                                         AND Convert(Integer, g2.GLTR_EncNum) <> 0
                                                         and c.chks_number = g2.GLTR_warnum
                                                         and c.CHKS_fisyr = g2.GLTR_fisyr
                                                         and c.chks_fund = g2.gltr_fund
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.dmv3_number = a.dmv3_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and c.CHKS_date
                                                         between '{8}' and '{9}'
                                                   group by g2.gltr_fisyr,
                                                            ac.dmv5_number,
                                                            ac.dmv3_number,
                                                            ac.dmv4_number,
                                                            ac.dmv2_number
                                               ),
                                               0
                                                     ) as WarAmt,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(inv.INVC_amt_paid, 0)) as InvcTotal
                                                   FROM invoice inv,
                                                        acct_trans a2
                                                   where inv.INVC_acct_key = a2.actr_autoinc_key
                                                         and a2.dmv5_number = a.dmv5_number
                                                         and a2.dmv4_number = a.dmv4_number
                                                         and a2.DMV2_number = a.dmv2_number
                                                         and a2.dmv3_number = a.dmv3_number
                                                         and a2.actr_year = actr_year
                                                         and inv.INVC_datetime between '{10}' and '{11}'
                                                         AND (
                                                                 invc_status = 'O'
                                                                 or invc_status = 'S'
                                                             )
                                               ),
                                               0
                                                     ) as InvoiceAmount,
                                               isnull(
                                               (
                                                   SELECT sum(isnull(g2.gltr_net_amount, 0)) as JEntryTotal
                                                   FROM GENL_TRANS g2,
                                                        acct_trans ac
                                                   where g2.GLTR_acct_key = ac.actr_autoinc_key
                                                         AND g2.GLTR_type = 'J'
                                                         and ac.dmv5_number = a.dmv5_number
                                                         and ac.dmv3_number = a.dmv3_number
                                                         and ac.dmv4_number = a.dmv4_number
                                                         and ac.DMV2_number = a.DMV2_number
                                                         and g2.gltr_date
                                                         between '{12}' and '{13}'
                                               ),
                                               0
                                                     ) as JTotal
                                        FROM 
                                             Acct_Trans a
                                        WHERE ACTR_YEAR = {14}
                                             {15}
                                        group by 
                                                 a.dmv5_number,
                                                 a.dmv3_number,
                                                 a.dmv4_number,
                                                 a.dmv2_number,
                                                 a.DMV1_number,
                                                 actr_year
                                       )
                                    select budg_year,
                                           dmv2_descr,
                                           descr,
                                           dmv1_number,
                                           dmv2_number,
                                           dmv3_number,
                                           dmv4_number,
                                           dmv5_number,
                                           funcgroup,
                                           BudgAmt,
                                           ReqAmt,
                                           {16}
                                           (waramt + InvoiceAmount + JTotal) as WarAmt,
                                           BudgAmt - ((EncAmt - (WarAmt + InvoiceAmount) + (waramt + InvoiceAmount + JTotal))) as BudgBal
                                    from CodeBasedSummaryByDate
                                    order by dmv2_number,
                                             dmv3_number,
                                             dmv4_number,
                                             dmv5_number
", ReportYear, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, ReportYear, DateFrom, DateTo, DateFrom, DateTo, DateFrom, DateTo, ReportYear, PayrollObjectOnlySQL.Replace("budg_info", "a"), EncumbColumnSQLDateReport)
                : @"SELECT DISTINCT budg_year, dim2_vals.dmv2_descr,dim5_vals.DMV5_descr  as descr, budg_info.dmv1_Number, 
                                  budg_info.dmv2_number, budg_info.dmv3_number, budg_info.dmv4_number, budg_info.dmv5_number, " + SiteSQL + @" Left(budg_info.dmv4_number, 2) + '00' as funcGroup, 
                                  SUM(budg_amount) as BudgAmt, SUM(budg_reqamt) as ReqAmt, " + EncumbColumnSQL + @" SUM(budg_waramt) as WarAmt, 
                                  SUM(budg_amount) - (SUM(budg_encamt) + SUM(budg_waramt)) as BudgBal 
                                  FROM budg_info 
                                  left outer join dim2_vals on dim2_vals.dmv2_number = budg_info.dmv2_number
                                  left outer join dim5_vals on dim5_vals.dmv5_number = budg_info.dmv5_number
                                  WHERE budg_year = " + ReportYear + @" and dim5_vals.dmv5_year = budg_year and dim5_vals.DMV5_rev_exp = 'E'
                                  and dim2_vals.dmv2_year = budg_year and dim2_vals.DMV2_rev_exp = 'E' " + PayrollObjectOnlySQL + @"
                                  GROUP BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv3_number, budg_info.dmv4_number,  budg_info.dmv5_number, dmv5_descr, budg_year, dmv2_descr
                                  ORDER BY budg_info.dmv1_Number, budg_info.dmv2_Number, " + SiteSQL + @" budg_info.dmv3_number, budg_info.dmv4_number, budg_info.dmv5_number")
                : "";


        }
    }
}
