/*
 * Builds one T-SQL batch that reports encumbered amounts for a single fiscal year, split into
 * labelled form sections plus an exceptions list. The nested filter class exposes the text through
 * one read-only property, which combines its ReportYear, rollSQL and siteSQL members with a fixed
 * query. Inside the SQL, three chained CTEs do the work. The first sums general-ledger net amounts
 * per dimension combination. The second joins the expenditure dimension tables. The third adds a
 * function label and per-dimension validity flags. Every final row has the same columns: amt,
 * dim1, dim2, sideDesc, topDesc, CapOutlay and section.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Utils;
using Dapper;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
        #region CostPerProgramFilters
        public partial class CostPerProgramFilters
        {
            /// <summary>
            /// Returns the SQL text only; it does not run it. The query runs as one UNION ALL, so
            /// every branch must keep the same seven columns in the same order, and their names
            /// come from the first branch. The result is ordered by section, dim2, dim1, so the
            /// rows of each form section come back together.
            /// </summary>
            public string ReportSQL
            {
                // The string is rebuilt on every read. Changes to ReportYear, rollSQL or siteSQL
                // therefore show up in the next text returned, with no caching to clear.
                get
                {
                    // ReportYear has each single quote doubled and is placed inside a quoted
                    // literal. A null ReportYear gives ''. Because @FY is VARCHAR(4), SQL Server
                    // keeps only the first four characters, so "2023" stays "2023". rollSQL is
                    // spliced into the select list after dmv2_number, so it must supply the
                    // remaining columns, with no trailing comma before FROM. siteSQL sits directly
                    // before "1 = 1", so it must be empty or end with a joining AND. Validity
                    // flags fall back to '-1' when no 'E' row matches that year and number.
                    // Branches drop such rows, and Exceptions collects them. Rows whose
                    // dmv5_number starts with '7' get CapOutlay 'Y'.
                    return $"DECLARE @FY as VARCHAR(4) = '{ReportYear?.Replace("'", "''")}';" +
                    @"
                    --OCAS Main Recordset, we will process from here.
                    WITH OCAS AS(
                    SELECT 0 AS Appropriated, SUM(GLTR_net_amount) AS Encumbered, 0 AS Expended, a.dmv1_Number, a.dmv2_Number, a.dmv3_Number, a.dmv4_Number, a.dmv5_Number, a.dmv6_Number, a.dmv7_Number, a.dmv8_Number, a.dmv9_Number, gltr_fisyr AS FiscalYear, gltr_descr AS Descr FROM Genl_Trans g 
                    inner join acct_trans a on a.ACTR_autoinc_key = g.GLTR_acct_key
                    WHERE GLTR_Net_Amount <> 0 AND ACTR_Year = @FY AND gltr_type in('N', 'J')
                    GROUP BY Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number, gltr_fisyr, gltr_descr)
                    --Full recordset adds in dim types for further processing AND combines.
                    ,UpdatedRecordsetCodesRolled AS(
                    SELECT 
                    FiscalYear, appropriated AS Appropriated, encumbered AS Encumbered, expended AS Expended,  O.Dmv1_number,
                    --Fund Codes
                    O.dmv2_number
                    AS dmv2_number,
                    " + rollSQL+ @"
                    FROM OCAS O
                    LEFT OUTER JOIN dim3_vals d3 on O.DMV3_number = d3.dmv3_number AND d3.DMV3_year = FiscalYear AND d3.DMV3_rev_exp = 'E'
                    LEFT OUTER JOIN dim4_vals d4 on O.DMV4_number = d4.dmv4_number AND d4.dmv4_year = FiscalYear AND d4.DMV4_rev_exp = 'E'
                    LEFT OUTER JOIN dim5_vals d5 on O.DMV5_number = d5.dmv5_number AND d5.dmv5_year = FiscalYear AND d5.DMV5_rev_exp = 'E'
                    LEFT OUTER JOIN dim6_vals d6 on O.DMV6_number = d6.dmv6_number AND d6.dmv6_year = FiscalYear AND d6.DMV6_rev_exp = 'E'
                    LEFT OUTER JOIN dim7_vals d7 on O.dmv7_number = d7.DMV7_number AND d7.DMV7_year = FiscalYear AND d7.DMV7_rev_exp = 'E'
                    LEFT OUTER JOIN dim8_vals d8 on O.dmv8_number = d8.DMV8_number AND d8.DMV8_year = FiscalYear AND d8.DMV8_rev_exp = 'E'
                    LEFT OUTER JOIN dim9_vals d9 on O.dmv9_number = d9.DMV9_number AND d9.DMV9_year = FiscalYear AND d9.DMV9_rev_exp = 'E'
                    WHERE " + siteSQL +@" 1 = 1
                    GROUP BY 
                    O.Dmv1_number, O.dmv2_number, O.dmv3_number, O.dmv4_number, O.dmv5_number, O.dmv6_number, O.dmv7_number, O.dmv8_number, O.dmv9_number, dmv3_type, dmv4_type, dmv5_type, dmv6_type, dmv7_type, dmv8_type, dmv9_type, FiscalYear, O.Appropriated, O.Expended, O.Encumbered, O.Descr
                    )
                    ,RecordsetInvalidYN AS(
                    SELECT FiscalYear, appropriated AS Appropriated, encumbered AS Encumbered, expended AS Expended, Dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number,
                    case
                    when ((o.dmv4_number between 2310 and 2313) or (o.dmv4_number between 2318 and 2330) or o.dmv4_number = '2316') then 'General Administration 2310-2313,2316,2318-2330'
                    when ((o.dmv4_number between 2500 and 2513) or (o.dmv4_number between 2515 and 2517) or (o.dmv4_number between 2519 and 2586) or (o.dmv4_number between 2810 and 2849) or o.dmv4_number in('2340', '2900', '5300', '7400')) then 'General Support 2340,2500-2517,2519-2586,2810-2849,2900,5300,7400'
                    when ((o.dmv4_number between 2700 and 2790)) then 'Transportation 2700-2790'
                    when ((o.dmv4_number between 2130 and 2139) or (o.dmv4_number between 2150 and 2159) or (o.dmv4_number between 3000 and 3190) or(o.dmv4_number between 3300 and 3390)) then 'Other Services 2130-2139,2150-2159,3000-3190,3300-3390'
                    when ((o.dmv4_number between 2600 and 2690)) then 'Operation of Plant 2600-2690'
                    when ((o.dmv4_number between 4000 and 4900)) then 'Capital Outlay 4000-4900'
                    when ((o.dmv4_number between 5100 and 5200) or(o.dmv4_number between 5400 and 5700) or(o.dmv4_number between 7100 and 7199) or(o.dmv4_number between 7201 and 7300) or(o.dmv4_number between 7500 and 7800) or(o.dmv4_number between 8000 and 8900) or o.dmv4_number in('2315', '5000', '7900', '7910', '7920')) then 'Non-Program Charges 2315,5000,5100-5200,5400-5700,7100-7199,7201-7300,7500-7800,7900,7910,7920,8000-8900'
                    when (o.dmv4_number = 3200) then 'Resale Account 3200'
                    when (o.dmv4_number = 7200) then 'Student Aid 7200'
                    when (o.dmv4_number in('2317','2314','2518', '2514')) then 'Elect/Legal/Reval 2317,2314,2518,2514'
                    else ''
                    end as funcDesc,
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

                    --Form 1 Page 1
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv7_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv7_descr from dim7_vals where dmv7_year = o.FiscalYear and DMV7_rev_exp = 'E' and dmv7_number = o.dmv7_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F1P1' as section
                    from RecordsetInvalidYN o
                    where o.dmv3_number = 419 and 
                    (o.dmv4_number in('1500', '1000') or o.dmv4_number between 1701 and 1717)
                    and o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and
                    o.dmv2_number = 11
                    group by  o.dmv5_number, o.dmv7_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 1 Page 2
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv7_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv7_descr from dim7_vals where dmv7_year = o.FiscalYear and DMV7_rev_exp = 'E' and dmv7_number = o.dmv7_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F1P2' as section
                    from RecordsetInvalidYN o
                    where (o.dmv3_number = 435 or o.dmv3_number = 436) and 
                    (o.dmv4_number in('1500', '1000') or o.dmv4_number between 1701 and 1717)
                    and o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and
                    o.dmv2_number = 11
                    group by  o.dmv5_number, o.dmv7_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 1 Page 3
                    select sum(encumbered) amt, o.dmv5_number as dim1, o.dmv3_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv3_descr from dim3_vals where dmv3_year = o.FiscalYear and DMV3_rev_exp = 'E' and dmv3_number = o.dmv3_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F1P3' as section
                    from RecordsetInvalidYN o
                    where (o.dmv3_number between 421 and 429) and 
                    o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and
                    (o.dmv4_number in('1500', '1000') or o.dmv4_number between 1701 and 1717) and
                    o.dmv2_number = 11
                    group by o.dmv5_number, o.dmv3_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 1 Page 4
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv3_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv3_descr from dim3_vals where dmv3_year = o.FiscalYear and DMV3_rev_exp = 'E' and dmv3_number = o.dmv3_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F1P4' as section
                    from RecordsetInvalidYN o
                    where o.dmv3_number in('431','433','434','441','442','444','448') 
                    and o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and 
                    (o.dmv4_number in('1500', '1000') or o.dmv4_number between 1701 and 1717) and
                    o.dmv2_number = 11
                    group by  o.dmv3_number, o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 1 Page 5
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv3_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv3_descr from dim3_vals where dmv3_year = o.FiscalYear and DMV3_rev_exp = 'E' and dmv3_number = o.dmv3_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F1P5' as section
                    from RecordsetInvalidYN o
                    where o.dmv3_number not in('419','421','422','423','424','425','426','427','428','429','431','433','434','435','436','441','442','444','448') and o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and
                    (o.dmv4_number in('1500', '1000') or o.dmv4_number between 1701 and 1717) and
                    o.dmv2_number = 11
                    group by  o.dmv3_number, o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 2 Page 1
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv3_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv3_descr from dim3_vals where dmv3_year = o.FiscalYear and DMV3_rev_exp = 'E' and dmv3_number = o.dmv3_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F2P1' as section
                    from RecordsetInvalidYN o
                    where  
                    (o.dmv4_number between 2100 and 2199) and
                    o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and
                    o.dmv2_number = 11
                    group by  o.dmv3_number, o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 2 Page 2
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv3_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv3_descr from dim3_vals where dmv3_year = o.FiscalYear and DMV3_rev_exp = 'E' and dmv3_number = o.dmv3_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F2P2' as section
                    from RecordsetInvalidYN o
                    where  
                    ((o.dmv4_number between 2200 and 2299) or (o.dmv4_number between 2400 and 2499)) and
                    o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and
                    o.dmv2_number = 11
                    group by  o.dmv3_number, o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 2 Page 3
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv3_number dim2, 
                    (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    (select dmv3_descr from dim3_vals where dmv3_year = o.FiscalYear and DMV3_rev_exp = 'E' and dmv3_number = o.dmv3_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F2P3' as section
                    from RecordsetInvalidYN o
                    where  
                    ((o.dmv4_number between 2110 and 2119) or (o.dmv4_number between 2410 and 2490) or o.dmv4_number = '2213') and
                    o.DMV3_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and
                    o.dmv2_number = 11
                    group by  o.dmv3_number, o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 3 Page 1
                    select sum(encumbered) amt, o.dmv5_number dim1, funcDesc as dim2, (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc, 
                    case
                        when funcDesc = 'General Administration 2310-2313,2316,2318-2330' then 'General Administration'
                        when funcDesc = 'General Support 2340,2500-2517,2519-2586,2810-2849,2900,5300,7400' then 'General Support'
                        when funcDesc = 'Operation of Plant 2600-2690' then 'Operation of Plant'
                        when funcDesc = 'Other Services 2130-2139,2150-2159,3000-3190,3300-3390' then 'Other Services'
                        when funcDesc = 'Transportation 2700-2790' then 'Transportation'
                        when funcDesc = 'Capital Outlay 4000-4900' then 'Capital Outlay'
                        when funcDesc = 'Elect/Legal/Reval 2317,2314,2518,2514' then 'Elect/Legal/Reval'
                        when funcDesc = 'Non-Program Charges 2315,5000,5100-5200,5400-5700,7100-7199,7201-7300,7500-7800,7900,7910,7920,8000-8900' then 'Non-Program Charges'
                        when funcDesc = 'Resale Account 3200' then 'Resale Account'
                        when funcDesc = 'Student Aid 7200' then 'Student Aid'
                    end as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F3P1' as section
                    from RecordsetInvalidYN o
                    where  
                    ((o.dmv4_number between 2310 and 2313) or 
                    (o.dmv4_number between 2318 and 2330) or 
                    (o.dmv4_number between 2500 and 2513) or 
                    (o.dmv4_number between 2515 and 2517) or 
                    (o.dmv4_number between 2519 and 2586) or 
                    (o.dmv4_number between 2810 and 2849) or 
                    (o.dmv4_number between 2700 and 2790) or 
                    (o.dmv4_number between 2600 and 2690) or 
                    (o.dmv4_number between 2130 and 2139) or 
                    (o.dmv4_number between 2150 and 2159) or 
                    (o.dmv4_number between 3000 and 3190) or 
                    (o.dmv4_number between 3300 and 3390) or 
                    o.dmv4_number in('2316', '2340', '2900', '5300', '7400')) and
                    o.DMV3_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and
                    o.dmv2_number = '11' 
                    group by  funcDesc, o.dmv5_number,  fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 3 Page 2
                    select sum(encumbered) amt, o.dmv5_number dim1, funcDesc as dim2, (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,
                    case
                        when funcDesc = 'General Administration 2310-2313,2316,2318-2330' then 'General Administration'
                        when funcDesc = 'General Support 2340,2500-2517,2519-2586,2810-2849,2900,5300,7400' then 'General Support'
                        when funcDesc = 'Operation of Plant 2600-2690' then 'Operation of Plant'
                        when funcDesc = 'Other Services 2130-2139,2150-2159,3000-3190,3300-3390' then 'Other Services'
                        when funcDesc = 'Transportation 2700-2790' then 'Transportation'
                        when funcDesc = 'Capital Outlay 4000-4900' then 'Capital Outlay'
                        when funcDesc = 'Elect/Legal/Reval 2317,2314,2518,2514' then 'Elect/Legal/Reval'
                        when funcDesc = 'Non-Program Charges 2315,5000,5100-5200,5400-5700,7100-7199,7201-7300,7500-7800,7900,7910,7920,8000-8900' then 'Non-Program Charges'
                        when funcDesc = 'Resale Account 3200' then 'Resale Account'
                        when funcDesc = 'Student Aid 7200' then 'Student Aid'
                    end as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F3P2' as section
                    from RecordsetInvalidYN o
                    where  
                    ((o.dmv4_number between 4000 and 4900) or 
                    (o.dmv4_number between 5100 and 5200) or 
                    (o.dmv4_number between 5400 and 5700) or 
                    (o.dmv4_number between 7100 and 7300) or 
                    (o.dmv4_number between 7500 and 7900) or 
                    (o.dmv4_number between 8000 and 8900) or 
                    o.dmv4_number in('2314', '2315', '2317', '2514', '2518', '5000', '7910', '7920', '3200', '7200')) and
                    o.DMV3_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and
                    o.dmv2_number = '11'
                    group by  funcDesc,o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 3a Page 1
                    select sum(encumbered) amt, o.dmv5_number dim1, funcDesc as dim2, (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc,        
                    case
                        when funcDesc = 'General Administration 2310-2313,2316,2318-2330' then 'General Administration'
                        when funcDesc = 'General Support 2340,2500-2517,2519-2586,2810-2849,2900,5300,7400' then 'General Support'
                        when funcDesc = 'Operation of Plant 2600-2690' then 'Operation of Plant'
                        when funcDesc = 'Other Services 2130-2139,2150-2159,3000-3190,3300-3390' then 'Other Services'
                        when funcDesc = 'Transportation 2700-2790' then 'Transportation'
                        when funcDesc = 'Capital Outlay 4000-4900' then 'Capital Outlay'
                        when funcDesc = 'Elect/Legal/Reval 2317,2314,2518,2514' then 'Elect/Legal/Reval'
                        when funcDesc = 'Non-Program Charges 2315,5000,5100-5200,5400-5700,7100-7199,7201-7300,7500-7800,7900,7910,7920,8000-8900' then 'Non-Program Charges'
                        when funcDesc = 'Resale Account 3200' then 'Resale Account'
                        when funcDesc = 'Student Aid 7200' then 'Student Aid'
                    end as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F3aP1' as section
                    from RecordsetInvalidYN o
                    where  
                    (o.dmv4_number between 2600 and 2690) and
                    o.dmv2_number = '21' and
                    o.DMV3_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1
                    group by  funcDesc,o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 3a Page 2
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv4_number as dim2, (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc, (select dmv4_descr from dim4_vals where dmv4_year = o.FiscalYear and DMV4_rev_exp = 'E' and dmv4_number = o.dmv4_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F3aP2' as section
                    from RecordsetInvalidYN o
                    where  
                    not (o.dmv4_number between 2600 and 2690) and
                    o.dmv2_number = '21' and
                    o.DMV3_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1
                    group by  o.dmv4_number,o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 3b Page 1
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv4_number as dim2, (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc, (select dmv4_descr from dim4_vals where dmv4_year = o.FiscalYear and DMV4_rev_exp = 'E' and dmv4_number = o.dmv4_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F3bP1' as section
                    from RecordsetInvalidYN o
                    where  
                    o.dmv2_number in('31','32','33','34','35','36','37','38','39') and
                    o.DMV3_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1
                    group by  o.dmv4_number,o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Form 3c Page 1
                    select sum(encumbered) amt, o.dmv5_number dim1, o.dmv4_number as dim2, (select dmv5_descr from dim5_vals where dmv5_year = o.FiscalYear and DMV5_rev_exp = 'E' and dmv5_number = o.dmv5_number) as sideDesc, (select dmv4_descr from dim4_vals where dmv4_year = o.FiscalYear and DMV4_rev_exp = 'E' and dmv4_number = o.dmv4_number) as topDesc, 
                    case
                        when left(o.dmv5_number, 1) = '7' then 'Y'
                        else ''
                    end as CapOutlay, 'F3cP1' as section
                    from RecordsetInvalidYN o
                    where  
                    o.dmv2_number in('23','80') and
                    o.DMV3_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1
                    group by  o.dmv4_number,o.dmv5_number, fiscalyear, o.dmv2_number
                    having sum(encumbered) <> 0
                    union all
                    --Exceptions Page
                    select sum(encumbered) amt, 
                    o.dmv1_number + o.dmv2_number + o.dmv3_number + o.dmv4_number + o.dmv5_number + o.dmv6_number + o.dmv7_number + o.dmv8_number + o.dmv9_number as dim1,
                    case
                        when (o.DMV3_invalid_YN <> -1 and o.DMV5_invalid_YN <> -1 and o.DMV7_invalid_YN <> -1) then 'Function Not Part of this Report'
                        when o.DMV3_invalid_YN = -1 then 'Invalid Project Code - ' + o.dmv3_number
                        when o.DMV5_invalid_YN = -1 then 'Invalid Object Code - ' + o.dmv5_number
                        when o.DMV7_invalid_YN = -1 then 'Invalid Object Code - ' + o.dmv7_number
                     end as dim2, '' as sideDesc,  '' as topDesc, '' as CapOutlay, 'Exceptions' as section
                    from RecordsetInvalidYN o
                    where  
                    (o.DMV3_invalid_YN = -1 or o.DMV7_invalid_YN = -1 or o.DMV5_invalid_YN = -1 or
                     Not (dmv4_number in(1000,1500)
                     or (dmv4_number between 1701 and 1717)
					 or (dmv4_number between 2100 and 2199)
					 or (dmv4_number between 2200 and 2299)
					 or (dmv4_number between 2400 and 2499)
                     or (dmv4_number between 2310 and 2314)
                     or (dmv4_number between 2315 and 2315)
                     or (dmv4_number between 2316 and 2330)
                     or (dmv4_number between 2340 and 2340)
                     or (dmv4_number between 2500 and 2586)
                     or (dmv4_number between 2600 and 2690)
                     or (dmv4_number between 2700 and 2790)
                     or (dmv4_number between 2810 and 2849)
                     or (dmv4_number between 2900 and 2900)
                     or (dmv4_number between 3000 and 3190)
                     or (dmv4_number between 3200 and 3200)
                     or (dmv4_number between 3300 and 3390)
                     or (dmv4_number between 4000 and 4900)
                     or (dmv4_number between 5000 and 5000)
                     or (dmv4_number between 5100 and 5200)
                     or (dmv4_number between 5300 and 5300)
                     or (dmv4_number between 5400 and 5700)
                     or (dmv4_number between 7100 and 7300)
                     or (dmv4_number between 7400 and 7400)
                     or (dmv4_number between 7500 and 7800)
                     or (dmv4_number between 7200 and 7200)
                     or (dmv4_number between 7900 and 7910)
                     or (dmv4_number between 7920 and 7920)
                     or (dmv4_number between 8000 and 8900)))
                    group by  o.dmv1_number, o.dmv2_number, o.dmv3_number, o.dmv4_number, o.dmv5_number, o.dmv6_number, o.dmv7_number, o.dmv8_number, o.dmv9_number, o.FiscalYear,o.DMV3_invalid_YN, o.DMV5_invalid_YN, o.DMV7_invalid_YN, funcdesc
                    having sum(encumbered) <> 0
                    order by section, dim2, dim1";
                }
            }
        }
        #endregion
    }
}
