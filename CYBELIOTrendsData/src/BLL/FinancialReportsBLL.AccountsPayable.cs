/*
 * Builds the SQL text for an accounts-payable report from the filter settings held on the nested
 * filter class. The getter picks one query shape from a series of mode flags and splices the
 * caller's filter fragments into it. Each shape sums the ledger amounts of every encumbrance
 * number for one fiscal year in a common table expression, then an outer select totals them per
 * account, fund, date and vendor. The string is rebuilt on every read, so it always reflects the
 * filter values current at that moment.
 */
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using System;
using System.Data.SqlClient;
using System.Linq;
using CYBELIO.Trends.Data.DAL;
using Serilog;
using CYBELIO.Trends.Utils;
using System.Windows.Forms;
using System.Data.OleDb;
using CYBELIO.Trends.Common;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
        #region classes
        public partial class AccountsPayableReportFilters
        {
            /// <summary>
            /// Returns T-SQL text, not results, and it depends on fragment properties being valid
            /// where they land. SelectedTypes, BlanketPO, CodeSelection, DateFilter,
            /// VendorSpecificFilter and, in primary mode, PrimaryLevelFilter go inside both WHERE
            /// clauses, so each must be empty or start with AND. NegativeOnlySQL and
            /// PercentUnpaidSQL follow GROUP BY, so they must be empty or a valid HAVING part.
            /// OrderBy sits just before the final cast, so it must be empty or end with a comma.
            /// ReportYear is inserted as a bare literal, and ExpenseEquationSQL must be an
            /// aggregate expression over encAmt and netAmt.
            /// </summary>
            public string ReportSQL
            {
                // The flags are tested in a fixed order, and only the first one that is true
                // counts. The order is program, project, object, attention, description, primary
                // level, code, then the default. Program, project and object use a dimension's
                // description and number, taken from columns 6, 3 and 5. The attention, code and
                // default modes join the nine dimension numbers with spaces and add the purchase
                // vendor name. Code and default produce the same text. In each mode, type 'N' rows
                // add into encAmt and type 'E' rows add into netAmt. Primary mode computes its own
                // columns. For example, 'N' rows of 500 and 'E' rows of 200 give POTotal 500,
                // ExpTotal 200 and Balance 300.
                get
                {if (GenerateByProgram)
                        return @"With AccountsPayableReport as(
                                select
                                DMV6_descr as vend_name, acct_trans.dmv6_number as formattedAccountString, 
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, purc_info, DIM6_VALS
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND dim6_vals.dmv6_number = acct_trans.DMV6_number 
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund   
                                and DMV6_rev_exp = 'E' and dmv6_year = gltr_fisyr
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, dmv6_descr,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number
                                union all
                                select
                                DMV6_descr  as vend_name, acct_trans.dmv6_number as formattedAccountString, 
                                0 as encAmt, sum(GLTR_net_amount)  as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date, ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, dim6_vals, purC_info
                                WHERE GLTR_Acct_key = ACTR_autoinc_key 
                                AND GLTR_Type = 'E' AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) 
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund   
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                AND dim6_vals.dmv6_number = acct_trans.DMV6_number  and DMV6_rev_exp = 'E' and dmv6_year = gltr_fisyr  
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, dmv6_descr,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number)

                                select 
                                 vend_name,
                                formattedAccountString, sum(encamt) as Total,  " + this.ExpenseEquationSQL + @"  as Unpaid, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @" order by  gltr_fund, formattedAccountString, 
                                " + this.OrderBy + @" cast(gltr_encnum as int)";
                     else if (GenerateByProject)
                        return @"With AccountsPayableReport as(
                                select
                                DMV3_descr as vend_name, acct_trans.dmv3_number as formattedAccountString, 
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, purc_info, DIM3_VALS
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND dim3_vals.dmv3_number = acct_trans.DMV3_number 
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund   
                                and DMV3_rev_exp = 'E' and dmv3_year = gltr_fisyr
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, dmv3_descr,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number
                                union all
                                select
                                DMV3_descr  as vend_name, acct_trans.dmv3_number as formattedAccountString, 
                                0 as encAmt, sum(GLTR_net_amount)  as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date, ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, dim3_vals, purC_info
                                WHERE GLTR_Acct_key = ACTR_autoinc_key 
                                AND GLTR_Type = 'E' AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) 
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund   
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                AND dim3_vals.dmv3_number = acct_trans.DMV3_number  and DMV3_rev_exp = 'E' and dmv3_year = gltr_fisyr  
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, dmv3_descr,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number)

                                select 
                                 vend_name,
                                formattedAccountString, sum(encamt) as Total,  " + this.ExpenseEquationSQL + @"  as Unpaid, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @"  order by  gltr_fund, formattedAccountString, 
                                " + this.OrderBy + @" cast(gltr_encnum as int)";
                     else if (GenerateByObject)
                        return @"With AccountsPayableReport as(
                                select
                                DMV5_descr as vend_name, acct_trans.dmv5_number as formattedAccountString, 
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, purc_info, DIM5_VALS
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND dim5_vals.dmv5_number = acct_trans.DMV5_number 
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund   
                                and DMV5_rev_exp = 'E' and dmv5_year = gltr_fisyr
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, dmv5_descr,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV5_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number
                                union all
                                select
                                DMV5_descr  as vend_name, acct_trans.dmv5_number as formattedAccountString, 
                                0 as encAmt, sum(GLTR_net_amount)  as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date, ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, dim5_vals, purC_info
                                WHERE GLTR_Acct_key = ACTR_autoinc_key 
                                AND GLTR_Type = 'E' AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) 
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund   
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                AND dim5_vals.dmv5_number = acct_trans.DMV5_number  and DMV5_rev_exp = 'E' and dmv5_year = gltr_fisyr  
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, dmv5_descr,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number)

                                select 
                                 vend_name,
                                formattedAccountString, sum(encamt) as Total,  " + this.ExpenseEquationSQL + @"  as Unpaid, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @"  order by  gltr_fund, formattedAccountString, 
                                " + this.OrderBy + @" cast(gltr_encnum as int)";
                     else if (GenerateWithAttentionTo)
                        return @"With AccountsPayableReport as(
                                select
                                vi2.vend_name, (Acct_Trans.DMV1_Number + ' ' + Acct_Trans.DMV2_Number + ' ' + Acct_Trans.DMV3_Number + ' ' + Acct_Trans.DMV4_Number + ' ' + Acct_Trans.DMv5_Number + ' ' + Acct_Trans.DMV6_Number + ' ' + Acct_Trans.DMV7_Number + ' ' + Acct_Trans.DMV8_Number + ' ' + Acct_Trans.DMV9_Number) as formattedAccountString, 
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num, APPO_attn as Attention
                                FROM Genl_Trans, Acct_Trans, purc_info, vend_info vi, vend_info vi2
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund
                                and vi2.VEND_id_num = purc_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number,APPO_attn
                                union all
                                select
                                vi2.VEND_name
                                as
                                vend_name, (Acct_Trans.DMV1_Number + ' ' + Acct_Trans.DMV2_Number + ' ' + Acct_Trans.DMV3_Number + ' ' + Acct_Trans.DMV4_Number + ' ' + Acct_Trans.DMv5_Number + ' ' + Acct_Trans.DMV6_Number + ' ' + Acct_Trans.DMV7_Number + ' ' + Acct_Trans.DMV8_Number + ' ' + Acct_Trans.DMV9_Number) as formattedAccountString, 
                                0 as encAmt, sum(GLTR_net_amount)  as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, purc_info.appo_date, ACTR_id_num, APPO_attn as Attention
                                FROM Genl_Trans, Acct_Trans, vend_info vi, purC_info, vend_info vi2
                                WHERE GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND GLTR_Type = 'E' AND purC_info.appo_encnum = convert(int,genl_trans.gltr_encnum) 
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purC_info.appo_fisyr = GLTR_fisyr and purC_info.appo_fund = gltr_fund   
                                and vi2.VEND_id_num = purC_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                purC_info.appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number,APPO_attn
                                ) 

                                select 
                                vend_name,
                                formattedAccountString, sum(encamt) as Total,  " + this.ExpenseEquationSQL + @" as Unpaid, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue, attention
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name, attention
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @"   order by  gltr_fund, 
                                " + this.OrderBy + @" cast(gltr_encnum as int)";
                     else if (ByDescr)
                        return @"With AccountsPayableReport as(
                                select
                                vi2.vend_name,  upper(APPO_GenDesc) as formattedAccountString,
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date
                                FROM Genl_Trans, Acct_Trans, purc_info, vend_info vi, vend_info vi2
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund
                                and vi2.VEND_id_num = purc_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                appo_date, appo_gendesc
                                union all
                                select
                                vi2.VEND_name
                                as
                                vend_name,  upper(APPO_GenDesc) as formattedAccountString,
                                0 as encAmt, sum(GLTR_net_amount)  as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, purc_info.appo_date
                                FROM Genl_Trans, Acct_Trans, vend_info vi, purC_info, vend_info vi2
                                WHERE GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND GLTR_Type = 'E' AND purC_info.appo_encnum = convert(int,genl_trans.gltr_encnum) 
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purC_info.appo_fisyr = GLTR_fisyr and purC_info.appo_fund = gltr_fund   
                                and vi2.VEND_id_num = purC_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                purC_info.appo_date, appo_gendesc
                                ) 

                                select 
                                vend_name,
                                formattedAccountString, sum(encamt) as Total,  " + this.ExpenseEquationSQL + @" as Unpaid, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @"  order by  gltr_fund, 
                                " + this.OrderBy + @" cast(gltr_encnum as int)";
                     else if (RunByPrimary)
                        return @"
                                With AccountsPayableReport as(
                                select
                                PRIM_LEVL.PMLV_descr as vend_name, budg_info.pmlv_code as formattedAccountString, 
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num,  vi2.vend_name as Vendor
                                FROM Genl_Trans, Acct_Trans, purc_info, budg_info, PRIM_LEVL, vend_info vi2
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND budg_info.BUDG_autoinc_key = acct_trans.BUDG_autoinc_key 
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr and budg_info.BUDG_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund and vi2.VEND_id_num = purc_info.VEND_id_num 
                                 and BUDG_year = gltr_fisyr and prim_levl.PMLV_code = budg_info.PMLV_code
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + " " + this.PrimaryLevelFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, PRIM_LEVL.PMLV_descr, budg_info.pmlv_code,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number, vi2.vend_name
                                union all
                                select
                                PRIM_LEVL.PMLV_descr as vend_name, budg_info.pmlv_code as formattedAccountString, 
                                0 as encAmt, sum(GLTR_net_amount) as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num,  vi2.vend_name as Vendor
                                FROM Genl_Trans, Acct_Trans, purc_info, budg_info, PRIM_LEVL, vend_info vi2
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND budg_info.BUDG_autoinc_key = acct_trans.BUDG_autoinc_key 
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'E'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr and budg_info.BUDG_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund and vi2.VEND_id_num = purC_info.VEND_id_num 
                                 and BUDG_year = gltr_fisyr and prim_levl.PMLV_code = budg_info.PMLV_code
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + " " + this.PrimaryLevelFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, PRIM_LEVL.PMLV_descr, budg_info.pmlv_code,
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number, vi2.vend_name)

                                select 
                                 vend_name,
                                formattedAccountString, sum(encamt) as POTotal, sum(netamt) as ExpTotal,   (sum(encAmt) - sum(NetAmt))   as Balance, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue, Vendor
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name, vendor
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @"  order by  gltr_fund ,  " + this.OrderBy + @"
                                 cast(gltr_encnum as int)";
                     else if (ByCode)
                        return @"With AccountsPayableReport as(
                                select
                                vi2.vend_name, (Acct_Trans.DMV1_Number + ' ' + Acct_Trans.DMV2_Number + ' ' + Acct_Trans.DMV3_Number + ' ' + Acct_Trans.DMV4_Number + ' ' + Acct_Trans.DMv5_Number + ' ' + Acct_Trans.DMV6_Number + ' ' + Acct_Trans.DMV7_Number + ' ' + Acct_Trans.DMV8_Number + ' ' + Acct_Trans.DMV9_Number) as formattedAccountString, 
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, purc_info, vend_info vi, vend_info vi2
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund
                                and vi2.VEND_id_num = purc_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number
                                union all
                                select
                                vi2.VEND_name
                                as
                                vend_name, (Acct_Trans.DMV1_Number + ' ' + Acct_Trans.DMV2_Number + ' ' + Acct_Trans.DMV3_Number + ' ' + Acct_Trans.DMV4_Number + ' ' + Acct_Trans.DMv5_Number + ' ' + Acct_Trans.DMV6_Number + ' ' + Acct_Trans.DMV7_Number + ' ' + Acct_Trans.DMV8_Number + ' ' + Acct_Trans.DMV9_Number) as formattedAccountString, 
                                0 as encAmt, sum(GLTR_net_amount)  as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, purc_info.appo_date, ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, vend_info vi, purC_info, vend_info vi2
                                WHERE GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND GLTR_Type = 'E' AND purC_info.appo_encnum = convert(int,genl_trans.gltr_encnum) 
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purC_info.appo_fisyr = GLTR_fisyr and purC_info.appo_fund = gltr_fund   
                                and vi2.VEND_id_num = purC_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                purC_info.appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number
                                ) 

                                select 
                                vend_name,
                                formattedAccountString, sum(encamt) as Total,  " + this.ExpenseEquationSQL + @" as Unpaid, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @"  order by  gltr_fund, 
                                " + this.OrderBy + @" cast(gltr_encnum as int)";
                    else
                        return @"With AccountsPayableReport as(
                                select
                                vi2.vend_name, (Acct_Trans.DMV1_Number + ' ' + Acct_Trans.DMV2_Number + ' ' + Acct_Trans.DMV3_Number + ' ' + Acct_Trans.DMV4_Number + ' ' + Acct_Trans.DMv5_Number + ' ' + Acct_Trans.DMV6_Number + ' ' + Acct_Trans.DMV7_Number + ' ' + Acct_Trans.DMV8_Number + ' ' + Acct_Trans.DMV9_Number) as formattedAccountString, 
                                sum(GLTR_net_amount) as encAmt, 0 as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, appo_date , ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, purc_info, vend_info vi, vend_info vi2
                                WHERE 
                                GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND purc_info.appo_encnum = convert(int,genl_trans.gltr_encnum) and GLTR_Type = 'N'  
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purc_info.appo_fisyr = GLTR_fisyr and purc_info.appo_fund = gltr_fund
                                and vi2.VEND_id_num = purc_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, 
                                Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number
                                union all
                                select
                                vi2.VEND_name
                                as
                                vend_name, (Acct_Trans.DMV1_Number + ' ' + Acct_Trans.DMV2_Number + ' ' + Acct_Trans.DMV3_Number + ' ' + Acct_Trans.DMV4_Number + ' ' + Acct_Trans.DMv5_Number + ' ' + Acct_Trans.DMV6_Number + ' ' + Acct_Trans.DMV7_Number + ' ' + Acct_Trans.DMV8_Number + ' ' + Acct_Trans.DMV9_Number) as formattedAccountString, 
                                0 as encAmt, sum(GLTR_net_amount)  as netAmt, convert(int,GLTR_EncNum) as gltr_encnum, GLTR_Fund, GLTR_GEN_Code, purc_info.appo_date, ACTR_id_num
                                FROM Genl_Trans, Acct_Trans, vend_info vi, purC_info, vend_info vi2
                                WHERE GLTR_Acct_key = ACTR_autoinc_key AND vi.Vend_id_num = Genl_Trans.Vend_id_num
                                AND GLTR_Type = 'E' AND purC_info.appo_encnum = convert(int,genl_trans.gltr_encnum) 
                                AND GLTR_Fisyr = " + this.ReportYear + @" and acct_trans.ACTR_year = gltr_fisyr
                                and purC_info.appo_fisyr = GLTR_fisyr and purC_info.appo_fund = gltr_fund   
                                and vi2.VEND_id_num = purC_info.VEND_id_num
                                " + this.SelectedTypes + " " + this.BlanketPO + " " + this.CodeSelection + " " + this.DateFilter + " " + this.VendorSpecificFilter + @"
                                group by GLTR_EncNum, ACTR_id_num , vi2.vend_name, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code, 
                                purC_info.appo_date, Acct_Trans.DMV1_Number, Acct_Trans.DMV2_Number, Acct_Trans.DMV3_Number, 
                                Acct_Trans.DMV4_Number, Acct_Trans.DMV5_Number, Acct_Trans.DMV6_Number, Acct_Trans.DMV7_Number, Acct_Trans.DMV8_Number, Acct_Trans.DMV9_Number
                                ) 

                                select 
                                vend_name,
                                formattedAccountString, sum(encamt) as Total,  " + this.ExpenseEquationSQL + @" as Unpaid, 
                                gltr_encnum, gltr_fund,  appo_date as dateIssue
                                from AccountsPayableReport ap1 where GLTR_encnum <> 0
                                group by formattedAccountString, gltr_encnum, gltR_fund, appo_date, gltr_gen_code, vend_name
                                " + this.NegativeOnlySQL + " " + this.PercentUnpaidSQL + @"  order by  gltr_fund, 
                                " + this.OrderBy + @" cast(gltr_encnum as int)";
                }
            }
        }
        #endregion
    }
}
