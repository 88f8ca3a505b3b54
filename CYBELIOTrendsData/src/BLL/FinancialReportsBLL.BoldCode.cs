/*
 * Builds, as T-SQL text, a one-year report of appropriated, encumbered and expended totals for
 * each nine-part account code (dmv1 to dmv9), with each code joined by dashes for display and also
 * packed into a fixed-width file line. The year comes from ReportYear, and the CareerTech flag
 * picks one of two scripts. Both scripts draw on budget rows from budg_info and on expense ('E')
 * and encumbrance ('N') transactions from Genl_Trans joined to acct_trans. Detail ('D') codes roll
 * up to the nearest lower base ('B') code, and codes missing from the dimension tables are marked.
 * Only the non-CareerTech script adds workers comp spread rows and district overrides. Only the
 * CareerTech script inserts DateFilter.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Utils;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
        #region BoldCode Report Filters
        public partial class BoldCodeReportFilters
        {
            /// <summary>
            /// The SQL script to run the Bold Code Report
            /// </summary>
            public string ReportSQL
            {
                // Both scripts open by writing ReportYear into @FY as a quoted literal, with any
                // single quote doubled, so 2024 becomes DECLARE @FY as VARCHAR(4) = '2024'. The ??
                // "" keeps Replace from running on a null string. In the final SELECT, the
                // encumbered column is encumbered minus expended, so 500 encumbered with 200
                // expended gives 300. Each amount is multiplied by 100, cast to bigint and
                // zero-padded to 12 digits, with a '-' or a space in front: 1234.56 becomes '
                // 000000123456'. HAVING drops codes whose three sums are all zero.
                get
                {

                    // The non-CareerTech script leaves out transactions whose function 5300 is
                    // paired with objects 273, 283 or 290, because WCOMP_BOLD supplies those
                    // amounts. It maps fund 76 to 86 and object 181 to 120. Project codes below
                    // 300 become '000' unless sys_info's id is 488, 568 or 70. Site codes are set
                    // by the first rule that matches: letter 'C', then id 320 (giving '980'), then
                    // 50–104, below 10 or '000' (giving '050'). A 'D' code of 4150 with 'B' codes
                    // 4100 and 4200 for that year rolls up to 4100. The CareerTech script instead
                    // keeps only rows whose codes are listed for that year in every dimension
                    // table.
                    if (!this.CareerTech)
                        return "DECLARE @FY as VARCHAR(4) = '" + (Convert.ToString(this.ReportYear) ?? "").Replace("'", "''") + @"';
                        --OCAS Main Recordset, we will process from here.
                        WITH OCAS
                        AS (
                           --Budget appropriations, replace null or empty fields with 0's
                           SELECT SUM(b.budg_amount) AS Appropriated,
                                  0 AS Encumbered,
                                  0 AS Expended,
                                  b.dmv1_Number Dmv1_number,
                                  b.dmv2_Number dmv2_number,
                                  COALESCE(NULLIF(b.dmv3_Number, ''), '000') dmv3_number,
                                  COALESCE(NULLIF(b.dmv4_Number, ''), '0000') dmv4_number,
                                  CASE
                                      WHEN b.dmv5_number = '181' THEN
                                          '120'
                                      ELSE
                                          COALESCE(NULLIF(b.dmv5_Number, ''), '000')
                                  END AS dmv5_number,
                                  COALESCE(NULLIF(b.dmv6_Number, ''), '000') dmv6_number,
                                  COALESCE(NULLIF(b.dmv7_Number, ''), '0000') dmv7_number,
                                  COALESCE(NULLIF(b.dmv8_Number, ''), '000') dmv8_number,
                                  COALESCE(NULLIF(b.dmv9_Number, ''), '050') dmv9_number,
                                  budg_year AS FiscalYear,
                                  '' AS Descr
                           FROM budg_info b
                           WHERE b.BUDG_amount <> 0
                                 AND b.budg_year = @FY
                           GROUP BY Dmv1_number,
                                    dmv2_number,
                                    dmv3_number,
                                    dmv4_number,
                                    dmv5_number,
                                    dmv6_number,
                                    dmv7_number,
                                    dmv8_number,
                                    dmv9_number,
                                    budg_year
                           UNION ALL
                           --Genl Trans expenditures, ignore records WITH func 273/283/290 object codes with 5300 function since included in wcomp spread.
                           SELECT 0 AS Appropriated,
                                  0 AS Encumbered,
                                  SUM(GLTR_net_amount) AS Expended,
                                  a.dmv1_Number,
                                  a.dmv2_Number,
                                  a.dmv3_Number,
                                  a.dmv4_Number,
                                  a.dmv5_Number,
                                  a.dmv6_Number,
                                  a.dmv7_Number,
                                  a.dmv8_Number,
                                  a.dmv9_Number,
                                  gltr_fisyr AS FiscalYear,
                                  gltr_descr AS Descr
                           FROM Genl_Trans g
                               inner join acct_trans a
                                   on a.ACTR_autoinc_key = g.GLTR_acct_key
                           WHERE GLTR_Net_Amount <> 0
                                 AND convert(int, gltr_encnum) <> '0'
                                 AND ACTR_Year = @FY
                                 AND gltr_type = 'E'
                                 AND convert(varchar, a.dmv4_number) + convert(varchar, a.dmv5_number) <> '5300273'
                                 and convert(varchar, a.dmv4_number) + convert(varchar, a.dmv5_number) <> '5300283'
                                 and convert(varchar, a.dmv4_number) + convert(varchar, a.dmv5_number) <> '5300290'
                                 and GLTR_fisyr = ACTR_Year
                           GROUP BY Dmv1_number,
                                    dmv2_number,
                                    dmv3_number,
                                    dmv4_number,
                                    dmv5_number,
                                    dmv6_number,
                                    dmv7_number,
                                    dmv8_number,
                                    dmv9_number,
                                    gltr_fisyr,
                                    gltr_descr
                           UNION ALL
                           --Genl Trans encumbrances, ignore records WITH func 273/283/290 object codes with 5300 function since included in wcomp spread.
                           SELECT 0 AS Appropriated,
                                  SUM(GLTR_net_amount) AS Encumbered,
                                  0 AS Expended,
                                  a.dmv1_Number,
                                  a.dmv2_Number,
                                  a.dmv3_Number,
                                  a.dmv4_Number,
                                  a.dmv5_Number,
                                  a.dmv6_Number,
                                  a.dmv7_Number,
                                  a.dmv8_Number,
                                  a.dmv9_Number,
                                  gltr_fisyr AS FiscalYear,
                                  gltr_descr AS Descr
                           FROM Genl_Trans g
                               inner join acct_trans a
                                   on a.ACTR_autoinc_key = g.GLTR_acct_key
                           WHERE GLTR_Net_Amount <> 0
                                 AND convert(int, gltr_encnum) <> '0'
                                 AND ACTR_Year = @FY
                                 AND gltr_type = 'N'
                                 AND convert(varchar, a.dmv4_number) + convert(varchar, a.dmv5_number) <> '5300273'
                                 and convert(varchar, a.dmv4_number) + convert(varchar, a.dmv5_number) <> '5300283'
                                 and convert(varchar, a.dmv4_number) + convert(varchar, a.dmv5_number) <> '5300290'
                                 and GLTR_fisyr = ACTR_Year
                           GROUP BY Dmv1_number,
                                    dmv2_number,
                                    dmv3_number,
                                    dmv4_number,
                                    dmv5_number,
                                    dmv6_number,
                                    dmv7_number,
                                    dmv8_number,
                                    dmv9_number,
                                    gltr_fisyr,
                                    gltr_descr
                           UNION ALL
                           --Workers Comp Spread expenditures
                           SELECT 0 AS Appropriated,
                                  0 AS Encumbered,
                                  SUM(wcbld_genl_amount) AS Expended,
                                  dmv1_Number,
                                  dmv2_Number,
                                  dmv3_Number,
                                  dmv4_Number,
                                  dmv5_Number,
                                  dmv6_Number,
                                  dmv7_Number,
                                  dmv8_Number,
                                  dmv9_Number,
                                  wcbld_fisyr AS FiscalYear,
                                  '' AS Descr
                           FROM WCOMP_BOLD
                           WHERE wcbld_genl_amount <> 0
                                 AND wcbld_fisyr = @FY
                                 AND wcbld_type = 'E'
                           GROUP BY Dmv1_number,
                                    dmv2_number,
                                    dmv3_number,
                                    dmv4_number,
                                    dmv5_number,
                                    dmv6_number,
                                    dmv7_number,
                                    dmv8_number,
                                    dmv9_number,
                                    wcbld_fisyr
                           UNION ALL
                           --Workers Comp Spread encumbrances
                           SELECT 0 AS Appropriated,
                                  SUM(wcbld_genl_amount) AS Encumbered,
                                  0 AS Expended,
                                  dmv1_Number,
                                  dmv2_Number,
                                  dmv3_Number,
                                  dmv4_Number,
                                  dmv5_Number,
                                  dmv6_Number,
                                  dmv7_Number,
                                  dmv8_Number,
                                  dmv9_Number,
                                  wcbld_fisyr AS FiscalYear,
                                  '' AS Descr
                           FROM WCOMP_BOLD
                           WHERE wcbld_genl_amount <> 0
                                 AND wcbld_fisyr = @FY
                                 AND wcbld_type = 'N'
                           GROUP BY Dmv1_number,
                                    dmv2_number,
                                    dmv3_number,
                                    dmv4_number,
                                    dmv5_number,
                                    dmv6_number,
                                    dmv7_number,
                                    dmv8_number,
                                    dmv9_number,
                                    wcbld_fisyr
                           ),
                             Dim3_CTE
                        AS (SELECT dmv3_number,
                                   dmv3_year,
                                   dmv3_type,
                                   DMV3_rev_exp
                            FROM dim3_vals
                            WHERE DMV3_rev_exp = 'E'
                           ),
                             Dim4_CTE
                        AS (SELECT dmv4_number,
                                   dmv4_year,
                                   dmv4_type,
                                   DMV4_rev_exp
                            FROM dim4_vals
                            WHERE DMV4_rev_exp = 'E'
                           ),
                             Dim5_CTE
                        AS (SELECT dmv5_number,
                                   dmv5_year,
                                   dmv5_type,
                                   DMV5_rev_exp
                            FROM dim5_vals
                            WHERE DMV5_rev_exp = 'E'
                           ),
                             Dim6_CTE
                        AS (SELECT dmv6_number,
                                   dmv6_year,
                                   dmv6_type,
                                   DMV6_rev_exp
                            FROM dim6_vals
                            WHERE DMV6_rev_exp = 'E'
                           ),
                             Dim7_CTE
                        AS (SELECT dmv7_number,
                                   dmv7_year,
                                   dmv7_type,
                                   DMV7_rev_exp
                            FROM dim7_vals
                            WHERE DMV7_rev_exp = 'E'
                           ),
                             Dim8_CTE
                        AS (SELECT dmv8_number,
                                   dmv8_year,
                                   dmv8_type,
                                   DMV8_rev_exp
                            FROM dim8_vals
                            WHERE DMV8_rev_exp = 'E'
                           ),
                             Dim9_CTE
                        AS (SELECT dmv9_number,
                                   dmv9_year,
                                   dmv9_type,
                                   DMV9_rev_exp
                            FROM dim9_vals
                            WHERE DMV9_rev_exp = 'E'
                           ),
                             SysInfo_CTE
                        AS (SELECT sysi_id_num,
                                   sysi_dist_letter
                            FROM sys_info
                           ),
                             --Full recordset adds in dim types for further processing AND combines.
                             UpdatedRecordsetCodesRolled
                        AS (SELECT FiscalYear,
                                   O.Appropriated AS Appropriated,
                                   O.Encumbered AS Encumbered,
                                   O.Expended AS Expended,
                                   O.Dmv1_number,
                                   -- Fund Codes
                                   CASE
                                       WHEN O.dmv2_number = '76' THEN
                                           '86'
                                       ELSE
                                           O.dmv2_number
                                   END AS dmv2_number,
                                   -- Project Codes
                                   CASE
                                       WHEN CONVERT(INT, O.dmv3_number) < 300
                                            AND SysInfo_CTE.sysi_id_num NOT IN ( '488', '568', '70' ) THEN
                                           '000'
                                       WHEN d3.dmv3_type = 'B' THEN
                                           O.dmv3_number
                                       WHEN d3.dmv3_type = 'D' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv3_number
                                               FROM Dim3_CTE
                                               WHERE dmv3_year = FiscalYear
                                                     AND dmv3_number < O.dmv3_number
                                                     AND dmv3_type = 'B'
                                               ORDER BY dmv3_number DESC
                                           ), O.dmv3_number)
                                       ELSE
                                           O.dmv3_number
                                   END AS dmv3_number,
                                   -- Function Codes
                                   CASE
                                       WHEN d4.dmv4_type = 'B' THEN
                                           O.dmv4_number
                                       WHEN d4.dmv4_type = 'D' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv4_number
                                               FROM Dim4_CTE
                                               WHERE dmv4_year = FiscalYear
                                                     AND dmv4_number < O.dmv4_number
                                                     AND dmv4_type = 'B'
                                               ORDER BY dmv4_number DESC
                                           ), O.dmv4_number)
                                       ELSE
                                           O.dmv4_number
                                   END AS dmv4_number,
                                   -- Object Codes
                                   CASE
                                       WHEN (O.dmv5_number IN ( '219', '229' ))
                                            AND O.dmv5_number <> '220' THEN
                                           COALESCE(
                                           (
                                               SELECT bxref_dmv5_out
                                               FROM bold_xref
                                               WHERE bxref_dmv5_in = O.dmv5_number
                                                     AND bxref_fisyr = FiscalYear
                                                     AND bxref_src_descr = O.Descr
                                           ), O.dmv5_number)
                                       WHEN d5.dmv5_type = 'B' THEN
                                           O.dmv5_number
                                       WHEN d5.dmv5_type = 'D' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv5_number
                                               FROM Dim5_CTE
                                               WHERE dmv5_year = FiscalYear
                                                     AND dmv5_number < O.dmv5_number
                                                     AND dmv5_type = 'B'
                                               ORDER BY dmv5_number DESC
                                           ), O.dmv5_number)
                                       ELSE
                                           O.dmv5_number
                                   END AS dmv5_number,
                                   -- Program Codes
                                   CASE
                                       WHEN d6.dmv6_type = 'B' THEN
                                           O.dmv6_number
                                       WHEN d6.dmv6_type = 'D' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv6_number
                                               FROM Dim6_CTE
                                               WHERE dmv6_year = FiscalYear
                                                     AND dmv6_number < O.dmv6_number
                                                     AND dmv6_type = 'B'
                                               ORDER BY dmv6_number DESC
                                           ), O.dmv6_number)
                                       ELSE
                                           O.dmv6_number
                                   END AS dmv6_number,
                                   -- Subject Codes
                                   CASE
                                       WHEN d7.dmv7_type = 'B' THEN
                                           O.dmv7_number
                                       WHEN d7.dmv7_type = 'D' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv7_number
                                               FROM Dim7_CTE
                                               WHERE dmv7_year = FiscalYear
                                                     AND dmv7_number < O.dmv7_number
                                                     AND dmv7_type = 'B'
                                               ORDER BY dmv7_number DESC
                                           ), O.dmv7_number)
                                       ELSE
                                           O.dmv7_number
                                   END AS dmv7_number,
                                   -- Job Codes
                                   CASE
                                       WHEN d8.dmv8_type = 'B' THEN
                                           O.dmv8_number
                                       WHEN d8.dmv8_type = 'D' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv8_number
                                               FROM Dim8_CTE
                                               WHERE dmv8_year = FiscalYear
                                                     AND dmv8_number < O.dmv8_number
                                                     AND dmv8_type = 'B'
                                               ORDER BY dmv8_number DESC
                                           ), O.dmv8_number)
                                       ELSE
                                           O.dmv8_number
                                   END AS dmv8_number,
                                   -- Site Codes
                                   CASE
                                       WHEN SysInfo_CTE.sysi_dist_letter = 'C' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv9_number
                                               FROM Dim9_CTE
                                               WHERE dmv9_year = FiscalYear
                                                     AND dmv9_number < '199'
                                                     AND dmv9_type = 'B'
                                               ORDER BY dmv9_number DESC
                                           ), O.dmv8_number)
                                       WHEN SysInfo_CTE.sysi_id_num = '320' THEN
                                           '980'
                                       WHEN (CONVERT(INT, O.dmv9_number)
                                            BETWEEN 50 AND 104
                                            )
                                            OR CONVERT(INT, O.dmv9_number) < 10 THEN
                                           '050'
                                       WHEN O.dmv9_number = '000' THEN
                                           '050'
                                       WHEN d9.dmv9_type = 'B' THEN
                                           O.dmv9_number
                                       WHEN d9.dmv9_type = 'D' THEN
                                           COALESCE(
                                           (
                                               SELECT TOP 1
                                                   dmv9_number
                                               FROM Dim9_CTE
                                               WHERE dmv9_year = FiscalYear
                                                     AND dmv9_number < O.dmv9_number
                                                     AND dmv9_type = 'B'
                                               ORDER BY dmv9_number DESC
                                           ), O.dmv9_number)
                                   END AS dmv9_number
                            FROM OCAS O
                                LEFT OUTER JOIN Dim3_CTE d3
                                    ON O.DMV3_number = d3.dmv3_number
                                       AND d3.dmv3_year = FiscalYear
                                LEFT OUTER JOIN Dim4_CTE d4
                                    ON O.DMV4_number = d4.dmv4_number
                                       AND d4.dmv4_year = FiscalYear
                                LEFT OUTER JOIN Dim5_CTE d5
                                    ON O.DMV5_number = d5.dmv5_number
                                       AND d5.dmv5_year = FiscalYear
                                LEFT OUTER JOIN Dim6_CTE d6
                                    ON O.DMV6_number = d6.dmv6_number
                                       AND d6.dmv6_year = FiscalYear
                                LEFT OUTER JOIN Dim7_CTE d7
                                    ON O.DMV7_number = d7.dmv7_number
                                       AND d7.dmv7_year = FiscalYear
                                LEFT OUTER JOIN Dim8_CTE d8
                                    ON O.DMV8_number = d8.dmv8_number
                                       AND d8.dmv8_year = FiscalYear
                                LEFT OUTER JOIN Dim9_CTE d9
                                    ON O.DMV9_number = d9.dmv9_number
                                       AND d9.dmv9_year = FiscalYear
                                LEFT OUTER JOIN SysInfo_CTE
                                    ON 1 = 1
                            GROUP BY O.Dmv1_number,
                                     O.dmv2_number,
                                     O.dmv3_number,
                                     O.dmv4_number,
                                     O.dmv5_number,
                                     O.dmv6_number,
                                     O.dmv7_number,
                                     O.dmv8_number,
                                     O.dmv9_number,
                                     dmv3_type,
                                     dmv4_type,
                                     dmv5_type,
                                     dmv6_type,
                                     dmv7_type,
                                     dmv8_type,
                                     dmv9_type,
                                     FiscalYear,
                                     O.Appropriated,
                                     O.Expended,
                                     O.Encumbered,
                                     O.Descr,
                                     sysi_id_num,
                                     sysi_dist_letter
                           ),
                             RecordsetInvalidYN
                        AS (SELECT FiscalYear,
                                   appropriated AS Appropriated,
                                   encumbered AS Encumbered,
                                   expended AS Expended,
                                   Dmv1_number,
                                   dmv2_number,
                                   dmv3_number,
                                   dmv4_number,
                                   dmv5_number,
                                   dmv6_number,
                                   dmv7_number,
                                   dmv8_number,
                                   dmv9_number,
                                   --For expenditure report, we will keep track of which dimensions don't exist in their tables if they don't we will mark as invalid
                                   coalesce(
                                   (
                                       SELECT dmv3_invalid_yn
                                       FROM dim3_vals
                                       WHERE dim3_vals.DMV3_rev_exp = 'E'
                                             and dim3_vals.dmv3_year = FiscalYear
                                             and dim3_vals.dmv3_number = O.dmv3_number
                                   ), '-1') as DMV3_invalid_YN,
                                   coalesce(
                                   (
                                       SELECT dmv4_invalid_yn
                                       FROM dim4_vals
                                       WHERE dim4_vals.DMV4_rev_exp = 'E'
                                             and dim4_vals.dmv4_year = FiscalYear
                                             and dim4_vals.dmv4_number = O.dmv4_number
                                   ), '-1') as DMV4_invalid_YN,
                                   coalesce(
                                   (
                                       SELECT dmv5_invalid_yn
                                       FROM dim5_vals
                                       WHERE dim5_vals.DMV5_rev_exp = 'E'
                                             and dim5_vals.dmv5_year = FiscalYear
                                             and dim5_vals.dmv5_number = O.dmv5_number
                                   ), '-1') as DMV5_invalid_YN,
                                   coalesce(
                                   (
                                       SELECT dmv6_invalid_yn
                                       FROM dim6_vals
                                       WHERE dim6_vals.DMV6_rev_exp = 'E'
                                             and dim6_vals.dmv6_year = FiscalYear
                                             and dim6_vals.dmv6_number = O.dmv6_number
                                   ), '-1') as DMV6_invalid_YN,
                                   coalesce(
                                   (
                                       SELECT dmv7_invalid_yn
                                       FROM dim7_vals
                                       WHERE dim7_vals.DMV7_rev_exp = 'E'
                                             and dim7_vals.dmv7_year = FiscalYear
                                             and dim7_vals.dmv7_number = O.dmv7_number
                                   ), '-1') as DMV7_invalid_YN,
                                   coalesce(
                                   (
                                       SELECT dmv8_invalid_yn
                                       FROM dim8_vals
                                       WHERE dim8_vals.DMV8_rev_exp = 'E'
                                             and dim8_vals.dmv8_year = FiscalYear
                                             and dim8_vals.dmv8_number = O.dmv8_number
                                   ), '-1') as DMV8_invalid_YN,
                                   coalesce(
                                   (
                                       SELECT dmv9_invalid_yn
                                       FROM dim9_vals
                                       WHERE dim9_vals.DMV9_rev_exp = 'E'
                                             and dim9_vals.dmv9_year = FiscalYear
                                             and dim9_vals.dmv9_number = O.dmv9_number
                                   ), '-1') as DMV9_invalid_YN
                            FROM UpdatedRecordsetCodesRolled O
                           )
                        SELECT O.FiscalYear,
                               d2.DMV2_descr,
                               O.dmv1_number + '-' + O.dmv2_number + '-' + case
                                                                               when O.dmv3_invalid_yn = -1
                                                                                    and O.dmv3_number <> '000'
                                                                                    and (
                                                                                            sum(expended) > 0
                                                                                            or (SUM(encumbered) - SUM(expended)) > 0
                                                                                        ) then
                                                                                   '>' + O.dmv3_number + '<'
                                                                               else
                                                                                   O.dmv3_number
                                                                           end + '-'
                               + case
                                     when O.dmv4_invalid_yn = -1
                                          and O.dmv4_number <> '0000'
                                          and (
                                                  sum(expended) > 0
                                                  or (SUM(encumbered) - SUM(expended)) > 0
                                              ) then
                                         '>' + O.dmv4_number + '<'
                                     else
                                         O.dmv4_number
                                 end + '-' + case
                                                 when O.dmv5_invalid_yn = -1
                                                      and O.dmv5_number <> '000'
                                                      and (
                                                              sum(expended) > 0
                                                              or (SUM(encumbered) - SUM(expended)) > 0
                                                          ) then
                                                     '>' + O.dmv5_number + '<'
                                                 else
                                                     O.dmv5_number
                                             end + '-' + case
                                                             when O.dmv6_invalid_yn = -1
                                                                  and O.dmv6_number <> '000'
                                                                  and (
                                                                          sum(expended) > 0
                                                                          or (SUM(encumbered) - SUM(expended)) > 0
                                                                      ) then
                                                                 '>' + O.dmv6_number + '<'
                                                             else
                                                                 O.dmv6_number
                                                         end + '-' + case
                                                                         when O.dmv7_invalid_yn = -1
                                                                              and O.dmv7_number <> '0000'
                                                                              and (
                                                                                      sum(expended) > 0
                                                                                      or (SUM(encumbered) - SUM(expended)) > 0
                                                                                  ) then
                                                                             '>' + O.dmv7_number + '<'
                                                                         else
                                                                             O.dmv7_number
                                                                     end + '-'
                               + case
                                     when O.dmv8_invalid_yn = -1
                                          and O.dmv8_number <> '000'
                                          and (
                                                  sum(expended) > 0
                                                  or (SUM(encumbered) - SUM(expended)) > 0
                                              ) then
                                         '>' + O.dmv8_number + '<'
                                     else
                                         O.dmv8_number
                                 end + '-' + case
                                                 when O.dmv9_invalid_yn = -1
                                                      and (
                                                              sum(expended) > 0
                                                              or (SUM(encumbered) - SUM(expended)) > 0
                                                          ) then
                                                     '>' + O.dmv9_number + '<'
                                                 else
                                                     O.dmv9_number
                                             end as FormattedOCAS,
                               SUM(appropriated) as appropriated,
                               (SUM(encumbered) - SUM(expended)) as encumbered,
                               sum(expended) as expended,
                               '' as ErrorPresent,
                               '' as DetailedErrorMessage,
                               O.Dmv1_number,
                               O.dmv2_number,
                               O.dmv3_number,
                               O.dmv4_number,
                               O.dmv5_number,
                               O.dmv6_number,
                               O.dmv7_number,
                               O.dmv8_number,
                               O.dmv9_number,
                               --This is the OCAS File formatted line
                               CONVERT(varchar, O.FiscalYear) + settings.COUN_num + settings.SYSI_dist_letter + settings.SYSI_district
                               + O.dmv2_number + O.dmv3_number + O.dmv4_number + O.dmv5_number + O.dmv6_number + O.dmv7_number + O.dmv8_number
                               + O.dmv9_number
                               + CASE
                                     WHEN SUM(appropriated) < 0 THEN
                                         '-' + REPLICATE('0', 12 - LEN(RTRIM(CONVERT(bigint, SUM(appropriated) * 100 * -1))))
                                         + RTRIM(CONVERT(bigint, SUM(appropriated) * 100 * -1))
                                     ELSE
                                         ' ' + REPLICATE('0', 12 - LEN(RTRIM(CONVERT(bigint, SUM(appropriated) * 100))))
                                         + RTRIM(CONVERT(bigint, SUM(appropriated) * 100))
                                 END
                               + CASE
                                     WHEN (SUM(encumbered) - SUM(expended)) < 0 THEN
                                         '-' + REPLICATE('0', 12 - LEN(RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100 * -1))))
                                         + RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100 * -1))
                                     ELSE
                                         ' ' + REPLICATE('0', 12 - LEN(RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100))))
                                         + RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100))
                                 END
                               + CASE
                                     WHEN SUM(expended) < 0 THEN
                                         '-' + REPLICATE('0', 12 - LEN(RTRIM(CONVERT(bigint, SUM(Expended) * 100 * -1))))
                                         + RTRIM(CONVERT(bigint, SUM(Expended) * 100 * -1))
                                     ELSE
                                         ' ' + REPLICATE('0', 12 - LEN(RTRIM(CONVERT(bigint, SUM(Expended) * 100))))
                                         + RTRIM(CONVERT(bigint, SUM(Expended) * 100))
                                 END as FormattedOCASFileLine
                        FROM RecordsetInvalidYN O
                            LEFT OUTER JOIN dim2_vals d2
                                on O.DMV2_number = d2.dmv2_number
                            CROSS JOIN sys_info settings
                        where d2.dmv2_year = fiscalyear
                        GROUP BY O.Dmv1_number,
                                 O.dmv2_number,
                                 O.dmv3_number,
                                 O.dmv4_number,
                                 O.dmv5_number,
                                 O.dmv6_number,
                                 O.dmv7_number,
                                 O.dmv8_number,
                                 O.dmv9_number,
                                 FiscalYear,
                                 dmv2_descr,
                                 DMV3_invalid_YN,
                                 DMV4_invalid_YN,
                                 DMV5_invalid_YN,
                                 DMV6_invalid_YN,
                                 DMV7_invalid_YN,
                                 DMV8_invalid_YN,
                                 DMV9_invalid_YN,
                                 settings.COUN_num,
                                 settings.SYSI_dist_letter,
                                 settings.SYSI_district
                        HAVING (
                                   SUM(appropriated) <> 0
                                   OR SUM(expended) <> 0
                                   OR SUM(encumbered) <> 0
                               )
                        ORDER BY O.Dmv1_number,
                                 O.dmv2_number,
                                 O.dmv3_number,
                                 O.dmv4_number,
                                 O.dmv5_number,
                                 O.dmv6_number,
                                 O.dmv7_number,
                                 O.dmv8_number,
                                 O.dmv9_number
                        ";
                    else
                        return
                        @"DECLARE @FY as VARCHAR(4) = '"
                        + (Convert.ToString(this.ReportYear) ?? "").Replace("'", "''") + @"';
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
                        SELECT 0 AS Appropriated ,0 AS Encumbered, SUM(GLTR_net_amount) AS Expended, a.dmv1_Number, a.dmv2_Number, a.dmv3_Number, a.dmv4_Number, a.dmv5_Number, a.dmv6_Number, a.dmv7_Number, a.dmv8_Number, a.dmv9_Number, gltr_fisyr AS FiscalYear, gltr_descr AS Descr FROM Genl_Trans g
                        inner join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                        WHERE GLTR_Net_Amount <> 0 AND convert(int,gltr_encnum)  <> '0' AND ACTR_Year = @FY AND gltr_type = 'E'   "
                        +
                        this.DateFilter
                        +
                        @"
                        GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, gltr_fisyr, gltr_descr
                        UNION ALL
                        SELECT 0 AS Appropriated, SUM(GLTR_net_amount) AS Encumbered, 0 AS Expended, a.dmv1_Number, a.dmv2_Number, a.dmv3_Number, a.dmv4_Number, a.dmv5_Number, a.dmv6_Number, a.dmv7_Number, a.dmv8_Number, a.dmv9_Number, gltr_fisyr AS FiscalYear, gltr_descr AS Descr FROM Genl_Trans g 
                        inner join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                        WHERE GLTR_Net_Amount <> 0 AND convert(int,gltr_encnum)  <> '0' AND ACTR_Year = @FY AND gltr_type = 'N'  "
                        +
                        this.DateFilter
                        +
                        @"
                        GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, gltr_fisyr, gltr_descr)
                        --Full recordset adds in dim types for further processing AND combines.
                        ,UpdatedRecordsetCodesRolled AS(
                        SELECT 
                        FiscalYear, appropriated AS Appropriated, encumbered AS Encumbered, expended AS Expended,  O.Dmv1_number,
                        --Fund Codes
                         O.dmv2_number AS dmv2_number,
                        --Project Codes
                        CASE 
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
                        ,RecordsetInvalidYN AS(
                        SELECT FiscalYear, appropriated AS Appropriated, encumbered AS Encumbered, expended AS Expended, Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number,
                        --For expenditure report, we will keep track of which dimensions don't exist in their tables if they don't we will mark as invalid
                        coalesce((SELECT dmv3_invalid_yn FROM dim3_vals WHERE dim3_vals.DMV3_rev_exp = 'E' and dim3_vals.dmv3_year = FiscalYear and dim3_vals.dmv3_number = O.dmv3_number), '-1') as DMV3_invalid_YN,
                        coalesce((SELECT dmv4_invalid_yn FROM dim4_vals WHERE dim4_vals.DMV4_rev_exp = 'E' and dim4_vals.dmv4_year = FiscalYear and dim4_vals.dmv4_number = O.dmv4_number), '-1') as DMV4_invalid_YN,
                        coalesce((SELECT dmv5_invalid_yn FROM dim5_vals WHERE dim5_vals.DMV5_rev_exp = 'E' and dim5_vals.dmv5_year = FiscalYear and dim5_vals.dmv5_number = O.dmv5_number), '-1') as DMV5_invalid_YN,
                        coalesce((SELECT dmv6_invalid_yn FROM dim6_vals WHERE dim6_vals.DMV6_rev_exp = 'E' and dim6_vals.dmv6_year = FiscalYear and dim6_vals.dmv6_number = O.dmv6_number), '-1') as DMV6_invalid_YN,
                        coalesce((SELECT dmv7_invalid_yn FROM dim7_vals WHERE dim7_vals.DMV7_rev_exp = 'E' and dim7_vals.dmv7_year = FiscalYear and dim7_vals.dmv7_number = O.dmv7_number), '-1') as DMV7_invalid_YN,
                        coalesce((SELECT dmv8_invalid_yn FROM dim8_vals WHERE dim8_vals.DMV8_rev_exp = 'E' and dim8_vals.dmv8_year = FiscalYear and dim8_vals.dmv8_number = O.dmv8_number), '-1') as DMV8_invalid_YN,
                        coalesce((SELECT dmv9_invalid_yn FROM dim9_vals WHERE dim9_vals.DMV9_rev_exp = 'E' and dim9_vals.dmv9_year = FiscalYear and dim9_vals.dmv9_number = O.dmv9_number), '-1') as 
                        DMV9_invalid_YN
                        FROM UpdatedRecordsetCodesRolled O
                        )

                        SELECT O.FiscalYear, d2.DMV2_descr, 
                        O.dmv1_number + '-' + O.dmv2_number + '-' +
                        case
                        when O.dmv3_invalid_yn = -1 and O.dmv3_number <> '000' and (sum(expended) > 0 or (SUM(encumbered) - SUM(expended)) > 0)  then '>' + O.dmv3_number + '<'
                        else O.dmv3_number
                        end
                        + '-' +
                        case
                        when O.dmv4_invalid_yn = -1 and O.dmv4_number <> '0000' and (sum(expended) > 0 or (SUM(encumbered) - SUM(expended)) > 0)  then '>' + O.dmv4_number + '<'
                        else O.dmv4_number
                        end
                        + '-' +
                        case
                        when O.dmv5_invalid_yn = -1 and O.dmv5_number <> '000' and (sum(expended) > 0 or (SUM(encumbered) - SUM(expended)) > 0)  then '>' + O.dmv5_number + '<'
                        else O.dmv5_number
                        end
                        + '-' +
                        case
                        when O.dmv6_invalid_yn = -1 and O.dmv6_number <> '000' and (sum(expended) > 0 or (SUM(encumbered) - SUM(expended)) > 0)  then '>' + O.dmv6_number + '<'
                        else O.dmv6_number
                        end
                        + '-' +
                        case
                        when O.dmv7_invalid_yn = -1 and O.dmv7_number <> '0000' and (sum(expended) > 0 or (SUM(encumbered) - SUM(expended)) > 0)  then '>' + O.dmv7_number + '<'
                        else O.dmv7_number
                        end
                        + '-' +
                        case
                        when O.dmv8_invalid_yn = -1 and O.dmv8_number <> '000' and (sum(expended) > 0 or (SUM(encumbered) - SUM(expended)) > 0)  then '>' + O.dmv8_number + '<'
                        else O.dmv8_number
                        end
                        + '-' +
                        case
                        when O.dmv9_invalid_yn = -1 and (sum(expended) > 0 or (SUM(encumbered) - SUM(expended)) > 0)  then '>' + O.dmv9_number + '<'
                        else O.dmv9_number
                        end as FormattedOCAS,
                        SUM(appropriated) as appropriated, (SUM(encumbered) - SUM(expended)) as encumbered, sum(expended) as expended, 
                        '' as ErrorPresent, '' as DetailedErrorMessage, O.Dmv1_number, O.dmv2_number, O.dmv3_number, O.dmv4_number, O.dmv5_number, O.dmv6_number, O.dmv7_number, O.dmv8_number, O.dmv9_number,
                        --This is the OCAS File formatted line
                        CONVERT(varchar, O.FiscalYear) + settings.COUN_num + settings.SYSI_dist_letter + settings.SYSI_district +  O.dmv2_number + O.dmv3_number + O.dmv4_number + O.dmv5_number + O.dmv6_number + O.dmv7_number + O.dmv8_number + 
                        O.dmv9_number + 
                        CASE 
                        WHEN SUM(appropriated) < 0 THEN '-' + REPLICATE('0',12-LEN(RTRIM(CONVERT(bigint, SUM(appropriated) * 100 * -1)))) + RTRIM(CONVERT(bigint, SUM(appropriated) * 100 * -1))
                        ELSE ' ' + REPLICATE('0',12-LEN(RTRIM(CONVERT(bigint, SUM(appropriated) * 100)))) + RTRIM(CONVERT(bigint, SUM(appropriated) * 100))
                        END
                        +
                        CASE
                        WHEN (SUM(encumbered) - SUM(expended)) < 0 THEN '-' + REPLICATE('0',12-LEN(RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100 * -1)))) + RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100 * -1))
                        ELSE ' ' + REPLICATE('0',12-LEN(RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100)))) + RTRIM(CONVERT(bigint, (SUM(Encumbered) - SUM(expended)) * 100))
                        END
                        +
                        CASE
                        WHEN SUM(expended) < 0 THEN '-' + REPLICATE('0',12-LEN(RTRIM(CONVERT(bigint, SUM(Expended) * 100 * -1)))) + RTRIM(CONVERT(bigint, SUM(Expended) * 100 * -1))
                        ELSE  ' ' + REPLICATE('0',12-LEN(RTRIM(CONVERT(bigint, SUM(Expended) * 100)))) + RTRIM(CONVERT(bigint, SUM(Expended) * 100))
                        END as FormattedOCASFileLine
                        FROM RecordsetInvalidYN O
                        LEFT OUTER JOIN dim2_vals d2 on O.DMV2_number = d2.dmv2_number
                        CROSS JOIN sys_info settings
                        where d2.dmv2_year = fiscalyear
                        GROUP BY 
                        O.Dmv1_number, O.dmv2_number, O.dmv3_number, O.dmv4_number, O.dmv5_number, O.dmv6_number, O.dmv7_number, O.dmv8_number, O.dmv9_number, FiscalYear, dmv2_descr, DMV3_invalid_YN, DMV4_invalid_YN, DMV5_invalid_YN, DMV6_invalid_YN, DMV7_invalid_YN, DMV8_invalid_YN, DMV9_invalid_YN, settings.COUN_num,settings.SYSI_dist_letter, settings.SYSI_district
                        HAVING (SUM(appropriated) <> 0 OR SUM(expended) <> 0 OR SUM(encumbered) <> 0)
                        ORDER BY O.Dmv1_number, O.dmv2_number, O.dmv3_number, O.dmv4_number, O.dmv5_number, O.dmv6_number, O.dmv7_number, O.dmv8_number, O.dmv9_number";
                }
            }
        }
        #endregion
    }
}
