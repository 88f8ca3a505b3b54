/*
 * Serves federal and financial-analysis reports from the business layer. Each public method
 * creates a FinancialReportsDal from the shared Logger and DataAccess, calls it and disposes it,
 * so no connection state is kept between calls. FederalReportUniqueStatus checks stored federal
 * balance rows and returns a status code with a user message. CreateFederalReportCSV writes a
 * payment table to a CSV file in the docs folder, and GetUnpaidEncumbrances turns per-fund totals
 * into fixed-width text records. The nested FinancialAnalysisReportFilters class holds the report
 * options and builds SQL text from them; CondensedMainSQL puts the optional budget and encumbrance
 * blocks ahead of the expense and journal blocks in one CTE.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models.LookupModels;
using C1.C1Excel;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Trends.Data.BLL
{
	public partial class FinancialReportsBLL : IDisposable
	{
		/// <summary>
		/// Returns 0 when there is no conflict. Returns 1 when a stored row begins before begDate;
		/// this check is skipped for system id 265. Returns 2 when a row begins on or after
		/// begDate. The message is set only for results 1 and 2.
		/// </summary>
		public int FederalReportUniqueStatus(string year, string fund, string project, string begDate, string endDate, ref string message)
		{
			// Builds the prior fiscal-year start from the year, for example "2024" gives
			// "2023-07-01". int.Parse throws on a non-numeric year before any database work
			// happens.
			var lastYearBegDate = $"{int.Parse(year) - 1}-07-01";

			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				// The delete runs before any check, so it happens even when the method then
				// returns 1 or 2.
				dal.DeleteEntryByDateFEDR_Bals(lastYearBegDate, year);

				DataTable d;
				// System id 265 uses the overload without endDate and goes straight to the
				// existing-report check below, with no overlap test.
				if (GlobalVars.SysIdNum.ToString() == "265")
				{
					d = dal.GetTableFEDR_Bals(year, fund, project, begDate);
				}
				else
				{
					d = dal.GetTableFEDR_Bals(year, fund, project, begDate, endDate);

					// Rows that begin before the chosen beginning date count as an overlap. For
					// example, with begDate 2024-01-01 and a stored row beginning 2023-10-01, the
					// first such row's dates go into the message and the method returns 1.
					DataView findLastdv = new DataView(d);
					findLastdv.RowFilter = "Fedb_Beg_Date < '" + begDate + "'";

					if (findLastdv.Count > 0)
					{
						message = "There is a problem with the beginning date " + begDate + Environment.NewLine + Environment.NewLine +
							"This date overlaps a prior federal report with the following dates:" + Environment.NewLine +
							$"Beginning Date:{findLastdv[0]["fedb_beg_date"]}{Environment.NewLine}Ending Date:{findLastdv[0]["fedb_end_date"]}{Environment.NewLine} {Environment.NewLine}" +
							"Your beginning date must be corrected to run this report.";

						return 1;
					}
				}

				// Any row beginning on or after begDate is treated as an existing report for this
				// selection. The message asks the caller whether to delete it and rebuild.
				DataView findCurrentdv = new DataView(d);
				findCurrentdv.RowFilter = "Fedb_Beg_Date >= '" + begDate + "'";
				if (findCurrentdv.Count > 0)
				{
					message = "There is currently a report for this selection:" + Environment.NewLine + Environment.NewLine +
								"Project:" + project + Environment.NewLine +
								"Year:" + year + Environment.NewLine +
								"Fund:" + fund + Environment.NewLine +
								"Beginning Date:" + begDate + Environment.NewLine +
								"Ending Date:" + endDate + Environment.NewLine + Environment.NewLine +
								"Do you wish to delete this entry and rebuild the report?";

					return 2;
				}

				return 0;
			}
		}

		/// <summary>
		/// The identifying values for the file name come from the first row, so an empty table
		/// throws at Rows[0]. That exception, like any other here, is only logged and not rethrown,
		/// so the caller gets no failure signal.
		/// </summary>
		public void CreateFederalReportCSV(DataTable input, bool site)
		{
			try
			{
				var dr = input.Rows[0];
				var dmv1 = GlobalVars.SysIdNum.ToString().PadLeft(3, '0');
				var dmv3 = dr["dmv3_number"].ToString();
				var dmv5 = dr["district"].ToString();
				var sysname = dr["sysi_name"].ToString();
				var year = dr["fisyr"].ToString();
				var date = DateTime.Now.ToString("MMyyyy");
				// The file name is built from the fiscal year, the current month and four-digit
				// year, the dmv3 project number, the district and the system name. For example,
				// fisyr 2024 gives a name starting "FY2024 ".
				var filename = $"FY{year} {date} Project{dmv3} {dmv5} {sysname}.csv";

				var filepath = modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption).DocPath;
				filepath = Path.Combine(filepath, filename);

				// An existing file with the same name is removed so the new export replaces it.
				if (File.Exists(filepath))
				{
					File.Delete(filepath);
				}

				using (var sw = File.CreateText(filepath))
				{
					// The header order must match the six values written for each row below.
					sw.WriteLine(string.Join(",", new[] { "Function", "Object", "Site", "Description", "Amount", "User" }));

					foreach (DataRow row in input.Rows)
					{
						var function = row["dmv4_number"].ToString();
						var obj = row["dmv5_number"].ToString();
						// When site is false the Site column is written empty, so every line still
						// has six fields.
						var st = site ? row["dmv9_number"].ToString() : "";
						// Commas in the vendor name become spaces so the name stays in one CSV
						// column. The other fields are written without quoting or escaping.
						var descr = row["vendname"].ToString().Replace(",", " ");
						// The amount is the column's default ToString with "$" in front.
						var amount = "$" + row["amountPaid"].ToString();
						var user = " ";
						sw.WriteLine(string.Join(",", new[] { function, obj, st, descr, amount, user }));
					}
				}

				// On cloud, the file is copied, with overwrite, into the outbound docs folder.
				// Otherwise Process.Start is given the local docs folder path, so the shell opens
				// that folder.
				if (modSettings.IsOnCloud)
				{
					File.Copy(filepath, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.CloudOutBound, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption).DocPath, filename), true);
					MessageBox.Show("Your file has been saved to your browser.", "Federal Report CSV");
				}
				else
				{
					MessageBox.Show("Your file has been saved to your default trends save path with the name: " + filename + ", we will now open a folder to the file.", "CSV Federal Report File");

					Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption).DocPath);
				}
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex, "Error creating federal report CSV.");
			}
		}

		/// <summary>
		/// This method and the pass-through methods below each open a short-lived DAL and return
		/// its result unchanged.
		/// </summary>
		public DataTable GetTableFEDR_VendNamesLookup(string year)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				return dal.GetTableFEDR_VendNamesLookup(year);
			}
		}
		public void DeleteEntryFEDR_vendNamesLookup(string id)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				dal.DeleteEntryFEDR_vendNamesLookup(id);
			}
		}
		public void InsertEntryFEDR_vendNamesLookup(string year, string fund, string encumbrance, string vendname, string project, string OptionalCheck)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				dal.InsertEntryFEDR_vendNamesLookup(year, fund, encumbrance, vendname, project, OptionalCheck);
			}
		}
		public string GetOpenInvoiceTotal(string year)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				return dal.GetOpenInvoiceTotal(year);
			}
		}
		/// <summary>
		/// Each fund row produces one "B" or "X" record, plus a "P" record when pending payments
		/// are positive. The record layout is the three-digit project, then year, fund, yyyyMMdd, a
		/// 12-character amount and a one-letter flag.
		/// </summary>
		public List<string> GetUnpaidEncumbrances(string year)
		{
			List<string> ret = new List<string>();

			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				foreach (DataRow row in dal.GetUnpaidEncumbrances(year).Rows)
				{
					// The direct casts require non-null decimal columns; a DBNull value throws
					// InvalidCastException.
					decimal unpaid = (decimal)row["UnpaidExp"];
					decimal pending = (decimal)row["PendingPayments"];

					// "#.##" drops trailing zeros and prints nothing for zero, and the left
					// padding then fills 12 characters. For example, -1234.50 becomes "1234.5",
					// then "0000001234.5", and 0 becomes "000000000000".
					string amount = Math.Abs(unpaid).ToString("#.##").PadLeft(12, '0');
					// Pending is not made absolute; it is only written when it is positive.
					string pendingamount = pending.ToString("#.##").PadLeft(12, '0');
					string fund = (string)row["fund"];
					string todaysdate = DateTime.Now.ToString("yyyyMMdd");
					// The system id is zero-padded to three digits, for example 7 gives "007".
					string project = GlobalVars.SysIdNum.ToString().PadLeft(3, '0');

					// The amount was made absolute, so the sign is carried only by the flag: zero
					// or positive gives "B", negative gives "X".
					if (unpaid >= 0)
					{
						ret.Add(project + year + fund + todaysdate + amount + "B");
					}
					else
					{
						ret.Add(project + year + fund + todaysdate + amount + "X");
					}

					if (pending > 0)
					{
						ret.Add(project + year + fund + todaysdate + pendingamount + "P");
					}
				}
			}

			return ret;
		}

		public DataTable GetPrimaryBudgetLevels(string year, bool filterNotUsed)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				return dal.GetPrimaryBudgetLevels(year, filterNotUsed);
			}
		}

		public DataTable GetSecondaryBudgetLevels(string year, bool filterNotUsed)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				return dal.GetSecondaryBudgetLevels(year, filterNotUsed);
			}
		}

		public IEnumerable<FundListModel> GetFundListAllOption(DimensionType dimensionType)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				return dal.GetFundsListandAllOption(dimensionType);
			}
		}

		public IEnumerable<string> GetSiteListAllOptions(string year)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				return dal.GetSiteListWithAllOptions(year);
			}
		}

		public DataTable GetBoldCodeDetail(string year, string dim1, string dim2, string dim3, string dim4, string dim5, string dim6, string dim7, string dim8, string dim9)
		{
			using (var dal = new FinancialReportsDal(Logger, DataAccess))
			{
				return dal.GetBoldCodeDetail(year, dim1, dim2, dim3, dim4, dim5, dim6, dim7, dim8, dim9);
			}
		}

		#region Report BLL

		public partial class FinancialAnalysisReportFilters
		{
			public string GeneralLedgerMinMaxFilter { get; set; }
			/// <summary>
			/// This is raw SQL placed after ORDER BY in the outer query of CondensedMainSQL.
			/// </summary>
			public string OrderBy { get; set; }
			/// <summary>
			/// This is a raw column list added after the fixed GROUP BY columns in each block. The
			/// outer query removes every "a." substring, so the names must also match the CTE's
			/// column names.
			/// </summary>
			public string GroupBy { get; set; }
			/// <summary>
			/// This is a raw SQL condition placed right after WHERE in each block. TypeFilterSQL
			/// and the other filters follow it starting with "and", so it must be a complete
			/// predicate.
			/// </summary>
			public string SelectItems { get; set; }
			public DateTime DateFrom { get; set; }
			public DateTime DateTo { get; set; }
			public bool UseDateFilter { get; set; }
			/// <summary>
			/// With ReportYear "2024" and UseDateFilter false this gives "Fiscal Year 2024"; the
			/// date range is added only when the filter is on.
			/// </summary>
			public string DateFriendlyString => $"Fiscal Year {ReportYear}" + (UseDateFilter ? $" Date Range {DateFrom:MM-dd-yyyy HH:mm} through {DateTo:MM-dd-yyyy HH:mm}" : "");
			/// <summary>
			/// This flag has an effect only together with UseDateFilter, and then it removes the
			/// encumbrance block from the query.
			/// </summary>
			public bool ExpensesOnlyDateFilter { get; set; }
			public string ReportYear { get; set; }
			public bool NoAppropriatedAmounts { get; set; }
			public bool APEntriesOnly { get; set; }
			public bool PREntriesOnly { get; set; }
			/// <summary>
			/// Values 0 to 7 choose the source of condDescr; any other value behaves like 3.
			/// </summary>
			public int CondensedDescription { get; set; }
			public List<string> dimensionSubTotals { get; set; }
			public string CodeFriendlyFilter { get; set; }

			/// <summary>
			/// The column name gltr_timedate is a marker: callers Replace it with gltr_date or
			/// CHKS_date. BETWEEN includes both ends, formatted to the minute.
			/// </summary>
			private string DateFilterSQL => UseDateFilter ? $" and gltr_timedate  between '{DateFrom:MM-dd-yyyy HH:mm}' and '{DateTo:MM-dd-yyyy HH:mm}'" : "";
			/// <summary>
			/// When both flags are set, AP wins because it is tested first.
			/// </summary>
			private string TypeFilterSQL => APEntriesOnly ? " and gltr_gen_code = 'AP' " : PREntriesOnly ? " and gltr_gen_code = 'PR' " : "";

			private string CondensedDescriptionSelectSQL
			{
				get
				{
					// {0} is a string.Format slot for ReportYear, which is filled at the return
					// statement. The string is not interpolated, so the single braces are needed.
					string condensedDescriptionSQL = " (select DMV5_descr from DIM5_VALS where dim5_vals.dmv5_year = {0} and dim5_vals.dmv5_number = a.dmv5_number and dim5_vals.DMV5_rev_exp = 'E') as condDescr ";

					// Replace swaps every "5" character in the template, so DIM5_VALS, dmv5_year,
					// dmv5_number and DMV5_descr all move together. For example, case 1 reads
					// DIM3_VALS and case 7 reads DIM9_VALS. Case 0 uses the account name and has
					// no {0}, so Format leaves it as it is.
					switch (CondensedDescription)
					{
						case 0:
							condensedDescriptionSQL = $" actr_acct_name as condDescr";
							break;
						case 1:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "3");
							break;
						case 2:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "4");
							break;
						case 3:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "5");
							break;
						case 4:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "6");
							break;
						case 5:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "7");
							break;
						case 6:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "8");
							break;
						case 7:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "9");
							break;
						default:
							condensedDescriptionSQL = condensedDescriptionSQL.Replace("5", "5");
							break;
					}

					return string.Format(condensedDescriptionSQL, ReportYear);
				}
			}

			/// <summary>
			/// This block holds type 'N' lines with a nonzero encumbrance number, summed into
			/// EncumAmt with NetAmt 0. It filters on gltr_date and ends with "union all" so the
			/// next SELECT can follow. It is empty when both ExpensesOnlyDateFilter and
			/// UseDateFilter are set.
			/// </summary>
			private string condensedReportEncumbrancesActivity
			{
				get
				{
					if (ExpensesOnlyDateFilter && UseDateFilter)
					{
						return "";
					}
					else
					{
						return $@"SELECT 
                            a.DMV1_Number as DMV1_Number, 
                            a.DMV2_Number as DMV2_Number, 
                            a.DMV3_Number as DMV3_Number, 
                            a.DMV4_Number as DMV4_Number, 
                            a.DMV5_Number as DMV5_Number, 
                            a.DMV6_Number as DMV6_Number, 
                            a.DMV7_Number as DMV7_Number, 
                            a.DMV8_Number as DMV8_Number, 
                            a.DMV9_Number as DMV9_Number, 
                            (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                            (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                            (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                            (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                            (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                            (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                            (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                            (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                            (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9, 
                            a.Budg_Autoinc_key, (select budg_amount from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_amount, SUM(GLTR_net_amount) AS EncumAmt, 0 as NetAmt,
                            {CondensedDescriptionSelectSQL}
                            FROM Genl_Trans, Acct_Trans a
                            WHERE  {SelectItems} {TypeFilterSQL} AND  Genl_Trans.GLTR_acct_key = a.ACTR_Autoinc_Key AND GLTR_Fisyr = {ReportYear} AND convert(int,genl_trans.gltr_encnum)  <> 0 and gltr_type = 'N'  and gltr_net_amount <> 0  {DateFilterSQL.Replace("gltr_timedate", "gltr_date")}
                            GROUP BY  actr_year, ACTR_acct_name, a.Budg_Autoinc_Key,  {GroupBy}
                            having sum(gltr_net_amount) <> 0
                            union all   ";
					}
				}
			}

			/// <summary>
			/// This block holds budget rows with a nonzero amount and zero warrant and encumbered
			/// amounts. Both sums are 0 and condDescr is empty. It ends in "union all" and is left
			/// out whenever UseDateFilter is set.
			/// </summary>
			private string condensedReportBudgetActivity
			{
				get
				{
					if (UseDateFilter)
					{
						return "";
					}
					else
					{
						return $@"SELECT  --Budget info
                            coalesce(a.DMV1_Number, '') as DMV1_Number, 
                            coalesce(a.DMV2_Number, '') as DMV2_Number, 
                            coalesce(a.DMV3_Number, '') as DMV3_Number, 
                            coalesce(a.DMV4_Number, '') as DMV4_Number, 
                            coalesce(a.DMV5_Number, '') as DMV5_Number, 
                            coalesce(a.DMV6_Number, '') as DMV6_Number, 
                            coalesce(a.DMV7_Number, '') as DMV7_Number, 
                            coalesce(a.DMV8_Number, '') as DMV8_Number, 
                            coalesce(a.DMV9_Number, '') as DMV9_Number, 
                            (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                            (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                            (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                            (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                            (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                            (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                            (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                            (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                            (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9,
                            Budg_Autoinc_key, budg_amount,
                            0 AS EncumAmt, 0 as NetAmt,
                            '' as condDescr
                            FROM  Budg_Info a
                            WHERE  {SelectItems}  and budg_year = {ReportYear} and Budg_Amount <> 0  and budg_waramt = 0 and Budg_EncAmt = 0
                            GROUP BY  budg_year, a.Budg_Autoinc_Key, BUDG_id_num, BUDG_amount, BUDG_reqamt, BUDG_encamt,  {GroupBy}
                            union all";
					}
				}
			}

			/// <summary>
			/// The CTE joins, in order, the optional budget and encumbrance blocks, then the
			/// expense lines and then the journal entries. Each optional block carries its own
			/// trailing "union all", so leaving one out still gives a valid union. Every block must
			/// return the same columns in the same order. The outer query sums EncumAmt and NetAmt
			/// per budget key and group columns. It keeps a group when either sum or the budget
			/// amount is nonzero, and it gets budg_descr by budget key.
			/// </summary>
			public string CondensedMainSQL
			{
				get
				{
					// Expense lines are type 'E', joined to checks by warrant number, fiscal year
					// and fund, and their date filter uses CHKS_date. Journal lines are type 'J'
					// and their amount goes into both EncumAmt and NetAmt. For example, a 100
					// journal entry adds 100 to each sum for its budget key.
					return $@"WITH CondensedFinancialAnalysis AS
                            (
                            {condensedReportBudgetActivity}
                            {condensedReportEncumbrancesActivity}
                            SELECT 
                            a.DMV1_Number as DMV1_Number, 
                            a.DMV2_Number as DMV2_Number, 
                            a.DMV3_Number as DMV3_Number, 
                            a.DMV4_Number as DMV4_Number, 
                            a.DMV5_Number as DMV5_Number, 
                            a.DMV6_Number as DMV6_Number, 
                            a.DMV7_Number as DMV7_Number, 
                            a.DMV8_Number as DMV8_Number, 
                            a.DMV9_Number as DMV9_Number, 
                            (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                            (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                            (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                            (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                            (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                            (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                            (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                            (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                            (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9, 
                            a.Budg_Autoinc_key, (select budg_amount from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_amount,
                            0 AS EncumAmt, SUM(GLTR_net_amount) as NetAmt,
                            {CondensedDescriptionSelectSQL}
                            FROM Genl_Trans, Acct_Trans a, checks
                            WHERE  {SelectItems} {TypeFilterSQL}  AND  Genl_Trans.GLTR_acct_key = a.ACTR_Autoinc_Key and  GLTR_Fisyr = {ReportYear} AND convert(int,genl_trans.gltr_encnum)  <> 0 and gltr_type = 'E'  and gltr_net_amount <> 0 {DateFilterSQL.Replace("gltr_timedate", "CHKS_date")}
                            and checks.chks_number = genl_trans.GLTR_warnum and checks.CHKS_fisyr = genl_trans.GLTR_fisyr and checks.chks_fund = genl_trans.gltr_fund
                            GROUP BY actr_year, ACTR_acct_name, ACTR_id_Num, a.Budg_Autoinc_Key, {GroupBy}
                            having sum(gltr_net_amount) <> 0
                            union all --Journal entries
                            SELECT 
                                a.DMV1_Number as DMV1_Number, 
                                a.DMV2_Number as DMV2_Number, 
                                a.DMV3_Number as DMV3_Number, 
                                a.DMV4_Number as DMV4_Number, 
                                a.DMV5_Number as DMV5_Number, 
                                a.DMV6_Number as DMV6_Number, 
                                a.DMV7_Number as DMV7_Number, 
                                a.DMV8_Number as DMV8_Number, 
                                a.DMV9_Number as DMV9_Number, 
                                (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                                (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                                (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                                (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                                (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                                (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                                (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                                (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                                (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9, 
                                a.Budg_Autoinc_key, (select budg_amount from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_amount,
                                SUM(GLTR_net_amount) AS EncumAmt, SUM(GLTR_net_amount) as NetAmt,
                                {CondensedDescriptionSelectSQL}
                                FROM Genl_Trans, Acct_Trans a
                                WHERE  {SelectItems} {TypeFilterSQL}  AND  Genl_Trans.GLTR_acct_key = a.ACTR_Autoinc_Key
                                AND GLTR_Fisyr = {ReportYear}  and gltr_type = 'J'  and gltr_net_amount <> 0  {DateFilterSQL.Replace("gltr_timedate", "gltr_date")}
                                GROUP BY actr_year, ACTR_acct_name, ACTR_id_Num, a.Budg_Autoinc_Key, {GroupBy}
                                having sum(gltr_net_amount) <> 0
                            )


                            select DMV1_Number, DMV2_Number, DMV3_Number, DMV4_Number, DMV5_Number, DMV6_Number, DMV7_Number,DMV8_Number,DMV9_Number, budg_dmv1, budg_dmv2, budg_dmv3, budg_dmv4, budg_dmv5, budg_dmv6, budg_dmv7,budg_dmv7,budg_dmv8, budg_dmv9, Budg_Autoinc_key, sum(EncumAmt) as EncumAmt, sum(NetAmt) as NetAmt, BUDG_amount, condDescr, (select budg_descr from budg_info where budg_info.BUDG_autoinc_key = CondensedFinancialAnalysis.Budg_Autoinc_Key) as budg_descr  from CondensedFinancialAnalysis  
                            group by Budg_Autoinc_Key, {GroupBy.Replace("a.", "")}, budg_dmv1, budg_dmv2, budg_dmv3, budg_dmv4, budg_dmv5, budg_dmv6, budg_dmv7,budg_dmv7,budg_dmv8, budg_dmv9,condDescr, BUDG_amount, condDescr
                            having (sum(EncumAmt) <> 0 or sum(NetAmt) <> 0 or budg_amount <> 0) 
                            ORDER BY {OrderBy}";
				}
			}

			/// <summary>
			/// This is the detailed version of the encumbrance block, grouped per encumbrance
			/// number, account and vendor. It returns an empty string under the same flag condition
			/// as the condensed version. The vendor name is chosen this way: the account name when
			/// the matching purchase order from PR origin has poty_id_num 2; otherwise, when the
			/// vendor's name is empty, the first non-empty vendor name on other lines with the same
			/// encumbrance number and account; otherwise the vendor's own name.
			/// </summary>
			private string detailReportEncumbrancesActivity
			{
				get
				{
					if (ExpensesOnlyDateFilter && UseDateFilter)
					{
						return "";
					}
					else
					{
						return $@"SELECT 
                                a.DMV1_Number as DMV1_Number, 
                                a.DMV2_Number as DMV2_Number, 
                                a.DMV3_Number as DMV3_Number, 
                                a.DMV4_Number as DMV4_Number, 
                                a.DMV5_Number as DMV5_Number, 
                                a.DMV6_Number as DMV6_Number, 
                                a.DMV7_Number as DMV7_Number, 
                                a.DMV8_Number as DMV8_Number, 
                                a.DMV9_Number as DMV9_Number, 
                                (select isnull(dmv1_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv1,
                                (select isnull(dmv2_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv2,
                                (select isnull(dmv3_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv3,
                                (select isnull(dmv4_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv4,
                                (select isnull(dmv5_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv5,
                                (select isnull(dmv6_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv6,
                                (select isnull(dmv7_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv7,
                                (select isnull(dmv8_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv8,
                                (select isnull(dmv9_number, '') from budg_info b where b.budg_autoinc_key = a.BUDG_autoinc_key) as budg_dmv9, 
                                a.Budg_Autoinc_key, (select budg_amount from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_amount,
                                GLTR_type, 0 as GLTR_WarNum,SUM(GLTR_net_amount) AS EncumAmt1, 0 as NetAmt1, '' as GLTR_date, 								case when 
									isnull((select poty_id_num from purc_info where appo_encnum = gltr_encnum and appo_fund = DMV2_Number and appo_fisyr = gltr_fisyr and orig_code = 'PR'), 0) = 2 
								then 
									a.ACTR_acct_name
								when vend_info.VEND_name = '' then 
								(select top 1 v2.vend_name from genl_trans gt2, vend_info v2 where v2.VEND_id_num = gt2.VEND_ID_num and gt2.GLTR_encnum = genl_trans.GLTR_encnum and a.ACTR_autoinc_key = gt2.GLTR_acct_key and v2.vend_name <> '') 
								else vend_info.vend_name 
								end as vend_name, 
                                Convert(Integer, GLTR_encnum) as GLTR_Encnum, (select budg_descr from budg_info where BUDG_autoinc_key = a.BUDG_autoinc_key) as budg_descr
                                FROM Genl_Trans, Acct_Trans a, vend_info
                                WHERE  {SelectItems} {TypeFilterSQL} AND  Genl_Trans.GLTR_acct_key = a.ACTR_Autoinc_Key and genl_trans.vend_id_num = vend_info.VEND_id_num
                                AND GLTR_Fisyr = {ReportYear} AND convert(int,genl_trans.gltr_encnum)  <> 0 and gltr_type = 'N'  and gltr_net_amount <> 0 {DateFilterSQL.Replace("gltr_timedate", "gltr_date")}
                                GROUP BY GLTR_type, GLTR_Encnum, ACTR_Autoinc_Key, ACTR_acct_name, a.Budg_Autoinc_Key, {GroupBy} , GLTR_WarNum,  vend_info.VEND_name, GLTR_fisyr
                                having sum(gltr_net_amount) <> 0
                                union all";
					}
				}
			}
		}

		#endregion Report BLL

		#region IDisposable Support

		protected virtual void Dispose(bool disposing)
		{
			// _disposedValue makes repeated Dispose calls do nothing after the first.
			if (!_disposedValue)
			{
				if (disposing)
				{
				}

				_disposedValue = true;
			}
		}

		/// <summary>
		/// Runs the shared disposal path with disposing true and stops the finalizer from running
		/// for this instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion IDisposable Support
	}
}
