/*
 * Builds SQL Server query text for requisition and federal project reports from filter objects.
 * Callers set the public properties first. Each SQL getter reads them when it is called, so the
 * text always reflects the latest values. RequisitionReportFilters splices every filter into the
 * query as raw SQL. FederalReportFilters mixes raw fragments (year, dates, min/max filter,
 * indirect cost) with the named parameters @Project, @Fund, @Site and @Program, whose values come
 * from ReportParameters. The federal queries share small private fragment getters, so every UNION
 * branch and the outer query keep identical column lists and matching GROUP BY keys for site and
 * program.
 */
using System;
namespace CYBELIO.Trends.Data.BLL;
public partial class FinancialReportsBLL : IDisposable
{
	public partial class AccountsPayableReportFilters
	{
		public AccountsPayableReportFilters()
		{
		}
	}
	/// <summary>
	/// Requisition report criteria. ReportSQL concatenates these strings unchanged, so each one
	/// must already be valid SQL for the position it lands in.
	/// </summary>
	public class RequisitionReportFilters
	{
		/// <summary>
		/// ByUserFilter, DateFilter, BlanketPO and StatusFilter are appended one after another
		/// after the fiscal-year condition, so each must be empty or begin with AND.
		/// </summary>
		public string ByUserFilter { get; set; }
		/// <summary>
		/// Placed directly before the fixed aprq_fund sort key, so a non-empty value must end with
		/// a comma. For example, "Vendor, " produces ORDER BY Vendor, aprq_fund, ...
		/// </summary>
		public string OrderBy { get; set; }
		public string StatusFilter { get; set; }
		public string BlanketPO { get; set; }
		/// <summary>
		/// Used twice: inside the RequisitionTotal subquery and in the closing IN filter, both
		/// joined to acct_trans. It must therefore be empty or an AND condition on acct_trans
		/// columns. Even when it is empty, only requisitions with at least one detail line are
		/// listed.
		/// </summary>
		public string CodeSelection { get; set; }
		public string DateFilter { get; set; }
		public string DateFriendlyString { get; set; }
		/// <summary>
		/// Inserted unquoted into aprq_fisyr = ..., so it must be a bare numeric literal.
		/// </summary>
		public string ReportYear { get; set; }
		public bool DetailReport { get; set; }
		public string CodeFriendlyFilter { get; set; }
		/// <summary>
		/// Returns one row per requisition of the year with owner name, vendor, PO and status.
		/// RequisitionTotal sums rqdt_totalp only over detail lines that pass CodeSelection, and
		/// isnull turns no match into 0. Status codes C, H and O map to words; any other code
		/// yields NULL. After the caller's OrderBy prefix, rows sort by fund and then numerically
		/// by requisition number, so 10 follows 9. A requisition number that cannot convert to an
		/// integer makes the query fail.
		/// </summary>
		public string ReportSQL => "SELECT  (Empl_lname + ', ' + EMPL_FName + ' ' + EMPL_mi) as OwnerName, \r\n                                    Vend_Name as Vendor, aprq_reqnum as Requisition, aprq_fund as Fund, isnull(aprq_encnum, '') as PO,   \r\n                                    APRQ_gendesc as GeneralDescription,  APRQ_remarks as Remarks, isnull((Select sum(rqdt_totalp) \r\n                                    from req_detl rd, acct_trans where rd.APRQ_autoinc_key = r.APRQ_autoinc_key and rd.RQDT_acct_key = acct_trans.actr_autoinc_key " + CodeSelection + "),0) as RequisitionTotal,\r\n                                    aprq_date as RequisitionDate, case when APRQ_status = 'C' then 'Converted' \r\n                                    when APRQ_Status = 'H' then 'Hold' when APRQ_Status = 'O' then 'Open' end as RequisitionStatus\r\n                                    FROM EMPL_RECS e, PASSWRDS p, REQ_INFO r, VEND_INFO v \r\n                                    WHERE \r\n                                    p.pass_autoinc_key = r.APRQ_orig_user \r\n                                    AND e.empl_autoinc_key = p.empl_autoinc_key \r\n                                    AND r.VEND_id_num = v.VEND_id_num \r\n                                    AND aprq_fisyr = " + ReportYear + "  \r\n                                    " + DateFilter + " " + ByUserFilter + " " + BlanketPO + " " + StatusFilter + "\r\n                                    and  APRQ_autoinc_key in (select APRQ_autoinc_key from req_detl rd, acct_trans where rd.RQDT_acct_key = acct_trans.ACTR_autoinc_key " + CodeSelection + ")                   \r\n                                    ORDER BY " + OrderBy + " aprq_fund, CAST(aprq_reqnum AS Integer) asc";
	}
	/// <summary>
	/// Builds the detail, summary and placeholder queries for one project's federal report. The
	/// public SQL properties are the entry points, and the private getters are fragments they
	/// share.
	/// </summary>
	public class FederalReportFilters
	{
		/// <summary>
		/// Select-list fragment for dmv9_number. Without site reporting it emits an empty literal,
		/// so every UNION branch still has a dmv9_number column in the same position. The trailing
		/// comma is needed because the fund column follows immediately.
		/// </summary>
		private string DetailSiteSQL
		{
			get
			{
				if (!ReportBySite)
				{
					return " '' as dmv9_number, ";
				}
				return " a.dmv9_number, ";
			}
		}
		/// <summary>
		/// GROUP BY counterpart of DetailSiteSQL. Both forms end in a comma because the next
		/// grouping key follows directly. With site reporting, each site's rows form separate
		/// groups.
		/// </summary>
		private string DetailGroupSiteSQL
		{
			get
			{
				if (!ReportBySite)
				{
					return " dmv9_number, ";
				}
				return " a.dmv9_number, ";
			}
		}
		/// <summary>
		/// Builds the funcObj display code from function and object, plus site when reporting by
		/// site. For example, dmv4 1000, dmv5 612 and dmv9 003 give 1000-612, or 1000-612-003 by
		/// site.
		/// </summary>
		private string DetailFormattedCodeString
		{
			get
			{
				if (!ReportBySite)
				{
					return "a.dmv4_number + '-' + a.dmv5_number";
				}
				return "a.dmv4_number + '-' + a.dmv5_number + '-' + a.dmv9_number";
			}
		}
		private string SiteSpecificFilter
		{
			get
			{
				if (ReportBySite && SelectedSite != "")
				{
					return "and acct_trans.dmv9_number = @Site ";
				}
				return "";
			}
		}
		private string ProgramSpecificFilter
		{
			get
			{
				if (SelectedProgram != "")
				{
					return "and acct_trans.dmv6_number = @Program ";
				}
				return "";
			}
		}
		/// <summary>
		/// Adds dmv6_number as a grouping key only when a program filter is active. The trailing
		/// comma matters because the fragment sits between a.DMV5_number and the site key in the
		/// GROUP BY list.
		/// </summary>
		private string DetailGroupProgramSQL
		{
			get
			{
				if (SelectedProgram != "")
				{
					return " dmv6_number, ";
				}
				return "";
			}
		}
		/// <summary>
		/// Same site rule as SiteSpecificFilter, but qualified with alias a for the outer WHERE
		/// clauses that join acct_trans as a.
		/// </summary>
		private string SiteSpecificFilterGL
		{
			get
			{
				if (ReportBySite && SelectedSite != "")
				{
					return "and a.dmv9_number = @Site ";
				}
				return "";
			}
		}
		/// <summary>
		/// Alias-qualified twin of ProgramSpecificFilter, used in the outer WHERE clauses of the
		/// detail and summary queries.
		/// </summary>
		private string ProgramSpecificFilterGL
		{
			get
			{
				if (SelectedProgram != "")
				{
					return "and a.dmv6_number = @Program ";
				}
				return "";
			}
		}
		/// <summary>
		/// Raw SQL appended to the WHERE clauses of the detail and summary queries, so it must be
		/// empty or begin with AND.
		/// </summary>
		public string GeneralLedgerMinMaxFilter { get; set; }
		/// <summary>
		/// Spliced both quoted ('{ReportYear}') and unquoted (GLTR_Fisyr = {ReportYear}), so it
		/// must be plain digits to work in both places.
		/// </summary>
		public string ReportYear { get; set; }
		public string SelectedProject { get; set; }
		public string SelectedSite { get; set; }
		public string SelectedProgram { get; set; }
		/// <summary>
		/// Copied as a constant into the beginningBalance column of every row, and from there into
		/// the outer GROUP BY. Because all rows carry the same value, it does not split groups.
		/// </summary>
		public decimal BeginningBalance { get; set; }
		public bool AuditVersion { get; set; }
		public string SelectedFund { get; set; }
		public bool ReportBySite { get; set; }
		/// <summary>
		/// Any non-empty value adds the indirect-cost UNION row. The text becomes the AmountPaid
		/// expression unquoted, so it must be a SQL numeric value such as 1250.00.
		/// </summary>
		public string ReportIndirectCost { get; set; }
		/// <summary>
		/// Raw date condition placed after the GLTR_Type test in each WHERE clause, so it must be
		/// empty or start with AND and refer to columns of alias g.
		/// </summary>
		public string DateFilter { get; set; }
		/// <summary>
		/// Emitted inside single quotes as reportPeriodFriendly in every query, so it must not
		/// contain a single quote.
		/// </summary>
		public string DateFriendlyString { get; set; }
		public bool CreateFedReportCSV { get; set; }
		public string DatePrintedSigline { get; set; }
		public string[] ReportParameters => new[] { "@Project", SelectedProject, "@Fund", SelectedFund, "@Site", SelectedSite, "@Program", SelectedProgram };
		/// <summary>
		/// When an indirect cost is given, appends one synthetic UNION ALL row to the detail data.
		/// The row has poNum and chkNum 99999, funcObj 5400-970, vendor INDIRECT COST, and
		/// AmountPaid taken from ReportIndirectCost. Its columns mirror the detail branches one for
		/// one, so adding or reordering a detail column requires the same change here.
		/// budgetedTotal is computed as in the other rows: the project's summed budget plus
		/// DMV3_bdg_indcst_amt.
		/// </summary>
		private string DetailIndirectCostSQL
		{
			get
			{
				if (ReportIndirectCost != "")
				{
					return $"union all SELECT\r\n                                '99999' as poNum,'' as PODate, '99999' as chkNum, '' as PaidDate, '5400-970' as \r\n                                funcObj,'INDIRECT COST' as vendName, {ReportIndirectCost} as AmountPaid, dim3.DMV3_bdg_indcst_amt as budgIndirectCost, dim3.DMV3_rpt_indcst_amt \r\n                                as reportIndirectCost, dim3.dmv3_descr as reportProjectDescr, @Project as dmv3_number, \r\n                                '5400' as dmv4_number, '970' as dmv5_number, '' as dmv9_number,  @Fund as fund, '{ReportYear}'  \r\n                                as fisyr, s.sysi_name, s.SYSI_dist_letter + s.SYSI_district as district, s.coun_num \r\n                                as countyNumber, c.COUN_name as countyName, '{DateFriendlyString}' \r\n                                as reportPeriodFriendly, (select sum(b.budg_amount) from budg_info b where \r\n                                b.BUDG_autoinc_key in (select BUDG_autoinc_key from acct_trans where \r\n                                acct_trans.actr_year = '{ReportYear}' and acct_trans.dmv3_number = @Project {SiteSpecificFilter} {ProgramSpecificFilter}\r\n                                and acct_trans.dmv2_number = @Fund)) +dim3.DMV3_bdg_indcst_amt \r\n                                as budgetedTotal, coalesce(cast((select signature from empl_images \r\n                                where Image_Empl_Autoinc_Key in (select empl_autoinc_key from empl_recs \r\n                                where empl_po_signer >= 20)) as varbinary(max)), 0x) as fedrSig, {BeginningBalance} as beginningBalance\r\n                                FROM SYS_INFO\r\n                                right join dim3_vals dim3 on dim3.DMV3_number = @Project\r\n                                cross join sys_info s\r\n                                right join county c on c.COUN_num = s.COUN_num\r\n                                WHERE  dim3.DMV3_Number = @Project\r\n                                and dim3.DMV3_Year = '{ReportYear}' AND dim3.DMV3_rev_exp = 'E'  ";
				}
				return "";
			}
		}
		/// <summary>
		/// Summary-shaped version of the indirect-cost row. It follows the same rule as
		/// DetailIndirectCostSQL but uses the summary column list and dmv5_number 900. Its
		/// descriptions come from dim4 5400 and dim5 900 for the report year, and a scalar lookup
		/// that finds no row yields NULL.
		/// </summary>
		private string SummaryIndirectCostSQL
		{
			get
			{
				if (ReportIndirectCost != "")
				{
					return $"union all SELECT (select dmv4_descr from dim4_vals where \r\n                                DMV4_year = '{ReportYear}' and dmv4_rev_exp = 'E' and DMV4_number = 5400)\r\n                                as dmv4_descr, (select dmv5_descr from dim5_vals where DMV5_year = \r\n                                '{ReportYear}' and dmv5_rev_exp = 'E' and DMV5_number = 900) as dmv5_descr, \r\n                                {ReportIndirectCost} as AmountPaid, dim3.DMV3_bdg_indcst_amt \r\n                                as budgIndirectCost, dim3.DMV3_rpt_indcst_amt as reportIndirectCost, dim3.dmv3_descr \r\n                                as reportProjectDescr, @Project as dmv3_number,'5400' as dmv4_number, '900' as dmv5_number, '' as dmv9_number, \r\n                                @Fund as fund, '{ReportYear}' as fisyr, s.sysi_name, s.SYSI_dist_letter + s.SYSI_district as district, \r\n                                s.coun_num as countyNumber, c.COUN_name as countyName, '{DateFriendlyString}' \r\n                                as reportPeriodFriendly, (select sum(b.budg_amount) from budg_info b where b.BUDG_autoinc_key \r\n                                in (select BUDG_autoinc_key from acct_trans where acct_trans.actr_year = '{ReportYear}' \r\n                                and acct_trans.dmv3_number = @Project {SiteSpecificFilter} and acct_trans.dmv2_number = @Fund {ProgramSpecificFilter})) + dim3.DMV3_bdg_indcst_amt  \r\n                                as budgetedTotal, coalesce(cast((select signature from empl_images where Image_Empl_Autoinc_Key \r\n                                in (select empl_autoinc_key from empl_recs where empl_po_signer >= 20)) \r\n                                as varbinary(max)), 0x) as fedrSig, {BeginningBalance} as beginningBalance\r\n                                FROM sys_info\r\n                                right join dim3_vals dim3 on dim3.DMV3_number = @Project\r\n                                cross join sys_info s\r\n                                right join county c on c.COUN_num = s.COUN_num\r\n                                WHERE \r\n                                dim3.DMV3_Number = @Project \r\n                                AND dim3.DMV3_year = '{ReportYear}' AND dim3.DMV3_rev_exp='E' ";
				}
				return "";
			}
		}
		/// <summary>
		/// The fedrep CTE unions expenditure rows (GLTR_Type E), journal rows (type J, shown with
		/// PO and check 0 and vendor Journal Entry), and then the optional indirect-cost row. Only
		/// GL lines with GLTR_fedrep_num 0 for the project, fund and year are read. The vendor
		/// comes from the first FEDR_VendNamesLookup match, falling back to vend_info, and the PO
		/// date falls back to the GL date. Both HAVING clauses drop groups that net to zero: lines
		/// of +150 and -50 report 100, while +100 and -100 vanish. The outer query regroups so that
		/// rows split by GLTR_Code or vendor id merge.
		/// </summary>
		public string ReportDetailSQL => $"with fedrep as(\r\n\t\t\t\t-- Expenditures\r\n\t\t\t\tSELECT \r\n                convert(int,g.GLTR_encnum) as poNum,  \r\n                isnull((select FORMAT (APPO_date, 'MM/dd/yyy') from purc_info where \r\n                purc_info.APPO_fisyr = g.GLTR_fisyr and purc_info.appo_fund = g.gltr_fund \r\n                and purc_info.APPO_encnum = g.gltr_encnum), FORMAT (g.GLTR_Date, 'MM/dd/yyy') ) as PODate, g.GLTR_warnum as chkNum, \r\n                FORMAT (g.GLTR_Date, 'MM/dd/yyy') as PaidDate, {DetailFormattedCodeString} as funcObj,\r\n                coalesce((select top 1 vendName from FEDR_VendNamesLookup where \r\n                year =  g.gltR_fisyr and encumbrance = convert(int,g.GLTR_encnum) and \r\n                dmv3_number = a.dmv3_number and fund = g.gltr_fund and (optionalcheck = g.gltr_warnum or optionalCheck = 0)), v.vend_name) \r\n                as vendName, sum(g.GLTR_net_amount) as AmountPaid, \r\n                dim3.DMV3_bdg_indcst_amt as budgIndirectCost, dim3.DMV3_rpt_indcst_amt \r\n                as reportIndirectCost, dim3.dmv3_descr as reportProjectDescr, \r\n                a.dmv3_number, a.dmv4_number, a.dmv5_number, {DetailSiteSQL} g.gltr_fund as fund, \r\n                g.gltr_fisyr as fisyr, s.sysi_name, \r\n                s.SYSI_dist_letter + s.SYSI_district as district, \r\n                s.coun_num as countyNumber, c.COUN_name as countyName, \r\n                '{DateFriendlyString}' as reportPeriodFriendly, \r\n                (select sum(b.budg_amount) from budg_info b where \r\n                b.BUDG_autoinc_key in (select BUDG_autoinc_key from acct_trans \r\n                where acct_trans.actr_year = g.gltr_fisyr and acct_trans.dmv3_number = a.dmv3_number and acct_trans.dmv2_number = @Fund {ProgramSpecificFilter})) + \r\n                dim3.DMV3_bdg_indcst_amt  as budgetedTotal, \r\n                coalesce(cast((select signature from empl_images where Image_Empl_Autoinc_Key \r\n                in (select empl_autoinc_key from empl_recs where empl_po_signer >= 20)) \r\n                as varbinary(max)), 0x) as fedrSig, {BeginningBalance} as beginningBalance\r\n                FROM Genl_Trans g\r\n                right join acct_trans a on g.GLTR_acct_key = a.ACTR_autoinc_key\r\n                right join dim3_vals dim3 on dim3.DMV3_number = a.DMV3_number\r\n                right join vend_info v on g.VEND_ID_num = v.VEND_id_num\r\n                cross join sys_info s\r\n                right join county c on c.COUN_num = s.COUN_num\r\n                WHERE  g.GLTR_fedrep_num = 0 AND a.DMV3_Number = @Project {SiteSpecificFilterGL} {ProgramSpecificFilterGL}\r\n                AND g.GLTR_Fund = @Fund AND g.GLTR_Type = 'E' {DateFilter} \r\n                AND dim3.DMV3_Number = a.DMV3_Number AND g.GLTR_Fisyr = {ReportYear} AND dim3.DMV3_Year = a.ACTR_Year \r\n                AND dim3.DMV3_rev_exp='E' \r\n                {GeneralLedgerMinMaxFilter}\r\n                group by  dim3.DMV3_bdg_indcst_amt, DMV3_rpt_indcst_amt, g.Vend_id_num, g.GLTR_fisyr, g.GLTR_Fund, a.dmv2_number, \r\n                a.DMV3_number, a.DMV4_number, a.DMV5_number,{DetailGroupProgramSQL} {DetailGroupSiteSQL} g.GLTR_encnum, g.GLTR_warnum, g.GLTR_Date, dim3.DMV3_Descr,\r\n                g.GLTR_type,g.GLTR_Code, v.vend_name,\r\n                s.sysi_name, s.SYSI_dist_letter, s.COUN_num, s.SYSI_district, c.COUN_name\r\n                having sum(g.GLTR_net_amount) <> 0\r\n\t\t\t\tunion all\r\n\t\t\t\t--Journal Entries\r\n\t\t\t\tSELECT \r\n                0 as poNum,   \r\n                FORMAT (g.GLTR_Date, 'MM/dd/yyy') as PODate, 0 as chkNum, \r\n                FORMAT (g.GLTR_Date, 'MM/dd/yyy') as PaidDate, {DetailFormattedCodeString} as funcObj,\r\n                'Journal Entry' as vendName, sum(g.GLTR_net_amount) as AmountPaid, \r\n                dim3.DMV3_bdg_indcst_amt as budgIndirectCost, dim3.DMV3_rpt_indcst_amt \r\n                as reportIndirectCost, dim3.dmv3_descr as reportProjectDescr, \r\n                a.dmv3_number, a.dmv4_number, a.dmv5_number, {DetailSiteSQL} g.gltr_fund as fund, \r\n                g.gltr_fisyr as fisyr, s.sysi_name, \r\n                s.SYSI_dist_letter + s.SYSI_district as district, \r\n                s.coun_num as countyNumber, c.COUN_name as countyName, \r\n                '{DateFriendlyString}' as reportPeriodFriendly, \r\n                (select sum(b.budg_amount) from budg_info b where \r\n                b.BUDG_autoinc_key in (select BUDG_autoinc_key from acct_trans \r\n                where acct_trans.actr_year = g.gltr_fisyr and acct_trans.dmv3_number = a.dmv3_number and acct_trans.dmv2_number = @Fund {ProgramSpecificFilter})) + \r\n                dim3.DMV3_bdg_indcst_amt  as budgetedTotal, \r\n                coalesce(cast((select signature from empl_images where Image_Empl_Autoinc_Key \r\n                in (select empl_autoinc_key from empl_recs where empl_po_signer >= 20)) \r\n                as varbinary(max)), 0x) as fedrSig, {BeginningBalance} as beginningBalance\r\n                FROM Genl_Trans g\r\n                right join acct_trans a on g.GLTR_acct_key = a.ACTR_autoinc_key\r\n                right join dim3_vals dim3 on dim3.DMV3_number = a.DMV3_number\r\n                cross join sys_info s\r\n                right join county c on c.COUN_num = s.COUN_num\r\n                WHERE  g.GLTR_fedrep_num = 0 AND a.DMV3_Number = @Project {SiteSpecificFilterGL} {ProgramSpecificFilterGL}\r\n                AND g.GLTR_Fund = @Fund AND g.GLTR_Type = 'J' {DateFilter} \r\n                AND dim3.DMV3_Number = a.DMV3_Number AND g.GLTR_Fisyr = {ReportYear} AND dim3.DMV3_Year = a.ACTR_Year \r\n                AND dim3.DMV3_rev_exp='E' \r\n                {GeneralLedgerMinMaxFilter}\r\n                group by  dim3.DMV3_bdg_indcst_amt, DMV3_rpt_indcst_amt, g.Vend_id_num, g.GLTR_fisyr, g.GLTR_Fund, a.dmv2_number, \r\n                a.DMV3_number, a.DMV4_number, a.DMV5_number,{DetailGroupProgramSQL} {DetailGroupSiteSQL} g.GLTR_encnum, g.GLTR_warnum, g.GLTR_Date, dim3.DMV3_Descr,\r\n                g.GLTR_type,g.GLTR_Code,\r\n                s.sysi_name, s.SYSI_dist_letter, s.COUN_num, s.SYSI_district, c.COUN_name\r\n                having sum(g.GLTR_net_amount) <> 0\r\n                {DetailIndirectCostSQL})\r\n\t\t\t\t\r\n\t\t\t\t\r\n                select poNum, PODate, chkNum, PaidDate, funcObj, vendName, sum(AmountPaid) AmountPaid, budgIndirectCost, \r\n                reportIndirectCost, reportProjectDescr, DMV3_number, DMV4_number, DMV5_number, DMV9_number, fund, fisyr, \r\n                SYSI_name, district, countyNumber, countyName, reportPeriodFriendly, budgetedTotal, fedrSig, beginningBalance from fedrep\r\n                group by poNum, PODate, chkNum, PaidDate, funcObj, vendName, budgIndirectCost, reportIndirectCost, \r\n                reportProjectDescr, DMV3_number, DMV4_number, DMV5_number, DMV9_number, fund, fisyr, SYSI_name, district, \r\n                countyNumber, countyName, reportPeriodFriendly, budgetedTotal, fedrSig, beginningBalance \r\n                having sum(AmountPaid) <> 0 order by fisyr, fund, DMV3_number, DMV4_number,DMV5_number,poNum, chkNum,PaidDate";
		/// <summary>
		/// Produces a header row for the project with blank transaction columns, fisyr taken from
		/// dim3, and the same budget and signature values as the detail query. TOP 1 limits only
		/// the first SELECT, so when DetailIndirectCostSQL is non-empty its row still follows. If
		/// no budget rows match, SUM returns NULL and budgetedTotal becomes NULL as well.
		/// </summary>
		public string ReportDetailSQLEmpty => $"SELECT top 1\r\n                                '' as poNum,'' as PODate, '' as chkNum, '' as PaidDate, '' as funcObj,\r\n                                '' as vendName, '' as AmountPaid, dim3.DMV3_bdg_indcst_amt as budgIndirectCost, \r\n                                dim3.DMV3_rpt_indcst_amt as reportIndirectCost, dim3.dmv3_descr as reportProjectDescr,\r\n                                dim3.dmv3_number as dmv3_number, '' as dmv4_number, '' as dmv5_number, '' as dmv9_number, \r\n                                @Fund as fund, dim3.DMV3_year as fisyr, s.sysi_name, \r\n                                s.SYSI_dist_letter + s.SYSI_district as district, s.coun_num as countyNumber,\r\n                                c.COUN_name as countyName, '{DateFriendlyString}' as reportPeriodFriendly, \r\n                                (select sum(b.budg_amount) from budg_info b where b.BUDG_autoinc_key in (select\r\n                                BUDG_autoinc_key from acct_trans where acct_trans.actr_year = dim3.DMV3_year and\r\n                                acct_trans.dmv3_number = a.dmv3_number and acct_trans.dmv2_number = @Fund {ProgramSpecificFilter})) \r\n                                +dim3.DMV3_bdg_indcst_amt as budgetedTotal, coalesce(cast((select signature from empl_images\r\n                                where Image_Empl_Autoinc_Key in (select empl_autoinc_key from empl_recs where\r\n                                empl_po_signer >= 20)) as varbinary(max)), 0x) as fedrSig, {BeginningBalance} as beginningBalance\r\n                                FROM acct_trans a\r\n                                right join dim3_vals dim3 on dim3.DMV3_number = a.DMV3_number\r\n                                cross join sys_info s\r\n                                right join county c on c.COUN_num = s.COUN_num\r\n                                WHERE dim3.DMV3_number = @Project\r\n                                AND dim3.DMV3_year = {ReportYear}\r\n                                AND dim3.DMV3_rev_exp = 'E' {DetailIndirectCostSQL}";
		/// <summary>
		/// Summarizes expenditure and journal lines together per function and object series. The
		/// series is the first digit of dmv5 followed by 00, so 612 and 650 both become 600. Zero
		/// lines are excluded before grouping, and zero-net groups after it. The inner grouping
		/// still separates GLTR_type and GLTR_Code, so the outer query sums fedrep again: an E
		/// group of 200 and a J group of -50 in series 600 give one row of 150. The series
		/// description is looked up in dim5 for that code and year.
		/// </summary>
		public string ReportSummarySQL => $"with fedrep as(SELECT dim4.dmv4_descr, (select dmv5_descr from dim5_vals where \r\n                                DMV5_year = g.gltr_fisyr and dmv5_rev_exp = 'E' and DMV5_number = \r\n                                subString(a.DMV5_number, 1, 1) + '00') as dmv5_descr,\r\n                                sum(g.GLTR_net_amount) as AmountPaid, dim3.DMV3_bdg_indcst_amt as budgIndirectCost, \r\n                                dim3.DMV3_rpt_indcst_amt as reportIndirectCost, dim3.dmv3_descr as reportProjectDescr, \r\n                                a.dmv3_number, a.dmv4_number, subString(a.DMV5_number, 1, 1) + '00' as dmv5_number, {DetailSiteSQL}\r\n                                g.gltr_fund as fund, g.gltr_fisyr as fisyr, s.sysi_name, s.SYSI_dist_letter + s.SYSI_district \r\n                                as district, s.coun_num as countyNumber, c.COUN_name as countyName, '{DateFriendlyString}' \r\n                                as reportPeriodFriendly, (select sum(b.budg_amount) from budg_info b where b.BUDG_autoinc_key in \r\n                                (select BUDG_autoinc_key from acct_trans where acct_trans.actr_year = g.gltr_fisyr and acct_trans.dmv3_number \r\n                                = a.dmv3_number and acct_trans.dmv2_number = @Fund {ProgramSpecificFilter})) + dim3.DMV3_bdg_indcst_amt  as budgetedTotal, coalesce(cast((select signature from empl_images where Image_Empl_Autoinc_Key \r\n                                in (select empl_autoinc_key from empl_recs where empl_po_signer >= 20)) \r\n                                as varbinary(max)), 0x) as fedrSig, {BeginningBalance} as beginningBalance\r\n                                FROM Genl_Trans g\r\n                                right join acct_trans a on g.GLTR_acct_key = a.ACTR_autoinc_key\r\n                                right join dim3_vals dim3 on dim3.DMV3_number = a.DMV3_number\r\n                                right join dim4_vals dim4 on dim4.dmv4_number = a.dmv4_number\r\n                                --right join vend_info v on g.VEND_ID_num = v.VEND_id_num\r\n                                cross join sys_info s\r\n                                right join county c on c.COUN_num = s.COUN_num\r\n                                WHERE  g.GLTR_fedrep_num = 0 AND a.DMV3_Number = @Project {SiteSpecificFilterGL} {ProgramSpecificFilterGL} AND g.GLTR_Fund = @Fund \r\n                                AND (g.GLTR_Type = 'E' OR g.GLTR_Type = 'J') {DateFilter} AND dim3.DMV3_Number = a.DMV3_Number {GeneralLedgerMinMaxFilter} AND \r\n                                g.GLTR_Fisyr = {ReportYear} AND dim3.DMV3_Year = a.ACTR_Year AND dim3.DMV3_rev_exp='E' and \r\n                                g.gltr_net_amount <> 0 and dim4.DMV4_year = g.gltr_fisyr\r\n                                group by  dim3.DMV3_bdg_indcst_amt, DMV3_rpt_indcst_amt, g.GLTR_fisyr, g.GLTR_Fund, a.dmv2_number,\r\n                                a.DMV3_number, a.DMV4_number, subString(a.DMV5_number, 1, 1) + '00',{DetailGroupProgramSQL} {DetailGroupSiteSQL} dim3.DMV3_Descr,g.GLTR_type,g.GLTR_Code,\r\n                                s.sysi_name, s.SYSI_dist_letter, s.COUN_num, s.SYSI_district, c.COUN_name,  dim4.dmv4_descr\r\n                                having sum(g.GLTR_net_amount) <> 0\r\n                                {SummaryIndirectCostSQL})\r\n\r\n                                select dmv4_descr, dmv5_descr, sum(AmountPaid) as AmountPaid, budgIndirectCost, reportIndirectCost, \r\n                                reportProjectDescr, DMV3_number, DMV4_number, dmv5_number, dmv9_number, fund, fisyr, sysi_name, district, \r\n                                countynumber, countyName, reportPeriodFriendly, budgetedTotal, fedrSig, beginningBalance from fedrep        \r\n                                group by dmv4_descr, dmv5_descr, budgIndirectCost, reportIndirectCost, reportProjectDescr, DMV3_number, \r\n                                DMV4_number, dmv5_number, dmv9_number, fund, fisyr, sysi_name, district, countynumber, countyName, reportPeriodFriendly, \r\n                                budgetedTotal, fedrSig, beginningBalance   \r\n                                having sum(AmountPaid) <> 0\r\n                                order by fisyr, Fund, DMV3_number, DMV4_number,dmv5_number";
		/// <summary>
		/// Header-only counterpart of ReportSummarySQL, with blank amount columns plus project,
		/// district, county, budget and signature data. Grouping by a.dmv2_number yields one
		/// candidate row per fund value found, and TOP 1 keeps the first. Any summary indirect-cost
		/// row is appended after it.
		/// </summary>
		public string ReportEmptySummarySQL => $"SELECT top 1 '' as dmv4_descr, '' as dmv5_descr,'' as AmountPaid, dim3.DMV3_bdg_indcst_amt as budgIndirectCost, \r\n                                dim3.DMV3_rpt_indcst_amt as reportIndirectCost, dim3.dmv3_descr as reportProjectDescr, \r\n                                dim3.dmv3_number, '' as dmv4_number,'' as dmv5_number,  '' as dmv9_number, \r\n                                @Fund as fund, dim3.DMV3_year as fisyr, s.sysi_name, s.SYSI_dist_letter + s.SYSI_district \r\n                                as district, s.coun_num as countyNumber, c.COUN_name as countyName, '{DateFriendlyString}' \r\n                                as reportPeriodFriendly, (select sum(b.budg_amount) from budg_info b where b.BUDG_autoinc_key in \r\n                                (select BUDG_autoinc_key from acct_trans where acct_trans.actr_year = dim3.DMV3_year  and acct_trans.dmv3_number \r\n                                = dim3.dmv3_number and acct_trans.dmv2_number = @Fund {ProgramSpecificFilter})) + dim3.DMV3_bdg_indcst_amt  as budgetedTotal, coalesce(cast((select signature from empl_images where Image_Empl_Autoinc_Key \r\n                                in (select empl_autoinc_key from empl_recs where empl_po_signer >= 20)) \r\n                                as varbinary(max)), 0x) as fedrSig, {BeginningBalance} as beginningBalance\r\n                                FROM acct_trans a\r\n                                right join dim3_vals dim3 on dim3.DMV3_number = a.DMV3_number\r\n                                cross join sys_info s\r\n                                right join county c on c.COUN_num = s.COUN_num\r\n                                WHERE dim3.DMV3_Number = @Project\r\n                                AND dim3.DMV3_Year = {ReportYear} \r\n                                group by  dim3.DMV3_bdg_indcst_amt, DMV3_rpt_indcst_amt, dim3.DMV3_year, a.dmv2_number,\r\n                                dim3.dmv3_number, dim3.DMV3_Descr,\r\n                                s.sysi_name, s.SYSI_dist_letter, s.COUN_num, s.SYSI_district, c.COUN_name {SummaryIndirectCostSQL}";
	}
	public partial class BoldCodeReportFilters
	{
		public string GeneralLedgerMinMaxFilter { get; set; }
		public string ReportYear { get; set; }
		public string SchoolNumber { get; set; }
		public bool CreateOCASFile { get; set; }
		public bool CreateCSVFile { get; set; }
		public bool CreateErrorPrintout { get; set; }
		public bool CareerTech { get; set; }
		public bool ShowErrorsOnly { get; set; }
		public bool DoAdministrativeCost { get; set; }
		public bool UseLimitingDate { get; set; }
		public string DateFilter { get; set; }
	}
}
